/*
 * Handles three waiting-list requests for the partial CSRD16Holder class; each takes a request
 * DataObject and returns either a result DataObject or an error object from
 * MsgService.GetErrorDataObject. getInfoForWaitingList checks the LPU and branch codes against the
 * cached settings in _lpuSettingsHolder and queries matching resources. It then filters resources
 * flagged with permission bit 32 by the patient's registrations and lists the doctors that remain.
 * recordWaitingList resolves the patient's ambulance card, the branch, and either one doctor
 * resource or a speciality, fills a new WAITING_LIST and passes it to
 * RegistrationEntryProcess.Run. delWaitingList deletes a waiting-list entry of the patient only
 * when no appointment is attached to it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AKUZ.Entities;
using AKUZ.Server.Services;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Server.Attributes;
using VCLib.Collections.Dictionary;
using System.Linq;
using VCLib.Common;
using AKUZ.Common;
using PELVETEC.Processes;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
    partial class CSRD16Holder : CachedDataHolder<string, Dictionary<string, Object>>
    { 
        /// <summary>
        /// Builds the list of doctors a patient may choose for a waiting-list entry in one branch,
        /// together with the speciality id and name. It returns an error object when a code is
        /// empty, the LPU or branch is unknown, the branch does not allow waiting lists, or no
        /// resource matches.
        /// </summary>
        private DataObject getInfoForWaitingList(DataObject dataObject)
        {
            #region проверки 
            // Guid.Empty serves as the "no usable branch" marker; it is replaced only when the
            // matching branch passes the bit-8 test, and the check below relies on this.
            Guid branch_id = Guid.Empty;
            string lpu_code = dataObject.GetString("lpu_code");
            if (string.IsNullOrEmpty(lpu_code))
                return MsgService.GetErrorDataObject("Код МО пустой.");
            string branch_code = dataObject.GetString("branch_code"); 
            if (string.IsNullOrEmpty(branch_code))
                return MsgService.GetErrorDataObject("Код филиала пустой.");

            LPU_SETTINGS lpuSettings;
            // TryGetValue on the cached settings, so an unknown LPU code yields an error object
            // instead of an exception.
            if (!_lpuSettingsHolder.Get<LpuSettingsHolder>().TryGetValue(lpu_code, out lpuSettings))
                return MsgService.GetErrorDataObject(String.Format("МО с кодом {0} не найдена.",
                    lpu_code ));

            // The first branch whose code matches decides the outcome; the loop breaks on it
            // whether or not it qualifies.
            foreach (BRANCH branch in lpuSettings.LpuMain.Branchs)
            {
                // Branch codes are compared without regard to case here, as in recordWaitingList.
                if (StringComparer.OrdinalIgnoreCase.Compare(branch.BranchCode.Value, branch_code) == 0)
                {
                    // BranchSettings must have bit 8 set; for example, settings 12 (8|4) gives 12
                    // & 8 = 8 and passes, while settings 4 gives 0, so branch_id stays empty.
                    if (((int)branch.BranchSettings.Value & 8) <= 0)
                    {
                        break;
                    }
                    branch_id = branch.LpuID.Value;
                    break;
                }
            } 
            if (Guid.Equals(branch_id,Guid.Empty))
            {
                // The same message covers both an unknown branch code and a branch without the
                // waiting-list bit.
                return MsgService.GetErrorDataObject(String.Format("Выбранный филиал не предоставляет запись в Лист ожиданий.", 
                    branch_code, lpu_code
                    ));
            }
            #endregion проверки

           // Resource filter: Permission & 4 must equal 4, the bit given by the ChoiceOperand
           // 16384 must be clear, and bit 128 must not be set. For Permission 36 (32|4): 36 & 4 =
           // 4 passes and 36 & 128 = 0 passes.
           Criteria criteria = new Criteria();
            MathOperator mathOperator1 = new MathOperator();
            mathOperator1.Sign = MathOperator.MathOperationTypeToString(MathOperationType.BitAnd);
            mathOperator1.Childs.Add(new Path(RESOURCE.sichPermission));
            mathOperator1.Childs.Add(new ConstOperand((Int32)4));
            criteria.Add(new Criterion(mathOperator1, new ConstOperand((Int32)4)));
            criteria.Add(new Criterion(new MathOperator
            {
                Sign = "&",
                Operand1 = new Path(RESOURCE.sichPermission),
                Operand2 = new ChoiceOperand((Int32)16384, "AKUZ.RESOURCE", "Permission")
            }, new ConstOperand((Int32)0)));
            MathOperator mathOperator2 = new MathOperator();
            mathOperator2.Sign = MathOperator.MathOperationTypeToString(MathOperationType.BitAnd);
            mathOperator2.Childs.Add(new Path(RESOURCE.sichPermission));
            mathOperator2.Childs.Add(new ConstOperand((Int32)128));
            criteria.Add(new Criterion(mathOperator2, new ConstOperand((Int32)128), CriterionOperator.NotEqual));

            // With spec_id every resource of that speciality is taken; without it only the single
            // resource whose guid equals post_id.
            if (dataObject.Contains("spec_id"))
            { 
                criteria.Add(new Criterion(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID), new ConstOperand(dataObject.GetGuid("spec_id"))));
            }
            else
            {
                criteria.Add(new Criterion(new Path(RESOURCE.siaResourceIdGuid), new ConstOperand(dataObject.GetGuid("post_id"))));
            }
            // Keeps resources of the chosen branch whose aliased POST has no end date and that
            // have at least one RESOURCE_SCHEDULE child.
            criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID), new ConstOperand(branch_id)));
            criteria.Add(new Criterion(new Path(new StepAs(POST._Entity), RESOURCE.siaDateEnd), new ConstOperand(null)));
            criteria.Add(new CriterionChildExists { Path = new Path(RESOURCE.sicResourceSchedules), EntityName = RESOURCE_SCHEDULE._Entity });

            QueryValue queryValue = new QueryValue();
            queryValue.Condition = criteria;
            queryValue.EntityName = RESOURCE._Entity;
            // Value is this same list, so each result row holds these columns in this order: 0
            // permission, 1 profile, 2 worker FIO, 3 room name, 4 speciality id, 5 speciality
            // name, 6 division full name, 7 resource guid, 8 LPU id. All later index reads depend
            // on this order.
            queryValue.GroupBy = new LexemList(8);
            queryValue.GroupBy.Add(new Path(RESOURCE.sichPermission));
            queryValue.GroupBy.Add(new Path(RESOURCE.siaProfile));
            queryValue.GroupBy.Add(new Path(new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFIO));
            queryValue.GroupBy.Add(new Path(new StepAs(ROOM._Entity), ROOM.siaName));
            queryValue.GroupBy.Add(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID));
            queryValue.GroupBy.Add(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaName));
            queryValue.GroupBy.Add(new Path(RESOURCE.sipDivision, DIVISION.siaFullName));
            queryValue.GroupBy.Add(new Path(RESOURCE.siaResourceIdGuid));
            queryValue.GroupBy.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain,LPU_MAIN.siaLpuID));
            queryValue.Value = queryValue.GroupBy;
            QueryValueResult resources = queryValue.Run();
            if (resources.Count == 0)
                return MsgService.GetErrorDataObject("Не найден специалист.");
            List<Guid> posts;
            // Maps each resource guid (column 7) to the STATE ids linked to it. Every resource is
            // seeded with an empty list, so later lookups for these guids always succeed.
            Dictionary<Guid, List<Guid>> post_states = new Dictionary<Guid, List<Guid>>();
            for (int i = 0; i < resources.Count; i++) //по ресурсам
            {
                //states..
                if (!post_states.TryGetValue((Guid)resources[i][7], out posts))
                    post_states.Add((Guid)resources[i][7], new List<Guid>());
            }

            // Returns (resource guid, state) pairs for STATE_POST rows in the branch that are
            // still current, meaning the end date is null or later than now.
            QueryValue query2 = new QueryValue();
            query2.EntityName = STATE_POST._Entity;
            query2.Value = new LexemList(new Path(STATE_POST.sipResource, RESOURCE.siaResourceIdGuid), STATE_POST.sipState);
            Criteria crit2 = new Criteria();
            {
                crit2.Add(new Criterion(new Path(STATE_POST.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch), new ConstOperand(branch_id)));
            }
            Criteria crit3 = new Criteria(ConditionType.Or);
            {
                crit3.Add(new Criterion(new Path(STATE_POST.siaDateEnd), new ConstOperand(null)));
                crit3.Add(new Criterion(new Path(STATE_POST.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime()), CriterionOperator.Greater));
            }
            crit2.Add(crit3);
            query2.Condition = crit2;

            // Pairs whose resource is not in the first result are ignored; the others append their
            // state to that resource's list.
            foreach (object[] record in query2.Run())
            {
                if (post_states.TryGetValue((Guid)record[0], out posts))
                    posts.Add((Guid)record[1]);
            }


            // Loads the patient's registrations with their LPU id, status and state id, which the
            // bit-32 filter below needs.
            Guid patient_id = dataObject.GetGuid("patient_id");
            Query query = new Query(PATIENT._Entity);
            query.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sipLpuMain, LPU_MAIN.siaLpuID));
            query.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sichStatus));
            query.ReturnAttributes.Add(new Path(PATIENT.siccRegistrations, REGISTRATION.sipState, STATE.siaStateID));
            query.Condition = new Criterion(PATIENT.siaPatientID, new ConstOperand(patient_id));
            
            QueryResult queryResult = query.Run();
            {
                // The reply is named "result_" plus the request name.
                DataObject result = DataObject.GetNewInstance("result_" + dataObject.Name);
                {
                    DataObjectList data_list = result.SetList("resources");
                    // If no patient matches patient_id the loop body never runs, so "resources"
                    // stays empty while the speciality and codes are still filled in below.
                    foreach (PATIENT patient in queryResult)
                    {


                        for (int i = 0; i < resources.Count; i++) //по ресурсам
                        {
                            bool permit_add = true; //можно включить

                            // Only resources with permission bit 32 are restricted; all others are
                            // added for any patient.
                            if (((int)resources[i][0] & 32) > 0) //врач активен
                            {
                                // The lookup always succeeds because every row was seeded above.
                                // An empty list means no current state is linked to the resource,
                                // so it is open to everyone.
                                bool isEmpty = post_states.TryGetValue((Guid)resources[i][7], out posts) && posts.Count == 0;
                                
                                permit_add = false;
                                if (isEmpty)
                                {
                                    permit_add = true;
                                }
                                else
                                {
                                    foreach (REGISTRATION registration in (System.Collections.IEnumerable)patient.GetAttribute(PATIENT.siccRegistrations))
                                    {
                                        // The patient qualifies through a registration with status
                                        // 1, in the same LPU as the resource (column 8), and whose
                                        // state is one of the resource's states. Example: the
                                        // resource's list holds state A, and a status-1
                                        // registration in that LPU with state A permits it, while
                                        // status 0 or state B does not.
                                        if (registration.Status.Value == 1 &&
                                            registration.LpuMain.LpuID.Value == (Guid)resources[i][8] &&
                                            posts.Contains(registration.State.StateID.Value))
                                        {
                                            permit_add = true;

                                            break;
                                        }
                                    }
                                }
                            }

                            if (permit_add)
                            {
                                DataObject data_obj = data_list.Add("resource");
                                if (resources[i][1] != null)
                                {
                                    data_obj.SetString("profile", (String)resources[i][1]);
                                }
                                data_obj.SetGuid("doctor_id", (Guid)resources[i][7]);
                                // The doctor name falls back from worker FIO to room name to an
                                // empty string.
                                data_obj.SetString("doctor", (resources[i][2] != null ? (String)resources[i][2] : (resources[i][3] != null ? (String)resources[i][3] : "")));
                                data_obj.SetString("division", (String)resources[i][6]);
                            }
                        }
                    }
                    // The speciality comes from the first row; with spec_id every row shares it,
                    // and with post_id there is only that resource's speciality.
                    result.SetGuid("spec_id", (Guid)resources[0][4]);
                    result.SetString("spec_name", (String)resources[0][5]);
                    result.SetString("lpu_code", lpu_code);
                    result.SetString("branch_code", branch_code);
                    return result;
                }
            }
        }

        /// <summary>
        /// Deletes a waiting-list entry identified by del_id, provided it belongs to the given
        /// patient and LPU code and has no appointment attached.
        /// </summary>
        private static DataObject delWaitingList(DataObject dataObject)
        {
            Criteria crit;
            Query query;
            QueryResult result;
            crit = new Criteria();
            // All three conditions must hold, so an id belonging to another patient or another LPU
            // is reported as not found.
            crit.Add(new Criterion(new Path(WAITING_LIST.siaWaitingListID), new ConstOperand(dataObject.GetGuid("del_id"))));
            crit.Add(new Criterion(new Path(WAITING_LIST.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID), new ConstOperand(dataObject.GetGuid("patient"))));
            crit.Add(new Criterion(new Path(WAITING_LIST.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode), new ConstOperand(dataObject.GetString("lpu_code"))));
            query = new Query(WAITING_LIST._Entity, crit);
            query.ReturnAttributes.Add(new Path(WAITING_LIST.sipEntryAmbulance));
            result = query.Run();
            if (result.Count == 0)
            {
                return MsgService.GetErrorDataObject("Заявка не найдена.");
            }
            else
            {
                // Only the first row is used.
                WAITING_LIST waitingList = (WAITING_LIST)result[0];
                // A linked EntryAmbulance means an appointment already exists, and deletion is
                // refused.
                if (waitingList.EntryAmbulance != null)
                    return MsgService.GetErrorDataObject("Имеется запись на прием.");
                if (RegistrationEntryProcess.DeleteWaitingList(waitingList))
                {
                    // Unlike the other two methods, the reply keeps the request name without the
                    // "result_" prefix and echoes del_id.
                    DataObject theResult = DataObject.GetNewInstance(dataObject.Name);
                    theResult.SetGuid("del_id", dataObject.GetGuid("del_id"));
                    return theResult;
                }
                else
                {
                    // The error text is whatever RegistrationEntryProcess reports after the failed
                    // delete.
                    return MsgService.GetErrorDataObject(RegistrationEntryProcess.GetLastInfo() as String);
                }
            }
        }

        /// <summary>
        /// Creates a waiting-list entry for a patient in an LPU branch, tied to a specific doctor
        /// when doctor_id is given or otherwise to a speciality, and returns the new
        /// waiting_list_id.
        /// </summary>
        private DataObject recordWaitingList(DataObject dataObject)
        {
            Query query;
            Criteria crit;
            QueryResult result;
            crit = new Criteria();
            crit.Add(new Criterion(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaPatientID), new ConstOperand(dataObject.GetGuid("patient_id"))));
            crit.Add(new Criterion(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaCode), new ConstOperand(dataObject.GetString("lpu_code"))));
            query = new Query(AMBULANCE_CARD._Entity, crit);
            result = query.Run();
            if (result.Count == 0)
            {
                return MsgService.GetErrorDataObject("Не найден пациент в ЛПУ.");
            }
            else
            {
                // When the patient has several cards in this LPU, the first one returned is used.
                AMBULANCE_CARD ambulanceCard = (AMBULANCE_CARD)result[0];
                // Reads the settings through the indexer; the null check below handles a null
                // entry.
                LPU_SETTINGS lpu_settings = _lpuSettingsHolder.Get<LpuSettingsHolder>()[dataObject.GetString("lpu_code")];
                if (lpu_settings == null)
                {
                    return MsgService.GetErrorDataObject("Не найдено ЛПУ.");
                }
                // Branch codes match case-insensitively, and the first match wins.
                BRANCH branch = lpu_settings.LpuMain.Branchs.OfType<BRANCH>().Where(p => string.Equals(p.BranchCode.Value, dataObject.GetString("branch_code"), StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                if (branch == null)
                {
                    return MsgService.GetErrorDataObject("Не найден филиал ЛПУ.");
                }

                RESOURCE resource = null;
                SPECIALITY speciality = null;
                if (dataObject.Contains("doctor_id"))
                {
                    // Same permission-bit filter as in getInfoForWaitingList, narrowed to the
                    // given doctor and speciality.
                    crit = new Criteria();
                    MathOperator mo = new MathOperator();
                    mo.Sign = MathOperator.MathOperationTypeToString(MathOperationType.BitAnd);
                    mo.Childs.Add(new Path(RESOURCE.sichPermission));
                    mo.Childs.Add(new ConstOperand((Int32)4));
                    crit.Add(new Criterion(mo,
                        new ConstOperand((Int32)4)));
                    crit.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(RESOURCE.sichPermission), Operand2 = new ChoiceOperand((Int32)16384, "AKUZ.RESOURCE", "Permission") }, new ConstOperand((Int32)0)));
                    crit.Add(new Criterion(new Path(RESOURCE.siaResourceIdGuid), new ConstOperand(dataObject.GetGuid("doctor_id"))));
                    crit.Add(new Criterion(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID), new ConstOperand(dataObject.GetGuid("spec_id"))));
                    // A work schedule must begin after today's date minus (day of week + 1) days.
                    // On a Wednesday (3) that is 4 days back, the previous Saturday at 00:00; on a
                    // Sunday (0) it is 1 day back.
                    crit.Add(new CriterionChildExists { Path = new Path(RESOURCE.sicWorkSchedules), EntityName = WORK_SCHEDULE._Entity, Condition = new Criterion(WORK_SCHEDULE.siaDateBegin, new ConstOperand(LocalConfiguration.GetDateTime().Date.AddDays(-(int)LocalConfiguration.GetDateTime().DayOfWeek - 1)), CriterionOperator.Greater) });
                    query = new Query(RESOURCE._Entity, crit);
                    query.ReturnAttributes.Add(new Path(RESOURCE.sipSpeciality));
                    query.ReturnAttributes.Add(new Path(RESOURCE.sichPermission));
                    query.ReturnAttributes.Add(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaName));
                    query.ReturnAttributes.Add(new Path(new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFIO));
                    result = query.Run();
                    // Exactly one resource must match; none or several both give the same error.
                    if (result.Count == 0 || result.Count > 1)
                        return MsgService.GetErrorDataObject("Не найден врач ЛПУ.");
                    // The returned attributes include the speciality reference, which is assigned
                    // to the entry below.
                    resource = (RESOURCE)result[0];
                }
                else
                {
                    query = new Query(SPECIALITY._Entity, new Criterion(new Path(SPECIALITY.siaSpecialityID), new ConstOperand(dataObject.GetGuid("spec_id"))));
                    query.ReturnAttributes.Add(new Path(SPECIALITY.siaName));
                    result = query.Run();
                    // Equivalent to requiring exactly one speciality.
                    if (result.Count == 0 || result.Count != 1)
                        return MsgService.GetErrorDataObject("Не найдена специальность в ЛПУ.");
                    speciality = (SPECIALITY)result[0];
                }
                WAITING_LIST waitingList = (WAITING_LIST)BaseObject.GetInstance(WAITING_LIST._Entity);
                waitingList.CreationDateTime.Value = LocalConfiguration.GetDateTime();
                waitingList.DateFrom.Value = dataObject.GetDateTime("start_date");
                waitingList.DateTo.Value = dataObject.GetDateTime("end_date");
                waitingList.Phone.Value = dataObject.GetString("tel_number");
                if (dataObject.Contains("complaint"))
                    waitingList.Complaint.Value = dataObject.GetString("complaint");
                if (dataObject.Contains("email"))
                    waitingList.Email.Value = dataObject.GetString("email");
                if (dataObject.Contains("start_time"))
                    waitingList.TimeFrom.Value = dataObject.GetDateTime("start_time");
                if (dataObject.Contains("end_time"))
                    waitingList.TimeTo.Value = dataObject.GetDateTime("end_time");
                // The branch set here stays only on the speciality path; the doctor path
                // overwrites it with branch itself further down.
                waitingList.Branch = branch.GetTheSame(waitingList.Apartment);
                waitingList.AmbulanceCard = ambulanceCard;
                waitingList.EntryPlace.Value = 2;//удаленка
                // New entries start with status 0.
                waitingList.Status.Value = 0;
                if (dataObject.Contains("pref_week"))
                    waitingList.PreferredWeek.Value = dataObject.GetInt("pref_week");
                // A speciality is set only when doctor_id was absent; otherwise resource is
                // non-null and supplies the speciality.
                if (speciality != null)
                {
                    waitingList.Speciality = speciality;
                }
                else
                {
                    waitingList.Resource = resource;
                    waitingList.Speciality = resource.Speciality;
                    waitingList.Branch = branch;
                }
                // Success of RegistrationEntryProcess.Run decides the reply; the new WaitingListID
                // is read only after it succeeds.
                if (RegistrationEntryProcess.Run(waitingList))
                {
                    DataObject theResult = DataObject.GetNewInstance("result_" + dataObject.Name);
                    theResult.SetGuid("waiting_list_id", waitingList.WaitingListID.Value);
                    return theResult;
                }
                else
                {
                    return MsgService.GetErrorDataObject(RegistrationEntryProcess.GetLastInfo() as String);
                }
            }
        }
    }
}
