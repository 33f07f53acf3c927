/*
 * Books and cancels appointment slots that arrive as changeSlotStateRequest objects, and sends and
 * polls SNILS lookups through an SMEV adapter client. Prepare routes each incoming Process by name
 * to one handler. Record and DeleteRecord look a TICKET up by the slot GUID, check the patient,
 * card and examination plan, and then call RegistrationEntryProcess to create or delete the entry.
 * They write a changeSlotStateResponse to processOutput["result"]; its Item is either a ticket or
 * slip number or a PortalServiceResponseType error. ReceiptSnilsSend returns a client GUID in
 * processOutput[process], and ReceiptSnilsFind later takes that GUID as RequestSnilsId to collect
 * the answer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using PriteTra.Entities;

using AKUZ.Entities;
using PELVETEC.Processes;

using AKUZ.Server.Holders;
using AKUZ.Server.Services.HostService;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Extensions.BaseObject;

using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
    /// <summary>
    /// Holder component that handles four named processes; Initialize must run before Prepare,
    /// because Record reads the two ComponentInfo fields it fills.
    /// </summary>
    internal class HostHolder : HolderBase
    {
        public HostHolder()
        {
            Description = "Холдер интеграции с HOST servise Севастополь";
        }
        /// <summary>
        /// Component key of this holder, built from the "AKUZ" group and the "HostHolder" name.
        /// </summary>
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "HostHolder");

        /// <summary>
        /// Adds LpuSettingsHolder's key to the base reference list; Record reads LPU_SETTINGS
        /// through that holder, via _lpuSettingsHolder.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            var refKeys = base.GetReferences();
            refKeys.Add(LpuSettingsHolder.Key);
            return refKeys;
        }

        /// <summary>
        /// Resolved in Initialize; Record casts its holder to BaseObjectHolder&lt;string,
        /// LPU_SETTINGS&gt; and looks settings up by LPU_MAIN code.
        /// </summary>
        ComponentInfo _lpuSettingsHolder;
        /// <summary>
        /// Resolved in Initialize; only the primary-ticket branch of Record uses it, to read the
        /// DirectionPerpose and EntryType enum values.
        /// </summary>
        ComponentInfo _enumHolder;

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            // Both lookups go through the provider passed in info, so these fields stay null until
            // Initialize has run.
            _lpuSettingsHolder = info.Provider.GetComponentInfo(Entities.LpuSettingsHolder.Key);
            _enumHolder = info.Provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key);
        }

        #region Методы Holder'a
        /// <summary>
        /// The four names added here must match the case labels in Prepare exactly; a name
        /// registered here but missing from the switch would reach the Abort branch.
        /// </summary>
        public override System.Collections.Generic.List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            System.Collections.Generic.List<PriteTra.Common.ProcessKey> list = base.GetProcessKeys();
            list.Add(new ProcessKey("HostRecordProcessName"));
            list.Add(new ProcessKey("DeleteRecordProcessName"));
            list.Add(new ProcessKey("ReceiptSnilsProcessSendName"));
            list.Add(new ProcessKey("ReceiptSnilsProcessFindName"));
            return list;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // Dispatch is by exact, case-sensitive process name; each handler reports through
            // processOutput rather than through a return value.
            switch (process.Name)
            {
                case "HostRecordProcessName":
                    Record(process, processOutput);
                    break;
                case "DeleteRecordProcessName":
                    DeleteRecord(process, processOutput);
                    break;
                case "ReceiptSnilsProcessSendName":
                    ReceiptSnilsSend(process, processOutput);
                    break;
                case "ReceiptSnilsProcessFindName":
                    ReceiptSnilsFind(process, processOutput);
                    break;
                default:
                    // Any process name not listed in GetProcessKeys is aborted instead of being
                    // silently ignored.
                    process.Abort("Обработчик подписан на неизвестный процесc.");
                    break;
            }
        }
        #endregion
        #region Методы вспомогательные
        /// <summary>
        /// Booking flow: find the ticket by slot GUID, refuse if it is already taken, load LPU
        /// settings, find exactly one patient by SNILS or by name and birthday, find or create that
        /// patient's card for the ticket's LPU, check the examination plan for exam tickets, then
        /// register the entry. Every exit writes Response to processOutput["result"].
        /// </summary>
        private void Record(Process process, ProcessOutput processOutput)
        {
            // The cast uses as, so a process object of another type gives null, and the
            // request.slotInfo access on the next line would throw.
            changeSlotStateRequest request = process.Object as changeSlotStateRequest;
            changeSlotStateResponse Response = new changeSlotStateResponse();
            // The slot GUID from the portal is matched against TICKET.siaTicketID, so at most the
            // first row of the result is used from here on.
            Criterion criterion = new Criterion(TICKET.siaTicketID, new ConstOperand(request.slotInfo.GUID));
            PriteTra.Expression.Query query = new PriteTra.Expression.Query(TICKET._Entity, criterion);

            // These return attributes preload every path read later (resource, entry, ticket time,
            // doctor FIO, place and LPU code), so that walking ticket.WorkScheduleItem... after
            // Run reads data that the query already returned.
            query.ReturnAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource));
            query.ReturnAttributes.Add(TICKET.sipEntryBase);
            query.ReturnAttributes.Add(TICKET.siaTicketTime);
            // StepAs narrows EntryBase to ENTRY_PRE, so PatientName is loaded only when the
            // existing entry is of that type; this feeds the patientKey comparison below.
            query.ReturnAttributes.Add(new Path(TICKET.sipEntryBase, new StepAs("AKUZ.ENTRY_PRE"), AKUZ.Entities.ENTRY_PRE.siaPatientName));
            // Two parallel paths fetch the doctor's FIO: this one when the entry resource is a
            // POST, the next one when it is a ROOM reached through its POST.
            query.ReturnAttributes.Add(new Path(TICKET.sipEntryBase, AKUZ.Entities.ENTRY_BASE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFIO));
            query.ReturnAttributes.Add(new Path(TICKET.sipEntryBase, AKUZ.Entities.ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.sipPost, POST.sipWorker, WORKER.siaFIO));
            query.ReturnAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaPlaceDescription));
            // This path yields the LPU_MAIN code that selects LPU_SETTINGS at the settings lookup
            // and is also passed to card number generation.
            query.ReturnAttributes.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));

            QueryResult qr = query.Run();

            // No ticket for the GUID returns code -55 with a message for the portal user.
            if (qr.Count == 0)
            {
                Response.Item = ErrorMessage(-55, "По техническим причинам расписание на сайте временно не соответствует расписанию в мед. организации. Попробуйте записаться на другое время.");
                processOutput["result"] = Response;
                return;
            }

            // isPrimary is true for PRIMARY_TICKET and false for EXAM_TICKET; later it decides
            // whether examination attributes are queried and whether IsAvailable is checked.
            bool isPrimary = true;
            AKUZ.Entities.TICKET ticket = qr[0] as AKUZ.Entities.PRIMARY_TICKET;
            if (ticket == null)
            {
                ticket = qr[0] as AKUZ.Entities.EXAM_TICKET;
                isPrimary = false;
            }
            // A ticket of any other subtype is refused with the same -55 code as a missing ticket.
            if (ticket == null)
            {
                Response.Item = ErrorMessage(-55, "По техническим причинам расписание на сайте временно не соответствует расписанию в мед. организации. Попробуйте записаться на другое время.");
                processOutput["result"] = Response;
                return;
            }

            // A non-null EntryBase means the slot is already taken, and every path inside this
            // block returns an error.
            if (ticket.EntryBase != null)
            {
                POST post = ticket.EntryBase.Resource as POST;
                ROOM room = ticket.EntryBase.Resource as ROOM;
                string busyMessage = "Пациент уже записан к врачу";
                // The default busy text is replaced by a detailed one naming the doctor, place and
                // ticket time when the resource is a POST, or when it is a ROOM with a post.
                if (post != null)
                    busyMessage = string.Concat("Пациент уже записан к врачу ", ((BaseObject)post.Worker).GetAttributeAsString(WORKER.siaFIO), " в кабинет ", ticket.WorkScheduleItem?.Place.PlaceDescription.Value, " в этот день: ", ticket.TicketTime.Value.ToString("dd.MM.yyyy HH:mm"));
                if (room != null)
                    busyMessage = string.Concat("Пациент уже записан к врачу ", room.Post.Worker.GetAttributeAsString(WORKER.siaFIO), " в кабинет ", ticket.WorkScheduleItem?.Place.PlaceDescription.Value, " в этот день: ", ticket.TicketTime.Value.ToString("dd.MM.yyyy HH:mm"));

                AKUZ.Entities.ENTRY_PRE entryPre = ticket.EntryBase as AKUZ.Entities.ENTRY_PRE;
                if (entryPre != null)
                {
                    // The key is the plain concatenation of last name, first name, middle name (or
                    // empty) and birthDate's default string form, with no separators; it must
                    // equal ENTRY_PRE.PatientName exactly for the -5 branch to fire.
                    string patientKey = string.Format("{0}{1}{2}{3}", request.slotInfo.patientInfo.Lastname, request.slotInfo.patientInfo.Firstname, request.slotInfo.patientInfo?.Middlename ?? "", request.slotInfo.patientInfo.birthDate);
                    // The same patient rebooking the slot gets -5 with the busy message; anyone
                    // else, or an entry that is not ENTRY_PRE, falls through to -20.
                    if (entryPre.PatientName.Value == patientKey)
                    {
                        Response.Item = ErrorMessage(-5, busyMessage);
                        processOutput["result"] = Response;
                        return;
                    }
                }
                Response.Item = ErrorMessage(-20, "На выбранное время уже произведена запись. Пожалуйста, выберите другое время приема.");
                processOutput["result"] = Response;
                return;
            }

            // The code is read through the preloaded schedule, resource, division, branch and LPU
            // path; qr[0] is the same object as ticket.
            string lpuMainCode = ((TICKET)qr[0]).WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuMain.Code.Value;
            // GetValue with the LPU code returns that LPU's settings; a null result stops the
            // booking with -56 before any patient lookup.
            var res = ((BaseObjectHolder<string, LPU_SETTINGS>)_lpuSettingsHolder.Get<LpuSettingsHolder>()).GetValue(lpuMainCode, true);

            if (res == null)
            {
                Response.Item = ErrorMessage(-56, "Ошибка в ходе выполнения запроса. Возможно с мед. организацией отсутствует связь, повторите попытку позже.");
                processOutput["result"] = Response;
                return;
            }

            // Builds "Last First Middle", replaces ё and Ё with lowercase е, and splits on spaces
            // with empty entries dropped; for example "Сёмин Пётр " (no middle name) becomes
            // ["Семин", "Петр"].
            string[] ownerName = Regex.Replace(String.Concat(request.slotInfo.patientInfo.Lastname, " ", request.slotInfo.patientInfo.Firstname, " ", request.slotInfo.patientInfo?.Middlename), "[ёЁ]", "е").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);


            // At least two name parts are expected here; the middle name stays empty when only two
            // are present.
            var ownerFam = ownerName[0];
            var ownerIm = ownerName[1];
            string ownerOt = string.Empty;
            if (ownerName.Length > 2) { ownerOt = ownerName[2]; }

            Criteria crSnils;
            // The SNILS branch is used only when the value is non-null, exactly 11 characters long
            // and parses as Int64.
            if (request.slotInfo.patientInfo.SNILS != null && request.slotInfo.patientInfo.SNILS.Length == 11 && Int64.TryParse(request.slotInfo.patientInfo.SNILS, out long snilsInt64))
            {
                crSnils = new Criteria(ConditionType.Or);
                Criteria crSnils2 = new Criteria();
                // The number format inserts separators into the parsed digits; for example
                // "01234567890" parses to 1234567890 and formats as "012-345-678 90", keeping the
                // leading zero.
                crSnils2.Add(new Criterion(new Path(PATIENT.sipSNILS, SNILS.siaSnilsID), new ConstOperand(string.Format("{0:000-000-000 00}", snilsInt64))));
                crSnils2.Add(new Criterion(PATIENT.siaBirthday, new ConstOperand(request.slotInfo.patientInfo.birthDate.Date)));
                crSnils2.Add(new Criterion(PATIENT.siaFIO, new ConstOperand(string.Format("{1}%{0}{2}%{0}{3}%", '\u00A0', ownerFam, ownerIm, ownerOt)), CriterionOperator.Like));
                crSnils.Add(crSnils2);
            }
            else
                crSnils = new Criteria();

            // The name-and-birthday criteria are always added, so a patient can still be matched
            // when no valid SNILS is given; with a valid SNILS they are OR-ed with the SNILS
            // criteria.
            Criteria crFio = new Criteria();
            crFio.Add(new Criterion(PATIENT.siaBirthday, new ConstOperand(request.slotInfo.patientInfo.birthDate.Date)));
            crFio.Add(new Criterion(PATIENT.siaFIO, new ConstOperand(string.Format("{1}%{0}{2}%{0}{3}%", '\u00A0', ownerFam, ownerIm, ownerOt)), CriterionOperator.Like));
            crSnils.Add(crFio);

            query = new PriteTra.Expression.Query(AKUZ.Entities.PATIENT._Entity, crSnils);
            query.ReturnAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
            // Exam tickets also load the birthday and the clinic examination items with their plan
            // date, entry, base, type, branch and status, which IsAvailable and the checks after
            // it read.
            if (!isPrimary)
            {
                #region проверка условий диспансеризации
                query.ReturnAttributes.Add(PATIENT.siaBirthday);
                query.ReturnAttributes.Add(new Path(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.siaDatePlannedDisp));
                query.ReturnAttributes.Add(new Path(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry));
                query.ReturnAttributes.Add(new Path(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.silExaminationBase));
                query.ReturnAttributes.Add(new Path(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.sichExaminationType));
                query.ReturnAttributes.Add(new Path(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.sipBranch));
                query.ReturnAttributes.Add(new Path(PATIENT.sicClinicExaminationItems, CLINIC_EXAMINATION_ITEM.sichStatus));
                #endregion
            }

            QueryResult qr2 = query.Run();

            // Zero matches returns -498 and more than one returns -9, so booking continues only
            // for exactly one patient.
            if (qr2.Count == 0)
            {
                Response.Item = ErrorMessage(-498, "Ваша электронная карточка не найдена в базе поликлиники. Обратитесь в регистратуру, пожалуйста.");
                processOutput["result"] = Response;
                return;
            }
            else if (qr2.Count > 1)
            {
                Response.Item = ErrorMessage(-9, "Запись невозможна, пациент не идентифицирован однозначно.");
                processOutput["result"] = Response;
                return;
            }
            var patient = ((PATIENT)qr2[0]);
            AMBULANCE_CARD card = null;
            // Looks for the single ambulance card whose CardLpu equals the ticket's LPU_MAIN; a
            // second matching card stops the booking with -9.
            foreach (AMBULANCE_CARD ac in patient.AmbulanceCards)
            {
                if (ac.CardLpu.Equals(((TICKET)qr[0]).WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuMain))
                    if (card == null)
                        card = ac;
                    else
                    {
                        Response.Item = ErrorMessage(-9, "Запись невозможна, пациент не идентифицирован однозначно.");
                        processOutput["result"] = Response;
                        return;
                    }
            }
            // When the patient has no card for this LPU, a new one is created and saved at once,
            // before the examination check and the registration that follow.
            if (card == null)
            {
                card = new AMBULANCE_CARD();
                // The card number comes from GEN_NUMBERS, using the name and display formats from
                // LPU_SETTINGS plus the current time and the LPU code as format arguments.
                card.Number.Value = AKUZ.Entities.GEN_NUMBERS.GenerateFormatNumber(AMBULANCE_CARD._Entity, res.CardNumberNameFormat.Value, res.CardNumberDisplayFormat.Value, new object[] { System.DateTime.Now, lpuMainCode });
                // Patient and LPU are re-obtained through GetTheSame for the card's Apartment
                // before being assigned to the new card.
                card.Patient = patient.GetTheSame<PATIENT>(card.Apartment);
                card.CardLpu = ((TICKET)qr[0]).WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuMain.GetTheSame<LPU_MAIN>(card.Apartment);
                card.Save();
            }
            // Stays null for primary tickets; for exam tickets it holds the plan item found by
            // IsAvailable, which the exam branch links to the new entry.
            AKUZ.Entities.CLINIC_EXAMINATION_ITEM examinationItem = null;
            if (!isPrimary)
            {
                examinationItem = IsAvailable(patient, ((TICKET)(qr[0])).WorkScheduleItem.WorkSchedule.Resource.Division.Branch);
                if (examinationItem == null)
                {
                    Response.Item = ErrorMessage(-498, "Запись невозможна. Пациент не найден в текущем плане медицинской организации на диспансеризацию. Вам необходимо обратиться в медицинскую организацию.");
                    processOutput["result"] = Response;
                    return;
                }
                // An item that already has an examination entry or an examination base refuses the
                // booking with -498.
                if (examinationItem.ClinicExaminationEntry != null || examinationItem.ExaminationBase != null)
                {
                    Response.Item = ErrorMessage(-498, "Запись невозможна. В медицинской организации уже существует запись на медицинский осмотр указанного пациента.");
                    processOutput["result"] = Response;
                    return;
                }
            }
            // DefaultEventType from the LPU settings is the entity type passed to GetInstance for
            // the new ambulance event.
            int type = res.DefaultEventType.Value;
            if (qr[0] is AKUZ.Entities.PRIMARY_TICKET)
            {
                var holder = _enumHolder.Get<EnumHolder>();
                // The event is created in the card's Apartment, dated today by the local
                // configuration clock, and linked to the card.
                AKUZ.Entities.AMBULANCE_EVENT event_ = (AKUZ.Entities.AMBULANCE_EVENT)card.Apartment.GetInstance(type, true);
                event_.EventDate.Value = LocalConfiguration.GetDateTime().Date;
                event_.EventPerpose = ((BaseEnumHolder)holder)["DirectionPerpose", 7, null].GetTheSame<VCLib.Entities.ENUMS>(event_.Apartment);
                event_.AmbulanceCard = card;

                // The doctor-inspection entry is added as a child of the event, so the event and
                // entry are passed to registration together.
                AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION entry = (AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION)event_.EntryToDoctorInspections.AddNewChild();
                entry.EntryPlace.Value = 4;
                entry.EntryType = ((BaseEnumHolder)holder)["EntryType", 1, entry.Apartment];

                // Run takes the schedule resource, the new entry and the ticket; its outcome
                // detail is read afterwards through GetLastInfo.
                bool res1 = RegistrationEntryProcess.Run(((TICKET)qr[0]).WorkScheduleItem.WorkSchedule.Resource, entry, ((TICKET)(qr[0])), null);

                if (res1)
                {
                    // On success GetLastInfo is expected to be a dictionary whose TicketNumber
                    // value becomes the response Item.
                    var ansHash = RegistrationEntryProcess.GetLastInfo() as IDictionary;
                    if (ansHash != null)
                    {
                        Response.Item = ansHash["TicketNumber"].ToString();
                        processOutput["result"] = Response;
                        return;
                    }
                }
                else
                {
                    // On failure GetLastInfo is read as a string and returned as the -498 error
                    // text.
                    var res2 = RegistrationEntryProcess.GetLastInfo() as string;
                    Response.Item = ErrorMessage(-498, res2);
                    processOutput["result"] = Response;
                    return;
                }
            }
            else
            {
                // Exam tickets get a CLINIC_EXAMINATION_ENTRY created in the ticket's Apartment
                // instead of an ambulance event.
                AKUZ.Entities.CLINIC_EXAMINATION_ENTRY entry2 = (AKUZ.Entities.CLINIC_EXAMINATION_ENTRY)((AKUZ.Entities.TICKET)qr[0]).Apartment.GetInstance(AKUZ.Entities.CLINIC_EXAMINATION_ENTRY._Entity, true);
                entry2.EntryPlace.Value = 4;
                entry2.ClinicExaminationItem = examinationItem.GetTheSame<AKUZ.Entities.CLINIC_EXAMINATION_ITEM>(entry2.Apartment);
                // The item status is changed before Run and saved after it only when Run succeeds.
                // DeleteRecord sets it back to 1 when the entry is cancelled.
                examinationItem.Status.Value = 6;

                // Same registration call as the primary branch, with the examination entry in
                // place of the doctor inspection.
                bool res1 = RegistrationEntryProcess.Run(((TICKET)qr[0]).WorkScheduleItem.WorkSchedule.Resource, entry2, ((TICKET)(qr[0])), null);
                if (res1)
                {
                    examinationItem.Save();
                    var ansHash = RegistrationEntryProcess.GetLastInfo() as IDictionary;
                    if (ansHash != null)
                    {
                        Response.Item = ansHash["TicketNumber"].ToString();
                        processOutput["result"] = Response;
                        return;
                    }
                }
                else
                {
                    var res2 = RegistrationEntryProcess.GetLastInfo() as string;
                    Response.Item = ErrorMessage(-498, res2);
                    processOutput["result"] = Response;
                    return;
                }


            }
        }


        /// <summary>
        /// Cancellation flow: find the ticket by slot GUID, confirm slipNumber equals the ticket
        /// number, refuse if the visit has already been done, run the matching delete process, and
        /// reset an examination item's status. On success the slip number is echoed back as Item.
        /// </summary>
        private void DeleteRecord(Process process, ProcessOutput processOutput)
        {
            changeSlotStateRequest request = process.Object as changeSlotStateRequest;
            changeSlotStateResponse Response = new changeSlotStateResponse();
            
            // Same GUID lookup as Record; the ENTRY_AMBULANCE-cast paths preload the entry's date,
            // time, resource and event for the delete process.
            Criterion criterion = new Criterion(AKUZ.Entities.TICKET.siaTicketID, new ConstOperand(request.slotInfo.GUID));
            PriteTra.Expression.Query query = new PriteTra.Expression.Query(AKUZ.Entities.TICKET._Entity, criterion);
            query.ReturnAttributes.Add(TICKET.siaNumber);
            query.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipEntryBase, new StepAs("AKUZ.ENTRY_AMBULANCE"), ENTRY_BASE.siaEntryDate));
            query.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipEntryBase, new StepAs("AKUZ.ENTRY_AMBULANCE"), AKUZ.Entities.ENTRY_AMBULANCE.siaTimeOrTurn));
            query.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipEntryBase, new StepAs("AKUZ.ENTRY_AMBULANCE"), ENTRY_BASE.sipResource));
            query.ReturnAttributes.Add(new Path(AKUZ.Entities.TICKET.sipEntryBase, new StepAs("AKUZ.ENTRY_AMBULANCE"), AKUZ.Entities.ENTRY_AMBULANCE.sipAmbulanceEvent));
            QueryResult qr = query.Run();

            if (qr.Count == 0)
            {
                Response.Item = ErrorMessage(-60, "Отмена записи невозможна, указан неверный номер талона для данного GUID слота.");
                processOutput["result"] = Response;
                return;
            }
            // Only PRIMARY_TICKET and EXAM_TICKET can be cancelled; a missing ticket or any other
            // subtype gets -60.
            AKUZ.Entities.TICKET ticket = qr[0] as AKUZ.Entities.PRIMARY_TICKET;
            if (ticket == null) ticket = qr[0] as AKUZ.Entities.EXAM_TICKET;
            if (ticket == null)
            {
                Response.Item = ErrorMessage(-60, "Отмена записи невозможна, указан неверный номер талона для данного GUID слота.");
                processOutput["result"] = Response;
                return;
            }
            // Compares the ticket number's string form with the request's slip number as text; for
            // example number 1024 matches "1024" but not "01024". A null slip number or an empty
            // ticket number also gives -60.
            if (request.slipNumber == null || (ticket.Number.IsNull || ticket.Number.Value.ToString() != request.slipNumber))
            {
                Response.Item = ErrorMessage(-60, "Отмена записи невозможна, указан неверный номер талона для данного GUID слота.");
                processOutput["result"] = Response;
                return;
            }
            Process process1;
            // At most one of these casts succeeds, and it picks the delete branch below; an entry
            // of none of these types gets -60.
            AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION entry = ticket.EntryBase as AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION;
            AKUZ.Entities.CLINIC_EXAMINATION_ENTRY entry2 = ticket.EntryBase as AKUZ.Entities.CLINIC_EXAMINATION_ENTRY;
            AKUZ.Entities.ENTRY_PRE entry3 = ticket.EntryBase as AKUZ.Entities.ENTRY_PRE;
            AKUZ.Entities.CLINIC_EXAMINATION_ITEM examinationItem = null;

            if (entry != null)
            {
                // The inspection link is fetched explicitly; if a doctor inspection already
                // exists, cancellation is refused with -61.
                entry.FetchAttributes.Add(ENTRY_TO_DOCTOR_INSPECTION.sipAmbulanceDoctorInspection);
                entry.Fetch();
                if (entry.AmbulanceDoctorInspection != null)
                {
                    Response.Item = ErrorMessage(-61, "Не удается отменить запись, т.к. консультация уже выполнена.");
                    processOutput["result"] = Response;
                    return;
                }
                // Each branch builds the delete process with the same arguments except the entry;
                // the process does not run until after the if chain.
                process1 = RegistrationEntryProcess.DeleteEntryProcess(entry, false, 4, null, "Отказ пациента", 1, null, null);
            }
            else if (entry2 != null)
            {
                // Fetches the examination item together with its examination base; the item is
                // remembered so its status can be reset after deletion.
                entry2.FetchAttributes.Add(new Path(CLINIC_EXAMINATION_ENTRY.sipClinicExaminationItem, CLINIC_EXAMINATION_ITEM.silExaminationBase));
                entry2.Fetch();
                if (entry2.ClinicExaminationItem != null)
                {
                    examinationItem = (entry2).ClinicExaminationItem;
                    if (entry2.ClinicExaminationItem.ExaminationBase != null)
                    {
                        Response.Item = ErrorMessage(-61, "Не удается отменить запись, т.к. консультация уже выполнена.");
                        processOutput["result"] = Response;
                        return;
                    }
                }

                process1 = RegistrationEntryProcess.DeleteEntryProcess(entry2, false, 4, null, "Отказ пациента", 1, null, null);
            }
            else if (entry3 != null)
            {
                // ENTRY_PRE entries are deleted with no completion check.
                process1 = RegistrationEntryProcess.DeleteEntryProcess(entry3, false, 4, null, "Отказ пациента", 1, null, null);
            }
            else
            {
                Response.Item = ErrorMessage(-60, "Отмена записи невозможна, указан неверный номер талона для данного GUID слота.");
                processOutput["result"] = Response;
                return;
            }

            // Only an explicit false under the process key counts as failure, and its text comes
            // from ProcessParam1; any other value, including a missing one, is treated as success.
            var processOutput1 = process1.Run();
            if (processOutput1[process1] is bool dif && !dif)
            {
                string strei = processOutput1["ProcessParam1"] as string;
                Response.Item = ErrorMessage(-498, strei);
                processOutput["result"] = Response;
                return;
            }
            // Sets the item status back to 1 only after the delete succeeds, and only while no
            // examination base is attached.
            if (examinationItem != null)
                if (examinationItem.ExaminationBase == null)
                {
                    examinationItem.Status.Value = 1;
                    examinationItem.Save();
                }
            Response.Item = request.slipNumber;
            processOutput["result"] = Response;
        }

        /// <summary>
        /// Builds a SNILS-by-personal-data request from the process parameters, serializes it into
        /// an SMEV request message, and sends it. A validation failure writes
        /// processOutput["error"] and returns without setting processOutput[process]; an exception
        /// sets it to null.
        /// </summary>
        private void ReceiptSnilsSend(Process process, ProcessOutput processOutput)
        {

            try
            {
                // The unboxing cast throws when DocType is missing, and the catch turns that into
                // an error entry.
                var docType = (int)process.GetParameterValue("DocType");
                var docSeria = (process.GetParameterValue("DocSeries") as string);
                var docNumber = (process.GetParameterValue("DocNumber") as string);

                Host.Smev.CheckSnils.SnilsByAdditionalDataRequest snilsRequest = new Host.Smev.CheckSnils.SnilsByAdditionalDataRequest();
                // Each name parameter is copied only when present, so a missing one leaves the
                // request field null.
                snilsRequest.FamilyName = process.GetParameterValue("LastName") != null ? (process.GetParameterValue("LastName") as string) : null;
                snilsRequest.FirstName = process.GetParameterValue("FirstName") != null ? (process.GetParameterValue("FirstName") as string) : null;
                snilsRequest.Patronymic = process.GetParameterValue("FatherName") != null ? (process.GetParameterValue("FatherName") as string) : null;
                // A missing Birthday or Sex keeps the value the new request object already holds.
                snilsRequest.BirthDate = (process.GetParameterValue("Birthday") != null) ? (DateTime)process.GetParameterValue("Birthday") : snilsRequest.BirthDate;
                // Sex is shifted by one before the enum cast: parameter value 1 maps to GenderType
                // value 0 and 2 maps to 1.
                snilsRequest.Gender = (process.GetParameterValue("Sex") != null) ? (Host.Smev.CheckSnils.GenderType)((int)process.GetParameterValue("Sex") - 1) : snilsRequest.Gender;
                // A place of birth, when given, is sent as the settlement of a BirthPlaceType with
                // a fixed place type string.
                if (process.GetParameterValue("PlaceOfBirth") != null)
                {
                    snilsRequest.BirthPlace = new Host.Smev.CheckSnils.BirthPlaceType();
                    snilsRequest.BirthPlace.PlaceType = "Особое";
                    snilsRequest.BirthPlace.Settlement = process.GetParameterValue("PlaceOfBirth") as string;
                }
                // Each handled DocType builds a document object, checks series and number, copies
                // issue date and issuer, and sets ItemElementName to match the Item; any other
                // value leaves Item unset.
                switch (docType)
                {
                    case 3:
                        Host.Smev.CheckSnils.SovietPassportType passSovietRF = new Host.Smev.CheckSnils.SovietPassportType();
                        // The pattern is unanchored, so the series passes if it contains a
                        // Roman-numeral letter, a hyphen and a capital Cyrillic letter anywhere,
                        // for example "XII-АБ" through "I-А".
                        if (Regex.IsMatch((string)process.GetParameterValue("DocSeries"), "[IVXLCDM][-][А-Я]"))
                            passSovietRF.Series = docSeria;
                        else { processOutput["error"] = "Серия документа удостоверяющего личноть не является правильной"; return; }
                        if (docNumber.Length == 6)
                            passSovietRF.Number = docNumber;
                        else { processOutput["error"] = "Номер документа удостоверяющего личноть не является правильнвым"; return; }
                        passSovietRF.IssueDate = (DateTime)process.GetParameterValue("DocIssueDate");
                        passSovietRF.Issuer = process.GetParameterValue("DocIssueOrg") as string;
                        snilsRequest.ItemElementName = Host.Smev.CheckSnils.ItemChoiceType.BirthCertificate;
                        snilsRequest.Item = passSovietRF;
                        break;
                    // For these document kinds the series is optional: it is copied only when
                    // non-empty and at most 20 characters, and otherwise left unset without an
                    // error.
                    case 16:
                        Host.Smev.CheckSnils.NotRestrictedDocumentType foreignPassport = new Host.Smev.CheckSnils.NotRestrictedDocumentType();
                        if (docSeria != null && docSeria != string.Empty && docSeria.Length <= 20)
                            foreignPassport.Series = docSeria;
                        // Being unanchored, this check passes any number that contains at least
                        // one digit or Latin or Cyrillic letter, whatever its total length.
                        if (Regex.IsMatch(docNumber, @"[0-9а-яА-ЯA-Za-z]{1,25}"))
                            foreignPassport.Number = docNumber;
                        else { processOutput["error"] = "Номер документа удостоверяющего личноть не является правильнвым"; return; }
                        foreignPassport.IssueDate = (DateTime)process.GetParameterValue("DocIssueDate");
                        foreignPassport.Issuer = process.GetParameterValue("DocIssueOrg") as string;
                        snilsRequest.ItemElementName = Host.Smev.CheckSnils.ItemChoiceType.ForeignPassport;
                        snilsRequest.Item = foreignPassport;
                        break;
                    case 18:
                        Host.Smev.CheckSnils.InternationalPassportRFType passintRF = new Host.Smev.CheckSnils.InternationalPassportRFType();
                        // docSeria is read with .Length here without a null check, so a missing
                        // series throws and ends in the catch block.
                        if (docSeria.Length == 2)
                            passintRF.Series = docSeria;
                        else { processOutput["error"] = "Серия документа удостоверяющего личноть не является правильной"; return; }
                        if (docNumber.Length == 7)
                            passintRF.Number = docNumber;
                        else { processOutput["error"] = "Номер документа удостоверяющего личноть не является правильнвым"; return; }
                        passintRF.IssueDate = (DateTime)process.GetParameterValue("DocIssueDate");
                        passintRF.Issuer = process.GetParameterValue("DocIssueOrg") as string;
                        snilsRequest.ItemElementName = Host.Smev.CheckSnils.ItemChoiceType.InternationalPassportRF;
                        snilsRequest.Item = passintRF;
                        break;

                    case 5:
                        Host.Smev.CheckSnils.MilitaryPassportDocumentType militaryPassportRF = new Host.Smev.CheckSnils.MilitaryPassportDocumentType();
                        if (docSeria.Length == 2)
                            militaryPassportRF.Series = docSeria;
                        else { processOutput["error"] = "Серия документа удостоверяющего личноть не является правильной"; return; }
                        if (docNumber.Length == 7)
                            militaryPassportRF.Number = docNumber;
                        else { processOutput["error"] = "Номер документа удостоверяющего личноть не является правильнвым"; return; }
                        militaryPassportRF.IssueDate = (DateTime)process.GetParameterValue("DocIssueDate");
                        militaryPassportRF.Issuer = process.GetParameterValue("DocIssueOrg") as string;
                        snilsRequest.ItemElementName = Host.Smev.CheckSnils.ItemChoiceType.MilitaryPassport;
                        snilsRequest.Item = militaryPassportRF;
                        break;

                    // The series must be exactly 4 characters and the number exactly 6, and only
                    // lengths are checked, not digits.
                    case 2:
                        Host.Smev.CheckSnils.PassportRFType passportRF = new Host.Smev.CheckSnils.PassportRFType();
                        if (docSeria.Length == 4)
                            passportRF.Series = docSeria;
                        else { processOutput["error"] = "Серия документа удостоверяющего личноть не является правильной"; return; }
                        if (docNumber.Length == 6)
                            passportRF.Number = docNumber;
                        else { processOutput["error"] = "Номер документа удостоверяющего личноть не является правильнвым"; return; }
                        passportRF.IssueDate = (DateTime)process.GetParameterValue("DocIssueDate");
                        passportRF.Issuer = process.GetParameterValue("DocIssueOrg") as string;

                        snilsRequest.ItemElementName = Host.Smev.CheckSnils.ItemChoiceType.PassportRF;
                        snilsRequest.Item = passportRF;
                        break;
                    // This case reuses MilitaryPassportDocumentType with the same 2-character
                    // series and 7-character number rules, but sends it under the SailorPassport
                    // element.
                    case 15:
                        Host.Smev.CheckSnils.MilitaryPassportDocumentType sailorPassport = new Host.Smev.CheckSnils.MilitaryPassportDocumentType();
                        if (docSeria.Length == 2)
                            sailorPassport.Series = docSeria;
                        else { processOutput["error"] = "Серия документа удостоверяющего личноть не является правильной"; return; }
                        if (docNumber.Length == 7)
                            sailorPassport.Number = docNumber;
                        else { processOutput["error"] = "Номер документа удостоверяющего личноть не является правильнвым"; return; }
                        sailorPassport.IssueDate = (DateTime)process.GetParameterValue("DocIssueDate");
                        sailorPassport.Issuer = process.GetParameterValue("DocIssueOrg") as string;
                        snilsRequest.ItemElementName = Host.Smev.CheckSnils.ItemChoiceType.SailorPassport;
                        snilsRequest.Item = sailorPassport;
                        break;
                    // Same series pattern as case 3, but this case requires a 7-character number
                    // where case 3 requires 6.
                    case 10:
                        Host.Smev.CheckSnils.SovietPassportType passSoviet = new Host.Smev.CheckSnils.SovietPassportType();
                        if (Regex.IsMatch(docSeria, "[IVXLCDM][-][А-Я]"))
                            passSoviet.Series = docSeria;
                        else { processOutput["error"] = "Серия документа удостоверяющего личноть не является правильной"; return; }
                        if (docNumber.Length == 7)
                            passSoviet.Number = docNumber;
                        else { processOutput["error"] = "Номер документа удостоверяющего личноть не является правильнвым"; return; }
                        passSoviet.IssueDate = (DateTime)process.GetParameterValue("DocIssueDate");
                        passSoviet.Issuer = process.GetParameterValue("DocIssueOrg") as string;
                        snilsRequest.ItemElementName = Host.Smev.CheckSnils.ItemChoiceType.SovietPassport;
                        snilsRequest.Item = passSoviet;
                        break;
                    case 17:
                        Host.Smev.CheckSnils.NotRestrictedDocumentType temporaryIdentityCardRF = new Host.Smev.CheckSnils.NotRestrictedDocumentType();
                        if (docSeria != null && docSeria != string.Empty && docSeria.Length <= 20)
                            temporaryIdentityCardRF.Series = docSeria;
                        if (Regex.IsMatch(docNumber, @"[0-9а-яА-ЯA-Za-z]{1,25}"))
                            temporaryIdentityCardRF.Number = docNumber;
                        else { processOutput["error"] = "Номер документа удостоверяющего личноть не является правильнвым"; return; }
                        temporaryIdentityCardRF.IssueDate = (DateTime)process.GetParameterValue("DocIssueDate");
                        temporaryIdentityCardRF.Issuer = process.GetParameterValue("DocIssueOrg") as string;
                        snilsRequest.ItemElementName = Host.Smev.CheckSnils.ItemChoiceType.TemporaryIdentityCardRF;
                        snilsRequest.Item = temporaryIdentityCardRF;
                        break;
                    case 4:
                        break;
                    case 11:
                        break;
                    case 12:
                        break;
                    case 13:
                        break;
                    case 14:
                        break;
                }
                // The request is serialized to text and reloaded as an XmlDocument so that its
                // root element can be set as MessagePrimaryContent.
                XmlSerializer serializer = new XmlSerializer(typeof(Host.Smev.CheckSnils.SnilsByAdditionalDataRequest));
                var buf2 = new UTF8StringWriter(new StringBuilder());
                serializer.Serialize(buf2, snilsRequest);
                var buf = buf2.ToString();

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(buf);
                // A fresh GUID becomes the message clientId, and the caller must keep it to fetch
                // the answer through ReceiptSnilsFind.
                var smevRequestId = Guid.NewGuid();
                string test = "920301";
                            
                Host.Smev.CheckSnils.RequestMessageType requestMessage = new Host.Smev.CheckSnils.RequestMessageType();
                requestMessage.RequestMetadata = new Host.Smev.CheckSnils.RequestMetadataType();
                requestMessage.RequestMetadata.clientId = smevRequestId.ToString();
                requestMessage.RequestContent = new Host.Smev.CheckSnils.RequestContentType();
                requestMessage.RequestContent.content = new Host.Smev.CheckSnils.Content();
                requestMessage.RequestContent.content.MessagePrimaryContent = doc.DocumentElement;
                // The client is configured by the "SMEVServiceAdapterEndpoint" endpoint name, and
                // the using block disposes it after the send.
                using (var client = new Host.Smev.CheckSnils.SMEVServiceAdapterPortTypeClient("SMEVServiceAdapterEndpoint"))
                {
                    // The first argument is passed by ref and is the same value that
                    // ReceiptSnilsFind passes to Find.
                    client.Send(ref test, requestMessage, null);

                    // Storing the GUID under the process key is the success signal; the catch
                    // below stores null there instead.
                    processOutput[process] = smevRequestId;
                }
            }
            catch (Exception ex)
            {
                // Any exception from parameter reading, validation, serialization or the send is
                // logged with the process name and reported by its message.
                TraceWrapper.WriteLine(ex.ToString(), process.Name, LogLevel.Error);
                processOutput[process] = null;
                processOutput["error"] = ex.Message;
            }
        }

        /// <summary>
        /// Fetches the response to a request sent by ReceiptSnilsSend, looking it up by the client
        /// GUID given as RequestSnilsId. On success the SNILS string is written under the process
        /// key; rejects, status texts and exceptions write null there and a message under "error".
        /// </summary>
        private void ReceiptSnilsFind(Process process, ProcessOutput processOutput)
        {
            try
            {
                using (var client = new Host.Smev.CheckSnils.SMEVServiceAdapterPortTypeClient("SMEVServiceAdapterEndpoint"))
                {
                    string test = "920301";

                    Host.Smev.CheckSnils.FindTypeCriteria criteriaType = new Host.Smev.CheckSnils.FindTypeCriteria();
                    criteriaType.messageClientIdCriteria = new Host.Smev.CheckSnils.MessageClientIdCriteria();
                    criteriaType.messageClientIdCriteria.clientId = (process.GetParameterValue("RequestSnilsId") as string);
                    // GET_RESPONSE_BY_REQUEST_CLIENTID asks the adapter for the response that
                    // belongs to the given request clientId.
                    criteriaType.messageClientIdCriteria.clientIdCriteria = Host.Smev.CheckSnils.ClientIdCriteria.GET_RESPONSE_BY_REQUEST_CLIENTID;

                    Host.Smev.CheckSnils.AdapterMessage[] message = client.Find(test, criteriaType);
                    string snils = null;
                   
                    // With more than one message the second one is read as the response; with one
                    // message only its status description is reported.
                    if (message.Length > 1)
                    {
                        Host.Smev.CheckSnils.ResponseMessageType s = message[1].Message as Host.Smev.CheckSnils.ResponseMessageType;
                        if (s.ResponseContent.content != null)
                        {
                            // The primary content's XML is deserialized into
                            // SnilsByAdditionalDataResponse, and its Snils becomes the process
                            // result.
                            var Xml = s.ResponseContent.content.MessagePrimaryContent.OuterXml;
                            XmlSerializer serializer = new XmlSerializer(typeof(Host.Smev.CheckSnils.SnilsByAdditionalDataResponse));
                            Host.Smev.CheckSnils.SnilsByAdditionalDataResponse typedAnswer = (Host.Smev.CheckSnils.SnilsByAdditionalDataResponse)serializer.Deserialize(new StringReader(Xml));
                            snils = typedAnswer.Snils;
                            processOutput[process] = snils;
                        }
                        else
                            foreach (var messages in message)
                            {
                                var rms = messages.Message as Host.Smev.CheckSnils.ResponseMessageType;

                                if (rms.ResponseContent.rejects != null)
                                {
                                    string q = "";
                                    // Reject descriptions are joined with a leading newline before
                                    // each one; for example rejects "a" and "b" give "\na\nb".
                                    foreach (Host.Smev.CheckSnils.Reject rejects in rms.ResponseContent.rejects)
                                    {
                                        q = q + "\n" + rejects.description;
                                    }
                                    TraceWrapper.WriteLine(q, process.Name, LogLevel.Error);
                                    processOutput[process] = null;
                                    processOutput["error"] = q;
                                }
                                else if (rms.ResponseContent.status != null)
                                {
                                    TraceWrapper.WriteLine(rms.ResponseContent.status.description, process.Name, LogLevel.Error);
                                    processOutput[process] = null;
                                    processOutput["error"] = rms.ResponseContent.status.description;
                                }
                            }

                    }
                    else
                    {
                        // An empty message array throws here, and the catch block records that
                        // exception's message as the error.
                        Host.Smev.CheckSnils.ResponseMessageType s = message[0].Message as Host.Smev.CheckSnils.ResponseMessageType;
                        processOutput["error"] = s.ResponseContent.status.description;
                        processOutput[process] = null;
                    }
                }
            }
            catch (Exception ex)
            {
                TraceWrapper.WriteLine(ex.ToString(), process.Name, LogLevel.Error);
                processOutput[process] = null;
                processOutput["error"] = ex.Message;
            }
        }

        /// <summary>
        /// Wraps a code and text into the PortalServiceResponseType that Record and DeleteRecord
        /// put into Response.Item.
        /// </summary>
        private static PortalServiceResponseType ErrorMessage(int errorCode, string mes)
        {
            return new PortalServiceResponseType() { ErrorCode = errorCode, ErrorText = mes };
        }

        /// <summary>
        /// Returns the first examination item the patient may book for this branch this year, or
        /// null; age comes from calendar years only, ignoring month and day.
        /// </summary>
        private static AKUZ.Entities.CLINIC_EXAMINATION_ITEM IsAvailable(AKUZ.Entities.PATIENT patient, AKUZ.Entities.BRANCH branch)
        {
            DateTime now = LocalConfiguration.GetDateTime().Date;
            int age = now.Year - patient.Birthday.Date.Year;
            // Only year differences above 20 that divide by 3 qualify: 39 passes, while 40 and 18
            // fail and return null without looking at any items.
            if (age > 20 && (age % 3 == 0))
            {
                foreach (AKUZ.Entities.CLINIC_EXAMINATION_ITEM exItem in patient.ClinicExaminationItems)
                {
                    // An item qualifies when its plan date falls in the current year, its branch
                    // equals the ticket's branch, and bit 2 is set in ExaminationType; for example
                    // type 3 passes and type 4 fails.
                    if (!exItem.DatePlannedDisp.IsNull && (exItem.DatePlannedDisp.Value.Year == now.Year) && (((AKUZ.Entities.BRANCH)exItem.Branch).Equals(branch)) && ((exItem.ExaminationType.Value & 2) > 0))
                    {
                        // Only status 0 or 1 is accepted, and the first matching item in
                        // collection order is returned.
                        if (exItem.Status.Value == 0 || exItem.Status.Value == 1)
                            return exItem;
                    }
                }
            }
            return null;
        }
        #endregion
    }
}
