/*
 * Three static properties of this handler each build and return a PathsCollection of Path chains,
 * named for outcome records, route-to-diagnostics records and diagnostics results. Every Path is
 * either a single Step or an array of Steps taken from entity classes, starting at a record member
 * and following reference and collection members out to a final member. A StepAs step carrying a
 * qualified type name appears where a chain goes on with members of a named entity class. The
 * properties share no state, need no handler instance and have no call order. Each get builds a
 * new collection, so a caller that changes the result does not change what the next caller
 * receives.
 */
using PriteTra;
using PriteTra.Session;
using PriteTra.Events;
using PriteTra.Persistence;
using PriteTra.Persistence.Schema;
using PriteTra.Filter;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Entities;
using PriteTra.Persistence.Caching;
using PriteTra.Persistence.SqlAdapter;
using PriteTra.Common;

namespace AKUZ.Server
{
  partial class BrowserHtmlVisualizerHandler : PriteTra.Common.BaseHandler
  {
    
    /// <summary>
    /// Makes 16 Add calls: the decision members of OUTCOME_OF_INSPECTION, shared MEDICAL_RECORD and
    /// AMBULANCE_CARD_RECORD members, the post and its division chain, two enum names, and
    /// examination dates and times reached through sicMedicalEpisodes.
    /// </summary>
    public static PathsCollection OutcomePathsCollection
    {
      get
      {
        PathsCollection pc = new PathsCollection();
        // A Path is built here from a lone Step and on the next line from a Step array; both
        // constructor forms are mixed freely in these lists.
        pc.Add(new Path(OUTCOME_OF_INSPECTION.siaDecision));
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.siaRecordDate }));
        pc.Add(new Path(new Step[] { AMBULANCE_CARD_RECORD.siaPostingDate }));
        pc.Add(new Path(OUTCOME_OF_INSPECTION.siaHtmlDecision));
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sicRelationships }));
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.siaMedicalRecordID }));
        // The chain ends at BaseObject.SSDisplayName, taken on the object reached through sipPost
        // rather than from a member declared on MEDICAL_RECORD.
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName }));
        // Three hops: the post, then RESOURCE.sipDivision on it, then DIVISION.sipPost on that
        // division.
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipPost}));
        // This path and the next differ only in the StepAs type name and the class whose
        // sipOutcome is followed; both end at ENUMS.siaName.
        pc.Add(new Path(new Step[] { new StepAs("AKUZ.OUTCOME_OF_CONSULTATION"), OUTCOME_OF_CONSULTATION.sipOutcome, ENUMS.siaName }));
        pc.Add(new Path(new Step[] { new StepAs("AKUZ.OUTCOM_OF_INSPECTION"), OUTCOM_OF_INSPECTION.sipOutcome, ENUMS.siaName }));
        pc.Add(new Path(new Step[] { OUTCOME_OF_INSPECTION.sipMedicalExaminationData }));
        // This and the next four paths share the prefix sicMedicalEpisodes then StepAs
        // MEDICAL_EXAMINATION_DATA. This one follows sipLastMedicalExamination, and the other four
        // follow sipMedicalExaminationMain.
        pc.Add(new Path(new Step[] { OUTCOME_OF_INSPECTION.sicMedicalEpisodes, new StepAs("AKUZ.MEDICAL_EXAMINATION_DATA"), MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, MEDICAL_RECORD.sipPost }));
        pc.Add(new Path(new Step[] { OUTCOME_OF_INSPECTION.sicMedicalEpisodes, new StepAs("AKUZ.MEDICAL_EXAMINATION_DATA"), MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain, MEDICAL_EXAMINATION.siaExaminationDate }));
        pc.Add(new Path(new Step[] { OUTCOME_OF_INSPECTION.sicMedicalEpisodes, new StepAs("AKUZ.MEDICAL_EXAMINATION_DATA"), MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain, MEDICAL_EXAMINATION.siaExaminationTime }));
        // These two go one collection deeper, through
        // MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes. They end at the same date and time
        // members that the two preceding paths take directly after sipMedicalExaminationMain.
        pc.Add(new Path(new Step[] { OUTCOME_OF_INSPECTION.sicMedicalEpisodes, new StepAs("AKUZ.MEDICAL_EXAMINATION_DATA"), MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, MEDICAL_EXAMINATION.siaExaminationDate }));
        pc.Add(new Path(new Step[] { OUTCOME_OF_INSPECTION.sicMedicalEpisodes, new StepAs("AKUZ.MEDICAL_EXAMINATION_DATA"), MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, MEDICAL_EXAMINATION.siaExaminationTime }));
        // Nothing caches the result, so every read of the property repeats all 16 Add calls on a
        // new collection.
        return pc;
      }
    }

    
    /// <summary>
    /// Makes 30 Add calls mixing members of ROUTE_RECORD, AMBULANCE_CARD_RECORD, MEDICAL_RECORD,
    /// PRESCRIPTION_RECORD and ROUTE_TO_DIAGNOSTICS, plus chains into the routed service, the
    /// division and related records.
    /// </summary>
    public static PathsCollection RouteToDiagnosticsPathsCollection
    {
      get
      {
        PathsCollection pc = new PathsCollection();
        // The single-Step paths come first, each naming one member of one entity class with no
        // further hop.
        pc.Add(new Path(ROUTE_RECORD.sichStatus));
        pc.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement));
        pc.Add(new Path(MEDICAL_RECORD.siaRecordTime));
        pc.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase));
        pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
        pc.Add(new Path(PRESCRIPTION_RECORD.siaTicketDateTime));
        pc.Add(new Path(ROUTE_TO_DIAGNOSTICS.siaTemplateContext));
        pc.Add(new Path(PRESCRIPTION_RECORD.siaRefferalComment));
        // The post is read twice, once through POST.sipWorker and once as its display name, as two
        // separate paths.
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sipPost, POST.sipWorker }));
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sipPost,  BaseObject.SSDisplayName }));
        pc.Add(new Path(new Step[] { PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaName }));
        pc.Add(new Path(new Step[] {PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaFullName}));

        // These paths all pass through ROUTE_TO_DIAGNOSTICS.sipResearch and each ends at one
        // MEDICAL_SERVICE member.
        pc.Add(new Path(new Step[] { ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaCode}));
        pc.Add(new Path(new Step[] { ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName }));
        pc.Add(new Path(new Step[] { ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaShortName }));
        pc.Add(new Path(new Step[] { ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaShortName }));
        pc.Add(new Path(new Step[] { ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipResearchType }));
        pc.Add(new Path(new Step[] { ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink }));

        // Two hops from the ambulance event to EVENT_BASE.sipAmbulanceCard.
        pc.Add(new Path(new Step[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard}));
        // The chain passes through the collection member sicDiagnosticResearchs and then
        // DIAGNOSTIC_RESEARCHS.sipResearch before ending at the service name here and at its
        // display name on the next line.
        pc.Add(new Path(new Step[] { ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.siaName }));
        pc.Add(new Path(new Step[] { ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, BaseObject.SSDisplayName }));

        // Reaches the resource through PRESCRIPTION_RECORD.sipEntryAmbulance and
        // ENTRY_BASE.sipResource and ends at its display name.
        pc.Add(new Path(new Step[] { PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_BASE.sipResource, BaseObject.SSDisplayName }));
        pc.Add(new Path(new Step[] { ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPaymentType }));
        pc.Add(new Path(new Step[] { ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.sipDivision}));

        // The StepAs names X_RAY_ADD_INFO, the class whose sicXRayAddParamss member is the next
        // step after silRouteToDiagnosticsAddInfo.
        pc.Add(new Path(new Step[] { PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.X_RAY_ADD_INFO"), X_RAY_ADD_INFO.sicXRayAddParamss}));
        // The last five paths start from MEDICAL_RECORD.sicRelationships. Two end at relationship
        // members. Three go on through sipMedicalRecordLink, two marked with StepAs
        // MEDICAL_EXAMINATION and one with StepAs DIAGNOSTICS_RESULTS.
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord}));
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType }));
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaExaminationTime  }));
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AMBULANCE_CARD_RECORD.siaPostingDate }));
        // After the StepAs, the chain goes on with MEDICAL_RECORD.sipPost and ends at the post's
        // display name.
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName }));
        return pc;
      }
    }

    
    /// <summary>
    /// Makes 37 Add calls covering the DIAGNOSTICS_RESULTS members, attached files, parameters,
    /// linked analysis entries, and result members of related route records.
    /// </summary>
    public static PathsCollection DiagnosticsResultsPathsCollection
    {
      get
      {
        PathsCollection pc = new PathsCollection();
        // The single-Step paths come first, from DIAGNOSTICS_RESULTS itself and from the shared
        // MEDICAL_RECORD and AMBULANCE_CARD_RECORD members.
        pc.Add(new Path(DIAGNOSTICS_RESULTS.siaDecision));
        pc.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement));
        pc.Add(new Path(DIAGNOSTICS_RESULTS.siaHtmlResult));
        pc.Add(new Path(MEDICAL_RECORD.siaRecordTime));
        pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
        pc.Add(new Path(DIAGNOSTICS_RESULTS.siaExecuteTime));
        pc.Add(new Path(DIAGNOSTICS_RESULTS.siaResultDescription));
        pc.Add(new Path(DIAGNOSTICS_RESULTS.siaRecommendationText));
        // The post is listed twice, through POST.sipWorker and as its display name, as in
        // RouteToDiagnosticsPathsCollection.
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sipPost,POST.sipWorker }));
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sipPost,BaseObject.SSDisplayName }));
        pc.Add(new Path(new Step[] { DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaShortName }));
        pc.Add(new Path(new Step[] { DIAGNOSTICS_RESULTS.sipResearch, BaseObject.SSDisplayName }));
        // Three paths go through the sicDiagnosticsResultsFiles collection to FILE name, id and
        // creation time.
        pc.Add(new Path(new Step[] { DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, FILE.siaName }));
        pc.Add(new Path(new Step[] { DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, FILE.siaFileID }));
        pc.Add(new Path(new Step[] { DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, FILE.siaCreateDateTime }));
        // Parameter paths run through sicParameters. Two end at value members. Three go on through
        // sipParameter and RESEARCH_PARAMS.sipResearchParam to the name, parts and unit-measure
        // enum name of RESEARCH_PARAM.
        pc.Add(new Path(new Step[] { DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaParamValue }));
        pc.Add(new Path(new Step[] { DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaDecimalValue }));
        pc.Add(new Path(new Step[] { DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaName }));
        pc.Add(new Path(new Step[] { DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaParts }));
        pc.Add(new Path(new Step[] { DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.sipUnitMeasure, ENUMS.siaName }));
        // Five paths share the chain silAnalysisDiagnosticResultLink, silAnalysis, sicRootChildren
        // and differ only in the ANALYSIS member at the end.
        pc.Add(new Path(new Step[] { DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaName }));
        pc.Add(new Path(new Step[] { DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaMeasurement }));
        pc.Add(new Path(new Step[] { DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaResultString }));
        pc.Add(new Path(new Step[] { DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaNormativText }));
        pc.Add(new Path(new Step[] { DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaNormativLexem }));
        // The same two relationship paths open the related-record section in
        // RouteToDiagnosticsPathsCollection, but here the link chains below go much deeper.
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord }));
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType }));
        // Every path from here to the end shares the prefix sicRelationships,
        // sipMedicalRecordLink, StepAs ROUTE_TO_DIAGNOSTICS, silAddParamsBase, then branches on a
        // second StepAs. Four paths go through ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult to
        // ONK_CYTOLOGY_RESULT_BASE members.
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, new StepAs("AKUZ.ONK_CYTOLOGY_ROUTE_BASE"), ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult, ONK_CYTOLOGY_RESULT_BASE.siaMkb}));
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, new StepAs("AKUZ.ONK_CYTOLOGY_ROUTE_BASE"), ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult, ONK_CYTOLOGY_RESULT_BASE.siaDiagnosis}));
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, new StepAs("AKUZ.ONK_CYTOLOGY_ROUTE_BASE"), ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult, ONK_CYTOLOGY_RESULT_BASE.siaCytoResult }));
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, new StepAs("AKUZ.ONK_CYTOLOGY_ROUTE_BASE"), ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult, ONK_CYTOLOGY_RESULT_BASE.siaVolumeAndMacroscopicDescription }));
        // The remaining six paths take the other branch, StepAs
        // ONK_ANATOMICAL_EXAMINATION_PROTOCOL then silOnkAnatomicalExaminationProtocolResult, and
        // each ends at one ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT member.
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, new StepAs("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"), ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaConclusionMKB }));
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, new StepAs("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"), ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaConclusionDIag }));
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, new StepAs("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"), ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaRecomendations }));
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, new StepAs("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"), ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaMicroDescription }));
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, new StepAs("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"), ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaMacroDescription }));
        pc.Add(new Path(new Step[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.silAddParamsBase, new StepAs("AKUZ.ONK_ANATOMICAL_EXAMINATION_PROTOCOL"), ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaRegNumber }));
        // As with the other two properties, a new collection is built on every get and returned to
        // the caller.
        return pc;
      }
    }

  }
}
