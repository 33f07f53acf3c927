/*
 * Adds hand-written behaviour to the medical-document entity: document numbering, finding the post
 * role for a signature, locating the CDA document link and listing document entity names.
 * GenerateDocNumber builds a mask from the main organisation code and the posting year, then
 * stores the number from GEN_NUMBERS in DocumentNumber. CdaDocumentField scans the entity
 * description for a link attribute and caches it per instance. CdaDocument and silCdaDocument both
 * read through that field, so both return null when no such attribute exists. GetPostSignRole runs
 * a named server process for one signature, and CardNoteEntities is a static name list built on
 * first use and shared by all callers.
 */
using System;
using System.Collections.Generic;
using PriteTra;
using PriteTra.Common;
using VCLib;
using VCLib.Common;
using PriteTra.Common.Fields;
using EHR.Entities;

namespace AKUZ.Entities
{
    public partial class CARD_NOTE : AMBULANCE_CARD_RECORD
    {
        #region Пользовательские роли
        /// <summary>
        /// Cache for the link field found by CdaDocumentField. It stays null when no matching
        /// attribute exists, so the search runs again on every read.
        /// </summary>
        private PriteTra.Common.IObjectField cdaDocumentField = null;
        #endregion Пользовательские роли

    #region Пользовательские функции

    #region GenerateDocNumber
    /// <summary>
    /// Overwrites DocumentNumber on every call. PostingDate must be set first because its year is
    /// part of the mask.
    /// </summary>
    public void GenerateDocNumber()
    {
      // For a main organisation code 77 and a posting year Y, the mask given to the generator is
      // "77/Y".
      string mask = string.Format("{0}/{1}", LocalConfiguration.LpuMain.Code.Value, this.PostingDate.Year);

      // The generator gets the entity name AKUZ.CARD_NOTE together with the mask, and its result
      // is stored as text.
      DocumentNumber.Value = GEN_NUMBERS.GenerateNumber(_Entity, mask, null).ToString();
    }
    #endregion GenerateDocNumber

    #region GetPostSignRole

    /// <summary>
    /// Returns null when the signature type is neither 0 nor 1, when the chosen post is null, or
    /// when the process output holds no POST_SIGN_ROLE.
    /// </summary>
    public static POST_SIGN_ROLE GetPostSignRole(CARD_NOTE_SIGNATURE cns)
    {
        // The key sent to the process joins the role code, the signature type and the document's
        // EMDR type id: role code R, type 1 and type id 5 give "R/1/5". The whole chain from the
        // signature through its file and card note to EmdrDocType must be non-null here, even when
        // no post is found later.
        var signType = string.Format("{0}/{1}/{2}", cns.RoleCode.Value, cns.SignType.Value,cns.CardNoteFile.CardNote.EmdrDocType.EmdrDocTypeID.Value);
        POST_SIGN_ROLE result = null;
        POST post = null;
        // Type 0 takes the post recorded on the signature itself. Type 1 takes the current
        // session's post from LocalConfiguration, whoever the signature belongs to.
        if (cns.SignType.Value == 0)
        {
            post = cns.Post;
        }
        else if (cns.SignType.Value == 1)
        {
            post = LocalConfiguration.CurrentPost;
        }
        if (post != null)
        {
            // The process runs against the POST returned by GetTheSame and receives the composed
            // key as its SignType parameter.
            Process proc = new Process("GetPostSignRoleProcess", post.GetTheSame<POST>(null));
            proc.SetParameterValue("SignType", signType);
            ProcessOutput procOut = proc.Run();
            // The as cast yields null instead of throwing when the output entry is missing or of
            // another type.
            result = procOut["POST_SIGN_ROLE"] as POST_SIGN_ROLE;
           
            DateTime dt;
            // The UpdateTime returned by the process is copied onto the role only when it comes
            // back as a DateTime.
            Object resDateTime = procOut["UpdateTime"];
            if (resDateTime is DateTime)
            {
                dt = (DateTime)resDateTime;
                result.UpdateTime = dt;
            }
        }
        return result;
    }
    #endregion GetPostSignRole

    #region logic

