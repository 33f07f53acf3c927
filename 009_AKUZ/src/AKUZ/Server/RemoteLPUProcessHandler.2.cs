/*
 * RemoteRecord turns a flat request DataObject into a REMOTE_DIRECTION for the medical
 * organisation (MO) named by "lpu_code". It fills patient, document, policy and address data, and
 * finds or creates the street. It then adds one REMOTE_ENTRY per request item, either a
 * waiting-list entry (resource, waiting list, ambulance card) or a ticket entry matched against
 * tickets loaded in one batch. The "RegistrationEntry" process then runs on the direction, and its
 * per-key status and error dictionaries become the response, with route details added only when
 * every status is OK. Validation failures and exceptions both come back as MsgService error
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PriteTra.Expression;
using VCLib.SDProcessing;
using PriteTra.Common;
using VCLib.Common.Logging;
using PriteTra.Entities;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using AKUZ.Entities;
using VCLib.Entities;
using AKUZ.Server.Services;
using System.Security.Cryptography;

namespace AKUZ.Server
{
    internal partial class RemoteLPUProcessHandler : BaseHandler
    {
        /// <summary>
        /// Старый метод записи.
        /// </summary>
        private static DataObject RemoteRecord(DataObject processObject, REMOTE_USER remoteUser)
        {
            // The catch at the end covers every step, including the process runs. An exception
            // anywhere is logged and turned into an error DataObject, so callers receive error
            // objects rather than exceptions.
            try
            {
                EnumHolder enumHolder = _enumHolder.Get<EnumHolder>();
                // An empty code ends the call before any settings or database lookup.
                string lpuCode = processObject.GetString("lpu_code", true);
                if (lpuCode.Length == 0)
                {
                    return MsgService.GetErrorDataObject("Не указан Код МО.");
                }
                // The settings holder is indexed by MO code, and a null result means the code is
                // unknown. The direction is then tied to that setting's LpuMain.
                LPU_SETTINGS lpu = ((LpuSettingsHolder)_lpuSettingsHolder.Get<LpuSettingsHolder>())[lpuCode];
                if (lpu == null)
                {
                    return MsgService.GetErrorDataObject($"Не найдена МО с кодом {lpuCode}.");
                }
                // The new direction's Apartment is the context for every enum lookup and child
                // instance created below.
                REMOTE_DIRECTION remoteDirection = (REMOTE_DIRECTION)BaseObject.GetInstance("AKUZ.REMOTE_DIRECTION");
                remoteDirection.Lpu = lpu.LpuMain;
                if (remoteUser != null)
                {
                    // The remote user is optional. When given, it is attached through GetTheSame
                    // on the direction's Apartment, the same pattern used for the street's city
                    // further down.
                    remoteDirection.RemoteUser = remoteUser.GetTheSame(remoteDirection.Apartment);
                }
                remoteDirection.DirectionDate.Value = processObject.GetDateTime("DirectionDate");
                // Enum values are resolved by enum name plus the integer code sent in the request,
                // inside the direction's Apartment.
                remoteDirection.Perpose = enumHolder["DirectionPerpose", processObject.GetInt("Perpose"), remoteDirection.Apartment];
                remoteDirection.Director = enumHolder["Director", processObject.GetInt("Director"), remoteDirection.Apartment];
                remoteDirection.DocType = enumHolder["DocType", processObject.GetInt("DocType"), remoteDirection.Apartment];
                // Employment is written only when the key is present; otherwise the attribute
                // keeps whatever the new instance holds.
                if (processObject.Contains("Employment"))
                {
                    remoteDirection.Employment.Value = processObject.GetInt("Employment");
                }
                remoteDirection.Sex = enumHolder["Sex", processObject.GetInt("Sex"), remoteDirection.Apartment];
                remoteDirection.Birthday.Value = processObject.GetDateTime("Birthday");
                remoteDirection.SmoCode.Value = processObject.GetString("SmoCode");
                remoteDirection.SMO.Value = processObject.GetString("SMO");
                // Only the insurer's code and name are stored as plain text, and the
                // InsuranceCompany reference is explicitly cleared.
                remoteDirection.InsuranceCompany = null;

                remoteDirection.DirectionDoctor.Value = processObject.GetString("DirectionDoctor");               //Врач, кот.направил
                remoteDirection.DirectionDoctorCode.Value = processObject.GetString("DirectionDoctorCode");         //ID Врача, кот.направил

                remoteDirection.LastName.Value = processObject.GetString("LastName");
                remoteDirection.FirstName.Value = processObject.GetString("FirstName");
                remoteDirection.FatherName.Value = processObject.GetString("FatherName");
                remoteDirection.PhoneNumber.Value = processObject.GetString("PhoneNumber", true);
                // An empty SNILS is stored as null through EmptyAsNull rather than as an empty
                // string.
                remoteDirection.Snils.Value = processObject.GetString("Snils", true).EmptyAsNull();
                // A missing or unparseable patient GUID leaves Patient null. That later skips the
                // ambulance-card search for waiting-list entries.
                if (U.GuidTryParse(processObject.GetString("Patient", true), out Guid patientId))
                {
                    remoteDirection.Patient.Value = patientId;
                }
                remoteDirection.Mkb.Value = processObject.GetString("Mkb");
                remoteDirection.Diagnosis.Value = processObject.GetString("Diagnosis");

                // For the foreign passport document type, series and number are not copied from
                // the request at all.
                if (remoteDirection.DocType.Code.Value != (int)DocumentTypes.Pasport_inostr)
                {
                    remoteDirection.DocSeries.Value = processObject.GetString("DocSeries");
                    remoteDirection.DocNumber.Value = processObject.GetString("DocNumber");
                }

                remoteDirection.PolicySeries.Value = processObject.GetString("PolicySeries");
                remoteDirection.PolicyNumber.Value = processObject.GetString("PolicyNumber");
                string socialCode = processObject.GetString("SocialStatus");
                // Social status is looked up by its code; the null third argument means no extra
                // return attributes are requested.
                remoteDirection.SocialStatus = (SOCIAL_STATUS)VCLibDataObject.GetObject("AKUZ.SOCIAL_STATUS", new Criterion(SOCIAL_STATUS.siaCode, new ConstOperand(socialCode)), null);
                remoteDirection.WorkPlace.Value = processObject.GetString("WorkPlace");

                // The address is created in the direction's Apartment so it can be assigned as the
                // direction's PatientAddress below.
                PATIENT_ADDRESS patientAddress = (PATIENT_ADDRESS)remoteDirection.Apartment.GetInstance("AKUZ.PATIENT_ADDRESS");

                string city = processObject.GetString("City");
                // The city is resolved by code through the GetObject helper with the Cities
                // collection. Later steps read patientAddress.City.PrimaryKey without a null
                // check.
                patientAddress.City = (CITY)GetObject(city, Cities, "AKUZ.CITY", CITY.siaCode, null);
                // The political district is searched by both the city's ID and the integer
                // district code, so the same district code in another city does not match.
                if (processObject.Contains("PoliticalDistrict"))
                {
                    Criteria criteria = new Criteria();
                    criteria.Add(new Criterion(new Path(POLITICAL_DISTRICT.sipCity, CITY.siaCityID), new ConstOperand(patientAddress.City.PrimaryKey)));
                    criteria.Add(new Criterion(POLITICAL_DISTRICT.siaCode, new ConstOperand(processObject.GetInt("PoliticalDistrict"))));
                    patientAddress.PoliticalDistrict = (POLITICAL_DISTRICT)VCLibDataObject.GetObject("AKUZ.POLITICAL_DISTRICT", criteria, null);
                }

                string streetCode = processObject.GetString("Street", true);
                string streetName = processObject.GetString("StreetName", true);
                if(!string.IsNullOrEmpty(streetCode))
                {
                    // A city code longer than 10 characters selects streets by a LIKE on its first
                    // 11 characters, for example a 13-character code becomes its 11-character
                    // prefix plus "%". Shorter codes filter on the exact city key.
                    Criterion criterion = city.Length > 10 ? new Criterion(new Path(STREET.sipCity, CITY.siaCode), new ConstOperand(city.Substring(0, 11) + "%"), CriterionOperator.Like) : new Criterion(STREET.sipCity, new ConstOperand(patientAddress.City.PrimaryKey));
                    patientAddress.Street = (STREET)GetObject(streetCode, Streets, "AKUZ.STREET", STREET.siaCode, criterion);
                }
                // This name fallback runs when no street code was sent or the code matched
                // nothing. It searches only the address's exact city and takes at most one cached
                // row.
                if (patientAddress.Street == null && !string.IsNullOrEmpty(streetName))
                {
                    Criteria criteria = new Criteria();
                    criteria.Add(new Criterion(STREET.sipCity, new ConstOperand(patientAddress.City.PrimaryKey)));
                    criteria.Add(new Criterion(STREET.siaName, new ConstOperand(streetName)));
                    Query sQuery = new Query("AKUZ.STREET", criteria) { Cacheable = true };
                    sQuery.Top = 1;
                    QueryResult res = sQuery.Run();
                    if (res.Count > 0)
                    {
                        patientAddress.Street = (STREET)res[0];
                    }
                    else
                    {
                        // When no street with that name exists, a new one is built for the city,
                        // with street type "ул" and the code if one was sent. It is saved at once,
                        // before registration runs.
                        STREET street = (STREET)BaseObject.GetInstance(STREET._Entity);
                        street.City = patientAddress.City.GetTheSame(street.Apartment);
                        if (!string.IsNullOrEmpty(streetCode))
                        {
                            street.Code.Value = streetCode;
                        }
                        street.Name.Value = streetName;
                        street.StreetType.Value = "ул";
                        street.Save();
                        patientAddress.Street = street;
                    }
                }

                patientAddress.House.Value = processObject.GetString("House");
                patientAddress.Block.Value = processObject.GetString("Block");
                patientAddress.Flat.Value = processObject.GetString("Flat");
                patientAddress.Location.Value = processObject.GetInt("Location");
                remoteDirection.PatientAddress = patientAddress;

                // A single EntryPlace applies to every entry of the direction and defaults to WEB
                // when the request omits it.
                int entryPlace = processObject.Contains("EntryPlace") ? processObject.GetInt("EntryPlace") : (int)ENTRY_PLACE_TYPE.WEB;

                // Without a "RemoteEntrys" list, the direction is still registered with no
                // entries.
                if (processObject.TryGetList("RemoteEntrys", out DataObjectList processObjectList))
                {
                    // The first pass collects every non-empty ticket ID so all tickets load in one
                    // IN query instead of one query per entry.
                    LexemList tickets = new LexemList();
                    foreach (DataObject tempProcessObject in processObjectList)
                    {
                        Guid ticketId = tempProcessObject.GetGuid("Ticket");
                        if (!Equals(ticketId, Guid.Empty))
                        {
                            tickets.Add(new ConstOperand(ticketId));
                        }
                    }

                    QueryResult ticketResult = null;
                    if (tickets.Count > 0)
                    {
                        // The ticket query runs at ReadUncommitted isolation.
                        Query query = new Query("AKUZ.TICKET", new Criterion(TICKET.siaTicketID, tickets, CriterionOperator.In)) { IsolationLevel = System.Data.IsolationLevel.ReadUncommitted };
                        ticketResult = query.Run();
                    }

                    // The second pass creates one REMOTE_ENTRY per request item, in request order.
                    foreach (DataObject tempProcessObject in processObjectList)
                    {
                        REMOTE_ENTRY remoteEntry = (REMOTE_ENTRY)remoteDirection.RemoteEntrys.AddNewChild();
                        remoteEntry.EntryPlace.Value = entryPlace;
                        remoteEntry.ServiceCode.Value = tempProcessObject.GetString("ServiceCode", true);
                        remoteEntry.SpecServiceName.Value = tempProcessObject.GetString("SpecServiceName", true);
                        // Route number, route data and reply-to are read only when the item
                        // carries "DataType".
                        if (tempProcessObject.Contains("DataType"))
                        {
                            remoteEntry.DataType.Value = tempProcessObject.GetInt("DataType");
                            remoteEntry.RouteNumber.Value = tempProcessObject.GetString("RouteNumber", true);
                            remoteEntry.RouteData.Value = tempProcessObject.GetString("RouteData", true);
                            remoteEntry.ReplyTo.Value = tempProcessObject.GetString("ReplyTo", true);
                        }
                        if (tempProcessObject.Contains("RegType"))
                        {
                            remoteEntry.RegType.Value = tempProcessObject.GetInt("RegType");
                        }
                        // A non-empty WaitingListID selects the waiting-list branch; its value
                        // itself is not stored. Otherwise the item must carry a ticket.
                        if (!string.IsNullOrEmpty(tempProcessObject.GetString("WaitingListID", true)))    //Предварительная Запись
                        {
                            // These return paths load the resource's display name, post code,
                            // speciality, MO code and branch type. The code below then reads the
                            // speciality and division branch from them.
                            PathsCollection retAttrs = new PathsCollection();
                            retAttrs.Add(Step.SSDisplayName);
                            retAttrs.Add(new Path(new StepAs("AKUZ.POST"), POST.siaCode));                                                                                      //Профессия
                            retAttrs.Add(new Path(RESOURCE.sipSpeciality));                                                                                                     //Специальность
                            retAttrs.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));                                              //Код МО
                            retAttrs.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichLpuType));                                                               //Подразделение
                            // If no resource has this ID, the dereferences of Resource below
                            // throw, and the outer catch reports the error.
                            remoteEntry.Resource = (RESOURCE)VCLibDataObject.GetObject("AKUZ.RESOURCE", new Criterion(RESOURCE.siaResourceID, new ConstOperand(tempProcessObject.GetInt("Resource"))), retAttrs);

                            // EntryDate comes from DateFrom. The route section uses it for the
                            // entry date and as the fallback time.
                            remoteEntry.EntryDate.Value = tempProcessObject.GetDateTime("DateFrom");

                            WAITING_LIST waitingList = (WAITING_LIST)remoteEntry.Apartment.GetInstance("AKUZ.WAITING_LIST");
                            remoteEntry.WaitingList = waitingList;
                            waitingList.Resource = remoteEntry.Resource;
                            waitingList.Speciality = remoteEntry.Resource.Speciality;
                            waitingList.Branch = remoteEntry.Resource.Division.Branch;
                            waitingList.DateFrom.Value = tempProcessObject.GetDateTime("DateFrom");
                            waitingList.DateTo.Value = tempProcessObject.GetDateTime("DateTo");
                            // TimeFrom and TimeTo are optional. A missing TimeFrom later makes the
                            // route time fall back to EntryDate.
                            if (tempProcessObject.Contains("TimeFrom"))
                            {
                                waitingList.TimeFrom.Value = tempProcessObject.GetDateTime("TimeFrom");
                            }
                            if (tempProcessObject.Contains("TimeTo"))
                            {
                                waitingList.TimeTo.Value = tempProcessObject.GetDateTime("TimeTo");
                            }
                            waitingList.Email.Value = tempProcessObject.GetString("Email");
                            waitingList.Complaint.Value = tempProcessObject.GetString("Complaint");
                            waitingList.Phone.Value = tempProcessObject.GetString("Phone");
                            // The waiting list takes its own EntryPlace from the item, not the
                            // direction-level entryPlace computed above.
                            waitingList.EntryPlace.Value = tempProcessObject.GetInt("EntryPlace");
                            waitingList.Status.Value = tempProcessObject.GetInt("Status");
                            waitingList.EnableAutoRec.Value = tempProcessObject.GetBool("EnableAutoRec");
                            waitingList.PreferredWeek.Value = tempProcessObject.GetInt("PreferredWeek");
                            waitingList.Number.Value = tempProcessObject.GetInt("Number");
                            waitingList.NotificationType.Value = tempProcessObject.GetInt("NotificationType");

                            // An ambulance card is attached only when the direction carries a
                            // patient ID.
                            if (!remoteDirection.Patient.IsNull)
                            {
                                //Получение амбулаторных карт направляемого пациента
                                Query query = new Query();
                                query.EntityName = PATIENT._Entity;
                                query.Condition = new Criterion(PATIENT.siaPatientID, new ConstOperand(remoteDirection.Patient.Value));
                                // Only each card's MO and creation time are returned, which is all
                                // the search below needs.
                                query.ReturnAttributes = new PathsCollection { new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu), new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.siaCreationDateTime) };
                                QueryResult res = query.Run();
                                // If no patient row matches the ID, the waiting list is left
                                // without an ambulance card.
                                if (res.Count > 0)
                                {
                                    PATIENT patient = (PATIENT)res[0];
                                    AMBULANCE_CARD ambulanceCard = null;
                                    // Cards are sorted on creation time, in the direction given by
                                    // the true flag. The first card whose CardLpu equals the
                                    // resource's MO wins.
                                    patient.AmbulanceCards.Sort(new LexemList { AMBULANCE_CARD.siaCreationDateTime }, new bool[] { true });
                                    foreach (AMBULANCE_CARD tempCard in patient.AmbulanceCards)
                                    {
                                        if (BaseObject.Equals(tempCard.CardLpu, remoteEntry.Resource.Division.Branch.LpuMain))
                                        {
                                            ambulanceCard = tempCard;
                                            break;
                                        }
                                    }

                                    // When the patient has no card at the resource's MO,
                                    // CreateAmbulanceCardProcess runs with the patient ID and that
                                    // MO's code. Its "AmbulanceCard" output is used.
                                    if (ambulanceCard == null)
                                    {
                                        Process createAmbCardProcess = new Process("CreateAmbulanceCardProcess");
                                        createAmbCardProcess.SetParameterValue("patient_id", patient.PatientID.Value);
                                        createAmbCardProcess.SetParameterValue("lpu_code", remoteEntry.Resource.Division.Branch.LpuMain.Code.Value);
                                        ambulanceCard = (AMBULANCE_CARD)createAmbCardProcess.Run()["AmbulanceCard"];
                                    }
                                    waitingList.AmbulanceCard = ambulanceCard;
                                }
                            }
                        }
                        else
                        {
                            // The ticket is matched by a linear scan of the batch result. An empty
                            // ticket GUID was never queried, so it never matches.
                            Guid ticketId = tempProcessObject.GetGuid("Ticket");
                            if (ticketResult != null)
                            {
                                foreach (TICKET tempTicket in ticketResult)
                                {
                                    if (Equals(tempTicket.TicketID.Value, ticketId))
                                    {
                                        remoteEntry.Ticket = tempTicket;
                                        break;
                                    }
                                }
                            }
                            // The first unmatched ticket ends the whole call with an error naming
                            // the service, and RegistrationEntry is not run.
                            if (remoteEntry.Ticket == null)
                            {
                                return MsgService.GetErrorDataObject($"Талон на '{remoteEntry.SpecServiceName.Value}' не найден. ");
                            }
                        }
                    }
                }
                // The registration process runs on the whole direction. Its output under the
                // process key maps a ticket ID or EntryBaseID to a status, and "EntryErrors" maps
                // EntryBaseID to a message.
                Process process = new Process("RegistrationEntry", remoteDirection);
                ProcessOutput processOutput = process.Run();
                // If the output under the process key is not this dictionary type, registerDic is
                // null, the loop below throws, and the outer catch returns an error.
                Dictionary<Guid, int> registerDic = processOutput[process] as Dictionary<Guid, int>;
                Dictionary<Guid, string> errorsEntry = processOutput["EntryErrors"] as Dictionary<Guid, string>;
                DataObject dataObject = DataObject.GetNewInstance("AKUZ.REMOTE_DIRECTION");
                dataObject.SetInt("Number", remoteDirection.Number.Value);
                // The direction's ID goes out under both "LocalRemoteDirectionID" and
                // "RemoteDirectionID".
                dataObject.SetGuid("LocalRemoteDirectionID", remoteDirection.DirectionID.Value);
                dataObject.SetString("FIO", remoteDirection.GetAttributeAsString(REMOTE_DIRECTION.siaFIO));
                dataObject.SetString("Policy", remoteDirection.GetAttributeAsString(REMOTE_DIRECTION.siaPolicy));
                dataObject.SetString("Document", remoteDirection.GetAttributeAsString(REMOTE_DIRECTION.siaDocument));
                dataObject.SetString("PhoneNumber", remoteDirection.GetAttributeAsString(REMOTE_DIRECTION.siaPhoneNumber));
                dataObject.SetString("Snils", remoteDirection.GetAttributeAsString(REMOTE_DIRECTION.siaSnils));
                dataObject.SetGuid("RemoteDirectionID", remoteDirection.DirectionID.Value);
                DataObjectList remoteEntryList = dataObject.SetList("RemoteEntrys");
                bool isError = false;
                // Each registration result becomes one response entry carrying its key as "Ticket"
                // and its status.
                foreach (KeyValuePair<Guid, int> kvp in registerDic)
                {
                    DataObject entryObj = remoteEntryList.Add("AKUZ.REMOTE_ENTRY");
                    entryObj.SetGuid("Ticket", kvp.Key);
                    entryObj.SetInt("Status", kvp.Value);
                    // The matching REMOTE_ENTRY supplies EntryBaseID and any error text. A key
                    // matching no entry leaves the response entry with only Ticket and Status.
                    foreach (REMOTE_ENTRY remoteEntry in remoteDirection.RemoteEntrys)
                    {
                        // An entry without a ticket (a waiting-list entry) is keyed by its own
                        // EntryBaseID in the results, a ticket entry by its ticket ID.
                        if (remoteEntry.Ticket == null && remoteEntry.EntryBaseID.Value.Equals(kvp.Key))
                        {
                            entryObj.SetGuid("EntryBaseID", remoteEntry.EntryBaseID.Value);
                            string message = null;
                            // Both outcomes break out of the loop. Error details are added only
                            // when the error dictionary exists and holds this EntryBaseID.
                            if (errorsEntry == null || !errorsEntry.TryGetValue(remoteEntry.EntryBaseID.Value, out message))
                            {
                                break;
                            }
                            else
                            {
                                entryObj.SetString("ErrorDetails", message);
                                break;
                            }
                        }
                        else if (remoteEntry.Ticket != null && remoteEntry.Ticket.TicketID.Value.Equals(kvp.Key))
                        {
                            entryObj.SetGuid("EntryBaseID", remoteEntry.EntryBaseID.Value);
                            string message = null;
                            // A missing error dictionary or a missing key just leaves ErrorDetails
                            // unset.
                            if (errorsEntry != null && errorsEntry.TryGetValue(remoteEntry.EntryBaseID.Value, out message))
                            {
                                entryObj.SetString("ErrorDetails", message);
                            }
                            break;
                        }
                    }
                    // Any status other than OK marks the direction as failed, which suppresses the
                    // route list below.
                    if (!kvp.Value.Equals((int)REGISTRATION_RESULT.OK))
                    {
                        isError = true;
                    }
                }
                // Route details are built only when every registration status is OK.
                if (!isError && remoteDirection.RemoteEntrys != null)
                {
                    DataObjectList routeRemoteEntryList = dataObject.SetList("RouteRemoteEntrys");
                    // This writes the same DirectionID already set as RemoteDirectionID above.
                    dataObject.SetGuid("RemoteDirectionID", remoteDirection.DirectionID.Value);
                    foreach (REMOTE_ENTRY remoteEntry in remoteDirection.RemoteEntrys)
                    {
                        DataObject routeRemoteEntry = routeRemoteEntryList.Add("AKUZ.ROUTE_REMOTE_ENTRY");
                        // The route entry refers to its REMOTE_ENTRY by the string form of
                        // EntryBaseID.
                        routeRemoteEntry.SetString("RemoteEntry", remoteEntry.EntryBaseID.Value.ToString());
                        if (remoteEntry.Ticket != null)
                        {
                            // Ticket entries take the visit place code by following the ticket to
                            // its schedule item's workplace, and take number, date and time from
                            // the ticket.
                            routeRemoteEntry.SetString("VisitPlace", remoteEntry.GetAttributeAsString(new Path(REMOTE_ENTRY.silTicket, TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipPlace, WORKPLACE.siaCode)));
                            routeRemoteEntry.SetInt("TicketNumber", remoteEntry.Ticket.Number.Value);
                            routeRemoteEntry.SetDateTime("EntryDate", remoteEntry.Ticket.TicketTime.Date);
                            routeRemoteEntry.SetDateTime("EntryTime", remoteEntry.Ticket.TicketTime.Value);
                        }
                        else if (remoteEntry.WaitingList != null)
                        {
                            // Waiting-list entries have no visit place. They use the waiting-list
                            // Number as the ticket number and EntryDate for the date, and use
                            // TimeFrom for the time when set, otherwise EntryDate.
                            routeRemoteEntry.SetString("VisitPlace", string.Empty);
                            routeRemoteEntry.SetInt("TicketNumber", remoteEntry.WaitingList.Number.Value);
                            routeRemoteEntry.SetDateTime("EntryDate", remoteEntry.EntryDate.Date);
                            routeRemoteEntry.SetDateTime("EntryTime", remoteEntry.WaitingList.TimeFrom.IsNull ? remoteEntry.EntryDate.Value : remoteEntry.WaitingList.TimeFrom.Value);
                        }
                        // "Speciality" is overwritten on every iteration, so the response keeps
                        // the last entry's value. It reads remoteEntry.Resource, which this method
                        // sets only for waiting-list entries.
                        dataObject.SetGuid("Speciality", remoteEntry.Resource.Speciality.SpecialityID.Value);
                    }
                }
                return dataObject;
            }
            catch (Exception e)
            {
                // The full exception text is logged under the "RemoteLpu" category at Error level.
                // The returned error object carries both the short message and the full text.
                TraceWrapper.WriteLine(e.ToString(), "RemoteLpu", LogLevel.Error);
                return MsgService.GetErrorDataObject($"Ошибка при записи: {e.Message}", e.ToString());
            }
        }
    }
}
