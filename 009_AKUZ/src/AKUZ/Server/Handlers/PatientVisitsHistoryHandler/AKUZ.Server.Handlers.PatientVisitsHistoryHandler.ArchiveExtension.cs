/*
 * Builds the tree of a patient's visit history from the patient log. GetHistoryByLog reads the
 * request parameters through SetParameters and loads the patient's log entries of one log type,
 * together with their named parameter values. It passes them to RemoveHiddenRecords, which keeps
 * only entries whose card clinic the current settings allow. The surviving entries are arranged in
 * two passes, first as top-level event nodes and then as child nodes attached to the event they
 * reference, and finally grouped under one node per year below a single root. The instance fields
 * hold the parameters of the current request, so SetParameters must run before the filtering
 * helpers, and GetEventType leaves its match in the od field for the caller to read.
 */
using AKUZ.Entities;
using System;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Expression;
using System.Collections.Generic;
using PriteTra.Description;
using PriteTra.Data;
using VCLib.Diagnostics;
using VCLib.Entities;
using Aspose.Words;

namespace AKUZ.Server.Handlers.PatientVisitsHistoryHandler
{
    partial class ArchiveExtension
    {
        /// <summary>
        /// Period bounds. They are assigned only when both DateBegin and DateEnd were supplied, and
        /// diapasonEnable records that case.
        /// </summary>
        private DateTime datebegin;
        private DateTime dateEnd;
        private bool diapasonEnable;
        private Guid patientID;
        /// <summary>
        /// Clinic of the request. It is resolved from the branch when BranchID is given and
        /// otherwise taken from the LpuID parameter, and isLpuAvailable compares card clinics
        /// against it.
        /// </summary>
        private Guid lpuID;
        private Guid? branchID;
        /// <summary>
        /// The optional event filters are read with "as Guid?", so a missing or non-Guid parameter
        /// leaves them null.
        /// </summary>
        private Guid? excludedEventID;
        private Guid? includedEventID;
        /// <summary>
        /// Post of the current user, captured once in the constructor. isBranchAvailable compares a
        /// post's ProfileSP with it.
        /// </summary>
        private POST currentPost;
        List<OUTCOME_OF_INSPECTION> OutcomeRecords;
        List<DISPANSERISATION_INIT> DInitList;
        private static PathsCollection commonEventPathsCollection;
        /// <summary>
        /// Event description found by GetEventType. It is overwritten only on a match, so between
        /// records it keeps the previous match.
        /// </summary>
        private PriteTra.Description.IObjectDescription od;
        public ArchiveExtension()
        {
            currentPost = LocalConfiguration.CurrentPost;
        }

        /// <summary>
        /// Copies the request parameters into the fields. branchID must be assigned before GetLpuID
        /// is called, because GetLpuID reads the field rather than the parameter. PatientID is cast
        /// directly, so it must be present and a Guid. The period is enabled only when both dates
        /// are non-null; for example, a DateBegin without a DateEnd leaves diapasonEnable false and
        /// the date fields untouched.
        /// </summary>
        private void SetParameters(VCLib.Common.Process process)
        {
            diapasonEnable = false;
            DateTime? dtBegin = (DateTime?)process.GetParameterValue("DateBegin");
            DateTime? dtEnd = (DateTime?)process.GetParameterValue("DateEnd");
            patientID = (Guid)process.GetParameterValue("PatientID");
            branchID = process.GetParameterValue("BranchID") as Guid?;
            lpuID = GetLpuID(process);
            excludedEventID = process.GetParameterValue("ExcludedEventID") as Guid?;
            includedEventID = process.GetParameterValue("IncludedEventID") as Guid?;
            if (dtBegin != null && dtEnd != null)
            {
                datebegin = dtBegin.GetValueOrDefault();
                dateEnd = dtEnd.GetValueOrDefault();
                diapasonEnable = true;
            }
        }