    /// <summary>
    /// Поле, для которого присвоена соответствующая описанию сущности роль (роль списка или роль клиента).
    /// </summary>
    public PriteTra.Common.IObjectField CdaDocumentField
    {
      get
      {
        // The cached field is reused only when this object's base description has the same index
        // as the one registered for AKUZ.CARD_NOTE. Otherwise the attribute list is scanned again
        // on each read.
        if (cdaDocumentField != null)
          if (this.Description.BaseDescription.Index.Equals(BaseObject.GetObjectDescription("AKUZ.CARD_NOTE").Index))
            return cdaDocumentField;

        // Takes the first link attribute, in description order, whose declaring owner is this
        // object's own description. Attributes declared on an ancestor description are passed
        // over.
        foreach (PriteTra.Description.IAttributeDescription attr in BaseObject.GetObjectDescription(this.DataIndex).Attributes)
        {
          if (attr.DeclaringOwner.Equals(this.Description))
          {
            PriteTra.Description.Realization.LinkAttributeDescription desc = attr as PriteTra.Description.Realization.LinkAttributeDescription;
            if (desc != null)
            {
              // The found field is cached before returning, so later reads can skip the scan under
              // the condition checked above.
              cdaDocumentField = Fields[desc.Name];
              return cdaDocumentField;
            }
          }
        }
        // No link attribute is declared on this description, so nothing is cached and callers get
        // null.
        return null;
      }
    }

    /// <summary>
    /// Значение поля, для которого присвоена соответствующая описанию сущности роль.
    /// </summary>
    public CDA_DOCUMENT CdaDocument
    {
      // Null both when no link field exists and when the field's value is not a CDA_DOCUMENT.
      get => CdaDocumentField != null ? CdaDocumentField.Value as CDA_DOCUMENT : null;

      set
      {
        // The assignment is silently dropped when there is no link field to hold it.
        if (CdaDocumentField != null)
          CdaDocumentField.Value = value;
      }
    }

