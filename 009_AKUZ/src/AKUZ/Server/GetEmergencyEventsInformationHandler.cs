/*
 * Builds an HTML report of one ambulance card's emergency events for the server process
 * "GetAllEmergencyEventsInfoForAmbulanceCard". Prepare reads the card id and hands it to GetArxiv,
 * which runs a single query over the card's events and renders one table. For each event it writes
 * a heading row and, for a hospitalized patient, one row per department stay. Each stay is
 * followed by rows that GetDoctorRecords builds from that event's examinations, diagnostic results
 * and surgical operations, grouped by calendar day. GetMedicalExamination and GetResultInformation
 * fill the text cells, and HtmlText encodes every free-text value before it is inserted.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Text;

namespace AKUZ.Server
{

    /// <summary>
    /// Handler registered under Key; it announces its process through GetProcessKeys and answers
    /// that process in Prepare, keeping no state between calls.
    /// </summary>
    class GetEmergencyEventsInformationHandler : VCLib.Common.HolderBase
    {
        /// <summary>
        /// Component key built from the module name "AKUZ" and the class name.
        /// </summary>
        public static readonly VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("AKUZ", "GetEmergencyEventsInformationHandler");

        /// <summary>
        /// Returns the keys of the base class plus this handler's single process key, so callers
        /// see both the inherited processes and this one.
        /// </summary>
        public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            List<PriteTra.Common.ProcessKey> keys = base.GetProcessKeys();

            // This string must match, character for character, the name compared in Prepare; if
            // the two differ, the process is announced but Prepare writes no output for it.
            keys.Add(new PriteTra.Common.ProcessKey("GetAllEmergencyEventsInfoForAmbulanceCard"));

            return keys;
        }

        /// <summary>
        /// Handles only the process named "GetAllEmergencyEventsInfoForAmbulanceCard"; for any
        /// other name it leaves processOutput untouched.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (process.Name == "GetAllEmergencyEventsInfoForAmbulanceCard")
            {
                // Unboxing requires the "AmbulanceCardId" parameter to be a boxed Guid; a missing
                // (null) parameter or a value of another type throws here, before any query runs.
                Guid AmbulanceCardId = (Guid)process.GetParameter("AmbulanceCardId");

                // The output slot keyed by this process receives the finished HTML string, or an
                // empty string when the card has no matching events.
                processOutput[process] = GetArxiv(AmbulanceCardId);
            }
        }

        /// <summary>
        /// Queries the emergency events of one ambulance card, sorts them by event date and renders
        /// them as one HTML document. It calls GetDoctorRecords once per department stay and
        /// returns an empty string when the query finds nothing.
        /// </summary>
        private string GetArxiv(Guid AmbulanceCardId)
        {
            StringBuilder builder = new StringBuilder();

            // The query is rooted at AKUZ.EMERGENCY_EVENT, so each row of the result is cast to
            // EMERGENCY_EVENT in the render loop below.
            PriteTra.Expression.Query query = new PriteTra.Expression.Query("AKUZ.EMERGENCY_EVENT");

            query.TempTableMode = true;
            // upperCriteria is built with the default condition type and holds two members: the Or
            // group and the card-id filter added further down.
            PriteTra.Expression.Criteria upperCriteria = new PriteTra.Expression.Criteria();
            // orCriteria is explicitly an Or group; an event passes it if either the not-exists
            // test or the close-date criterion holds.
            PriteTra.Expression.Criteria orCriteria = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or);
            // A negated exists test over MOVEMENTS_DIVISION_CARD: the event passes this branch
            // only when no department card of the kind described by existsCriteria belongs to it.
            PriteTra.Expression.CriterionExists movementexists = new PriteTra.Expression.CriterionExists();
            movementexists.Not = true;
            movementexists.EntityName = "AKUZ.MOVEMENTS_DIVISION_CARD";
            PriteTra.Expression.Criteria existsCriteria = new PriteTra.Expression.Criteria();

            // Inner condition one: the department card's MEDICAL_EPISODE.siaDateOut equals null,
            // that is, the stay has no discharge date yet.
            existsCriteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_EPISODE.siaDateOut), new PriteTra.Expression.ConstOperand(null)));
            // Inner condition two links the department card to the event through its movement's
            // emergency event id; the right-hand id path carries OwnerQueryLevel = 1, which ties
            // the inner card to the event being filtered.
            existsCriteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.siaEventID), new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 }));
            movementexists.Condition = existsCriteria;
            orCriteria.Add(movementexists);
            // Second Or branch: a criterion on the event's siaCloseDate against null, built with
            // its third flag set to true.
            orCriteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.siaCloseDate), new PriteTra.Expression.ConstOperand(null), true));
            upperCriteria.Add(orCriteria);

            // Limits the events to the ambulance card whose siaAmbulanceCardID equals the id
            // passed from Prepare.
            upperCriteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.siaAmbulanceCardID), new PriteTra.Expression.ConstOperand(AmbulanceCardId)));

            // Attributes requested with each event. They cover the fields that the rendering
            // methods below read, including fields reached through the registration movement, its
            // department cards, and the card's record collections.
            PriteTra.Expression.PathsCollection pathsCollection = new PriteTra.Expression.PathsCollection();

            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.siaEventDate));

            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.EVENT_BASE.siaCloseDate));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.siaMovementDate));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.siaMovementTime));

            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sicMovementsDivisionCards, AKUZ.Entities.MEDICAL_EPISODE.siaDateIn));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sicMovementsDivisionCards, AKUZ.Entities.MEDICAL_EPISODE.siaDateOut));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sicMovementsDivisionCards,
                AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipDivision, AKUZ.Entities.DIVISION.siaName));

            // StepAs steps carry the subtype names ("AKUZ.SURGICAL_OPERATION",
            // "AKUZ.MEDICAL_EXAMINATION", "AKUZ.DIAGNOSTICS_RESULTS") to which the rendering code
            // later casts records with as.
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sicHospitalRecords,
                new PriteTra.Expression.StepAs("AKUZ.SURGICAL_OPERATION"), AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, AKUZ.Entities.MEDICAL_RECORD.sipPost,
                PriteTra.Common.BaseObject.SSDisplayName));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sicHospitalRecords,
                new PriteTra.Expression.StepAs("AKUZ.SURGICAL_OPERATION"), AKUZ.Entities.SURGICAL_OPERATION.siaProtocolOperation));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sicHospitalRecords,
                new PriteTra.Expression.StepAs("AKUZ.SURGICAL_OPERATION"), AKUZ.Entities.MEDICAL_RECORD.sipPost,
                PriteTra.Common.BaseObject.SSDisplayName));

            //Осмотр
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationDate));
            // Examination fields: date and time, vital signs, free-text sections, and diagnosis
            // codes, which GetDoctorRecords and GetMedicalExamination print.
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.siaExaminationTime));
            
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.siaArterialHighPressure));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.siaArterialLowPressure));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.siaHeartRetractionFrequence));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.siaBreathFrequence));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.siaSaturation));
            
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.sichMedicalExaminationType));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.siaExamination));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.siaComplaint));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.siaAnamnesisMorbi));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.siaPatientAnamnesis));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.siaObjectiveStatus));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.siaStatusLocale));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.siaDrugAllergy));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.siaFoodAllergy));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.siaDiagnosisJustification));

            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.siaMkb));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.siaDiagnosis));
            // Codes of transferred diseases are reached through each disease's diagnosis history;
            // associated diseases need both their type (used as a filter) and their code.
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.sicTransferredDiseases,
                AKUZ.Entities.TRANSFERRED_DISEASE.sipDiagnosisHistory, AKUZ.Entities.DIAGNOSIS_HISTORY.siaMkb));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.sicAssociatedDiseases, AKUZ.Entities.ASSOCIATED_DISEASE.sichTypeDisease));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.MEDICAL_EXAMINATION"), AKUZ.Entities.MEDICAL_EXAMINATION.sicAssociatedDiseases, AKUZ.Entities.ASSOCIATED_DISEASE.siaMkb));

            // Diagnostic-result fields: posting date, description, executor post, display name,
            // and the parameter rows with name, precision (siaParts), unit, text value and decimal
            // value.
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.DIAGNOSTICS_RESULTS.siaResultDescription));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AKUZ.Entities.MEDICAL_RECORD.sipPost,
                PriteTra.Common.BaseObject.SSDisplayName));

            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.DIAGNOSTICS_RESULTS"), PriteTra.Common.BaseObject.SSDisplayName));
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.sipParameter, AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam,
                AKUZ.Entities.RESEARCH_PARAM.siaName));

            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.sipParameter, AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam,
                AKUZ.Entities.RESEARCH_PARAM.siaParts));

            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.sipParameter, AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam,
                AKUZ.Entities.RESEARCH_PARAM.sipUnitMeasure, VCLib.Entities.ENUMS.siaName));

            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.siaParamValue));

            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                AKUZ.Entities.DIAGNOSTICS_RESULTS.sicParameters, AKUZ.Entities.DIAGNOSTIC_PARAMS.siaDecimalValue));

            // Analysis fallback: the root children of the linked analysis, with the name, result
            // string and measurement used when a result has no parameters.
            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                AKUZ.Entities.DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, AKUZ.Entities.ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, AKUZ.Entities.ANALYSIS.sicRootChildren, AKUZ.Entities.ANALYSIS.siaName));

            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                AKUZ.Entities.DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, AKUZ.Entities.ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, AKUZ.Entities.ANALYSIS.sicRootChildren, AKUZ.Entities.ANALYSIS.siaResultString));

            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                AKUZ.Entities.DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, AKUZ.Entities.ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, AKUZ.Entities.ANALYSIS.sicRootChildren, AKUZ.Entities.ANALYSIS.siaMeasurement));

            pathsCollection.Add(new PriteTra.Expression.Path(AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords, new PriteTra.Expression.StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
                AKUZ.Entities.DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, AKUZ.Entities.ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, AKUZ.Entities.ANALYSIS.sicRootChildren, AKUZ.Entities.ANALYSIS.siaName));

            // The requested paths and the filter are attached only now, after both are fully
            // built, and Run below executes the query with them.
            query.ReturnAttributes.Add(pathsCollection);
            query.Condition = upperCriteria;

            // Runs the query; the result is enumerated as EMERGENCY_EVENT objects in the loop
            // below.
            PriteTra.Common.QueryResult queryResult = query.Run();
            // Sorts the events by siaEventDate so the report lists them in event-date order.
            queryResult.Sort(new PriteTra.Expression.LexemList(AKUZ.Entities.EVENT_BASE.siaEventDate));

            // With no matching events the builder stays empty, so the method returns "" rather
            // than an empty HTML page.
            if (queryResult.Count > 0)
            {
                // Document head. The four CSS classes declared below are the ones used for the
                // cells that GetDoctorRecords and GetResultInformation emit.
                builder.AppendLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">");
                builder.AppendLine("<html>");
                builder.AppendLine("<head>");
                builder.AppendLine("<title>Untitled Page</title>");
                // firstColumnHeader and firstColumnHeaderText style the 20% date/author cell;
                // secondColumnHeader and secondColumnText style the 70% content cell.
                builder.AppendLine("<style type=\"text/css\">" +
                ".firstColumnHeader{font-size:9pt;font-weight:bold;}" +
                ".firstColumnHeaderText{font-size:8pt;}" +
                ".secondColumnHeader{font-size:9pt;font-weight:bold;}" +
                ".secondColumnText{font-size:10pt;}</style>");

                builder.AppendLine("</head>");
                builder.AppendLine("<body>");
                // One outer table holds every row. Event and department rows span three columns so
                // they line up with the record rows, which use a 10%, 20% and 70% split.
                builder.AppendLine("<table width=\"100%\" border=\"1px\">");


                // Each event produces one heading row, followed by its department stays and their
                // records when the patient was hospitalized.
                foreach (AKUZ.Entities.EMERGENCY_EVENT eevent in queryResult)
                {
                    builder.Append("<tr>");
                    builder.Append("<td colspan =\"3\">");

                    // Shows only the date part of EventDate, formatted with the current culture's
                    // short date pattern.
                    builder.Append("Случай обращения за мед.помощью от " + eevent.EventDate.Value.Date.ToShortDateString());
                    builder.Append("<br/>");
                    // A non-null MedicalcardRegistration marks a hospitalization and prints its
                    // movement date and time; a null one prints the refusal text instead.
                    if (eevent.MedicalcardRegistration != null)
                    {
                        builder.Append("Результат обращения: Госпитализация от " + eevent.MedicalcardRegistration.MovementDate.Value.ToShortDateString() + " " +
                            eevent.MedicalcardRegistration.MovementTime.Value.ToString("HH:mm"));

                        // Sorts the registration's department cards by siaDateIn. The result is
                        // not assigned, so the sort acts on the collection that the loop below
                        // iterates, which lists stays in that order.
                        eevent.MedicalcardRegistration.MovementsDivisionCards.Sort(new PriteTra.Expression.LexemList(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_EPISODE.siaDateIn)),
                            new List<bool> { true });

                    }
                    else
                        builder.Append("Результат обращения: Отказ от госпитализации");

                    builder.AppendLine("</td>");
                    builder.AppendLine("</tr>");

                    // Both checks are required: GetDoctorRecords dereferences
                    // MedicalcardRegistration without a null test, so it is only reached for
                    // hospitalized events that have at least one department card.
                    if (eevent.MedicalcardRegistration != null && eevent.MedicalcardRegistration.MovementsDivisionCards.Count > 0)
                    {
                        foreach (AKUZ.Entities.MOVEMENTS_DIVISION_CARD mdiv in eevent.MedicalcardRegistration.MovementsDivisionCards)
                        {
                            builder.Append("<tr>");
                            builder.AppendLine("<td  weigth=10%>&nbsp;</td>");
                            builder.Append("<td colspan =\"2\">");

                            // Department name is HTML-encoded; dates are not, because
                            // ToShortDateString produces only date text.
                            builder.Append("Перемещения пациента: Отделение " + HtmlText(mdiv.Division.Name.Value) + " (" + mdiv.DateIn.Value.Date.ToShortDateString() + "-");
                            // A stay with no DateOut closes the range with the not-discharged text
                            // instead of a date, and the matching GetDoctorRecords call below
                            // receives null as its upper bound.
                            if (mdiv.DateOut.IsNull)
                            {
                                builder.Append("призрак отделения(не выписан))");
                            }
                            else
                            {
                                builder.Append(mdiv.DateOut.Value.Date.ToShortDateString() + ")");
                            }
                            builder.AppendLine("</td>");
                            builder.AppendLine("</tr>");

                            // Passing null leaves the examination range open-ended; both bounds
                            // are reduced to the date part, so times of day do not affect the
                            // range.
                            if (mdiv.DateOut.IsNull)
                                builder.Append(GetDoctorRecords(eevent, mdiv.DateIn.Value.Date, null));
                            else
                                builder.Append(GetDoctorRecords(eevent, mdiv.DateIn.Value.Date, mdiv.DateOut.Value.Date));
                        }
                    }
                }
                builder.AppendLine("</table>");
                builder.AppendLine("</body>");
                builder.AppendLine("</html>");
            }

            return builder.ToString();
        }

        /// <summary>
        /// Collects an event's examinations, diagnostic results and surgical operations into
        /// calendar-day buckets and renders each record as one three-cell table row. Precondition:
        /// eevent.MedicalcardRegistration is non-null, because its HospitalRecords are read without
        /// a check.
        /// </summary>
        private string GetDoctorRecords(AKUZ.Entities.EMERGENCY_EVENT eevent, DateTime Datin, DateTime? DateOut)
        {
            // SortedDictionary keyed by date at midnight, so rows come out day by day in ascending
            // order, and records from the same day share one list.
            SortedDictionary<DateTime, List<PriteTra.Common.BaseObject>> sortedRecords = new SortedDictionary<DateTime, List<PriteTra.Common.BaseObject>>();
            foreach (AKUZ.Entities.AMBULANCE_CARD_RECORD record in eevent.AmbulanceRecords)
            {
                AKUZ.Entities.MEDICAL_EXAMINATION examination = record as AKUZ.Entities.MEDICAL_EXAMINATION;
                if (examination != null)
                {
                    // Only examinations are range-filtered, with both ends inclusive. Example:
                    // Datin 03.05 and DateOut 07.05 keep an examination on 07.05 and skip one on
                    // 08.05; with DateOut null, the 08.05 one is kept.
                    if (examination.ExaminationDate.Value.Date >= Datin.Date)
                    {
                        if (DateOut.HasValue)
                        {
                            if (!(DateOut.Value.Date >= examination.ExaminationDate.Value.Date))
                                continue;
                        }

                        List<PriteTra.Common.BaseObject> temp;

                        // TryGetValue either appends to the existing day list or creates the list
                        // and adds it under that day. The same pattern repeats for diagnostics and
                        // surgeries below.
                        if (sortedRecords.TryGetValue(examination.ExaminationDate.Value.Date, out temp))
                        {
                            temp.Add(examination);
                        }
                        else
                        {
                            temp = new List<PriteTra.Common.BaseObject>();
                            temp.Add(examination);
                            sortedRecords.Add(examination.ExaminationDate.Value.Date, temp);
                        }
                    }
                }
            }
            // Diagnostic results are bucketed by posting date without comparing them to Datin or
            // DateOut, so every stay's call adds all of the event's diagnostic results.
            foreach (AKUZ.Entities.AMBULANCE_CARD_RECORD record in eevent.AmbulanceRecords)
            {
                AKUZ.Entities.DIAGNOSTICS_RESULTS diagnostic_result = record as AKUZ.Entities.DIAGNOSTICS_RESULTS;
                if (diagnostic_result != null)
                {
                    List<PriteTra.Common.BaseObject> temp;

                    if (sortedRecords.TryGetValue(diagnostic_result.PostingDate.Value.Date, out temp))
                    {
                        temp.Add(diagnostic_result);
                    }
                    else
                    {
                        temp = new List<PriteTra.Common.BaseObject>();
                        temp.Add(diagnostic_result);
                        sortedRecords.Add(diagnostic_result.PostingDate.Value.Date, temp);
                    }
                }
            }
            //хирургические операции
            foreach (AKUZ.Entities.HOSPITAL_RECORD hospitalRecord in eevent.MedicalcardRegistration.HospitalRecords)
            {
                // Surgical operations come from the registration's hospital records, not from the
                // ambulance records. Like the diagnostics, they are grouped by posting date with
                // no range check.
                AKUZ.Entities.SURGICAL_OPERATION so = hospitalRecord as AKUZ.Entities.SURGICAL_OPERATION;
                if (so != null)
                {
                    List<PriteTra.Common.BaseObject> temp;

                    if (sortedRecords.TryGetValue(so.PostingDate.Value.Date, out temp))
                    {
                        temp.Add(so);
                    }
                    else
                    {
                        temp = new List<PriteTra.Common.BaseObject>();
                        temp.Add(so);
                        sortedRecords.Add(so.PostingDate.Value.Date, temp);
                    }
                }
            }
            // Because records are added loop by loop, within one day examinations come first, then
            // diagnostic results, then surgeries, each in its source collection's order.
            StringBuilder builder = new StringBuilder();
            foreach (KeyValuePair<DateTime, List<PriteTra.Common.BaseObject>> item in sortedRecords)
            {
                // Every record opens a row with an empty spacer cell, then fills the 20% and 70%
                // cells according to its concrete type.
                foreach (PriteTra.Common.BaseObject record in item.Value)
                {
                    builder.AppendLine("<tr>");
                    builder.AppendLine("<td weigth=\"10%\">&nbsp;</td>");

                    // Type tests run in the same order as the grouping loops; a record matching
                    // none of the three types would leave only the spacer cell in its row.
                    AKUZ.Entities.MEDICAL_EXAMINATION examination = record as AKUZ.Entities.MEDICAL_EXAMINATION;
                    if (examination != null)
                    {
                        builder.AppendLine("<td width=\"20%\" valign=\"top\"><div class=\"firstColumnHeader\">");
                        // ExaminationTime, when set, supplies both day and time (for example
                        // "14.05 09:30"); otherwise only "dd.MM" of ExaminationDate is shown.
                        if (!examination.ExaminationTime.IsNull)
                            builder.AppendLine(examination.ExaminationTime.Value.ToString("dd.MM HH:mm"));
                        else
                            builder.AppendLine(examination.ExaminationDate.Value.ToString("dd.MM"));
                        builder.AppendLine("</div>");
                        builder.AppendLine("<div class=\"firstColumnHeaderText\">");
                        builder.AppendLine(HtmlText(examination.Post.DisplayName));
                        builder.AppendLine("</br>");
                        // Blood pressure is printed only when both the high and low values are
                        // present; each other vital sign is printed independently when it is set.
                        if (!(examination.ArterialHighPressure.IsNull) && !(examination.ArterialLowPressure.IsNull))
                        {
                            builder.Append("<b>АД:</b>" + examination.ArterialHighPressure.Value.ToString() + "/" + examination.ArterialLowPressure.Value.ToString() + " мм.рт.ст ");
                            builder.AppendLine("</br>");
                        }
                        if (!(examination.HeartRetractionFrequence.IsNull))
                        {
                            builder.Append("<b>ЧCC:</b>" + examination.HeartRetractionFrequence.Value.ToString() + " в мин ");
                            builder.AppendLine("</br>");
                        }
                        if (!(examination.BreathFrequence.IsNull))
                        {
                            builder.Append("<b>ЧДД:</b>" + examination.BreathFrequence.Value.ToString() + " в мин ");
                            builder.AppendLine("</br>");
                        }
                        if (!(examination.Saturation.IsNull))
                        {
                            builder.Append("<b>Sat:</b>" + examination.Saturation.Value.ToString() + "%");
                            builder.AppendLine("</br>");
                        }
                        builder.AppendLine("</div>");
                        builder.AppendLine("</td>");
                        builder.AppendLine("<td width=\"70%\" valign=\"top\"><div class=\"secondColumnHeader\">");
                        // The examination type's formatted value is the header of the content
                        // cell, and GetMedicalExamination supplies the body.
                        builder.AppendLine(HtmlText(examination.MedicalExaminationType.ToString(null, null)));
                        builder.AppendLine("</div>");
                        builder.AppendLine("<div class=\"secondColumnText\">");
                        builder.AppendLine(GetMedicalExamination(examination));
                        builder.AppendLine("</div>");
                        builder.AppendLine("</td>");
                    }
                    else
                    {
                        // Diagnostic row: posting date and time, executor post, the result's
                        // display name as header, and GetResultInformation as body.
                        AKUZ.Entities.DIAGNOSTICS_RESULTS result = record as AKUZ.Entities.DIAGNOSTICS_RESULTS;
                        if (result != null)
                        {
                            builder.AppendLine("<td width=\"20%\" valign=\"top\"><div class=\"firstColumnHeader\">");
                            builder.AppendLine(result.PostingDate.Value.ToString("dd.MM HH:mm"));
                            builder.AppendLine("</div>");
                            builder.AppendLine("<div class=\"firstColumnHeaderText\">");
                            builder.AppendLine("<br/>");
                            builder.AppendLine("Исполнитель: " + HtmlText(result.Post.DisplayName));
                            builder.AppendLine("</br>");
                            builder.AppendLine("</div>");
                            builder.AppendLine("</td>");
                            builder.AppendLine("<td width=\"70%\" valign=\"top\"><div class=\"secondColumnHeader\">");
                            builder.AppendLine(HtmlText(result.DisplayName));
                            builder.AppendLine("</div>");
                            builder.AppendLine("<div class=\"secondColumnText\">");
                            builder.AppendLine(GetResultInformation(result));
                            builder.AppendLine("</div>");
                            builder.AppendLine("</td>");
                        }
                        else
                        {
                            // Surgery row: posting date and time, author post, and a fixed
                            // heading; the protocol text is added only when present.
                            AKUZ.Entities.SURGICAL_OPERATION operToEs = record as AKUZ.Entities.SURGICAL_OPERATION;
                            if (operToEs != null)
                            {
                                builder.AppendLine("<td width=\"20%\" valign=\"top\"><div class=\"firstColumnHeader\">");
                                builder.AppendLine(operToEs.PostingDate.Value.ToString("dd.MM HH:mm"));
                                builder.AppendLine("</div>");
                                builder.AppendLine("<div class=\"firstColumnHeaderText\">");
                                builder.AppendLine("<br/>");
                                builder.AppendLine("Автор записи: " + HtmlText(operToEs.Post.DisplayName));
                                builder.AppendLine("</br>");
                                builder.AppendLine("</div>");
                                builder.AppendLine("</td>");
                                builder.AppendLine("<td width=\"70%\" valign=\"top\"><div class=\"secondColumnHeader\">");
                                builder.AppendLine("Хирургическое вмешательство");
                                builder.AppendLine("</div>");
                                // An empty ProtocolOperation omits the secondColumnText block
                                // entirely, so the cell holds only the heading.
                                if (!operToEs.ProtocolOperation.IsEmpty)
                                {
                                    builder.AppendLine("<div class=\"secondColumnText\">");
                                    builder.AppendLine(HtmlText(operToEs.ProtocolOperation.Value));
                                    builder.AppendLine("</div>");
                                }
                                builder.AppendLine("</td>");
                            }
                        }
                    }
                    builder.AppendLine("</tr>");
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Renders the body of one examination: either its single free-text field or its labeled
        /// sections, then disease lists and the clinical diagnosis.
        /// </summary>
        private string GetMedicalExamination(AKUZ.Entities.MEDICAL_EXAMINATION examination)
        {
            StringBuilder stb = new StringBuilder();
            // When the Examination free text is filled, it replaces all the labeled sections
            // below. Otherwise each section is printed only if non-empty, in the fixed order
            // shown.
            if (examination.Examination.IsEmpty)
            {
                if (!examination.Complaint.IsEmpty)
                {
                    stb.Append("<b>Жалобы:</b>" + HtmlText(examination.Complaint.Value));
                    stb.Append("</br>");
                }
                if (!examination.AnamnesisMorbi.IsEmpty)
                {
                    stb.Append("<b>Анамнез:</b>" + HtmlText(examination.AnamnesisMorbi.Value));
                    stb.Append("</br>");
                }
                if (!examination.PatientAnamnesis.IsEmpty)
                {
                    stb.Append("<b>Анамнез жизни:</b>" + HtmlText(examination.PatientAnamnesis.Value));
                    stb.Append("</br>");
                }
                if (!examination.ObjectiveStatus.IsEmpty)
                {
                    stb.Append("<b>Обьективно:</b>" + HtmlText(examination.ObjectiveStatus.Value));
                    stb.Append("</br>");
                }
                if (!examination.StatusLocale.IsEmpty)
                {
                    stb.Append("<b>Локальный статус:</b>" + HtmlText(examination.StatusLocale.Value));
                    stb.Append("</br>");
                }
                if (!examination.DrugAllergy.IsEmpty)
                {
                    stb.Append("<b>Лекарственная аллергия:</b>" + HtmlText(examination.DrugAllergy.Value));
                    stb.Append("</br>");
                }
                if (!examination.FoodAllergy.IsEmpty)
                {
                    stb.Append("<b>Пищевая аллергия:</b>" + HtmlText(examination.FoodAllergy.Value));
                    stb.Append("</br>");
                }
                if (!examination.DiagnosisJustification.IsEmpty)
                {
                    stb.Append("<b>Обоснование клинического диагноза:</b>" + HtmlText(examination.DiagnosisJustification.Value));
                    stb.Append("</br>");
                }
            }
            else
            {
                stb.Append(HtmlText(examination.Examination.Value));
            }
            // Transferred disease codes are printed on one line, each followed by a space, under a
            // single label.
            if (examination.TransferredDiseases.Count > 0)
            {
                stb.Append("<b>Перенесенные заболевания:</b>");

                foreach (AKUZ.Entities.TRANSFERRED_DISEASE transdisease in examination.TransferredDiseases)
                {
                    stb.Append(HtmlText(transdisease.DiagnosisHistory.Mkb.Value) + " ");
                }
                stb.Append("</br>");
            }
            // first makes the associated-diseases label appear once, just before the first code
            // that passes the type filter.
            bool first = true;
            if (examination.AssociatedDiseases.Count > 0)
            {
                foreach (AKUZ.Entities.ASSOCIATED_DISEASE assodisease in examination.AssociatedDiseases)
                {
                    // Only associated diseases with TypeDisease equal to 0 are listed; other types
                    // are skipped.
                    if (assodisease.TypeDisease.Value == 0)// Обычные сопутствующие
                    {
                        if (first)
                        {
                            stb.Append("<b>Сопутствующие заболевания:</b>");
                            first = false;

                        }
                        stb.Append(HtmlText(assodisease.Mkb.Value) + " ");
                    }
                }
                // The line break is added whenever the collection is non-empty, even if no disease
                // passed the type filter and no label was printed.
                stb.Append("</br>");
            }
            // Clinical diagnosis code, then the diagnosis text after a period when present.
            // Example: code "J18" and text "pneumonia" give "J18.pneumonia".
            stb.Append("<b>Клинический диагноз:</b>" + HtmlText(examination.Mkb.Value));
            if (!examination.Diagnosis.IsEmpty)
                stb.Append("." + HtmlText(examination.Diagnosis.Value));

            stb.Append("</br>");

            return stb.ToString();
        }

        /// <summary>
        /// Renders a diagnostic result's body: a parameter table, or failing that an analysis
        /// table, followed by decision and description text.
        /// </summary>
        private string GetResultInformation(AKUZ.Entities.DIAGNOSTICS_RESULTS result)
        {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("<b>Результаты исследования:</b>");
            stb.AppendLine("<br>");
            // infoIsExist records whether a table was written, so that a line break separates it
            // from the decision or description text that follows.
            bool infoIsExist = false;
            if (result.Parameters.Count > 0)
            {
                stb.AppendLine("<table width=\"100%\" class=\"secondColumnText\">");
                // Parameters are sorted by research-parameter name, and the result is not
                // assigned, so the loop below walks them alphabetically.
                result.Parameters.Sort(new PriteTra.Expression.LexemList(new PriteTra.Expression.Path(AKUZ.Entities.DIAGNOSTIC_PARAMS.sipParameter, AKUZ.Entities.RESEARCH_PARAMS.sipResearchParam,
                    AKUZ.Entities.RESEARCH_PARAM.siaName)));

                foreach (AKUZ.Entities.DIAGNOSTIC_PARAMS param in result.Parameters)
                {
                    stb.Append("<tr>");
                    //Название параметра
                    stb.AppendLine("<td width=\"50%\">" + HtmlText(param.Parameter.ResearchParam.Name.Value) + "</td>");
                    //Округление параметра
                    if (!param.ParamValue.IsEmpty)
                    {
                        // A text ParamValue takes precedence over DecimalValue; if both are empty,
                        // no value cell is written and the row has only the name and unit cells.
                        stb.AppendLine("<td width=\"25%\">" + HtmlText(param.ParamValue.Value) + "</td>");
                    }
                    else if (!(param.DecimalValue.IsNull))
                    {
                        // Parts sets the number of decimals: Parts 2 gives format "F2", so 5.126
                        // renders as 5.13, using the current culture's decimal separator.
                        string resulstFormat = "F" + (param.Parameter.ResearchParam.Parts.Value).ToString();
                        stb.AppendLine("<td width=\"25%\" >" + param.DecimalValue.Value.ToString(resulstFormat) + "</td>");
                    }
                    //Еденица измерения
                    if (param.Parameter.ResearchParam.UnitMeasure == null)
                    {
                        // A missing unit still writes an empty cell, keeping the name, value and
                        // unit columns aligned.
                        stb.AppendLine("<td width=\"25%\">&nbsp;</td>");
                    }
                    else
                    {
                        stb.AppendLine("<td width=\"25%\" align=\"left\"><i>" + HtmlText(param.Parameter.ResearchParam.UnitMeasure.Name.Value) + "</i></td>");
                    }
                    stb.AppendLine("</tr>");
                }
                stb.AppendLine("</table>");
                infoIsExist = true;
            }
            else
            {
                // Analysis fallback, used only when there are no parameters and a link exists;
                // with neither, no table is written and infoIsExist stays false.
                if (result.AnalysisDiagnosticResultLink != null)
                {
                    stb.AppendLine("<table width=\"100%\" class=\"secondColumnText\">");
                    result.AnalysisDiagnosticResultLink.Analysis.RootChildren.Sort(new PriteTra.Expression.LexemList(new PriteTra.Expression.Path(AKUZ.Entities.ANALYSIS.siaName)));
                    foreach (AKUZ.Entities.ANALYSIS analysis in result.AnalysisDiagnosticResultLink.Analysis.RootChildren)
                    {
                        // Root children whose result string is null or empty are skipped, so only
                        // analyses with a value get a row.
                        string resultString = analysis.GetAttributeAsString(AKUZ.Entities.ANALYSIS.siaResultString);
                        if (!String.IsNullOrEmpty(resultString))
                        {
                            stb.Append("<tr>");
                            //Название параметра
                            stb.AppendLine("<td width=\"50%\">" + HtmlText(analysis.Name.Value) + "</td>");
                            stb.AppendLine("<td width=\"25%\">" + HtmlText(resultString) + "</td>");
                            //Еденица измерения
                            stb.AppendLine("<td width=\"25%\">" + HtmlText(analysis.Measurement.Value) + "</td>");
                            stb.AppendLine("</tr>");
                        }
                    }
                    stb.AppendLine("</table>");
                    // Set even when every child was skipped, so a line break still precedes the
                    // decision text after an empty table.
                    infoIsExist = true;
                }
            }

            // Decision comes first and is followed by ".description" when both exist; with only a
            // description, it is printed alone. Either way the text is indented by six
            // non-breaking spaces.
            if (!result.ResultDescription.IsEmpty || !result.Decision.IsEmpty)
            {
                if (infoIsExist)
                    stb.AppendLine("<br>");
                if (!result.Decision.IsEmpty)
                {
                    stb.AppendLine("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + HtmlText(result.Decision.Value));
                    if (!result.ResultDescription.IsEmpty)
                        stb.AppendLine("." + HtmlText(result.ResultDescription.Value));
                }
                else
                {
                    stb.AppendLine("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + HtmlText(result.ResultDescription.Value));
                }
            }
            return stb.ToString();
        }

        /// <summary>
        /// Converts any value to text and HTML-encodes it. Null becomes an empty string through
        /// Convert.ToString, and "A&amp;B" becomes "A&amp;amp;B", so free text cannot add markup to
        /// the report.
        /// </summary>
        private static string HtmlText(object value)
        {
            return System.Net.WebUtility.HtmlEncode(Convert.ToString(value));
        }

    }
}
