/*
 * Works out which post types a medical organisation can offer for booking over the coming two
 * weeks, for the request held in the session data. It parses and checks the organisation id and
 * confirms a BRANCH row exists. It then runs one POST_TYPE query. That query's main condition is
 * an EXISTS subquery over the branch's work schedule items, narrowed by permission bits, a date
 * window, optional free tickets, holidays, patient sex and the requested vaccination or booking
 * type. Separate COVID and dispensary service lists come from GetPostTypes, depending on the
 * booking type. The method returns true with results and records sd.MoID, or false with an error
 * code and message.
 */
using System;
using System.Linq;
using VCLib.Entities;
using VCLib.Common;
using VCLib.Tools;
using VCLib.Crypto;
using VCLib.Smev;
using VCLib.SDProcessing;
using VCLib.Server;
using PriteTra.DBMetaInfo;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.SystemDescription;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Queries;
using EHR.Entities;
using Null = PriteTra.Expression.CriterionOperator;

namespace AKUZ.Server
{
	internal partial class ErWebServiceManager : HolderBase
	{
        #region GetServiceSpecsInfo3N
        /// <summary>
        /// Every path assigns ec and em before returning, and the three results are set to null
        /// first so the early returns leave them defined. On success ec and em are null.
        /// </summary>
        public bool GetServiceSpecsInfo3N(SessionDataFer3N sd, string moID, out string ec, out string em, out QueryResult result,
            out QueryResult covidSpecs, out QueryResult dispSpecs, int entryPlace)
        {
            // The outputs are cleared before any check, so a caller that ignores the false result
            // sees null lists rather than stale data.
            result = null;
            covidSpecs = dispSpecs = null;

            //1.Проверяем параметры
            if (!U.GuidTryParse(moID, out var lpuID))
            {
                ec = "INTERNAL_ERROR";
                em = "Медицинская организация не найдена!";
                return false;
            }

            //2.Проверяем МО
            Query query = new Query(BRANCH._Entity, new Criterion(BRANCH.siaLpuID, new ConstOperand(lpuID)));
            query.ReturnAttributes.Add(new Path(BRANCH.siaName));
            query.ReturnAttributes.Add(new Path(BRANCH.silAddress, ADDRESS.siaAddressFederalService));
            query.ReturnAttributes.Add(new Path(BRANCH.siaRegistryPhones));
            query.ReturnAttributes.Add(new Path(BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaCodeEHR));
            query.ReturnAttributes.Add(new Path(BRANCH.sipEhrRusBr9ap1s2qb, EHR_RUS_BR9AP1S2QB.siaNameEHR));
            query.ReturnAttributes.Add(new Path(BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.sianameShort));
            query.ReturnAttributes.Add(BRANCH.sichBranchSettings.Path());
            query.ReturnAttributes.Add(BRANCH.sichLpuType.Path());
            QueryResult branches = query.Run();
            BRANCH branch = branches.Count > 0 ? branches[0] as BRANCH : null;
            if (branch == null)
            {
                ec = "INTERNAL_ERROR";
                em = "Медицинская организация с идентификатором " + moID + " не найдена!";
                return false;
            }

            //3.Ищем подходящие должностные типы
            DateTime qTime = LocalConfiguration.GetDateTime().AddMinutes(5);
            DateTime qDate1 = qTime.Date;
            DateTime qDate2 = qDate1.AddDays(14);

            // critPostType is the condition of the outer POST_TYPE query. The schedule-item
            // conditions collected in crit apply through the EXISTS added here.
            Criteria critPostType = new Criteria();
            critPostType.Add(new Criterion(POST_TYPE.sipEhrRusUk23amlfl7, new ConstOperand(null), true));
            CriterionExists critExist = new CriterionExists();
            critPostType.Add(critExist);
            critExist.EntityName = WORK_SCHEDULE_ITEM._Entity;
            Criteria crit = new Criteria();
            critExist.Condition = crit;
            // OwnerQueryLevel = 1 points one query level up. Here it ties the schedule item's
            // resource post type to the POST_TYPE row of the outer query, and it restricts items
            // to divisions of the requested branch.
            crit.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, POST_TYPE.siaPostTypeID), new Path(POST_TYPE.siaPostTypeID) { OwnerQueryLevel = 1 }));
            crit.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch), new ConstOperand(lpuID)));
            // The required permission mask is NetMISFoms for the NetMIS_E4DMZ entry place and
            // SearchByTicket otherwise. Web is always added, and SearchBySNILS is added when
            // PatientData is present.
            int entryPlace2 =
                entryPlace == (int)ENTRY_BASE.OperatorEntryPlace.NetMIS_E4DMZ ? (int)Permission.NetMISFoms :
                (int) Permission.SearchByTicket;
            entryPlace2 |= (int) Permission.Web;
            if (sd.PatientData != null)
                entryPlace2 |= (int) Permission.SearchBySNILS;
            // The resource permission ANDed with the mask must equal the mask, so the resource
            // needs every requested bit, not just one. For example, with the mask
            // SearchByTicket|Web, a resource carrying only Web fails.
            crit.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sichPermission), Operand2 = new ChoiceOperand(entryPlace2, RESOURCE._Entity, RESOURCE.chPermission) }, new ChoiceOperand(entryPlace2, RESOURCE._Entity, RESOURCE.chPermission)));
            // Work dates are limited to the window from qDate1 to qDate2. The next criterion
            // checks the begin time against null with the flag set.
            crit.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new LexemList(new ConstOperand(qDate1), new ConstOperand(qDate2)), Null.Between));
            crit.Add(new Criterion(WORK_SCHEDULE_ITEM.siaTimeBegin.Path(), new ConstOperand(null), true));
            // When CheckFreeTicketsOnSpec is on, a schedule item qualifies only if its count of
            // matching PRIMARY_TICKET rows is above zero. A matching ticket belongs to that item,
            // has the NormalTicket category, passes the entry-base operand and has a time between
            // qTime and the midnight after qDate2.
            if(CheckFreeTicketsOnSpec)
            {
                QueryValue qv = new QueryValue();
                qv.EntityName = AKUZ.Entities.PRIMARY_TICKET._Entity;
                qv.Value = new Count();
                Criteria ticketCrit = new Criteria();
                ticketCrit.Add(new Criterion(TICKET.sipWorkScheduleItem.Path(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID),
                    new Path(WORK_SCHEDULE_ITEM.siaWorkScheduleItemID) { OwnerQueryLevel = 1 }));
                ticketCrit.Add(new Criterion(TICKET.sichCategory.Path(), new ChoiceOperand((int) TICKET_Category.NormalTicket, "AKUZ.PRIMARY_TICKET",
                    "Category")));
                ticketCrit.Add(new Criterion(TICKET.sipEntryBase.Path(), new BaseObjectOperand("AKUZ.ENTRY_BASE")));
                ticketCrit.Add(new Criterion(TICKET.siaTicketTime.Path(), new LexemList(new ConstOperand(qTime), new ConstOperand(qDate2.AddDays(1)))
                    , Null.Between));
                qv.Condition = ticketCrit;
                crit.Add(new Criterion(qv, new ConstOperand(0), Null.Greater));
            }

            // This NOT EXISTS drops schedule items whose work date falls within a WORKER_HOLIDAY
            // begin-to-end range. The holiday type is compared with Disease using the flag.
            CriterionExists critPermExist = new CriterionExists();
            critPermExist.Not = true;
            critPermExist.EntityName = WORKER_HOLIDAY._Entity;
            Criteria critPerm = new Criteria();
            // The holiday matches in either of two ways, joined by OR. It can name the item's own
            // resource, or it can have its resource tested against the RESOURCE base-object
            // operand and the same LpuMain as the item's branch.
            Criteria critCondition = new Criteria(ConditionType.Or);
            critCondition.Add(new Criterion(WORKER_HOLIDAY.sipResource.Path(), new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource) { OwnerQueryLevel = 1 }));
            Criteria crit1 = new Criteria();
            crit1.Add(new Criterion(WORKER_HOLIDAY.sipResource.Path(), new BaseObjectOperand(RESOURCE._Entity)));
            crit1.Add(new Criterion(WORKER_HOLIDAY.sipLpuMain.Path(), new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain) { OwnerQueryLevel = 1 }));
            critCondition.Add(crit1);

            critPerm.Add(critCondition);
            critPerm.Add(new Criterion(WORKER_HOLIDAY.sichHolidayType.Path(), new ChoiceOperand((int)HolidayType.Disease, WORKER_HOLIDAY._Entity, WORKER_HOLIDAY.chHolidayType), true));
            // The work date here comes from one level up, which is the schedule item, because this
            // criterion sits inside the holiday subquery.
            critPerm.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate) { OwnerQueryLevel = 1 }, new LexemList(WORKER_HOLIDAY.siaBeginDate.Path(), WORKER_HOLIDAY.siaEndDate.Path()), Null.Between));
            critPermExist.Condition = critPerm;
            crit.Add(critPermExist);

            // The SPECIALITY.FemaileSpecs exclusion is added when the patient's sex code is 1.
            // Otherwise, if PatientData exists, it is added when that record's sex is "M" in Latin
            // or Cyrillic, ignoring case.
            if (sd.Patient?.Sex?.Code?.Value == 1)
                crit.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode), SPECIALITY.FemaileSpecs, Null.NotIn, true));
            else if(sd.PatientData!=null)
            {
                if(StringComparer.InvariantCultureIgnoreCase.Compare(sd.PatientData.Sex, "M") == 0 ||
                    StringComparer.InvariantCultureIgnoreCase.Compare(sd.PatientData.Sex, "М") == 0)
                    crit.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode), SPECIALITY.FemaileSpecs, Null.NotIn, true));
            }

            // A vaccination id takes priority, and the booking type and patient registration
            // conditions are then skipped. The resource must have a service that passes the
            // permission bit, whose medical service object type index equals DENTIST_SERVICE's and
            // whose vaccinal type equals the requested id.
            if (sd.VaccinationID.HasValue)
            {
                // подбираем специальности врачей которые указываются как вакцинирующие
                CriterionChildExists critResServ = new CriterionChildExists();
                critResServ.Path = WORK_SCHEDULE_ITEM.sipWorkSchedule.Path(WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices);
                critResServ.EntityName = RESOURCE_SERVICE._Entity;
                Criteria challServ = new Criteria();
                // Here and in the booking-type branches below the service permission is tested
                // as a bit mask.
                challServ.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = RESOURCE_SERVICE.sichPermission.Path(), Operand2 = new ChoiceOperand(1, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission) }, new ChoiceOperand(1, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission)));
                challServ.Add(new Criterion(RESOURCE_SERVICE.sipMedicalService.Path(PriteTra.Common.BaseObject.SSObjectTypeID), new ConstOperand(PriteTra.Common.BaseObject.GetObjectDescription(DENTIST_SERVICE._Entity).Index)));
                challServ.Add(new Criterion(RESOURCE_SERVICE.sipMedicalService.Path(MEDICAL_SERVICE.sipVaccinalTypeFer3), new ConstOperand(sd.VaccinationID.Value)));

                critResServ.Condition = challServ;
                crit.Add(critResServ);
            }
            else
            {
                // Booking types are compared ordinally and case-insensitively. A null or
                // unrecognised Booking_Type matches none of the branches and adds no service
                // condition.
                if (StringComparer.OrdinalIgnoreCase.Compare(sd.Booking_Type, "DISPENSARY(ADVANCED)") == 0)
                {
                    // For advanced dispensary booking, the resource needs a service with code
                    // DispMedicalServiceCode. Its post type must also carry the DispensarySpec_Id
                    // EHR id.
                    CriterionChildExists critResServ = new CriterionChildExists();
                    critResServ.Path = WORK_SCHEDULE_ITEM.sipWorkSchedule.Path(WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices);
                    critResServ.EntityName = RESOURCE_SERVICE._Entity;
                    Criteria challServ = new Criteria();
                    challServ.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = RESOURCE_SERVICE.sichPermission.Path(), Operand2 = new ChoiceOperand(1, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission) }, new ChoiceOperand(1, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission)));
                    challServ.Add(new Criterion(RESOURCE_SERVICE.sipMedicalService.Path(PriteTra.Common.BaseObject.SSObjectTypeID), new ConstOperand(PriteTra.Common.BaseObject.GetObjectDescription(DENTIST_SERVICE._Entity).Index)));
                    challServ.Add(new Criterion(RESOURCE_SERVICE.sipMedicalService.Path(MEDICAL_SERVICE.siaCode), new ConstOperand(DispMedicalServiceCode)));
                    critResServ.Condition = challServ;
                    crit.Add(critResServ);
                    crit.Add(new Criterion(WORK_SCHEDULE_ITEM.sipWorkSchedule.Path(WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR),
                       new ConstOperand(DispensarySpec_Id)));
                }
                else if (StringComparer.OrdinalIgnoreCase.Compare(sd.Booking_Type, "VACCINATION(COVID)") == 0)
                {
                    // For COVID vaccination booking, the resource needs a service with code
                    // CovidMedicalServiceCode, and there is no post type restriction.
                    CriterionChildExists critResServ = new CriterionChildExists();
                    critResServ.Path = WORK_SCHEDULE_ITEM.sipWorkSchedule.Path(WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices);
                    critResServ.EntityName = RESOURCE_SERVICE._Entity;
                    Criteria challServ = new Criteria();
                    challServ.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = RESOURCE_SERVICE.sichPermission.Path(), Operand2 = new ChoiceOperand(1, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission) }, new ChoiceOperand(1, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission)));
                    challServ.Add(new Criterion(RESOURCE_SERVICE.sipMedicalService.Path(PriteTra.Common.BaseObject.SSObjectTypeID), new ConstOperand(PriteTra.Common.BaseObject.GetObjectDescription(DENTIST_SERVICE._Entity).Index)));
                    challServ.Add(new Criterion(RESOURCE_SERVICE.sipMedicalService.Path(MEDICAL_SERVICE.siaCode), new ConstOperand(CovidMedicalServiceCode)));
                    critResServ.Condition = challServ;
                    crit.Add(critResServ);
                }
                else if(StringComparer.OrdinalIgnoreCase.Compare(sd.Booking_Type, "APPOINTMENT") == 0)
                {
                	// For an ordinary appointment, the post type EHR id is compared with
                	// DispensarySpec_Id using the flag. The NOT child-exists below excludes
                	// resources that have a COVID service, so those are not offered here.
                	crit.Add(new Criterion(WORK_SCHEDULE_ITEM.sipWorkSchedule.Path(WORK_SCHEDULE.sipResource, RESOURCE.sipPostType, POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR),
                       new ConstOperand(DispensarySpec_Id), true));
                	CriterionChildExists critResServ = new CriterionChildExists();
                	critResServ.Not = true;
                	critResServ.Path = WORK_SCHEDULE_ITEM.sipWorkSchedule.Path(WORK_SCHEDULE.sipResource, RESOURCE.sicResourceServices);
                	critResServ.EntityName = RESOURCE_SERVICE._Entity;
                	Criteria challServ = new Criteria();
                	challServ.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = RESOURCE_SERVICE.sichPermission.Path(), Operand2 = new ChoiceOperand(1, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission) }, new ChoiceOperand(1, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission)));
                	challServ.Add(new Criterion(RESOURCE_SERVICE.sipMedicalService.Path(PriteTra.Common.BaseObject.SSObjectTypeID), new ConstOperand(PriteTra.Common.BaseObject.GetObjectDescription(DENTIST_SERVICE._Entity).Index)));
                	challServ.Add(new Criterion(RESOURCE_SERVICE.sipMedicalService.Path(MEDICAL_SERVICE.siaCode), new ConstOperand(CovidMedicalServiceCode)));
                	critResServ.Condition = challServ;
                	crit.Add(critResServ);
                }

                // Registrations are loaded once and cached on the session data. Later calls with
                // the same session reuse them instead of querying again.
                if (sd.Patient != null)
                {
                    if (sd.Registrations == null)
                    {
                        sd.Registrations = GetRegistrations(sd.Patient.PatientID.Value);
                    }
                    Criteria wsiCrit = GetWSICriteria(sd.Patient.PatientID.Value, qDate2, Step.CurrentObject, sd.Registrations);
                    crit.Add(wsiCrit);
                }
            }

            //4.Запрос должностных типов
            query = new Query(POST_TYPE._Entity, critPostType);
            query.ReturnAttributes.Add(new Path(POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaIdEHR));
            query.ReturnAttributes.Add(new Path(POST_TYPE.sipEhrRusUk23amlfl7, EHR_RUS_UK23AMLFL7.siaNameEHR));
            query.ReturnAttributes.Add(new Path(POST_TYPE.siaCode));
            query.ReturnAttributes.Add(new Path(POST_TYPE.siaName));

            result = query.Run();
            
            //и по услугам
            if (string.IsNullOrEmpty(sd.Booking_Type) && sd.VaccinationID == null)
            {
                covidSpecs = GetPostTypes(qDate1, qDate2, lpuID, CovidMedicalServiceCode, entryPlace);
                dispSpecs = GetPostTypes(qDate1, qDate2, lpuID, DispMedicalServiceCode, entryPlace);
            }
            else
            {
                if (StringComparer.OrdinalIgnoreCase.Compare(sd.Booking_Type, "VACCINATION(COVID)") == 0)
                {
                    covidSpecs = GetPostTypes(qDate1, qDate2, lpuID, CovidMedicalServiceCode, entryPlace);
                }
                else
                {
                    covidSpecs = new QueryResult(0);
                }
                dispSpecs = new QueryResult(0);
            }

            // Failure needs both the post type list and the COVID list to be empty. The dispensary
            // list is not checked, so a non-empty dispSpecs alone still gives NO_DATA_FOUND.
            if (result.Count == 0 && covidSpecs.Count == 0)
            {
                ec = "NO_DATA_FOUND";
                em = "По запросу данных не найдено";
                return false;
            }

 	        // The organisation id is stored on the session only after a successful lookup. Failed
 	        // calls leave the previous MoID unchanged.
 	        sd.MoID = moID;
            ec = null;
            em = null;

            return true;
        }
        #endregion
    }
}
