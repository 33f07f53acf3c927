/*
 * Finds work-schedule slots where the current session's patient can book a vaccination, by
 * building one criteria query over WORK_SCHEDULE_ITEM and running it. The session is checked
 * first. Then the set of organizations is fixed, either from the passed OID list or from the
 * session's MoID. After that, conditions are added on free tickets, the resource permission
 * bitmask, the date range, start time, speciality by sex, and a matching vaccination service.
 * Failures return false with a code in ec and a message in em; on success both are null and result
 * holds the rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Data.ORM;
using PriteTra.Entity;
using PriteTra.Entity.EntityObjects;
using PriteTra.Expression;
using PriteTra.PublicGate.Common;
using PriteTra.PublicGate.Fer.Entities;
using VCLib.Common;
using VCLib.Entities;
using VCLib.SDProcessing;
using VCLib.Smev.ClassifierProvider.Smev.ClassifierProviderTypes;
using VCLib.Smev.Fer3A;
using PatientKind =VCLib.Smev.Fer3.PatientKind;

namespace AKUZ.Server
{
    partial class ErWebServiceManager : HolderBase
    {
        #region

        /// <summary>
        /// Получение доступных для записи ресурсов.
        /// </summary>
        /// <param name="session">Идентификатор сессии.</param>
        /// <param name="vaccinationID">Идентификатор типа прививки.</param>
        /// <param name="dateBegin">Начало интервала поиска даты.</param>
        /// <param name="dateEnd">Конец интервала поиска даты.</param>
        /// <param name="ec">Код ошибки.</param>
        /// <param name="em">Сообщение об ошибке.</param>
        /// <param name="result">Найденные ресурсы.</param>
        /// <param name="patient">Пациент.</param>
        /// <param name="MO_OID_List">Список OID медицинских организаций.</param>
        /// <param name="sd">Данные сессии.</param>
        /// <param name="entryPlace">Место записи.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        public bool GetResourceInfo3N_Vaccination(string session, int vaccinationID, DateTime dateBegin,
            DateTime dateEnd,
            out string ec, out string em, out QueryResult result, out PATIENT patient, string[] MO_OID_List,
            out SessionDataFer3N sd,int entryPlace)
        {
            // Both are cleared first so that the early returns below leave them null; patient is
            // filled only after the organization scope has been resolved.
            result = null;
            patient = null;
            // A missing session and a session with no patient both report SESSION_TIMED_OUT.
            if (!TryGetSessionFer3N(session, out sd) || sd.Patient == null)
            {
                ec = ws.telritec.fer3N.Fer3NService.ErrorCodeStr.SESSION_TIMED_OUT;
                em = "Истекло время ожидания сессии";
                return false;
            }

            // Stored on the session before any other check, so it stays set even if the method
            // fails later; the service condition further down reads it back from sd.
            sd.VaccinationID = vaccinationID;
            Criteria criteria = new Criteria();

            // A non-empty OID list takes precedence, and the session's MoID is then not consulted.
            if (MO_OID_List!=null && MO_OID_List.Length!=0)
            {
                LexemList ll = new LexemList();
                LexemList spList = new LexemList();
                StringBuilder s = new StringBuilder();
                // Each OID is tested against rxOIDMO first, so a value matching both patterns goes
                // to ll; values matching neither are collected in s, separated by ';', for the
                // error message.
                foreach (var oid in MO_OID_List)
                {
                    if (rxOIDMO.Match(oid).Success)
                    {
                        ll.Add(new ConstOperand(oid));
                    }
                    else if (rxOIDSPMO.Match(oid).Success)
                    {
                        spList.Add(new ConstOperand(oid));
                    }
                    else s.Append(oid).Append(';');
                }
                // Any branch-level match wins: with one OID of each kind, only the branch EHR code
                // condition is added and the organization OIDs in ll are ignored.
                if (spList.Count > 0){
                    criteria.Add(new Criterion(new Path(
                        WORK_SCHEDULE_ITEM.sipWorkSchedule, 
                        WORK_SCHEDULE.sipResource, 
                        RESOURCE.sipDivision,
                        DIVISION.sipBranch,
                        BRANCH.sipEhrRusBr9ap1s2qb,
                        EHR.Entities.EHR_RUS_BR9AP1S2QB.siaCodeEHR), spList, CriterionOperator.In));
                }
                else if (ll.Count > 0)
                {
                    // Organization OIDs are matched through the branch's main LPU record rather
                    // than the branch itself.
                    criteria.Add(new Criterion(new Path(
                        WORK_SCHEDULE_ITEM.sipWorkSchedule, 
                        WORK_SCHEDULE.sipResource, 
                        RESOURCE.sipDivision,
                        DIVISION.sipBranch,
                        BRANCH.sipLpuMain,
                        LPU_MAIN.sipEhrRusMdr308,
                        EHR_RUS_MDR308.siaoid), 
                    ll, CriterionOperator.In));
                }
                else
                {
                    // Reached only when no OID matched either pattern; for inputs "a" and "b" the
                    // message ends with "a;b;".
                    ec= ws.telritec.fer3N.Fer3NService.ErrorCodeStr.INTERNAL_ERROR;
                    em = "Не удалось определить OID медицинской организации из входных данных:" + s;
                    return false;
                }
            }else
            {
                // медицинская организация
                if (string.IsNullOrEmpty(sd.MoID) || !U.GuidTryParse(sd.MoID, out Guid moGuid))
                {
                    ec = ws.telritec.fer3N.Fer3NService.ErrorCodeStr.INTERNAL_ERROR;
                    em = "Медицинская организация не найдена!";
                    return false;
                }
                criteria.Add(new Criterion(
                    new Path(new ILexem[]
                    {
                        WORK_SCHEDULE_ITEM.sipWorkSchedule,
                        WORK_SCHEDULE.sipResource,
                        RESOURCE.sipDivision,
                        DIVISION.sipBranch
                    }), 
                   new ConstOperand(moGuid)
                    )
                );
            }

            patient = sd.Patient;

            // The clock comes from LocalConfiguration, not the machine, and only its date part is
            // used.
            var now = LocalConfiguration.GetDateTime();

            var todayDate = now.Date;
            // дата 
            if (dateBegin < todayDate)
            {
                // A start date in the past is moved up to today, while dateEnd is left as given.
                dateBegin = todayDate;
            }

            // Only slots with at least one free ticket qualify.
            criteria.Add(
                new Criterion(new Path((Step)WORK_SCHEDULE_ITEM.siaFreeTicketCount), new ConstOperand(0), CriterionOperator.Greater)
            );

            // The mask becomes 4096|8192 = 12288 when entryPlace is 9, otherwise 16|8192 = 8208;
            // the resource's Permission ANDed with the mask is compared with the same mask, so
            // every bit in it must be set.
            var entryMode = (entryPlace == 9 ? 4096 : 16);
            entryMode |= 8192;
            criteria.Add(new Criterion(new MathOperator{Sign = "&", Operand1 = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission)
                                           ,Operand2 = new ChoiceOperand((int)entryMode, "AKUZ.RESOURCE", "Permission")}, 
                                           new ChoiceOperand((int)entryMode, "AKUZ.RESOURCE", "Permission")));

            // The date condition uses the adjusted dateBegin.
            criteria.Add(new Criterion(new Path((Step)WORK_SCHEDULE_ITEM.siaWorkDate), new LexemList { new ConstOperand(dateBegin), new ConstOperand(dateEnd)}, CriterionOperator.Between));

            // A start-time condition against a null constant, with the trailing true flag, is
            // added to every query.
            criteria.Add(
                new Criterion(new Path((Step)WORK_SCHEDULE_ITEM.siaTimeBegin), new ConstOperand((ConstOperand)null), true)
                );

            // A speciality condition against SPECIALITY.FemaileSpecs is added only for male
            // patients; if sex or any link in that chain is null, this filter is skipped.
            if (sd.Patient?.Sex?.Code?.Value == PatientKind.Sex.Male)
            {
                criteria.Add(
                 new Criterion(new Path(new ILexem[]
                                          {
                                              WORK_SCHEDULE_ITEM.sipWorkSchedule, 
                                              WORK_SCHEDULE.sipResource, 
                                              RESOURCE.sipSpeciality,
                                              SPECIALITY.siaCode
                                          }), SPECIALITY.FemaileSpecs, CriterionOperator.In, true)
                );
            }

            // Requires the slot's resource to have at least one RESOURCE_SERVICE child that
            // satisfies every condition in rsc.
            var rsCond = new CriterionChildExists
            {
                Path = new Path(new ILexem[]
                                          {
                                              WORK_SCHEDULE_ITEM.sipWorkSchedule, 
                                              WORK_SCHEDULE.sipResource, 
                                              RESOURCE.sicResourceServices,
                                          }),
                EntityName="AKUZ.RESOURCE_SERVICE"
            };
            var rsc = new Criteria();
            // The same bitmask pattern as the resource check, here requiring bit 1 of the
            // service's Permission.
            rsc.Add(
                new Criterion(
                    new MathOperator
                    {
                        Sign="&",
                        Operand1 = new Path(new ILexem[]
                        {
                            RESOURCE_SERVICE.sichPermission,
                        }), 
                        Operand2 = new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission") },  
                    new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission")));
            // The linked medical service's object type must equal the type index registered for
            // DENTIST_SERVICE.
            rsc.Add(new Criterion(new Path(new ILexem[]
                                          {
                                              RESOURCE_SERVICE.sipMedicalService, PriteTra.Common.BaseObject.SSObjectTypeID, 
                                          }), new ConstOperand(BaseObject.GetObjectDescription(DENTIST_SERVICE._Entity).Index)));
            // The service's vaccination type must equal the value stored on the session above;
            // .Value cannot fail here because the property was just set.
            rsc.Add(new Criterion(new Path(new ILexem[]
                                          {
                                              RESOURCE_SERVICE.sipMedicalService,
                                              MEDICAL_SERVICE.sipVaccinalTypeFer3

                                          }), new ConstOperand(sd.VaccinationID.Value)));
            // The child conditions are attached to the exists-check before the check joins the
            // main criteria.
            rsCond.Condition = rsc;
            criteria.Add(rsCond);

            // Запрашиваемые величины
                var q = new Query(WORK_SCHEDULE_ITEM._Entity, criteria);
            // StepAs treats the resource as AKUZ.POST for the worker name parts, SNILS and post
            // type code, and as AKUZ.ROOM for the room group that follows.
            q.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaLastName));
            q.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFirstName));
            q.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaFatherName));
            q.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaSnils));
            q.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.POST"), POST.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR));

            q.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaName));
            q.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.siaCode));
            q.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.sipEhrRusEp3fvd4dul, EHR_RUS_EP3FVD4DUL.siaCodeEHR));
            // The resource profile and the slot's own work date are returned along with the staff
            // and room data.
            q.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaProfile));
            q.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.siaWorkDate));
            // Branch name, federal address, registry phones and EHR codes identify where the slot
            // is.
            q.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaName));
            q.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silAddress, ADDRESS.siaAddressFederalService));
            q.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaRegistryPhones));
            q.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siamo_oid));
            q.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
            q.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR));
            // The organization's short name is read through the branch's main LPU, the same path
            // the organization OID filter uses.
            q.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort));

            // The branch settings and LPU type choice values, and the slot's free ticket count,
            // end the attribute list.
            q.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichBranchSettings));
            q.ReturnAttributes.Add(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichLpuType));
            q.ReturnAttributes.Add(new Path((Step)WORK_SCHEDULE_ITEM.siaFreeTicketCount));

            // The query runs only after all conditions and return attributes are in place.
            result = q.Run();

            // On an empty result, result and patient are still assigned when false is returned, so
            // callers cannot tell failure apart by null alone.
            if (result.Count == 0)
            {
                ec = ws.telritec.fer3N.Fer3NService.ErrorCodeStr.NO_DATA_FOUND;
                em = "По запросу данных не найдено";
                return false;
            }

            // Success is signalled by null ec and em together with true.
            ec = null;
            em = null;
            return true;
        }
        #endregion





    }
}
