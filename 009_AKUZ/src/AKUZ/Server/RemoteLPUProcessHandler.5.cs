/*
 * Answers remote requests from an external medical facility: it searches ambulance cards,
 * registers a notification, cancels a home visit, lists home visits and prepares patient data for
 * a visit. Each handler reads named fields from the request DataObject and either builds Criteria
 * and a Query over entity paths or creates and saves an entity, then returns a new DataObject as
 * the reply. The searches in findAC and GetHomeVisits read with ReadUncommitted isolation, and
 * findAC fills each card's entries through getPersonEntriesFunc. CreateNotification must resolve
 * the session GUID through the shared _remoteUserHolder before it creates anything. GetHomeVisits
 * returns the hvid that CancelHomeVisit takes.
 */
using AKUZ.Entities;
using AKUZ.Server.Services;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System;
using System.Data;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
    partial class RemoteLPUProcessHandler : BaseHandler
    {
        /// <summary>
        /// Every condition goes into the root Criteria cr. Optional filters are added only when
        /// their input is non-empty, and alternatives are grouped in nested Criteria built with
        /// ConditionType.Or.
        /// </summary>
        public static DataObject findAC(DataObject processObject)
        {
            string search_type = processObject.GetString("search_type");
            // An empty LPU code after trimming adds no LPU filter, so cards of every LPU stay
            // eligible.
            string LpuCode = processObject.GetString("lpu_code").Trim();
            string PolicyNumber = processObject.GetString("policy_number").Trim();
            Criteria cr = new Criteria();
            // Добавим условие поиска по КУЗ ЛПУ
            if (LpuCode.Length > 0)
            {
                cr.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode), new ConstOperand(LpuCode)));
            }
            // Добавим условие поиска по полису
            if (PolicyNumber.Length > 0)
            {
                // Only the last space-separated token is used as the number, so "AB 12 345" is
                // searched as "345". The value was trimmed above, so the last token is never
                // empty.
                if (PolicyNumber.IndexOf(' ') >= 0)
                {
                     string[] Serialize = PolicyNumber.Split(' ');
                     PolicyNumber = Serialize[Serialize.Length - 1];
                }
                // A card matches if any policy in the patient's policy collection has this number,
                // not only the patient's current OMS policy.
                CriterionChildExists cr2 = new CriterionChildExists()
                {    
                    EntityName = "AKUZ.POLICY",
                    Path = new Path(AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys),
                    Condition = new Criterion(new Path(POLICY.siaNumber), new ConstOperand(PolicyNumber))
                };
                cr.Add(cr2);
             }
            // Добавим условия по подразделению и по признаку особого случая пациента (значение 64)
            cr.Add(new Criterion(new Path(AMBULANCE_CARD.sipState, STATE.sipDivision), new ConstOperand(null), true));
            cr.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase), new ChoiceOperand(64, "AKUZ.PATIENT", "SpecialCase"), true));
            // Добавим условия в зависимости от типа поиска
            if (search_type == "full")
            {
                string LastName = processObject.GetString("lastname").Trim();
                string FirstName = processObject.GetString("firstname").Trim();
                string FatherName = processObject.GetString("fathername").Trim();
                // A missing or non-numeric birth year becomes 0, and 0 turns off the year filter
                // below.
                int Birthyear = 0;
                if (!Int32.TryParse(processObject.GetString("birthyear").Trim(), out Birthyear))
                    Birthyear = 0;
                // If any name part is given, both last-name and first-name equality conditions are
                // added, even when one of them is empty. Only the patronymic gets special
                // treatment for an empty value.
                if (LastName.Length + FirstName.Length + FatherName.Length > 0)
                {
                    cr.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName), new ConstOperand(LastName)));
                    cr.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName), new ConstOperand(FirstName)));
                    if (FatherName.Length > 0)
                        cr.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName), new ConstOperand(FatherName)));
                    else
                    {
                        // With no patronymic given, a stored patronymic matches when it is either
                        // null or an empty string, because the two alternatives are OR-ed.
                        Criteria cr2 = new Criteria(ConditionType.Or);
                        cr2.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName), new ConstOperand(null)));
                        cr2.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName), new ConstOperand("")));
                        cr.Add(cr2);
                    }
                }
                if (Birthyear > 0)
                {
                    // Условие поиска по году рождения пациента
                    DatePart partYear = new DatePart(DatePartEnum.Year, new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
                    // Only the year part of the birthday is compared, so 1980 matches any birthday
                    // within 1980.
                    cr.Add(new Criterion(partYear, new ConstOperand(Birthyear)));
                }
            }
            else if (search_type == "short")
            {
                string DocNumber = processObject.GetString("document_number",true).Trim();
                string LastName = processObject.GetString("lastname",true).Trim();
                // With neither a document number nor a last name, the patient reference is
                // compared with null. The short search therefore does not fall back to every card
                // that matches the other filters.
                if (String.IsNullOrEmpty(DocNumber) && String.IsNullOrEmpty(LastName))
                {
                    cr.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient), new ConstOperand(null)));
                }
                else
                {
                    if ( !String.IsNullOrEmpty(DocNumber))
                        cr.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaDocNumber), new ConstOperand(DocNumber)));
                    if ( !String.IsNullOrEmpty(LastName))
                        cr.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName), new ConstOperand(LastName)));
                }
            }

            Query query = new Query("AKUZ.AMBULANCE_CARD", cr);
            // ReadUncommitted lets this read go ahead without waiting for other transactions'
            // locks, at the cost of possibly seeing uncommitted rows.
            query.IsolationLevel = IsolationLevel.ReadUncommitted;

            // The return attributes choose which related values are loaded with each card. The
            // loop below reads them through ac.Patient, ac.CardLpu and ac.State.
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.siaNumber));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaNumber));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaSerial));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaIssueDate));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaValidThrough));

            QueryResult result = query.Run();

            DataObject processResult = DataObject.GetNewInstance("find_ac_result");
            DataObjectList list_ac = processResult.SetList("find_ac_result_list");
            // Each result row is enumerated as an AMBULANCE_CARD and becomes one "item" in the
            // reply list.
            foreach (AMBULANCE_CARD ac in result)
            {
                DataObject oAC = list_ac.Add("item");
                oAC.SetDateTime("birthday", ac.Patient.Birthday.Value);
                // A null last or first name is sent as an empty string.
                oAC.SetString("lastname", ac.Patient.LastName.IsNull ? String.Empty : ac.Patient.LastName.Value);
                oAC.SetString("firstname", ac.Patient.FirstName.IsNull ? String.Empty : ac.Patient.FirstName.Value);
                oAC.SetString("fathername", ac.Patient.FatherName.Value);
                oAC.SetString("ac_number", ac.Number.Value);
                oAC.SetGuid("ac_id", ac.AmbulanceCardID.Value);
                oAC.SetString("lpu_name", ac.CardLpu.Name.Value);

                // Информация о полисе ОМС
                OMS_POLICY policy = (OMS_POLICY)ac.Patient.GetAttribute(PATIENT.sipPolicyOMS);
                // With no OMS policy, the reply carries a fixed "no valid policy" text. Otherwise
                // it gets the number and issue date in dd.MM.yyyy on separate lines, plus a third
                // "valid until" line only when ValidThrough is set.
                String text = "Нет действующего полиса";
                if (policy != null)
                {
                    text = "№ " + policy.Number.Value + "\nВыдан " + policy.IssueDate.Value.ToString("dd.MM.yyyy");
                    if ( !policy.ValidThrough.IsNull )
                        text += "\nГоден до " + policy.ValidThrough.Value.ToString("dd.MM.yyyy");
                }
                oAC.SetString("policy",text);              
                oAC.SetString("lpu_code",ac.CardLpu.Code.Value);
                oAC.SetString("branch_code", ac.State.Division.Branch.BranchCode.Value);

                // The nested entries list is created empty and then filled by getPersonEntriesFunc
                // for this card's ID.
                DataObjectList list_en = oAC.SetList("entries");
                getPersonEntriesFunc(ac.AmbulanceCardID.Value, list_en);
            }
            return processResult;
        }

        // Обработчик запроса на добавление извещения о ВИЧ от внешней ЛПУ
        private static DataObject CreateNotification(DataObject processObject)
        {
            // A request without a session gets an error reply before any lookup or object
            // creation.
            if (!processObject.Contains("session"))
                return MsgService.GetErrorDataObject("Не указана сессия пользователя.");

            REMOTE_USER ru;
            RemoteUserHolder holder = _remoteUserHolder.Get<RemoteUserHolder>();
            // An unknown session gets an empty object named "authentification" rather than an
            // error message.
            if (!holder.TryGetSessionUser(processObject.GetGuid("session"), out ru))
                return DataObject.GetNewInstance("authentification");

            KVD_WEB_NOTICE notice = (KVD_WEB_NOTICE)BaseObject.GetInstance("AKUZ.KVD_WEB_NOTICE", true);

            // The notification number comes from GEN_NUMBERS, keyed by entity and attribute name,
            // and is taken before saving. Status 1 is the value every new notice starts with.
            notice.NotifyNumber.Value = GEN_NUMBERS.GenerateNumber("AKUZ.KVD_NOTIFICATION", "NotificationNumber");
            notice.Status.Value = 1;

            // GetTheSame gives the session user's counterpart in the notice's Apartment, so the
            // saved reference belongs to the same object context as the notice.
            notice.RemoteUser = ru.GetTheSame<REMOTE_USER>(notice.Apartment);
            notice.CreateDateTime.Value = LocalConfiguration.GetDateTime();

            // The Anonymous and Reinfection flags are true only when the request value is exactly
            // 1. Any other integer gives false.
            notice.Anonymous.Value = processObject.GetInt("Anonymous") == 1;
            notice.LastName.Value = processObject.GetString("LastName");
            notice.FirstName.Value = processObject.GetString("FirstName");
            notice.FatherName.Value = processObject.GetString("MiddleName");
            notice.Birthday.Value = processObject.GetDateTime("Birthday");
            notice.Sex.Value = processObject.GetInt("Sex");
            notice.City.Value = processObject.GetString("City");
            notice.Street.Value = processObject.GetString("Street");
            notice.House.Value = processObject.GetString("House");
            notice.Block.Value = processObject.GetString("Block");
            notice.Flat.Value = processObject.GetString("Flat");
            notice.Location.Value = processObject.GetInt("Location");
            notice.SocialGroup.Value = processObject.GetString("SocialGroup");
            // SickCategory arrives as text and is converted with Convert.ToInt32, which throws
            // FormatException for non-numeric text.
            notice.SickCategory.Value = Convert.ToInt32(processObject.GetString("SickCategory"));
            notice.WorkPlace.Value = processObject.GetString("WorkPlace");
            notice.Profession.Value = processObject.GetString("Profession");
            notice.ChildInstitution.Value = processObject.GetString("ChildInstitution");
            notice.Phone.Value = processObject.GetString("Phone");
            notice.Mkb.Value = processObject.GetString("MKB");
            notice.Diagnosis.Value = processObject.GetString("Diagnosis");
            notice.Reinfection.Value = processObject.GetInt("Reinfection") == 1;
            notice.DiagDate.Value = processObject.GetDateTime("DiagDate");
            notice.DiagnosisDoctor.Value = processObject.GetString("DiagnosisDoctor");

            // TransmissionWay and Pregnancy are optional: an empty string leaves the field unset,
            // and non-empty text must parse as an integer.
            string param = processObject.GetString("TransmissionWay");
            if (param.Length > 0)
                notice.TransmissionWay.Value = Convert.ToInt32(param);
            notice.LabConfirmation.Value = processObject.GetString("LabConfirmation");
            param = processObject.GetString("Pregnancy");
            if (param.Length > 0)
                notice.Pregnancy.Value = Convert.ToInt32(param);
            notice.DetectionCase.Value = processObject.GetString("DetectionCase");
            notice.DetectionLpu.Value = processObject.GetString("DetectionLpu");
            notice.DetectionSpec.Value = processObject.GetString("DetectionSpec");

            // The reply is built only after Save, from the generated number and creation time that
            // were stored on the notice.
            notice.Save();

            DataObject result = DataObject.GetNewInstance("SavedNotification");
            result.SetInt("Number", notice.NotifyNumber.Value);
            result.SetDateTime("Date", notice.CreateDateTime.Value);
            // The status in the reply is a fixed text, whatever the stored Status value is.
            result.SetString("Status", "Принят системой");

            return result;
        }

        // Обработчик запроса об отмене вызова по  ИД вызова
        private static DataObject CancelHomeVisit(DataObject processObject)
        {
            string cancelPerson = processObject.GetString("cancel_person");
            string reason = processObject.GetString("reason");
            // hvid is the sick-call ID that GetHomeVisits returns for active calls not yet
            // accepted.
            Guid id = processObject.GetGuid("hvid");

            Criteria cr = new Criteria();
            cr.Add(new Criterion(new Path(SICK_CALL_BASE.siaSickCallBaseID), new ConstOperand(id)));
            Query qSickcall = new Query("AKUZ.SICK_CALL_BASE", cr);
            // The call is looked up by its primary ID, so Top = 1 keeps a single row. Loading the
            // cancel link lets the code check sc.SickCallCancel without another query.
            qSickcall.Top = 1;
            qSickcall.ReturnAttributes.Add(new Path(SICK_CALL_BASE.silSickCallCancel));
            QueryResult qrSickcall = qSickcall.Run();

            // An unknown ID gets an error reply and nothing is created.
            if (qrSickcall.Count == 0)
                return MsgService.GetErrorDataObject("Вызов не найден.");
            else
            {
                SICK_CALL_BASE sc = (SICK_CALL_BASE)qrSickcall[0];
                // A cancellation record is created only when none exists. Cancelling an already
                // cancelled call succeeds without a second record.
                if (sc.SickCallCancel == null)
                {
                    SICK_CALL_CANCEL cancel = (SICK_CALL_CANCEL)BaseObject.GetInstance("AKUZ.SICK_CALL_CANCEL", true);
                    cancel.SickCallBase = sc.GetTheSame<SICK_CALL_BASE>(cancel.Apartment);
                    cancel.CancelPerson.Value = cancelPerson;
                    cancel.Reason.Value = reason;
                    cancel.Save();
                }
                // Both the new-cancellation and already-cancelled paths return an empty object
                // named like the request.
                return DataObject.GetNewInstance(processObject.Name);
            }
        }

        // Обработчик запроса на получение списка вызовов
        private static DataObject GetHomeVisits(DataObject processObject, HomeVisitType type)
        {
            string LpuCode = processObject.GetString("lpu_code");
            
            // "acs" is a semicolon-separated list of card GUIDs. Empty pieces are dropped, so
            // "g1;;g2;" gives two IDs. A piece that is not a valid GUID makes the Guid constructor
            // throw FormatException.
            string[] parts = processObject.GetString("acs").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            Guid[] AcIDs = new Guid[parts.Length];
            for (int i = 0; i < parts.Length; i++)
                AcIDs[i] = new Guid(parts[i]);

            Criteria cr = new Criteria();
            Query query = new Query("AKUZ.SICK_CALL_BASE", cr);
            query.IsolationLevel = IsolationLevel.ReadUncommitted;
            query.ReturnAttributes.Add(new Path(SICK_CALL_BASE.siaCallDate));
            query.ReturnAttributes.Add(new Path(SICK_CALL_BASE.siaReason));
            query.ReturnAttributes.Add(new Path(SICK_CALL_BASE.sipPatient, PATIENT.siaFIO));
            query.ReturnAttributes.Add(new Path(SICK_CALL_BASE.silSickCallAcceptLink, ENTRY_BASE.sipResource, BaseObject.SSDisplayName));
            // A call qualifies only if its patient has at least one ambulance card whose ID is in
            // the list and whose LPU code equals lpu_code. Calls of patients outside the caller's
            // cards and LPU are excluded.
            CriterionChildExists cex = new CriterionChildExists()
            {
                EntityName = "AKUZ.AMBULANCE_CARD",
                Path = new Path(SICK_CALL_BASE.sipPatient, PATIENT.sicAmbulanceCards)
            };
            Criteria ccr = new Criteria();
            ccr.Add(new Criterion(new Path(AMBULANCE_CARD.siaAmbulanceCardID), new ConstOperand(AcIDs), CriterionOperator.In));
            ccr.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode), new ConstOperand(LpuCode)));
            cex.Condition = ccr;
            cr.Add(cex);

            #region Code for Filters

            // Active calls have no cancellation and are either not yet accepted or accepted with
            // no matching visit recorded.
            if (type == HomeVisitType.Active)
            {
                cr.Add(new Criterion(new Path(SICK_CALL_BASE.silSickCallCancel), new BaseObjectOperand("AKUZ.SICK_CALL_CANCEL", null, null)));

                Criteria condAccept = new Criteria(ConditionType.Or);
                condAccept.Add(new Criterion(new Path(SICK_CALL_BASE.silSickCallAcceptLink), new BaseObjectOperand("AKUZ.SICK_CALL_ACCEPT_LINK", null, null)));

                CriterionExists cexVisit = new CriterionExists() { Not = true, EntityName = "AKUZ.VISIT" };
                Criteria condAcVisit = new Criteria();
                // OwnerQueryLevel = 1 resolves these paths against the outer sick-call row. A
                // visit matches when its post is the accepted resource, its card's patient is the
                // call's patient and its date equals the accept entry date.
                condAcVisit.Add(new Criterion(new Path(VISIT.sipPost), new Path(SICK_CALL_BASE.silSickCallAcceptLink, ENTRY_BASE.sipResource) { OwnerQueryLevel = 1 }));
                condAcVisit.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new Path(SICK_CALL_BASE.silSickCallAcceptLink, SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.sipPatient) { OwnerQueryLevel = 1 }));
                condAcVisit.Add(new Criterion(new Path(VISIT.siaVisitDate), new Path(SICK_CALL_BASE.silSickCallAcceptLink, ENTRY_BASE.siaEntryDate) { OwnerQueryLevel = 1 }));

                cexVisit.Condition = condAcVisit;
                condAccept.Add(cexVisit);

                cr.Add(condAccept);
            }
            else
            {
                // This branch mirrors the Active one: the cancel criterion carries the trailing
                // true flag and the visit test has Not = false. Calls qualify here through their
                // cancellation or through a matching recorded visit.
                Criteria condNoCancel = new Criteria(ConditionType.Or);
                condNoCancel.Add(new Criterion(new Path(SICK_CALL_BASE.silSickCallCancel), new BaseObjectOperand("AKUZ.SICK_CALL_CANCEL", null, null), true));

                CriterionExists cexVisit = new CriterionExists() { Not = false, EntityName = "AKUZ.VISIT" };
                Criteria condAcVisit = new Criteria();
                condAcVisit.Add(new Criterion(new Path(VISIT.sipPost), new Path(SICK_CALL_BASE.silSickCallAcceptLink, ENTRY_BASE.sipResource) { OwnerQueryLevel = 1 }));
                condAcVisit.Add(new Criterion(new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new Path(SICK_CALL_BASE.silSickCallAcceptLink, SICK_CALL_ACCEPT_LINK.sipSickCallBase, SICK_CALL_BASE.sipPatient) { OwnerQueryLevel = 1 }));
                condAcVisit.Add(new Criterion(new Path(VISIT.siaVisitDate), new Path(SICK_CALL_BASE.silSickCallAcceptLink, ENTRY_BASE.siaEntryDate) { OwnerQueryLevel = 1 }));

                cexVisit.Condition = condAcVisit;
                condNoCancel.Add(cexVisit);

                cr.Add(condNoCancel);

                // Cancellation details are loaded only in this branch, and the loop below reads
                // them only when the type is not Active.
                query.ReturnAttributes.Add(new Path(SICK_CALL_BASE.silSickCallCancel, SICK_CALL_CANCEL.siaCancelDate));
                query.ReturnAttributes.Add(new Path(SICK_CALL_BASE.silSickCallCancel, SICK_CALL_CANCEL.siaCancelPerson));
                query.ReturnAttributes.Add(new Path(SICK_CALL_BASE.silSickCallCancel, SICK_CALL_CANCEL.siaReason));
            }
            #endregion

            QueryResult result = query.Run();
            DataObject processResult = DataObject.GetNewInstance("home_visits");
            DataObjectList list = processResult.SetList("home_visits");

            foreach (SICK_CALL_BASE sickcall in result)
            {
                DataObject dObj = list.Add("home_visit");
                dObj.SetString("lpu_code", LpuCode);
                dObj.SetDateTime("call_date", sickcall.CallDate.Value);
                dObj.SetString("reason", sickcall.Reason.Value);
                dObj.SetString("fio", sickcall.Patient.FIO.Value);
                // A call that has not been accepted has no accept link, so its resource is sent as
                // an empty string.
                dObj.SetString("resource", sickcall.SickCallAcceptLink != null ? sickcall.SickCallAcceptLink.Resource.DisplayName : string.Empty);
                if (type != HomeVisitType.Active && sickcall.SickCallCancel != null)
                {
                    dObj.SetDateTime("cancel_date", sickcall.SickCallCancel.CancelDate.Value);
                    dObj.SetString("cancel_person", sickcall.SickCallCancel.CancelPerson.Value);
                    dObj.SetString("cancel_reason", sickcall.SickCallCancel.Reason.Value);
                }
                // Only active calls without an accept link carry hvid in the reply, and this is
                // the ID CancelHomeVisit takes.
                if (type == HomeVisitType.Active && sickcall.SickCallAcceptLink == null)
                {
                    dObj.SetGuid("hvid", sickcall.SickCallBaseID.Value);
                }
            }
            return processResult;
        }

        // Обработчик запроса на подготовку данных пациента для вызова на дом
        private static DataObject PrepareHomeVisit(DataObject processObject)
        {
            DataObject response=DataObject.GetNewInstance(processObject.Name);

            DataObject error;
            // GetAmbulanceCard returns its own error reply through error, and that reply is passed
            // back unchanged. In that case the prepared response object is dropped.
            AMBULANCE_CARD ac = GetAmbulanceCard(processObject, false, out error);
            if (error != null)
                return error;

            response.SetString("fio", ac.Patient.FIO.Value);
            // The state number is sent as text because every field of this reply is set as a
            // string.
            response.SetString("state", ac.State.StateNumber.Value.ToString());
            response.SetString("street", ac.Patient.AddressReal.Street.Name.Value);
            response.SetString("house", ac.Patient.AddressReal.House.Value);
            response.SetString("block", ac.Patient.AddressReal.Block.Value);
            response.SetString("flat", ac.Patient.AddressReal.Flat.Value);

            return response;
        }
    }
}