        /// <summary>
        /// Resolves the clinic. With a branch, it queries the first LPU_MAIN that has a child
        /// BRANCH whose LpuID equals the branch ID. Without a branch, it casts the LpuID parameter,
        /// which then must be present and a Guid.
        /// </summary>
        private Guid GetLpuID(VCLib.Common.Process process)
        {
            Guid lpuID;
            if (branchID != null)
            {
                // Branches are matched on BRANCH.siaLpuID, the same attribute RemoveHiddenRecords
                // uses to look branches up by ID.
                CriterionChildExists exLpuWithBranchID = new CriterionChildExists
                {
                    Path = new Path(LPU_MAIN.sicBranchs),
                    EntityName = "AKUZ.BRANCH",
                    Condition = new Criterion(BRANCH.siaLpuID, new ConstOperand(branchID.Value))
                };
                Query q = new Query("AKUZ.LPU_MAIN")
                {
                    Condition = exLpuWithBranchID,
                    Top = 1
                };
                QueryResult lpuResult = q.Run();
                // An unknown branch stops the request with an exception instead of falling back to
                // the LpuID parameter.
                if (lpuResult.Count == 0)
                {
                    throw new Exception($"Не найдено МО для филиала с идентификатором: {branchID.Value}");
                }
                lpuID = ((LPU_MAIN)lpuResult[0]).LpuID.Value;
            }
            else
            {
                lpuID = (Guid)process.GetParameterValue("LpuID");
            }
            return lpuID;
        }


