/*
 * Specialises CDA_SECTION_SYSTEMS_BODY_AUTOPSY with a link to an autopsy object and a stricter
 * validation rule. During validation it marks the CdaSvedenVitAutopsy collection as required and
 * reports an error unless that collection holds at least nine entries, on top of the base checks.
 * Instances come from the static GetInstance overloads, which cast whatever the framework returns
 * for this entity name.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SECTION_ENDOCRINE_AUTOPSY : CDA_SECTION_SYSTEMS_BODY_AUTOPSY
    {
        #region Constants
        /// <summary>
        /// Key of the field holding the linked CDA_AUTOPSY.
        /// </summary>
        public const string pCdaAutopsy = "CdaAutopsy";
        public const string ObjectDescription = "Эндокринная система";
        public const string _Entity = "AKUZ.CDA_SECTION_ENDOCRINE_AUTOPSY";
        #endregion
        #region Constructors
        public CDA_SECTION_ENDOCRINE_AUTOPSY() : base(_Entity) {}
        protected CDA_SECTION_ENDOCRINE_AUTOPSY(string DataName) : base(DataName) {}
        protected CDA_SECTION_ENDOCRINE_AUTOPSY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue) {
        }
        protected CDA_SECTION_ENDOCRINE_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context) {}
        #endregion
        #region Service Functions
        /// <summary>
        /// Factory override that creates an object of this concrete class for a given description,
        /// apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            BaseObject obj = new CDA_SECTION_ENDOCRINE_AUTOPSY(od, apartment, pkValue);
            return obj;
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_ENDOCRINE_AUTOPSY(this.DataName);
        }
        /// <summary>
        /// Unwraps and casts the field's Value; a null Value comes back as null.
        /// </summary>
        public CDA_AUTOPSY CdaAutopsy
        {
            get { return (CDA_AUTOPSY)this.Fields[pCdaAutopsy].Value; }
            set { this.Fields[pCdaAutopsy].Value = value; }
        }
        public static CDA_SECTION_ENDOCRINE_AUTOPSY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_ENDOCRINE_AUTOPSY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_ENDOCRINE_AUTOPSY)apartment.GetInstance(_Entity, isNew);
        }
        public static CDA_SECTION_ENDOCRINE_AUTOPSY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_ENDOCRINE_AUTOPSY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_ENDOCRINE_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
        }
        /// <summary>
        /// Appends the vital-parameter collection path to the base paths, but only in a
        /// ValidationContext.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                paths.Add(sicCdaSvedenVitAutopsy);
            }
            return paths;
        }
        /// <summary>
        /// Rejects fewer than nine entries. A count of 8 records the error on the collection's
        /// path, while 9 or more passes. Errors from the base are kept in the same collection.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            var errors = base.InternalValidate(context);
            if (this.CdaSvedenVitAutopsy.Count < 9)
                errors[this, sicCdaSvedenVitAutopsy] = "Необходимо внести минимум 9 витальных параметров";
            return errors;
        }
        #endregion // Service Functions

        #region Steps
        /// <summary>
        /// Path step for the CdaAutopsy link; its text must match pCdaAutopsy.
        /// </summary>
        public static readonly StepString sipCdaAutopsy = new StepString("CdaAutopsy");
        #endregion // Steps
    }
}
