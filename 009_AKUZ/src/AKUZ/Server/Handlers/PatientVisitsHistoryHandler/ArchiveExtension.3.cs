/*
 * Builds patient-history data for one patient from server queries: a flat, date-sorted list of
 * record nodes under a root node, plus lists of final diagnoses, dispensary-control entries,
 * allergy anamneses and medical certificates. The public methods read PatientID and related values
 * from the Process parameters into instance fields, then query the entity store with Query objects
 * whose ReturnAttributes paths name the related data loaded with each result. GetHistoryInTable
 * walks the patient's ambulance cards, keeps those whose LPU passes isLpuAvailable, and asks
 * GetRecordsInTable for each card's records. Those records become PatientVisitsHistory nodes that
 * carry the record's KernelId as Tag and a date used for sorting. GetEvent and
 * GetEmergencyEventNodeName build or reuse event-level nodes with a readable title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VCLib.Common;
using PriteTra.Common;
using AKUZ.MessageObjects;
using PriteTra.Expression;
using AKUZ.Entities;
using AKUZ.Common;
using VCLib.Entities;
using PHARM.Entities;
using EHR.Entities;

namespace AKUZ.Server.Handlers.PatientVisitsHistoryHandler
{
    partial class ArchiveExtension 
    {
        /// <summary>
        /// Returns a root node whose Nodes hold one flat entry for each record from every available
        /// ambulance card of the patient, ordered by date. The query filters on the patientID
        /// field, which is read after SetParameters(process) has run.
        /// </summary>
        public PatientVisitsHistory GetHistoryInTable(Process process)
        {
            SetParameters(process);
            PatientVisitsHistory root = new PatientVisitsHistory("Случаи обращения");
            root.Nodes = new List<PatientVisitsHistory>();
            Query q = new Query("AKUZ.AMBULANCE_CARD");
            
            // Cards are selected by the patient's ID through the card's patient link. A patient
            // with no cards gives a root with an empty Nodes list.
            q.Condition = new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID), new ConstOperand(patientID));
            // The card LPU's settings and their preferences are requested with each card, so they
            // come back in the result whose CardLpu is later given to isLpuAvailable.
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences));
            QueryResult res = q.Run();

            List<PatientVisitsHistory> lll = new List<PatientVisitsHistory>();
            foreach (AMBULANCE_CARD card in res)
            {
                // A card whose LPU fails isLpuAvailable contributes no records at all.
                if (isLpuAvailable(card.CardLpu))
                {
                    List<PatientVisitsHistory> records = GetRecordsInTable(card);
                    lll.AddRange(records);
                }
            }

            // Orders by ActualDate ascending, with undated nodes first: for dates null, D2, D1 the
            // result is null, D1, D2. List.Sort is not stable, so nodes with equal dates may come
            // out in any order.
            lll.Sort(new Comparison<PatientVisitsHistory>((x, y) => { if (!x.ActualDate.HasValue && !y.ActualDate.HasValue) return 0; if (!x.ActualDate.HasValue) return -1; if (!y.ActualDate.HasValue) return 1; return x.ActualDate.Value.CompareTo(y.ActualDate.Value); }));

            // The final name is "rootnode", which replaces the title passed to the constructor
            // above.
            root.Name = "rootnode";
            root.Nodes.AddRange(lll);
            return root;
        }
        /// <summary>
        /// Список заключительных диагнозов. Читает с сервера по первой записи.
        /// </summary>
        public Dictionary<string, List<OUTCOME_OF_INSPECTION>> GetListOfFinalDiagnosis(Process process, bool firstRead = true)
        {
            // CurrentYear is unboxed with a cast, so a missing or non-int parameter throws here.
            // PatientID must likewise be a Guid, while BranchID uses as and becomes null when it
            // is absent or of another type.
            int currentYear = (int)
                process.GetParameterValue("CurrentYear");
            patientID = (Guid)process.GetParameterValue("PatientID");
            branchID = process.GetParameterValue("BranchID") as Guid?;
            lpuID = GetLpuID(process);

            
            // patientID, branchID and lpuID are stored on the instance rather than passed as
            // arguments, and firstRead is passed through unchanged. OutcomeRecords is then
            // expanded by GenerateFullList for the year and handed to GetDiagZaklList.
            GetOutComeFromServer(firstRead);
            return GetDiagZaklList(GenerateFullList(OutcomeRecords, currentYear), currentYear);
        }

        public List<DISPANSERISATION_INIT> GetListOfDInits(Process process, bool firstRead = true)
        {
            // Same parameter setup as GetListOfFinalDiagnosis, with the same cast rules. Only the
            // final builder differs.
            int currentYear = (int)
                process.GetParameterValue("CurrentYear");
            patientID = (Guid)process.GetParameterValue("PatientID");
            branchID = process.GetParameterValue("BranchID") as Guid?;
            lpuID = GetLpuID(process);


            GetOutComeFromServer(firstRead);
            // The result comes from GetDControlList, which receives only currentYear.
            return GetDControlList(currentYear);
        }

        public List<ALLERGIC_ANAMNESIS> GetAllergiclList(Process process)
        {
            
            // Only patientID is assigned here. The branch and LPU fields keep whatever values they
            // already held.
            patientID = (Guid)process.GetParameterValue("PatientID");
            List<ALLERGIC_ANAMNESIS> retList = new List<ALLERGIC_ANAMNESIS>();
            Query q = new Query("AKUZ.ALLERGIC_ANAMNESIS");
            // Anamnesis rows reach the patient through their ambulance card record's card, not
            // through a direct patient link.
            q.Condition = new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID), new ConstOperand(patientID));
            q.ReturnAttributes.Add(new Path(ALLERGIC_ANAMNESIS.siaPostingDate));
            q.ReturnAttributes.Add(new Path(ALLERGIC_ANAMNESIS.siaRecordDate));
            
            q.ReturnAttributes.Add(new Path(ALLERGIC_ANAMNESIS.sichAllergicType));
            // Allergen names are reached through the link collection, so each anamnesis brings the
            // allergens of its linked directory entries.
            q.ReturnAttributes.Add(new Path(ALLERGIC_ANAMNESIS.sicAllergicAnamnesisLinkAlleregens, ALLERGIC_ANAMNESIS_LINK_ALLEREGEN.sipDirectoryOfAllergens, DIRECTORY_OF_ALLERGENS.siaAllergen));
            q.ReturnAttributes.Add(new Path(ALLERGIC_ANAMNESIS.sipEhrRusKpp726, EHR_RUS_KPP726.siaNameEHR));
            q.ReturnAttributes.Add(new Path(ALLERGIC_ANAMNESIS.sipEhrRusRs675, EHR_RUS_RS675.siaNameEHR));
            q.ReturnAttributes.Add(new Path(ALLERGIC_ANAMNESIS.sipPost, BaseObject.SSDisplayName));
            q.ReturnAttributes.Add(new Path(ALLERGIC_ANAMNESIS.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));


            QueryResult res = q.Run();
            // res1 is the same object as res, not a copy, so the sort below reorders the rows that
            // the loop then reads from res.
            QueryResult res1 = res;
            LexemList ll = new LexemList();
            ll.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
            // Sorts by the card LPU's code, with one direction flag for the single sort key.
            res1.Sort(ll, new bool[] { true });

            // Rows are copied in sorted order. An empty result gives an empty list, not null.
            foreach (ALLERGIC_ANAMNESIS record in res)
            {
                retList.Add(record);
            }

            return retList;
        }

        public List<MEDICAL_CERTIFICATE> GetMedicalCertificatesList(Process process)
        {

            patientID = (Guid)process.GetParameterValue("PatientID");
            List<MEDICAL_CERTIFICATE> retList = new List<MEDICAL_CERTIFICATE>();
            Query q = new Query("AKUZ.MEDICAL_CERTIFICATE");
            // Certificates are matched through the record's patient base link, rather than through
            // the ambulance card as in the allergy query.
            q.Condition = new Criterion(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.siaPatientID), new ConstOperand(patientID));
            q.ReturnAttributes.Add(MEDICAL_CERTIFICATE.siaOpenDate);
            q.ReturnAttributes.Add(MEDICAL_CERTIFICATE.siaCertificateNumber);
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, BaseObject.SSDisplayName));
            q.ReturnAttributes.Add(MEDICAL_CERTIFICATE.siaDaysCount);
            q.ReturnAttributes.Add(MEDICAL_CERTIFICATE.siaMKBCode);
            q.ReturnAttributes.Add(new Path(MEDICAL_CERTIFICATE.sipPost, BaseObject.SSDisplayName));
            
            // The closing date and the cause's display name are fetched through linked objects
            // together with each certificate.
            q.ReturnAttributes.Add(new Path(MEDICAL_CERTIFICATE.silMedicalCertificateClose, MEDICAL_CERTIFICATE_CLOSE.siaDateClose));
            q.ReturnAttributes.Add(new Path(MEDICAL_CERTIFICATE.sipMedicalCertificatesCauses, BaseObject.SSDisplayName));

            QueryResult res = q.Run();
            // Same alias as in the allergy list: sorting res1 reorders res, here by the
            // certificate's open date.
            QueryResult res1 = res;
            LexemList ll = new LexemList();
            ll.Add(new Path(MEDICAL_CERTIFICATE.siaOpenDate));
            res1.Sort(ll, new bool[] { true });


            foreach (MEDICAL_CERTIFICATE record in res)
            {
                retList.Add(record);
            }

            return retList;
        }

        /// <summary>
        /// Returns the node in eventsNodes that stands for eventBase, or creates and appends a new
        /// one when none matches, so repeated calls for the same event share one node.
        /// </summary>
        private PatientVisitsHistory GetEvent(List<PatientVisitsHistory> eventsNodes, EVENT_BASE eventBase)
        {
            foreach (PatientVisitsHistory node in eventsNodes)
            {
                // Nodes without a Tag are skipped. For the others, the Tag's primary key value is
                // cast to Guid and compared with the event ID, so a key that is not a Guid would
                // throw.
                if (node.Tag != null)
                {
                    KernelId kid = node.Tag.GetValueOrDefault();
                    if ((Guid)kid.PrimaryKeyField.Value == eventBase.EventID.Value)
                        return node;
                }
            }

            PatientVisitsHistory patientVisitHistory = new PatientVisitsHistory();
            // Only the date part is kept, so all events on the same day compare as equal.
            patientVisitHistory.ActualDate = eventBase.EventDate.Value.Date;
            patientVisitHistory.EntName = eventBase.Description.Name;
            patientVisitHistory.ForeColor = System.Drawing.Color.Black.ToArgb();
            patientVisitHistory.Nodes = new List<PatientVisitsHistory>();
            // Tag holds the event's KernelId, which the search above compares with EventID on
            // later calls. The emergency-call branch replaces it.
            patientVisitHistory.Tag = eventBase.KernelId;
            StringBuilder sb = new StringBuilder();
            // The first matching type test picks the title: emergency events first, then
            // consultation, emergency call and examination events. Any other event is titled as a
            // polyclinic visit.
            EMERGENCY_EVENT emergencyEvent = eventBase as EMERGENCY_EVENT;
            if (emergencyEvent != null)
            {
                sb.Append(GetEmergencyEventNodeName(emergencyEvent, emergencyEvent.AmbulanceCard.CardLpu));
                           
                
                
            }
            else if (eventBase is CONSULTATION_EVENT)
            {
                sb.Append(eventBase.EventDate.Value.Date.ToShortDateString() + " " + "Консультативный случай в " + eventBase.AmbulanceCard.CardLpu.Name.Value);
            }
            else if (eventBase is EMERGENCY_CALL_EVENT)
            {
                ((EMERGENCY_CALL_EVENT)eventBase).FetchAttributes.Add(EMERGENCY_CALL_EVENT.silEmergencyAmbulance);
                // The emergency ambulance link is added to the fetch list before Fetch(false), so
                // EmergencyAmbulance is loaded when it is read below.
                eventBase.Fetch(false);


                sb.Append(eventBase.EventDate.Value.Date.ToShortDateString() + " " + "Случай вызова скорой и неотложной помощи");
                // For call events the Tag becomes the linked emergency ambulance's KernelId, which
                // is the same kind of key that GetRecordsInTable stores on its EMERGENCY_AMBULANCE
                // nodes.
                patientVisitHistory.Tag = ((EMERGENCY_CALL_EVENT)eventBase).EmergencyAmbulance.KernelId;
            }
            else if (eventBase is EXAMINATION_BASE)
            {
                EXAMINATION_BASE exb = eventBase as EXAMINATION_BASE;
                // When a purpose is set, the title starts with the purpose name; otherwise a fixed
                // medical-examination prefix is used. Both forms end with the examination type and
                // the card LPU's name.
                if (exb.EventPerpose != null)
                    sb.Append(exb.EventDate.Value.Date.ToShortDateString() + " " + exb.EventPerpose.DisplayName + ": " + exb.ExaminationType.DisplayName + " " + "в " + exb.AmbulanceCard.CardLpu.Name.Value);
                else
                    sb.Append(exb.EventDate.Value.Date.ToShortDateString() + " " + "Медосмотр: " + exb.ExaminationType.DisplayName + " " + "в " + exb.AmbulanceCard.CardLpu.Name.Value);
            }
            else
            {
                sb.Append(eventBase.EventDate.Value.Date.ToShortDateString() + " " + "Обращение в поликлинику " + eventBase.AmbulanceCard.CardLpu.Name.Value);
            }
            patientVisitHistory.Name = sb.ToString();
            eventsNodes.Add(patientVisitHistory);
            return patientVisitHistory;
        }

        /// <summary>
        /// Builds a hospitalisation title as a date range, then the LPU name, then an optional
        /// refusal note. An event that is not an EMERGENCY_EVENT yields an empty string.
        /// </summary>
        private string GetEmergencyEventNodeName(AMBULANCE_EVENT aevent, LPU_MAIN lpuMain)
        {
            StringBuilder sb = new StringBuilder();



            EMERGENCY_EVENT eevent = aevent as EMERGENCY_EVENT;
            if (eevent != null)
            {
                bool haveDate = false;
                if (eevent.MedicalcardRegistration != null)
                {

                    // The end of the stay is first taken from the registration's last division
                    // movement, which is read as a loaded attribute.
                    MOVEMENTS_DIVISION_CARD lastMDC = (MOVEMENTS_DIVISION_CARD)eevent.MedicalcardRegistration.GetAttribute(MOVEMENT.sipLastMovementsDivisionCard);

                    if (lastMDC != null)
                    {
                        // A recorded DateOut gives the range "(start - DateOut)" and sets
                        // haveDate, which skips the fallbacks below.
                        if (!lastMDC.DateOut.IsNull)
                        {
                            sb.Append("(" + eevent.EventDate.Value.Date.ToShortDateString() + " - " +
                            lastMDC.DateOut.Value.ToShortDateString() + ")");
                            haveDate = true;
                        }
                    }
                }




                // Without a movement end date, a close date gives "(start - close)". An open event
                // with no refusal shows "(start - ...)", and an open event with a refusal shows
                // only "(start)".
                if (!haveDate)
                {
                    if (!eevent.CloseDate.IsNull)
                        sb.Append("(" + eevent.EventDate.Value.Date.ToShortDateString() + " - " +
                            eevent.CloseDate.Value.Date.ToShortDateString() + ")");
                    else
                        if (eevent.TakeOverHospitalisation == null)
                            sb.Append("(" + eevent.EventDate.Value.Date.ToShortDateString() + " - " + "...)");
                        else
                            sb.Append("(" + eevent.EventDate.Value.Date.ToShortDateString() + ")");
                }


                // The LPU name is appended only when lpuMain is given, giving for example "(start
                // - ...) Cлучай госпитализации в" followed by the name.
                if (lpuMain == null)
                    sb.Append(" Cлучай госпитализации");
                else
                    sb.Append(" Cлучай госпитализации в " + lpuMain.Name.Value);

                // The refusal note is appended after the LPU part, whatever date form was chosen
                // above.
                if (eevent.TakeOverHospitalisation != null)
                {
                    sb.Append(". Отказ от госпитализации");
                }

            }
            return sb.ToString();
        }

        /// <summary>
        /// Collects one card's records of four entity types into leaf nodes. Each node is tagged
        /// with the record's KernelId, named "pvh", and given an ActualDate that GetHistoryInTable
        /// sorts by.
        /// </summary>
        private List<PatientVisitsHistory> GetRecordsInTable(AMBULANCE_CARD card)
        {
            List<PatientVisitsHistory> patientVisitHistories = new List<PatientVisitsHistory>();
            Criteria criteria = new Criteria();
            List<BaseObject> recordsObjectList = new List<BaseObject>();
            #region FormRecords
            Query nodeDiagnosisQuery = new Query("AKUZ.OUTCOME_OF_INSPECTION");
            criteria = new Criteria();
            // Outcomes are tied to the card through their ambulance event, not through a direct
            // card link.
            criteria.Add(new Criterion(new Path(OUTCOME_OF_INSPECTION.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard), new BaseObjectOperand(card)));
            criteria.Add(new Criterion(new Path(OUTCOME_OF_INSPECTION.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.ACCOMPANYING_DISEASES").Index), true));
            // Each of the four queries adds the criterion that ifEventIncluded builds for that
            // query's own type name.
            criteria.Add(ifEventIncluded("AKUZ.OUTCOME_OF_INSPECTION"));
            nodeDiagnosisQuery.Condition = criteria;
            nodeDiagnosisQuery.ReturnAttributes = new PathsCollection();
            nodeDiagnosisQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.siaRecordDate));
            nodeDiagnosisQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));


            // The post's branch settings and profile are loaded with each record, together with
            // the Post that isBranchAvailable receives.
            nodeDiagnosisQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichBranchSettings));
            nodeDiagnosisQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sichProfileSP));


            foreach (OUTCOME_OF_INSPECTION record in nodeDiagnosisQuery.Run())
            {
                // Records whose post fails isBranchAvailable are dropped. The same filter is
                // applied to diagnostics and surgery records, but not to emergency ambulance
                // records.
                if (isBranchAvailable(record.Post))
                    recordsObjectList.Add(record);
            }


            nodeDiagnosisQuery = new Query("AKUZ.DIAGNOSTICS_RESULTS");
            criteria = new Criteria();
            criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard), new BaseObjectOperand(card)));
            criteria.Add(ifEventIncluded("AKUZ.DIAGNOSTICS_RESULTS"));
            nodeDiagnosisQuery.Condition = criteria;
            nodeDiagnosisQuery.ReturnAttributes = new PathsCollection();
            nodeDiagnosisQuery.ReturnAttributes.Add(new Path(DIAGNOSTICS_RESULTS.siaPostingDate));


            nodeDiagnosisQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichBranchSettings));
            nodeDiagnosisQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sichProfileSP));

            foreach (DIAGNOSTICS_RESULTS record in nodeDiagnosisQuery.Run())
            {
                if (isBranchAvailable(record.Post))
                    recordsObjectList.Add(record);
            }

            nodeDiagnosisQuery = new Query("AKUZ.SURGICAL_OPERATION");
            criteria = new Criteria();
            criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard), new BaseObjectOperand(card)));
            criteria.Add(ifEventIncluded("AKUZ.SURGICAL_OPERATION"));
            nodeDiagnosisQuery.Condition = criteria;
            nodeDiagnosisQuery.ReturnAttributes = new PathsCollection();
            nodeDiagnosisQuery.ReturnAttributes.Add(new Path(SURGICAL_OPERATION.siaPostingDate));

            nodeDiagnosisQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichBranchSettings));
            nodeDiagnosisQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sichProfileSP));

            foreach (SURGICAL_OPERATION record in nodeDiagnosisQuery.Run())
            {
                if (isBranchAvailable(record.Post))
                    recordsObjectList.Add(record);
            }

            nodeDiagnosisQuery = new Query("AKUZ.EMERGENCY_AMBULANCE");
            criteria = new Criteria();
            // Ambulance records reach the card through their emergency call event, and that
            // event's date is loaded so the node can be dated below.
            criteria.Add(new Criterion(new Path(EMERGENCY_AMBULANCE.sipEmergencyCallEvent, EVENT_BASE.sipAmbulanceCard), new BaseObjectOperand(card)));
            criteria.Add(ifEventIncluded("AKUZ.EMERGENCY_AMBULANCE"));
            nodeDiagnosisQuery.Condition = criteria;
            nodeDiagnosisQuery.ReturnAttributes = new PathsCollection();
            nodeDiagnosisQuery.ReturnAttributes.Add(new Path(EMERGENCY_AMBULANCE.sipEmergencyCallEvent, EVENT_BASE.siaEventDate));


            foreach (EMERGENCY_AMBULANCE record in nodeDiagnosisQuery.Run())
            {
                recordsObjectList.Add(record);
            }
            #endregion

            // Nodes are built in query order (outcomes, diagnostics, surgeries, then ambulance
            // records); GetHistoryInTable sorts them afterwards.
            foreach (BaseObject read in recordsObjectList)
            {
                PatientVisitsHistory temp = new PatientVisitsHistory();
                temp.Tag = read.KernelId;
                temp.Name = "pvh";
                temp.Nodes = new List<PatientVisitsHistory>();
                if (read is SURGICAL_OPERATION || read is DIAGNOSTICS_RESULTS)
                {
                    // Surgery and diagnostics nodes take PostingDate, or null when that attribute
                    // is null, which places them first in the sort.
                    temp.ActualDate = ((read as AMBULANCE_CARD_RECORD) != null) ? (DateTime?)((read as AMBULANCE_CARD_RECORD).PostingDate == null ? null : (DateTime?)((read as AMBULANCE_CARD_RECORD)).PostingDate.Value) : null;
                }
                else
                {
                    // EMERGENCY_AMBULANCE records reach this branch and are dated by their
                    // emergency call event.
                    EMERGENCY_CALL_EVENT ccall = (read is EMERGENCY_AMBULANCE) ? read.GetAttribute(EMERGENCY_AMBULANCE.sipEmergencyCallEvent) as EMERGENCY_CALL_EVENT : read as EMERGENCY_CALL_EVENT;
                    // A call event with no date leaves ActualDate unset, so the node sorts with
                    // the undated ones.
                    if (ccall != null)
                    {
                        if (!ccall.EventDate.IsNull)
                        {
                            temp.ActualDate = ccall.EventDate.Value;
                        }
                    }
                    else
                    {
                        OUTCOME_OF_INSPECTION dinit = read as OUTCOME_OF_INSPECTION;
                        
                        if (dinit != null)
                        {
                            // Outcome records are dated by their RecordDate.
                            temp.ActualDate = dinit.RecordDate.Value;

                        }
                        else
                        {
                            // Any other record gets the default DateTime, which sorts after
                            // undated nodes but before every real date.
                            temp.ActualDate = new DateTime();
                        }
                    }
                }


                patientVisitHistories.Add(temp);
            }


                return patientVisitHistories;
        }
    }
}
