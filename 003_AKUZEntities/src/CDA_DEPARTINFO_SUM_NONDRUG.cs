/*
 * Defines a section entity that owns a list of non-drug treatment entries and requires that list
 * to hold at least one item. Instances come from the static GetInstance pair, which uses either
 * the global BaseObject factory or a given Apartment. The framework recreates the concrete type
 * through the KernelGetObject overrides. Validation runs in two steps: GetRequiredAttributes
 * registers the child entity's required attributes under the list's path, and InternalValidate
 * either flags an empty list or passes the items to the base validator.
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
    /// СЕКЦИЯ: Немедикаментозное лечение (Немедикаментозное лечение/манипуляции)
    /// </summary>
    [Serializable()]
    public class CDA_DEPARTINFO_SUM_NONDRUG : SUM_INNER_SECTION
    {
        
        public const string cDepartinfoSumNondrugs = "DepartinfoSumNondrugs";

        public const string ObjectDescription = "СЕКЦИЯ: Немедикаментозное лечение (Немедикаментозное лечение/манипуляции)";

        public const string _Entity = "AKUZ.CDA_DEPARTINFO_SUM_NONDRUG";

        /// <summary>
        /// Path step with the same text as cDepartinfoSumNondrugs. It keys both the
        /// required-attribute collection and the error collection, so the two strings must stay
        /// spelled alike.
        /// </summary>
        public static readonly StepString sicDepartinfoSumNondrugs = new StepString("DepartinfoSumNondrugs");

        /// <summary>
        /// The literal repeats _Entity, so renaming the entity means changing both places.
        /// </summary>
        public CDA_DEPARTINFO_SUM_NONDRUG() : 
                base("AKUZ.CDA_DEPARTINFO_SUM_NONDRUG")
        {
        }

        protected CDA_DEPARTINFO_SUM_NONDRUG(string DataName) : 
                base(DataName)
        {
        }

        protected CDA_DEPARTINFO_SUM_NONDRUG(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Standard deserialization constructor for a [Serializable] type. It only forwards to the
        /// base.
        /// </summary>
        protected CDA_DEPARTINFO_SUM_NONDRUG(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }

        /// <summary>
        /// Factory hook that lets base code produce this concrete type for a given description,
        /// apartment and key, rather than a bare base object.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DEPARTINFO_SUM_NONDRUG(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Carries over this instance's DataName, so an object built through the string
            // constructor keeps that name.
            return new CDA_DEPARTINFO_SUM_NONDRUG(DataName);
        }

        public ChildList DepartinfoSumNondrugs
        {
            get
            {
                // The cast throws InvalidCastException if the field stored under this name is not
                // a ChildList.
                return ((ChildList)(this.Fields[cDepartinfoSumNondrugs]));
            }
        }

        /// <summary>
        /// With no apartment, the global BaseObject factory is used; otherwise the apartment builds
        /// the object. A bool argument picks this overload, so a bool primary key has to be typed
        /// as object to reach the other one.
        /// </summary>
        public static CDA_DEPARTINFO_SUM_NONDRUG GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_DEPARTINFO_SUM_NONDRUG)(BaseObject.GetInstance(_Entity, isNew)));
            }
            return ((CDA_DEPARTINFO_SUM_NONDRUG)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        /// Looks an instance up by primary key. The cast throws if the factory returns some other
        /// type for _Entity.
        /// </summary>
        public static CDA_DEPARTINFO_SUM_NONDRUG GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_DEPARTINFO_SUM_NONDRUG)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            return ((CDA_DEPARTINFO_SUM_NONDRUG)(apartment.GetInstance(_Entity, primaryKey)));
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            // Child requirements are added only for a validation context; every other context gets
            // just the base paths.
            if ((context is ValidationContext))
            {
                // Attaches the required attributes of AKUZ.DEPARTINFO_SUM_NONDRUG under the list
                // path, so each list item is checked against that entity.
                result.GetCollection(sicDepartinfoSumNondrugs).Add(GetRequiredAttributes("AKUZ.DEPARTINFO_SUM_NONDRUG", context));
            }
            return result;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection result = base.InternalValidate(context);
            // An empty list is an error: the message 'Обязательное поле' is stored against this
            // object and the list path, and the items are not validated. Otherwise the base
            // validates the items, writing into the same result collection.
            if ((this.DepartinfoSumNondrugs.Count == 0))
            {
                result[this, sicDepartinfoSumNondrugs] = "Обязательное поле";
            }
            else
            {
                base.Validate(context, sicDepartinfoSumNondrugs, result);
            }
            return result;
        }
    }
}
