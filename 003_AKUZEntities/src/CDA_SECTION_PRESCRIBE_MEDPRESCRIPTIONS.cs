/*
 * Holds one prescriptions section as a serializable data object whose identifier, two references
 * and single child list are read from the inherited Fields indexer by the name constants at the
 * top. Static GetInstance overloads obtain it through a given Apartment or through BaseObject, and
 * validation treats the child list as required, reporting it when empty and validating its items
 * otherwise.
 */
using System;

using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;


namespace AKUZ.Entities
{
    /// <summary>
    /// Назначения
    /// </summary>
    [Serializable]
    public class CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS: AKUZDataObject
    {


        /// <summary>
        /// Name constants key the Fields entries and are reused to build the StepString paths in
        /// the Segments region.
        /// </summary>
        public const string aCdaSectionPrescribeMedprescriptionsID = "CdaSectionPrescribeMedprescriptionsID";

        /// <summary>
        /// References read and written through Fields[...].Value; validation here does not require
        /// either of them.
        /// </summary>
        public const string pPost = "Post";
        public const string pCdaCompletedPrescriptions = "CdaCompletedPrescriptions";

        public const string cCdaSectionDrugMedprescriptionss = "CdaSectionDrugMedprescriptionss";

        public const string ObjectDescription = @"Назначения";
        public const string _Entity = "AKUZ.CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS";


        #region ' Constructor' 

        /// <summary>
        /// The public constructor binds the object to _Entity; the protected DataName constructor
        /// lets the parameterless KernelGetObject keep this instance's DataName.
        /// </summary>
        public CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS(): base(_Entity) {}
        protected CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS(string DataName) : base(DataName) { }
        protected CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS(SerializationInfo info, StreamingContext context): base(info, context){}
        /// <summary>
        /// Both hooks return a new CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS, so objects created
        /// through them keep this concrete type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS(this.DataName);
        }
        #endregion



        #region 'Fields'

        /// <summary>
        /// Cda section prescribe medprescriptions id
        /// </summary>
        public GuidField CdaSectionPrescribeMedprescriptionsID
        {
            get { return (GuidField)Fields[aCdaSectionPrescribeMedprescriptionsID]; }
        }

        public POST Post
        {
            get { return (POST) Fields[pPost].Value; }
            set { Fields[pPost].Value = value; }
        }

        public CDA_COMPLETED_PRESCRIPTIONS CdaCompletedPrescriptions
        {
            // The getter yields null when nothing is set and throws if a value of another type is
            // stored; the setter stores the value as given.
            get { return (CDA_COMPLETED_PRESCRIPTIONS) Fields[pCdaCompletedPrescriptions].Value; }
            set { Fields[pCdaCompletedPrescriptions].Value = value; }
        }

        public ChildList CdaSectionDrugMedprescriptionss
        {
            // Returns the ChildList field object, not its Value, so callers work on the list this
            // object holds.
            get { return (ChildList) Fields[cCdaSectionDrugMedprescriptionss]; }
        }


        #endregion

        #region ' Segments'
        /// <summary>
        /// Built once per type; the sic path keys both the required-attribute collection and the
        /// validation error for the child list.
        /// </summary>
        public static readonly StepString siaCdaSectionPrescribeMedprescriptionsID = new StepString(aCdaSectionPrescribeMedprescriptionsID);
        public static readonly StepString sipPost = new StepString(pPost);
        public static readonly StepString sipCdaCompletedPrescriptions = new StepString(pCdaCompletedPrescriptions);
        public static readonly StepString sicCdaSectionDrugMedprescriptionss = new StepString(cCdaSectionDrugMedprescriptionss);
        #endregion

        #region 'static'

        /// <summary>
        /// No argument or a bool selects this overload, while an object-typed argument, even a
        /// boxed bool, selects the primary-key overload.
        /// </summary>
        public static CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS) BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// With no apartment the lookup goes to BaseObject.GetInstance, otherwise to the apartment;
        /// the cast throws if a different type comes back.
        /// </summary>
        public static CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS) BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_PRESCRIBE_MEDPRESCRIPTIONS) apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region ' Validation '


        /// <summary>
        /// For a ValidationContext only, nests the required attributes of the list's item type
        /// under the list path; other contexts get the base paths unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection ret = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                ret.GetCollection(sicCdaSectionDrugMedprescriptionss).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SECTION_DRUG_MEDPRESCRIPTIONS", context));
            }

            return ret;
        }



        /// <summary>
        /// Base errors come first and the list check adds to the same collection, so the result can
        /// hold both kinds.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {

            ValidateErrorsCollection errors = base.InternalValidate(context);
            // Example: zero items set the required-field message at
            // sicCdaSectionDrugMedprescriptionss; one or more items go to Validate on that path
            // and add only what it reports.
            if (CdaSectionDrugMedprescriptionss.Count == 0) errors[this, sicCdaSectionDrugMedprescriptionss] = @"Обязательное поле"; else
                Validate(context, sicCdaSectionDrugMedprescriptionss, errors);
            return errors;
        }



        #endregion
    }
}
