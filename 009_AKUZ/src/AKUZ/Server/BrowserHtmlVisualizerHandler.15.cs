/*
 * Declares fixed lists of entity member paths, one static property per kind of record: diagnostic
 * results, emergency calls, first oncology diagnosis notices, surgical operations, hospitalization
 * referrals and responsible post history. Each getter builds a new PathsCollection and adds Path
 * objects to it one by one. A Path is built from one member or a chain of members. The properties
 * hold no fields and share no state. Each access returns a separate collection, so a caller can
 * change what it gets without affecting other callers.
 */
using System.ServiceModel;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Entities;

namespace AKUZ.Server
{
	internal partial class BrowserHtmlVisualizerHandler : BaseHandler
	{
		/// <summary>
		/// Paths for a diagnostic result record. They cover its own text fields, the linked
		/// research service, its parameter collection and the analysis results reached through the
		/// analysis link.
		/// </summary>
		public static PathsCollection DiagnosticsResultsToExaminationPathsCollection
		{
			get
			{
				// Built fresh on each read. Nothing is cached, so repeated reads cost a full
				// rebuild.
				PathsCollection getPathsCollection = new PathsCollection();
				getPathsCollection.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
				getPathsCollection.Add(new Path(DIAGNOSTICS_RESULTS.siaResultDescription));
				getPathsCollection.Add(new Path(DIAGNOSTICS_RESULTS.siaDecision));
				// Two-segment path: the first member leads off the result, and the second names
				// the member read on the object it reaches. Three such paths share the same first
				// segment, sipResearch.
				getPathsCollection.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaCode));
				getPathsCollection.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaShortName));
				getPathsCollection.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, BaseObject.SSDisplayName));
				getPathsCollection.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaParamValue));
				getPathsCollection.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaDecimalValue));
				// Four-segment chain, listed from the outer member to the inner one. It starts at
				// the result's parameter collection, goes through each parameter's sipParameter
				// and sipResearchParam, and ends at siaName.
				getPathsCollection.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaName));
				getPathsCollection.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaParts));
				// Same chain as above, extended one step further through sipUnitMeasure to the
				// name held on ENUMS.
				getPathsCollection.Add(new Path(DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.sipUnitMeasure, ENUMS.siaName));
				// These five paths share their first three segments: the analysis link, then
				// silAnalysis, then sicRootChildren. They differ only in the last member read, so
				// a change to the shared prefix must be made on all five lines.
				getPathsCollection.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaName));
				getPathsCollection.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaMeasurement));
				getPathsCollection.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaResultString));
				getPathsCollection.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaNormativText));
				getPathsCollection.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaNormativLexem));
				return getPathsCollection;
			}
		}

		/// <summary>
		/// Eight single-segment paths, all declared on EMERGENCY_AMBULANCE, so none of them follows
		/// a link to another object.
		/// </summary>
		public static PathsCollection EmergencyAmbulancePathsCollection
		{
			get
			{
				PathsCollection getPathsCollection = new PathsCollection();
				getPathsCollection.Add(new Path(EMERGENCY_AMBULANCE.siaMkb));
				getPathsCollection.Add(new Path(EMERGENCY_AMBULANCE.siaDoctor));
				getPathsCollection.Add(new Path(EMERGENCY_AMBULANCE.siaCallDate));
				getPathsCollection.Add(new Path(EMERGENCY_AMBULANCE.siaComplaint));
				getPathsCollection.Add(new Path(EMERGENCY_AMBULANCE.siaDiagnosis));
				getPathsCollection.Add(new Path(EMERGENCY_AMBULANCE.siaSecondMkb));
				getPathsCollection.Add(new Path(EMERGENCY_AMBULANCE.sichVisitResult));
				getPathsCollection.Add(new Path(EMERGENCY_AMBULANCE.siaSecondDiagnosis));
				return getPathsCollection;
			}
		}

		/// <summary>
		/// Mixes members declared on ONK_FIRST_PATIENT_DIAG_NOTIFICATION with members declared on
		/// MEDICAL_RECORD and AMBULANCE_CARD_RECORD in one collection.
		/// </summary>
		public static PathsCollection OnkoFirstDiagnosisNotification
		{
			get
			{
				 PathsCollection getPathsCollection = new PathsCollection();
				 getPathsCollection.Add(new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaNodus));
				 getPathsCollection.Add(new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaTumor));
				 getPathsCollection.Add(new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaDiagDate));
                 getPathsCollection.Add(new Path(MEDICAL_RECORD.siaRecordDate));
                 getPathsCollection.Add(new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaMetastasis));
				 getPathsCollection.Add(new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaTumorNumber));
				 getPathsCollection.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
				 getPathsCollection.Add(new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaFirstTreatDate));
				 getPathsCollection.Add(new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaLocalizationMKB));
				 getPathsCollection.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
				 // sipLpuFrom appears in two paths, one ending at siaNameFull and one at
				 // siaAddressString. Both fields of the same linked object are therefore included.
				 getPathsCollection.Add(new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipLpuFrom, LPU_MAIN.siaNameFull));
                 getPathsCollection.Add(new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipLpuTo, BaseObject.SSDisplayName));
                 getPathsCollection.Add(new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipPatientTo, BaseObject.SSDisplayName));
				 getPathsCollection.Add(new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipLpuFrom, LPU_MAIN.siaAddressString));
				 getPathsCollection.Add(new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipMorphologyType, BaseObject.SSDisplayName));
				 getPathsCollection.Add(new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipTumorProcessStage, BaseObject.SSDisplayName));
				 getPathsCollection.Add(new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipMetastasisLocalization, BaseObject.SSDisplayName));
				 getPathsCollection.Add(new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipDiagnosisConfirmMethod, BaseObject.SSDisplayName));
				 getPathsCollection.Add(new Path(ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipTumorDetectionCondition, BaseObject.SSDisplayName));
				 return getPathsCollection;
			}
		}

		/// <summary>
		/// Combines members declared on HOSPITAL_SERVICE, SURGICAL_OPERATION, HOSPITAL_RECORD,
		/// MEDICAL_RECORD and AMBULANCE_CARD_RECORD.
		/// </summary>
		public static PathsCollection SurgicalOperationPathsCollection
		{
			get
			{
				 PathsCollection getPathsCollection = new PathsCollection();
				 getPathsCollection.Add(new Path(HOSPITAL_SERVICE.siaDateOut));
				 getPathsCollection.Add(new Path(SURGICAL_OPERATION.siaEndTime));
				 getPathsCollection.Add(new Path(SURGICAL_OPERATION.siaBeginTime));
				 getPathsCollection.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
				 getPathsCollection.Add(new Path(SURGICAL_OPERATION.sichTypeOperation));
				 getPathsCollection.Add(new Path(SURGICAL_OPERATION.sichAnastesiaType));
				 getPathsCollection.Add(new Path(HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaName));
				 getPathsCollection.Add(new Path(HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaCode));
				 getPathsCollection.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaName));
				 getPathsCollection.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
                 // Three-segment path that ends at DIVISION.sipPost itself, not at a display-name
                 // member below it as the line before does.
                 getPathsCollection.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipPost));
				 getPathsCollection.Add(new Path(SURGICAL_OPERATION.silHospitalSummaryEpicris, HOSPITAL_SUMMARY_EPICRIS.siaEpicrisText));
				 getPathsCollection.Add(new Path(SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks, BaseObject.SSDisplayName));
				 getPathsCollection.Add(new Path(HOSPITAL_SERVICE.sicAccompanyingServices, ACCOMPANYING_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
				 // Both paths start at sicParticipatedOperations. For each participant, one reads
				 // sichSurgeonType and the other reads the display name of its sipPost.
				 getPathsCollection.Add(new Path(SURGICAL_OPERATION.sicParticipatedOperations, PARTICIPATED_OPERATION.sichSurgeonType));
				 getPathsCollection.Add(new Path(SURGICAL_OPERATION.sicParticipatedOperations, PARTICIPATED_OPERATION.sipPost, BaseObject.SSDisplayName));
				 getPathsCollection.Add(new Path(SURGICAL_OPERATION.sicAfterreffectOperations, AFTERREFFECT_OPERATION.sipPostoperativeComplications, ENUMS.siaName));
				 return getPathsCollection;
			}
		}

		/// <summary>
		/// Five paths in all, mostly over REFERRAL members. Only one is declared on
		/// HOSPITALIZATION_REFERRAL.
		/// </summary>
		public static PathsCollection HospitalizationRefferalPathsCollection
		{
			get
			{
				 PathsCollection getPathsCollection = new PathsCollection();
				 getPathsCollection.Add(new Path(REFERRAL.siaLpuName));
				 getPathsCollection.Add(new Path(REFERRAL.siaReferralDate));
				 getPathsCollection.Add(new Path(REFERRAL.sipLpu, BaseObject.SSDisplayName));
				 // Single-segment path on the cancel link, with no nested member after it.
				 getPathsCollection.Add(new Path(HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral));
				 getPathsCollection.Add(new Path(REFERRAL.sipDivision, BaseObject.SSDisplayName));
				 return getPathsCollection;
			}
		}

		/// <summary>
		/// Unlike the other getters, it names its local pathsCollection. The output is the same: a
		/// new collection with three paths.
		/// </summary>
		public static PathsCollection ResponsiblePostHistoryPathsCollection
		{
			get
			{
				PathsCollection pathsCollection = new PathsCollection();
				pathsCollection.Add(new Path(RESPONSIBLE_POST_HISTORY.siaDateBegin));
				pathsCollection.Add(new Path(RESPONSIBLE_POST_HISTORY.siaDateEnd));
				// Reads siaResourceID through sipPost rather than a display name.
				pathsCollection.Add(new Path(RESPONSIBLE_POST_HISTORY.sipPost, RESOURCE.siaResourceID));
				return pathsCollection;
			}
		}
	}
}
