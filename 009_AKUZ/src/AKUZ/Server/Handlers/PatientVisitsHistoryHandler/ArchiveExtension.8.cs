/*
 * Loads a patient's ambulance-card records from the server and sorts them into year-based
 * dispensary lists. GetOutComeFromServer runs one query using the attribute paths from
 * GetNeedAttributesCollection. It drops records whose post's LPU or branch is not available and
 * fills OutcomeRecords and DInitList. It also writes one receive-log entry per user, post, patient
 * and day. GetDControlList reads DInitList, so it needs a load first, while GetDiagZaklList
 * classifies already grouped outcome records by disease type for a given year. The static
 * constructor prepares a shared set of event attribute paths.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Entities;
using System;
using System.Collections.Generic;

namespace AKUZ.Server.Handlers.PatientVisitsHistoryHandler
{
    partial class ArchiveExtension
    {
        /// <summary>
        /// Pairs an ambulance card ID with an optional branch ID; a null BranchID is a legal value.
        /// </summary>
        private class KeyPatientLog
        {
            public Guid AmbulanceCardID;
            public Guid? BranchID;
        }

        /// <summary>
        /// Runs once per type, before first use, so commonEventPathsCollection is filled before any
        /// instance code can read it.
        /// </summary>
        static ArchiveExtension()
        {
            PathsCollection paths = new PathsCollection();
            paths.Add(new Path(EVENT_BASE.siaEventDate));
            paths.Add(new Path(EVENT_BASE.siaCloseDate));
            paths.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName));
            // StepAs narrows the path to the named subtype, so these attributes are fetched only
            // for events of that type and do not apply to others.
            paths.Add(new Path(new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.silTakeOverHospitalisation));
            paths.Add(new Path(new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration));
            paths.Add(new Path(new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sipLastMovementsDivisionCard, new StepAs("AKUZ.MOVEMENTS_DIVISION_CARD"), MEDICAL_EPISODE.siaDateOut));
            paths.Add(new Path(new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.sicMovementsDivisionCards, new StepAs("AKUZ.MOVEMENTS_DIVISION_CARD"), MEDICAL_EPISODE.siaDateOut));
            paths.Add(new Path(new StepAs("AKUZ.EMERGENCY_CALL_EVENT"), EMERGENCY_CALL_EVENT.silEmergencyAmbulance));
            paths.Add(new Path(new StepAs("AKUZ.EXAMINATION_BASE"), EVENT_BASE.sipEventPerpose));
            paths.Add(new Path(new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sipExaminationType, BaseObject.SSDisplayName));
            // Assigned only after the collection is complete, so the field never holds a partly
            // built set.
            commonEventPathsCollection = paths;
        }

        /// <summary>
        /// Дикспансерный список
        /// </summary>
        /// <param name="fullList"></param>
        /// <param name="currentYear"></param>
        /// <returns></returns>
        private Dictionary<string, List<OUTCOME_OF_INSPECTION>> GetDiagZaklList(Dictionary<string, List<OUTCOME_OF_INSPECTION>> fullList, int currentYear)
        {
            // Every diseaseTypes name gets a key up front, so callers can index any category, and
            // the Add calls below never hit a missing key; categories without matches stay as
            // empty lists.
            Dictionary<string, List<OUTCOME_OF_INSPECTION>> returnList = new Dictionary<string, List<OUTCOME_OF_INSPECTION>>();

            foreach (var dt in Enum.GetNames(typeof(diseaseTypes)))
            {
                returnList.Add(dt, new List<OUTCOME_OF_INSPECTION>());
            }


            // Each list in fullList must be non-empty, because the code indexes Count - 1 and 0
            // without checking; an empty list throws ArgumentOutOfRangeException.
            foreach (var vals in fullList)
            {
                // The effective date of a record is PostingDate, or RecordDate when PostingDate is
                // null. If the last record falls in a later year, the whole group is left out.
                // Example: currentYear 2023 and a last record dated 2024-01-01 make the test true,
                // so the group is skipped.
                var lastRecord = vals.Value[vals.Value.Count - 1];
                if (((lastRecord.PostingDate.IsNull) ? lastRecord.RecordDate.Value : lastRecord.PostingDate.Value) >= new DateTime(currentYear + 1, 1, 1))
                    continue;
                var outcomeRecord = vals.Value[vals.Value.Count - 1];
                // The category is chosen from the sickness mode of the last record only; earlier
                // records' modes matter only in the code-3 check below.
                if (outcomeRecord.SicknessMode != null)
                {
                    // Codes 1 and 5 take the acute branch; every other code takes the chronic
                    // branch.
                    if (outcomeRecord.SicknessMode.Code.Value == 1 || outcomeRecord.SicknessMode.Code.Value == 5)
                    {
                        OUTCOME_OF_INSPECTION records = null;
                        // Walks from index 0 and keeps the latest record while dates stay inside
                        // the year, stopping at the first one outside. Example for 2023: dates
                        // [Mar 2023, Jul 2023] give the July record; [Nov 2022, Feb 2023] break at
                        // index 0 and give nothing.
                        for (int i = 0; i < vals.Value.Count; i++)
                        {
                            var sicknessDate = vals.Value[i].PostingDate.IsNull ? vals.Value[i].RecordDate.Value : vals.Value[i].PostingDate.Value;
                            // The year runs from 1 January 00:00 up to, not including, 1 January
                            // of the next year, so 31 December counts as inside it.
                            if (new DateTime(currentYear, 1, 1) <= sicknessDate && sicknessDate < new DateTime(currentYear + 1, 1, 1))
                                records = vals.Value[i];
                            else
                                break;
                        }
                        // A group whose first record lies outside the year leaves records null and
                        // is added to no category.
                        if (records != null)
                            returnList[diseaseTypes.Acuted.ToString()].Add(records);
                    }
                    else
                    {
                        OUTCOME_OF_INSPECTION records = null;
                        int searchindex = 0;
                        // Unlike the acute scan, this one keeps the first record inside the year
                        // and remembers its index.
                        for (int i = 0; i < vals.Value.Count; i++)
                        {
                            var sicknessDate = vals.Value[i].PostingDate.IsNull ? vals.Value[i].RecordDate.Value : vals.Value[i].PostingDate.Value;
                            if (new DateTime(currentYear, 1, 1) <= sicknessDate && sicknessDate < new DateTime(currentYear + 1, 1, 1))
                            {
                                records = vals.Value[i];
                                searchindex = i;
                                break;
                            }
                        }
                        // With no record in the year, the group counts as known chronic and its
                        // first record stands for it.
                        if (records == null)
                            returnList[diseaseTypes.KnownChronic.ToString()].Add(vals.Value[0]);
                        else
                        {
                            // The in-year record is the last of the group, so it is the same
                            // record whose sickness mode was checked above and cannot be null
                            // here.
                            if (searchindex == vals.Value.Count - 1)
                            {
                                // Example: a group whose only in-year record is its last one, with
                                // code 3, goes to ManifestedChronic; any other code there goes to
                                // FirstChronic.
                                if (records.SicknessMode.Code.Value == 3)
                                    returnList[diseaseTypes.ManifestedChronic.ToString()].Add(records);
                                else
                                    returnList[diseaseTypes.FirstChronic.ToString()].Add(records);
                            }
                            else
                            {
                                // Later records follow the first in-year one, so the disease was
                                // already on record and counts as manifested chronic.
                                returnList[diseaseTypes.ManifestedChronic.ToString()].Add(records);
                            }
                        }
                    }
                }
                else //Ранее было "Впервые в жизни"
                {
                    // Same consecutive in-year scan as the acute branch, used when the last record
                    // has no sickness mode.
                    OUTCOME_OF_INSPECTION records = null;
                    for (int i = 0; i < vals.Value.Count; i++)
                    {
                        var sicknessDate = vals.Value[i].PostingDate.IsNull ? vals.Value[i].RecordDate.Value : vals.Value[i].PostingDate.Value;
                        if (new DateTime(currentYear, 1, 1) <= sicknessDate && sicknessDate < new DateTime(currentYear + 1, 1, 1))
                            records = vals.Value[i];
                        else
                            break;
                    }
                    if (records != null)
                        returnList[diseaseTypes.SicnessLost.ToString()].Add(records);
                }
            }
            return returnList;
        }
        /// <summary>
        /// из полученных данных: объект посещения документ поступление в стационар и события
        /// </summary>
        /// <param name="firstRecieveData">Если данные не из копилки приходящих данных(serverData) то False</param>
        private void GetOutComeFromServer(bool firstRecieveData = true)
        {
            // One query fetches both outcome records and dispensary-start records for the patient,
            // and the loop below splits them by runtime type.
            var query = new Query("AKUZ.AMBULANCE_CARD_RECORD");
            // Both lists are replaced on every call, so earlier results are discarded even when
            // the new query returns nothing.
            OutcomeRecords = new List<OUTCOME_OF_INSPECTION>();
            DInitList = new List<DISPANSERISATION_INIT>();
            var con = new Criteria();
            con.Add(new Criterion(
                new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID),
                new ConstOperand(patientID)));

            // Only for data coming from the incoming-data store is the receive log checked and
            // written.
            if (firstRecieveData)
            {
                // Top = 1 is enough because only the existence of a matching entry is tested.
                var existQuery = new Query("AKUZ.RECIEVE_SERVER_DATA_LOG")
                {
                    Top = 1,
                };
                var existCriteria = new Criteria();
                existCriteria.Add(new Criterion(RECIEVE_SERVER_DATA_LOG.sipUsers, new BaseObjectOperand(LocalConfiguration.CurrentUser)));
                existCriteria.Add(new Criterion(RECIEVE_SERVER_DATA_LOG.sipPost, new BaseObjectOperand(LocalConfiguration.CurrentPost)));
                existCriteria.Add(new Criterion(RECIEVE_SERVER_DATA_LOG.siaPatientID, new ConstOperand(patientID)));
                // The two date bounds form the range from today's midnight up to, not including,
                // tomorrow's, so any entry made today matches.
                existCriteria.Add(new Criterion(RECIEVE_SERVER_DATA_LOG.siaRecieveDateTime, new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
                existCriteria.Add(new Criterion(RECIEVE_SERVER_DATA_LOG.siaRecieveDateTime, new ConstOperand(LocalConfiguration.GetDateTime().Date.AddDays(1)), CriterionOperator.Less));
                existQuery.Condition = existCriteria;

                var existData = existQuery.Run();
                // A log entry is created only when none exists yet for this user, post, patient
                // and day, so repeated calls on one day add no entries.
                if (existData.Count != 0)
                    firstRecieveData = false;
                else
                {
                    // The new entry is saved at once, before the records query below runs.
                    var asking = (RECIEVE_SERVER_DATA_LOG)BaseObject.GetInstance("AKUZ.RECIEVE_SERVER_DATA_LOG", true);
                    asking.Post = LocalConfiguration.CurrentPost;
                    asking.Users = LocalConfiguration.CurrentUser;
                    asking.RecieveDateTime.Value = LocalConfiguration.GetDateTime();
                    asking.PatientID.Value = patientID;
                    asking.Save();
                }
            }

            // Or-combined so a record matches when its object type is either of the two names;
            // this group is then added to the patient criterion.
            var outcomeCrit = new Criteria((ConditionType.Or));
            outcomeCrit.Add(new Criterion(
                            new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.OUTCOME_OF_INSPECTION"), CriterionOperator.Like));
            outcomeCrit.Add(new Criterion(
                            new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.DISPANSERISATION_INIT"), CriterionOperator.Like));

            con.Add(outcomeCrit);
            query.Condition = con;

            query.ReturnAttributes.Add(GetNeedAttributesCollection());
            // The requested attributes include the post's Division, Branch and LpuMain chain that
            // the availability check below walks.
            var data = query.Run();
            // Sorted by posting date, so the lists built below keep that order.
            data.Sort(new PriteTra.Expression.LexemList() { new Path(AMBULANCE_CARD_RECORD.siaPostingDate) }, new bool[] { true });

            // Keyed by EventID so that records of one event are gathered on the first event
            // instance seen, even when the records return separate event objects.
            Dictionary<Guid, AMBULANCE_EVENT> AmbulaneEvents = new Dictionary<Guid, AMBULANCE_EVENT>();
            foreach (AMBULANCE_CARD_RECORD record in data)
            {
                #region [Ограничения по СМО, LPU]
                // A record is skipped when either its post's LPU or its post's branch is not
                // available, and it then reaches neither list nor any event.
                if (!this.isLpuAvailable(((AKUZ.Entities.RESOURCE)((AKUZ.Entities.MEDICAL_RECORD)record).Post).Division.Branch.LpuMain) || !isBranchAvailable(((AKUZ.Entities.MEDICAL_RECORD)record).Post))
                    continue;
                #endregion
                // Records of these three types count as outcomes; any other type besides
                // DISPANSERISATION_INIT is ignored.
                if (record is OUTCOME_OF_INSPECTION || record is MOVEMENT_RESULT || record is OUTCOM_OF_INSPECTION)
                {
                    if (record.AmbulanceEvent != null)
                    {
                        AMBULANCE_EVENT Event;
                        // On the first record of an event, that record's event object becomes the
                        // shared instance; later records of the same ID reuse it.
                        if (AmbulaneEvents.TryGetValue(record.AmbulanceEvent.EventID.Value, out Event) == false)
                        {
                            Event = record.AmbulanceEvent;
                            AmbulaneEvents.Add(record.AmbulanceEvent.EventID.Value, Event);
                        }
                        // Adds the record directly to the event's underlying list.
                        Event.AmbulanceRecords.GetRealList().Add(record);
                    }
                    // Every outcome record is kept, including those with no event; the cast goes
                    // through object to get past the static type.
                    OutcomeRecords.Add((OUTCOME_OF_INSPECTION)(object)record);
                }
                else if (record is DISPANSERISATION_INIT)
                {
                    DInitList.Add((DISPANSERISATION_INIT)(object)record);
                }
            }
        }

        private PathsCollection GetNeedAttributesCollection()
        {
            PathsCollection returnValue = new PathsCollection();
            // The Post, Division, Branch and LpuMain paths supply the LPU name, its settings and
            // preferences, the branch settings and the post profile.
            returnValue.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));
            returnValue.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences));
            returnValue.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            returnValue.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichBranchSettings));
            returnValue.Add(new Path(MEDICAL_RECORD.sipPost, POST.sichProfileSP));
            //AMBULANCE_CARD_RECORD
            //AMBULANCE_EVENT
            returnValue.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName));
            returnValue.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventDate));
            //OUTCOME_OF_INSPECTION
            returnValue.Add(new Path(new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.siaMKBCode));
            returnValue.Add(new Path(new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.siaDiagnosis));
            returnValue.Add(new Path(new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.sipCheckUpStatus, ENUMS.siaCode));
            returnValue.Add(new Path(new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.sipCheckUpGroup, ENUMS.siaName));
            returnValue.Add(new Path(new StepAs("AKUZ.OUTCOM_OF_INSPECTION"), OUTCOM_OF_INSPECTION.sipOutcome, ENUMS.siaName));
            returnValue.Add(new Path(new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.sipSicknessMode, ENUMS.siaName));
            returnValue.Add(new Path(new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.sipSicknessMode, ENUMS.siaCode));
            //VISIT
            returnValue.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorVisits, VISIT.siaVisitDate));
            returnValue.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorVisits, VISIT.sipOutcomeRecord));
            //DATES
            returnValue.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            returnValue.Add(new Path(MEDICAL_RECORD.siaRecordDate));
            //DINIT
            returnValue.Add(new Path(new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate));
            returnValue.Add(new Path(new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.silDispanserisationEnd, MEDICAL_RECORD.siaRecordDate));
            returnValue.Add(new Path(new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.siaMkb));
            returnValue.Add(new Path(new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.siaDiagnosis));
            returnValue.Add(new Path(new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.siaCurrentMkb));
            returnValue.Add(new Path(new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.siaCurrentDiagnosis));
            returnValue.Add(new Path(new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.siaGroupActual));
            returnValue.Add(new Path(new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.sipLpuMain, LPU_MAIN.siaName));
            returnValue.Add(new Path(new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.sipCurrentCheckUpGroup, ENUMS.siaName));

            return returnValue;
        }

        /// <summary>
        /// Определение записей для дикспансерного списка
        /// Выбираются записи дкп на текущий год , в котором может быть завершено.
        /// Записи о дкп завершившиеся в тек году не агрегируются
        /// </summary>
        /// <param name="currentYear">текущий год</param>
        /// <returns></returns>
        private List<DISPANSERISATION_INIT> GetDControlList(int currentYear)
        {
            // Builds the list from DInitList as filled by GetOutComeFromServer, keeping its order.
            List<DISPANSERISATION_INIT> returnList = new List<DISPANSERISATION_INIT>();
            for (int i = 0; i < DInitList.Count; i++)
            {
                var record = DInitList[i];
                var recordStarter = record.PostingDate.Value.Date;
                // A record is kept when it started in or before currentYear and is either open or
                // ended in currentYear or later. Example for 2024: started 2022 and ended 2023 is
                // dropped; ended 2024 or still open is kept; started 2025 is dropped.
                if (recordStarter.Year > currentYear)
                {
                    continue;
                }
                else if (record.DispanserisationEnd != null && record.DispanserisationEnd.PostingDate.Date.Year < currentYear)
                {
                    continue;
                }
                // Records ending within currentYear are still returned here, since only ends
                // before that year exclude a record.
                returnList.Add(record);
            }
            return returnList;
        }
    }
}
