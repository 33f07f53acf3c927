/*
 * Books a schedule ticket for a patient in an external booking session and reports every outcome
 * through the ec/em error code and message out parameters. CreateAppointment3N first checks the
 * slot GUID and the session. It loads the ticket with its resource, LPU and place, and rejects
 * slots that are taken, fall on a specialist's holiday, or belong to an unknown LPU. It then
 * builds an entry in one of four ways, depending on what the session holds: a referral or
 * patient-data search, a vaccination, a free-text preliminary patient, or an already known
 * patient. The entry and ticket go to RegistrationEntryProcess, and its failure info is turned
 * into caller-facing codes and parameter pairs. On some paths the session's stored request is
 * changed in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;
using PriteTra.Expression;
using AKUZ.Entities;
using POST = AKUZ.Entities.POST;
using VCLib.Smev;
using System.Security.Cryptography;
using PriteTra.Common.Holders;
using StorServerAdapter.Model.Types;
using STOR.Server.Services;
using STOR.Entities;
using STOR.Server.Model;
using STOR.Server.Helpers;
using VCLib.Entities;
using VCLib.Server.Operators.Log;
using VCLib.Server.Operators.Args;
using VCLib.Server.Operators.Response;
using VCLib.Server.Operators.RequestModel;
using VCLib.Server.Operators;
using VCLib.WebApi.CommonMethodResponses.OutputMessages.Base;
using VCLib.Server.Operators.Requests;
using VCLib.Server.Operators.Responses.Base;
using VCLib.Server.Operators.Responses;
using VCLib.Server.Operators.Requests.Base;
using VCLib.Server.Operators.Log.Base;
using VCLib.WebApi.CommonMethodResponses.Responses.Base;
using VCLib.Server.CommonMethodResponses.Responses;
using VCLib.Server.CommonMethodResponses;
using VCLib.Server.CommonMethodResponses.Responses.Base;
using VCLib.Common;
using VCLib.Tools.Validators;
using VCLib.Entities.Enums;
using VCLib.Server.Operators.RequestModel.ExtensionModels;
using VCLib.WebApi;
using VCLib.Tools;
using VCLib.Tools.Excel;
using VCLib.Crypto;
using VCLib.Tools.HTTP;
using VCLib.Expressions;
using VCLib.Tools.Archive;
using VCLib.ICM;
using VCLib.Server.CommonMethodResponses.Responses.Common;
using PriteTra.Common;
using PriteTra.Expression.Materialization;
using System.Data.SqlClient;
using System.Xml.Serialization;
using VCUTConfig;
using VCLib.Entities.LogIdentExtensions;
using VCLib.Tools.DataCollect;
using VCLib.Entities.Interfaces;
using Newtonsoft.Json;
using RestSharp;
using COVIDLib.Entities;
using STOR.Entities.Consts;
using RAR.Entities;
using NLog;
using MongoDB.Driver.Linq;
using DW.Common;
using DW.Common.Constants;
using VCLib.Entities.MedConstant;
using VCLib.Common.Interface;
using VCLib.Entities.Enums.ENUMS;
using KGINF;
using AKUZ.Entities.HAP;
using VCLib.Entities.Models.Common;
using VCLib.Common.Operators;
using VCLib.Entities.Classes;
using OBSC.Entities;
using OBSC.Server.Services;
using VCLib.Tools.Extensions;
using VCLib.Server.Services.DataSource;
using AKUZ.Server.Services;
using SELSARIA.Entities.MedicalServices;
using SELSARIA.Server.Services;
using VCReports;
using System.Drawing.Imaging;
using VCCalculate.VC_Formula.VC_Evaluate;
using PHARM.Entities.Medicines;
using VCLib.Tools.HTTP.Interface;
using ws.telritec.fer3N;
using VCLib.WebApi.Extensions.Response.WebApiObjects;
using VCUTConfig.Servicies;
using EHR.Entities;
using AKUZ.Entities.Medications;
using AKUZ.Entities.Schedule;
using VCLib.Entities.Models.Responses;
using VCLib.Entities.Helpers;
using VCLib.API.RPGU;
using HapMdlV3;
using OBSC.Server;
using SELSARIA.Entities;
using HapMdlV2;
using NSI.Entities;
using PHARM.API.API3;
using AKUZ.Server.Methods;
using VCLib.Entities.Consts;
using VCLib.API.EMIAS2;
using AKUZ.Server.Methods.AsynchOperations;
using COVID19.FERI;
using ServiceReference_TFservice;
using System.Data.OleDb;
using VCLib.Entities.Constants;
using VCLib.Common.Exceptions;
using AKUZ.Server.Config;
using VCLib.API.INFINITY;
using System.Xml.XPath;
using VCLib.API.EMIAS.Adapter.Models;
using VCLib.API.EMIAS.Adapter;
using VCLib.Diagnostics.Configuration;
using VCLib.Crypto.MD5;
using COVID19.Entities;
using AKUZ.Server.Config.DLLConfigRecord;
using VCUTConfig.ConfigComponent;
using VCLib.API.MBA;
using RabbitMQ.Client;
using RabbitMQ.Client.Exceptions;
using COVIDLib.Entities.Covid.Entities;
using COVIDLib.Entities.MongoEntities;
using VCLib.MFC;
using RegionalCovidLib.Entities;
using VCEntities.About.COVID_19.Entity;
using FIAS.Entities;
using VCLib.Tools.MedConstant;
using System.ServiceModel;
using System.Dynamic;
using ICSharpCode.SharpZipLib.Zip;
using AKUZ.Entities.ICM;
using KardReg.Entities;
using KardReg;
using VcCrypto.NoMssql.VC_Crypto;
using AKUZ.Entities.ICM.Coronavirus;
using VCLib.Entities.Monitor;
using LdsNsCryptoUtils;
using AKUZ.Processes;

namespace AKUZ.Server
{
    internal partial class ErWebServiceManager : HolderBase
    {
        /// <summary>
        /// Создание талона для пациента по т.р. от Госуслуг
        /// </summary>
        /// <param name="session"></param>
        /// <param name="request"></param>
        /// <param name="ec"></param>
        /// <param name="em"></param>
        /// <param name="bookID"></param>
        /// <param name="visitTime"></param>
        /// <param name="entryPlace"></param>
        /// <returns></returns>
        public bool CreateAppointment3N(string session, ws.telritec.fer3N.CreateAppointmentRequest request, out string ec, out string em, out string bookID, out DateTime visitTime, int entryPlace, out string[][] parameters, out string visitPlace, out string slotNum)
        {
            // Every out parameter gets a default first, because the method has many early return
            // paths and C# requires each out value to be assigned before any of them.
            visitTime = default(DateTime);//Время записи
            bookID = null;//Идентификатор созданной записи
            parameters = null;// Специальные параметры, передаваемые в МИС для передачи настроечных ключей и т.д.
            visitPlace = null;
            slotNum = null;
            // The slot id from the request must parse as a GUID, since it is used directly as the
            // ticket's primary key in the query below.
            if (!U.GuidTryParse(request.Slot_Id, out Guid _ticketID))
            {
                ec = "INTERNAL_ERROR";
                em = "Некорректный идентификатор записи.";
                return false;
            }

            // The session is filled by earlier calls in the same booking dialogue; if it cannot be
            // found, the caller gets SESSION_TIMED_OUT rather than a generic error.
            SessionDataFer3N sessionData;
            if (!TryGetSessionFer3N(session, out sessionData))
            {
                ec = "SESSION_TIMED_OUT";
                em = "Истекло время ожидания сессии";
                return false;
            }

            // The request is rejected only when all three sources of patient identity are absent;
            // any one of them is enough to pick a branch below.
            if (sessionData.GetMOResourceInfoRequest == null && sessionData.Patient is null && sessionData.PatientData == null)
            {
                ec = "INTERNAL_ERROR";
                em = "Недопустимый идентификатор пациента";
                return false;
            }
            // The first criterion pins the query to the single ticket with the requested id.
            Criteria calendaryCriteria = new Criteria();
            calendaryCriteria.Add(new Criterion(new Path(TICKET.siaTicketID), TICKET.siaTicketID.CreateConst(_ticketID)));
            // reasonFilter collects the permission bits the resource must carry for this kind of
            // booking. Example: entryPlace 9 with a referral-search session and no PatientData
            // gives 4096 | 128 = 4224. Any other entryPlace starts from the SessionTimeout value
            // instead of 4096. PatientData adds 32768.
            int reasonFilter = entryPlace == 9 ? 4096 : SessionTimeout;
            if (sessionData.GetMOResourceInfoRequest != null)
                reasonFilter |= 128;
            else
                reasonFilter |= 8192;
            if (sessionData.PatientData != null)
                reasonFilter |= 32768;
            // The resource's permission value is ANDed with reasonFilter and matched against
            // reasonFilter itself, so a resource qualifies only when it has every required bit. A
            // ticket that exists but fails this check is therefore reported as not found.
            calendaryCriteria.Add(new Criterion(new MathOperator
            { Sign = "&", Operand1 = TICKET.sipWorkScheduleItem.To(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission), Operand2 = TICKET.siaTicketID.CreateConst(reasonFilter) }, TICKET.siaTicketID.CreateConst(reasonFilter)));

            // These return attributes preload the resource, its branch and LPU code, the work
            // date, the entry already on the ticket, the ticket time and the place description.
            // Holiday checks, LPU lookup and the final outputs all read them from this one ticket
            // object.
            Query calendaryQuery = new Query("AKUZ.TICKET", calendaryCriteria);
            calendaryQuery.ReturnAttributes = new PathsCollection(TICKET.sipWorkScheduleItem.To(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource));
            calendaryQuery.ReturnAttributes.Add(TICKET.sipWorkScheduleItem.To(WORK_SCHEDULE_ITEM.siaWorkDate));
            calendaryQuery.ReturnAttributes.Add(TICKET.sipWorkScheduleItem.To(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaToken));
            calendaryQuery.ReturnAttributes.Add(TICKET.sipWorkScheduleItem.To(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            calendaryQuery.ReturnAttributes.Add(TICKET.sipWorkScheduleItem.To(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality));
            calendaryQuery.ReturnAttributes.Add(TICKET.sipWorkScheduleItem.To(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaProfile));
            calendaryQuery.ReturnAttributes.Add(TICKET.sipEntryBase);
            calendaryQuery.ReturnAttributes.Add(TICKET.siaTicketTime);
            calendaryQuery.ReturnAttributes.Add(TICKET.sipWorkScheduleItem.To(WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaPlaceDescription));
            // The display number is fetched only for entryPlace 9 in region "16"; it is the only
            // case that returns slotNum at the end.
            if (entryPlace == 9 && RpguRegion == "16")
                calendaryQuery.ReturnAttributes.Add(TICKET.siaDisplayNumber);
            QueryResult calendaryQueryResult = calendaryQuery.Run();
            // An empty result covers both a wrong id and a ticket whose resource lacks the
            // permission bits.
            if (calendaryQueryResult.Count == 0)
            {
                ec = "INTERNAL_ERROR";
                em = "Указанный талон не найден!";
                return false;
            }

            // The criterion matches one id, so the first row is the ticket.
            TICKET ticket = (TICKET)calendaryQueryResult[0];
            // visitTime is set here so that the failure paths below also report the slot's time to
            // the caller.
            visitTime = ticket.TicketTime.Value;
            /**
             Исключаем повторный вызов.
                     **/
            if (ticket.EntryBase != null)
            {
                // A ticket that already has an entry is occupied. Refusing here also stops a
                // repeated call from booking the same slot twice.
                ec = "APPOINT_TIME_IS_BUSY";
                em = "Извините, запись невозможна. Время уже занято другим пациентом. Выберите другое время.";
                return false;
            }

            // The holiday check uses the LPU id, the resource id and only the date part of the
            // ticket time.
            WorkerHolidayHolder workerHolidayHolder = _workerHolidayHolder.Get<WorkerHolidayHolder>();

            // A match means the specialist is off on the ticket's day, so no entry is created.
            if (workerHolidayHolder.IsExistsHolidays(ticket.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuMain.LpuID.Value, ticket.WorkScheduleItem.WorkSchedule.Resource.ResourceID.Value, ticket.TicketTime.Value.Date))
            {
                ec = "INTERNAL_ERROR";
                em = "Спцециалист в отпуске.";
                return false;
            }

            // LPU settings are looked up by the LPU code read through the ticket's resource chain.
            // They supply the default event type, the card number formats and the preference flags
            // used later.
            string lpuCode = ticket.WorkScheduleItem.WorkSchedule.Resource.Division.Branch.LpuMain.Code.Value;
            LPU_SETTINGS lpuSettings = _lpuSettingsHolder.Get<LpuSettingsHolder>().GetValue(lpuCode, true);
            if (lpuSettings == null)
            {
                ec = "INTERNAL_ERROR";
                em = "Учреждение с данным идентификатором отсутствует в справочнике!";
                return false;
            }

            // These locals are filled differently by each branch below. Only entry is set in every
            // branch that returns true. patient stays null in the preliminary-entry branch, which
            // disables the patient checks further down.
            PATIENT patient = null;
            AMBULANCE_CARD ambCard = null;
            // The LPU's default event type is the entity type used whenever a new ambulance event
            // has to be created.
            int ambCardType = lpuSettings.DefaultEventType.Value;
            AMBULANCE_EVENT ambEvent = null;
            QueryValueResult ambCardAndEvent = null;
            ENTRY_BASE entry = null;
            EnumHolder enumHolder = _enumHolder.Get<EnumHolder>();
            // Branch for sessions started by a referral or patient-data search: the patient comes
            // from the referral record, or is matched or created from the demographic data.
            if (sessionData.GetMOResourceInfoRequest != null)
            {
                ROUTE_RECORD ambCardRecord = null;
                // When the session holds a referral id, the patient, card and event all come from
                // that referral record.
                if (!string.IsNullOrEmpty(sessionData.GetMOResourceInfoRequest.Referral_Id))
                {
                    // The referral id is converted with new Guid, which throws a FormatException
                    // on a string that is not a GUID rather than returning an error code.
                    Query ambRecQuery = new Query(ROUTE_RECORD._Entity, AMBULANCE_CARD_RECORD.siaMedicalRecordID.EqualsConst(new Guid(sessionData.GetMOResourceInfoRequest.Referral_Id)));
                    // Top 1 limits the referral query to one row, so the Count == 1 test below
                    // means "found".
                    ambRecQuery.Top = 1;
                    ambRecQuery.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard.To(AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID));
                    ambRecQuery.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard.To(AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS));
                    ambRecQuery.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard.To(AMBULANCE_CARD.siaCreationDateTime));
                    ambRecQuery.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard.To(AMBULANCE_CARD.siaNumber));
                    ambRecQuery.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard.To(AMBULANCE_CARD.sipCardLpu));
                    ambRecQuery.ReturnAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
                    QueryResult ambRecQRslt = ambRecQuery.Run();
                    if (ambRecQRslt.Count == 1)
                    {
                        ambCardRecord = (ROUTE_RECORD)ambRecQRslt[0];
                        ambCard = ((AMBULANCE_CARD_RECORD)ambCardRecord).AmbulanceCard;
                        ambEvent = ((AMBULANCE_CARD_RECORD)ambCardRecord).AmbulanceEvent;
                        patient = (PATIENT)ambCard.Patient;
                    }
                    else
                    {
                        // With a referral id but no matching record, the caller is told to repeat
                        // the referral search.
                        ec = "INTERNAL_ERROR";
                        em = $"Направление {sessionData.GetMOResourceInfoRequest.Referral_Id} не найдено. Повторите запрос поиска направлений.";
                        return false;
                    }
                }
                else if (sessionData.GetMOResourceInfoRequest.Patient_Data != null)
                {
                    // An 11-digit SNILS is rewritten into the grouped form. Inserting from the
                    // right keeps earlier indexes valid: "12345678901" becomes "12345678901" with
                    // a space at 9, then dashes at 6 and 3, giving "123-456-789 01". This writes
                    // back into the session's stored request, so a repeat call sees 14 characters
                    // and skips it.
                    if (!string.IsNullOrEmpty(sessionData.GetMOResourceInfoRequest.Patient_Data.SNILS)
                        && sessionData.GetMOResourceInfoRequest.Patient_Data.SNILS.Length == 11)
                        sessionData.GetMOResourceInfoRequest.Patient_Data.SNILS = sessionData.GetMOResourceInfoRequest.Patient_Data.SNILS.Insert(9, " ").Insert(6, "-").Insert(3, "-");
                    // The patient search criteria are built from the session's demographic data
                    // and entryPlace. Sex is passed as "M" or "F" from the request enum.
                    Criteria patientCondemtion = GetPatientCondition(new PatientData()
                    {
                        OMS_Number = sessionData.GetMOResourceInfoRequest.Patient_Data.OMS_Number,
                        OMS_Series = sessionData.GetMOResourceInfoRequest.Patient_Data.OMS_Series,
                        SNILS = sessionData.GetMOResourceInfoRequest.Patient_Data.SNILS,
                        First_Name = sessionData.GetMOResourceInfoRequest.Patient_Data.First_Name,
                        Last_Name = sessionData.GetMOResourceInfoRequest.Patient_Data.Last_Name,
                        Middle_Name = sessionData.GetMOResourceInfoRequest.Patient_Data.Middle_Name,
                        Birth_Date = sessionData.GetMOResourceInfoRequest.Patient_Data.Birth_Date,
                        Sex = sessionData.GetMOResourceInfoRequest.Patient_Data.Sex == ws.telritec.fer3N.Sex.M ? "M" : "F",
                        Email = sessionData.GetMOResourceInfoRequest.Patient_Data.Email,
                        Phone = sessionData.GetMOResourceInfoRequest.Patient_Data.Phone,
                        EntryPlace = entryPlace,
                    });
                    // Up to 10 candidates are fetched with their last name, SNILS and ambulance
                    // cards. The cards let an existing card for this LPU be chosen without another
                    // query.
                    Query patientListQuery = new Query(PATIENT._Entity, patientCondemtion);
                    patientListQuery.Top = 10;
                    patientListQuery.ReturnAttributes.Add(PATIENT.siaPatientID);
                    patientListQuery.ReturnAttributes.Add(PATIENT.siaLastName);
                    patientListQuery.ReturnAttributes.Add(PATIENT.sipSNILS);
                    patientListQuery.ReturnAttributes.Add(PATIENT.sicAmbulanceCards.To(AMBULANCE_CARD.siaCreationDateTime));
                    patientListQuery.ReturnAttributes.Add(PATIENT.sicAmbulanceCards.To(AMBULANCE_CARD.siaNumber));
                    patientListQuery.ReturnAttributes.Add(PATIENT.sicAmbulanceCards.To(AMBULANCE_CARD.sipCardLpu));
                    // ReadUncommitted lets the search read rows that other transactions have not
                    // committed yet.
                    patientListQuery.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
                    QueryResult patientListQueryResult = patientListQuery.Run();
                    // Exactly one candidate is taken as the patient.
                    if (patientListQueryResult.Count == 1)
                    {
                        patient = (PATIENT)patientListQueryResult[0];
                    }
                    else if (patientListQueryResult.Count == 0)
                    {
                        // With no candidate, a new patient is built in memory from the session
                        // data. The document type is enum value 2 and the address is a placeholder
                        // free-text string.
                        patient = (PATIENT)PATIENT.GetInstance(PATIENT._Entity, true);
                        // The enum holder lookups here resolve entries by group name and numeric
                        // value.
                        patient.DocType = enumHolder["DocType", 2, patient.Apartment];
                        patient.LastName.Value = sessionData.GetMOResourceInfoRequest.Patient_Data.Last_Name;
                        patient.FirstName.Value = sessionData.GetMOResourceInfoRequest.Patient_Data.First_Name;
                        patient.FatherName.Value = sessionData.GetMOResourceInfoRequest.Patient_Data.Middle_Name;
                        patient.Birthday.Value = sessionData.GetMOResourceInfoRequest.Patient_Data.Birth_Date;
                        patient.Sex = sessionData.GetMOResourceInfoRequest.Patient_Data.Sex == ws.telritec.fer3N.Sex.M ? enumHolder["Sex", 1, null] : enumHolder["Sex", 2, null];
                        patient.AddressReal = (PATIENT_ADDRESS)patient.Apartment.GetInstance(PATIENT_ADDRESS._Entity, true);
                        // The placeholder address records that the patient came from the portal,
                        // because no real address is available.
                        patient.AddressReal.SetAttribute(PATIENT_ADDRESS.siaFreeAddressString, "Пользователь портала госуслуг.");
                        ambCard = (AMBULANCE_CARD)patient.AmbulanceCards.AddNewChild();
                        ambCard.CardLpu = lpuSettings.LpuMain.GetTheSame(ambCard.Apartment);
                        // The new patient also gets a new ambulance card for this LPU. Its number
                        // is generated from the LPU's name and display formats, the current time
                        // and the LPU code, so the card lookup below is skipped for this patient.
                        ambCard.Number.Value = GEN_NUMBERS.GenerateFormatNumber(AMBULANCE_CARD._Entity, lpuSettings.CardNumberNameFormat.Value, lpuSettings.CardNumberDisplayFormat.Value, DateTime.Now, lpuSettings.LpuMain.Code.Value);
                    }
                    else if (patientListQueryResult.Count > 1)
                    {
                        // With several candidates, they are narrowed first to those whose last
                        // name matches the request, ignoring case.
                        List<PATIENT> patientList = new List<PATIENT>();
                        if (!string.IsNullOrEmpty(sessionData.GetMOResourceInfoRequest.Patient_Data.Last_Name))
                        {
                            foreach (PATIENT pat in patientListQueryResult)
                                if (StringComparer.InvariantCultureIgnoreCase.Compare(pat.LastName.Value, sessionData.GetMOResourceInfoRequest.Patient_Data.Last_Name) == 0)
                                    patientList.Add(pat);
                        }
                        // A single last-name match wins. Otherwise SNILS is tried against all
                        // candidates, not only the last-name matches.
                        if (patientList.Count == 1)
                            patient = patientList[0];
                        else
                        if ((sessionData.GetMOResourceInfoRequest.Patient_Data.SNILS ?? string.Empty).Trim().Length > 0)
                        {
                            // The loop looks for exactly one SNILS match. A second match resets
                            // patient to null and stops the loop, so an ambiguous SNILS counts as
                            // no match.
                            foreach (PATIENT pat in patientListQueryResult)
                                if (pat.SNILS != null && StringComparer.InvariantCultureIgnoreCase.Compare(pat.SNILS.SnilsID.Value, sessionData.GetMOResourceInfoRequest.Patient_Data.SNILS) == 0)
                                {
                                    if (patient != null)
                                    {
                                        patient = null;
                                        break;
                                    }
                                    patient = pat;
                                }
                        }
                        // Fallback when neither test gives one patient: the first last-name match
                        // if there are several, otherwise the first query row. For example, 3
                        // candidates with no last-name match and an ambiguous SNILS resolve to the
                        // first row.
                        if (patient == null)
                        {
                            patient = patientList.Count > 1 ? patientList[0] : (PATIENT)patientListQueryResult[0];
                        }
                    }
                }
                else
                {
                    // A referral-search session with neither a referral id nor patient data cannot
                    // identify anyone, so the caller is asked to repeat the search.
                    ec = "INTERNAL_ERROR";
                    em = $"Не валидные данные сессии {sessionData.GetMOResourceInfoRequest.Session_ID}. Повторите запрос поиска направлений.";
                    return false;
                }

                // A patient found by search (not by referral) still needs a card in this LPU. The
                // first card whose CardLpu equals the settings' LPU, in creation-time order, is
                // reused.
                if (ambCard == null)
                {
                    // The sort orders the patient's cards by creation time before the first
                    // matching card is taken.
                    patient.AmbulanceCards.Sort(new LexemList(new ILexem[] { AMBULANCE_CARD.siaCreationDateTime }), new[] { true });
                    foreach (AMBULANCE_CARD card in patient.AmbulanceCards)
                    {
                        if (card.CardLpu != null && card.CardLpu.EqualsTo(lpuSettings.LpuMain))
                        {
                            ambCard = card;
                            break;
                        }
                    }
                    if (ambCard == null)
                    {
                        // If the patient has no card in this LPU, CreateAmbulanceCardProcess is
                        // run with the patient id and LPU code. The new card is read from its
                        // "AmbulanceCard" result.
                        Process createAmbulanceCardProcess = new Process("CreateAmbulanceCardProcess");
                        createAmbulanceCardProcess.SetParameterValue("patient_id", patient.PatientID.Value);
                        createAmbulanceCardProcess.SetParameterValue("lpu_code", lpuSettings.LpuMain.Code.Value);
                        ambCard = (AMBULANCE_CARD)createAmbulanceCardProcess.Run()["AmbulanceCard"];
                    }
                }
                // A referral supplies its own event. Otherwise a new event of the LPU's default
                // type is dated today, given purpose enum 7 and attached to the card.
                if (ambEvent == null)
                {
                    // The entity type passed here is the lpuSettings.DefaultEventType value read
                    // earlier.
                    ambEvent = (AMBULANCE_EVENT)AMBULANCE_EVENT.GetInstance(ambCardType, true);
                    ambEvent.EventDate.Value = LocalConfiguration.GetDateTime().Date;
                    ambEvent.EventPerpose = enumHolder["DirectionPerpose", 7, null].GetTheSame(ambEvent.Apartment);
                    ambEvent.AmbulanceCard = ambCard;
                }
                // The entry is added as a child doctor-inspection entry of the event, with entry
                // type 1. It is linked to the referral record, which is null when the patient came
                // from a demographic search.
                entry = (ENTRY_TO_DOCTOR_INSPECTION)ambEvent.EntryToDoctorInspections.AddNewChild();
                entry.EntryPlace.Value = entryPlace;
                ((ENTRY_TO_DOCTOR_INSPECTION)entry).EntryType = enumHolder["EntryType", 1, entry.Apartment];
                ((ENTRY_AMBULANCE)entry).AmbulanceRecord = (AMBULANCE_RECORD)ambCardRecord;
            }
            else if (sessionData.VaccinationID.HasValue)
            {
                // Vaccination branch: the route type is found through its medical service's
                // vaccination-type reference equal to the session's VaccinationID.
                string cmd = VACCINATION_ROUTE_TYPE._Entity;
                Criteria vaccinationRouteTypeCriteria = new Criteria();
                vaccinationRouteTypeCriteria.Add(new Criterion(new Path(VACCINATION_ROUTE_TYPE.sipMedicalService, MEDICAL_SERVICE.sipVaccinalTypeFer3), VACCINATION_ROUTE_TYPE.sipMedicalService.To(MEDICAL_SERVICE.sipVaccinalTypeFer3).CreateConst(sessionData.VaccinationID)));
                Query vaccinationRouteQuery = new Query(cmd, vaccinationRouteTypeCriteria);
                vaccinationRouteQuery.ReturnAttributes.Add(VACCINATION_ROUTE_TYPE.sipDirectionPerpose);
                vaccinationRouteQuery.ReturnAttributes.Add(VACCINATION_ROUTE_TYPE.sipMedicalService);
                // The query is marked cacheable and limited to one row, so the first matching
                // route type is used.
                vaccinationRouteQuery.Cacheable = true;
                vaccinationRouteQuery.Top = 1;
                QueryResult vaccinationRouteQueryResult = vaccinationRouteQuery.Run();
                if (vaccinationRouteQueryResult.Count == 0)
                {
                    ec = "INTERNAL_ERROR";
                    em = $"В системе не найден справочник на вакцинацию с кодом {sessionData.VaccinationID.Value}. Сессия:{session}.";
                    return false;
                }
                VACCINATION_ROUTE_TYPE vaccinationRoute = (VACCINATION_ROUTE_TYPE)vaccinationRouteQueryResult[0];

                // The session's patient is used directly here; only its cards' creation times and
                // LPUs are fetched before the card search.
                patient = sessionData.Patient;

                // FetchAttributes is replaced, so Fetch loads only the ambulance card attributes
                // that the LPU match below needs.
                patient.FetchAttributes = new PathsCollection();
                patient.FetchAttributes.Add(PATIENT.sicAmbulanceCards.To(AMBULANCE_CARD.siaCreationDateTime));
                patient.FetchAttributes.Add(PATIENT.sicAmbulanceCards.To(AMBULANCE_CARD.sipCardLpu));
                patient.Fetch(false);
                patient.AmbulanceCards.Sort(new LexemList(new ILexem[] { AMBULANCE_CARD.siaCreationDateTime }), new[] { true });
                foreach (AMBULANCE_CARD card in patient.AmbulanceCards)
                {
                    if (card.CardLpu != null && card.CardLpu.EqualsTo(lpuSettings.LpuMain))
                    {
                        ambCard = card;
                        break;
                    }
                }
                VACCINATION_EVENT vaccinationEvent = null;
                // Without a card in this LPU, a new one is created and no earlier vaccination
                // event can exist. With a card, an open event on it is looked up.
                if (ambCard == null)
                {
                    Process createAmbulanceCardProcess = new Process("CreateAmbulanceCardProcess");
                    createAmbulanceCardProcess.SetParameterValue("patient_id", patient.PatientID.Value);
                    createAmbulanceCardProcess.SetParameterValue("lpu_code", lpuSettings.LpuMain.Code.Value);
                    ambCard = (AMBULANCE_CARD)createAmbulanceCardProcess.Run()["AmbulanceCard"];
                }
                else
                {
                    // An existing vaccination event is reused only if it has no close date and
                    // belongs to this card and this route type. The earlier result variable is
                    // reused to hold this query.
                    string q = VACCINATION_EVENT._Entity;
                    Criteria criteria = new Criteria();
                    criteria.Add(new Criterion(new Path(EVENT_BASE.siaCloseDate), new ConstOperand(null)));
                    criteria.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard), ambCard.PrimaryKey.CreateConst()));
                    criteria.Add(new Criterion(new Path(VACCINATION_EVENT.sipVaccinationRouteType), vaccinationRoute.PrimaryKey.CreateConst()));
                    Query query = new Query(q, criteria);
                    query.Top = 1;
                    vaccinationRouteQueryResult = query.Run();
                    if (vaccinationRouteQueryResult.Count > 0)
                    {
                        vaccinationEvent = (VACCINATION_EVENT)vaccinationRouteQueryResult[0];
                    }
                }
                // If no open event was found, a new vaccination event is created for today with
                // purpose enum 7, the card and the route type.
                if (vaccinationEvent == null)
                {
                    vaccinationEvent = (VACCINATION_EVENT)VACCINATION_EVENT.GetInstance(VACCINATION_EVENT._Entity, true);
                    vaccinationEvent.EventDate.Value = LocalConfiguration.GetDateTime().Date;
                    vaccinationEvent.EventPerpose = enumHolder["DirectionPerpose", 7, null].GetTheSame(vaccinationEvent.Apartment);
                    vaccinationEvent.AmbulanceCard = ambCard;
                    vaccinationEvent.VaccinationRouteType = vaccinationRoute;
                }
                // The vaccination entry is created in the event's apartment. It is linked to the
                // event and to the route type's medical service rather than to a doctor-inspection
                // list.
                entry = (ENTRY_TO_MEDSERVICE)vaccinationEvent.Apartment.GetInstance(ENTRY_TO_MEDSERVICE._Entity, true);
                entry.EntryPlace.Value = entryPlace;
                ((ENTRY_AMBULANCE)entry).AmbulanceEvent = vaccinationEvent;
                ((ENTRY_TO_MEDSERVICE)entry).MedicalService = vaccinationRoute.MedicalService;
            }
            else if (sessionData.PatientData != null)
            {
                // Preliminary-entry branch: only a free-text patient name from the session is
                // stored. No patient, card or event is resolved, so patient remains null.
                entry = (ENTRY_PRE)ENTRY_PRE.GetInstance(ENTRY_PRE._Entity, true);
                entry.EntryPlace.Value = entryPlace;
                ((ENTRY_PRE)entry).PatientName.Value = sessionData.PatientData.PatientStr;
            }
            else
            {
                // Known-patient branch: the patient was identified in an earlier step of the
                // session.
                patient = sessionData.Patient;

                // Bit 4194304 (2^22) of the LPU preferences is read as the registration flag. It
                // is passed to the card lookup and forces a new event below.
                bool registration = (lpuSettings.Preferences.Value & 4194304) > 0;
                // The lookup returns rows for this resource, work date, patient and event type.
                // Column 0 holds the card key and column 4 an optional "eventGuid|eventType"
                // string for an event to reuse.
                ambCardAndEvent = InquiryService.GetAmbCardAndEvent(ticket.WorkScheduleItem.WorkSchedule.Resource, ticket.WorkScheduleItem.WorkDate.Value, sessionData.Patient.PatientID.Value, ambCardType, registration).Run();

                // With no card row, the patient is first re-read by id. Only if that succeeds is a
                // card created, so a stale session patient id produces an error instead of a card.
                if (ambCardAndEvent.Count == 0) //Зарегистрированная ИЭМК не найдена - создаём.
                {
                    Query patientQuery = new Query(PATIENT._Entity, PATIENT.siaPatientID.EqualsConst(sessionData.Patient.PatientID.Value));
                    patientQuery.ReturnAttributes.Add(PATIENT.siaLastName);
                    patientQuery.ReturnAttributes.Add(PATIENT.siaFirstName);
                    patientQuery.ReturnAttributes.Add(PATIENT.siaFatherName);
                    patientQuery.Top = 1;
                    QueryResult patientQueryResult = patientQuery.Run();

                    if (patientQueryResult.Count == 0)
                    {
                        ec = "INTERNAL_ERROR";
                        em = "Пациент с заданными параметрами не найден";
                        return false;
                    }

                    // Card creation uses the same process and parameters as in the other branches.
                    Process createAmbulanceCardProcess = new Process("CreateAmbulanceCardProcess");
                    createAmbulanceCardProcess.SetParameterValue("patient_id", ((PATIENT)patientQueryResult[0]).PatientID.Value);
                    createAmbulanceCardProcess.SetParameterValue("lpu_code", lpuSettings.LpuMain.Code.Value);
                    ambCard = (AMBULANCE_CARD)createAmbulanceCardProcess.Run()["AmbulanceCard"];
                }
                else
                {
                    // The card is instantiated from the key in column 0 of the first row.
                    ambCard = (AMBULANCE_CARD)AMBULANCE_CARD.GetInstance(AMBULANCE_CARD._Entity, ambCardAndEvent[0, 0]);
                }

                // A new event is built whenever the registration flag is set, no row came back, or
                // column 4 is empty. It gets today's date, purpose enum 7 and the card.
                if (registration || ambCardAndEvent == null || ambCardAndEvent.Count == 0 || ambCardAndEvent[0, 4] == null) // При настроенном параметре "Иметь только одну карту   " создаём ИМЭК
                {
                    ambEvent = (AMBULANCE_EVENT)AMBULANCE_EVENT.GetInstance(ambCardType, true);
                    ambEvent.EventDate.Value = LocalConfiguration.GetDateTime().Date;
                    ambEvent.EventPerpose = enumHolder["DirectionPerpose", 7, null].GetTheSame(ambEvent.Apartment);
                    ambEvent.AmbulanceCard = ambCard;
                }
                else
                {
                    // Column 4 is split on '|'. Part 0 is the event GUID and part 1 its entity
                    // type number, both used to instantiate the existing event.
                    string[] getEvent = ((string)ambCardAndEvent[0, 4]).Split('|');
                    // Convert.ToInt32 and new Guid throw if the column text does not have the
                    // expected "guid|type" shape.
                    ambEvent = (AMBULANCE_EVENT)ambCard.Apartment.GetInstance(Convert.ToInt32(getEvent[1]), new Guid(getEvent[0]));
                    ambEvent.AmbulanceCard = ambCard;
                    // After the card is assigned to the already stored event, its AmbulanceCard
                    // field is flagged as read and not edited, so the assignment is not seen as a
                    // change to that field.
                    ambEvent.Fields["AmbulanceCard"].WasEdited = false;
                    ambEvent.Fields["AmbulanceCard"].WasReaded = true;
                }
                // The entry becomes a child doctor-inspection entry of this event, with entry type
                // 1 and the caller's entry place.
                entry = (ENTRY_TO_DOCTOR_INSPECTION)ambEvent.EntryToDoctorInspections.AddNewChild();
                ((ENTRY_TO_DOCTOR_INSPECTION)entry).EntryType = enumHolder["EntryType", 1, entry.Apartment];
                entry.EntryPlace.Value = entryPlace;
            }

            // For entryPlace 6 with a resolved patient, any ticket whose entry belongs to one of
            // this patient's cards within ten minutes either side is a conflict. Example: a 10:00
            // slot is checked against 09:50–10:10.
            if (patient != null && entryPlace == 6)
            {
                Query branchExistingEntryQuery = new Query(TICKET._Entity);
                branchExistingEntryQuery.Top = 1;
                Criteria branchExistingEntryCriteria = new Criteria();
                // The path goes from the ticket's entry through its ambulance event and card to
                // the patient, matched by the patient id.
                branchExistingEntryCriteria.Add(new Criterion(TICKET.sipEntryBase.To(new StepAs(ENTRY_AMBULANCE._Entity), ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), patient.PatientID.Value.CreateConst()));
                // The ten-minute window uses the ticket time; Between takes the two bounds as a
                // list of two constants.
                branchExistingEntryCriteria.Add(new Criterion(new Path(TICKET.siaTicketTime), new LexemList(new ILexem[] { new ConstOperand(ticket.TicketTime.Value.AddMinutes(-10)), new ConstOperand(ticket.TicketTime.Value.AddMinutes(10)) }), CriterionOperator.Between));
                branchExistingEntryQuery.Condition = branchExistingEntryCriteria;
                branchExistingEntryQuery.ReturnAttributes = new PathsCollection
                {
                    TICKET.sipWorkScheduleItem.To(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs(POST._Entity), POST.sipWorker, BaseObject.SSDisplayName),
                    TICKET.sipWorkScheduleItem.To(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, BaseObject.SSDisplayName),
                    TICKET.sipWorkScheduleItem.To(WORK_SCHEDULE_ITEM.sipPlace, BaseObject.SSDisplayName),
                    new Path(TICKET.siaTicketTime),
                    TICKET.sipEntryBase.To(ENTRY_BASE.siaCreationDateTime),
                    TICKET.sipEntryBase.To(ENTRY_BASE.sichEntryPlace),
                };
                QueryResult branchExistingEntryQueryResult = branchExistingEntryQuery.Run();
                if (branchExistingEntryQueryResult.Count > 0)
                {
                    // The conflict is reported with the other ticket's specialist, post type,
                    // room, visit time, entry creation time and source. Times use the dd.MM.yy
                    // HH:mm format.
                    if (branchExistingEntryQueryResult[0] is TICKET alreadyExistingTicket)
                    {
                        ec = "APPOINT_PATIENT_REGISTERED_OTHER_SPECIALIST";
                        em = "Извините, запись невозможна. Пациент уже записан на это время к другому специалисту. Выберите другое время";
                        // Source_Record is the ENTRY_PLACES text for the existing entry's place,
                        // not for the current request's.
                        parameters = new[]
                        {
                            new[] { "Specialist", alreadyExistingTicket.GetAttributeAsString(TICKET.sipWorkScheduleItem.To(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs(POST._Entity), POST.sipWorker, BaseObject.SSDisplayName)) },
                            new[] { "Post", alreadyExistingTicket.GetAttributeAsString(TICKET.sipWorkScheduleItem.To(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, BaseObject.SSDisplayName)) },
                            new[] { "Room", alreadyExistingTicket.GetAttributeAsString(TICKET.sipWorkScheduleItem.To(WORK_SCHEDULE_ITEM.sipPlace, BaseObject.SSDisplayName)) },
                            new[] { "VisitTime", ((DateTime)alreadyExistingTicket.GetAttribute(new Path(TICKET.siaTicketTime))).ToString("dd.MM.yy HH:mm") },
                            new[] { "Create_Date", ((DateTime)alreadyExistingTicket.GetAttribute(TICKET.sipEntryBase.To(ENTRY_BASE.siaCreationDateTime))).ToString("dd.MM.yy HH:mm") },
                            new[] { "Source_Record", ENTRY_PLACES[alreadyExistingTicket.EntryBase.EntryPlace.Value] },
                        };
                        return false;
                    }
                }
            }
            // For entryPlace 6, a resource whose profile text contains the marker phrase always
            // gets the age refusal, whatever the patient's real age.
            if (patient != null && entryPlace == 6 && !ticket.WorkScheduleItem.WorkSchedule.Resource.Profile.IsEmpty && ticket.WorkScheduleItem.WorkSchedule.Resource.Profile.Value.Contains("test APPOINT_TIME_AVAILABLE_PATIENT_OTHER_AGE"))// для тестирования проверка возраста
            {
                // The age given in the message and in the Min_Age parameter is fixed at 60 for
                // this check.
                int minAge = 60; // минимальный возраст получения услуги
                ec = "APPOINT_TIME_AVAILABLE_PATIENT_OTHER_AGE";
                em = $"Извините, запись невозможна. Выбранное время доступно только для записи пациентов в возрасте {minAge}. Выберите другое время";
                parameters = new[]
                {
                            new[] { "Min_Age", minAge.ToString() },
                        };
                return false;
            }
            // Only entryPlace 5 passes a fixed registrator code to registration; all other places
            // pass null.
            string registratorCode = entryPlace == 5 ? "Робот122" : null;
            // RegistrationEntryProcess attaches the built entry to the ticket for the ticket's
            // resource. On failure, its last info and additional info are read back to choose the
            // error code.
            if (!PELVETEC.Processes.RegistrationEntryProcess.Run(ticket.WorkScheduleItem.WorkSchedule.Resource, entry, ticket, null, true, null, registratorCode))
            {
                // Additional info is inspected only when the last info is a string.
                string lastInfo = PELVETEC.Processes.RegistrationEntryProcess.GetLastInfo() as string;
                if (lastInfo != null)
                {
                    // An "existingEntryDateTime" key in the additional info means the patient
                    // already has an entry that day. The resource and place values from the same
                    // dictionary are added to the message and parameters.
                    if (PELVETEC.Processes.RegistrationEntryProcess.GetLastAdditionalInfo() is Dictionary<string, object> additionalInfo && additionalInfo.TryGetValue("existingEntryDateTime", out object existingEntryDateTime))
                    {
                        // These lookups use TryGetValue without checking the result, so a missing
                        // key leaves the object null.
                        additionalInfo.TryGetValue("resource", out object resourceName);
                        additionalInfo.TryGetValue("place", out object visitPlaceName);
                        ec = "APPOINT_PATIENT_REGISTERED_SPECIALIST";
                        em = $"Извините, запись невозможна. Пациент уже записан к врачу {resourceName} в кабинет {visitPlaceName} на услугу в этот день: {(DateTime)existingEntryDateTime:dd.MM.yy HH:mm}. Полную информацию об этой записи Вы можете посмотреть в Личном кабинете.";
                        parameters = new[]
                        {
                            new[] { "Specialist", resourceName.ToString() },
                            new[] { "Room", visitPlaceName.ToString() },
                            new[] { "Visit_Time", $"{(DateTime)existingEntryDateTime:dd.MM.yy HH:mm}" },
                            new[] { "Source_Record", ENTRY_PLACES[entry.EntryPlace.Value] },
                        };

                        return false;
                    }
                    else if (lastInfo.StartsWith("На указанн"))
                    {
                        // A last-info message starting with that prefix is mapped to the
                        // visit-time-has-passed code.
                        ec = "APPOINT_VISIT_TIME_HAS_PASSED";
                        em = "Извините, запись невозможна. Время начала приема уже прошло. Выберите другое время.";
                        return false;
                    }
                }
                // Any other failure is INTERNAL_ERROR; only the message text changes below.
                ec = "INTERNAL_ERROR";
                // In region "16" with entryPlace 9, the daily-limit message from registration is
                // replaced with a fixed suggestion text.
                if (entryPlace == 9 && RpguRegion == "16" && string.Equals(lastInfo, "Запись невозможна: Ваш лимит на этот день исчерпан."))
                {
                    em = "Запись на выбранное время невозможна. Выберите другое время, день или врача. Либо обратитесь в регистратуру медицинской организации";
                    return false;
                }

                // Other failures forward the registration message after a fixed prefix. A null
                // lastInfo leaves just the prefix, because string concatenation treats null as
                // empty.
                em = "Ошибка записи. " + lastInfo;
                return false;
            }
            // On success, visitTime comes from the ticket and bookID from the id of the entry that
            // registration attached to it.
            visitTime = ticket.TicketTime.Value;
            bookID = entry.EntryBaseID.Value.ToString();
            visitPlace = ticket.GetAttributeAsString(TICKET.sipWorkScheduleItem.To(WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaPlaceDescription));
            // slotNum is filled only in the same region/entry-place case for which the display
            // number was fetched by the ticket query.
            if (entryPlace == 9 && RpguRegion == "16")
                slotNum = ticket.GetAttributeAsString(TICKET.siaDisplayNumber);
            // Null error code and message together with true mean the booking succeeded.
            ec = null;
            em = null;
            return true;
        }
    }
}
