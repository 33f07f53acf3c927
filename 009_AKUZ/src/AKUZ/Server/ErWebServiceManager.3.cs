/*
 * Books, cancels and looks up patients for the web booking service, as part of
 * ErWebServiceManager. Each method returns a boolean and reports its outcome through out error
 * code and message values, which are 0 or null on success. CreateAppointment takes the patient
 * from a session found by TryGetSessionFer3 and validates the ticket, holidays and institution
 * settings. It then finds or creates an ambulance card and event, builds an entry and hands it to
 * RegistrationEntryProcess. The two 3N methods find a patient with FindPatient and store it in a
 * session from CreateSessionFer3N; GetReferralInfo3N reads that session back through
 * TryGetSessionFer3N.
 */
using System;
using System.Collections.Generic;
using AKUZ.Entities;
using PELVETEC.Processes;
using AKUZ.Server.Services;
using AKUZ.Server.Utils;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Server.Components;
using System.Security;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Data;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using VCLib.Tools;
using VCLib.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
    internal partial class ErWebServiceManager : HolderBase
    {
        /// <summary>
        /// Создает запись пациента на приём
        /// </summary>
        /// <param name="session">Сессия запроса</param>
        /// <param name="slotID">ID талона</param>
        /// <param name="ec">Код результата операции</param>
        /// <param name="em">Детальное пояснение статуса подтверждения записи</param>
        /// <param name="bookID">ID созданной записи</param>
        /// <param name="visitTime">Время талона записи</param>
        /// <returns>Возвращает true в случае успешного создания записи и false в ином случае</returns>
        public bool CreateAppointment(string session, Guid slotID, out int ec, out string em, out string bookID, out DateTime visitTime, int entryPlace)
        {
            // The out values are reset first so that every early return leaves visitTime at its
            // default and bookID null.
            visitTime = default(DateTime);
            bookID = null;

            // A missing session and a session without a patient both give code 3; code 3 is also
            // used later when the patient already has an entry that day.
            if (!TryGetSessionFer3(session, out SessionDataFer3 sessionData) || sessionData.PatientID == null)
            {
                ec = 3;
                em = "Истекло время ожидания сессии";
                return false;
            }

            Guid patientId;
            // An empty value or one that does not parse as a Guid gives code 1, before any
            // database query runs.
            if (string.IsNullOrEmpty(sessionData.PatientID) || !U.GuidTryParse(sessionData.PatientID, out patientId))
            {
                ec = 1;
                em = "Недопустимый идентификатор пациента";
                return false;
            }

            //получение талона
            Criteria crits = new Criteria();
            // The first criterion selects the ticket by the slotID passed in.
            crits.Add(
                new Criterion(
                    new Path(TICKET.siaTicketID),
                    new ConstOperand(slotID)
                )
            );
            // The second criterion compares the sum of the resource's sichPermission value and
            // SessionTimeout with SessionTimeout alone.
            MathOperator mo = new MathOperator();
            mo.Sign = MathOperator.MathOperationTypeToString(MathOperationType.Add);
            mo.Childs.Add(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission));
            mo.Childs.Add(new ConstOperand(SessionTimeout));
            crits.Add(
                    new Criterion(
                        mo,
                        new ConstOperand(SessionTimeout)
                    )
                );
            Query ticketQuery = new Query(TICKET._Entity, crits);
            // The return attributes load the schedule chain down to resource, division, branch and
            // LPU, plus the entry base and ticket time. The holiday check, the settings lookup and
            // the entry registration below all read through these paths.
            ticketQuery.ReturnAttributes = new PathsCollection(new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource));
            ticketQuery.ReturnAttributes.Add(
                    new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate)
                );
            ticketQuery.ReturnAttributes.Add(
                    new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaToken)
                );
            ticketQuery.ReturnAttributes.Add(
                    new Path(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode)
                );
            ticketQuery.ReturnAttributes.Add(new Path(TICKET.sipEntryBase));
            ticketQuery.ReturnAttributes.Add(new Path(TICKET.siaTicketTime));
            QueryResult qr = ticketQuery.Run();

            if (qr.Count == 0)
            {
                ec = 1;
                em = "Указанный талон не найден!";
                return false;
            }
            TICKET ticket = (TICKET)qr[0];
            // A ticket that already has an entry base is taken, so the method answers with code 2.
            if (ticket.EntryBase != null)
            {
                ec = 2;
                em = "Извините, запись невозможна. Время уже занято другим пациентом. Выберите другое время.";
                return false;
            }

            // Holidays are checked for the ticket's LPU, its resource and the calendar date of
            // TicketTime, not the work date.
            if (_workerHolidayHolder.Get<WorkerHolidayHolder>().IsExistsHolidays(ticket.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuMain.LpuID.Value,
                ticket.WorkScheduleItem.WorkSchedule.Resource.ResourceID.Value, ticket.TicketTime.Value.Date))
            {
                ec = 1;
                em = "Спцециалист в отпуске.";
                return false;
            }

            #region Получение данных учреждения из справочника

            string lpuKey = ticket.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuMain.Code.Value;
            // Settings are looked up by the LPU code read from the ticket; an unknown code gives
            // code 1.
            LPU_SETTINGS lpuSettings = _lpuSettingsHolder.Get<LpuSettingsHolder>().GetValue(lpuKey, true);
            if (lpuSettings == null)
            {
                ec = 1;
                em = "Учреждение с данным идентификатором отсутствует в справочнике!";
                return false;
            }

            int eventType = lpuSettings.DefaultEventType.Value;
            // Single-bit test on the Preferences mask; when the bit is set, the booking always
            // gets a newly created ambulance event further down.
            bool useActiveBookingEvents = (lpuSettings.Preferences.Value & LPU_SETTINGS._Preferences._4194304) > 0;
            #endregion

            // Row 0 of the result is used later: column 0 holds the ambulance card key and column
            // 4 an optional event reference.
            QueryValueResult amb_card_qvr = InquiryService.GetAmbCardAndEvent(
                ticket.WorkScheduleItem.WorkSchedule.Resource,
                ticket.WorkScheduleItem.WorkDate.Value,
                patientId, eventType, useActiveBookingEvents).Run();
            AMBULANCE_CARD amb_card;

            #region получение амб карты и случая
            // When no card row comes back, the patient is loaded (Top = 1, one row at most) and a
            // card is created for the settings' LPU code.
            if (amb_card_qvr.Count == 0)
            {
                Query patQuery = new Query(PATIENT._Entity, new Criterion(PATIENT.siaPatientID, new ConstOperand(patientId)));
                patQuery.ReturnAttributes.Add(PATIENT.siaLastName);
                patQuery.ReturnAttributes.Add(PATIENT.siaFirstName);
                patQuery.ReturnAttributes.Add(PATIENT.siaFatherName);
                patQuery.Top = 1;
                QueryResult patQr = patQuery.Run();
                // Code 1 here means the session's patient ID matches no PATIENT row.
                if (patQr.Count == 0)
                {
                    ec = 1;
                    em = "Пациент с заданными параметрами не найден";
                    return false;
                }

                PATIENT pat = (PATIENT)patQr[0];

                Process createAmbulanceCardProcess = new Process("CreateAmbulanceCardProcess");
                createAmbulanceCardProcess.SetParameterValue("patient_id", pat.PatientID.Value);
                createAmbulanceCardProcess.SetParameterValue("lpu_code", lpuSettings.LpuMain.Code.Value);
                amb_card = (AMBULANCE_CARD)createAmbulanceCardProcess.Run()["AmbulanceCard"];
            }
            else
            {
                // Otherwise the existing card is loaded from the key in column 0 of the first row.
                amb_card = (AMBULANCE_CARD)BaseObject.GetInstance(AMBULANCE_CARD._Entity, amb_card_qvr[0, 0]);
            }
            #endregion

            ENTRY_BASE entryBase = null;
            // When SpecID equals DispMedicalServiceCode, the entry is a clinic examination entry,
            // not a doctor inspection.
            if (sessionData.SpecID == DispMedicalServiceCode)
            {
                PATIENT pat = (PATIENT)BaseObject.GetInstance(PATIENT._Entity, Guid.Parse(sessionData.PatientID));
                // The examination item is added as a child of the patient and tied to the ticket's
                // branch. Its entry place is set to Other, so the entryPlace argument is not
                // applied in this branch.
                CLINIC_EXAMINATION_ITEM clinicExaminationItem = (CLINIC_EXAMINATION_ITEM)pat.ClinicExaminationItems.AddNewChild();
                clinicExaminationItem.Patient = pat;
                clinicExaminationItem.Branch = ticket.WorkScheduleItem.WorkSchedule.Resource.Division.Branch;
                clinicExaminationItem.Status.Value = CLINIC_EXAMINATION_ITEM._Status._0;
                clinicExaminationItem.CreatePlace.Value = 2;
                clinicExaminationItem.ExaminationType.Value = (int)ClinicExaminationWorkingKind.MedicalExamination;

                CLINIC_EXAMINATION_ENTRY clinicExaminationEntry = (CLINIC_EXAMINATION_ENTRY)clinicExaminationItem.Apartment.GetInstance(CLINIC_EXAMINATION_ENTRY._Entity, true);
                clinicExaminationEntry.EntryKind.Value = (int)EntryKind.Pacient;
                clinicExaminationEntry.EntryPlace.Value = (int)ENTRY_BASE.OperatorEntryPlace.Other;
                clinicExaminationItem.ClinicExaminationEntry = clinicExaminationEntry;

                entryBase = (ENTRY_BASE)clinicExaminationEntry;
            }
            else
            {
                EnumHolder eHolder = _enumHolder.Get<EnumHolder>();

                AMBULANCE_EVENT amb_event = null;
                // A new event of the settings' default type is created when active booking events
                // are enabled, when no card row was found, or when column 4 is null.
                if (useActiveBookingEvents || amb_card_qvr.Count == 0 || amb_card_qvr[0, 4] == null)
                {
                    amb_event = (AMBULANCE_EVENT)BaseObject.GetInstance(eventType, true);
                    amb_event.EventDate.Value = LocalConfiguration.GetDateTime().Date;
                    // The event purpose is enum value 7 of DirectionPerpose, copied into the
                    // event's apartment.
                    amb_event.EventPerpose = eHolder["DirectionPerpose", 7, null].GetTheSame(amb_event.Apartment);
                    amb_event.AmbulanceCard = amb_card;
                }
                else
                {
                    // Column 4 holds text of the form "<guid>|<entity type number>". Index 0
                    // becomes the object ID and index 1, converted to an int, the entity type to
                    // load.
                    string[] strEntity = ((string)amb_card_qvr[0, 4]).Split('|');
                    amb_event = (AMBULANCE_EVENT)amb_card.Apartment.GetInstance(Convert.ToInt32(strEntity[1]), new Guid(strEntity[0]));
                    amb_event.AmbulanceCard = amb_card;

                    //при сохранении не будет апдейтить связь с AMB_CARD, т.к. при создании амбкарты отправит ко всем случаям связанным с этой карой полю амб карт присвоение
                    //измененного объекта AMBULANCE_CARD - false
                    amb_event.Fields["AmbulanceCard"].WasEdited = false;
                    amb_event.Fields["AmbulanceCard"].WasReaded = true;
                }


                // The inspection entry is added as a child of the event; it carries the EntryType
                // enum value 1 and the caller's entryPlace.
                ENTRY_TO_DOCTOR_INSPECTION entryToInspection = (ENTRY_TO_DOCTOR_INSPECTION)amb_event.EntryToDoctorInspections.AddNewChild();
                entryToInspection.EntryType = eHolder["EntryType", 1, entryToInspection.Apartment];
                entryToInspection.EntryPlace.Value = entryPlace;
                entryBase = (ENTRY_BASE)entryToInspection;
            }

            // RegistrationEntryProcess binds the entry to the ticket and resource. needReturnInfo
            // is true so that the failure text and extra data can be read back below.
            if (!RegistrationEntryProcess.Run(ticket.WorkScheduleItem.WorkSchedule.Resource, entryBase, ticket, null,
                    needReturnInfo: true, channel: default(int?)))
            {
                string lastInfo = RegistrationEntryProcess.GetLastInfo() as string;
                if (lastInfo != null)
                {
                    // A dictionary with existingEntryDateTime means the patient already has an
                    // entry that day. Its resource and place values, which may be null, are put
                    // into the message with the time formatted as dd.MM.yy HH:mm.
                    if ((RegistrationEntryProcess.GetLastAdditionalInfo() is Dictionary<string, object> additionalInfo) && additionalInfo.TryGetValue("existingEntryDateTime", out object existingEntryDateTime))
                    {
                        additionalInfo.TryGetValue("resource", out object resource);
                        additionalInfo.TryGetValue("place", out object place);
                        ec = 3;
                        em = $"Извините, запись невозможна. Пациент уже записан к врачу {resource} в кабинет {place} на услугу в этот день: {(DateTime)existingEntryDateTime:dd.MM.yy HH:mm}. Полную информацию об этой записи Вы можете посмотреть в Личном кабинете.";
                        return false;
                    }

                    // Failure text beginning with this prefix is answered with code 7, the slot's
                    // start time has passed.
                    if (lastInfo.StartsWith("На указанн"))
                    {
                        ec = 7;
                        em = "Извините, запись невозможна. Время начала приема уже прошло. Выберите другое время.";
                        return false;
                    }
                }

                // Every other failure gives code 1 with the process text appended; when lastInfo
                // is null, only the prefix remains.
                ec = 1;
                em = "Ошибка записи. " + lastInfo;
                return false;
            }
            // On success, visitTime is the ticket's time and bookID is the new entry's Guid as a
            // string.
            visitTime = ticket.TicketTime.Value;
            bookID = entryBase.EntryBaseID.Value.ToString();

            ec = 0;
            em = null;
            return true;
        }

        /// <summary>
        /// Удаляет подтвержденную запись на приём
        /// </summary>
        /// <param name="session">Сессия запроса</param>
        /// <param name="bookID">ID записи на приём</param>
        /// <param name="ec">Код результата операции</param>
        /// <param name="em">Детальное пояснение статуса подтверждения записи</param>
        /// <returns>Возвращает true в случае успешного удаления записи и false в ином случае</returns>
        public bool CancelAppointment(string session, string bookID, out int ec, out string em, int deletePlace)
        {
            // A bookID that does not parse as a Guid gives code 2; session is not read in this
            // method.
            if (!U.GuidTryParse(bookID, out Guid entryId))
            {
                ec = 2;
                em = "Некорректный идентификатор записи.";
                return false;
            }

            Query entryQuery = new Query("AKUZ.ENTRY_BASE", new Criterion(ENTRY_BASE.siaEntryBaseID, new ConstOperand(entryId)));
            QueryResult result = entryQuery.Run();
            // An ID with no matching entry falls through to success, code 0, with nothing deleted.
            if (result.Count > 0)
            {
                // deletePlace is passed to the delete process, which is built from the loaded
                // entry.
                Process process = RegistrationEntryProcess.DeleteEntryProcess((ENTRY_BASE)result[0], deletePlace);
                ProcessOutput processOut = process.Run();
                // The process output is keyed by the process itself. Only a bool false counts as
                // failure, and then the text from ProcessParam1 is appended to the message; any
                // other value counts as success.
                if (processOut[process] is bool o && !o)
                {
                    string errorInfo = processOut["ProcessParam1"] as string;
                    ec = 2;
                    em = "Ошибка удаления записи. " + errorInfo;
                    return false;
                }
            }

            ec = 0;
            em = null;
            return true;
        }

        /// <summary>
        /// Проверяет существует ли пациент   
        /// </summary>
        /// <param name="sessionId">Идентификатор сессии</param>
        /// <param name="patientData">Данные пациента</param>
        /// <param name="ec">Код результата операции</param>
        /// <param name="em">Детальное пояснение статуса подтверждения записи</param>
        /// <param name="sd">Данные созданной сессии</param>
        internal bool GetPatientInfo3N(string sessionId, PatientData patientData, out string ec, out string em, out SessionDataFer3N sd)
        {
            sd = null;
            // && binds tighter than ||, so the search skips the policy for every OnlineBooking
            // request, and for RegByIdentification only when RpguRegion is "16".
            bool searchWithoutPolicy = patientData.EntryPlace == (int)ENTRY_BASE.OperatorEntryPlace
                .OnlineBooking || patientData.EntryPlace == (int)ENTRY_BASE.OperatorEntryPlace.RegByIdentification && RpguRegion == "16";

            // FindPatient fills ec and em, so a failed search returns its codes unchanged.
            var patient = FindPatient(patientData, out ec, out em, searchWithoutPolicy, AddPolicySearch, IgnoreDublicatePatient);

            // A patient who is not found is still accepted when UnidentifiedPatients is enabled;
            // only then is a session created for raw data.
            if (patient == null && !UnidentifiedPatients)
            {
                return false;
            }

            // A new session is created under the caller's sessionId whether or not a patient was
            // found.
            CreateSessionFer3N(sessionId, out sd);
            if (patient != null)
            {
                sd.Patient = patient;
            }
            else
            {
                sd.PatientData = patientData;
                // PatientStr joins last, first and middle names with the birth date as dd.MM.yyyy,
                // for example "Last First Middle 05.03.1980".
                sd.PatientData.PatientStr = $"{patientData.Last_Name} {patientData.First_Name} {patientData.Middle_Name} {patientData.Birth_Date:dd.MM.yyyy}";
            }

            // Any codes FindPatient set are cleared, because a session now exists.
            ec = null;
            em = null;
            return true;
        }

        /// <summary>
        /// Ищет направления
        /// </summary>
        internal bool GetReferralInfo3N(string sessionId, PatientData patientData, out string ec, out string em, out SessionDataFer3N sd)
        {
            sd = null;
            // A session that already holds a patient is reused without a search; a missing session
            // or one with no patient leads to a fresh search.
            if (!TryGetSessionFer3N(sessionId, out sd) || sd.Patient == null)
            {
                // Here searchWithoutPolicy is false, so the policy always takes part in the
                // search. When nothing is found, sd keeps whatever TryGetSessionFer3N returned.
                var patient = FindPatient(patientData, out ec, out em, false, AddPolicySearch, IgnoreDublicatePatient);
                if (patient == null)
                {
                    return false;
                }

                // A new session is created under the same sessionId and given the patient that was
                // found.
                CreateSessionFer3N(sessionId, out sd);
                sd.Patient = patient;
            }

            ec = null;
            em = null;
            return true;
        }
    }
}
