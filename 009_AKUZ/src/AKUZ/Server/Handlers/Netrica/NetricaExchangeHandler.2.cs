/*
 * Sends closed hospital events, doctor inspections and examination events of one medical
 * organisation to the Netrica service in pages of 300 rows. The three methods share one pattern:
 * build a query for rows not yet marked as sent, send each row's patient before the row itself,
 * and record every successful send as an AKUZ.IEMK_IHE_DOCUMENT_EVENT row with status 1. That
 * saved row is what the NOT EXISTS subquery checks, so sent rows drop out of later pages. Tallies
 * go into the shared report dictionary under IdLPU, and the itstest flag swaps the whole filter
 * for a single testId.
 */
using AKUZ.Common;
using AKUZ.Entities;
using N3.EMK.Dto.Case;
using System;
using System.Text;
using System.Threading;
using VCLib.Common.Logging;
using VCLib.Entities;
using PriteTra.Expression;
using PriteTra.Common;
using Patient = AKUZ.Entities.PATIENT;


namespace AKUZ.Server.Handlers.Netrica
{
    public partial class NetricaExchangeHandler
    {
        /// <summary>
        /// Pages through hospital events of the organisation in ls and sends each one. The loop
        /// ends only when a query returns zero rows.
        /// </summary>
        private void HospitalEventsSend(LPU_SETTINGS ls)
        {
            // Holds whether the last page had any rows. The do-while runs at least once, so the
            // first query always executes.
            bool ispercentcounter = true;
            int offset = 0;
            int counter = 0;
            // Creates the report entry once so that the counter increments below can index
            // report[IdLPU] without a missing-key exception.
            if (!report.ContainsKey(IdLPU))
                report.Add(IdLPU, new lpureport());
            
            do
            {
                Query q = new Query();
                q.Top = 300;
                // Offset skips only the rows left unsent on earlier pages, since sent rows drop
                // out of the filter.
                q.Offset = offset;
                // Each page is a fresh query for emergency events, loading only the attributes
                // that GetHospitalEventPaths lists.
                q.EntityName = "AKUZ.EMERGENCY_EVENT";
                q.ReturnAttributes.Add(GetHospitalEventPaths());
                Criteria criteria = new Criteria();
                // In test mode the only condition is the event id, with no organisation,
                // close-date or already-sent filter, so the same rows come back on every page
                // unless the offset moves past them.
                if (itstest) criteria.Add(new Criterion(new Path(EVENT_BASE.siaEventID), new ConstOperand(testId)));
                else
                {
                    // Matches the card's organisation against the primary key of ls.LpuMain. The
                    // other two methods compare against LpuID.Value instead.
                    criteria.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(ls.LpuMain.PrimaryKey)));
                    // The close-date criterion carries a trailing true flag, the same flag used on
                    // the examination-code criteria in MedicalCheckupEventsSend.
                    criteria.Add(new Criterion(new Path(EVENT_BASE.siaCloseDate), new ConstOperand(null), true));
                    // Excludes an event when a log row exists whose SentEntityPK equals this
                    // event's id and whose status is choice 1.
                    var exists = new CriterionExists();
                    exists.Not = true;
                    exists.EntityName = "AKUZ.IEMK_IHE_DOCUMENT_EVENT";
                    var existsCondition = new Criteria();
                    // OwnerQueryLevel = 1 makes the right-hand path refer to the outer query's
                    // event, which ties the subquery to the current row.
                    existsCondition.Add(new Criterion(new Path(IEMK_IHE_DOCUMENT_EVENT.siaSentEntityPK), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 }));
                    // Status 1 is the value written to log_issued.Status below. Rows logged with
                    // any other status still pass this filter and are picked up again.
                    existsCondition.Add(new Criterion(IEMK_IHE_DOCUMENT_EVENT.sichStatus, new ChoiceOperand(1, "AKUZ.IEMK_IHE_DOCUMENT_EVENT", "Status")));
                    exists.Condition = existsCondition;
                    criteria.Add(exists);
                }
                q.Condition = criteria;
                // Ordering by patient id puts a patient's events next to each other, which lets
                // the personpk comparison below send patient data only when the patient changes.
                q.OrderBy = new LexemList()
                {
                    new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID)
                };
                // Reset on every page, so a patient whose events straddle a page boundary has
                // patient data sent again at the start of the next page.
                object personpk = null;
                var res = q.Run();
                var resscount = res.Count;
                int sent = 0;
                // An empty page ends the do-while after this pass. Any non-empty page, even one
                // where nothing was sent, causes another query.
                ispercentcounter = res.Count > 0;
                TraceWrapper.WriteLine(string.Format("Подготовлено к отправке в Нетрику случаев госпитализации: {0}:{1} обьектов", ls.LpuMain.Name, resscount), "NetricaExchangeHandler S", LogLevel.Info);
                foreach (EMERGENCY_EVENT issued in res)
                {
                    Patient pat = issued.AmbulanceCard.Patient;
                    // Patients without a last or first name are skipped without touching the
                    // report counters or sent. The row stays in the filter and is covered by the
                    // offset arithmetic.
                    if (pat.LastName.IsNull || pat.FirstName.IsNull) continue;

                    StringBuilder log = new StringBuilder();
                    // Compares the stored key object with the current patient's key. When they
                    // differ, patient data is sent before the event.
                    if (personpk != pat.PrimaryKey)
                    {
                        personpk = pat.PrimaryKey;
                        // The result is a tri-state: null means the patient could not be sent,
                        // false means the update failed, and true means success.
                        var sendpatresult = SendPatientInformation(pat, log);
                        // null skips this event entirely but still counts it as an attempt.
                        // personpk has already been set to this patient at this point.
                        if (!sendpatresult.HasValue)
                        {
                            if (log.Length > 0)
                            {
                                log.AppendLine("Оправка СМО пропущена");
                                TraceWrapper.WriteLine(log.ToString(), "NetricaExchangeHandler S", LogLevel.Info);
                            }
                            report[IdLPU].trySendBaseObjects++;
                            continue;
                        }
                        // false is logged only when the send method wrote something to log, and
                        // the event is still sent afterwards.
                        if (!sendpatresult.Value)
                        {
                            if (log.Length > 0)
                            {
                                log.AppendLine($"Данные пациента не удалось обновить.Отправка будет продолжена.Идентификатор: {pat.PrimaryKeyAsString}");
                                TraceWrapper.WriteLine(log.ToString(), "NetricaExchangeHandler S", LogLevel.Info);
                            }
                        }
                        else
                            TraceWrapper.WriteLine($"Данные пациента.Идентификатор: {pat.PrimaryKeyAsString}", "NetricaExchangeHandler S", LogLevel.Info);
                    }
                    // The same builder is reused for the event send, so patient messages do not
                    // end up in the saved Response.
                    log.Clear();
                    CaseStat caseresult = null;
                    // caseresult is filled by the send method. The success path below calls
                    // GetHashCode on it, so a true result depends on it being set.
                    var sendeventresult = SendHospitalEventInformation(issued, log, out caseresult);
                    // null (send failed) and false (update failed) are handled alike: an attempt
                    // is counted, nothing is saved, and the event stays eligible for a later run.
                    // The message is traced only while InternalErrorSwitch is enabled.
                    if (!sendeventresult.HasValue)
                    {
                        log.AppendLine($"Не удалось оправить случай стационарного обслуживания.");
                        {
                            if (InternalErrorSwitch.Enabled)
                                TraceWrapper.WriteLine(log.ToString(), "NetricaExchangeHandler S", LogLevel.Info);
                        }
                        report[IdLPU].trySendBaseObjects++;
                        continue;
                    }
                    if (!sendeventresult.Value)
                    {
                        log.AppendLine($"Не удалось обновить данные случая стационарного обслуживания.");
                        {
                            if (InternalErrorSwitch.Enabled)
                                TraceWrapper.WriteLine(log.ToString(), "NetricaExchangeHandler S", LogLevel.Info);
                        }
                        report[IdLPU].trySendBaseObjects++;
                        continue;
                    }
                    // Creates the log row whose existence with status 1 hides this event from
                    // subsequent queries.
                    IEMK_IHE_DOCUMENT_EVENT log_issued = (IEMK_IHE_DOCUMENT_EVENT)BaseObject.GetInstance("AKUZ.IEMK_IHE_DOCUMENT_EVENT", true);
                    log_issued.EventTime.Value = DateTime.Now;
                    // Stores the case object's hash code as text, not the case content itself.
                    log_issued.DataObject.Value = caseresult.GetHashCode().ToString();
                    log_issued.Patient = pat;
                    // The cast to Guid assumes the entity's primary key is a Guid. Any other key
                    // type would throw here.
                    log_issued.SentEntityPK.Value = (Guid)issued.PrimaryKey;
                    log_issued.SentEntityType = (ENTITIES)issued.GetAttribute(BaseObject.SSObjectType);
                    // Must stay 1 to match the ChoiceOperand(1) in the NOT EXISTS filter.
                    // Otherwise sent events would be queried again and the offset arithmetic would
                    // drift.
                    log_issued.Status.Value = 1;
                    log_issued.IemkDocumentOID.Value = issued.PrimaryKeyAsString;
                    // Each saved row gets a new random urn:uuid identifier, while the OID above
                    // repeats the entity's key.
                    log_issued.IemkDocumentExtrinsicId.Value = $"urn:uuid:{Guid.NewGuid().ToString()}";
                    // Saves any messages the event send produced, so a successful row can still
                    // carry its Response text.
                    if (log.Length > 0) log_issued.Response.Value = log.ToString();
                    log_issued.Save();
                    report[IdLPU].trySendBaseObjects++;
                    report[IdLPU].successSendObjects++;
                    sent++;
                }
                // Rows sent on this page disappear from the next query, so only the unsent ones
                // are skipped. Example: 300 rows with 280 sent adds 20 to the offset, and the next
                // page starts after those 20 leftovers. In test mode nothing drops out, so the
                // offset advances by the whole page.
                offset += itstest ? resscount : resscount - sent;
                // Records the zero-based index of the page just finished.
                report[IdLPU].lapCounter = counter;
                counter++;
            }
            while (ispercentcounter);
        }

        /// <summary>
        /// Same paging and sending scheme as HospitalEventsSend, applied to doctor inspections. It
        /// also throttles each send and reports progress to monitor and process.
        /// </summary>
        private void AmulanceEventsSend(LPU_SETTINGS ls)
        {
            bool ispercentcounter = true;
            int offset = 0;
            int counter = 0;
            if (!report.ContainsKey(IdLPU))
                report.Add(IdLPU, new lpureport());

            do
            {
                // TempTableMode is set on this query but not on the hospital-event query.
                Query q = new Query("AKUZ.DOCTOR_INSPECTION");
                q.TempTableMode = true;
                q.Top = 300;
                q.Offset = offset;
                q.ReturnAttributes.Add(GetDoctorInspectionPaths());
                Criteria criteria = new Criteria();
                // In test mode, inspections are selected by their ambulance event's id.
                if (itstest) criteria.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.siaEventID), new ConstOperand(testId)));
                else
                {
                    // Walks from the inspection to its ambulance event, card and organisation,
                    // comparing against LpuID.Value.
                    criteria.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(ls.LpuMain.LpuID.Value)));
                    criteria.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand(null), true));
                    // Keeps inspections whose ambulance event is either a TREATMENT_EVENT, or an
                    // EXAMINATION_BASE whose examination type is choice 0 or choice 1. The object
                    // type is matched by the index from GetObjectDescription.
                    Criteria subcriteria0 = new Criteria(ConditionType.Or);
                    subcriteria0.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, BaseObject.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.TREATMENT_EVENT").Index)));
                    Criteria subcriteria1 = new Criteria();
                    subcriteria1.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, BaseObject.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.EXAMINATION_BASE").Index)));
                    Criteria subcriteria11 = new Criteria(ConditionType.Or);
                    // StepAs casts the ambulance event to EXAMINATION_BASE so that its examination
                    // type can be reached in the path.
                    subcriteria11.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichExaminationType), new ChoiceOperand(0, "AKUZ.EXAMINATION_TYPE", "ExaminationType")));
                    subcriteria11.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, new StepAs("AKUZ.EXAMINATION_BASE"), EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.sichExaminationType), new ChoiceOperand(1, "AKUZ.EXAMINATION_TYPE", "ExaminationType")));
                    subcriteria1.Add(subcriteria11);
                    subcriteria0.Add(subcriteria1);
                    criteria.Add(subcriteria0);
                    var exists = new CriterionExists();
                    exists.Not = true;
                    exists.EntityName = "AKUZ.IEMK_IHE_DOCUMENT_EVENT";
                    var existsCondition = new Criteria();
                    // The sent check is keyed on the inspection's own visit id, which matches
                    // SentEntityPK = issued.PrimaryKey below.
                    existsCondition.Add(new Criterion(new Path(IEMK_IHE_DOCUMENT_EVENT.siaSentEntityPK), new Path(VISIT.siaVisitID) { OwnerQueryLevel = 1 }));
                    existsCondition.Add(new Criterion(IEMK_IHE_DOCUMENT_EVENT.sichStatus, new ChoiceOperand(1, "AKUZ.IEMK_IHE_DOCUMENT_EVENT", "Status")));
                    exists.Condition = existsCondition;
                    criteria.Add(exists);
                }
                q.Condition = criteria;
                q.OrderBy = new LexemList()
                {
                    new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID)
                };
                // Sorts the patient id descending, so rows are still grouped by patient for the
                // personpk comparison.
                q.OrderByDescending = new System.Collections.ArrayList() { true };
                object personpk = null;
                var res = q.Run();
                // Same termination rule as the hospital loop. Here the page size is not stored
                // separately, and res.Count is read again at the offset step.
                ispercentcounter = res.Count > 0;
                int sent = 0;
                foreach (DOCTOR_INSPECTION issued in res)
                {
                    Patient pat = issued.AmbulanceEvent.AmbulanceCard.Patient;
                    if (pat.LastName.IsNull || pat.FirstName.IsNull) continue;

                    StringBuilder log = new StringBuilder();
                    if (personpk != pat.PrimaryKey)
                    {
                        personpk = pat.PrimaryKey;
                        var sendpatresult = SendPatientInformation(pat, log);
                        if (!sendpatresult.HasValue)
                        {
                            if (log.Length > 0)
                            {
                                log.AppendLine("Оправка СМО пропущена");
                                TraceWrapper.WriteLine(log.ToString(), "NetricaExchangeHandler P", LogLevel.Info);
                            }
                            report[IdLPU].trySendBaseObjects++;
                            continue;
                        }
                        if (!sendpatresult.Value)
                        {
                            if (log.Length > 0)
                            {
                                log.AppendLine($"Данные пациента не удалось обновить.Отправка будет продолжена.Идентификатор: {pat.PrimaryKeyAsString}");
                                TraceWrapper.WriteLine(log.ToString(), "NetricaExchangeHandler P", LogLevel.Info);
                            }
                        }
                        else
                            TraceWrapper.WriteLine($"Данные пациента.Идентификатор: {pat.PrimaryKeyAsString}", "NetricaExchangeHandler P", LogLevel.Info);
                    }
                    log.Clear();
                    CaseAmb caseresult = null;

                    // Inspections without an outcome record are skipped after patient data may
                    // already have been sent. They are not counted in the report or in sent, so
                    // the offset step skips past them.
                    if (issued.OutcomeRecord == null)
                    {
                        TraceWrapper.WriteLine($"СМО.Идентификатор: {issued.PrimaryKeyAsString} не закрыт. Пропущен", "NetricaExchangeHandler P", LogLevel.Info);
                        continue;
                    }
                    TraceWrapper.WriteLine($"К отправке закрытый СМО: {issued.PrimaryKeyAsString}", "NetricaExchangeHandler P", LogLevel.Info);
                    var sendresult = SendAmbulanceEventInformation(issued, log, out caseresult);

                    if (!sendresult.HasValue)
                    {
                        log.AppendLine($"Не удалось оправить СМО.");
                        {
                            if (InternalErrorSwitch.Enabled)
                                TraceWrapper.WriteLine(log.ToString(), "NetricaExchangeHandler P", LogLevel.Info);
                        }
                        report[IdLPU].trySendBaseObjects++;
                        continue;
                    }
                    if (!sendresult.Value)
                    {
                        log.AppendLine($"Не удалось обновить данные СМО.");
                        {
                            if (InternalErrorSwitch.Enabled)
                                TraceWrapper.WriteLine(log.ToString(), "NetricaExchangeHandler P", LogLevel.Info);
                        }
                        report[IdLPU].trySendBaseObjects++;
                        continue;
                    }
                    IEMK_IHE_DOCUMENT_EVENT log_issued = (IEMK_IHE_DOCUMENT_EVENT)BaseObject.GetInstance("AKUZ.IEMK_IHE_DOCUMENT_EVENT", true);
                    log_issued.EventTime.Value = DateTime.Now;
                    log_issued.DataObject.Value = caseresult.GetHashCode().ToString();
                    log_issued.Patient = pat;
                    log_issued.SentEntityPK.Value = (Guid)issued.PrimaryKey;
                    log_issued.SentEntityType = (ENTITIES)issued.GetAttribute(BaseObject.SSObjectType);
                    log_issued.Status.Value = 1;
                    log_issued.IemkDocumentOID.Value = issued.PrimaryKeyAsString;
                    log_issued.IemkDocumentExtrinsicId.Value = $"urn:uuid:{Guid.NewGuid().ToString()}";
                    if (log.Length > 0) log_issued.Response.Value = log.ToString();
                    log_issued.Save();
                    TraceWrapper.WriteLine($"Успешно отправлен закрытый СМО: {issued.PrimaryKeyAsString}", "NetricaExchangeHandler P", LogLevel.Info);
                    report[IdLPU].trySendBaseObjects++;
                    report[IdLPU].successSendObjects++;
                    sent++;
                    // Pauses 100 ms after each successful send only. Failed sends and skipped rows
                    // do not wait.
                    Thread.Sleep(100);
                    // Advances the progress monitor once per successful send.
                    this.monitor.CompliteInc();
                }
                // Same offset rule as the hospital loop: advance by the rows that stayed unsent,
                // or by the full page in test mode.
                offset += itstest ? res.Count : res.Count - sent;
                report[IdLPU].lapCounter = counter;
                counter++;
                // Sets the coefficient to the number of finished pages plus one.
                this.monitor.TaskCountCoefficient = counter + 1;
                // Publishes the cumulative success count for this organisation. This includes
                // sends from earlier methods that share the same report entry.
                this.process.SetProcesStatus(0, "(log)Отправлено успешно закрытых случаев СМО - " + report[IdLPU].successSendObjects);
            }
            while (ispercentcounter);
        }

        /// <summary>
        /// Same paging and sending scheme applied to examination events, with the close-date check
        /// done on each row before its patient is handled.
        /// </summary>
        private void MedicalCheckupEventsSend(LPU_SETTINGS ls)
        {
            bool ispercentcounter = true;
            int offset = 0;
            int counter = 0;
            if (!report.ContainsKey(IdLPU)) report.Add(IdLPU, new lpureport());
            do
            {
                // Queries EXAMINATION_BASE directly, so EVENT_BASE paths below apply to the
                // examination itself.
                Query q = new Query("AKUZ.EXAMINATION_BASE");
                q.TempTableMode = true;
                q.Top = 300;
                q.Offset = offset;
                q.ReturnAttributes.Add(GetMedicalCheckupPaths());
                Criteria criteria = new Criteria();
                // In test mode, examinations are selected by the id of their ambulance event,
                // while the sent check in the other branch uses the examination's own id.
                if (itstest) criteria.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceEvent, EVENT_BASE.siaEventID), new ConstOperand(testId)));
                else
                {
                    // This organisation filter goes from the examination's own card, not through
                    // its ambulance event.
                    criteria.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new ConstOperand(ls.LpuMain.LpuID.Value)));
                    criteria.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceEvent, EVENT_BASE.siaCloseDate), new ConstOperand(null), true));
                    // Both code criteria compare the examination type code against the strings "0"
                    // and "1" and carry the same trailing true flag as the close-date criterion.
                    criteria.Add(new Criterion(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.siaCode), new ConstOperand("0"), true));
                    criteria.Add(new Criterion(new Path(EXAMINATION_BASE.sipExaminationType, EXAMINATION_TYPE.siaCode), new ConstOperand("1"), true));
                    var exists = new CriterionExists();
                    exists.Not = true;
                    exists.EntityName = "AKUZ.IEMK_IHE_DOCUMENT_EVENT";
                    var existsCondition = new Criteria();
                    // Ties the sent check to the examination's own event id, which matches the key
                    // saved in SentEntityPK.
                    existsCondition.Add(new Criterion(new Path(IEMK_IHE_DOCUMENT_EVENT.siaSentEntityPK), new Path(EVENT_BASE.siaEventID) { OwnerQueryLevel = 1 }));
                    existsCondition.Add(new Criterion(IEMK_IHE_DOCUMENT_EVENT.sichStatus, new ChoiceOperand(1, "AKUZ.IEMK_IHE_DOCUMENT_EVENT", "Status")));
                    exists.Condition = existsCondition;
                    criteria.Add(exists);
                }
                q.Condition = criteria;
                q.OrderBy = new LexemList()
                {
                    new Path(EVENT_BASE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID)
                };
                q.OrderByDescending = new System.Collections.ArrayList() { true };
                // Row count is captured once in cnt, both for the trace message and for the offset
                // step.
                var res = q.Run();
                var cnt = res.Count;
                ispercentcounter = res.Count > 0;
                TraceWrapper.WriteLine(string.Format("Подготовлено к отправке в Нетрику EXAMINATION_BASE: {0}:{1} обьектов", ls.LpuMain.Name, cnt), "NetricaExchangeHandler D", LogLevel.Info);
                object personpk = null;
                int sent = 0;
                foreach (EXAMINATION_BASE issued in res)
                {
                    // The query filters on the ambulance event's close date, while this check uses
                    // the examination's own CloseDate. Open examinations are skipped before any
                    // patient data is sent and are not counted.
                    if (issued.CloseDate.IsNull)
                    {
                        TraceWrapper.WriteLine($"СПО.Идентификатор: {issued.PrimaryKeyAsString} не закрыт. Пропущен", "NetricaExchangeHandler D", LogLevel.Info);
                        continue;
                    }
                    Patient pat = issued.AmbulanceEvent.AmbulanceCard.Patient;
                    if (pat.LastName.IsNull || pat.FirstName.IsNull) continue;
                    StringBuilder log = new StringBuilder();
                    if (personpk != pat.PrimaryKey)
                    {
                        personpk = pat.PrimaryKey;
                        var sendpatresult = SendPatientInformation(pat, log);
                        if (!sendpatresult.HasValue)
                        {
                            if (log.Length > 0)
                            {
                                log.AppendLine("Оправка СПО пропущена");
                                TraceWrapper.WriteLine(log.ToString(), "NetricaExchangeHandler D", LogLevel.Info);
                            }
                            report[IdLPU].trySendBaseObjects++;
                            continue;
                        }
                        if (!sendpatresult.Value)
                        {
                            if (log.Length > 0)
                            {
                                log.AppendLine($"Данные пациента не удалось обновить.Отправка будет продолжена.Идентификатор: {pat.PrimaryKeyAsString}");
                                TraceWrapper.WriteLine(log.ToString(), "NetricaExchangeHandler D", LogLevel.Info);
                            }
                        }
                        else
                            TraceWrapper.WriteLine($"Данные пациента.Идентификатор: {pat.PrimaryKeyAsString}", "NetricaExchangeHandler D", LogLevel.Info);
                    }
                    log.Clear();
                    CaseAmb caseresult = null;
                    TraceWrapper.WriteLine($"К отправке СПО: {issued.PrimaryKeyAsString}", "NetricaExchangeHandler D", LogLevel.Info);
                    // Uses the same null/false/true contract as the other send methods and fills
                    // caseresult on success.
                    var sendresult = SendMedicalCheckupInformation(issued, log, out caseresult);

                    if (!sendresult.HasValue)
                    {
                        log.AppendLine($"Не удалось оправить СПО.");
                        {
                            if (InternalErrorSwitch.Enabled)
                                TraceWrapper.WriteLine(log.ToString(), "NetricaExchangeHandler D", LogLevel.Info);
                        }
                        report[IdLPU].trySendBaseObjects++;
                        continue;
                    }
                    if (!sendresult.Value)
                    {
                        log.AppendLine($"Не удалось обновить данные СПО.");
                        {
                            if (InternalErrorSwitch.Enabled)
                                TraceWrapper.WriteLine(log.ToString(), "NetricaExchangeHandler D", LogLevel.Info);
                        }
                        report[IdLPU].trySendBaseObjects++;
                        continue;
                    }
                    IEMK_IHE_DOCUMENT_EVENT log_issued = (IEMK_IHE_DOCUMENT_EVENT)BaseObject.GetInstance("AKUZ.IEMK_IHE_DOCUMENT_EVENT", true);
                    log_issued.EventTime.Value = DateTime.Now;
                    log_issued.DataObject.Value = caseresult.GetHashCode().ToString();
                    log_issued.Patient = pat;
                    log_issued.SentEntityPK.Value = (Guid)issued.PrimaryKey;
                    log_issued.SentEntityType = (ENTITIES)issued.GetAttribute(BaseObject.SSObjectType);
                    log_issued.Status.Value = 1;
                    log_issued.IemkDocumentOID.Value = issued.PrimaryKeyAsString;
                    log_issued.IemkDocumentExtrinsicId.Value = $"urn:uuid:{Guid.NewGuid().ToString()}";
                    if (log.Length > 0) log_issued.Response.Value = log.ToString();
                    log_issued.Save();
                    TraceWrapper.WriteLine($"Успешно отправлен СПО: {issued.PrimaryKeyAsString}", "NetricaExchangeHandler D", LogLevel.Info);
                    report[IdLPU].trySendBaseObjects++;
                    report[IdLPU].successSendObjects++;
                    sent++;
                    // Advances the monitor per success. This method does not sleep between sends
                    // or update process status.
                    this.monitor.CompliteInc();
                }
                // Examinations skipped here (open, unnamed or failed) are the ones added to the
                // offset, because the saved log rows remove sent ones from the next page.
                offset += itstest ? cnt : cnt - sent;
                report[IdLPU].lapCounter = counter;
                counter++;
            }
            while (ispercentcounter);
        }
    }
}
