/*
 * Builds the list of LPUs offered to a client, authenticates remote users, and turns a "record"
 * message into a saved remote direction with ticket entries. RemoteLPUList starts from a
 * central-server reply when one is wanted and usable. It merges in the locally cached LPU settings
 * and their active branches, then marks which codes the current user may log into.
 * Authentification and Record handle the incoming side of remote booking. RemoteRegistrationEntry
 * builds a "record" message from process parameters, in the same field layout that Record reads,
 * and sends it to a remote LPU through RemoteLpuProcessHolder.
 */
namespace AKUZ.Server
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Security.Cryptography;
    using System.Text;

    using AKUZ.Entities;
    using PELVETEC.Processes;
    using AKUZ.Server.Services;

    using PriteTra.Common;
    using PriteTra.Expression;

    using VCLib.Common;
    using VCLib.Common.Logging;
    using VCLib.Entities;
    using VCLib.Extensions.BaseObject;
    using VCLib.Processes;
    using VCLib.SDProcessing;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    internal partial class RemoteLPUProcessHandler : BaseHandler
    {
        /// <summary>
        /// Returns true when timeOfDay lies in any half-open interval [element 0, element 1) of
        /// msTimes, so each array needs at least two elements. For example, with one interval
        /// 09:00–12:00, 09:00 gives true and 12:00 gives false. An empty list gives false.
        /// </summary>
        internal static bool TimeSpanContains(TimeSpan timeOfDay, List<TimeSpan[]> msTimes)
        {
            foreach (TimeSpan[] timeSpans in msTimes)
            {
                if (timeSpans[0] <= timeOfDay && timeOfDay < timeSpans[1])
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Возвращает список МО
        /// </summary>
        /// <param name="onlyCurrentLPU"></param>
        /// <returns></returns>
        internal static DataObject RemoteLPUList(bool onlyCurrentLPU, bool onlyLocalServer = false)
        {
            // The result is a RemoteLpuList object whose RemoteLpus items each end up with an
            // Available flag. Its content comes from the central server, the local settings cache,
            // or both.
            DataObject lpuList = null;
            // The central server is asked only when both flags are false; with either flag set,
            // only locally cached settings fill the list.
            if (!onlyCurrentLPU && !onlyLocalServer)
            {
                try
                {
                    DataObject query = DataObject.GetNewInstance("RemoteLpuList");
                    // The request carries the region code from the local LPU settings.
                    query.SetString("rc", LocalConfiguration.LpuSettings.RegionCode.Value);
                    lpuList = MsgService.CallInCentralServer("process_central_server", query, false);
                    // An "error"-named reply is logged, only when Configuration.mh() is true, and
                    // then discarded. An exception gets the same handling, so the method carries
                    // on as if the central server had returned nothing.
                    if (lpuList != null && lpuList.Name == "error")
                    {
                        if (Configuration.mh())
                            TraceWrapper.WriteLine(DataObject.Serialize(lpuList), "RemoteLpu", LogLevel.Error);
                        lpuList = null;
                    }
                }
                catch (Exception exc)
                {
                    if (Configuration.mh())
                        TraceWrapper.WriteLine(exc.ToString(), "RemoteLpu", LogLevel.Error);
                }
            }
            // Whether the call failed or was skipped, an empty container is guaranteed from here
            // on, so later steps never see null.
            if (lpuList == null)
                lpuList = DataObject.GetNewInstance("RemoteLpuList");

            SortedList<string, object> availLPU = null;
            // availLPU gets the LPU codes reachable through the current user's USER_LPU_LOGIN
            // rows. It is built only when a user is set and onlyLocalServer is false.
            if (LocalConfiguration.CurrentUser != null && !onlyLocalServer)
            {
                QueryValue query = new QueryValue();
                // ReadUncommitted lets this read go ahead without waiting on other transactions'
                // locks, at the cost of possibly seeing uncommitted rows.
                query.IsolationLevel = IsolationLevel.ReadUncommitted;
                query.EntityName = "AKUZ.USER_LPU_LOGIN";
                // CurrentUser is cast to BASE_USERS, so a user object of another type throws
                // InvalidCastException here.
                query.Condition = new Criterion(new Path((Step)USER_LPU_LOGIN.sipUsers), new ConstOperand((object)((BASE_USERS)LocalConfiguration.CurrentUser).UserID.Value));
                // Grouping by the same LPU code path that is selected returns each code once.
                // SortedList.Add below throws on a duplicate key, so the grouping is needed.
                query.GroupBy = new LexemList(new ILexem[]
                {
                    new Path(new ILexem[]{USER_LPU_LOGIN.sipLpuLogin,
                    LPU_LOGIN.sipLpuMain,
                    LPU_MAIN.siaCode})
                 });
                query.Value = new LexemList(new ILexem[]
                {
                    new Path(new ILexem[]{USER_LPU_LOGIN.sipLpuLogin,
                    LPU_LOGIN.sipLpuMain,
                    LPU_MAIN.siaCode})
                });
                QueryValueResult result = query.Run();
                // With no rows availLPU stays null, and every item then gets Available = 0 unless
                // onlyLocalServer is set.
                if (((List<object[]>)result).Count > 0)
                {
                    // The SortedList is used only as a set of codes; its values stay null.
                    availLPU = new SortedList<string, object>(((List<object[]>)result).Count);
                    foreach (object[] objArray in (List<object[]>)result)
                        availLPU.Add((string)objArray[0], (object)null);
                }
            }

            // The cached local LPU settings are merged into the list in both branches below.
            LpuSettingsHolder holder = _lpuSettingsHolder.Get<LpuSettingsHolder>();
            DataObjectList list;
            // If the reply has no RemoteLpus list, which includes the empty fallback object, every
            // cached LPU is added whole through AddLPUMain.
            if (!lpuList.TryGetList("RemoteLpus", out list))
            {
                list = lpuList.SetList("RemoteLpus");
                foreach (LPU_SETTINGS lpuSettings in ((CachedDataHolder<string, LPU_SETTINGS>)holder).GetValues())
                    AddLPUMain(list, lpuSettings.LpuMain);
            }
            else
            {
                // Otherwise each cached LPU is matched to a reply item by Code with a linear scan.
                // Unmatched LPUs are appended, and matched ones only get branch data filled in.
                // Fields already in the reply are never overwritten.
                foreach (LPU_SETTINGS lpuSettings in ((CachedDataHolder<string, LPU_SETTINGS>)holder).GetValues())
                {
                    string code = lpuSettings.LpuMain.Code.Value;
                    DataObject lpuListItem = (DataObject)null;
                    foreach (DataObject dObject in list)
                    {
                        if (dObject.GetString("Code") == code)
                        {
                            lpuListItem = dObject;
                            break;
                        }
                    }
                    if (lpuListItem == null)
                        AddLPUMain(list, lpuSettings.LpuMain);
                    else
                    {
                        DataObjectList dataObjects;
                        // A matched item without a Branches list gets all active local branches.
                        // One that already has the list gets only the branch codes it lacks.
                        if (!lpuListItem.TryGetList("Branches", out dataObjects))
                        {
                            dataObjects = lpuListItem.SetList("Branches");
                            foreach (BRANCH branch in lpuSettings.LpuMain.Branchs)
                            {
                                // Branches whose DateRemove is before today are skipped, while a
                                // null DateRemove, today or a later date keeps the branch.
                                // Example: if today is the 10th, a DateRemove on the 10th is kept
                                // and one on the 9th is skipped.
                                if (!branch.DateRemove.IsNull)
                                {
                                    if (!(branch.DateRemove.Value >= DateTime.Now.Date))
                                        continue;
                                }
                                DataObject dataObject = dataObjects.Add("Branch");
                                ((IDataObject)dataObject).SetString("Code", branch.BranchCode.Value);
                                ((IDataObject)dataObject).SetString("Name", branch.Name.IsNull ? string.Empty : branch.Name.Value);
                                ((IDataObject)dataObject).SetString("Address", branch.AddressString.IsNull ? string.Empty : branch.AddressString.Value);
                                ((IDataObject)dataObject).SetInt("Category", branch.Category.Value);
                            }
                        }
                        else
                        {
                            foreach (BRANCH branch in lpuSettings.LpuMain.Branchs)
                            {
                                if (!branch.DateRemove.IsNull)
                                {
                                    if (!(branch.DateRemove.Value >= DateTime.Now.Date))
                                        continue;
                                }
                                // code is reused for the branch code. This does not affect the LPU
                                // match, because code is reassigned at the top of each outer
                                // iteration.
                                code = branch.BranchCode.Value;
                                DataObject lpuFilialItem = (DataObject)null;
                                foreach (DataObject dataObject in dataObjects)
                                {
                                    if (dataObject.GetString("Code") == code)
                                    {
                                        lpuFilialItem = dataObject;
                                        break;
                                    }
                                }
                                if (lpuFilialItem == null)
                                {
                                    DataObject dataObject = dataObjects.Add("Branch");
                                    ((IDataObject)dataObject).SetString("Code", branch.BranchCode.Value);
                                    ((IDataObject)dataObject).SetString("Name", branch.Name.IsNull ? string.Empty : branch.Name.Value);
                                    ((IDataObject)dataObject).SetString("Address", branch.AddressString.IsNull ? string.Empty : branch.AddressString.Value);
                                    ((IDataObject)dataObject).SetInt("Category", branch.Category.Value);
                                }
                            }
                        }
                    }
                }
            }
            // Available is the bitwise OR of two 0/1 values: 1 if the code is in availLPU, or 1
            // for every item when onlyLocalServer is true. Example: onlyLocalServer false and
            // availLPU null gives 0 for all items.
            foreach (DataObject dataObject in list)
                dataObject.SetInt("Available", ((availLPU != null && availLPU.ContainsKey(dataObject.GetString("Code")) ? 1 : 0) | (onlyLocalServer ? 1 : 0)));
            return lpuList;
        }

        /// <summary>
        /// Формирует информации по лпу
        /// </summary>
        /// <param name="list"></param>
        /// <param name="lpuMain"></param>
        private static void AddLPUMain(DataObjectList list, LPU_MAIN lpuMain)
        {
            // Appends one RemoteLpu item with Code, Name and Address, using an empty string for
            // null, and a Branches list. The branch date filter and fields are the same as in the
            // merge path of RemoteLPUList, so both paths produce the same shape.
            DataObject dataObject1 = list.Add("RemoteLpu");
            dataObject1.SetString("Code", lpuMain.Code.Value);
            dataObject1.SetString("Name", lpuMain.Name.IsNull ? string.Empty : lpuMain.Name.Value);
            dataObject1.SetString("Address", lpuMain.AddressString.IsNull ? string.Empty : lpuMain.AddressString.Value);
            DataObjectList dataObjectList = dataObject1.SetList("Branches");
            foreach (BRANCH branch in lpuMain.Branchs)
            {
                if (!branch.DateRemove.IsNull)
                {
                    if (!(branch.DateRemove.Value >= DateTime.Now.Date))
                        continue;
                }
                DataObject dataObject2 = dataObjectList.Add("Branch");
                dataObject2.SetString("Code", branch.BranchCode.Value);
                dataObject2.SetString("Name", branch.Name.IsNull ? string.Empty : branch.Name.Value);
                dataObject2.SetString("Address", branch.AddressString.IsNull ? string.Empty : branch.AddressString.Value);
                dataObject2.SetInt("Category", branch.Category.Value);
            }
        }


        /// <summary>
        /// Получение текста ошибки
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        string GetErrorText(string xml)
        {
            // A null or empty xml gives a fixed message. Otherwise the xml is deserialized and its
            // Description field is returned.
            if (string.IsNullOrEmpty(xml))
            {
                return "Данные об ошибке не указаны.";
            }
            else
            {
                DataObject errorData = DataObject.Deserialize(xml);
                return errorData.GetString("Description", true);
            }
        }

        /// <summary>
        /// Аутентификация пользователя
        /// </summary>
        /// <param name="processObject"></param>
        /// <returns></returns>
        static DataObject Authentification(DataObject processObject)
        {
            // lpucode is checked first. An empty login or password skips TryCreateSession entirely
            // through short-circuit evaluation and yields the same wrong-credentials error as a
            // failed attempt.
            string login = processObject.GetString("login", true);
            string password = processObject.GetString("password", true);

            string lpuCode = processObject.GetString("lpucode", true);
            if (lpuCode.Length == 0)
            {
                return MsgService.GetErrorDataObject("Аутентификация пользователя: не указан Код МО.");
            }

            Guid session;
            REMOTE_USER ru;
            // On success TryCreateSession supplies both the new session guid and the REMOTE_USER
            // whose data fills the reply.
            if (login.Length > 0 && password.Length > 0 && _remoteUserHolder.Get<RemoteUserHolder>().TryCreateSession(lpuCode, login, password, out session, out ru))
            {
                DataObject ret = DataObject.GetNewInstance("authentification");
                ret.SetGuid("guid", session);
                ret.SetString("lpu", ru.Organization.IsNull ? string.Empty : ru.Organization.Value);
                // userlpu_name is empty both when LpuUser is null and when its Name is empty;
                // IsEmpty is tested here rather than IsNull.
                ret.SetString("userlpu_name", ru.LpuUser == null ? string.Empty : (ru.LpuUser.Name.IsEmpty ? string.Empty : ru.LpuUser.Name.Value));

                // The reply gets one role entry, with role guid and name, for each
                // REMOTE_USERS_ROLES link of the user.
                DataObjectList roles = ret.SetList("roles");
                foreach (REMOTE_USERS_ROLES rur in ru.RemoteUsersRoles)
                {
                    DataObject roleDO = roles.Add("role");
                    roleDO.SetGuid("guid", rur.RemoteRole.RemoteRoleID.Value);
                    roleDO.SetString("name", rur.RemoteRole.RoleName.IsNull ? string.Empty : rur.RemoteRole.RoleName.Value);
                }

                return ret;
            }
            return MsgService.GetErrorDataObject("Аутентификация пользователя: неверные логин или пароль.");
        }

        /// <summary>
        /// Запись на прием
        /// </summary>
        /// <param name="processObject"></param>
        /// <returns></returns>
        static DataObject Record(DataObject processObject, REMOTE_USER ru)
        {
            // The session key must be present, but the user is resolved by the caller. A null ru
            // returns an empty "authentification" object instead of an error object.
            if (!processObject.Contains("session"))
                return MsgService.GetErrorDataObject("Запись на прием: не указана сессия пользователя.");
            if (ru == null)
                return DataObject.GetNewInstance("authentification");

            string lpuCode = processObject.GetString("lpu_code", true);
            if (lpuCode.Length == 0)
            {
                return MsgService.GetErrorDataObject("Запись на прием: не указан Код МО.");
            }

            // The LPU is looked up in the settings cache by code; null means the code is unknown
            // locally.
            LPU_SETTINGS lpuSetting = _lpuSettingsHolder.Get<LpuSettingsHolder>()[lpuCode];
            if (lpuSetting == null)
                return MsgService.GetErrorDataObject(string.Format("Запись на прием: не найдена МО с кодом {0}.", lpuCode));

            REMOTE_DIRECTION rd = (REMOTE_DIRECTION)BaseObject.GetInstance("AKUZ.REMOTE_DIRECTION", true);
            rd.Lpu = lpuSetting.LpuMain;

            // The user, the enums, the insurance company and the address objects are all taken in
            // rd.Apartment, so they are attached to the new direction's context.
            rd.RemoteUser = ru.GetTheSame<REMOTE_USER>(rd.Apartment);

            // ищем пол и тп!
            EnumHolder enumHolder = _enumHolder.Get<EnumHolder>();
            DataObject directionDO = processObject.GetDataObject("remotedirection");
            rd.DirectionDate.Value = directionDO.GetDateTime("target_date");

            // Each enum is found by category name plus the integer code sent by the client.
            rd.Perpose = (ENUMS)enumHolder["DirectionPerpose", directionDO.GetInt("direction_perpose"), rd.Apartment];

            rd.Director = (ENUMS)enumHolder["Director", directionDO.GetInt("director"), rd.Apartment];

            DataObject patientDO = processObject.GetDataObject("patient");
            int docType = patientDO.GetInt("document_type");
            rd.DocType = (ENUMS)enumHolder["DocType",
                docType,
                rd.Apartment];

            // For any other director code, Employment stays unset even if the message carries it.
            if (rd.Director.Code.Value == 9 || rd.Director.Code.Value == 10) // то занятость обязательно
            {
                rd.Employment.Value = patientDO.GetInt("employment");
            }

            rd.Sex = (ENUMS)enumHolder["Sex", patientDO.GetInt("sex"), rd.Apartment];
            rd.Birthday.Value = patientDO.GetDateTime("birthday");


            int smoKey;
            // Only the text before the first comma is used, and it must parse as an integer.
            // Example: "123,X" uses "123", while "X" returns an error. The lookup below uses the
            // string itself; the parse only checks that it is numeric.
            if (!int.TryParse(patientDO.GetString("insurance_company").Split(',')[0], out smoKey))
            {
                return MsgService.GetErrorDataObject("Указан неверный код СМО.");
            }

            // The null-conditional call turns an unknown code into null, which is rejected just
            // below.
            rd.InsuranceCompany = _insuranceCompaniesHolder.Get<InsuranceCompaniesHolder>().GetValue(
                patientDO.GetString("insurance_company").Split(',')[0])?.GetTheSame<INSURANCE_COMPANY>(rd.Apartment);
            if (rd.InsuranceCompany == null)
            {
                return MsgService.GetErrorDataObject("Указаный код СМО не соответствует справочнику.");
            }

            rd.SMO.Value = patientDO.GetString("insurance_ext_info");


            // directiondoctor and directiondoctorcode are optional and copied only when their keys
            // are present.
            if (patientDO.Contains("directiondoctor"))
                rd.DirectionDoctor.Value = patientDO.GetString("directiondoctor");

            if (patientDO.Contains("directiondoctorcode"))
                rd.DirectionDoctorCode.Value = patientDO.GetString("directiondoctorcode");

            rd.LastName.Value = patientDO.GetString("lastname");
            rd.FirstName.Value = patientDO.GetString("firstname");
            rd.FatherName.Value = patientDO.GetString("middlename");
            rd.PhoneNumber.Value = patientDO.GetString("phone", true);

            // Document type 99 means no identity document. This matches RemoteRegistrationEntry,
            // which omits serial and number for 99.
            if (docType != 99)
            {
                // если ДУЛ 99 - вообще никакого (БР+документ) нет 
                rd.DocSeries.Value = patientDO.GetString("document_serial");
                rd.DocNumber.Value = patientDO.GetString("document_number");
            }

            rd.PolicySeries.Value = patientDO.GetString("policy_serial");
            rd.PolicyNumber.Value = patientDO.GetString("policy_number");

            string socStatusCode = patientDO.GetString("SocialStatusCode", true);
            // Social status, workplace and the whole patient address are filled only when
            // SocialStatusCode is non-empty. Otherwise rd gets no PatientAddress.
            if (!string.IsNullOrEmpty(socStatusCode))
            {
                rd.SocialStatus = (SOCIAL_STATUS)VCLibDataObject.GetObject("AKUZ.SOCIAL_STATUS", new Criterion(SOCIAL_STATUS.siaCode, new ConstOperand(socStatusCode)), null, false, false);
                rd.WorkPlace.Value = patientDO.GetString("Workplace", true);

                PATIENT_ADDRESS address = (PATIENT_ADDRESS)rd.Apartment.GetInstance("AKUZ.PATIENT_ADDRESS", true);


                string cCode = patientDO.GetString("CityCode");
                // A missing city throws instead of returning an error DataObject, so the exception
                // reaches the caller of Record.
                if (string.IsNullOrEmpty(cCode))
                    throw new Exception("Не указан город.");

                address.City = (CITY)GetObject(cCode, Cities, "AKUZ.CITY", CITY.siaCode, null);

                string rCode = patientDO.GetString("PoliticalDistrictCode", true);

                // The district is optional and is matched by both the city's key and its code, so
                // the same code in another city is not picked.
                if (!string.IsNullOrEmpty(rCode))
                {
                    Criteria district = new Criteria();
                    district.Add(new Criterion(POLITICAL_DISTRICT.sipCity, new ConstOperand(address.City.PrimaryKey)));
                    district.Add(new Criterion(POLITICAL_DISTRICT.siaCode, new ConstOperand(rCode)));
                    address.PoliticalDistrict = (POLITICAL_DISTRICT)VCLibDataObject.GetObject("AKUZ.POLITICAL_DISTRICT", district, null, false, false);
                }

                string stCode = patientDO.GetString("StreetCode", true); //код улицы
                string stName = patientDO.GetString("StreetName", true); // имя улицы

                // A street code takes priority. Failing that, the first street with that exact
                // name in the city is used. If none exists, a new street of type "ул" is created
                // and saved right away, before record_make runs.
                if (!string.IsNullOrEmpty(stCode))
                {
                    address.Street = (STREET)GetObject(stCode, Streets, "AKUZ.STREET", STREET.siaCode, new Criterion(STREET.sipCity, new ConstOperand(address.City.PrimaryKey)));
                }
                else if (!string.IsNullOrEmpty(stName))
                {
                    Criteria street = new Criteria();
                    street.Add(new Criterion(STREET.sipCity, new ConstOperand(address.City.PrimaryKey)));
                    street.Add(new Criterion(STREET.siaName, new ConstOperand(stName)));
                    Query q = new Query("AKUZ.STREET", street) { Top = 1 };
                    QueryResult qr = q.Run();
                    if (qr.Count > 0)
                        address.Street = (STREET)qr[0];
                    else
                    {
                        STREET street1 = (STREET)BaseObject.GetInstance("AKUZ.STREET", true);
                        street1.City = address.City.GetTheSame<CITY>(street1.Apartment);
                        street1.Name.Value = stName;
                        street1.StreetType.Value = "ул";
                        street1.Save();
                        address.Street = street1;
                    }
                }

                // House and flat are formed by plain concatenation. Example: House "12" with
                // HouseSimbol "A" gives "12A".
                address.House.Value = patientDO.GetString("House", true) + patientDO.GetString("HouseSimbol", true);
                address.Block.Value = patientDO.GetString("Block", true);
                address.Flat.Value = patientDO.GetString("Flat", true) + patientDO.GetString("FlatSymbol", true);

                string tmp = patientDO.GetString("Location", true);
                // An empty Location becomes 0; non-numeric text makes int.Parse throw
                // FormatException.
                address.Location.Value = string.IsNullOrEmpty(tmp) ? 0 : int.Parse(tmp);

                rd.PatientAddress = address;
            }

            // У них есть список билетов! 
            DataObjectList entries;
            // Each entry becomes a REMOTE_ENTRY child with EntryPlace 6. Its ticket is loaded as
            // AKUZ.PRIMARY_TICKET by the guid in "code".
            if (processObject.TryGetList("entries", out entries))
            {
                foreach (DataObject entry in entries)
                {
                    REMOTE_ENTRY remoteEntry = (REMOTE_ENTRY)rd.RemoteEntrys.AddNewChild();
                    remoteEntry.EntryPlace.Value = 6;
                    remoteEntry.Ticket = (TICKET)BaseObject.GetInstance("AKUZ.PRIMARY_TICKET", entry.GetGuid("code"));
                }
            }

            return record_make(rd);
        }

        static DataObject record_make(REMOTE_DIRECTION rd)
        {
            // RegistrationEntryProcess.Run returns a status per ticket guid. The reply carries the
            // direction's guid and one ticket item per dictionary pair.
            Dictionary<Guid, Int32> result = RegistrationEntryProcess.Run(rd);
            DataObject resultDO = DataObject.GetNewInstance("remoterecord");
            resultDO.SetGuid("guid", rd.DirectionID.Value);
            DataObjectList ticketsDO = resultDO.SetList("tickets");
            foreach (KeyValuePair<Guid, Int32> kvp in result)
            {
                DataObject ticketDO = ticketsDO.Add("ticket");
                ticketDO.SetGuid("guid", kvp.Key);
                ticketDO.SetInt("status", kvp.Value);
            }
            return resultDO;
        }

        /// <summary>
        /// Получаем пациента
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        static PATIENT getPatientByGuid(Guid guid)
        {
            // Finds one patient by PatientID and loads only the listed attributes, including
            // document type code, OMS policy fields and the sex display name.
            Criteria pc = new Criteria();

            pc.Add(new Criterion(new Path(PATIENT.siaPatientID), new ConstOperand(guid)));
            Query q = new Query("AKUZ.PATIENT", pc);
            q.IsolationLevel = IsolationLevel.ReadUncommitted;
            q.ReturnAttributes.Add(PATIENT.siaBirthday);
            q.ReturnAttributes.Add(PATIENT.siaLastName);
            q.ReturnAttributes.Add(PATIENT.siaFirstName);
            q.ReturnAttributes.Add(PATIENT.siaFatherName);
            q.ReturnAttributes.Add(new Path(PATIENT.sipDocType, ENUMS.siaCode));
            q.ReturnAttributes.Add(PATIENT.siaDocSeries);
            q.ReturnAttributes.Add(PATIENT.siaDocNumber);
            q.ReturnAttributes.Add(PATIENT.sipPolicyOMS);
            q.ReturnAttributes.Add(new Path(PATIENT.sipOmsPolicy, POLICY.siaSerial));
            q.ReturnAttributes.Add(new Path(PATIENT.sipOmsPolicy, POLICY.siaNumber));
            q.ReturnAttributes.Add(new Path(PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany));
            q.ReturnAttributes.Add(new Path(PATIENT.sipOmsPolicy, POLICY.sipInsuranceCompany, ORGANIZATION.siaCode));
            q.ReturnAttributes.Add(new Path(PATIENT.sipSex, BaseObject.SSDisplayName));
            // Top = 2 lets a duplicate match be seen. Exactly one row returns the patient, while
            // zero or two rows return null.
            q.Top = 2;
            QueryResult qr = q.Run();
            if (qr.Count == 1)
            {
                return (PATIENT)qr[0];
            }
            else
                return null;
        }

        /// <summary>
        /// Обработка сообщения по регистрации записи
        /// </summary>
        /// <param name="process"></param>
        public void RemoteRegistrationEntry(Process process, ProcessOutput processOutput)
        {
            // Builds a "record" message in the layout Record expects, sends it to the LPU named by
            // LpuCode, and copies the first ticket's status into processOutput.
            string lpuCode = (string)process.GetParameterValue("LpuCode");
            string branchcode = (string)process.GetParameterValue("BranchCode");

            if (string.IsNullOrEmpty(lpuCode))
            {
                process.Abort("Не указан Код МО");
            }

            // собственно - формируем сообщение для запуска существующего процесса
            DataObject message = DataObject.GetNewInstance("record");
            message.SetString("lpu_code", lpuCode);

            if (!string.IsNullOrEmpty(branchcode))
            {
                message.SetString("branch_code", branchcode);
            }

            DataObject remoteDirectionDocumentDO = message.SetDataObject("remotedirection");
            // These parameter values are unboxed directly, so a missing or null value for DateTime
            // or int throws.
            remoteDirectionDocumentDO.SetDateTime("target_date", (DateTime)process.GetParameterValue("TargetDate"));
            remoteDirectionDocumentDO.SetInt("direction_perpose", (int)process.GetParameterValue("DirectionPerpose"));
            remoteDirectionDocumentDO.SetInt("director", (int)process.GetParameterValue("Director"));


            DataObject patientDO = message.SetDataObject("patient");
            int docType = (int)process.GetParameterValue("DocType");
            patientDO.SetInt("document_type", docType);
            // Employment is sent only when the parameter exists. Record reads it only for director
            // codes 9 and 10.
            if (process.GetParameter("Employment") != null)
            {
                patientDO.SetInt("employment", (int)process.GetParameterValue("Employment"));
            }
            patientDO.SetInt("sex", (int)process.GetParameterValue("Sex"));
            patientDO.SetDateTime("birthday", (DateTime)process.GetParameterValue("Birthday"));
            patientDO.SetString("insurance_company", (string)process.GetParameterValue("InsuranceCompany"));
            patientDO.SetString("insurance_ext_info", (string)process.GetParameterValue("ICInfo"));
            patientDO.SetString("lastname", (string)process.GetParameterValue("LastName"));
            patientDO.SetString("firstname", (string)process.GetParameterValue("FirstName"));
            patientDO.SetString("middlename", (string)process.GetParameterValue("MiddleName"));
            // Serial and number are left out for document type 99, matching the check in Record.
            if (docType != 99) // иначе - не документ, а ОМС
            {
                patientDO.SetString("document_serial", (string)process.GetParameterValue("DocSer"));
                patientDO.SetString("document_number", (string)process.GetParameterValue("DocNum"));
            }
            patientDO.SetString("policy_serial", (string)process.GetParameterValue("PolSer"));
            patientDO.SetString("policy_number", (string)process.GetParameterValue("PolNum"));
            patientDO.SetString("SocialStatusCode", (string)process.GetParameterValue("SocialStatusCode"));
            patientDO.SetString("Workplace", (string)process.GetParameterValue("Workplace"));
            patientDO.SetString("CityCode", (string)process.GetParameterValue("CityCode"));
            patientDO.SetString("PoliticalDistrictCode", (string)process.GetParameterValue("PoliticalDistrictCode"));
            patientDO.SetString("StreetCode", (string)process.GetParameterValue("StreetCode"));
            patientDO.SetString("StreetName", (string)process.GetParameterValue("StreetName"));
            patientDO.SetString("House", (string)process.GetParameterValue("House"));
            patientDO.SetString("HouseSimbol", (string)process.GetParameterValue("HouseSimbol"));
            patientDO.SetString("Block", (string)process.GetParameterValue("Block"));
            patientDO.SetString("Flat", (string)process.GetParameterValue("Flat"));
            patientDO.SetString("FlatSymbol", (string)process.GetParameterValue("FlatSymbol"));
            patientDO.SetString("Location", (string)process.GetParameterValue("Location"));

            // The message always carries exactly one entry, holding the ticket guid and, when
            // given, the ms_code.
            DataObject entryDO = message.SetList("entries").Add("entry");
            entryDO.SetGuid("code", (Guid)process.GetParameterValue("Ticket"));

            string msCode = (string)process.GetParameterValue("MedicalServiceID");

            if (!string.IsNullOrEmpty(msCode))
            {
                entryDO.SetString("ms_code", msCode);
            }

            message.SetString("lpu_code", lpuCode);

            // An "error" reply aborts with its Description. Any reply name other than
            // "remoterecord" aborts with that name and returns.
            DataObject resultDO = _remoteLpuProcessHolder.Get<RemoteLpuProcessHolder>().ProcessQuery(lpuCode, message);
            if (resultDO.Name == "error")
            {
                process.Abort("Ошибка записи в удаленной МО. " + resultDO.GetString("Description", true));
            }
            if (resultDO.Name != "remoterecord")
            {
                process.Abort("Получен неизвестный результат при записи: " + resultDO.Name);
                return;
            }
            // Only the first ticket's status is copied because of the break; an empty tickets list
            // leaves "status" unset.
            foreach (DataObject item in resultDO.GetList("tickets"))
            {
                processOutput["status"] = item.GetInt("status");
                break;
            }
        }

        /// <summary>
        /// Возвращает версию серверного приложения.
        /// </summary>
        /// <param name="processObject"></param>
        /// <returns>Возвращает XML-сообщение с версией</returns>
        static DataObject GetLpuInfo(DataObject processObject)
        {
            // On failure the exception message and its full text go into an error object instead
            // of propagating.
            DataObject result = DataObject.GetNewInstance("LpuInfo");
            try
            {
                result.SetString("ServerAppVersion", GetServerVersionProcess.Run());
            }
            catch (Exception ex)
            {
                return MsgService.GetErrorDataObject(ex.Message, ex.ToString());
            }
            return result;
        }
    }
}
