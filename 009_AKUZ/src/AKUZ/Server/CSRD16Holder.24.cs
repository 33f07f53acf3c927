/*
 * Part of CSRD16Holder that holds two static helpers working on the AKUZ entity model through
 * query objects. FindCreateAmbulanceCard loads the patients matched by a lexem and picks an
 * ambulance card at a given LPU code. When a policy number is given, the card must belong to a
 * patient holding that policy, and the patient's policies can be refreshed through an import
 * process. When requested as remote, it can create and save a new card. getInfoTelemedicine reads
 * one ambulance entry for a patient and an entry id and copies its fields by column position into
 * a result DataObject.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VCLib.SDProcessing;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
    /// <summary>
    /// Summary description for CSRD16Holder.
    /// </summary>
    partial class CSRD16Holder : PriteTra.Common.CachedDataHolder<string, Dictionary<string, object>>
    {
        /// <summary>
        /// Finds the create ambulance_card.
        /// </summary>
        /// <param name="policy">The policy.</param>
        /// <param name="isRemote">if set to <c>true</c> [is remote].</param>
        /// <param name="lpuCode">The lpu_code.</param>
        /// <param name="l">The l.</param>
        /// <returns></returns>
        private static AKUZ.Entities.AMBULANCE_CARD FindCreateAmbulanceCard(Lexem l, bool isRemote, String lpuCode, String policy)
        {
            // The patient query is filtered by the caller's lexem l. The requested attributes
            // include the card LPU codes, policy numbers, names, documents and birthday that are
            // read further down.
            Query q = new Query("AKUZ.PATIENT", l);
            q.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.siaBirthday));
            q.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.siaLastName));
            q.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.siaFirstName));
            q.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.siaFatherName));
            q.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.siaDocSeries));
            q.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.siaDocNumber));
            q.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode));
            q.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicAmbulanceCards, AKUZ.Entities.AMBULANCE_CARD.sipCardLpu, AKUZ.Entities.LPU_MAIN.siaCode));
            q.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicPolicys, AKUZ.Entities.POLICY.siaNumber));
            q.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicPolicys, AKUZ.Entities.POLICY.siaSerial));
            q.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicPolicys, AKUZ.Entities.POLICY.siaIssueDate));
            q.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicPolicys, AKUZ.Entities.POLICY.siaValidThrough));
            q.ReturnAttributes.Add(new Path(AKUZ.Entities.PATIENT.sicPolicys, AKUZ.Entities.POLICY.sipInsuranceCompany));

            QueryResult qr = q.Run();
            // Collects cards of every matched patient whose LPU code equals lpuCode ignoring case,
            // so "AB12" matches "ab12". The order follows the query result and each patient's card
            // collection, and that order decides which card counts as first below.
            List<AKUZ.Entities.AMBULANCE_CARD> ambulanceCards = new List<AKUZ.Entities.AMBULANCE_CARD>();

            foreach (AKUZ.Entities.PATIENT p in qr)
            {
                foreach (AKUZ.Entities.AMBULANCE_CARD ac in p.AmbulanceCards)
                {
                    if (string.Compare(ac.CardLpu.Code.Value, lpuCode, true) == 0)
                        ambulanceCards.Add(ac);
                }
            }

            AKUZ.Entities.AMBULANCE_CARD ambulanceCard = null;
            // With a policy number, the card must belong to a patient holding that policy,
            // otherwise null is returned. An empty policy skips this check and takes the first
            // card at the LPU.
            if (policy.Length > 0)
            {
                #region Поиск по полису

                // Gathers policies from all matched patients whose number equals policy ignoring
                // case; one patient may contribute several.
                List<AKUZ.Entities.POLICY> policyList = new List<AKUZ.Entities.POLICY>();

                foreach (AKUZ.Entities.PATIENT p in qr)
                {
                    foreach (AKUZ.Entities.POLICY po in p.Policys)
                    {
                        if (string.Compare(po.Number.Value, policy, true) == 0)
                        {
                            policyList.Add(po);
                        }
                    }
                }

                // The first policy whose patient owns a card in ambulanceCards wins. Both breaks
                // stop at the first match, so later matches are ignored.
                foreach (AKUZ.Entities.POLICY p in policyList)
                {
                    foreach (AKUZ.Entities.AMBULANCE_CARD ac in ambulanceCards)
                    {
                        if (BaseObject.Equals(p.Patient, ac.Patient))
                        {
                            ambulanceCard = ac;
                            break;
                        }
                    }
                    if (ambulanceCard != null) break;
                }

                #endregion
                // Runs only when cards exist but no loaded policy matched: the first card's
                // patient gets its policies re-imported and checked again. With no cards at all,
                // nothing is imported and null is returned.
                if (ambulanceCard == null && ambulanceCards.Count > 0)
                {
                    AKUZ.Entities.PATIENT patient = ambulanceCards[0].Patient;

                    try
                    {
                        // The import is keyed by names, document series and number (empty strings
                        // for empty fields), by the birthday read without an IsEmpty check, and by
                        // today's date from LocalConfiguration with the time part dropped.
                        VCLib.Common.Process pr = PELVETEC.Processes.ImportPatientPolisysProcess.Create(
                            patient.LastName.IsEmpty ? string.Empty : patient.LastName.Value,
                            patient.FirstName.IsEmpty ? string.Empty : patient.FirstName.Value,
                            patient.FatherName.IsEmpty ? string.Empty : patient.FatherName.Value,
                            patient.DocSeries.IsEmpty ? string.Empty : patient.DocSeries.Value,
                            patient.DocNumber.IsEmpty ? string.Empty : patient.DocNumber.Value,
                            patient.Birthday.Value,
                            AKUZ.Entities.LocalConfiguration.GetDateTime().Date);
                        pr.SetParameterValue("LpuCode", lpuCode);
                        // Run returns a map keyed by process; the entry for pr is cast to a list
                        // of policy rows, which SetPolicys applies to the patient before the
                        // number is compared again.
                        List<Hashtable> dataP = (List<Hashtable>)pr.Run()[pr];

                        patient.SetPolicys(dataP, null);

                        foreach (AKUZ.Entities.POLICY po in patient.Policys)
                        {
                            if (string.Compare(po.Number.Value, policy, true) == 0)
                            {
                                // Only the first card can be chosen here, because the refreshed
                                // policies belong to its patient.
                                ambulanceCard = ambulanceCards[0];
                                break;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Any failure in the import, the cast or the policy update is logged under
                        // "csr_d16" at error level, and the card stays null, so the method returns
                        // null.
                        TraceWrapper.WriteLine(e.ToString(), "csr_d16", VCLib.Common.Logging.LogLevel.Error);
                    }
                }
                if (ambulanceCard == null)
                    return null;
            }
            else
            {
                // Without a policy, the first LPU-matched card is used, or null when there is
                // none.
                if (ambulanceCards.Count > 0) ambulanceCard = ambulanceCards[0];
            }
            // Creation needs at least one queried patient, no chosen card and isRemote true. A
            // non-empty policy with no card has already returned, so this branch is reached only
            // with an empty policy.
            if (qr.Count > 0 && ambulanceCard == null && isRemote)
                //Створення amulaceCard
            {
                // The LPU settings are looked up by LPU code with Top 1, asking for the LPU id and
                // two card number formats; qvr[0, 0] is the LPU id.
                PriteTra.Expression.QueryValue qv = new QueryValue();
                qv.EntityName = "AKUZ.LPU_SETTINGS";
                qv.Condition = new Criterion(new Path(AKUZ.Entities.LPU_SETTINGS.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaCode), new ConstOperand(lpuCode));
                PriteTra.Common.QueryValueResult qvr;

                LexemList v = new LexemList();
                v.Add(new Path(AKUZ.Entities.LPU_SETTINGS.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaLpuID));
                v.Add(AKUZ.Entities.LPU_SETTINGS.siaCardNumberNameFormat);
                v.Add(AKUZ.Entities.LPU_SETTINGS.siaCardNumberDisplayFormat);

                qv.Value = v;
                qv.Top = 1;

                qvr = qv.Run();
                // If no settings row is found, no card is created and null is returned.
                if (qvr.Count == 1)
                {
                    Guid lpuID = (Guid)qvr[0, 0];
                    string displayFormat = (string)qvr[0, 1];
                    string nameFormat = (string)qvr[0, 2];

                    // The new card gets a number generated from the formats, the current time and
                    // lpuCode. It is bound to the first patient of the query result, even when
                    // several patients matched, and to the LPU loaded by id within the card's
                    // Apartment. It is saved before being returned.
                    ambulanceCard = (AKUZ.Entities.AMBULANCE_CARD)BaseObject.GetInstance("AKUZ.AMBULANCE_CARD", true);
                    ambulanceCard.Number.Value = AKUZ.Entities.GEN_NUMBERS.GenerateFormatNumber("AKUZ.AMBULANCE_CARD", displayFormat, nameFormat, DateTime.Now, lpuCode);
                    ambulanceCard.Patient = (AKUZ.Entities.PATIENT)qr[0];
                    ambulanceCard.CardLpu = (AKUZ.Entities.LPU_MAIN)ambulanceCard.Apartment.GetInstance("AKUZ.LPU_MAIN", lpuID);
                    ambulanceCard.Save();
                }
            }
            return ambulanceCard;
        }

        /// <summary>
        /// Gets the info telemedicine.
        /// </summary>
        /// <param name="dataObject">The data object.</param>
        /// <returns></returns>
        public static DataObject getInfoTelemedicine(DataObject dataObject)
        {
            // The criteria require the given entry id, the given patient reached through event,
            // card and patient, and an ambulance record id compared with null.
            DataObject result = DataObject.GetNewInstance("result_info_telemedicine");
            Guid patientId = dataObject.GetGuid("patient");
            Guid entryId = dataObject.GetGuid("entry");
            PriteTra.Expression.Criteria c = new Criteria();
            c.Add(new Criterion(new Path(AKUZ.Entities.ENTRY_BASE.siaEntryBaseID),new ConstOperand(entryId)));
            c.Add(new Criterion(new Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siaPatientID),new ConstOperand(patientId)));
            c.Add(new Criterion(new Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceRecord, AKUZ.Entities.MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(null)));

            QueryValue q = new QueryValue();
            q.EntityName = "AKUZ.ENTRY_AMBULANCE";
            q.Condition = c;

            // The result is read by column index below, so order matters. Index 0 is the medical
            // service name reached through the ENTRY_TO_MEDSERVICE step, 5 is the resource guid, 6
            // the ticket number and 12 the event id. Inserting or reordering a path shifts every
            // index after it.
            LexemList ll = new LexemList();
            ll.Add(new Path(new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"), AKUZ.Entities.ENTRY_TO_MEDSERVICE.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaName)); 
            ll.Add(new Path(AKUZ.Entities.ENTRY_AMBULANCE.siaPlace));
            ll.Add(new Path(AKUZ.Entities.ENTRY_BASE.siaEntryDate));
            ll.Add(new Path(AKUZ.Entities.ENTRY_AMBULANCE.siaTimeOrTurn));
            ll.Add(new Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceRecord, PriteTra.Common.BaseObject.SSDisplayName));
            ll.Add(new Path(AKUZ.Entities.ENTRY_BASE.sipResource, AKUZ.Entities.RESOURCE.siaResourceIdGuid));
            ll.Add(new Path(AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.siaNumber));
            ll.Add(new Path(AKUZ.Entities.ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFIO));
            ll.Add(new Path(AKUZ.Entities.ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), AKUZ.Entities.ROOM.siaName));
            ll.Add(new Path(AKUZ.Entities.ENTRY_BASE.sipResource, AKUZ.Entities.RESOURCE.sipSpeciality, AKUZ.Entities.SPECIALITY.siaName));
            ll.Add(new Path(AKUZ.Entities.ENTRY_BASE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.siaBranchCode));
            ll.Add(new Path(AKUZ.Entities.ENTRY_BASE.sipResource, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaCode));
            ll.Add(new Path(AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.siaEventID));
            ll.Add(new Path(AKUZ.Entities.ENTRY_BASE.siaType));
            ll.Add(new Path(AKUZ.Entities.ENTRY_BASE.siaEntryBaseID));
            ll.Add(new Path(AKUZ.Entities.ENTRY_BASE.silTicket, AKUZ.Entities.TICKET.sichTicketType)); 
            q.Value = ll;

            QueryValueResult qvr = q.Run();
            // When no row matches, an error DataObject with code 200 is returned instead of
            // result.
            if (qvr.Count == 0)
                return Services.MsgService.GetErrorDataObject("Запись не найдена.", 200);

            // Only row 0 is used, even if several rows match. Null string columns become empty
            // strings, null guids become Guid.Empty and null ints become 0.
            result.SetString("medical_service", qvr[0, 0] != null ? (string)qvr[0, 0] : string.Empty);
            result.SetString("place", qvr[0, 1] != null ? (string)qvr[0, 1] : string.Empty);
            // Entry date and entry id are cast without a null check, unlike the other
            // fields.
            result.SetDateTime("entry_date", (DateTime)qvr[0, 2]);
            result.SetString("time_or_turn", qvr[0, 3] != null ? (string)qvr[0, 3] : string.Empty);
            // The ticket number goes through ToString rather than a string cast, so a non-string
            // value is accepted.
            result.SetString("qnumber", qvr[0, 6] != null ? qvr[0, 6].ToString() : string.Empty);
            result.SetString("speciality_name", qvr[0, 9] != null ? (string)qvr[0, 9] : string.Empty);
            result.SetString("branch_code", qvr[0, 10] != null ? (string)qvr[0, 10] : string.Empty);
            result.SetString("lpu_code", qvr[0, 11] != null ? (string)qvr[0, 11] : string.Empty);
            result.SetGuid("ambulance_event_id", qvr[0, 12] != null ? (Guid)qvr[0, 12] : Guid.Empty);
            // postid carries the resource guid from column 5.
            result.SetGuid("postid", qvr[0, 5] != null ? (Guid)qvr[0, 5] : Guid.Empty);
            result.SetInt("entry_type", qvr[0, 13] != null ? (int)qvr[0, 13] : 0);
            result.SetGuid("entry_id", (Guid)qvr[0, 14]);
            result.SetInt("ticket_type", qvr[0, 15] != null ? (int)qvr[0, 15] : 0);

            // worker_fio prefers the worker FIO reached through the resource as POST (column 7).
            // It falls back to the room name reached through the resource as ROOM (column 8). When
            // both are null, the field is not set at all.
            if (qvr[0, 7] != null)
            {
                result.SetString("worker_fio", (string)qvr[0, 7]);
            }
            else if (qvr[0, 8] != null)
            {
                result.SetString("worker_fio", (string)qvr[0, 8]);
            }

            return result;
        }
    }
}
