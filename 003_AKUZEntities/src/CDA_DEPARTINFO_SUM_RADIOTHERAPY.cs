/*
 * Defines a radiotherapy section entity whose single child list must contain at least one entry.
 * Objects are created or looked up through GetInstance, either globally or inside an Apartment,
 * and the KernelGetObject overrides keep framework-made copies of the concrete type.
 * GetRequiredAttributes supplies the item entity's required attributes under the list path during
 * validation. InternalValidate then uses that path either to record a missing-list error or to
 * validate the items.
 */
using System;

namespace AKUZ.Entities
{
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using STOR.Entities;
    
    
    /// <summary>
    /// СЕКЦИЯ: Лучевая терапия
    /// </summary>
    [Serializable()]
    public class CDA_DEPARTINFO_SUM_RADIOTHERAPY : SUM_INNER_SECTION
    {
        
        public const string cDepartinfoSumRadiotherapys = "DepartinfoSumRadiotherapys";

        public const string ObjectDescription = "СЕКЦИЯ: Лучевая терапия";

        public const string _Entity = "AKUZ.CDA_DEPARTINFO_SUM_RADIOTHERAPY";

        /// <summary>
        /// Path-step form of cDepartinfoSumRadiotherapys. It is used as the key in both validation
        /// collections, so the two texts must agree.
        /// </summary>
        public static readonly StepString sicDepartinfoSumRadiotherapys = new StepString("DepartinfoSumRadiotherapys");

        /// <summary>
        /// Hands the entity name, identical to _Entity, to the base.
        /// </summary>
        public CDA_DEPARTINFO_SUM_RADIOTHERAPY() : 
                base("AKUZ.CDA_DEPARTINFO_SUM_RADIOTHERAPY")
        {
        }

        protected CDA_DEPARTINFO_SUM_RADIOTHERAPY(string DataName) : 
                base(DataName)
        {
        }

        protected CDA_DEPARTINFO_SUM_RADIOTHERAPY(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization entry point required for [Serializable] types with custom serialization;
        /// it only forwards to the base.
        /// </summary>
        protected CDA_DEPARTINFO_SUM_RADIOTHERAPY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }

        /// <summary>
        /// Overrides the base factory so that objects loaded for this description come back as
        /// CDA_DEPARTINFO_SUM_RADIOTHERAPY.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DEPARTINFO_SUM_RADIOTHERAPY(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // The clone keeps this object's DataName.
            return new CDA_DEPARTINFO_SUM_RADIOTHERAPY(DataName);
        }

        public ChildList DepartinfoSumRadiotherapys
        {
            get
            {
                // Throws InvalidCastException if the named field is not a ChildList.
                return ((ChildList)(this.Fields[cDepartinfoSumRadiotherapys]));
            }
        }

        /// <summary>
        /// Chooses the factory: BaseObject when apartment is null, otherwise the apartment. isNew
        /// defaults to true.
        /// </summary>
        public static CDA_DEPARTINFO_SUM_RADIOTHERAPY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_DEPARTINFO_SUM_RADIOTHERAPY)(BaseObject.GetInstance(_Entity, isNew)));
            }
            return ((CDA_DEPARTINFO_SUM_RADIOTHERAPY)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        /// Fetches by key from the same two sources. An object of a different type makes the cast
        /// throw.
        /// </summary>
        public static CDA_DEPARTINFO_SUM_RADIOTHERAPY GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_DEPARTINFO_SUM_RADIOTHERAPY)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            return ((CDA_DEPARTINFO_SUM_RADIOTHERAPY)(apartment.GetInstance(_Entity, primaryKey)));
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            // Required attributes for the list items are contributed only when validating.
            if ((context is ValidationContext))
            {
                // Binds AKUZ.DEPARTINFO_SUM_RADIOTHERAPY requirements to the list path.
                result.GetCollection(sicDepartinfoSumRadiotherapys).Add(GetRequiredAttributes("AKUZ.DEPARTINFO_SUM_RADIOTHERAPY", context));
            }
            return result;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection result = base.InternalValidate(context);
            // An empty list gets 'Обязательное поле' and no item checks. Otherwise the base
            // validates each item into the same result.
            if ((this.DepartinfoSumRadiotherapys.Count == 0))
            {
                result[this, sicDepartinfoSumRadiotherapys] = "Обязательное поле";
            }
            else
            {
                base.Validate(context, sicDepartinfoSumRadiotherapys, result);
            }
            return result;
        }
    }
}
