/*
 * Builds one patient's table of preventive care for a given year for the "GetProfHistory" process.
 * Sources are examinations, vaccination routes and schedules, dispensary observation, clinic
 * examination plan items and one kind of diagnostic route. Prepare loads the requesting post's
 * division, branch and LPU_MAIN. GetProfHistory then runs one query per source, turns each visible
 * record into a RouteInfo row and appends it to a shared dictionary of lists keyed by LPU_MAIN.
 * Each record's visibility comes from CanDisplayDataObject, or from the looser IsHiddenFromOthers
 * when NeedAll is set; both compare the record's organisation with the requesting post's. Finally
 * all rows are flattened, sorted by SortingDate and written as ProfObject items of a
 * ProfCommonObject result.
 */
using System;
using System.Collections.Generic;
using System.Text;
using VCLib.SDProcessing;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using PriteTra.Common;

namespace AKUZ.Server
{
    /// <summary>
    /// Answers one extra process on top of the base handler's keys. It holds no fields, so every
    /// GetProfHistory call builds its data from scratch and nothing is shared between requests.
    /// </summary>
    class PatientPreventionHandler : BaseHandler
    {
        /// <summary>
        /// Keeps every key the base handler returns and appends one more, so this handler also
        /// receives GetProfHistory requests whose object is of entity AKUZ.POST.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> result = base.GetProcessKeys();
            result.Add(new ProcessKey("GetProfHistory", "AKUZ.POST"));
            return result;
        }

        /// <summary>
        /// Dispatches on the process name; any other name falls through and writes nothing to the
        /// output. The PatientID, Year and NeedAll parameters are unboxed to Guid, int and bool, so
        /// each must be present with exactly that type, or the cast throws before any query runs.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (process.Name == "GetProfHistory")
            {
                POST myPost = process.Object as POST;
                // The extra fetch path loads the post's division, branch and LPU_MAIN before
                // Fetch. Every visibility check and every MyLpu test in GetProfHistory walks
                // myPost.Division.Branch.LpuMain, so this must happen before GetProfHistory is
                // called.
                myPost.FetchAttributes.Add(new PriteTra.Expression.Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
                myPost.Fetch(false);
                // The whole table is returned as a single data object stored under the ProfHistory
                // output key; the post passed in is the same object that was just fetched.
                processOutput["ProfHistory"] = GetProfHistory((Guid)process.GetParameterValue("PatientID"),
                   (POST)process.Object,
                   (int)process.GetParameterValue("Year"), (bool)process.GetParameterValue("NeedAll"));
                return;
            }
        }

        /// <summary>
        /// One output row. The string fields start as "---", so any column a source leaves unset
        /// shows that placeholder. SortingDate, if never assigned, stays at DateTime.MinValue and
        /// sorts ahead of every dated row. MyLpu becomes the Editable flag of the row's link, and
        /// _EventInfo becomes the link's visible text.
        /// </summary>
        class RouteInfo
        {
            public string EventName = "---";
            public string EntityName = "---";
            public Guid RecordID;
            public string PlanDate = "---";
            public string FactStartDate = "---";
            public string FactEndDate = "---";
            public string ResultInfo = "---";
            public bool MyLpu;
            public string LpuCode;
            public DateTime SortingDate;
            public string _EventInfo;
        }


