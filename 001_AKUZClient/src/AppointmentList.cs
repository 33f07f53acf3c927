/*
 * Builds the printable HTML of a patient's appointment sheet from one ambulance event, plus a
 * separate HTML table of procedure interventions. The constructor first moves the end date forward
 * so the span fills whole 19-day pages. It then loads the event's data in one fetch and turns the
 * non-procedure hospital destinations into a matrix: for each row and each day it holds either
 * null or the execution marks keyed by declared time. Depending on printEmpty and on whether a
 * destination list exists, the matrix goes either to SetHTMLText or to SetHTMLEmpty. SetHTMLText
 * emits one page per 19 days through SetTableHTML, SetRowHTML and SetCellHTML, while SetHTMLEmpty
 * emits a bare grid. Both paths share GetDestinationsTableHead for the patient header and
 * GetPatientRegimensInfo for the diet table and regimen rows. CreateMedicalInterventionHTML runs
 * its own query and is called last on every path.
 */
using System;
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using System.Text;

namespace AKUZ.Client
{
    /// <summary>
    /// Класс для построения HTML для печати листа назначений
    /// </summary>
    internal class AppointmentList
    {
        /// <summary>
        /// Экстренный случай
        /// </summary>
        public AMBULANCE_EVENT EmergencyEvent;

        /// <summary>
        /// Дата окончания назначений
        /// </summary>
        public DateTime listDateEnd;

        /// <summary>
        /// Дата начала назначений
        /// </summary>
        public DateTime listDateStart;

        /// <summary>
        /// Строится ли печатная форма с информацией
        /// </summary>
        public bool printWithInfo;

        /// <summary>
        /// Строится ли пустая печатная форма
        /// </summary>
        public bool printEmpty;

        /// <summary>
        /// HTML для печати
        /// </summary>
        public string HTML;

        /// <summary>
        /// HTML для печати медицинских вмешательств
        /// </summary>
        public string InterventionsHTML;

        /// <summary>
        /// Листы назначений
        /// </summary>
        private List<DestinationAppointmentList> destinationAppointmentList;

        /// <summary>
        /// Сравнение по дате окончания
        /// </summary>
        /// <param name="dal1"></param>
        /// <param name="dal2"></param>
        /// <returns></returns>
        public static int CompareByDateEnd(DestinationAppointmentList dal1, DestinationAppointmentList dal2)
        {
            // Orders two entries by ascending dateEnd through DateTime.CompareTo, which returns a
            // negative, zero or positive value. Entries with equal end dates compare as zero, and
            // because List.Sort is not stable, such entries may end up in either order.
            return dal1.dateEnd.CompareTo(dal2.dateEnd);
        }

