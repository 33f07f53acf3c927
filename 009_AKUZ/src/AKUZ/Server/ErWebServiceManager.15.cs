/*
 * Builds a negated EXISTS criterion over AKUZ.SCHEDULE_TIME rows that would cover a ticket in an
 * enclosing query, and holds the manager's static lookup tables, OID patterns and per-session data
 * classes. GetScheduleTimeCondition assembles its condition from local helpers. Paths marked with
 * OwnerQueryLevel 1 reach the outer ticket, and unmarked paths reach the schedule time row. Plain
 * Criteria lists hold the required tests, and Criteria built with ConditionType.Or hold
 * alternatives.
 */
using System;
using System.Collections.Concurrent;
using VCLib.Common;
using VCLib.SDProcessing;
using AKUZ.Entities;
using PriteTra.Expression;

using ws.telritec.fer3N;

namespace AKUZ.Server
{
    internal partial class ErWebServiceManager : HolderBase
    {
        /// <summary>
        /// Returns a criterion that holds when no schedule time row matches the outer ticket on
        /// resource, date range, week and day parity, time of day, weekday and object type;
        /// entryPlace is the bit value tested against ENTRY_PLACE_TIME.EntryPlace.
        /// </summary>
        internal static PriteTra.Expression.CriterionExists GetScheduleTimeCondition(int entryPlace)
        {
            CriterionExists ce = new CriterionExists();
            // Not negates the EXISTS, so the criterion is true only when no covering schedule time
            // row is found.
            ce.Not = true;
            ce.EntityName = "AKUZ.SCHEDULE_TIME";

            // OwnerQueryLevel 1 resolves the path against the outer query's ticket rather than the
            // subquery's SCHEDULE_TIME row.
            Path OuterPath(params ILexem[] steps)
            {
                return new Path(steps) { OwnerQueryLevel = 1 };
            }

            // The ticket's work date, used by the date range, parity and weekday tests; each call
            // builds a new Path.
            Path WorkDate()
            {
                return OuterPath(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.siaWorkDate);
            }

            Cast CastTo(ILexem operand, string typeName)
            {
                LexemList list = new LexemList();
                list.Add(operand);
                list.Add(new ConstOperand(typeName));
                return new Cast(list);
            }

            MathOperator Operation(string sign, ILexem left, ILexem right)
            {
                MathOperator op = new MathOperator();
                op.Sign = sign;
                op.Operand1 = left;
                op.Operand2 = right;
                return op;
            }

            // Compares the date part modulo 2 with remainder, e.g. day 17 gives 17 % 2 = 1 and
            // matches remainder 1.
            Criterion ParityIs(DatePartEnum part, int remainder)
            {
                return new Criterion(
                    Operation("%", CastTo(new DatePart(part, WorkDate()), "Int32"), new ConstOperand(2)),
                    new ConstOperand(remainder));
            }

            // Holds when the flag bit is set in the given resource schedule field, as (field &
            // flag) == flag: flag 2 passes for 6 (binary 110) and fails for 4 (binary 100).
            Criterion FlagSet(ILexem scheduleField, int flag)
            {
                return new Criterion(
                    Operation("&",
                        new Path(new ILexem[] { SCHEDULE_TIME.sipScheduleItem, SCHEDULE_ITEM.sipResourceSchedule, scheduleField }),
                        new ChoiceOperand(flag, "AKUZ.RESOURCE_SCHEDULE", "WeekType")),
                    new ChoiceOperand(flag, "AKUZ.RESOURCE_SCHEDULE", "WeekType"));
            }

            // Even days need DayType bit 2 and odd days bit 4, so a value with both bits (6)
            // passes on every day.
            Criteria DayParityCriteria()
            {
                Criteria dayParity = new Criteria(ConditionType.Or);
                Criteria evenDay = new Criteria();
                evenDay.Add(ParityIs(DatePartEnum.DayOfMonth, 0));
                evenDay.Add(FlagSet(RESOURCE_SCHEDULE.sichDayType, 2));
                dayParity.Add(evenDay);
                Criteria oddDay = new Criteria();
                oddDay.Add(ParityIs(DatePartEnum.DayOfMonth, 1));
                oddDay.Add(FlagSet(RESOURCE_SCHEDULE.sichDayType, 4));
                dayParity.Add(oddDay);
                return dayParity;
            }

            // One week alternative: the week parity equals remainder, the WeekType flag is set,
            // and the day parity group also holds.
            Criteria WeekCriteria(int remainder, int flag)
            {
                Criteria week = new Criteria();
                week.Add(ParityIs(DatePartEnum.Week, remainder));
                week.Add(FlagSet(RESOURCE_SCHEDULE.sichWeekType, flag));
                week.Add(DayParityCriteria());
                return week;
            }

            // Subtracts the Int32 cast from the Decimal cast, leaving the fractional part when the
            // cast truncates, e.g. 2.75 - 2 = 0.75; value is called twice so each operand gets its
            // own lexem tree.
            MathOperator TimeOfDay(Func<ILexem> value)
            {
                return Operation("-", CastTo(value(), "Decimal"), CastTo(CastTo(value(), "Decimal"), "Int32"));
            }

            Criteria condition = new Criteria();
            // Same resource: the schedule's resource ID must equal the resource of the ticket's
            // work schedule.
            condition.Add(new Criterion(
                new Path(new ILexem[] { SCHEDULE_TIME.sipScheduleItem, SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.siaResourceID }),
                OuterPath(TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaResourceID)));
            // This and the next criterion keep the work date within the resource schedule's begin
            // and end dates, both ends included.
            condition.Add(new Criterion(
                WorkDate(),
                new Path(new ILexem[] { SCHEDULE_TIME.sipScheduleItem, SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.siaBeginDate }),
                CriterionOperator.GreaterOrEqual));
            condition.Add(new Criterion(
                WorkDate(),
                new Path(new ILexem[] { SCHEDULE_TIME.sipScheduleItem, SCHEDULE_ITEM.sipResourceSchedule, RESOURCE_SCHEDULE.siaEndDate }),
                CriterionOperator.LessOrEqual));

            // Even weeks require WeekType bit 2 and odd weeks bit 4.
            Criteria weekParity = new Criteria(ConditionType.Or);
            weekParity.Add(WeekCriteria(0, 2));
            weekParity.Add(WeekCriteria(1, 4));
            condition.Add(weekParity);

            LexemList timeRange = new LexemList();
            timeRange.Add(TimeOfDay(() => new Path((Step)SCHEDULE_TIME.siaBeginTime)));
            timeRange.Add(TimeOfDay(() => new Path((Step)SCHEDULE_TIME.siaEndTime)));
            // Only the time-of-day parts are compared, so the ticket time must fall between the
            // slot's begin and end times whatever their dates.
            condition.Add(new Criterion(
                TimeOfDay(() => new Path((Step)TICKET.siaTicketTime) { OwnerQueryLevel = 1 }),
                timeRange,
                CriterionOperator.Between));

            // Maps DayOfWeek values 2 to 7 to bits 1, 2, 4, 8, 16 and 32 (weekDay 5 gives 1 << 3 =
            // 8), and any other value to 64.
            Case dayBit = new Case();
            for (int weekDay = 2; weekDay <= 7; weekDay++)
            {
                dayBit = dayBit.If(
                    new Criterion(new DatePart(DatePartEnum.DayOfWeek, WorkDate()), new ConstOperand(weekDay)),
                    new ConstOperand(1 << (weekDay - 2)));
            }
            dayBit = dayBit.Else(new ConstOperand(64));
            // Requires that weekday's bit to be set in the schedule item's DaysOfWeek mask.
            condition.Add(new Criterion(
                Operation("&", new Path(new ILexem[] { SCHEDULE_TIME.sipScheduleItem, SCHEDULE_ITEM.sichDaysOfWeek }), dayBit),
                new ConstOperand(0),
                CriterionOperator.NotEqual));

            // The row qualifies either as a MEDICAL_SERVICE_TIME object or as an ENTRY_PLACE_TIME
            // object whose EntryPlace field has the entryPlace bits set.
            Criteria objectType = new Criteria(ConditionType.Or);
            LexemList serviceTypes = new LexemList();
            serviceTypes.Add(new BaseObjectOperand("VCLib.ENTITIES", PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.MEDICAL_SERVICE_TIME").Index, (string)null));
            objectType.Add(new Criterion(new Path((Step)PriteTra.Common.BaseObject.SSObjectType), serviceTypes, CriterionOperator.In));

            Criteria entryPlaceTime = new Criteria();
            entryPlaceTime.Add(new Criterion(
                new Path((Step)PriteTra.Common.BaseObject.SSObjectType),
                new BaseObjectOperand("VCLib.ENTITIES", PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.ENTRY_PLACE_TIME").Index, (string)null)));
            // The same (field & value) == value mask test as FlagSet, applied to the entryPlace
            // argument.
            entryPlaceTime.Add(new Criterion(
                Operation("&",
                    new Path(new ILexem[] { new StepAs("AKUZ.ENTRY_PLACE_TIME"), ENTRY_PLACE_TIME.sichEntryPlace }),
                    new ChoiceOperand(entryPlace, "AKUZ.ENTRY_PLACE_TIME", "EntryPlace")),
                new ChoiceOperand(entryPlace, "AKUZ.ENTRY_PLACE_TIME", "EntryPlace")));
            objectType.Add(entryPlaceTime);
            condition.Add(objectType);

            ce.Condition = condition;
            return ce;
        }

        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "ErWebServiceManager");

        private static string[] ExchangeNames = new string[] { "RabbitExchangeName", "RabbitExchangeName_rpgu", "RabbitExchangeName_regp", "RabbitExchangeNameFer3N", "RabbitExchangeNameFer3N_rpgu", "RabbitExchangeNameFer3N_regp" };
        /// <summary>
        /// Sized from ExchangeNames so each name has a slot at the same index.
        /// </summary>
        private static string[] ExchangeValues = new string[ExchangeNames.Length];

        /// <summary>
        /// Holds six entries, the same count as ExchangeNames.
        /// </summary>
        private static string[] Endpoints = new string[] { "fer3.mis", "fer3_rpgu", "fer3_regp", "fer3N.ApV2", "fer3N_rpgu", "fer3N_regp" };

        /// <summary>
        /// Matches the fixed prefix, one component of one or two digits, then a positive integer
        /// without a leading zero, e.g. 1.2.643.5.1.13.13.12.2.47.123.
        /// </summary>
        internal static readonly System.Text.RegularExpressions.Regex rxOIDMO = new System.Text.RegularExpressions.Regex("^(1.2.643.5.1.13.13.12.2)(\\.[0-9]|\\.[0-9][0-9])(\\.[1-9][0-9]*)$", System.Text.RegularExpressions.RegexOptions.Compiled);
        /// <summary>
        /// Same as rxOIDMO followed by .0 and another positive integer, e.g.
        /// 1.2.643.5.1.13.13.12.2.47.123.0.5.
        /// </summary>
        internal static readonly System.Text.RegularExpressions.Regex rxOIDSPMO = new System.Text.RegularExpressions.Regex("^(1.2.643.5.1.13.13.12.2)(\\.[0-9]|\\.[0-9][0-9])(\\.[1-9][0-9]*)(\\.0)(\\.[1-9][0-9]*)$", System.Text.RegularExpressions.RegexOptions.Compiled);

        /// <summary>
        /// Looked up by position, and several positions share a name: REG at 0 and 1, RPGU at 2 and
        /// 9, MED_ARM at 3 and 7.
        /// </summary>
        internal static readonly string[] ENTRY_PLACES = new string[]
        {
            "REG",
            "REG",
            "RPGU",
            "MED_ARM",
            "OTHER_WEB",
            "CC",
            "EPGU",
            "MED_ARM",
            "INFOMAT",
            "RPGU"
        };

        /// <summary>
        /// Fields shared by the Fer3, Fer3N and house call session classes below.
        /// </summary>
        internal class SessionDataBase
        {
            public DateTime LastAction;

            public ScenarioFer3N Scenario3N;
        }

        internal class SessionDataFer3 : SessionDataBase
        {
            public string MoID { get; set; }

            public RegistrationsData Registrations;

            public string SpecID { get; set; }

            public string PatientID { get; set; }

            public DateTime PatientBirthday { get; set; }
        }

        internal class SessionDataFer3N : SessionDataBase
        {
            public GetMOResourceInfoRequest GetMOResourceInfoRequest;

            public int? VaccinationID;

            public string MoID { get; set; }

            /// <summary>
            /// Patient and PatientData have internal setters, so only code in this assembly can
            /// assign them.
            /// </summary>
            public PATIENT Patient { get; internal set; }

            public PatientData PatientData { get; internal set; }

            public RegistrationsData Registrations;

            public string Booking_Type { get; set; }

            /// <summary>
            /// ConcurrentDictionary allows reads and writes from several threads without external
            /// locking.
            /// </summary>
            public ConcurrentDictionary<string, POST> D_Observations;
        }

        internal class SessionDataHouseCall : SessionDataBase
        {
            public SickCallData SickCallInfo
            {
                get;
                set;
            }
        }
    }
}
