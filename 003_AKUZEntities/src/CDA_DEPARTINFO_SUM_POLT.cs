/*
 * Defines a section entity holding a list of antitumour drug therapy entries, and the list must
 * not be empty. GetInstance obtains objects from the global factory or from a supplied Apartment,
 * and the KernelGetObject overrides let the framework rebuild this exact type. For validation,
 * GetRequiredAttributes adds the item entity's required attributes under the list path, and
 * InternalValidate reports an empty list or otherwise hands the items to the base class.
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
    /// СЕКЦИЯ: Противоопухолевая лекарственная терапия
    /// </summary>
    [Serializable()]
    public class CDA_DEPARTINFO_SUM_POLT : SUM_INNER_SECTION
    {
        
        public const string cDepartinfoSumPolts = "DepartinfoSumPolts";

        public const string ObjectDescription = "СЕКЦИЯ: Противоопухолевая лекарственная терапия";

        public const string _Entity = "AKUZ.CDA_DEPARTINFO_SUM_POLT";

        /// <summary>
        /// Mirrors cDepartinfoSumPolts as a path step. It is the key for both required attributes
        /// and errors, so its text has to match the constant.
        /// </summary>
        public static readonly StepString sicDepartinfoSumPolts = new StepString("DepartinfoSumPolts");

        /// <summary>
        /// Passes the same name as _Entity to the base.
        /// </summary>
        public CDA_DEPARTINFO_SUM_POLT() : 
                base("AKUZ.CDA_DEPARTINFO_SUM_POLT")
        {
        }

        protected CDA_DEPARTINFO_SUM_POLT(string DataName) : 
                base(DataName)
        {
        }

        protected CDA_DEPARTINFO_SUM_POLT(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor expected by the ISerializable pattern; it delegates entirely
        /// to the base.
        /// </summary>
        protected CDA_DEPARTINFO_SUM_POLT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }

        /// <summary>
        /// Lets base code create this subclass rather than a generic object when it loads by
        /// description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DEPARTINFO_SUM_POLT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Reuses the current DataName for the new instance.
            return new CDA_DEPARTINFO_SUM_POLT(DataName);
        }

        public ChildList DepartinfoSumPolts
        {
            get
            {
                // Returns the field object itself, so changes made through it change this
                // section's list.
                return ((ChildList)(this.Fields[cDepartinfoSumPolts]));
            }
        }

        /// <summary>
        /// A null apartment routes the call to BaseObject's global factory; otherwise the given
        /// apartment creates the object.
        /// </summary>
        public static CDA_DEPARTINFO_SUM_POLT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_DEPARTINFO_SUM_POLT)(BaseObject.GetInstance(_Entity, isNew)));
            }
            return ((CDA_DEPARTINFO_SUM_POLT)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        /// The primary-key overload, reached when the argument is not a bool. The cast throws if
        /// the factory returns another type.
        /// </summary>
        public static CDA_DEPARTINFO_SUM_POLT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((CDA_DEPARTINFO_SUM_POLT)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            return ((CDA_DEPARTINFO_SUM_POLT)(apartment.GetInstance(_Entity, primaryKey)));
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            // Outside a ValidationContext, only the base paths are returned.
            if ((context is ValidationContext))
            {
                // Items in the list are expected to meet the required attributes of
                // AKUZ.DEPARTINFO_SUM_POLT.
                result.GetCollection(sicDepartinfoSumPolts).Add(GetRequiredAttributes("AKUZ.DEPARTINFO_SUM_POLT", context));
            }
            return result;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection result = base.InternalValidate(context);
            // Zero items stores 'Обязательное поле' under this object and the list path, and skips
            // item validation. One or more items go to base.Validate with the shared result.
            if ((this.DepartinfoSumPolts.Count == 0))
            {
                result[this, sicDepartinfoSumPolts] = "Обязательное поле";
            }
            else
            {
                base.Validate(context, sicDepartinfoSumPolts, result);
            }
            return result;
        }
    }
}
