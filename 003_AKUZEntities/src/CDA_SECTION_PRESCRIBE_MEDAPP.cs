/*
 * Holds one prescriptions-journal section as a serializable data object with an identifier, two
 * references and one child list, all read from the inherited Fields indexer by the name constants
 * at the top. Static GetInstance overloads create or load it from a given Apartment or from
 * BaseObject, and validation requires the child list to hold at least one item, validating its
 * items only when it does.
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
    /// Журнал назначений
    /// </summary>
    [Serializable]
    public class CDA_SECTION_PRESCRIBE_MEDAPP: AKUZDataObject
    {


        /// <summary>
        /// Name constants key the Fields entries and build the StepString paths below.
        /// </summary>
        public const string aCdaSectionPrescribeMedappID = "CdaSectionPrescribeMedappID";

        /// <summary>
        /// Both references are read and written through Fields[...].Value; neither is checked for
        /// null by this class's validation.
        /// </summary>
        public const string pPost = "Post";
        public const string pCdaDocumentCompletedMedApp = "CdaDocumentCompletedMedApp";

        public const string cCdaPrescribeMedapps = "CdaPrescribeMedapps";

        public const string ObjectDescription = @"Назначения";
        public const string _Entity = "AKUZ.CDA_SECTION_PRESCRIBE_MEDAPP";


        #region ' Constructor' 

        /// <summary>
        /// The public constructor uses _Entity; the parameterless KernelGetObject instead passes
        /// this instance's DataName to the protected constructor.
        /// </summary>
        public CDA_SECTION_PRESCRIBE_MEDAPP(): base(_Entity) {}
        protected CDA_SECTION_PRESCRIBE_MEDAPP(string DataName) : base(DataName) { }
        protected CDA_SECTION_PRESCRIBE_MEDAPP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_SECTION_PRESCRIBE_MEDAPP(SerializationInfo info, StreamingContext context): base(info, context){}
        /// <summary>
        /// Both hooks return a new CDA_SECTION_PRESCRIBE_MEDAPP, so created objects keep this
        /// concrete type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_PRESCRIBE_MEDAPP(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PRESCRIBE_MEDAPP(this.DataName);
        }
        #endregion



        #region 'Fields'

        /// <summary>
        /// Cda section prescribe medapp id
        /// </summary>
        public GuidField CdaSectionPrescribeMedappID
        {
            get { return (GuidField)Fields[aCdaSectionPrescribeMedappID]; }
        }

        public POST Post
        {
            // Returns null when no POST is set, since casting a null reference yields null, and
            // throws if a value of another type is stored.
            get { return (POST) Fields[pPost].Value; }
            set { Fields[pPost].Value = value; }
        }

        public CDA_DOCUMENT_COMPLETED_MED_APP CdaDocumentCompletedMedApp
        {
            get { return (CDA_DOCUMENT_COMPLETED_MED_APP) Fields[pCdaDocumentCompletedMedApp].Value; }
            set { Fields[pCdaDocumentCompletedMedApp].Value = value; }
        }

        public ChildList CdaPrescribeMedapps
        {
            // Returns the ChildList field object itself, so additions and removals go to the list
            // held by this object.
            get { return (ChildList) Fields[cCdaPrescribeMedapps]; }
        }


        #endregion

        #region ' Segments'
        public static readonly StepString siaCdaSectionPrescribeMedappID = new StepString(aCdaSectionPrescribeMedappID);
        public static readonly StepString sipPost = new StepString(pPost);
        public static readonly StepString sipCdaDocumentCompletedMedApp = new StepString(pCdaDocumentCompletedMedApp);
        public static readonly StepString sicCdaPrescribeMedapps = new StepString(cCdaPrescribeMedapps);
        #endregion

        #region 'static'

        /// <summary>
        /// No argument or a bool selects this overload; an argument typed object selects the
        /// primary-key overload below.
        /// </summary>
        public static CDA_SECTION_PRESCRIBE_MEDAPP GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PRESCRIBE_MEDAPP) BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_PRESCRIBE_MEDAPP) apartment.GetInstance(_Entity, isNew);
        }

        public static CDA_SECTION_PRESCRIBE_MEDAPP GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PRESCRIBE_MEDAPP) BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_PRESCRIBE_MEDAPP) apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region ' Validation '


        /// <summary>
        /// Only a ValidationContext adds the item type's required attributes under the child-list
        /// path; other contexts return the base paths as they are.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection ret = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                ret.GetCollection(sicCdaPrescribeMedapps).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_PRESCRIBE_MEDAPP", context));
            }

            return ret;
        }



        /// <summary>
        /// Example: an empty child list puts the required-field message at sicCdaPrescribeMedapps
        /// and its items are skipped; with three items, the path goes to Validate with the shared
        /// errors collection and no message is added here.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {

            ValidateErrorsCollection errors = base.InternalValidate(context);
            if (CdaPrescribeMedapps.Count == 0) errors[this, sicCdaPrescribeMedapps] = @"Обязательное поле"; else
                Validate(context, sicCdaPrescribeMedapps, errors);
            return errors;
        }



        #endregion
    }
}