        /// <summary>
        /// A clinic is visible when it has no settings, when the 262144 bit of its Preferences is
        /// clear, or when it is the request's clinic. Example: Preferences 262144 with another
        /// LpuID gives false, while the same value with LpuID equal to lpuID gives true. The card
        /// query in RemoveHiddenRecords loads Preferences so this test has the value.
        /// </summary>
        private bool isLpuAvailable(LPU_MAIN lpu)
        {
            if (lpu.LpuSettings == null || (lpu.LpuSettings != null && ((lpu.LpuSettings.Preferences.Value & 262144) == 0 || Guid.Equals(lpuID, lpu.LpuID.Value))))
            {
                return true;
            }
            else return false;
        }
        /// <summary>
        /// A post is available only when it is non-null and its ProfileSP is zero or equals that of
        /// currentPost. In addition, either the 64 bit of its branch settings must be clear, or
        /// branchID must be set and equal the branch's LpuID. Example: ProfileSP 0 with settings 64
        /// passes only when the request's branchID matches that branch.
        /// </summary>
        private bool isBranchAvailable(POST post = null)
        {
            if (post != null)
            {
                if (post.ProfileSP.Value == 0 || post.ProfileSP.Value == currentPost.ProfileSP.Value)
                {
                   if ((post.Division.Branch.BranchSettings.Value & 64) == 0 || (branchID != null && Guid.Equals(branchID.Value, post.Division.Branch.LpuID.Value)))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Builds criteria that restrict the named entity to the requested event. Each filter that
        /// differs from Guid.Empty adds an equality on the event ID, reached through the path that
        /// links the entity to its event: the ambulance event for card records, the visit's event,
        /// the emergency call for EMERGENCY_AMBULANCE, or the entity's own EventID for event types.
        /// An entity name not listed returns an empty Criteria.
        /// </summary>
        private Criteria ifEventIncluded(string entity)
        {
            Criteria ci = new Criteria();
            switch (entity)
            {
                case "AKUZ.MEDICAL_EXAMINATION":
                case "AKUZ.DIAGNOSTICS_RESULTS":
                case "AKUZ.MOVEMENT_RESULT":
                    if (!Guid.Equals(excludedEventID, Guid.Empty))
                    {
                        // The extra true argument marks this as the exclusion form of the equality
                        // that is added for includedEventID.
                        ci.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventID), new ConstOperand(excludedEventID.Value), true));
                    }
                    if (!Guid.Equals(includedEventID, Guid.Empty))
                    {
                        ci.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventID), new ConstOperand(includedEventID.Value)));
                    }
                    break;
                case "AKUZ.HOSPITAL_SUMMARY_EPICRIS":
                case "AKUZ.SURGICAL_OPERATION":
                    if (!Guid.Equals(excludedEventID, Guid.Empty))
                    {
                        ci.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventID), new ConstOperand(excludedEventID.Value), true));
                    }
                    if (!Guid.Equals(includedEventID, Guid.Empty))
                    {
                        ci.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventID), new ConstOperand(includedEventID.Value)));
                    }
                    break;
                case "AKUZ.DOCTOR_VISIT":
                    if (!Guid.Equals(excludedEventID, Guid.Empty))
                    {
                        ci.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.siaEventID), new ConstOperand(excludedEventID.Value), true));
                    }
                    if (!Guid.Equals(includedEventID, Guid.Empty))
                    {
                        ci.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.siaEventID), new ConstOperand(includedEventID.Value)));
                    }
                    break;
                case "AKUZ.AMBULANCE_EVENT":
                case "AKUZ.EMERGENCY_EVENT":
                case "AKUZ.EVENT_BASE":
                case "AKUZ.EMERGENCY_CALL_EVENT":
                    if (!Guid.Equals(excludedEventID, Guid.Empty))
                    {
                        ci.Add(new Criterion(EVENT_BASE.siaEventID, new ConstOperand(excludedEventID.Value), true));
                    }
                    if (!Guid.Equals(includedEventID, Guid.Empty))
                    {
                        ci.Add(new Criterion(EVENT_BASE.siaEventID, new ConstOperand(includedEventID.Value)));
                    }
                    break;
                case "AKUZ.EMERGENCY_AMBULANCE":
                    if (!Guid.Equals(excludedEventID, Guid.Empty))
                    {
                        ci.Add(new Criterion(new Path(EMERGENCY_AMBULANCE.sipEmergencyCallEvent, EVENT_BASE.siaEventID), new ConstOperand(excludedEventID.Value), true));
                    }
                    if (!Guid.Equals(includedEventID, Guid.Empty))
                    {
                        ci.Add(new Criterion(new Path(EMERGENCY_AMBULANCE.sipEmergencyCallEvent, EVENT_BASE.siaEventID), new ConstOperand(includedEventID.Value)));
                    }
                    break;
                case "AKUZ.ONK_FIRST_PATIENT_DIAG_NOTIFICATION":
                    if (!Guid.Equals(excludedEventID, Guid.Empty))
                    {
                        ci.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventID), new ConstOperand(excludedEventID.Value), true));
                    }
                    if (!Guid.Equals(includedEventID, Guid.Empty))
                    {
                        ci.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventID), new ConstOperand(includedEventID.Value)));
                    }
                    break;
            }
            return ci;
        }

        /// <summary>
        /// Groups the log entries by card and branch, then keeps only groups whose card belongs to
        /// a clinic accepted by isLpuAvailable. The cards and the branches are each looked up with
        /// a single IN query over the IDs collected while grouping, rather than with a query per
        /// entry. Entries with no parameter values are left out before grouping.
        /// </summary>
        private List<PATIENT_LOG> RemoveHiddenRecords(QueryResult qr)
        {
            List<PATIENT_LOG> result = new List<PATIENT_LOG>();
            Dictionary<KeyPatientLog, List<PATIENT_LOG>> uniqueResults = new Dictionary<KeyPatientLog, List<PATIENT_LOG>>();
            List<Guid> cardIDList = new List<Guid>();  // #6604 набор ID карт по всем записям журнала
            List<Guid> branchIDList = new List<Guid>();
            foreach (PATIENT_LOG pl in qr)
            {
                // KeyPatientLog serves as a dictionary key, so grouping depends on its equality.
                // Its BranchID stays null when the entry has no non-empty BranchID parameter.
                KeyPatientLog key = new KeyPatientLog();
                key.AmbulanceCardID = pl.AmbulanceCardId.Value;
                if (pl.LogParameterValues.Count > 0)
                {
                    foreach (LOG_PARAMETER_VALUE vp in pl.LogParameterValues)
                    {
                        if (vp.Name.Value == "BranchID" && !vp.ParameterValue.IsEmpty)
                        {
                            // Only the first non-empty BranchID parameter is used, and Guid.Parse
                            // throws on a value that is not a GUID.
                            key.BranchID = Guid.Parse(vp.ParameterValue.Value);
                            break;
                        }
                    }
                    if (uniqueResults.TryGetValue(key, out List<PATIENT_LOG> innerList))
                    {
                        innerList.Add(pl);
                    }
                    else
                    {
                        // IDs are collected only when a key is first seen, so each card-branch
                        // pair contributes once. A card that appears with two branches is still
                        // added to cardIDList twice.
                        uniqueResults.Add(key, new List<PATIENT_LOG> { pl });
                        cardIDList.Add(pl.AmbulanceCardId.Value);
                        if (key.BranchID != null)
                        branchIDList.Add(key.BranchID.Value);
                    }
                }
            }

            Dictionary<Guid, bool> validCards = new Dictionary<Guid, bool>();  // #6604 словарь ID карт (доступен ли просмотр)
            Dictionary<Guid, bool> validBr = new Dictionary<Guid, bool>();  // #6604 словарь ID филиалов (доступен ли просмотр)
            Query qcard = new Query("AKUZ.AMBULANCE_CARD");  // #6604 выполнить запрос на выборку карт, с использованием набора ID карт
            qcard.Condition = new Criterion(AMBULANCE_CARD.siaAmbulanceCardID, new ConstOperand(cardIDList.ToArray()), CriterionOperator.In);
            // Preferences is fetched with each card so that isLpuAvailable can read
            // CardLpu.LpuSettings.
            qcard.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences));
            foreach (AMBULANCE_CARD acRes in qcard.Run())
            {
                if (isLpuAvailable(acRes.CardLpu))
                {
                    // Only the key is tested later, with ContainsKey.
                    validCards.Add(acRes.AmbulanceCardID.Value, false);
                }
            }
            Query qbranch = new Query("AKUZ.BRANCH");  // #6604 выполнить запрос на выборку филиалов, с использованием набора ID филиалов
            qbranch.Condition = new Criterion(BRANCH.siaLpuID, new ConstOperand(branchIDList.ToArray()), CriterionOperator.In);
            qbranch.ReturnAttributes.Add(new Path(BRANCH.sichBranchSettings));
            foreach (BRANCH brRes in qbranch.Run())
            {
                // validBr collects branches that have the 64 bit set or that differ from the
                // request's branch.
                if ((brRes.BranchSettings.Value & 64) != 0 || (branchID != null && !Guid.Equals(branchID.Value, brRes.LpuID.Value)))
                {
                    validBr.Add(brRes.LpuID.Value, false);
                }
            }
            foreach (KeyValuePair<KeyPatientLog, List<PATIENT_LOG>> valuePair in uniqueResults)  // #6604 убираем записи журнала не из тех МО
            {
                KeyPatientLog _key = valuePair.Key;
                // A group is kept only when it carries a BranchID and its card is in validCards
                // (a clinic the user may see). Groups without a BranchID are never returned.
                if (_key.BranchID != null && validCards.ContainsKey(_key.AmbulanceCardID))
                {
                    if (!validBr.ContainsKey(_key.BranchID.Value))
                    {
                        result.AddRange(valuePair.Value);
                    }
                    else
                    {
                        result.AddRange(valuePair.Value);
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Loads the entries of log type 3 for patientID, including their parameter names and
        /// values, which both RemoveHiddenRecords and the naming code below read. Entity names are
        /// fetched per entry later.
        /// </summary>
        public AKUZ.MessageObjects.PatientVisitsHistory GetHistoryByLog(VCLib.Common.Process process)
        {
            SetParameters(process);
            Query qrLog = new Query();
            qrLog.EntityName = "AKUZ.PATIENT_LOG";
            Criteria cr = new Criteria(ConditionType.And);
            cr.Add(new Criterion(new Path(PATIENT_LOG.sipPatient, AKUZ.Entities.PATIENT.siaPatientID), new ConstOperand(patientID)));
            cr.Add(new Criterion(new Path(PATIENT_LOG.sichTypeLog), new ConstOperand(3)));
            qrLog.Condition = cr;
            qrLog.ReturnAttributes.Add(Step.All);
            qrLog.ReturnAttributes.Add(new Path(PATIENT_LOG.sicLogParameterValues, LOG_PARAMETER_VALUE.siaParameterValue));
            qrLog.ReturnAttributes.Add(new Path(PATIENT_LOG.sicLogParameterValues, LOG_PARAMETER_VALUE.siaName));
            QueryResult qr = qrLog.Run();
            List<PATIENT_LOG> filterResult = new List<PATIENT_LOG>();
            // With no entries, RemoveHiddenRecords is skipped and the result is a root with no
            // year nodes.
            if (qr.Count > 0)
            {
                filterResult = this.RemoveHiddenRecords(qr);  // #6604
            }
            AKUZ.MessageObjects.PatientVisitsHistory mainResult = new AKUZ.MessageObjects.PatientVisitsHistory("Случаи обращения");
            mainResult.Nodes = new List<AKUZ.MessageObjects.PatientVisitsHistory>();
            List<AKUZ.MessageObjects.PatientVisitsHistory> resultList = new List<AKUZ.MessageObjects.PatientVisitsHistory>();

            foreach (PATIENT_LOG pl in filterResult)
            {
                // A record passes when excludedEventID equals Guid.Empty or differs from the
                // record's PatientLogID, and includedEventID equals Guid.Empty or equals it.
                // Guid.Equals here is the static object.Equals, so a null filter equals neither
                // Guid.Empty nor any ID.
                if (Guid.Equals(excludedEventID, Guid.Empty) || !Guid.Equals(excludedEventID, pl.PatientLogID.Value))
                {
                    if (Guid.Equals(includedEventID, Guid.Empty) || Guid.Equals(includedEventID, pl.PatientLogID.Value))
                    {
                        // The entity name is fetched here, inside the filters, before it is
                        // compared.
                        pl.FetchAttributes.Add(new Path(PATIENT_LOG.sipEntName, ENTITIES.siaEntName));
                        pl.Fetch();
                        // Records of the listed examination, diagnostics, operation and epicrisis
                        // entities never become top-level nodes; every other entity does. Each
                        // top-level node is tagged with its PatientLogID so that GetMainEvent can
                        // find it.
                        if (pl.EntName.FullName != "AKUZ.MEDICAL_EXAMINATION_MAIN" && pl.EntName.FullName != "AKUZ.MEDICAL_EXAMINATION_RE"
				                                       && pl.EntName.FullName != "AKUZ.DOCTOR_WARD_EXAMINATION"
                                                       && pl.EntName.FullName != "AKUZ.DIAGNOSTICS_RESULTS" && pl.EntName.FullName != "AKUZ.SURGICAL_OPERATION"
                                                       && pl.EntName.FullName != "AKUZ.HOSPITAL_SUMMARY_EPICRIS" && pl.EntName.FullName != "AKUZ.MEDICAL_EXAMINATION")
                        {
                            AKUZ.MessageObjects.PatientVisitsHistory newObject = new AKUZ.MessageObjects.PatientVisitsHistory();
                            newObject.ActualDate = pl.SukienDate.Value;
                            newObject.ForeColor = System.Drawing.Color.Black.ToArgb();
                            newObject.EventId = pl.EventId.Value.ToString();
                            newObject.Nodes = new List<AKUZ.MessageObjects.PatientVisitsHistory>();
                            newObject.Tag = new KernelId(pl.PatientLogID);
                            newObject.EntName = pl.EntName.FullName;
                            newObject.Name = pl.LogName.Value ?? "";
                            resultList.Add(newObject);
                        }
                    }
                }
            }
            // Second pass: every filtered record, including those already placed at top level,
            // becomes a child node attached under the node of the event that its EventId names.
            foreach (PATIENT_LOG pl in filterResult)
            {
                // Without any top-level node there is nothing to attach to, so the pass does
                // nothing.
                if (resultList.Count > 0)
                {
                    AKUZ.MessageObjects.PatientVisitsHistory resultIt = new AKUZ.MessageObjects.PatientVisitsHistory();
                    resultIt.Tag = new KernelId(pl.PatientLogID);
                    resultIt.ActualDate = pl.SukienDate.Value;
                    resultIt.ForeColor = System.Drawing.Color.Black.ToArgb();
                    resultIt.EventId = pl.EventId.Value.ToString();
                    resultIt.EntName = pl.EntName.FullName;
                    resultIt.Nodes = new List<AKUZ.MessageObjects.PatientVisitsHistory>();
                    resultIt.Name = pl.LogName.Value;
                    // Examination entries are nested under an existing MEDICAL_EXAMINATION_MAIN
                    // node of the same event, one level deeper for MEDICAL_EXAMINATION_RE. When no
                    // such node exists, they go under a new parent node.
                    if (pl.EntName.FullName == "AKUZ.MEDICAL_EXAMINATION_RE" || pl.EntName.FullName == "AKUZ.MEDICAL_EXAMINATION_MAIN" || pl.EntName.FullName == "AKUZ.DOCTOR_WARD_EXAMINATION")
                    {
                        AKUZ.MessageObjects.PatientVisitsHistory minResultIt = new AKUZ.MessageObjects.PatientVisitsHistory();
                        AKUZ.MessageObjects.PatientVisitsHistory mainEvent = new AKUZ.MessageObjects.PatientVisitsHistory();
                        foreach (AKUZ.MessageObjects.PatientVisitsHistory b in resultList)
                        {
                            // The same lookup is repeated for each top-level node, so mainEvent
                            // ends up as the last top-level node tagged with this record's
                            // EventId, or null.
                            mainEvent = GetMainEvent(resultList, pl.EventId.Value);
                            foreach (AKUZ.MessageObjects.PatientVisitsHistory mn in b.Nodes)
                            {
                                // Guid.Parse requires each child's EventId to be a GUID string.
                                // The last matching node found across all top-level nodes wins.
                                if (b.EventId != null && Guid.Parse(mn.EventId) == pl.EventId.Value && mn.EntName == "AKUZ.MEDICAL_EXAMINATION_MAIN")
                                {
                                    minResultIt = mn;
                                    if (pl.EntName.FullName == "AKUZ.MEDICAL_EXAMINATION_RE")
                                    {
                                        foreach (AKUZ.MessageObjects.PatientVisitsHistory mn1 in mn.Nodes)
                                        {
                                            if (Guid.Parse(mn1.EventId) == pl.EventId.Value && mn1.EntName == "AKUZ.MEDICAL_EXAMINATION_MAIN")
                                            { minResultIt = mn1; break; }
                                        }
                                    }
                                }
                            }
                        }
                        // minResultIt still being the placeholder built above, detected by its
                        // null Tag, means no MAIN node was found for this event.
                        if (minResultIt.Tag == null)
                        {
                            AKUZ.MessageObjects.PatientVisitsHistory mainParent = new AKUZ.MessageObjects.PatientVisitsHistory(pl.LogName.Value);
                            mainParent.Nodes = new List<AKUZ.MessageObjects.PatientVisitsHistory>();
                            mainParent.ActualDate = pl.SukienDate.Value;
                            mainParent.EventId = pl.EventId.Value.ToString();
                            mainParent.EntName = pl.EntName.FullName;
                            // When no top-level node matches the EventId, the record itself is
                            // added as a top-level node.
                            if (mainEvent != null)
                            {
                                // GetEventType walks the description chain of the event node's
                                // entity and leaves its ambulance or emergency base in this.od.
                                GetEventType(BaseObject.GetObjectDescription(mainEvent.EntName));
                                if (this.od != null)
                                {
                                    if (this.od.Name == "AKUZ.AMBULANCE_EVENT") // #6604 формируем и подставляем имена
                                    {
                                        
                                        foreach(LOG_PARAMETER_VALUE a in pl.LogParameterValues)
                                        {
                                            if (a.Name.Value == "Post")
                                            {
                                                // The name becomes the fixed prefix, the record's
                                                // short date and the Post value. When several Post
                                                // values exist, the last one wins.
                                                mainParent.Name = "Прием от " + pl.SukienDate.ToShortDateString() + " " + a.ParameterValue.Value;
                                            }
                                        }
                                    }
                                    else if (this.od.Name == "AKUZ.EMERGENCY_EVENT") // #6604 т.к. записи в журнале из джоинов отделений
                                    {
                                        string dateIn = null, dateOut = null, division = null;

                                        foreach (var pv in pl.LogParameterValues)
                                        {
                                            if (pv.Name.Value == "DateIn")
                                            {
                                                dateIn = pv.ParameterValue.Value;
                                            }
                                            if (pv.Name.Value == "DateOut")
                                            {
                                                dateOut = pv.ParameterValue.Value;
                                            }
                                            if (pv.Name.Value == "Division")
                                            {
                                                division = pv.ParameterValue.Value;
                                            }
                                        }
                                        // An emergency parent is renamed only when DateIn and
                                        // Division are both present. A missing DateOut is shown as
                                        // an open range.
                                        if (dateIn != null && division != null)
                                        {
                                            if (dateOut == null)
                                            {
                                                mainParent.Name = $"{division} отделение ({dateIn} - ...)";
                                            }
                                            else
                                            {
                                                mainParent.Name = $"{division} отделение ({dateIn} - {dateOut})";
                                            }
                                        }
                                    }
                                }
                                // A parent whose name was changed is inserted between the event
                                // and the record. If the name stayed equal to LogName, the record
                                // goes straight under the event. Each record gets its own parent,
                                // so two records of the same event create two parents.
                                if (mainParent.Name != pl.LogName.Value)
                                {
                                    mainEvent.Nodes.Add(mainParent);
                                    mainParent.Nodes.Add(resultIt);
                                }
                                else
                                    mainEvent.Nodes.Add(resultIt);
                            }
                            else
                                resultList.Add(resultIt);
                        }
                        else
                        {
                            // The record becomes a child of the MAIN examination node found above.
                            minResultIt.Nodes.Add(resultIt);
                        }

                    }
                    else
                    {
                        AKUZ.MessageObjects.PatientVisitsHistory mnResultIt = new AKUZ.MessageObjects.PatientVisitsHistory();
                        foreach (AKUZ.MessageObjects.PatientVisitsHistory b in resultList)
                        {
                            // mnResultIt ends up as the top-level node whose tag equals this
                            // record's EventId, or null.
                            mnResultIt = GetMainEvent(resultList, pl.EventId.Value);

                        }
                        // A record is not attached when no event matches, or when its entity
                        // equals the event node's entity, which keeps each top-level record out of
                        // its own children.
                        if (mnResultIt != null && mnResultIt.EntName != resultIt.EntName)
                        {
                            mnResultIt.Nodes.Add(resultIt);
                        }
                    }
                }
            }
            // Sorts by date ascending, with undated nodes first. Example: nodes that are dated
            // later, undated and dated earlier sort as undated, earlier, later.
            resultList.Sort(delegate (AKUZ.MessageObjects.PatientVisitsHistory x, AKUZ.MessageObjects.PatientVisitsHistory y)
            {
                if (!(x.ActualDate.HasValue) && !(y.ActualDate.HasValue)) return 0;
                else if (!(x.ActualDate.HasValue)) return -1;
                else if (!(y.ActualDate.HasValue)) return 1;
                else return (x.ActualDate.Value).CompareTo(y.ActualDate.Value);
            });
            Dictionary<int, List<AKUZ.MessageObjects.PatientVisitsHistory>> result2 = new Dictionary<int, List<AKUZ.MessageObjects.PatientVisitsHistory>>();
            foreach (AKUZ.MessageObjects.PatientVisitsHistory l in resultList)
            {
                // ActualDate.Value requires each top-level node to carry a date, and the
                // dictionary returned by AddNodeInYearDict replaces result2.
                result2 = AddNodeInYearDict(result2, l.ActualDate.Value.Year, l);
            }
            List<AKUZ.MessageObjects.PatientVisitsHistory> result3 = new List<AKUZ.MessageObjects.PatientVisitsHistory>();
            // Year nodes follow the key order of result2 and are titled with the year and a fixed
            // suffix.
            foreach (int l in result2.Keys)
            {
                AKUZ.MessageObjects.PatientVisitsHistory l1 = new AKUZ.MessageObjects.PatientVisitsHistory(l.ToString() + " г.");
                l1.Nodes = new List<AKUZ.MessageObjects.PatientVisitsHistory>();
                l1.ForeColor = System.Drawing.Color.Black.ToArgb();
                foreach (AKUZ.MessageObjects.PatientVisitsHistory mn in result2[l])
                {
                    // A top-level node with children is added as it is. A childless one is shown
                    // only when its Name contains the fixed phrase, wrapped in a new node with the
                    // same name, colour, date and entity. All other childless nodes are dropped.
                    if (mn.Nodes.Count == 0)
                    {
                        if (mn.Name.Contains("Отказ от госпитализации"))
                        {
                            AKUZ.MessageObjects.PatientVisitsHistory mnn = new AKUZ.MessageObjects.PatientVisitsHistory(mn.Name);
                            l1.Nodes.Add(mnn);
                            mnn.Nodes = new List<AKUZ.MessageObjects.PatientVisitsHistory>();
                            mnn.ForeColor = mn.ForeColor;
                            mnn.ActualDate = mn.ActualDate;
                            mnn.EntName = mn.EntName;
                            mnn.Nodes.Add(mn);
                        }
                    }
                    else
                    {
                        l1.Nodes.Add(mn);
                    }
                }
                result3.Add(l1);
            }
            mainResult.Nodes.AddRange(result3);
            return mainResult;
        }
        /// <summary>
        /// Returns the last node in the list whose Tag key equals the given ID, or null when none
        /// does; the cast requires the key to be a Guid. Tags hold PatientLogID, while callers pass
        /// a record's EventId. A record is therefore attached to the top-level entry whose log ID
        /// equals its event ID.
        /// </summary>
        private AKUZ.MessageObjects.PatientVisitsHistory GetMainEvent(List<AKUZ.MessageObjects.PatientVisitsHistory> event_collection, Guid nested_guid)
        {
            AKUZ.MessageObjects.PatientVisitsHistory result = null;
            foreach (AKUZ.MessageObjects.PatientVisitsHistory a in event_collection)
            {

                if (a.Tag != null && (Guid)a.Tag.Value.PrimaryKeyField.Value == nested_guid)
                {
                    result = a;
                }
            }

            return result;
        }
        /// <summary>
        /// Recurses through BaseDescription until it reaches a description named EMERGENCY_EVENT or
        /// AMBULANCE_EVENT, and stores that description in od instead of returning it. Example: a
        /// description derived from the ambulance event stops at its AMBULANCE_EVENT base.
        /// </summary>
        public void GetEventType(IObjectDescription od_)
        {
            if (od_.Name == "AKUZ.EMERGENCY_EVENT" || od_.Name == "AKUZ.AMBULANCE_EVENT")
            {
                this.od = od_;
            }
            else
            {
                GetEventType(od_.BaseDescription); // #6604 рекурсия для наследников
            }
        }
    }
}