        /// <summary>
        /// Fills the result in a fixed order of sources, but the output order comes only from the
        /// final sort by SortingDate, not from that order. needAll switches every visibility test:
        /// true admits records of other LPUs unless their LPU hides itself; false also drops other
        /// LPUs' universal branches. year bounds each source's date filter, though the filters
        /// differ slightly per source, as noted below.
        /// </summary>
        DataObject GetProfHistory(Guid PatientID, POST myPost, int year, bool needAll)
        {
            // Shared collector for all sections. Each section looks up or creates the list for the
            // record's LPU_MAIN and appends to it. Because it is flattened before output, the
            // grouping matters only to the schedule pass, which searches one LPU's list for an
            // existing vaccine row.
            Dictionary<LPU_MAIN, List<RouteInfo>> currUidActs = new Dictionary<LPU_MAIN, List<RouteInfo>>();
            DataObject result = DataObject.GetNewInstance("ProfCommonObject");
            // The sheet title is a fixed text with the requested year number inserted before the
            // trailing letter and dot.
            result.SetString("ObjectName", "Карта профилактических мероприятий на " + year.ToString() + "г.");
            Query patientQuery = new Query("AKUZ.PATIENT");
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(PATIENT.siaPatientID, new ConstOperand(PatientID)));
            patientQuery.Condition = criteria;
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(PATIENT.siacFIO));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(PATIENT.siaBirthday));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(PATIENT.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            // Top = 1 limits the result to one row, and the next line reads row 0 with no count
            // check, so the patient must exist. Birthday.Value and the ambulance card are then
            // dereferenced directly, so both must be set as well.
            patientQuery.Top = 1;
            QueryResult patientsQr = patientQuery.Run();
            PATIENT myPat = patientsQr[0] as PATIENT;
            result.SetString("FIO", myPat.cFIO);
            result.SetString("Birthday", myPat.Birthday.Value.ToShortDateString());
            result.SetString("CardNumber", ((AMBULANCE_CARD)myPat.GetAttribute(PATIENT.sipAmbulanceCard)).Number.Value);
            // Stays "---" unless the first examination after sorting carries a health group.
            string groupZ = "---";
            patientQuery = new Query("AKUZ.EXAMINATION_BASE");
            criteria = new Criteria();
            // Examinations are matched to the patient through their ambulance card, not a direct
            // patient link.
            criteria.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID), new ConstOperand(PatientID)));
            Criteria outerCriteria = new Criteria(ConditionType.And);
            // The event date window is half-open, from Jan 1 of year inclusive to Jan 1 of year+1
            // exclusive. So an event late on Dec 31 of year is included, while one at midnight Jan
            // 1 of the next year is not.
            criteria.Add(new Criterion(EVENT_BASE.siaEventDate, new ConstOperand(new DateTime(year,1,1)), CriterionOperator.GreaterOrEqual));
            criteria.Add(new Criterion(EVENT_BASE.siaEventDate, new ConstOperand(new DateTime(year + 1, 1, 1)), CriterionOperator.Less));

            criteria.Add(outerCriteria);
            patientQuery.Condition = criteria;
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(EVENT_BASE.siaEventDate));
            // The return attributes preload every path the loop reads: card LPU preferences and
            // code, close date, type name, result name, post chain with branch flags, and the
            // route map health group. The loop below then takes these values from the query
            // result.
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(EVENT_BASE.siaCloseDate));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.siaName));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(EXAMINATION_BASE.sipV017DispResult, V017_DISP_RESULT.siaDRNAME));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(EXAMINATION_BASE.silRouteMap, new StepAs("AKUZ.ANKETA"), AMBULANCE_CARD_RECORD.siaPostingDate));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(EXAMINATION_BASE.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(EXAMINATION_BASE.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichBranchSettings));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(EXAMINATION_BASE.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(EXAMINATION_BASE.silRouteMap, new StepAs("AKUZ.ROUTE_MAP_F131U_V2"), ROUTE_MAP_F131U_V2.sichHealthGroup));
            QueryResult examinationsQr = patientQuery.Run();
            // Sorts by the questionnaire posting date of the route map. This affects only which
            // examination supplies groupZ, since all rows are re-sorted by SortingDate at the end.
            examinationsQr.Sort(new LexemList(new Path(EXAMINATION_BASE.silRouteMap, new StepAs("AKUZ.ANKETA"), AMBULANCE_CARD_RECORD.siaPostingDate)));
            if (examinationsQr.Count > 0)
            {
                EXAMINATION_BASE exBase = (EXAMINATION_BASE)examinationsQr[0];
                if (exBase.RouteMap != null)
                {
                    // The group is taken only when the first examination's route map is a
                    // ROUTE_MAP_F131U_V2 with a non-null HealthGroup; any other map type leaves
                    // groupZ at "---".
                    ROUTE_MAP_F131U_V2 routeObject = exBase.RouteMap as ROUTE_MAP_F131U_V2;
                    if (routeObject != null && !routeObject.HealthGroup.IsNull)
                    {
                        groupZ = routeObject.HealthGroup.ToString();
                    }
                }

                foreach (EXAMINATION_BASE currExamination in examinationsQr)
                {
                    RouteInfo currentv = new RouteInfo();
                    if (currExamination.Post != null)
                    {
                        // The skip test depends on needAll. With needAll, a record is skipped only
                        // when its branch belongs to another LPU whose preferences carry the hide
                        // bit. Without it, CanDisplayDataObject also rejects other LPUs' universal
                        // branches. For example, another LPU's branch with the universal bit but
                        // no hide bit is shown with needAll and skipped without it.
                        if (needAll ? IsHiddenFromOthers(currExamination.Post.Division.Branch, myPost) : !CanDisplayDataObject(currExamination.Post, myPost))
                            continue;
                    }
                    else
                    {
                        // With no post to judge by, the card LPU's own preferences decide. AND-ing
                        // with the flag's int value is nonzero exactly when the hide bit is set,
                        // and then the examination is skipped.
                        if ((currExamination.AmbulanceCard.CardLpu.LpuSettings.Preferences.Value & (int)LPU_SETTINGS.PreferencesFlag.HideLpuForOthers) != 0)
                            continue;
                    }

                    // Editable only when the card's LPU id equals the requesting post's LPU_MAIN
                    // id and the examination is still open; closed examinations of the own LPU
                    // stay read-only.
                    if (Object.Equals(currExamination.AmbulanceCard.CardLpu.LpuID.Value, myPost.Division.Branch.LpuMain.LpuID.Value) && currExamination.CloseDate.IsNull)
                    {
                        currentv.MyLpu = true;
                    }
                    currentv._EventInfo = "Диспансеризация";
                    // RecordID and EntityName become the Id and Type parameters of the row link,
                    // so they must identify the examination record itself.
                    currentv.RecordID = currExamination.EventID.Value;
                    currentv.EntityName = currExamination.Description.Name;
                    // SortingDate keeps the full EventDate with its time, while the displayed
                    // FactStartDate uses only the date part.
                    currentv.SortingDate = currExamination.EventDate.Value;
                    currentv.LpuCode = currExamination.AmbulanceCard.CardLpu.Code.Value;
                    currentv.EventName = currExamination.ExaminationType.Name.Value;
                    currentv.FactStartDate = currExamination.EventDate.Value.Date.ToShortDateString();
                    // ResultInfo takes one of three states. Closed with a disposition result gives
                    // the result name; closed without one gives a fixed no-result text; still open
                    // gives a fixed in-progress text, and FactEndDate stays "---".
                    if (!currExamination.CloseDate.IsNull)
                    {
                        currentv.FactEndDate = currExamination.CloseDate.Value.Date.ToShortDateString();
                        if (currExamination.V017DispResult != null)
                        {
                            currentv.ResultInfo = currExamination.V017DispResult.DRNAME.Value;
                        }
                        else
                        {
                            currentv.ResultInfo = "Нет результата";
                        }
                    }
                    else
                    {
                        currentv.ResultInfo = "Проходит";
                    }
                    List<RouteInfo> reportList;

                    // Appends to the card LPU's list, creating and registering the list on that
                    // LPU's first row.
                    if (currUidActs.TryGetValue(currExamination.AmbulanceCard.CardLpu, out reportList))
                    {
                        reportList.Add(currentv);
                    }
                    else
                    {
                        reportList = new List<RouteInfo>();
                        reportList.Add(currentv);
                        currUidActs.Add(currExamination.AmbulanceCard.CardLpu, reportList);
                    }
                }
            }
            // Set after the loop, so the field is always written, with the placeholder when no
            // examinations were found.
            result.SetString("GroupZ", groupZ);
            patientQuery = new Query("AKUZ.SCHEDULED_VACCINATION");
            criteria = new Criteria();
            // Scheduled vaccinations are matched to the patient through their ambulance card.
            criteria.Add(new Criterion(new Path(SCHEDULED_VACCINATION.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID), new ConstOperand(PatientID)));
            outerCriteria = new Criteria(ConditionType.And);
            // Both date bounds sit in an AND group nested inside the main criteria. Here the range
            // is Jan 1 through Dec 31 of year, both inclusive, rather than the half-open range
            // used for examinations.
            outerCriteria.Add(new Criterion(new Path(SCHEDULED_VACCINATION.siaScheduledDate), new ConstOperand(new DateTime(year, 1, 1)), CriterionOperator.GreaterOrEqual));
            outerCriteria.Add(new Criterion(new Path(SCHEDULED_VACCINATION.siaScheduledDate), new ConstOperand(new DateTime(year, 12, 31)), CriterionOperator.LessOrEqual));
            criteria.Add(outerCriteria);
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(SCHEDULED_VACCINATION.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(SCHEDULED_VACCINATION.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(SCHEDULED_VACCINATION.sipVaccineLibrary, VACCINE_LIBRARY.siaName));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(SCHEDULED_VACCINATION.siaScheduledDate));
            patientQuery.Condition = criteria;
            QueryResult scvResult = patientQuery.Run();
            // Candidates for matching against vaccination routes. Own-LPU entries are always kept;
            // other LPUs' entries are kept only with needAll and only when their LPU lacks the
            // hide bit. So with needAll false, only own-LPU schedule entries can be matched.
            List<SCHEDULED_VACCINATION> scvReduced = new List<SCHEDULED_VACCINATION>();
            foreach (SCHEDULED_VACCINATION scv in scvResult)
            {
                if (Object.Equals(scv.AmbulanceCard.CardLpu.LpuID.Value, myPost.Division.Branch.LpuMain.LpuID.Value) || (needAll && (scv.AmbulanceCard.CardLpu.LpuSettings.Preferences.Value & (int)LPU_SETTINGS.PreferencesFlag.HideLpuForOthers) == 0))
                {
                    scvReduced.Add(scv);
                }
            }
            patientQuery = new Query("AKUZ.ROUTE_TO_VACCINATION");
            criteria = new Criteria();
            // Vaccination routes reach the patient through the route's ambulance event and its
            // card, with the route date inside year, both ends inclusive.
            criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID), new ConstOperand(PatientID)));
            outerCriteria = new Criteria(ConditionType.And);
            outerCriteria.Add(new Criterion(new Path(PRESCRIPTION_RECORD.siaRouteDate), new ConstOperand(new DateTime(year, 1, 1)), CriterionOperator.GreaterOrEqual));
            outerCriteria.Add(new Criterion(new Path(PRESCRIPTION_RECORD.siaRouteDate), new ConstOperand(new DateTime(year, 12, 31)), CriterionOperator.LessOrEqual));
            criteria.Add(outerCriteria);
            patientQuery.Condition = criteria;

            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(PRESCRIPTION_RECORD.siaRouteDate));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.siaRecordDate));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(ROUTE_TO_VACCINATION.sicRtvLinkVgs, RTV_LINK_VG.sipVaccineLibrary, VACCINE_LIBRARY.siaName));
            // These paths preload the linked acceptance and cancellation records, with their
            // dates, reaction data and cancel reason, so the relationship lists read below are
            // already filled.
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.INOCULATION_ACCEPT"), INOCULATION_ACCEPT.siaIsReactionNo));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.INOCULATION_ACCEPT"), AMBULANCE_CARD_RECORD.siaPostingDate));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.INOCULATION_ACCEPT"), INOCULATION_ACCEPT.siaReaction));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichBranchSettings));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.VACCINATION_CANCEL"), AMBULANCE_CARD_RECORD.siaPostingDate));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.VACCINATION_CANCEL"), VACCINATION_CANCEL.sipVacctinationOtvod, DICTIONARY_BASE.siaName));
            QueryResult result2 = patientQuery.Run();
            foreach (ROUTE_TO_VACCINATION currentH in result2)
            {
                RouteInfo current = new RouteInfo();
                // Unlike the other sections, this condition selects rows to keep, so it is the
                // negation of the skip tests used elsewhere; the visibility rule itself is the
                // same.
                if (needAll ? !IsHiddenFromOthers(currentH.Post.Division.Branch, myPost) : CanDisplayDataObject(currentH.Post, myPost))
                {
                    // For vaccination routes MyLpu depends only on the card's LPU; there is no
                    // open or closed condition as there is for examinations.
                    if (Object.Equals(currentH.AmbulanceEvent.AmbulanceCard.CardLpu.LpuID.Value, myPost.Division.Branch.LpuMain.LpuID.Value))
                    {
                        current.MyLpu = true;
                    }
                    current._EventInfo = "Иммунопрофилактика";
                    current.RecordID = currentH.MedicalRecordID.Value;
                    current.EntityName = currentH.Description.Name;
                    current.SortingDate = currentH.RecordDate.Value;
                    // PlanDate comes from the route's posting date, while SortingDate uses the
                    // record date, so the displayed plan date and the sort position can differ.
                    current.PlanDate = currentH.PostingDate.Value.ToShortDateString();
                    current.LpuCode = currentH.AmbulanceEvent.AmbulanceCard.CardLpu.Code.Value;
                    // EventName becomes one line per linked vaccine, each followed by
                    // Environment.NewLine. With no links it is the empty string rather than "---".
                    // The schedule pass later relies on this text containing each vaccine's name.
                    StringBuilder tmpString = new StringBuilder();
                    foreach (RTV_LINK_VG currentLink in currentH.RtvLinkVgs)
                    {
                        tmpString.AppendLine(currentLink.VaccineLibrary.Name.Value);
                    }
                    current.EventName = tmpString.ToString();
                    //сначала ищем по типу вакцины еторо в график прививок
                    SCHEDULED_VACCINATION currentS = null;
                    // Takes the first link, in link order, whose vaccine equals any entry of
                    // scvReduced, scanned in list order. The break after the inner loop stops the
                    // outer loop as soon as one match is found.
                    foreach (RTV_LINK_VG currentLink in currentH.RtvLinkVgs)
                    {
                        foreach (SCHEDULED_VACCINATION scv in scvReduced)
                        {
                            if (SCHEDULED_VACCINATION.Equals(scv.VaccineLibrary, currentLink.VaccineLibrary))
                            {
                                currentS = scv;
                                break;
                            }
                        }
                        if (currentS != null)
                        {
                            break;
                        }
                    }
                    //удаляем найденную запись из списка графика прививок
                    if (currentS != null)
                    {
                        // Removing the matched entry means each scheduled entry can be claimed by
                        // at most one route during this loop. The matched entry itself is not
                        // written into the row.
                        scvReduced.Remove(currentS);
                    }
                    List<RouteInfo> reportList;
                    // The list is registered before the row is filled; the row is appended only at
                    // the end of this block, after its result fields are set.
                    if (!currUidActs.TryGetValue(currentH.AmbulanceEvent.AmbulanceCard.CardLpu, out reportList))
                    {
                        reportList = new List<RouteInfo>();
                        currUidActs.Add(currentH.AmbulanceEvent.AmbulanceCard.CardLpu, reportList);
                    }

                    // Acceptance takes precedence: if any acceptance link exists, its first one
                    // sets both fact dates and the result, and cancellations are not examined. If
                    // the reaction-free flag is false and the reaction text is empty, ResultInfo
                    // stays "---".
                    List<MEDICAL_RECORD_RELATIONSHIP> mrrs = GetTypedRelationshipLinkList<INOCULATION_ACCEPT>(currentH.Relationships);
                    if (mrrs.Count > 0)
                    {
                        INOCULATION_ACCEPT currIn = mrrs[0].MedicalRecordLink as INOCULATION_ACCEPT;
                        current.FactStartDate = current.FactEndDate = currIn.PostingDate.Value.ToShortDateString();
                        if (currIn.IsReactionNo.Value)
                        {
                            current.ResultInfo = "Выполнено.Патологических реакций не отмечено";
                        }
                        else
                        {
                            if (!currIn.Reaction.IsEmpty)
                            {
                                current.ResultInfo = "Выполнено." + currIn.Reaction.Value;
                            }
                        }
                    }
                    else
                    {
                        // Reached only when there is no acceptance. The first cancellation sets
                        // both fact dates and a fixed prefix plus the cancel reason name, so the
                        // reason reference must be set.
                        mrrs = GetTypedRelationshipLinkList<VACCINATION_CANCEL>(currentH.Relationships);
                        if (mrrs.Count > 0)
                        {
                            VACCINATION_CANCEL currIn = mrrs[0].MedicalRecordLink as VACCINATION_CANCEL;
                            current.FactStartDate = current.FactEndDate = currIn.PostingDate.Value.ToShortDateString();
                            current.ResultInfo = "Отменено." + "Причина:" + currIn.VacctinationOtvod.Name.Value;
                        }
                    }
                    reportList.Add(current);
                }
            }
            //добавляем записи из графика прививок, если по ним не нашлось пользовательских записей
            foreach (SCHEDULED_VACCINATION scv in scvResult)
            {
                // This skip ignores needAll: it drops only other LPUs that carry the hide bit. So
                // other LPUs' visible schedule entries can still produce rows here even when
                // needAll is false.
                if (!Object.Equals(scv.AmbulanceCard.CardLpu.LpuID.Value, myPost.Division.Branch.LpuMain.LpuID.Value)
                    && (scv.AmbulanceCard.CardLpu.LpuSettings.Preferences.Value & (int)LPU_SETTINGS.PreferencesFlag.HideLpuForOthers) != 0)
                {
                    continue;
                }
                VACCINE_LIBRARY vl = scv.VaccineLibrary;
                List<RouteInfo> reportList = null;
                bool exists = false;
                // With no list yet for that LPU there is nothing to compare against, so exists
                // stays false and a schedule row is always added.
                if (!currUidActs.TryGetValue(scv.AmbulanceCard.CardLpu, out reportList))
                {
                    reportList = new List<RouteInfo>();
                    currUidActs.Add(scv.AmbulanceCard.CardLpu, reportList);
                }
                else
                {
                    foreach (RouteInfo currentR in reportList)
                    {
                        // Existence is a substring test over every row already in that LPU's list,
                        // including examination rows. A route row "A" + newline + "B" + newline
                        // contains "B", so a schedule entry for vaccine B adds nothing. Any name
                        // contained in a longer name also counts as present.
                        if (currentR.EventName.Contains(vl.Name.Value))
                        {
                            exists = true;
                            break;
                        }
                    }
                }
                if (!exists)
                {
                    RouteInfo current = new RouteInfo();
                    if (Object.Equals(scv.AmbulanceCard.CardLpu.LpuID.Value, myPost.Division.Branch.LpuMain.LpuID.Value))
                    {
                        current.MyLpu = true;
                    }
                    // The row is added before its fields are set; the list holds the same object,
                    // so the assignments below still show in the output.
                    reportList.Add(current);
                    current.EntityName = scv.Description.Name;
                    current.RecordID = scv.ScheduledVaccinationID.Value;
                    current._EventInfo = "Иммунопрофилактика";
                    current.SortingDate = scv.ScheduledDate.Value;
                    current.PlanDate = scv.ScheduledDate.Value.ToShortDateString();
                    current.LpuCode = scv.AmbulanceCard.CardLpu.Code.Value;
                    current.EventName = scv.VaccineLibrary.Name.Value;
                    // Looks for one acceptance by the same patient, posted on or after the
                    // scheduled date, with a library link to the same vaccine. The date has no
                    // upper bound, so an acceptance in a later year also fills this row.
                    patientQuery = new Query("AKUZ.INOCULATION_ACCEPT");
                    patientQuery.Top = 1;
                    criteria = new Criteria();
                    // Uses the patient object loaded at the start, compared as an object operand
                    // instead of through the patient id.
                    criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new BaseObjectOperand(patientsQr[0])));
                    criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(scv.ScheduledDate.Value), CriterionOperator.GreaterOrEqual));

                    // The child-exists condition requires at least one VACCINATION_LINK_LIBRARY
                    // child of the acceptance whose vaccine reference equals the scheduled
                    // vaccine.
                    CriterionChildExists cce = new CriterionChildExists();
                    cce.Path = new Path(VACCINATION_ACCEPT.sicVaccinationLinkLibrarys);
                    cce.EntityName = "AKUZ.VACCINATION_LINK_LIBRARY";
                    cce.Condition = new Criterion(new Path(VACCINATION_LINK.sipVaccineLibrary), new BaseObjectOperand(scv.VaccineLibrary));
                    criteria.Add(cce);
                    patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                    patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(INOCULATION_ACCEPT.siaIsReactionNo));
                    patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(INOCULATION_ACCEPT.siaReaction));
                    patientQuery.Condition = criteria;
                    result2 = patientQuery.Run();
                    // With Top = 1, a count of exactly one just means that some match was found;
                    // the result text follows the same rules as for linked acceptances above.
                    if (result2.Count == 1)
                    {
                        INOCULATION_ACCEPT currIn = result2[0] as INOCULATION_ACCEPT;
                        current.FactStartDate = current.FactEndDate = currIn.PostingDate.Value.ToShortDateString();
                        if (currIn.IsReactionNo.Value)
                        {
                            current.ResultInfo = "Выполнено.Патологических реакций не отмечено";
                        }
                        else
                        {
                            if (!currIn.Reaction.IsEmpty)
                            {
                                current.ResultInfo = "Выполнено." + currIn.Reaction.Value;
                            }
                        }
                    }
                    else
                    {
                        // Only when no acceptance is found is a cancellation searched, in the same
                        // way but through VACCINATION_LINK_VTYPE children. If neither exists, the
                        // row shows only its plan date and the placeholders.
                        patientQuery = new Query("AKUZ.VACCINATION_CANCEL");
                        patientQuery.Top = 1;
                        criteria = new Criteria();
                        criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new BaseObjectOperand(patientsQr[0])));
                        criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(scv.ScheduledDate.Value), CriterionOperator.GreaterOrEqual));

                        cce = new CriterionChildExists();
                        cce.Path = new Path(VACCINATION_CANCEL.sicVaccinationLinkVtypes);
                        cce.EntityName = "AKUZ.VACCINATION_LINK_VTYPE";
                        cce.Condition = new Criterion(new Path(VACCINATION_LINK.sipVaccineLibrary), new BaseObjectOperand(scv.VaccineLibrary));
                        criteria.Add(cce);
                        patientQuery.Condition = criteria;
                        patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                        patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(VACCINATION_CANCEL.sipVacctinationOtvod, DICTIONARY_BASE.siaName));
                        result2 = patientQuery.Run();
                        if (result2.Count == 1)
                        {
                            VACCINATION_CANCEL currIn = result2[0] as VACCINATION_CANCEL;
                            current.FactStartDate = current.FactEndDate = currIn.PostingDate.Value.ToShortDateString();
                            current.ResultInfo = "Отменено." + "Причина:" + currIn.VacctinationOtvod.Name.Value;
                        }
                    }
                }
            }

            // Selects dispensary observation records that are active in year. They must be posted
            // before Jan 1 of year+1, and their end record must be posted on or after Jan 1 of
            // year or be absent. For example, a record started years earlier with no end is
            // included, while one that ended before year is not.
            patientQuery = new Query("AKUZ.DISPANSERISATION_INIT");
            criteria = new Criteria();
            criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new BaseObjectOperand(patientsQr[0])));
            criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(new DateTime(year + 1, 1, 1)), CriterionOperator.Less));
            // The OR group keeps both the ended-within-or-after-year case and the no-end-record
            // case; the equality-with-null criterion matches records whose end path is null.
            Criteria innerC = new Criteria(ConditionType.Or);
            innerC.Add(new Criterion(new Path(DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(new DateTime(year, 1, 1)), CriterionOperator.GreaterOrEqual));
            innerC.Add(new Criterion(new Path(DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(null), CriterionOperator.Equal));
            criteria.Add(innerC);
            patientQuery.Condition = criteria;
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DISPANSERISATION_INIT.sipLpuMain, LPU_MAIN.siaCode));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DISPANSERISATION_INIT.sipLpuMain, LPU_MAIN.siaName));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DISPANSERISATION_INIT.siaMkb));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DISPANSERISATION_INIT.siaDiagnosis));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichBranchSettings));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DISPANSERISATION_INIT.sicDispanserisationPresences, DISPANSERISATION_PRESENCE.siaAppointmentDate));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DISPANSERISATION_INIT.sicDispanserisationPresences, DISPANSERISATION_PRESENCE.siaPresenceDate));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DISPANSERISATION_INIT.sicDispanserisationPresences, MEDICAL_RECORD.siaRecordDate));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DISPANSERISATION_INIT.sicDispanserisationEventss, DISPANSERISATION_EVENTS.sichEventsType));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DISPANSERISATION_INIT.sicDispanserisationEventss, DISPANSERISATION_EVENTS.siaDataBegin));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DISPANSERISATION_INIT.sicDispanserisationEventss, DISPANSERISATION_EVENTS.siaDateEnd));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DISPANSERISATION_INIT.sicDispanserisationEventss, DISPANSERISATION_EVENTS.siaDescription));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DISPANSERISATION_INIT.sicDispanserisationEventss, MEDICAL_RECORD.siaRecordDate));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DISPANSERISATION_INIT.sicDispanserisationEventss, DISPANSERISATION_EVENTS.siaIsComplete));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DISPANSERISATION_INIT.sicDispanserisationMovenments, DISPANSERISATION_MOVENMENT.siaMkb));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(DISPANSERISATION_INIT.sicDispanserisationMovenments, DISPANSERISATION_MOVENMENT.siaDateEditing));            
            result2 = patientQuery.Run();
            foreach (DISPANSERISATION_INIT myPostObject in result2)
            {
                // Visibility is judged by the record's post and branch, but the row is grouped
                // under, and marked by, the card's LPU.
                if (needAll ? IsHiddenFromOthers(myPostObject.Post.Division.Branch, myPost) : !CanDisplayDataObject(myPostObject.Post, myPost))
                    continue;
                List<RouteInfo> reportList = null;
                if (!currUidActs.TryGetValue(myPostObject.AmbulanceCard.CardLpu, out reportList))
                {
                    reportList = new List<RouteInfo>();
                    currUidActs.Add(myPostObject.AmbulanceCard.CardLpu, reportList);
                }


                // The diagnosis code starts empty and takes the record's own Mkb when set. It is
                // replaced by the first movement's Mkb after sorting movements by DateEditing, so
                // once any movement exists, the record's own Mkb is not used. The result follows a
                // hyphen in _EventInfo; with neither code, the hyphen ends the text.
                string mkbTest = string.Empty;
                if (!myPostObject.Mkb.IsEmpty)
                {
                    mkbTest = myPostObject.Mkb.Value;
                }
                if (myPostObject.DispanserisationMovenments.Count > 0)
                {
                    // Sorts the loaded movement list in place by DateEditing, passing a
                    // one-element bool array together with the sort key.
                    myPostObject.DispanserisationMovenments.Sort(new LexemList(new Path(DISPANSERISATION_MOVENMENT.siaDateEditing)), new bool[1]);
                    mkbTest = ((DISPANSERISATION_MOVENMENT)myPostObject.DispanserisationMovenments[0]).Mkb.Value;
                }
                // One row per presence, all pointing to the parent record's id and entity. The
                // plan date is the appointment date and sorting uses the presence's record date.
                // Fact dates and the attended text are set only when a presence date exists;
                // otherwise they stay "---".
                foreach (DISPANSERISATION_PRESENCE dp in myPostObject.DispanserisationPresences)
                {
                    RouteInfo current = new RouteInfo();
                    if (Object.Equals(myPostObject.AmbulanceCard.CardLpu.LpuID.Value, myPost.Division.Branch.LpuMain.LpuID.Value))
                    {
                        current.MyLpu = true;
                    }
                    current.EntityName = myPostObject.Description.Name;
                    current.RecordID = myPostObject.MedicalRecordID.Value;
                    current.LpuCode = myPostObject.AmbulanceCard.CardLpu.Code.Value;
                    current._EventInfo = "Диспансерное наблюдение-" + mkbTest;
                    current.EventName = "Контроль посещений";
                    current.SortingDate = dp.RecordDate.Value;
                    current.PlanDate = dp.AppointmentDate.Value.ToShortDateString();
                    if (!dp.PresenceDate.IsNull)
                    {
                        current.FactStartDate = current.FactEndDate = dp.PresenceDate.Value.ToShortDateString();
                        current.ResultInfo = "Явка выполнена";
                    }
                    reportList.Add(current);
                }
                // One row per observation event. The event type's ToString becomes the name, and
                // RecordDate serves as both plan date and sort key. Start and end dates are filled
                // independently, and the completion text is set only when IsComplete is true.
                foreach (DISPANSERISATION_EVENTS dv in myPostObject.DispanserisationEventss)
                {
                    RouteInfo current = new RouteInfo();
                    if (Object.Equals(myPostObject.AmbulanceCard.CardLpu.LpuID.Value, myPost.Division.Branch.LpuMain.LpuID.Value))
                    {
                        current.MyLpu = true;
                    }
                    current.EntityName = myPostObject.Description.Name;
                    current.LpuCode = myPostObject.AmbulanceCard.CardLpu.Code.Value;
                    current.RecordID = myPostObject.MedicalRecordID.Value;
                    current._EventInfo = "Диспансерное наблюдение-" + mkbTest;
                    current.EventName = dv.EventsType.ToString();
                    current.SortingDate = dv.RecordDate.Value;
                    current.PlanDate = dv.RecordDate.Value.ToShortDateString();
                    if (!dv.DataBegin.IsNull)
                    {
                        current.FactStartDate = dv.DataBegin.Value.ToShortDateString();
                    }
                    if (!dv.DateEnd.IsNull)
                    {
                        current.FactEndDate = dv.DateEnd.Value.ToShortDateString();
                    }
                    if (dv.IsComplete.Value)
                    {
                        current.ResultInfo = "Мероприятие выполнено";
                    }
                    reportList.Add(current);
                }
            }
            // Clinic examination plan items are linked to the patient directly, unlike the
            // card-based sources, and their planned date must fall in the half-open year range.
            patientQuery = new Query("AKUZ.CLINIC_EXAMINATION_ITEM");
            criteria = new Criteria();
            criteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipPatient), new BaseObjectOperand(patientsQr[0])));
            criteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.siaDatePlannedDisp), new ConstOperand(new DateTime(year + 1, 1, 1)), CriterionOperator.Less));
            criteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.siaDatePlannedDisp), new ConstOperand(new DateTime(year, 1, 1)), CriterionOperator.GreaterOrEqual));

            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sichBranchSettings));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(CLINIC_EXAMINATION_ITEM.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(CLINIC_EXAMINATION_ITEM.silExaminationBase, EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.siaName));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(CLINIC_EXAMINATION_ITEM.silExaminationBase, EXAMINATION_BASE.sipV017DispResult, V017_DISP_RESULT.siaDRNAME));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(CLINIC_EXAMINATION_ITEM.silExaminationBase, EVENT_BASE.siaCloseDate));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(CLINIC_EXAMINATION_ITEM.sichStatus));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(CLINIC_EXAMINATION_ITEM.siaDatePlannedDisp));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(CLINIC_EXAMINATION_ITEM.siaDateVisited));
            patientQuery.ReturnAttributes.Add(new PriteTra.Expression.Path(CLINIC_EXAMINATION_ITEM.sichStatus));

            patientQuery.Condition = criteria;
            result2 = patientQuery.Run();
            // This sort does not decide output order; all rows are re-sorted at the end.
            result2.Sort(new LexemList(CLINIC_EXAMINATION_ITEM.siaDatePlannedDisp));
            foreach (CLINIC_EXAMINATION_ITEM currentDispCard in result2)
            {
                // Uses the branch overloads, because plan items carry a branch instead of a post.
                // The same branch's LPU_MAIN is both the grouping key and the MyLpu comparison.
                if (needAll ? IsHiddenFromOthers(currentDispCard.Branch, myPost) : !CanDisplayDataObject(currentDispCard.Branch, myPost))
                {
                    continue;
                }
                List<RouteInfo> reportList = null;
                if (!currUidActs.TryGetValue(currentDispCard.Branch.LpuMain, out reportList))
                {
                    reportList = new List<RouteInfo>();
                    currUidActs.Add(currentDispCard.Branch.LpuMain, reportList);
                }
                RouteInfo current = new RouteInfo();
                if (Object.Equals(currentDispCard.Branch.LpuMain.LpuID.Value, myPost.Division.Branch.LpuMain.LpuID.Value))
                {
                    current.MyLpu = true;
                }
                current.EntityName = currentDispCard.Description.Name;
                current.RecordID = currentDispCard.ClinicExaminationItemID.Value;
                current.LpuCode = currentDispCard.Branch.LpuMain.Code.Value;
                current._EventInfo = "Диспансеризация";
                // With a linked examination, the name comes from its type. Its result, status text
                // plus a dot plus the disposition result name, and its end date are set only when
                // a disposition result exists. The end date here uses the full DateTime ToString,
                // so it includes the time.
                if (currentDispCard.ExaminationBase != null)
                {
                    current.EventName = currentDispCard.ExaminationBase.ExaminationType.Name.Value;
                    if (currentDispCard.ExaminationBase.V017DispResult != null)
                    {
                        if (!currentDispCard.ExaminationBase.CloseDate.IsNull)
                        {
                            current.FactEndDate = currentDispCard.ExaminationBase.CloseDate.Value.ToString();
                        }
                        current.ResultInfo = currentDispCard.Status.ToString() + "." + currentDispCard.ExaminationBase.V017DispResult.DRNAME.Value;
                    }
                }
                else
                {
                    // Without a linked examination, the name is the item's own examination type
                    // text followed by the LPU code in parentheses.
                    current.EventName = currentDispCard.ExaminationType.ToString() + "(" + currentDispCard.Branch.LpuMain.Code.Value + ")";
                }
                // A planned date sets both PlanDate and SortingDate; without one, SortingDate
                // stays at DateTime.MinValue and the row sorts first. DateVisited sets
                // FactStartDate in either case, since the check after this branch repeats the
                // else-if.
                if (!currentDispCard.DatePlannedDisp.IsNull)
                {
                    current.PlanDate = currentDispCard.DatePlannedDisp.Value.ToShortDateString();
                    current.SortingDate = currentDispCard.DatePlannedDisp.Value;
                }
                else if (!currentDispCard.DateVisited.IsNull)
                {
                    current.FactStartDate = currentDispCard.DateVisited.Value.ToShortDateString();
                }
                if (!currentDispCard.DateVisited.IsNull)
                {
                    current.FactStartDate = currentDispCard.DateVisited.Value.ToShortDateString();
                }
                reportList.Add(current);
            }
            patientQuery = new Query("AKUZ.ROUTE_TO_DIAGNOSTICS");
            criteria = new Criteria();
            // Diagnostic routes reach the patient through the record's ambulance card, the route
            // date must fall in the half-open year range, and only routes whose research service
            // has the fixed code are selected.
            criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID), new ConstOperand(PatientID)));
            criteria.Add(new Criterion(new Path(PRESCRIPTION_RECORD.siaRouteDate), new ConstOperand(new DateTime(year + 1, 1, 1)), CriterionOperator.Less));
            criteria.Add(new Criterion(new Path(PRESCRIPTION_RECORD.siaRouteDate), new ConstOperand(new DateTime(year, 1, 1)), CriterionOperator.GreaterOrEqual));
            criteria.Add(new Criterion(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaCode), new ConstOperand("A26.06.049.001")));
            // Replaces the return attribute collection instead of adding to it; the listed paths
            // cover the result and cancel links, ids, LPU code, branch and preferences, and the
            // full service name.
            patientQuery.ReturnAttributes = new PathsCollection()
                {
                    new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AMBULANCE_CARD_RECORD.siaPostingDate),
                    new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_DIAGNOSTICS")),
                    new Path(PRESCRIPTION_RECORD.siaRouteDate),
                   new Path(MEDICAL_RECORD.siaMedicalRecordID),
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode),
                    new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID),
                    new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences),
                    new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaNameFull)
                };
            patientQuery.Condition = criteria;
            result2 = patientQuery.Run();
            result2.Sort(new LexemList(PRESCRIPTION_RECORD.siaRouteDate));
            foreach (ROUTE_TO_DIAGNOSTICS currentH in result2)
            {
                RouteInfo current = new RouteInfo();
                if (needAll ? IsHiddenFromOthers(currentH.Post.Division.Branch, myPost) : !CanDisplayDataObject(currentH.Post, myPost))
                {
                    continue;
                }
                List<RouteInfo> reportList = null;
                // Here the grouping key is the post's LPU_MAIN, while MyLpu and LpuCode come from
                // the event card's LPU, so a row can be listed under one LPU and marked with
                // another.
                if (!currUidActs.TryGetValue(currentH.Post.Division.Branch.LpuMain, out reportList))
                {
                    reportList = new List<RouteInfo>();
                    currUidActs.Add(currentH.Post.Division.Branch.LpuMain, reportList);
                }
                if (Object.Equals(currentH.AmbulanceEvent.AmbulanceCard.CardLpu.LpuID.Value, myPost.Division.Branch.LpuMain.LpuID.Value))
                {
                    current.MyLpu = true;
                }
                current.EventName = currentH.Research.NameFull.Value;
                current._EventInfo = "Скрининг на ВИЧ";
                current.RecordID = currentH.MedicalRecordID.Value;
                current.EntityName = currentH.Description.Name;
                current.SortingDate = currentH.RouteDate.Value;
                current.PlanDate = currentH.RouteDate.Value.ToShortDateString();
                current.LpuCode = currentH.AmbulanceEvent.AmbulanceCard.CardLpu.Code.Value;
                // The result starts as a fixed no-result text. A result link sets FactStartDate
                // and a has-result text; a cancel link, checked afterwards, overrides the text but
                // keeps any FactStartDate already set.
                current.ResultInfo = "Нет результата";
                List<MEDICAL_RECORD_RELATIONSHIP> mrrs = GetTypedRelationshipLinkList<DIAGNOSTICS_RESULTS>(currentH.Relationships);
                if (mrrs.Count > 0)
                {
                    DIAGNOSTICS_RESULTS currIn = mrrs[0].MedicalRecordLink as DIAGNOSTICS_RESULTS;
                    current.FactStartDate = currIn.PostingDate.Value.ToShortDateString();
                    current.ResultInfo = "Есть результат";
                }
                mrrs = GetTypedRelationshipLinkList<CANCEL_DIAGNOSTICS>(currentH.Relationships);
                if (mrrs.Count > 0)
                {
                    current.ResultInfo = "Отменено";
                }
                reportList.Add(current);
            }
            // Flattens all LPU lists into one list; dictionary enumeration order only decides the
            // order rows enter the sort.
            List<RouteInfo> reportList2 = new List<RouteInfo>();
            foreach (KeyValuePair<LPU_MAIN, List<RouteInfo>> kv in currUidActs)
            {
                reportList2.AddRange(kv.Value);
            }
            // List.Sort with a comparison is not stable, so rows with equal SortingDate may appear
            // in any order, whatever their source.
            reportList2.Sort((x, y) => x.SortingDate.CompareTo(y.SortingDate));
            // Creates the ProfList list on the result; each row becomes a ProfObject item with
            // string fields only.
            DataObjectList sheet = result.SetList("ProfList");
            foreach (RouteInfo sortedR in reportList2)
            {
                DataObject sortedVal = sheet.Add("ProfObject");
                sortedVal.SetString("LpuCode", sortedR.LpuCode);
                // Builds anchor markup whose href carries the record id, entity name and MyLpu as
                // "True" or "False", wrapping _EventInfo in a span with a style class. The values
                // are concatenated as they are, with no encoding step.
                string linkObject = "<a href=\"Id=" + sortedR.RecordID.ToString() + "&Type=" + sortedR.EntityName + "&Editable=" + sortedR.MyLpu.ToString() + "\"><span class=\"style2\">" + sortedR._EventInfo + "</span></a>";
                sortedVal.SetString("LinkObject", linkObject);
                sortedVal.SetString("Name", sortedR.EventName);
                sortedVal.SetString("PlanDate", sortedR.PlanDate);
                sortedVal.SetString("FactStartDate", sortedR.FactStartDate);
                sortedVal.SetString("FactEndDate", sortedR.FactEndDate);
                sortedVal.SetString("ResultInfo", sortedR.ResultInfo);

            }

            return result;
        }


        /// <summary>
        /// A post's record is always shown when its branch has the same LpuID as the requesting
        /// post's branch. For another LPU it is hidden when the branch carries the universal bit or
        /// its LPU_MAIN carries the hide bit. For example, another LPU with neither bit is shown,
        /// and another LPU with only the universal bit is hidden.
        /// </summary>
        bool CanDisplayDataObject(POST currentDataObjectPost, POST myPost)
        {
            if (!Object.Equals(currentDataObjectPost.Division.Branch.LpuID.Value, myPost.Division.Branch.LpuID.Value))
            {
                if ((currentDataObjectPost.Division.Branch.BranchSettings.Value & (int)BRANCH.BranchSettingsFlag.Universal) != 0
                    ||
                    (currentDataObjectPost.Division.Branch.LpuMain.LpuSettings.Preferences.Value & (int)LPU_SETTINGS.PreferencesFlag.HideLpuForOthers) != 0
                    )
                {
                    return false;
                }
            }
            return true;

        }

        /// <summary>
        /// Same rule as the POST overload, applied directly to a branch, for sources that carry a
        /// branch instead of a post.
        /// </summary>
        bool CanDisplayDataObject(BRANCH branch, POST myPost)
        {
            if (!Object.Equals(branch.LpuID.Value, myPost.Division.Branch.LpuID.Value))
            {
                if ((branch.BranchSettings.Value & (int)BRANCH.BranchSettingsFlag.Universal) != 0
                    ||
                    (branch.LpuMain.LpuSettings.Preferences.Value & (int)LPU_SETTINGS.PreferencesFlag.HideLpuForOthers) != 0
                    )
                {
                    return false;
                }
            }
            return true;

        }
        /// <summary>
        /// Looser test used when needAll is set: true only for another LPU whose preferences carry
        /// the hide bit, and the universal bit is ignored. So for another LPU, a true result here
        /// implies CanDisplayDataObject returns false, but not the reverse.
        /// </summary>
        bool IsHiddenFromOthers(BRANCH branch, POST myPost)
        {
            return !Object.Equals(branch.LpuID.Value, myPost.Division.Branch.LpuID.Value)
                && (branch.LpuMain.LpuSettings.Preferences.Value & (int)LPU_SETTINGS.PreferencesFlag.HideLpuForOthers) != 0;
        }

        /// <summary>
        /// Keeps, in original order, the relationships whose linked record is of runtime type T or
        /// a subtype; a null link never passes the is test. It returns an empty list when none
        /// match, which is why callers check Count before reading element 0.
        /// </summary>
        List<MEDICAL_RECORD_RELATIONSHIP> GetTypedRelationshipLinkList<T>(PriteTra.Common.Collections.ChildList mrrs)
        {
            List<MEDICAL_RECORD_RELATIONSHIP> result = new List<MEDICAL_RECORD_RELATIONSHIP>();
            foreach (MEDICAL_RECORD_RELATIONSHIP currentMRR in mrrs)
            {
                if (currentMRR.MedicalRecordLink is T)
                {
                    if (result == null)
                    {
                        result = new List<MEDICAL_RECORD_RELATIONSHIP>();
                    }
                    result.Add(currentMRR);
                }
            }
            return result;
        }


    }
}