    /// <summary>
    /// Описатель первой найденной роли типа Клиент.
    /// </summary>
    public PriteTra.Expression.StepString silCdaDocument
    {
      // A path step naming the found link field. InternalValidate fetches through it and files the
      // CDA document's combined errors under it. It is null when no link field exists.
      get => CdaDocumentField != null ? new PriteTra.Expression.StepString(CdaDocumentField.Description.Name) : null;
    }
    #endregion logic
    #region CardNoteEntities
    /// <summary>
    /// Names of entities listed as specialised medical documents, built on first read. Every later
    /// read returns the same List instance, so a change made through one caller is seen by all.
    /// </summary>
    public static List<string> CardNoteEntities
    {
        get
        {
            // The list is created only while the static field is still null; after that this
            // branch never runs again for the process.
            if (_cardNoteEntities == null)
            {
                _cardNoteEntities = new List<string> { "AKUZ.CN_CDA_HOSPITAL_EPICRIS", "AKUZ.CN_CDA_LABORATORY_PROTOCOL"
                ,"AKUZ.CN_CDA_BIRTH_SERTIFICATE", "AKUZ.CN_CDA_DEATH_SERTIFICATE", "AKUZ.CN_CDA_MSE_REFERRAL"
                ,"AKUZ.CN_CDA_TELECONSULTATION","AKUZ.CN_CDA_CONSULTATION_DOCUMENT","AKUZ.CN_CDA_INSTRUMENTAL_RESEARCH_DOCUMENT"
                ,"AKUZ.CN_CDA_ADMISSION_TO_DRIVING","AKUZ.CN_CDA_REF_HOSP_REAHAB_EXAM_CONS","AKUZ.CN_CDA_MATERINITY_EPICRIS"
                ,"AKUZ.CN_CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN","AKUZ.CN_CDA_AMBULATORY_SUMMARY_DOCUMENT","AKUZ.CN_CDA_HEMOTRANSFUSION_DOCUMENT"
                ,"AKUZ.CN_CDA_RECIPE","AKUZ.CN_CDA_DEATH_CERTIFICATE_V5","AKUZ.CN_CDA_DISPANSERISATION","AKUZ.CN_VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT"
                ,"AKUZ.CN_VIMIS_HOSPITAL_EPICRISIS","AKUZ.CN_CDA_REF_MEDICAL_SERVICES","AKUZ.CN_CDA_INSTRUMENTAL_RESEARCH_PROTOCOL_RENMEZO"
                ,"AKUZ.CN_CDA_CONSULTATION_PROTOCOL_RENMEZO","AKUZ.CN_CDA_LABOROTORY_PROTOCOL_RENMEZO","AKUZ.CN_CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO"
                ,"AKUZ.CN_CDA_KAS_RENMEZO","AKUZ.CN_CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES","AKUZ.CN_CDA_ONKO_CONSULTATION_PROTOCOL"
                ,"AKUZ.CN_CDA_ONKO_ANATOMICAL_EXAMINATION_PROTOCOL","AKUZ.CN_CDA_ONKO_INSTRUMENTAL_RESEARCH_DOCUMENT","AKUZ.CN_CDA_ONKO_CONCILIUM_PROTOCOL"
                ,"AKUZ.CN_CDA_ONKO_DISPANSERISATION_INIT","AKUZ.CN_CDA_ONKO_INPATIENT_TREATMENT","AKUZ.CN_CDA_ONKO_NEGLECTED_PROTOCOL"
                ,"AKUZ.CN_CDA_ONKO_SURGICAL_OPERATION_PROTOCOL", "AKUZ.CN_CDA_ONKO_PRESCRIBING_DRUG", "AKUZ.CN_CDA_ONKO_AMBULANCE_EPICRISIS"
                , "AKUZ.CN_CDA_ONKO_VMP_TALON", "AKUZ.CN_CDA_ONKO_RETROSPECTIVE_DATA", "AKUZ.CN_CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO"
                ,"AKUZ.CN_CDA_ONKO_CONCILIUM_PROTOCOL_V4","AKUZ.CN_CDA_DOCUMENT_ONKO_RETRO_DATA","AKUZ.CN_CDA_ONKO_CONSULTATION_PROTOCOL_V4"
                ,"AKUZ.CN_CDA_ONKO_NEGLECTED_PROTOCOL_V4" ,"AKUZ.CN_CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE","AKUZ.CN_VIMIS_CDA_CONSULTATION_DOCUMENT"
                ,"AKUZ.CN_CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO","AKUZ.CN_CDA_ONKO_CYTOLOGY_RESEARCH_PROTOCOL"
                ,"AKUZ.CN_CDA_COMPLETED_PRESCRIPTIONS","AKUZ.CN_VIMIS_CDA_CONSULTATION_PROTOCOL","AKUZ.CN_CDA_SUR_OPERATION_DOCUMENT"
                ,"AKUZ.CN_CDA_HOSPDISSUMMARY_INDIPROFILES","AKUZ.CN_CDA_DOCUMENT_DOCTOR_VISIT","AKUZ.CN_CDA_DSIPANDPMO_EPICRIS"
                , "AKUZ.CN_CDA_MEDMANIPULATION_PROTOCOL","AKUZ.CN_CDA_QUESTIONNAIRE_PROTOCOL","AKUZ.CN_CDA_DOCUMENT_PATHOANATOMIC_AUTOPSY"
                , "AKUZ.CN_CDA_DOCUMENT_SUR_PROTOCOL","AKUZ.CN_CDA_DOCUMENT_ONKO_VMP_TALON","AKUZ.CN_CDA_DOCUMENT_COMPLETED_MED_APP"
                , "AKUZ.CN_VIMIS_PRENATAL_RISKS_CALCULATION","AKUZ.CN_BIRTH_HISTORY_PROTOCOL"
                , "AKUZ.CN_VIMIS_CONSULTATION_PROTOCOL_CUSTOM","AKUZ.CN_CDA_DOCUMENT_DIRECTION_VRT"
                , "AKUZ.CN_CDA_DOCUMENT_VITRO_FERTILIZATION","AKUZ.CN_CDA_PROTOCOL_VRT"
                ,
"AKUZ.CN_CDA_MEDICAL_CERTIFICATE","AKUZ.CN_CDA_NO_CONTRAINDICATIONS_SPORT","AKUZ.CN_CDA_SANATORIUM_TREATMENT_CERTIFICATE"
,"AKUZ.CN_CDA_WEAPON","AKUZ.CN_CDA_ABSENCE_CONTACTS_INFECTIOUS","AKUZ.CN_CDA_CHEMICAL_TOXICOLOGICAL_STUDIES_RESULTS"
,"AKUZ.CN_CDA_CHILD_HEALTH_STATE","AKUZ.CN_CDA_DISPENSARY_STATUS","AKUZ.CN_CDA_MINOR_PHYSICAL_EDUCATION"
,"AKUZ.CN_CDA_PASSING_NARCOLOGICAL_DISPENSARY","AKUZ.CN_CDA_POOL","AKUZ.CN_CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL"
,"AKUZ.CN_CDA_COUPON_NUMBER_2","AKUZ.CN_CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL","AKUZ.CN_CDA_NEUROPSYCHIATRIC_DISPENSARY_EXAMINATION_CERTIFICATE"
,"AKUZ.CN_CDA_POISONING_NOTIFICATION","AKUZ.CN_CDA_ROUTE_TO_CONSULTATION","AKUZ.CN_CDA_ROUTE_TO_TREATMENT_PLACE"
,"AKUZ.CN_CDA_TRAVELLING_ABROAD_MED_CERT","AKUZ.CN_CDA_VACCINATIONS_CERTIFICATE","AKUZ.CN_CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3"
,"AKUZ.CN_CDA_CONSULTATION_PROTOCOL_V4","AKUZ.CN_CDA_CONTRAINDICATIONS_TO_GUN"		
,"AKUZ.CN_CDA_DOCUMENT_PREGNANCY_RECORD", "AKUZ.CN_CDA_STUDENT_TEMPORARY_DISABILITY", "AKUZ.CN_CDA_WORK_EXEMPTION_FORDONOR"
,"AKUZ.CN_CDA_MEDICAL_SERVICES_PAYMENT", "AKUZ.CN_CDA_AMBULATORY_SUMMARY_DOCUMENT_V4", "AKUZ.CN_CDA_DOCUMENT_HEIGHTWORKCONCLUSION"
,  "AKUZ.CN_CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE","AKUZ.CN_CDA_DOCUMENT_PRELIMINARYMEDEXAM","AKUZ.CN_CDA_DOCUMENT_PROTOCOLEXTRACT"
, "AKUZ.CN_CDA_DOCUMENT_MEDEXAMINFO","AKUZ.CN_CDA_DOCUMENT_VMPSMP_DIRECTION","AKUZ.CN_CDA_DOCUMENT_COUPON_SPACARD"
, "AKUZ.CN_CDA_DOCUMENT_PROVISION_VOUCHER_VMP", "AKUZ.CN_CDA_DOCUMENT_CHEMICAL_POISONING"
, "AKUZ.CN_CDA_DOC_ADOPT_MED_EXAMINATION","AKUZ.CN_CDA_DOC_CHILD_SANATORY_CARD","AKUZ.CN_CDA_DOC_MEDCONTR_ABSENCE_STATE_SECRET"
, "AKUZ.CN_CDA_DOCUMENT_MEDRECORD_EXTRACT", "AKUZ.CN_CDA_DOCUMENT_SANATORY_CARD", "AKUZ.CN_CDA_DOCUMENT_STAGE_EPICRISIS"
, "AKUZ.CN_CDA_DOC_PREOP_EPICRIS", "AKUZ.CN_CDA_DOCUMENT_RETURN_REF_EXAM", "AKUZ.CN_CDA_DOCUMENT_NEONATAL_SCREENING"
, "AKUZ.CN_CDA_DOCUMENT_PROTOCOLEXTRACT_REV2","AKUZ.CN_CDA_CONCLUSION_VETERAN_PROSTHESES","AKUZ.CN_CDA_DRIVER_LICENSE_MED_CERTIFICATE"
, "AKUZ.CN_CDA_MEDICAL_INDICATIONS_CHILD", "AKUZ.CN_CDA_MEDICAL_REPORT_RESULTS","AKUZ.CN_CDA_NEED_ELDERLY_CARE"
, "AKUZ.CN_CDA_POSTVACCINATION_COMPLICATIONS_DOCUMENT", "AKUZ.CN_CDA_BLOOD_DONATION_DOCUMENT", "AKUZ.CN_CDA_EXAMINATION_ATTENDING_DOCTOR"
, "AKUZ.CN_CDA_CONCLUSION_PRESENCE_DISEASE", "AKUZ.CN_CDA_KID_SANATORY_CARD","AKUZ.CN_CDA_MEDICAL_MANIPULATION_PROTOCOL"
, "AKUZ.CN_CDA_ONC_CONS_PROTOCOL", "AKUZ.CN_CDA_SURG_INTERVENTION_PROTOCOL", "AKUZ.CN_CDA_DROPOUT_PERSON_STATIC_CARD"
, "AKUZ.CN_CDA_REPORT_FOR_ELMK","AKUZ.CN_CDA_ADDITIONALEXAM","AKUZ.CN_CDA_MEDCERTIFICATE"
, "AKUZ.CN_CDA_ELECTRMEDDOC","AKUZ.CN_CDA_ROUTTODIAG","AKUZ.CN_CDA_DOCINSPECT"
, "AKUZ.CN_CDA_AUTOPSY","AKUZ.CN_CDA_NOT_IDENTIFIED","AKUZ.CN_CDA_TICKET"
                };
            }
            return _cardNoteEntities;
        }
            
        }
        /// <summary>
        /// Static, so it is shared by every CARD_NOTE instance and every subclass. It is null until
        /// CardNoteEntities is first read.
        /// </summary>
        private static List<string> _cardNoteEntities=null;
        #endregion CardNoteEntities
    #endregion Пользовательские функции
    }
}
