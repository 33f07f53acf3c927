/*
 * Builds an XML plan of resource schedules for one branch of a medical organisation and returns it
 * as the "schedule" string of a new "resources_schedule" data object. getPlanSchedule runs one
 * query over schedule items, sorts the rows so that rows of the same speciality and resource sit
 * next to each other, and walks them once. While walking, it groups them into Spec, then Post,
 * then Day objects, writing each Spec as soon as the speciality changes. For each new resource it
 * runs a second query for holidays in the next fourteen days. The two generic helpers unwrap query
 * cells, turning a null into an exception unless nulls are allowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.SDProcessing;
using PriteTra.Expression;
using System.Xml;
using System.IO;
using AKUZ.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
    partial class CSRD16Holder : CachedDataHolder<string, Dictionary<string, object>>
    {
        /// <summary>
        /// Reads lpu_code, branch_code and datebegin from the input object; calendarBegin decides
        /// whether a resource has any work date on or after the start of the period.
        /// </summary>
        private static DataObject getPlanSchedule(DataObject dataObject)
        {
            string LpuCode = dataObject.GetString("lpu_code");
            string BranchCode = dataObject.GetString("branch_code");
            DateTime calendarBegin = dataObject.GetDateTime("datebegin").ToLocalTime();
            DateTime calendarEnd = dataObject.GetDateTime("dateend").ToLocalTime();

            DataObject rSchedule = DataObject.GetNewInstance("resources_schedule");

            QueryValue uq = new QueryValue() { EntityName = SCHEDULE_ITEM._Entity };
            Criteria uqcrit = new Criteria();
            // Restricts rows to resources whose division belongs to a branch with the given branch
            // code, inside the organisation with the given code.
            uqcrit.Add(new Criterion(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode),
                                                                        new ConstOperand(LpuCode)));

            uqcrit.Add(new Criterion(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode),
                                                                        new ConstOperand(BranchCode)));

            // Compares the resource's speciality with null using the trailing true flag; the loop
            // later reads the speciality ID without allowing nulls, so any row with no speciality
            // there would throw.
            uqcrit.Add(new Criterion(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.sipSpeciality),
                                                                    new ConstOperand((ConstOperand)null), true));

            //Разрешено ли расписание
            uqcrit.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.sichPermission), Operand2 = new ChoiceOperand(16384, RESOURCE._Entity, "Permission") },
                                                                    new ConstOperand(0)));

            uq.Condition = uqcrit;
            // ReadUncommitted lets the query read without waiting on locks, at the cost of
            // possibly seeing rows from transactions not yet committed.
            uq.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;

            LexemList uqlex = new LexemList();
            // Correlated EXISTS subquery: OwnerQueryLevel = 1 points the right-hand path at the
            // outer schedule item. It matches a work-schedule item for the same resource dated on
            // or after calendarBegin, and the Case turns this into column 1 as 1 or 0.
            CriterionExists criterionExistsOverride = new CriterionExists() { EntityName = WORK_SCHEDULE_ITEM._Entity, Condition = new Criteria() };

            criterionExistsOverride.Condition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource),
                                                                        new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource) { OwnerQueryLevel = 1 }));
            criterionExistsOverride.Condition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate),
                                                                        new ConstOperand(calendarBegin), CriterionOperator.GreaterOrEqual));

            // Column order is fixed and the loop reads cells by index. The columns are: 0 schedule
            // ID, 1 exists flag, 2 permission, 3 speciality ID, 4 speciality name, 5 resource
            // GUID, 6 worker FIO, 7 moment, 8 place code, 9 days of week, 10 work begin, 11 work
            // end, 12 room name, 13 actual, 14 week type, 15 day type, 16 SNILS, 17 profile, 18
            // division name, 19 worker ID.
            uqlex.Add(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.siaResourceScheduleID));
            uqlex.Add(new Case().If(criterionExistsOverride,new ConstOperand(1)).Else(new ConstOperand(0)));
            uqlex.Add(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource,RESOURCE.sichPermission));
            uqlex.Add(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID));
            uqlex.Add(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName));
            uqlex.Add(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.siaResourceIdGuid));
            uqlex.Add(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFIO));
            uqlex.Add(new Path(SCHEDULE_ITEM.siaMoment));
            uqlex.Add(new Path(SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaCode));
            uqlex.Add(new Path(SCHEDULE_ITEM.sichDaysOfWeek));
            uqlex.Add(new Path(SCHEDULE_ITEM.siaWorkBegin));
            uqlex.Add(new Path(SCHEDULE_ITEM.siaWorkEnd));
            uqlex.Add(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, new StepAs(ROOM._Entity),ROOM.siaName));
            uqlex.Add(new Path(SCHEDULE_ITEM.siaActual));
            uqlex.Add(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sichWeekType));
            uqlex.Add(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sichDayType));
            

            uqlex.Add(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaSnils));

            uqlex.Add(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.siaProfile));

            uqlex.Add(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.siaName));
            uqlex.Add(new Path(SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaWorkerID));

            

            uq.Value = uqlex;
            QueryValueResult rsh = uq.Run();

            // Sort keys are columns 4, 6, 5, 12, 0, 14, 15 and 9, each paired with the flag at the
            // same position. The loop only compares each row with the previous one, so this
            // ordering is what keeps one speciality's and one resource's rows together.
            rsh.Sort(new int[] { 4, 6, 5, 12, 0,14,15,9 }, new bool[] {false,false,false,true, false,false,false,true});

            using (StringWriter sw = new StringWriter())
            {
                // Today's date anchors the holiday window, independent of the requested period.
                var reportDate = DateTime.Now.Date;

                try
                {
                    // The writer is disposed before sw.ToString() is read, so all buffered output,
                    // including closing tags, reaches the StringWriter first.
                    using (XmlWriter xw = new XmlTextWriter(sw))
                    {
                        //
                        //      ГЕНЕРАЦИЯ XML ПО РАСПИСАНИЮ
                        //
                        xw.WriteStartDocument(true);
                        xw.WriteStartElement("resourceschedule");

                        // With no rows, the result is a document holding only the empty root
                        // element.
                        if (rsh.Count > 0)
                        {
                            // The current speciality and resource group carried from row to row.
                            Spec spec = null;
                            Post post = null;

                            foreach (object[] item in rsh)
                            {
                                // Recording is allowed only when the EXISTS column is 1 and bit 4
                                // of the permission is set. The value is computed per row but
                                // stored only on the first row of each resource.
                                int jb = GetSValueFromQueryValue<int>(item[2],RESOURCE.sichPermission).Value;
                                bool canRecord = ((int)item[1]) == 1 && ((jb & 4) != 0);
                                Guid resourceId;
                                // A change of speciality ID flushes the finished Spec to XML
                                // before starting a new one.
                                if (spec == null || !Equals(spec.Code, (GetSValueFromQueryValue<Guid>(item[3],SPECIALITY.siaSpecialityID)).ToString()))
                                {
                                    if (spec != null) spec.Write(xw);

                                    spec = new Spec()
                                    {
                                        Code = GetSValueFromQueryValue<Guid>(item[3], SPECIALITY.siaSpecialityID).ToString(),
                                        Name = GetRValueFromQueryValue<string>(item[4],SPECIALITY.siaName)
                                    };
                                }
                                resourceId = GetSValueFromQueryValue<Guid>(item[5], RESOURCE.siaResourceIdGuid).Value;
                                // A new Post starts when the resource GUID differs from the
                                // previous row's. Moment, place, division and CanRecord come from
                                // that resource's first row only.
                                if (post == null || !Equals(resourceId ,post.ResourceID))
                                {
                                    post = new Post()
                                    {
                                        ResourceID = resourceId,
                                        CanRecord = canRecord,
                                        Moment = item[7] != null ? item[7].ToString() : string.Empty,
                                        Place = GetRValueFromQueryValue<string>(item[8],VISIT_PLACE.siaCode,true), // кабинет
                                        Division = GetRValueFromQueryValue<string>(item[18],DIVISION.siaName) // отделение
                                    };
                                    // A null room name marks a worker post, so the FIO and SNILS
                                    // are taken from the worker; otherwise the room name is used
                                    // in place of a FIO.
                                    if(item[12] == null)
                                    {
                                        post.FIO = GetRValueFromQueryValue<string>(item[6],WORKER.siaFIO,true);
                                        // The step passed here only names the attribute in the
                                        // error message; with nulls allowed, a missing SNILS
                                        // becomes an empty string.
                                        post.Snils = GetRValueFromQueryValue<string>(item[16], SNILS.siaSnils, true) ?? string.Empty;
                                    }
                                    else { post.FIO = GetRValueFromQueryValue<string>(item[12], ROOM.siaName); }
                                            

                                    string profile = GetRValueFromQueryValue<string>(item[17],RESOURCE.siaProfile,true);
                                    Criteria holidayCriteria = new Criteria();
                                    holidayCriteria.Add(new Criterion(new Path(WORKER_HOLIDAY.sipResource, RESOURCE.siaResourceIdGuid), new ConstOperand(resourceId)));
                                    holidayCriteria.Add(new Criterion(new Path(WORKER_HOLIDAY.sipLpuMain, LPU_MAIN.siaCode), new ConstOperand(LpuCode)));
                                    // Selects holidays overlapping the window from today to today
                                    // plus 14 days: those ending on or after today and beginning
                                    // on or before that last day.
                                    holidayCriteria.Add(new Criterion((ILexem)WORKER_HOLIDAY.siaEndDate, new ConstOperand(reportDate), CriterionOperator.GreaterOrEqual));
                                    holidayCriteria.Add(new Criterion((ILexem)WORKER_HOLIDAY.siaBeginDate, new ConstOperand(reportDate.AddDays(14)), CriterionOperator.LessOrEqual));

                                    Query getHolidays = new Query(WORKER_HOLIDAY._Entity,holidayCriteria);
                                    getHolidays.ReturnAttributes.Add(new Path(WORKER_HOLIDAY.siaBeginDate));
                                    getHolidays.ReturnAttributes.Add(new Path(WORKER_HOLIDAY.siaEndDate));
                                    getHolidays.ReturnAttributes.Add(new Path(WORKER_HOLIDAY.sichHolidayType));

                                    var holidays = getHolidays.Run();
                                    if (holidays.Count > 0)
                                    {
                                        StringBuilder sb = new StringBuilder();
                                        foreach(WORKER_HOLIDAY workerHoliday in holidays)
                                        {
                                            // The holiday type's display text comes from its
                                            // choice attribute description.
                                            sb.Append(((IChoiceAttributeDescription)(object)((ObjectField_)workerHoliday.HolidayType).Description).GetString(workerHoliday.HolidayType.Value));
                                            sb.Append(" ");
                                            // A one-day holiday is written as "type dd.MM.yy;" and
                                            // a longer one as "type dd.MM.yy-dd.MM.yy;", with
                                            // entries following each other.
                                            if(workerHoliday.BeginDate.Value == workerHoliday.EndDate.Value)
                                            {
                                                sb.Append(workerHoliday.BeginDate.Value.ToString("dd.MM.yy"));
                                                sb.Append(";");
                                            }
                                            else
                                            {
                                                sb.Append(workerHoliday.BeginDate.Value.ToString("dd.MM.yy"));
                                                sb.Append("-");
                                                sb.Append(workerHoliday.EndDate.Value.ToString("dd.MM.yy"));
                                                sb.Append(";");
                                            }
                                        }
                                        if(sb.Length > 0)
                                        {
                                            // Holidays are appended after a "|" separator. With no
                                            // profile the result starts with "|", for example
                                            // "|type dd.MM.yy;".
                                            profile = (profile ?? string.Empty) + "|" + sb.ToString();
                                        }
                                    }
                                    post.Profile = profile;
                                    // The Post is added to the current Spec once, when it is
                                    // created; later rows of the same resource only add Days to
                                    // it.
                                    spec.Posts.Add(post);
                                }

                                // Only actual rows with both a work begin and a work end produce a
                                // Day. A null actual flag makes the unboxing cast throw, which the
                                // catch below wraps.
                                if ((bool)item[13] && item[10] != null && item[11] != null)
                                {
                                    int weekType = GetSValueFromQueryValue<int>(item[14], RESOURCE_SCHEDULE.sichWeekType).Value,
                                        daytype = GetSValueFromQueryValue<int>(item[15], RESOURCE_SCHEDULE.sichDayType).Value;

                                    // Week type codes 2, 4 and 6 are remapped to 1, 2 and 0; any
                                    // other value passes through unchanged.
                                    switch (weekType)
                                    {
                                        case 2:
                                            weekType = 1;
                                            break;

                                        case 4:
                                            weekType = 2;
                                            break;

                                        case 6:
                                            weekType = 0;
                                            break;
                                    }

                                    // Day type codes use the same remapping as week types.
                                    switch (daytype)
                                    {
                                        case 2:
                                            daytype = 1;
                                            break;

                                        case 4:
                                            daytype = 2;
                                            break;

                                        case 6:
                                            daytype = 0;
                                            break;
                                    }

                                    // Days are grouped by "weekType.daytype"; for example, week
                                    // type 4 and day type 6 give the key "2.0".
                                    string key = string.Format("{0}.{1}",weekType,daytype);

                                    if(!post.Days.TryGetValue(key,out List<Day> days))
                                    {
                                        days = new List<Day>();
                                        post.Days.Add(key,days);
                                    }

                                    // Times keep only hours and minutes; the days-of-week value is
                                    // copied as the raw integer.
                                    days.Add(new Day()
                                    {
                                        DaysOfWeek = (int)item[9],
                                        Begin = ((DateTime)item[10]).ToString("HH:mm"),
                                        End = ((DateTime)item[11]).ToString("HH:mm"),
                                        WeekType = weekType,
                                        Daytype = daytype
                                    });
                                }
                            }
                            // The last Spec is never followed by a change of speciality, so it is
                            // written here.
                            if (spec != null) spec.Write(xw);
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Any failure while building the XML is rethrown with the original as the
                    // inner exception, and no schedule string is set.
                    throw new Exception("Ошибка при составления расписания.", exc);
                }


                rSchedule.SetString("schedule", sw.ToString());
            }           

            
            return rSchedule;
        }

        /// <summary>
        /// Unwraps a reference-typed query cell. A null returns null when enableNulls is set and
        /// otherwise throws an exception naming the step; a value of another type fails the cast.
        /// </summary>
        private static T GetRValueFromQueryValue<T>(object obj,StepString step,bool enableNulls = false) where T : class
        {
            if(obj == null)
            {
                if (enableNulls) return (T)null;
                throw new Exception("Значение атрибута с индексом " + step.Name + " в базе данных не определено.");
            }
            return (T)obj;
        }

        /// <summary>
        /// Value-type counterpart returning Nullable&lt;T&gt;; callers taking .Value directly rely
        /// on the throw for nulls, since enableNulls is never passed to it in this code.
        /// </summary>
        private static Nullable<T> GetSValueFromQueryValue<T>(object obj, StepString step, bool enableNulls = false) where T : struct
        {
            if (obj == null)
            {
                if (enableNulls) return null;
                throw new Exception("Значение атрибута с индексом " + step.Name + " в базе данных не определено.");
            }
            return (T) obj;
        }

    }
}