        /// <summary>
        /// Подставляет необходимые атрибуты для инициализации
        /// </summary>
        private void FetchEventAttributes()
        {
            // Replaces whatever fetch list the event carried with a new PathsCollection, so the
            // Fetch call at the end works from only the paths added below. Each Path is an
            // independent route starting at the event, so shared prefixes are repeated in full.
            // StepAs names the entity type that the following steps apply to within a mixed
            // collection such as the ambulance records. The constructor calls this method before
            // it reads HospitalDestinationList, MedicalcardRegistration or the allergy data, so
            // those reads see what this single Fetch loaded.
            this.EmergencyEvent.FetchAttributes = new PathsCollection();
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.siaAllergiInfo));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.siaCloseDate));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.siaEventDate));
            // Allergy records reached through the patient's ambulance card.
            // GetDestinationsTableHead prints their AllergicType and the NameEHR values of
            // EhrRusRs675 and EhrRusKpp726 from these paths.
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAllergicAnamnesiss, ALLERGIC_ANAMNESIS.sichAllergicType));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAllergicAnamnesiss, ALLERGIC_ANAMNESIS.sipEhrRusRs675, EHR.Entities.EHR_RUS_RS675.siaNameEHR));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAllergicAnamnesiss, ALLERGIC_ANAMNESIS.sipEhrRusKpp726, EHR.Entities.EHR_RUS_KPP726.siaNameEHR));
            #region
            // Posts of the ambulance records, including posts of records linked to them through
            // relationships.
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.sipPost));
            #endregion
            #region
            // Diagnostic referrals among the ambulance records. These paths cover the referral's
            // own fields, the booking entry with its resource and time, the ordered research with
            // its code, names and type, the routing division, sample payment types and the
            // exchange point's division.
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaMkb));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.sichRecType));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.sichAidType));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaDiagnosis));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.sichPriority));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaRouteDate));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.siaRecordTime));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.siaRecordTime));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), BaseObject.SSDisplayName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.sipPerformerLpu));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_BASE.siaEntryDate));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_AMBULANCE.siaTimeOrTurn));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_BASE.sipResource, BaseObject.SSDisplayName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaTicketDateTime));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.siaTemplateContext));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaRefferalComment));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaCode));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaShortName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaShortName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipResearchType));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaFullName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPaymentType));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.sipDivision));
            // This path passes through a second StepAs, so the X-ray additional parameters are
            // reached only for info objects of that type.
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.X_RAY_ADD_INFO"), X_RAY_ADD_INFO.sicXRayAddParamss));
            #region
            // Cancellations linked to a diagnostic referral through its relationships: cancel
            // date, reason, the waives-reason choice and the cancelling post's display name.
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_DIAGNOSTICS"), CANCEL_DIAGNOSTICS.siaDateCancel));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_DIAGNOSTICS"), CANCEL_DIAGNOSTICS.siaCancelReason));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_DIAGNOSTICS"), CANCEL_DIAGNOSTICS.sichWaivesReason));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_DIAGNOSTICS"), MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            #endregion
            #region
            // Results linked to a diagnostic referral. These paths cover the decision, posting
            // date, description and research names, and, in the nested groups below, attached
            // files, parameter values and analysis children.
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaDecision));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AMBULANCE_CARD_RECORD.siaPostingDate));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaResultDescription));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaShortName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, BaseObject.SSDisplayName));
            #region
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaContent));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaFolder));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaFileDescription));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaCreateDateTime));
            #endregion
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaParamValue));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaName));
            #region
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaMeasurement));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaResultString));
            #endregion
            #endregion
            #region
            // Route cancellations linked to a diagnostic referral, with the same four fields that
            // are fetched for diagnostic cancellations above.
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_ROUTE"), CANCEL_ROUTE.siaDateCancel));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_ROUTE"), CANCEL_ROUTE.siaCancelReason));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_ROUTE"), CANCEL_ROUTE.sichWaivesReason));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_ROUTE"), MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            #endregion
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, BaseObject.SSDisplayName));
            #endregion
            #region
            // The same pattern for referrals to a doctor's inspection: route and request type,
            // speciality, ticket and booking time, routing division, and any linked route
            // cancellations.
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_RECORD.sichRecType));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_RECORD.sichAidType));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), PRESCRIPTION_RECORD.siaRouteDate)); 
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.sichRouteType));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), BaseObject.SSDisplayName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), PRESCRIPTION_RECORD.siaTicketDateTime));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_AMBULANCE.siaTimeOrTurn));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.sichRequestSource));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), PRESCRIPTION_RECORD.siaRefferalComment));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, BaseObject.SSDisplayName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaFullName));
            #region
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_ROUTE"), CANCEL_ROUTE.siaDateCancel));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_ROUTE"), CANCEL_ROUTE.siaCancelReason));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_ROUTE"), CANCEL_ROUTE.sichWaivesReason));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_ROUTE"), MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            #endregion
            #endregion
            #region
            // Diagnostic results that sit directly among the ambulance records, not reached
            // through a referral. Compared with the linked results, these also include the execute
            // time, the post, and the parts of each research parameter.
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaDecision));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AMBULANCE_CARD_RECORD.siaPostingDate));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaExecuteTime));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaResultDescription));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaShortName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, BaseObject.SSDisplayName));
            #region
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaParamValue));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaParts));
            #endregion
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaMeasurement));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaResultString));
            #region
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaContent));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaFolder));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaFileDescription));
            this.EmergencyEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaCreateDateTime));
            #endregion
            #endregion
            #region
            // Hospital destinations read by the constructor and SetRowHTML. These paths cover the
            // signa, record date, cancel time and cancelling post, the procedure duration, and the
            // dictionary name printed in the reason column. For each execute element they also
            // cover the declared time and status, with its code, posting date, notes and executor.
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sipEventBase, EVENT_BASE.sipAmbulanceCard));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.siaSigna));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, AMBULANCE_CARD_RECORD.siaPostingDate));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, MEDICAL_RECORD.siaRecordDate));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.siaCancelDateTime));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sipCancelPost));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.siaProcedureDuration));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sipEhrRusA4HN5A96VT, EHR.Entities.EHR_RUS_A4HN5A96VT.siaNameEHR));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.siaElementText));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.sichStatus));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.siaPostingDate));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.siaAdditionalInfo));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.sipPost, BaseObject.SSDisplayName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.sipPost, POST.sipWorker, WORKER.siaFIO));
            // Paths from each execute element back to its destination: cancel details, the
            // prescribing post, the examination's division and exit date, and the lek components
            // with their procedure names.
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.siaSigna));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.siaCancelDateTime));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sipCancelPost, POST.sipWorker, WORKER.siaFIO));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sipEhrRusA4HN5A96VT));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, MEDICAL_RECORD.siaRecordDate));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sipMedicalExamination, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipDivision, DIVISION.siaName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sipMedicalExamination, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipLastMovementsDivisionCard, MEDICAL_EPISODE.siaDateOut));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipProcedure, MEDICAL_SERVICE.siaName));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipProcedure, MEDICAL_SERVICE.sichResearchKind));
            #endregion
            #region
            // Medical card registration data used by GetPatientRegimensInfo and
            // GetDestinationsTableHead: movement date, last division card, and, for each patient
            // regimen, its start date, regimen dictionary name and diet table number.
            this.EmergencyEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipLastMovementsDivisionCard));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicPatientRegimens, PATIENT_REGIMEN.siaDateIn));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicPatientRegimens, PATIENT_REGIMEN.sipEhrRus99JSKIULHD, EHR.Entities.EHR_RUS_99JSKIULHD.siaNameEHR));
            this.EmergencyEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicPatientRegimens, PATIENT_REGIMEN.sipTableOfFeed, TABLE_OF_FEED.siaNumber));
            #endregion
            // Loads all the paths above in one call. Everything the constructor and the HTML
            // builders read from EmergencyEvent afterwards relies on this call having run first.
            this.EmergencyEvent.Fetch();
        }

        /// <summary>
        /// Used only by GetDestinationsTableHead, to get the birth month name in Russian.
        /// ToShortDateString and ToShortTimeString elsewhere in this class follow the thread's
        /// current culture, not this one.
        /// </summary>
        public System.Globalization.CultureInfo russianCulture = new System.Globalization.CultureInfo("ru-RU");

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="listStart">Дата начала листа назначений</param>
        /// <param name="listDateEnd">Дата окончания листа назначений</param>
        /// <param name="EmergencyEvent">Экстренный случай</param>
        /// <param name="printWithInfo">Строится ли печатная форма с информацией</param>
        /// <param name="printEmpty">Строится ли печатная форма определённого вида</param>
        public AppointmentList(DateTime listStart, DateTime listDateEnd, AMBULANCE_EVENT EmergencyEvent, bool printWithInfo, bool printEmpty)
        {
            // Stores the arguments, then moves listDateEnd forward so that the day difference
            // (Days, which drops the time of day) becomes 18 more than a multiple of 19, giving
            // whole pages of 19 dates. Start 01.03 and end 05.03 differ by 4 days, so 18 - 4 = 14
            // days are added and the end becomes 19.03. A difference of 19 gets 18 more, giving 37
            // days and two pages. A difference of 18 is left unchanged. Both HTML builders receive
            // this adjusted end.
            this.EmergencyEvent = EmergencyEvent;
            this.listDateEnd = listDateEnd;
            this.listDateStart = listStart;
            this.printWithInfo = printWithInfo;
            this.printEmpty = printEmpty;
            // Для правильного построения таблицы
            this.listDateEnd = this.listDateEnd.AddDays(18 - ((this.listDateEnd - listDateStart).Days % 19));
            // Подставляем необходимые атрибуты для экстренного случая
            FetchEventAttributes();
            // Without a destination list no matrix is built: destinationAppointmentList stays
            // null, and the sheet is the empty form whatever printEmpty says.
            if (this.EmergencyEvent.HospitalDestinationList != null)
            {
                destinationAppointmentList = new List<DestinationAppointmentList>();
                // Для каждого назначения
                foreach (HOSPITAL_DESTINATION hospitalDestination in EmergencyEvent.HospitalDestinationList.HospitalDestinations)
                {
                    // A destination counts as a procedure when any of its lek components has a
                    // Procedure. Such destinations are left out of the matrix and appear only in
                    // the interventions table, whose query selects exactly that condition.
                    bool isProcedure = false;
                    foreach (BaseObject baseObject in hospitalDestination.HospitalDestinationLekComponents)
                    {
                        if (((HOSPITAL_DESTINATION_LEK_COMPONENT)baseObject).Procedure != null)
                        {
                            isProcedure = true;
                            break;
                        }
                    }
                    // The loop below reads the wrapper's signa, IsProcedure and
                    // destinationInfo.ListDestination. The sort that follows orders the wrappers
                    // by the end date they compute.
                    destinationAppointmentList.Add(new DestinationAppointmentList(hospitalDestination, isProcedure));
                }
                // Сортируем по дате окончания
                destinationAppointmentList.Sort(DestinationAppointmentList.CompareByDateEnd);
                // Вычисляем матрицу заполнения
                Dictionary<KeyValuePair<string, HOSPITAL_DESTINATION>, SortedDictionary<DateTime, SortedDictionary<DateTime, int>>> table =
                    new Dictionary<KeyValuePair<string, HOSPITAL_DESTINATION>, SortedDictionary<DateTime, SortedDictionary<DateTime, int>>>();
                // Each non-procedure destination gets one matrix row. For every day of the
                // adjusted range, the row holds either null, meaning nothing was scheduled that
                // day, or a sorted map from each declared time to a status code. A missing status
                // record is stored as code 2. SetCellHTML uses the code as an index, so 0, 1 and 2
                // select the executed, cancelled and declared icons.
                foreach (DestinationAppointmentList dal in destinationAppointmentList)
                {
                    // Если это не процедура
                    if (!dal.IsProcedure)
                    {
                        // The row key pairs the signa text with the destination object. When a
                        // note exists, it is appended to the text in italics on a new line.
                        // Because the destination is part of the key, two destinations with
                        // identical text stay in separate rows. SetRowHTML later splits the
                        // prescriber and the date out of this text with regular expressions.
                        string key = dal.signa;
                        if (!dal.hospitalDestination.Note.IsNull)
                        {
                            key += "\r\n<i>" + dal.hospitalDestination.Note.Value + "</i>";
                        }

                        // Если назначение ещё не встречалось
                        if (!table.ContainsKey(new KeyValuePair<string, HOSPITAL_DESTINATION>(key, dal.hospitalDestination)))
                        {
                            // Each lookup rebuilds the KeyValuePair and finds the entry through
                            // the struct's value equality, which compares the text by content and
                            // the destination through its own Equals.
                            table.Add(new KeyValuePair<string, HOSPITAL_DESTINATION>(key, dal.hospitalDestination), new SortedDictionary<DateTime, SortedDictionary<DateTime, int>>());
                            // Для каждого дня
                            for (DateTime dt = listDateStart; dt.CompareTo(this.listDateEnd.Date) <= 0; dt = dt.AddDays(1))
                            {
                                // Заполнение данными
                                table[new KeyValuePair<string, HOSPITAL_DESTINATION>(key, dal.hospitalDestination)].Add(dt.Date, new SortedDictionary<DateTime, int>());
                                // The day loop starts at listDateStart, including any time of day,
                                // and stops once it passes the end date at midnight. The last day
                                // is therefore reached only when the start has no time part. On
                                // days with scheduled elements, each element's declared time
                                // becomes an inner key. If two elements on one day are declared at
                                // the same moment, SortedDictionary.Add throws ArgumentException.
                                if (dal.destinationInfo.ListDestination.ContainsKey(dt.Date))
                                {
                                    foreach (DESTINATION_EXECUTE_ELEMENT dee in dal.destinationInfo.ListDestination[dt.Date])
                                    {
                                        if (dee.DestExecuteElementStatus != null)
                                        {
                                            // A status record supplies its own code. SetCellHTML
                                            // later uses that code directly as an array index.
                                            table[new KeyValuePair<string, HOSPITAL_DESTINATION>(key, dal.hospitalDestination)][dt.Date].Add(dee.DeclareDateTime.Value, dee.DestExecuteElementStatus.Status.Value);
                                        }
                                        else
                                        {
                                            // No status record yet, so the element gets code 2,
                                            // which SetCellHTML shows with the declared icon.
                                            table[new KeyValuePair<string, HOSPITAL_DESTINATION>(key, dal.hospitalDestination)][dt.Date].Add(dee.DeclareDateTime.Value, 2);
                                        }
                                    }
                                }
                                else
                                {
                                    // A day with nothing scheduled is marked with null rather than
                                    // an empty map, replacing the map added just before.
                                    // SetRowHTML prints a dash for a null day and does not count
                                    // it toward keeping the row. A day whose scheduled list exists
                                    // but is empty keeps its empty map and does count.
                                    table[new KeyValuePair<string, HOSPITAL_DESTINATION>(key, dal.hospitalDestination)][dt.Date] = null;
                                }
                            }
                        }
                    }
                }
                // When printEmpty is set, the blank form is produced even though destinations were
                // found and the matrix has already been built.
                if (printEmpty)
                {
                    HTML = SetHTMLEmpty(listDateStart, this.listDateEnd);
                }
                else
                {
                    // If every destination was a procedure, the matrix has no rows and SetHTMLText
                    // itself falls back to the empty form.
                    HTML = SetHTMLText(table, listDateStart, this.listDateEnd);
                }
            }
            else
            {
                HTML = SetHTMLEmpty(listDateStart, this.listDateEnd);
            }
            // Built on every path, including the empty-sheet paths, from a separate query rather
            // than from the data fetched into the event.
            InterventionsHTML = CreateMedicalInterventionHTML();
        }


        /// <summary>
        /// Builds a four-column table of procedures for this event. A query returns the execute
        /// elements of this event's destinations that have a procedure component. The elements are
        /// grouped by procedure component, and each group becomes one row that lists when its
        /// executions were done. Only elements whose status code is 0 add a time, but every element
        /// still creates its procedure's row. When the query returns nothing, the result is just
        /// the header inside an otherwise empty table.
        /// </summary>
        public string CreateMedicalInterventionHTML()
        {

            StringBuilder result = new StringBuilder();
            // Таблица
            result.Append("<table style=\"width:100%; border-collapse:collapse;border:solid;border-width:1px; page-break-after:auto;\">");
            // Заголовок
            result.Append("<thead>");
            // The header widths of 340, 100, 200 and 400 px are repeated on the body cells written
            // further down, so the printed columns line up.
            result.Append("<tr style=\"border-collapse:collapse; border:solid; border-width:1px;\">");
            result.Append("<td style=\" width:340px; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">Медицинское вмешательство</td>");
            result.Append("<td style=\" width:100px; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">Дата назначения</td>");
            result.Append("<td style=\" width:200px; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">Подпись лечащего врача (врача-специалиста), сделавшего назначение</td>");
            result.Append("<td style=\" width:400px; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">Дата и время исполнения назначения, Фамилия, имя, отчество (при наличии) и подпись медицинского работника, ответственного за исполнение назначения</td>");
            result.Append("</tr>");
            result.Append("</thead>");
            // Queries execute elements directly instead of walking the fetched event, so the table
            // reflects what the query returns at the moment it runs.
            Query q = new Query("AKUZ.DESTINATION_EXECUTE_ELEMENT");

            Criteria criterions = new Criteria();
            // An Or-group on the element's status link: one criterion compares the link itself and
            // the other requires the link's Status choice to equal 0. The group as a whole is then
            // combined with the event condition and the procedure condition below.
            Criteria criterionStatus = new Criteria(ConditionType.Or);
            criterionStatus.Add(new Criterion(new Path(DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus), new BaseObjectOperand("AKUZ.DEST_EXECUTE_ELEMENT_STATUS")));
            criterionStatus.Add(new Criterion(new Path(DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.sichStatus), new ChoiceOperand(0, "AKUZ.DEST_EXECUTE_ELEMENT_STATUS", "Status")));
            criterions.Add(criterionStatus);
            // Restricts the query to this event by matching the event ID reached through the
            // element's destination against EmergencyEvent.EventID.
            criterions.Add(new Criterion(new Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, new StepAs("AKUZ.HOSPITAL_DESTINATION"), AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventID), new ConstOperand(EmergencyEvent.EventID.Value)));
            // Keeps only elements whose destination has at least one lek component with a non-null
            // Procedure. The grouping loop relies on this when it looks for such a component.
            CriterionChildExists criterionChild = new CriterionChildExists();
            criterionChild.Path = new Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, new StepAs("AKUZ.HOSPITAL_DESTINATION"), HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents);
            criterionChild.EntityName = "AKUZ.HOSPITAL_DESTINATION_LEK_COMPONENT";
            criterionChild.Condition = new Criterion(new Path(HOSPITAL_DESTINATION_LEK_COMPONENT.sipProcedure), new Null(), CriterionOperator.IsNot);
            criterions.Add(criterionChild);
            // The return attributes cover everything the loop reads: the procedure name, the
            // destination's record date and the prescriber's FIO, the status code, posting date
            // and executor's FIO, and the planned and show-real declare times.
            q.ReturnAttributes = new PathsCollection();
            q.ReturnAttributes.Add(new Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipProcedure, MEDICAL_SERVICE.siaName));
            q.ReturnAttributes.Add(new Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, MEDICAL_RECORD.siaRecordDate));
            q.ReturnAttributes.Add(new Path(DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
            q.ReturnAttributes.Add(new Path(DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.sichStatus));
            q.ReturnAttributes.Add(new Path(DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.siaPostingDate));
            q.ReturnAttributes.Add(new Path(DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.sipPost, POST.sipWorker, WORKER.siaFIO));
            q.ReturnAttributes.Add(new Path(DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime));
            q.ReturnAttributes.Add(new Path(DESTINATION_EXECUTE_ELEMENT.siaShowRealDeclareDateTime));
            q.Condition = criterions;
            QueryResult qr = q.Run();
            if (qr.Count > 0)
            {
                // Sorted by the DeclareTime attribute before grouping, so within each procedure
                // the execution entries are appended in that order.
                LexemList sortList = new LexemList();
                sortList.Add(new Path(DESTINATION_EXECUTE_ELEMENT.siaDeclareTime));
                qr.Sort(sortList);
                result.Append("<tbody>");

                // Keyed by the primary key string of the procedure component, so several execute
                // elements of the same destination share one row. The first element seen for a key
                // fills in the procedure name, the destination's record date as dd.MM.yyyy and the
                // prescriber's FIO.
                Dictionary<string, ProcedureInfo> procedures = new Dictionary<string, ProcedureInfo>();

                foreach (AKUZ.Entities.DESTINATION_EXECUTE_ELEMENT destinationExecuteElement in qr)
                {
                    // The procedure name and the grouping key both come from the first component
                    // that has a procedure. The query guarantees that some component has one.
                    AKUZ.Entities.HOSPITAL_DESTINATION_LEK_COMPONENT hdlc = null;
                    foreach (BaseObject baseObject in destinationExecuteElement.HospitalDestination.HospitalDestinationLekComponents)
                    {
                        if (((HOSPITAL_DESTINATION_LEK_COMPONENT)baseObject).Procedure != null)
                        {
                            hdlc = (HOSPITAL_DESTINATION_LEK_COMPONENT)baseObject;
                            break;
                        }
                    }
                    // hdlc is the first component with a Procedure in enumeration order. If a
                    // destination has several such components, only the first one names and keys
                    // the row.
                    string id = hdlc.PrimaryKeyAsString;

                    ProcedureInfo pi;
                    if (!procedures.TryGetValue(id, out pi))
                    {
                        pi = new ProcedureInfo
                        {
                            Id = id,
                            Name = ((MEDICAL_SERVICE)hdlc.Procedure).Name.Value,
                            DestinationDate = destinationExecuteElement.HospitalDestination.RecordDate.Value.ToString("dd.MM.yyyy"),
                            WorkerFIO = destinationExecuteElement.HospitalDestination.Post.Worker.FIO.Value
                        };
                        procedures.Add(id, pi);
                    }

                    // Elements without a status record, or whose code is not 0, still created or
                    // reused the row above but add nothing to its execution column.
                    if (destinationExecuteElement.DestExecuteElementStatus != null)
                    {
                        if (destinationExecuteElement.DestExecuteElementStatus.Status.Value.Equals(0))
                        {
                            pi.StringBuilder.Append("<tr style=\"; text-align:center; border-collapse:collapse;\">");
                            // When ShowRealDeclareDateTime is set and true, the time shown is the
                            // status record's PostingDate. When it is empty or false, the planned
                            // DeclareDateTime is shown instead. Either way the entry is printed as
                            // dd.MM.yyyy HH:mm, followed by the executor's FIO from the status
                            // post.
                            if (!destinationExecuteElement.ShowRealDeclareDateTime.IsNull && destinationExecuteElement.ShowRealDeclareDateTime.Value)
                            {
                                pi.StringBuilder.Append(string.Format("<td style=\" text-align:center; border-collapse:collapse;\">{0:dd.MM.yyyy HH:mm} {1}</td>", destinationExecuteElement.DestExecuteElementStatus.PostingDate.Value, destinationExecuteElement.DestExecuteElementStatus.Post.Worker.FIO.Value));
                            }
                            else
                            {
                                pi.StringBuilder.Append(string.Format("<td style=\" text-align:center; border-collapse:collapse;\">{0:dd.MM.yyyy HH:mm} {1}</td>", destinationExecuteElement.DeclareDateTime.Value, destinationExecuteElement.DestExecuteElementStatus.Post.Worker.FIO.Value));
                            }

                            pi.StringBuilder.Append("</tr>");
                        }
                    }
                }

                // One row per procedure group. The fourth cell holds a nested table around the
                // collected execution entries, or a non-breaking space when the group collected
                // none, so every row keeps all four cells.
                foreach (ProcedureInfo pi in procedures.Values)
                {
                    result.Append("<tr style=\"border-collapse:collapse; border:solid; border-width:1px;\">");
                    result.Append("<td style=\" width:340px; text-align:left; border-collapse:collapse; border:solid; border-width:1px;\">" + pi.Name + "</td>");
                    result.Append("<td style=\" width:100px; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">" + pi.DestinationDate + "</td>");
                    result.Append("<td style=\" width:200px; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">" + pi.WorkerFIO + "</td>");
                    StringBuilder executeTable = null;
                    if (pi.StringBuilder.Length > 0)
                    {
                        executeTable = new StringBuilder();
                        executeTable.Append("<table style=\"width:100%; border-collapse:collapse; page-break-after:auto;\">");
                        executeTable.Append("<tr style=\"; text-align:center; border-collapse:collapse;\">");
                        executeTable.Append(pi.StringBuilder);
                        executeTable.Append("</tr>");
                        executeTable.Append("</table>");
                    }
                    if (executeTable != null)
                    {
                        result.Append(String.Format("<td style=\" width:400px; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">{0}</td>", executeTable));
                    }
                    else
                    {
                        result.Append("<td style=\" width:400px; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">&nbsp;</td>");
                    }
                    result.Append("</tr>");
                }

                // The tbody is written only when the query returned at least one element.
                result.Append("</tbody>");
            }
            // Конец таблицы
            result.Append("</table>");

            return result.ToString();
        }

        /// <summary>
        /// Получение заполненного листа
        /// </summary>
        /// <param name="table">Матрица заполнения</param>
        /// <param name="dateStart">Начальная дата</param>
        /// <param name="dateEnd">Конечная дата</param>
        /// <returns></returns>
        private string SetHTMLText(Dictionary<KeyValuePair<string, HOSPITAL_DESTINATION>, SortedDictionary<DateTime, SortedDictionary<DateTime, int>>> table, DateTime dateStart, DateTime dateEnd)
        {
            // На сколько листов         
            int daysNumber = (dateEnd - dateStart).Days;
            // daysNumber is the adjusted span, so for a sheet built by the constructor it is 18,
            // 37, 56 and so on.
            StringBuilder result = new StringBuilder();
            // The landscape print rule and the fixed body size of 1005 by 842 px apply to every
            // page. The word-wrap rule lets long prescription text break inside the narrow cells.
            result.AppendLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">");
            result.AppendLine("<html>");
            result.AppendLine("<head>");
            result.AppendLine("<style type=\"text/css\">");
            result.AppendLine("@media print{ @page { size: landscape} }");
            result.AppendLine("body {height:842px;width:1005px;}");
            result.Append("td {word-wrap:break-word;}");
            result.AppendLine("</style>");
            result.AppendLine("</head>");
            result.AppendLine("<body>");
            // HTML Правого верхнего угла
            StringBuilder headRight = GetDestinationsTableHead();
            // The header text is built once and repeated above every page. It is built even when
            // the matrix turns out to be empty; in that case the document prefix written so far is
            // discarded and the bare empty form is returned, with no html or body wrapper.
            if (table.Count == 0)
            {
                return SetHTMLEmpty(dateStart, dateEnd);
            }
            // The page count is the ceiling of daysNumber / 19. A span of 18 gives one page and a
            // span of 37 gives two. A span of 0 would give no pages.
            for (int i = 0; i < (daysNumber % 19 == 0 ? daysNumber / 19 : daysNumber / 19 + 1); i++)
            {
                // Page i covers dateStart + 19i through dateStart + 19i + 18, that is 19 dates.
                // Starting from 01.03, two pages cover 01.03 to 19.03 and 20.03 to 07.04.
                result.Append(SetTableHTML(table, dateStart.AddDays(19 * i), dateStart.AddDays(19 * (i + 1) - 1), headRight.ToString()));
            }
            result.AppendLine("</body>");
            result.AppendLine("</html>");
            return result.ToString();
        }

        /// <summary>
        /// Получение ячейки
        /// </summary>
        /// <param name="cell">Все назначения в одной ячейке таблицы</param>
        /// <returns></returns>
        private string SetCellHTML(SortedDictionary<DateTime, int> cell)
        {
            // All three icons are rendered and Base64-encoded on every call, that is once for each
            // filled day cell. Their order in the images array gives the status codes their
            // meaning: index 0 is executed, 1 is cancelled and 2 is declared. A code outside 0 to
            // 2 throws IndexOutOfRangeException.
            string declaredOpen = Convert.ToBase64String(ArmExtension.GetByteArrayFromSvg("Resources.OperationBlock.Назначено", 9, 9));
            string executedOpen = Convert.ToBase64String(ArmExtension.GetByteArrayFromSvg("Resources.OperationBlock.Выполнено", 9, 9));
            string cancelledOpen = Convert.ToBase64String(ArmExtension.GetByteArrayFromSvg("Resources.OperationBlock.Отменено", 9, 9));
            string[] images = { executedOpen, cancelledOpen, declaredOpen };
            // The cell comes from a SortedDictionary, so its keys are unique and ascending. The
            // TryGetValue guard therefore adds each entry exactly once, and result is filled in
            // time order.
            Dictionary<DateTime, string> result = new Dictionary<DateTime, string>(cell.Count);
            foreach (KeyValuePair<DateTime, int> cellContent in cell)
            {
                string s;
                if (!result.TryGetValue(cellContent.Key, out s))
                {
                    result[cellContent.Key] = images[cellContent.Value];
                }
            }
            StringBuilder res = new StringBuilder();
            res.Append("<table style=\"; margin: 0; padding: 0; width:100%; border-collapse:collapse; text-align:center;\">");

            // Each declared time becomes one line of a nested table: the time in the current
            // culture's short form, followed by its icon as an inline data URI.
            foreach (KeyValuePair<DateTime,string> kvp in result)
            {
                res.Append("<tr style=\"; text-align:center; border-collapse:collapse;\">");
                res.Append("<td style=\" font-size: 11px; text-align:center; border-collapse:collapse;\">" + kvp.Key.ToShortTimeString() + "</td>");
                res.Append("<td style=\" font-size: 11px; text-align:center; border-collapse:collapse;\"><img src=data:image/bmp;base64," + kvp.Value + "></td>");
                res.Append("</tr>");
            }

            res.Append("</table>");

            return res.ToString();
        }

        /// <summary>
        /// Построение таблицы
        /// </summary>
        /// <param name="table">Матрица заполнения</param>
        /// <param name="dateStart">Начальная дата</param>
        /// <param name="dateEnd">Конечная дата</param>
        /// <param name="HTMLhead">HTML Правого верхнего угла</param>
        /// <returns></returns>
        private string SetTableHTML(Dictionary<KeyValuePair<string, HOSPITAL_DESTINATION>, SortedDictionary<DateTime, SortedDictionary<DateTime, int>>> table,
            DateTime dateStart, DateTime dateEnd, string HTMLhead)
        {
            // Renders one page. The page contains the patient header and a table whose day columns
            // run from dateStart to dateEnd inclusive. The table has two fixed rows for the diet
            // table and the regimen, one row for each destination with marks on this page, and
            // blank rows for entries made by hand. For a full page, days is 18, which gives 19
            // date columns.
            StringBuilder result = new StringBuilder();
            int days = (dateEnd - dateStart).Days;
            int row = 0;
            result.Append(HTMLhead);
            // Таблица
            result.Append(String.Format("<table style=\"width:{0}px;border-collapse:collapse;border:solid;border-width:1px; page-break-after:always;\">", 50 * days + 340 + 250 + 100));
            // Заголовок
            result.Append("<thead>");
            // The table width is 50 px per day of difference plus 690 px for the fixed columns:
            // with days at 18 that is 900 + 690 = 1590 px. The execution header spans days + 2
            // columns, the 19 date columns plus the reason column, and is 50 * 18 + 150 = 1050 px
            // wide.
            result.Append("<tr style=\"border-collapse:collapse; border:solid; border-width:1px;\">");
            result.Append("<td rowspan=\"2\"style=\"width:340px; font-size:100%; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">Лекарственный препарат (наименование, лекарственная форма, дозировка, способ введения (применения), лечебное питание, режим</td>");
            result.Append("<td rowspan=\"2\"style=\"width:125px; font-size:100%; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">Дата назначения; подпись лечащего врача (врача-специалиста), сделавшего назначение</td>");
            result.Append("<td rowspan=\"2\"style=\"width:125px; font-size:100%; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">Дата отмены; подпись лечащего врача (врача-специалиста), отменившего назначение</td>");
            result.Append(String.Format("<td colspan=\"{0}\" style=\" width:{1}px; font-size:100%; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">Отметки об исполнении назначения лекарственного препарата, лечебного питания, режима, (дата и время исполнения, подпись медицинского работника, ответственного за исполнение) (время, дата, подпись)</td>", days + 2, (50 * days) + 150));
            result.Append("</tr>");

            // dates holds the same days as the column headers, each at midnight, so that
            // GetPatientRegimensInfo and the two fixed rows can look them up by exact date.
            List<DateTime> dates = new List<DateTime>(days + 1);
            for (int i = 0; i <= days; i++)
            {
                result.Append("<td style=\" width:50px; text-align:center; border-collapse:collapse; border:solid; border-width:1px; font-size:100%\">" + dateStart.AddDays(i).Date.ToString("dd.MM") + "</td>");
                dates.Add(dateStart.AddDays(i).Date);
            }
            // Regimens are resolved for each page separately, so the open end of the last regimen
            // is tied to this page's last date.
            var regimens = GetPatientRegimensInfo(days, dates);
            result.Append("<td style=\"text-align:center; font-size:100%; width:100px; border-collapse:collapse; border:solid; border-width:1px;\">Сведения о причине отмены, реакции на применение (при наличии)</td>");
            result.Append("</thead>");
            result.Append("<tbody>");
            result.Append("<tr style=\"100%; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">");
            result.Append("<td style=\" width:340px; font-size:100%; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">Стол питания</td>");
            result.Append("<td style=\" width:125px; font-size:100%; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">&nbsp;</td>");
            result.Append("<td style=\" width:125px; font-size:100%; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">&nbsp;</td>");
            // Diet row: a day with a regimen that has a TableOfFeed shows that table's number.
            // Days whose regimen has none, and days before the first regimen starts, get a blank
            // cell.
            foreach (DateTime dt in dates)
            {
                PATIENT_REGIMEN pr;
                if (regimens.TryGetValue(dt, out pr))
                {
                    if (pr.TableOfFeed != null)
                    {
                        result.Append("<td style=\" width:50px; text-align:center; border-collapse:collapse; border:solid; border-width:1px; font-size:12px;\">" + pr.TableOfFeed.Number.Value + "</td>"); 
                    }
                    else
                    {
                        result.Append("<td style=\" width:50px; text-align:center; border-collapse:collapse; border:solid; border-width:1px; font-size:12px;\">&nbsp;</td>");
                    }
                }
                else
                {
                    result.Append("<td style=\" width:50px; text-align:center; border-collapse:collapse; border:solid; border-width:1px; font-size:12px;\">&nbsp;</td>");
                }
            }
            result.Append("<td style=\" width:125px; font-size:100%; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">&nbsp;</td>");
            result.Append("</tr>");
            result.Append("<tr style=\" text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">");
            result.Append("<td style=\" width:340px; text-align:center; border-collapse:collapse; border:solid; border-width:1px; font-size:100%;\">Режим</td>");
            result.Append("<td style=\" width:125px; text-align:center; border-collapse:collapse; border:solid; border-width:1px; font-size:100%;\">&nbsp;</td>");
            result.Append("<td style=\" width:100px; text-align:center; border-collapse:collapse; border:solid; border-width:1px; font-size:100%;\">&nbsp;</td>");
            // Regimen row: each day shows the abbreviation that GetRegimenName gives for the
            // regimen's dictionary name. Its NameEHR is read directly, so every regimen covering a
            // sheet day needs EhrRus99JSKIULHD set.
            foreach (DateTime dt in dates)
            {
                PATIENT_REGIMEN pr;
                if (regimens.TryGetValue(dt, out pr))
                {
                    result.Append("<td style=\" width:50px; text-align:center; border-collapse:collapse; border:solid; border-width:1px; font-size:12px;\">" + GetRegimenName(pr.EhrRus99JSKIULHD.NameEHR.Value) + "</td>");
                }
                else
                {
                    result.Append("<td style=\" width:50px; text-align:center; border-collapse:collapse; border:solid; border-width:1px; font-size:12px;\">&nbsp;</td>");
                }
            }
            result.Append("<td style=\" width:100px; font-size:100%; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">&nbsp;</td>");
            result.Append("</tr>");
            result.Append("<tr style=\" text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">");
            // Matrix rows are written in the dictionary's key enumeration order. SetRowHTML
            // returns an empty string for a destination with no marks on this page, and such rows
            // are neither written nor counted.
            foreach (KeyValuePair<string, HOSPITAL_DESTINATION> keyValue in table.Keys)
            {
                string s = SetRowHTML(keyValue.Value, table, keyValue.Key, dateStart, dateEnd);
                if (s.Length != 0)
                {
                    result.Append(s);
                    // Key text longer than 240 characters counts as two rows in the padding
                    // calculation below.
                    if (keyValue.Key.Length > 240)
                    {
                        row += 2;
                    }
                    else
                    {
                        row++;
                    }
                }
            }
            // Adds 10 - (row % 11) blank rows: 3 counted rows give 7 blanks, 10 give none, 11 give
            // 10, and 0 give 10. Each blank row has the three fixed cells, days + 1 date cells and
            // the reason cell, matching the header.
            for (int i = 0; i < 10 - (row % 11); i++)
            {
                result.Append("<tr style=\" text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">");
                result.Append("<td style=\" width:340px; text-align:center; border-collapse:collapse; font-size=100%; border:solid; border-width:1px;font-size:70%;\">&nbsp</td>");
                result.Append("<td style=\" width:125px; text-align:center; border-collapse:collapse; font-size=100%; border:solid; border-width:1px;font-size:70%;\">&nbsp</td>");
                result.Append("<td style=\" width:125px; text-align:center; border-collapse:collapse; font-size=100%; border:solid; border-width:1px;font-size:70%;\">&nbsp</td>");
                for (int j = 0; j <= days; j++)
                {
                    result.Append("<td style=\" width:50px; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">&nbsp</td>");
                }
                result.Append("<td style=\" width:100px; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">&nbsp</td>");
                result.Append("</tr>");
            }           

            result.Append("</tbody>");
            result.Append("</table>");
            // The signature line for the person who checks that appointments were carried out
            // closes every page.
            result.Append("<div style=\" width:590px; text-align:center; border-collapse:collapse; font-size=100%; border:none;\">Подпись медицинского работника, ответственного за контроль исполнения назначений</div>");
            return result.ToString();
        }

        /// <summary>
        /// Maps a regimen's dictionary name to the short mark printed in a 50 px day cell. The
        /// match is exact and case-sensitive, so any other spelling, including ё where е is written
        /// here, yields "-".
        /// </summary>
        private string GetRegimenName(string name)
        {
            switch (name)
            {
                case "Строгий постельный": return "С.П.";
                case "Постельный облегченный": return "П.О.";
                case "Полупостельный (палатный)": return "П.П.";
                case "Свободный (общебольничный)": return "С.О.";
                case "Щадящий": return "Щ.";
                case "Щадяще-тренирующий": return "Щ.Т.";
                case "Тренирующий": return "Т.";
                default: return "-";
            }
        }

        /// <summary>
        /// Создание строки по назначению
        /// </summary>
        /// <param name="hd">Назначение</param>
        /// <param name="table">Матрица заполнения</param>
        /// <param name="signa">Ключ для таблицы: signa препарата и примечание</param>
        /// <param name="dateStart">Начальная дата</param>
        /// <param name="dateEnd">Конечная дата</param>
        /// <returns></returns>
        private string SetRowHTML(HOSPITAL_DESTINATION hd, Dictionary<KeyValuePair<string, HOSPITAL_DESTINATION>, SortedDictionary<DateTime, SortedDictionary<DateTime, int>>> table, string signa, DateTime dateStart, DateTime dateEnd)
        {
            // Builds the cells of one matrix row for the page from dateStart to dateEnd. The row
            // is returned only when at least one day shows a mark; otherwise it is dropped
            // entirely. When printWithInfo is false no day is ever filled, so every row is dropped
            // and the page keeps only the diet, regimen and blank rows.
            StringBuilder result = new StringBuilder();
            bool flag = true;
            #region Столбцы
            #region Сравнение по regular expression
            // The key text is split with regular expressions. The first column gets the text with
            // everything from "Назначил:" through the last date on that line removed. The text
            // between "Назначил:" and that date, trimmed, becomes the prescriber. The first date
            // anywhere in the key becomes the record date. So "Drug X Назначил: Post Y" followed
            // by a date gives "Drug X ", "Post Y" and that date. Without a date, both matches come
            // back empty and the text stays whole.
            string sigmaR = System.Text.RegularExpressions.Regex.Replace(signa, "Назначил:.*\\d{2}\\.\\d{2}\\.\\d{4}", "");
            string dateAndPostR = System.Text.RegularExpressions.Regex.Match(signa, "Назначил:(.*)\\d{2}\\.\\d{2}\\.\\d{4}").Groups[1].Value.Trim();
            string recordDateR = System.Text.RegularExpressions.Regex.Match(signa, "\\d{2}\\.\\d{2}\\.\\d{4}").Value;
            #endregion
            result.Append("<td style=\" width:340px; text-align:center; border-collapse:collapse; font-size:12px; border:solid; border-width:1px;\">" + sigmaR + "</td>");
            result.Append("<td style=\" width:125px; border-collapse:collapse; text-align:center; border:solid; font-size:12px; border-width:1px;\">" + recordDateR + "\r\n" + dateAndPostR + "</td>");
            // Cancel column: the short date of CancelDateTime, plus the cancelling worker's
            // DisplayName on a new line when a CancelPost is set. A destination without a cancel
            // time gets a blank cell even if a cancelling post is present.
            string cancelInfo = string.Empty;
            if (!hd.CancelDateTime.IsNull)
            {
                cancelInfo = hd.CancelDateTime.Value.ToShortDateString();
                if (hd.CancelPost != null)
                {
                    cancelInfo += "\r\n" + hd.CancelPost.Worker.DisplayName;

                } 
            }
            if (!string.IsNullOrEmpty(cancelInfo))
            {
                result.Append("<td style=\" width:125px; border-collapse:collapse; text-align:center; border:solid; font-size:12px; border-width:1px;\">" + cancelInfo + "</td>");
            }
            else
            {
                result.Append("<td style=\" width:125px; border-collapse:collapse; text-align:center; border:solid; font-size:12px; border-width:1px;\">&nbsp;</td>");
            }

            // Writes one cell per page day, (dateEnd - dateStart).Days + 1 cells in all. A dash is
            // printed when the day is not in the row's map, was stored as null, or printWithInfo
            // is false. Any other day gets the icon table from SetCellHTML and marks the row as
            // worth printing. The lookup uses dateStart plus i days without taking .Date, so it
            // matches the matrix only when the start has no time part.
            for (int i = 0; i < (dateEnd - dateStart).Days + 1; i++)
            {
                DateTime currentDate = dateStart.AddDays(i);
                result.Append("<td ");
                if (!table[new KeyValuePair<string, HOSPITAL_DESTINATION>(signa, hd)].ContainsKey(currentDate) || table[new KeyValuePair<string, HOSPITAL_DESTINATION>(signa, hd)][currentDate] == null || !printWithInfo)
                {
                    result.Append("style=\" width:50px; font-size:11px; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">" + "-" + "</td>");
                }
                else
                {
                    flag = false;
                    result.Append("style=\" width:50px; font-size:11px; border-collapse:collapse; text-align:center; border:solid; border-width:1px;\">" + SetCellHTML(table[new KeyValuePair<string, HOSPITAL_DESTINATION>(signa, hd)][currentDate]) + "</td>");
                }
            }
            #endregion
            // The reason column shows the NameEHR of EhrRusA4HN5A96VT when it is set, otherwise a
            // blank cell.
            if (hd.EhrRusA4HN5A96VT != null)
            {
                result.Append("<td style=\" width:100px; text-align:center; font-size:12px; border:solid; border-width:1px;\">" + hd.EhrRusA4HN5A96VT.NameEHR.Value + "</td>");
            }
            else
            {
                result.Append("<td style=\" width:100px; text-align:center; font-size:12px; border:solid; border-width:1px;\">&nbsp;</td>");
            }

            result.Append("</tr>");
            // flag is still true only when every day printed a dash, and then the whole row is
            // discarded.
            if (!flag)
            {
                return result.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Построение пустого листа
        /// </summary>
        /// <returns></returns>
        private string SetHTMLEmpty(DateTime dateStart, DateTime dateEnd)
        {            
            // Produces the patient header and a grid that holds only the diet and regimen rows, as
            // a bare fragment without html or body tags. Unlike SetHTMLText, it does not split the
            // span into pages. A 37-day span therefore gives 38 date columns in a single table
            // that is 50 * 37 + 690 = 2540 px wide.
            StringBuilder result = new StringBuilder();
            int days = (dateEnd - dateStart).Days;
            List<DateTime> dates = new List<DateTime>(days + 1);
            StringBuilder headRight = GetDestinationsTableHead();
            result.Append(headRight.ToString());
            // Таблица
            result.Append(String.Format("<table style=\"width:{0}px;border-collapse:collapse;border:solid;border-width:1px; page-break-after:auto;\">", 50 * days + 340 + 250 + 100));
                // Заголовок
            result.Append("<thead>");
            result.Append("<tr style=\"border-collapse:collapse; border:solid; border-width:1px;\">");
            result.Append("<td rowspan=\"2\"style=\" width:340px; font-size:100%; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">Лекарственный препарат (наименование, лекарственная форма, дозировка, способ введения (применения), лечебное питание, режим</td>");
            result.Append("<td rowspan=\"2\"style=\" width:125px; font-size:100%; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">Дата назначения; подпись лечащего врача (врача-специалиста), сделавшего назначение</td>");
            result.Append("<td rowspan=\"2\"style=\" width:125px; font-size:100%; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">Дата отмены; подпись лечащего врача (врача-специалиста), отменившего назначение</td>");
            // The execution header spans days + 2 columns: one per date plus the reason column.
            result.Append(string.Format("<td colspan=\"{0}\" style=\"text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">Отметки об исполнении назначения лекарственного препарата, лечебного питания, режима, (дата и время исполнения, подпись медицинского работника, ответственного за исполнение) (время, дата, подпись)</td>", days + 2));
            result.Append("</tr>");
            for (int i = 0; i <= days; i++)
            {
                result.Append("<td style=\" width:50px; text-align:center; border-collapse:collapse; border:solid; border-width:1px; font-size:70%;\">" + dateStart.AddDays(i).Date.ToString("dd.MM") + "</td>");
                dates.Add(dateStart.AddDays(i).Date);
            }
            // Regimens are resolved against the full date list of the whole span, so the last
            // regimen's open end follows the final sheet date.
            var regimens = GetPatientRegimensInfo(days, dates);
            result.Append("<td style=\"text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">Сведения о причине отмены, реакции на применение (при наличии)</td>");
            result.Append("</thead>");
            result.Append("<tbody>");
            result.Append("<tr style=\"100%; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">");
            result.Append("<td style=\" width:340px; font-size:100%; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">Стол питания<br />");
            result.Append("<td style=\" width:125px; font-size:100%; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">&nbsp;</td>");
            result.Append("<td style=\" width:125px; font-size:100%; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">&nbsp;</td>");
            // Same diet-row rule as on the paged sheet: the table number when the day's regimen
            // has one, otherwise a blank cell.
            foreach (DateTime dt in dates)
            {
                PATIENT_REGIMEN pr;
                if (regimens.TryGetValue(dt, out pr))
                {
                    if (pr.TableOfFeed != null)
                    {
                        result.Append("<td style=\" width:50px; text-align:center; border-collapse:collapse; border:solid; border-width:1px; font-size:12px;\">" + pr.TableOfFeed.Number.Value + "</td>");
                    }
                    else
                    {
                        result.Append("<td style=\" width:50px; text-align:center; border-collapse:collapse; border:solid; border-width:1px; font-size:12px;\">&nbsp;</td>");
                    }
                }
                else
                {
                    result.Append("<td style=\" width:50px; text-align:center; border-collapse:collapse; border:solid; border-width:1px; font-size:12px;\">&nbsp;</td>");
                }
            }
            result.Append("<td style=\" width:100px; font-size:100%; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">&nbsp;</td>");
            result.Append("</tr>");
            result.Append("<tr style=\"100%; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">");
            result.Append("<td style=\" width:340px; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">Режим</td>");
            result.Append("<td style=\" width:125px; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">&nbsp;</td>");
            result.Append("<td style=\" width:125px; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">&nbsp;</td>");
            // Same regimen-row rule as on the paged sheet. Days without a regimen stay blank, so
            // the form can be filled in by hand.
            foreach (DateTime dt in dates)
            {
                PATIENT_REGIMEN pr;
                if (regimens.TryGetValue(dt, out pr))
                {
                    result.Append("<td style=\" width:50px; text-align:center; border-collapse:collapse; border:solid; border-width:1px; font-size:12px;\">" + GetRegimenName(pr.EhrRus99JSKIULHD.NameEHR.Value) + "</td>");
                }
                else
                {
                    result.Append("<td style=\" width:50px; text-align:center; border-collapse:collapse; border:solid; border-width:1px; font-size:12px;\">&nbsp;</td>");
                }
            }
            result.Append("<td style=\" width:100px; font-size:100%; text-align:center; border-collapse:collapse; border:solid; border-width:1px;\">&nbsp;</td>");
            result.Append("</tr>");
            result.Append("</table>");           

            return result.ToString();
        }

        /// <summary>
        /// Получение режимов пациента по датам листа
        /// </summary>
        /// <returns></returns>
        private Dictionary<DateTime, PATIENT_REGIMEN> GetPatientRegimensInfo(int daysNumber, List<DateTime> dates)
        {
            //получаем список режимов пациента
            Dictionary<DateTime, PATIENT_REGIMEN> patientRegimensDates = new Dictionary<DateTime, PATIENT_REGIMEN>(daysNumber + 1);
            // Returns a map from each sheet date to the regimen in force on that date, leaving out
            // dates before the first regimen starts. Without a medical card registration the map
            // stays empty and the diet and regimen rows are blank.
            List<PATIENT_REGIMEN> patientRegimens = new List<PATIENT_REGIMEN>();
            if (EmergencyEvent.MedicalcardRegistration != null)
            {
                // The child list is sorted in place by DateIn. The interval construction below
                // relies on this order: each regimen's end is taken from the next regimen's start.
                var pr = (ChildList)EmergencyEvent.MedicalcardRegistration.GetAttribute(MOVEMENT.sicPatientRegimens);
                LexemList sortList = new LexemList();
                sortList.Add(new Path(PATIENT_REGIMEN.siaDateIn));
                pr.Sort(sortList);
                foreach (PATIENT_REGIMEN p in pr)
                {
                    patientRegimens.Add(p);
                }
            }
            // Совмещаем их со списком дат
            Dictionary<DateTime, PATIENT_REGIMEN> keyDates = new Dictionary<DateTime, PATIENT_REGIMEN>(patientRegimens.Count);
            // Each regimen is keyed by the date on which the next regimen starts, which is its
            // exclusive end. The last regimen is keyed by the day after the last sheet date, or by
            // the day after its own start if that is later, so it covers the rest of the sheet.
            // For example, regimens starting 01.03 and 05.03 on a
            // sheet for 01.03 to 19.03 give the keys 05.03 and 20.03.
            for (int i = 0; i < patientRegimens.Count; i++)
            {
                // If regimens i + 1 and i + 2 start on the same day, they produce the same key and
                // the later write replaces regimen i. Days from regimen i's start up to that day
                // then get no regimen. With a single regimen, only the else branch runs.
                if (i != patientRegimens.Count - 1)
                {
                    keyDates[patientRegimens[i + 1].DateIn.Value.Date] = patientRegimens[i];
                }
                else
                {
                    //на случай, если нужная дата больше, чем максимальная , превышающая ее
                    keyDates[dates[dates.Count - 1].AddDays(1) > patientRegimens[i].DateIn.Value.Date ? dates[dates.Count - 1].AddDays(1) : patientRegimens[i].DateIn.Value.Date.AddDays(1)] = patientRegimens[i];
                    break;
                }
            }
            // For each sheet date, the first keyed regimen with DateIn <= date < key is chosen.
            // With the keys 05.03 and 20.03 from the example above, 03.03 falls in the first
            // regimen, 05.03 and 19.03 fall in the second, and a date before 01.03 falls in none.
            // The first inner test leads to continue in exactly the cases where the second test
            // also fails.
            foreach (DateTime dt in dates)
            {
                if (keyDates.Count == 0)
                {
                    break;
                }
                foreach (var keyValue in keyDates)
                {
                    if (dt.Date < keyValue.Value.DateIn.Value.Date)
                    {
                        if (dt < keyValue.Key.Date)
                        {
                            continue;
                        }
                    }
                    if (dt >= keyValue.Value.DateIn.Value.Date)
                    {
                        if (dt < keyValue.Key.Date)
                        {
                            patientRegimensDates[dt] = keyValue.Value;
                            break;
                        }
                    }
                }
            }
            return patientRegimensDates;
        }

        /// <summary>
        /// Получение шапки с данными по пациенту
        /// </summary>
        /// <returns></returns>
        private StringBuilder GetDestinationsTableHead()
        {
            // Builds the block printed above every table. It contains a title, the patient's name,
            // the birth date with the month in the Russian genitive, and the allergy summary. When
            // a last division card is known, it also contains the medical card number, ward and
            // diagnosis code. Callers turn the builder into a string; SetHTMLText does this once
            // and reuses the text for every page.
            StringBuilder result = new StringBuilder();
            string ambPatientName = EmergencyEvent.AmbulanceCard.Patient.DisplayName;
            int pd = EmergencyEvent.AmbulanceCard.Patient.Birthday.Day;
            int pm = EmergencyEvent.AmbulanceCard.Patient.Birthday.Month;
            // GetMonthName gives the nominative name. "Март" and "Август" get "а" appended. Every
            // other name has each occurrence of its last letter replaced by "я", so "Январь"
            // becomes "Января" and "Май" becomes "Мая". The comparison is exact and
            // case-sensitive.
            string patientBirthMonth = russianCulture.DateTimeFormat.GetMonthName(pm);
            if (patientBirthMonth.Equals("Март") || patientBirthMonth.Equals("Август"))
            {
                patientBirthMonth = patientBirthMonth = patientBirthMonth + "а";
            }
            else
            {
                patientBirthMonth = patientBirthMonth.Replace(patientBirthMonth[patientBirthMonth.Length - 1], 'я');
            }
            int patientBirthYear = EmergencyEvent.AmbulanceCard.Patient.Birthday.Year;
            string hospitalNumber = string.Empty;
            ChildList aa = EmergencyEvent.AmbulanceCard.AllergicAnamnesiss;
            string anumnes = string.Empty;
            // Allergy entries are joined with "; ", with no separator after the last one. An entry
            // with a name from EhrRusRs675 (tmpAnPrepName) reads "name - reaction" or just the
            // name, where the reaction is the EhrRusKpp726 name (tmpAnImName). Otherwise the entry
            // is AllergicType's text with its first letter capitalised plus " аллергия", followed
            // by " - reaction" when a reaction name exists. That text must be non-empty, because
            // its first character is read. With no allergy records the summary stays empty.
            for (int i = 0; i < aa.Count; i++)
            {
                ALLERGIC_ANAMNESIS anamnesis = ((ALLERGIC_ANAMNESIS)aa[i]);

                string tmpAnImName = string.Empty;
                string tmpAnPrepName = string.Empty;

                if (anamnesis.EhrRusKpp726 != null)
                {
                    tmpAnImName = anamnesis.EhrRusKpp726.NameEHR.Value;
                }
                if (anamnesis.EhrRusRs675 != null)
                {
                    tmpAnPrepName = anamnesis.EhrRusRs675.NameEHR.Value;
                }

                if (i != aa.Count - 1)
                {
                    if (!string.IsNullOrEmpty(tmpAnPrepName))
                    {
                        if (!string.IsNullOrEmpty(tmpAnImName))
                        {
                            anumnes += tmpAnPrepName + " - " + tmpAnImName + "; ";
                        }
                        else
                        {
                            anumnes += tmpAnPrepName + "; ";
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(tmpAnImName))
                        {
                            anumnes += anamnesis.AllergicType.ToString()[0].ToString().ToUpper() + anamnesis.AllergicType.ToString().Substring(1) + " аллергия - " + tmpAnImName + "; ";
                        }
                        else
                        {
                            anumnes += anamnesis.AllergicType.ToString()[0].ToString().ToUpper() + anamnesis.AllergicType.ToString().Substring(1) + " аллергия; ";
                        }
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(tmpAnPrepName))
                    {
                        if (!string.IsNullOrEmpty(tmpAnImName))
                        {
                            anumnes += tmpAnPrepName + " - " + tmpAnImName;
                        }
                        else
                        {
                            anumnes += tmpAnPrepName;
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(tmpAnImName))
                        {
                            anumnes += anamnesis.AllergicType.ToString()[0].ToString().ToUpper() + anamnesis.AllergicType.ToString().Substring(1) + " аллергия - " + tmpAnImName;
                        }
                        else
                        {
                            anumnes += anamnesis.AllergicType.ToString()[0].ToString().ToUpper() + anamnesis.AllergicType.ToString().Substring(1) + " аллергия";
                        }
                    }
                }
            }
            // The card number is filled only when there is a registration with a non-empty
            // MedCardNumber. It is printed only in the header branch that has a last division
            // card.
            if (EmergencyEvent.MedicalcardRegistration != null)
            {
                if (!EmergencyEvent.MedicalcardRegistration.MedCardNumber.IsNull)
                {
                    hospitalNumber = EmergencyEvent.MedicalcardRegistration.MedCardNumber.Value.ToString();
                }
            }
            result.Append("<div style =\"text-align: center; font-weight:600; font-size:100%; height:25px; margin-bottom: 0px;\">ЛИСТ НАЗНАЧЕНИЙ И ИХ ВЫПОЛНЕНИЕ</div>");
            MOVEMENTS_DIVISION_CARD lastDivision = null;
            if (EmergencyEvent.MedicalcardRegistration != null)
            {
                // The last division card comes from the registration. Without one, the shorter
                // header is used, which has no card number, ward or diagnosis.
                lastDivision = (MOVEMENTS_DIVISION_CARD)EmergencyEvent.MedicalcardRegistration.GetAttribute(MOVEMENT.sipLastMovementsDivisionCard);
            }
            if (lastDivision == null)
            {
                result.Append(string.Format(@"<div style=""text-align: center;"">
            <p style=""margin: 0;"">Фамилия, имя, отчество (при наличии) {0}</p>
            <p style=""margin: 0;"">Дата рождения ""{1}"" {2} {3} г.
            <p style=""margin: 0;"">Аллергические реакции на лекарственные препараты, пищевая аллергия или иные виды непереносимости в анамнезе, с указанием типа и вида аллергической реакции: {4}</p>
            </div>", ambPatientName, pd, patientBirthMonth, patientBirthYear, anumnes));
            }
            else
            {
                // Fetches the ward fields and diagnosis of this card separately, replacing its
                // fetch list, because FetchEventAttributes loads only the link to the card and
                // none of these paths.
                lastDivision.FetchAttributes = new PathsCollection();
                lastDivision.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.siaChamber));
                lastDivision.FetchAttributes.Add(new Path(MOVEMENTS_DIVISION_CARD.sipDivisionChamber, DIVISION_CHAMBER.siaNumber));
                lastDivision.FetchAttributes.Add(new Path(MEDICAL_EPISODE.siaDiagnosis));
                lastDivision.FetchAttributes.Add(new Path(MEDICAL_EPISODE.siaMkb));
                lastDivision.Fetch(false);
                // The ward text prefers the free-text Chamber, then the number of the linked
                // DivisionChamber, and falls back to "---" when neither is set.
                string chamber = "---";
                if (!lastDivision.Chamber.IsNull)
                {
                    chamber = lastDivision.Chamber.Value;
                }
                else if (lastDivision.DivisionChamber != null)
                {
                    chamber = lastDivision.DivisionChamber.Number.Value;
                }
                // The card's Mkb value is printed as the main diagnosis, so it must be set
                // whenever this branch runs.
                result.Append(string.Format(@"<div style=""text-align: center;"">
            <p style=""margin: 0;"">Фамилия, имя, отчество (при наличии) {0}</p>
            <p style=""margin: 0;"">Дата рождения ""{1}"" {2} {3} г. № медицинской карты {4} № Палаты {5}</p>
            <p style=""margin: 0;"">Диагноз (основное заболевание) по МКБ-10: {6}</p>
            <p style=""margin: 0;"">Аллергические реакции на лекарственные препараты, пищевая аллергия или иные виды непереносимости в анамнезе, с указанием типа и вида аллергической реакции: {7}</p>
            </div>
                ", ambPatientName, pd, patientBirthMonth, patientBirthYear, hospitalNumber, chamber, lastDivision.Mkb.Value, anumnes));
            }
            // An empty spacer div separates the header from the table that follows it on each
            // page.
            result.Append("<div>&nbsp;</div>");
            return result;
        }
    }
}
