/*
 * Represents one additional-examination record within an event: a GUID identifier, a reference to
 * an EHR_RUS_NPIJ31VJU7 classifier entry, a reference to a
 * CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM object and a ChildList of
 * CDA_ADDEXAMEVENT_ADDITIONALEXAM items. Validation reaches into that list: GetRequiredAttributes
 * adds the child entity's required paths under the list's path when asked with a
 * ValidationContext, and InternalValidate runs each child's own Validate and merges its errors
 * into this object's. The two overrides refer to the child entity by name and by type
 * respectively, so both must change together.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    ///<summary>
    ///Сведения о дополнительных обследованиях в рамках мероприятия ПДО
    ///</summary>
    [Serializable]
    public class CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM : AKUZDataObject
    {

        #region Constructors
        public CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM()
            : base("AKUZ.CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM")
        { }

        protected CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM(string DataName)
            : base(DataName)
        { }

        protected CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        protected CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM(DataName);
        }
        #endregion

        #region Properties

        #region CdaEventinfoAddexameventAdditionalExamID
        public const string aCdaEventinfoAddexameventAdditionalExamID = "CdaEventinfoAddexameventAdditionalExamID";
        public readonly static StepString siaCdaEventinfoAddexameventAdditionalExamID = new StepString(aCdaEventinfoAddexameventAdditionalExamID);
        public GuidField CdaEventinfoAddexameventAdditionalExamID { get { return (GuidField)Fields[aCdaEventinfoAddexameventAdditionalExamID]; } }
        #endregion //CdaEventinfoAddexameventAdditionalExamID

        #region EhrRusNpij31vju7
        /// <summary>
        /// Reference into the EHR.Entities namespace rather than AKUZ; the value is cast to
        /// EHR.Entities.EHR_RUS_NPIJ31VJU7 on read, so any other stored type throws.
        /// </summary>
        public const string pEhrRusNpij31vju7 = "EhrRusNpij31vju7";
        public readonly static StepString sipEhrRusNpij31vju7 = new StepString(pEhrRusNpij31vju7);
        ///<summary>
        ///Классификатор типов контактов, NPI31VJU Вид мед вмешательства
        ///</summary>
        public EHR.Entities.EHR_RUS_NPIJ31VJU7 EhrRusNpij31vju7 { get { return (EHR.Entities.EHR_RUS_NPIJ31VJU7)Fields[pEhrRusNpij31vju7].Value; } set { Fields[pEhrRusNpij31vju7].Value = value; } }
        #endregion //EhrRusNpij31vju7

        #region CdaAddexaminfoEventinfoAdditionalexam
        public const string pCdaAddexaminfoEventinfoAdditionalexam = "CdaAddexaminfoEventinfoAdditionalexam";
        public readonly static StepString sipCdaAddexaminfoEventinfoAdditionalexam = new StepString(pCdaAddexaminfoEventinfoAdditionalexam);
        ///<summary>
        ///Сведения дополнительных мероприятиях проводимых в рамках сопровождения пациента при выпавения его на ПДО
        ///</summary>
        public CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM CdaAddexaminfoEventinfoAdditionalexam { get { return (CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM)Fields[pCdaAddexaminfoEventinfoAdditionalexam].Value; } set { Fields[pCdaAddexaminfoEventinfoAdditionalexam].Value = value; } }
        #endregion //CdaAddexaminfoEventinfoAdditionalexam

        #region CdaAddexameventAdditionalexams
        /// <summary>
        /// Unlike the p-prefixed references, this c-prefixed name keys a ChildList field, so the
        /// accessor returns the list field object itself rather than a Value.
        /// </summary>
        public const string cCdaAddexameventAdditionalexams = "CdaAddexameventAdditionalexams";
        public readonly static StepString sicCdaAddexameventAdditionalexams = new StepString(cCdaAddexameventAdditionalexams);
        ///<summary>
        ///Сведения о проведении дополнительных обследований в рамках сопровождения пациента при выявлении заболеваний на ПДО и поддиспансерном наблюдении (заполняется в момент получения информации с медицинских организаций в рамках дополнительных обследований осуществляемых на ПДО и при сопровождении пациентов)
        ///</summary>
        public ChildList CdaAddexameventAdditionalexams { get { return (ChildList)Fields[cCdaAddexameventAdditionalexams]; } }
        #endregion //CdaAddexameventAdditionalexams

        #endregion Properties

        #region BaseObject Members

        #region GetRequiredAttributes
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base paths so inherited requirements are kept; this override only
            // adds to them.
            PathsCollection paths = base.GetRequiredAttributes(context);
            // Other context types get the base paths unchanged.
            if (context is ValidationContext)
            {
                // Asks for the required paths of the child entity by its name string and files
                // them in the sub-collection under the list's path; that name must match the
                // element type cast in InternalValidate.
                paths.GetCollection(sicCdaAddexameventAdditionalexams).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_ADDEXAMEVENT_ADDITIONALEXAM", context));
            }
            return paths;
        }
        #endregion GetRequiredAttributes

        #region InternalValidate
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors come first; child errors are appended with Join, so one result carries
            // errors from this object and all its items.
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // With an empty list no child is validated and only the base errors are returned.
            if (CdaAddexameventAdditionalexams.Count > 0)
            {
                // Each element is cast to CDA_ADDEXAMEVENT_ADDITIONALEXAM; an element of another
                // type throws InvalidCastException and stops validation. For a list of three
                // items, three Validate calls run and their errors are joined in list order.
                foreach (CDA_ADDEXAMEVENT_ADDITIONALEXAM _s_CDA_ADDEXAMEVENT_ADDITIONALEXAM in CdaAddexameventAdditionalexams)
                {
                    errors.Join(_s_CDA_ADDEXAMEVENT_ADDITIONALEXAM.Validate(context));
                }
            }
            return errors;
        }
        #endregion InternalValidate

        #endregion BaseObject Members

        #region Decalring static methods
        /// <summary>
        /// isNew is true by default; a supplied apartment takes the request instead of BaseObject.
        /// </summary>
        public static CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM GetInstance(bool isNew = true, Apartment apartment = null) { return apartment == null ? (CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM)BaseObject.GetInstance(_Entity, isNew) : (CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM)apartment.GetInstance(_Entity, isNew); }
        public static CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM GetInstance(object primaryKey, Apartment apartment = null) { return apartment == null ? (CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM)apartment.GetInstance(_Entity, primaryKey); }

        #endregion
        public const string ObjectDescription = "Сведения о дополнительных обследованиях в рамках мероприятия ПДО";

        public const string _Entity = "AKUZ.CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM";

    }
}
