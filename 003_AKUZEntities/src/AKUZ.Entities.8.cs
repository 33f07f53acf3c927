/*
 * Defines three persisted AKUZ dictionary entities: a frequency rule for appointments, an
 * appointment template and a diet entry. Each property is a typed cast of the framework field
 * stored under a string constant of the same name. Instances come from the static GetInstance
 * overloads, which go through an Apartment when one is given and through BaseObject otherwise. The
 * base calls KernelGetObject whenever it needs the concrete type. Most of the logic is in the
 * frequency rule: defaults, the computed cName text, validation and stepping a date and day
 * counter through the rule. The appointment template references a frequency rule and uses the same
 * weekday bit values.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using VCLib.Entities;
using EHR.Entities;
using FIAS.Entities;
using PHARM.Entities;
using STOR.Entities;
using VCLib.SDProcessing;
using VMP.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using OBSC.Entities;

namespace AKUZ.Entities {
    /// <summary>
    /// A frequency rule is Amount intakes inside a daily TimeStart..TimeEnd window. It repeats
    /// every Interval units of IntervalType, or on the weekdays in the DaysOfWeek bit set when
    /// IntervalType is 2. cName has no property of its own; CalculateAttribute writes its text from
    /// the other fields.
    /// </summary>
    [System.SerializableAttribute()]
    public class APPOINTMENTS_FREQUENCY_DICTIONARY : AKUZDataObject {
        
        /// <summary>
        /// Field-name constants. As the property types below show, the a prefix marks plain value
        /// fields, ch marks choice fields and p marks references to other entities. acName names
        /// the computed cName field.
        /// </summary>
        public const string aAppointmentsFrequencyDictionaryID = "AppointmentsFrequencyDictionaryID";
        
        public const string aActive = "Active";
        
        public const string aTimeStart = "TimeStart";
        
        public const string aTimeEnd = "TimeEnd";
        
        public const string aAmount = "Amount";
        
        public const string aInterval = "Interval";
        
        public const string chIntervalType = "IntervalType";
        
        public const string chDaysOfWeek = "DaysOfWeek";
        
        public const string pUsers = "Users";
        
        public const string pUsersMadeLastChanges = "UsersMadeLastChanges";
        
        public const string pPost = "Post";
        
        public const string acName = "cName";
        
        public const string ObjectDescription = "Справочник периодичности назначений";
        
        /// <summary>
        /// Entity name passed to BaseObject.GetInstance and Apartment.GetInstance; it equals the
        /// data name the public constructor gives the base.
        /// </summary>
        public const string _Entity = "AKUZ.APPOINTMENTS_FREQUENCY_DICTIONARY";
        
        /// <summary>
        /// StepString forms of the same field names. GetRequiredAttributes uses them as attribute
        /// paths and InternalValidate uses them as error keys.
        /// </summary>
        public static readonly StepString siaAppointmentsFrequencyDictionaryID = new StepString("AppointmentsFrequencyDictionaryID");
        
        public static readonly StepString siaActive = new StepString("Active");
        
        public static readonly StepString siaTimeStart = new StepString("TimeStart");
        
        public static readonly StepString siaTimeEnd = new StepString("TimeEnd");
        
        public static readonly StepString siaAmount = new StepString("Amount");
        
        public static readonly StepString siaInterval = new StepString("Interval");
        
        public static readonly StepString sichIntervalType = new StepString("IntervalType");
        
        public static readonly StepString sichDaysOfWeek = new StepString("DaysOfWeek");
        
        public static readonly StepString sipUsers = new StepString("Users");
        
        public static readonly StepString sipUsersMadeLastChanges = new StepString("UsersMadeLastChanges");
        
        public static readonly StepString sipPost = new StepString("Post");
        
        public static readonly StepString siacName = new StepString("cName");
        
        /// <summary>
        /// The public constructor binds to this entity's description. The protected ones serve the
        /// KernelGetObject factories, a subclass under another data name, and deserialization.
        /// </summary>
        public APPOINTMENTS_FREQUENCY_DICTIONARY() : 
                base("AKUZ.APPOINTMENTS_FREQUENCY_DICTIONARY") {
        }
        
        protected APPOINTMENTS_FREQUENCY_DICTIONARY(string DataName) : 
                base(DataName) {
        }
        
        protected APPOINTMENTS_FREQUENCY_DICTIONARY(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        protected APPOINTMENTS_FREQUENCY_DICTIONARY(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Factory hook the base calls with a description, apartment and primary key, so that
        /// objects it builds are of this class and not of the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new APPOINTMENTS_FREQUENCY_DICTIONARY(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Parameterless factory hook; the new object keeps this instance's DataName, so a subclass
        /// created under another data name produces objects of that name.
        /// </summary>
        protected override BaseObject KernelGetObject() {
            return new APPOINTMENTS_FREQUENCY_DICTIONARY(this.DataName);
        }
        
        public GuidField AppointmentsFrequencyDictionaryID {
            get {
                return ((GuidField)(this.Fields[aAppointmentsFrequencyDictionaryID]));
            }
        }
        
        public BoolField Active {
            get {
                return ((BoolField)(this.Fields[aActive]));
            }
        }
        
        public DateTimeField TimeStart {
            get {
                return ((DateTimeField)(this.Fields[aTimeStart]));
            }
        }
        
        public DateTimeField TimeEnd {
            get {
                return ((DateTimeField)(this.Fields[aTimeEnd]));
            }
        }
        
        public IntField Amount {
            get {
                return ((IntField)(this.Fields[aAmount]));
            }
        }
        
        public IntField Interval {
            get {
                return ((IntField)(this.Fields[aInterval]));
            }
        }
        
        /// <summary>
        /// Holds one of the _IntervalType values 0 to 4. The cName text reads them as days, weeks,
        /// weekday schedule, hours and minutes, and CalculateIntervalDate steps the day counter by
        /// the same cases.
        /// </summary>
        public ChoiceField IntervalType {
            get {
                return ((ChoiceField)(this.Fields[chIntervalType]));
            }
        }
        
        /// <summary>
        /// Bit set of weekdays, 1 for Monday up to 64 for Sunday, matching GetDayOfWeak. In this
        /// class it is read only when IntervalType is 2.
        /// </summary>
        public ChoiceField DaysOfWeek {
            get {
                return ((ChoiceField)(this.Fields[chDaysOfWeek]));
            }
        }
        
        /// <summary>
        /// Reference setters store the entity object in the field; Initialize fills Users with the
        /// current user.
        /// </summary>
        public USERS Users {
            get {
                return ((USERS)(this.Fields[pUsers].Value));
            }
            set {
                this.Fields[pUsers].Value = value;
            }
        }
        
        public USERS UsersMadeLastChanges {
            get {
                return ((USERS)(this.Fields[pUsersMadeLastChanges].Value));
            }
            set {
                this.Fields[pUsersMadeLastChanges].Value = value;
            }
        }
        
        public POST Post {
            get {
                return ((POST)(this.Fields[pPost].Value));
            }
            set {
                this.Fields[pPost].Value = value;
            }
        }
        
        /// <summary>
        /// Passes isNew through unchanged, to the given Apartment or to BaseObject when apartment
        /// is null. The cast relies on the framework returning this class for _Entity.
        /// </summary>
        public new static APPOINTMENTS_FREQUENCY_DICTIONARY GetInstance(bool isNew = true, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((APPOINTMENTS_FREQUENCY_DICTIONARY)(BaseObject.GetInstance(_Entity, isNew)));
            }
            return ((APPOINTMENTS_FREQUENCY_DICTIONARY)(apartment.GetInstance(_Entity, isNew)));
        }
        
        /// <summary>
        /// Same routing as the isNew overload, but fetches the object for primaryKey.
        /// </summary>
        public new static APPOINTMENTS_FREQUENCY_DICTIONARY GetInstance(object primaryKey, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((APPOINTMENTS_FREQUENCY_DICTIONARY)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            return ((APPOINTMENTS_FREQUENCY_DICTIONARY)(apartment.GetInstance(_Entity, primaryKey)));
        }
        
        /// <summary>
        /// Defaults for a new rule: no weekdays, day interval type, Interval 1, Amount 1, active,
        /// current user, and a window from 08:00 to 23:00 today. With these values cName works out
        /// to " С 08:00 до 23:00. 1 раз через день" because Interval 1 of type 0 means every other
        /// day. CalculateIntervalDate adds Interval + 1 days for the same rule.
        /// </summary>
        protected override void Initialize() {
            base.Initialize();
            this.DaysOfWeek.Value = 0;
            this.IntervalType.Value = 0;
            this.Interval.Value = 1;
            this.Amount.Value = 1;
            this.Active.Value = true;
            this.Users = LocalConfiguration.CurrentUser;
            // Both times take the date part of LocalConfiguration.GetDateTime and add whole hours,
            // so the seconds are zero. The HH:mm text in cName therefore shows exactly 08:00 and
            // 23:00.
            this.TimeStart.Value = LocalConfiguration.GetDateTime().Date.AddHours(8);
            this.TimeEnd.Value = LocalConfiguration.GetDateTime().Date.AddHours(23);
        }
        
        /// <summary>
        /// Amount, TimeEnd and TimeStart are required only when the framework asks in a
        /// ValidationContext. In any other context the base list is returned unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection list = base.GetRequiredAttributes(context);
            if ((context is ValidationContext)) {
                list.Add(siaAmount);
                list.Add(siaTimeEnd);
                list.Add(siaTimeStart);
            }
            return list;
        }
        
        /// <summary>
        /// Builds cName from up to three parts in order: the time window, the amount, and the
        /// interval wording. Each part is appended to what came before. Every other field goes to
        /// the base implementation.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step) {
            if ((of.Description.Name == acName)) {
                // Starts empty, so if both times are null and the later parts are skipped, cName
                // becomes an empty string.
                string calcName = string.Empty;
                if ((!(this.TimeStart.IsNull) 
                            && !(this.TimeEnd.IsNull))) {
                    // A single intake at one moment reads "В 08:00 ". Any other case reads as a
                    // range ending in ". ", for example "С 08:00 до 23:00. ". GetPartOfAppointment
                    // relies on that dot to cut the time part off. The equality compares full
                    // DateTime values, date included.
                    if (((this.TimeStart.Value == this.TimeEnd.Value) 
                                && (this.Amount.Value == 1))) {
                        calcName = string.Format("В {0:HH:mm} ", this.TimeStart.Value);
                    }
                    else {
                        calcName = string.Format("С {0:HH:mm} до {1:HH:mm}. ", this.TimeStart.Value, this.TimeEnd.Value);
                    }
                }
                // The amount is left out for minute schedules (type 4). Russian plural forms are
                // chosen by value: 2 to 4 take "раза"; 1, 0 and 5 or more take "раз". Example:
                // Amount 3 after "С 08:00 до 23:00. " gives "С 08:00 до 23:00. 3 раза".
                if (((this.IntervalType.Value != 4) 
                            && !(this.Amount.IsNull))) {
                    if (((this.Amount.Value > 1) 
                                && (this.Amount.Value < 5))) {
                        calcName = string.Format("{0}{1} раза", calcName, this.Amount.Value);
                    }
                    else {
                        calcName = string.Format("{0}{1} раз", calcName, this.Amount.Value);
                    }
                }
                // The interval wording is added only when Interval is set, even for type 2, which
                // does not use Interval. Every branch puts a leading space in front of the text
                // built so far. An IntervalType outside 0 to 4 matches no case and leaves the text
                // as it is.
                if (!(this.Interval.IsNull)) {
                    switch (this.IntervalType.Value) {
                        // Days. Interval 0 means daily and 1 means every other day. Otherwise 2 to
                        // 4 use "дня" and 5 or more use "дней", so 3 gives "через 3 дня".
                        case 0:
                            if ((this.Interval.Value == 0)) {
                                calcName = (" " 
                                            + (calcName + " ежедневно"));
                            }
                            else if ((this.Interval.Value == 1)) {
                                calcName = (" " 
                                            + (calcName + " через день"));
                            }
                            else if (((this.Interval.Value > 1) 
                                        && (this.Interval.Value < 5))) {
                                calcName = string.Format(" {0} через {1} дня", calcName, this.Interval.Value);
                            }
                            else {
                                calcName = string.Format(" {0} через {1} дней", calcName, this.Interval.Value);
                            }
                            break;
                        // Weeks, following the same pattern as days: 0 is weekly, 1 is every other
                        // week, 2 to 4 use "недели" and 5 or more use "недель".
                        case 1:
                            if ((this.Interval.Value == 0)) {
                                calcName = (" " 
                                            + (calcName + " еженедельно"));
                            }
                            else if ((this.Interval.Value == 1)) {
                                calcName = (" " 
                                            + (calcName + " через неделю"));
                            }
                            else if (((this.Interval.Value > 1) 
                                        && (this.Interval.Value < 5))) {
                                calcName = string.Format(" {0} через {1} недели", calcName, this.Interval.Value);
                            }
                            else {
                                calcName = string.Format(" {0} через {1} недель", calcName, this.Interval.Value);
                            }
                            break;
                        // Weekday schedule. The selected days are listed Monday first, joined by
                        // commas, from the DaysOfWeek bits. Example: DaysOfWeek 21 (1 + 4 + 16)
                        // lists "пн,ср,пт" and gives " ... по графику(пн,ср,пт)". With no bits set
                        // the brackets stay empty.
                        case 2:
                            string calcName2 = "";
                            if (((this.DaysOfWeek.Value & 1) != 0)) {
                                calcName2 = "пн";
                            }
                            if (((this.DaysOfWeek.Value & 2) != 0)) {
                                calcName2 = (string.IsNullOrEmpty(calcName2) ? "вт" : (calcName2 + ",вт"));
                            }
                            if (((this.DaysOfWeek.Value & 4) != 0)) {
                                calcName2 = (string.IsNullOrEmpty(calcName2) ? "ср" : (calcName2 + ",ср"));
                            }
                            if (((this.DaysOfWeek.Value & 8) != 0)) {
                                calcName2 = (string.IsNullOrEmpty(calcName2) ? "чт" : (calcName2 + ",чт"));
                            }
                            if (((this.DaysOfWeek.Value & 16) != 0)) {
                                calcName2 = (string.IsNullOrEmpty(calcName2) ? "пт" : (calcName2 + ",пт"));
                            }
                            if (((this.DaysOfWeek.Value & 32) != 0)) {
                                calcName2 = (string.IsNullOrEmpty(calcName2) ? "сб" : (calcName2 + ",сб"));
                            }
                            if (((this.DaysOfWeek.Value & 64) != 0)) {
                                calcName2 = (string.IsNullOrEmpty(calcName2) ? "вс" : (calcName2 + ",вс"));
                            }
                            calcName = (" " + (calcName + (" по графику(" + (calcName2 + ")"))));
                            break;
                        // Hours. Interval 0 and 1 both read as every hour; 2 to 4 use "чаcа" and 5
                        // or more use "чаcов".
                        case 3:
                            if (((this.Interval.Value == 0) 
                                        || (this.Interval.Value == 1))) {
                                calcName = (" " 
                                            + (calcName + " каждый чаc"));
                            }
                            else if (((this.Interval.Value > 1) 
                                        && (this.Interval.Value < 5))) {
                                calcName = string.Format(" {0} через {1} чаcа", calcName, this.Interval.Value);
                            }
                            else {
                                calcName = string.Format(" {0} через {1} чаcов", calcName, this.Interval.Value);
                            }
                            break;
                        // Minutes. Russian agreement follows the last digit, with the teens
                        // treated apart. Interval 0 or 1 reads as every minute. Endings in 1,
                        // except 11, take "Каждую N минуту", so 21 gives "Каждую 21 минуту".
                        case 4:
                            if (((this.Interval.Value == 0) 
                                        || (this.Interval.Value == 1))) {
                                calcName = (" " 
                                            + (calcName + " Каждую минуту"));
                            }
                            else if ((((this.Interval.Value % 10) == 1) 
                                        && ((this.Interval.Value % 100) != 11))) {
                                calcName = string.Format(" {0} Каждую {1} минуту", calcName, this.Interval.Value);
                            }
                            else if ((((this.Interval.Value % 10) > 1) 
                                        && ((((this.Interval.Value % 10) < 5) 
                                        && ((this.Interval.Value / 10) != 1))))) {
                                calcName = string.Format(" {0} Каждые {1} минуты", calcName, this.Interval.Value);
                            }
                            else {
                                calcName = string.Format(" {0} Каждые {1} минут", calcName, this.Interval.Value);
                            }
                            break;
                    }
                }
                // cName is written directly from the computed text and the method returns, so the
                // base never sees this field.
                of.Value = calcName;
                return;
            }
            base.CalculateAttribute(of, step);
        }
        
        /// <summary>
        /// Adds checks on top of the base validation. These run only when Amount has a value; a
        /// missing Amount is reported through GetRequiredAttributes instead.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            if (!(this.Amount.IsNull)) {
                // Amount 0 is reported on the Amount field as a missing required value.
                if ((this.Amount.Value == 0)) {
                    errors[this, siaAmount] = "Обязательное поле";
                }
                else if (((this.Amount.Value > 1) 
                            && (!(this.TimeEnd.IsNull) 
                            && (!(this.TimeStart.IsNull) 
                            && (this.TimeEnd.Value <= this.TimeStart.Value))))) {
                    errors[this, siaTimeEnd] = "Неверно указано время!";
                }
            }
            return errors;
        }
        
        /// <summary>
        /// Maps a date's weekday to its DaysOfWeek bit: Monday 1, Tuesday 2 and so on up to Sunday
        /// 64. A date can then be tested against a rule with a bitwise AND. A DayOfWeek value
        /// outside the seven named days gives 0, which matches no bit.
        /// </summary>
        public static int GetDayOfWeak(System.DateTime dd) {
            switch (dd.DayOfWeek) {
                case System.DayOfWeek.Sunday:
                    return 64;
                case System.DayOfWeek.Monday:
                    return 1;
                case System.DayOfWeek.Tuesday:
                    return 2;
                case System.DayOfWeek.Wednesday:
                    return 4;
                case System.DayOfWeek.Thursday:
                    return 8;
                case System.DayOfWeek.Friday:
                    return 16;
                case System.DayOfWeek.Saturday:
                    return 32;
                default:
                    return 0;
            }
        }
        
        /// <summary>
        /// The standard delete command is removed in every context. In the two frequency-dictionary
        /// contexts a process command under the same command name takes its place, and each context
        /// names its own deactivation process. In any other context no delete command remains.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType) {
            base.DefineCommands(collection, bo, context, requestType);
            collection.RemoveByName(BaseObject.DeleteObjectCommandName);
            if ((context == "ARMFrequencyDictionaryContext")) {
                collection.AddToMenu(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName, "DeactivateARMAppointmentProcess"));
            }
            else if ((context == "AdminFrequencyDictionaryContext")) {
                collection.AddToMenu(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName, "DeactivateAdminAppointmentProcess"));
            }
        }
        
        /// <summary>
        /// Returns the part of cName after the time. If the name has a dot, it keeps the text from
        /// the first dot and drops every ". ": " С 08:00 до 23:00. 3 раза ежедневно" becomes "3
        /// раза ежедневно". Without a dot, every occurrence of the first 15 characters (10 for
        /// minute schedules, or the whole name if it is shorter) is removed:
        /// " В 08:00 1 раз ежедневно" becomes "ежедневно".
        /// </summary>
        public string GetPartOfAppointment() {
            string d = this.GetAttributeAsString(APPOINTMENTS_FREQUENCY_DICTIONARY.siacName);
            d = ((d.Contains(".")) 
                        ? d.Substring(d.IndexOf('.')).Replace(". ", "") 
                        : d.Replace(d.Substring(0, Math.Min(((this.IntervalType.Value == 4) ? 10 : 15), d.Length)), ""));
            return d;
        }
        
        /// <summary>
        /// Steps through a frequency rule. dtc is the current date and dayex a running day offset,
        /// and the result comes back through day. The returned date moves only in the first step,
        /// which lands a weekday schedule on a selected weekday. The offset grows in both steps:
        /// Interval + 1 for days, Interval * 7 + 7 for weeks, the gap to the next selected weekday
        /// for a schedule, and 1 for hours and minutes. An IntervalType outside 0 to 4 leaves the
        /// offset unchanged after the first step.
        /// </summary>
        public static DateTime CalculateIntervalDate(DateTime dtc, APPOINTMENTS_FREQUENCY_DICTIONARY afd, int dayex, out int day) {
            // Applies only to weekday schedules with at least one of the seven day bits set; that
            // bit guarantees the loop below finds a day within seven steps. Example: DaysOfWeek 16
            // (Friday) and a Wednesday dtc move dtc to Friday and raise dayex by 2.
            if (((afd.IntervalType.Value == 2) 
                        && ((afd.DaysOfWeek.Value & 127) != 0) 
                        && (((afd.DaysOfWeek.Value & APPOINTMENTS_FREQUENCY_DICTIONARY.GetDayOfWeak(dtc)) == 0)))) {
                int v = 0;
                do {
                    dtc = dtc.AddDays(1);
                    dayex = (dayex + 1);
                    v = (afd.DaysOfWeek.Value & APPOINTMENTS_FREQUENCY_DICTIONARY.GetDayOfWeak(dtc));
                }
                while ((v == 0));
            }
            switch (afd.IntervalType.Value) {
                // Interval 0 adds 1 day (daily) and Interval 1 adds 2 (every other day). This
                // matches the "ежедневно" and "через день" wording in cName.
                case 0:
                    dayex = ((dayex + afd.Interval.Value) 
                                + 1);
                    break;
                // Interval 0 adds 7 days and Interval 1 adds 14, matching "еженедельно" and "через
                // неделю".
                case 1:
                    dayex = ((dayex + (afd.Interval.Value * 7)) 
                                + 7);
                    break;
                // Counts the days from dtc to the next selected weekday after it, capped at 7.
                // Example: DaysOfWeek 17 (Monday and Friday) on a Monday stops at Friday, so
                // dayplus is 4. With no bits set the loop runs to the cap and adds 7.
                case 2:
                    int dayplus = 0;
                    int v = 0;
                    do {
                        dayplus = (dayplus + 1);
                        v = APPOINTMENTS_FREQUENCY_DICTIONARY.GetDayOfWeak(dtc.AddDays(dayplus));
                    }
                    while ((((afd.DaysOfWeek.Value & v) == 0) && (dayplus < 7)));
                    dayex = (dayex + dayplus);
                    break;
                case 3:
                    dayex = (dayex + 1);
                    break;
                case 4:
                    dayex = (dayex + 1);
                    break;
            }
            // Only the offset is returned through the out parameter. The date keeps any move from
            // the first step, but the gap counted in the switch is not added to it.
            day = dayex;
            return dtc;
        }
        
        /// <summary>
        /// Bit values for DaysOfWeek, Monday 1 to Sunday 64, as returned by GetDayOfWeak. All seven
        /// together make 127, the mask CalculateIntervalDate checks.
        /// </summary>
        public static class _DaysOfWeek {
            
            public const int _1 = 1;
            
            public const int _2 = 2;
            
            public const int _4 = 4;
            
            public const int _8 = 8;
            
            public const int _16 = 16;
            
            public const int _32 = 32;
            
            public const int _64 = 64;
        }
        
        /// <summary>
        /// Values of IntervalType, in the order of the cases in CalculateAttribute and
        /// CalculateIntervalDate.
        /// </summary>
        public static class _IntervalType {
            
            public const int _0 = 0;
            
            public const int _1 = 1;
            
            public const int _2 = 2;
            
            public const int _3 = 3;
            
            public const int _4 = 4;
        }
    }
    
    /// <summary>
    /// Appointment template. It holds a name, dates and posts for adding and excluding, intake
    /// settings, and a reference to a frequency rule. Its three child lists hold linked components,
    /// medicaments and procedures.
    /// </summary>
    [System.SerializableAttribute()]
    public class APPOINTMENT_DICTIONARY : AKUZDataObject {
        
        /// <summary>
        /// Field-name constants use the same prefixes as the frequency rule, plus c for child-list
        /// fields.
        /// </summary>
        public const string aAppointmentDictionaryID = "AppointmentDictionaryID";
        
        public const string aAppointmentName = "AppointmentName";
        
        public const string aDateAdd = "DateAdd";
        
        public const string aDateExclude = "DateExclude";
        
        public const string aDescription = "Description";
        
        public const string aAmbulanceAppointment = "AmbulanceAppointment";
        
        public const string aFrequency = "Frequency";
        
        public const string aNumberMake = "NumberMake";
        
        public const string aSchemeReception = "SchemeReception";
        
        public const string aIntakeType = "IntakeType";
        
        public const string chIntakeRegime = "IntakeRegime";
        
        public const string chPeriodicity = "Periodicity";
        
        public const string chMotorActivity = "MotorActivity";
        
        public const string chReceptionPeriod = "ReceptionPeriod";
        
        public const string chAppointmentType = "AppointmentType";
        
        public const string chDaysOfWeek = "DaysOfWeek";
        
        public const string pDivision = "Division";
        
        public const string pPostAdd = "PostAdd";
        
        public const string pPostExclude = "PostExclude";
        
        public const string pAppointmentsFrequencyDictionary = "AppointmentsFrequencyDictionary";
        
        public const string pEhrRusVls373 = "EhrRusVls373";
        
        public const string cAppointmentDirLinkComponents = "AppointmentDirLinkComponents";
        
        public const string cAppointmentDirLinkMedicaments = "AppointmentDirLinkMedicaments";
        
        public const string cAppointmentDirLinkProcedures = "AppointmentDirLinkProcedures";
        
        public const string ObjectDescription = "Справочник назначений";
        
        public const string _Entity = "AKUZ.APPOINTMENT_DICTIONARY";
        
        public static readonly StepString siaAppointmentDictionaryID = new StepString("AppointmentDictionaryID");
        
        public static readonly StepString siaAppointmentName = new StepString("AppointmentName");
        
        public static readonly StepString siaDateAdd = new StepString("DateAdd");
        
        public static readonly StepString siaDateExclude = new StepString("DateExclude");
        
        public static readonly StepString siaDescription = new StepString("Description");
        
        public static readonly StepString siaAmbulanceAppointment = new StepString("AmbulanceAppointment");
        
        public static readonly StepString siaFrequency = new StepString("Frequency");
        
        public static readonly StepString siaNumberMake = new StepString("NumberMake");
        
        public static readonly StepString siaSchemeReception = new StepString("SchemeReception");
        
        public static readonly StepString siaIntakeType = new StepString("IntakeType");
        
        public static readonly StepString sichIntakeRegime = new StepString("IntakeRegime");
        
        public static readonly StepString sichPeriodicity = new StepString("Periodicity");
        
        public static readonly StepString sichMotorActivity = new StepString("MotorActivity");
        
        public static readonly StepString sichReceptionPeriod = new StepString("ReceptionPeriod");
        
        public static readonly StepString sichAppointmentType = new StepString("AppointmentType");
        
        public static readonly StepString sichDaysOfWeek = new StepString("DaysOfWeek");
        
        public static readonly StepString sipDivision = new StepString("Division");
        
        public static readonly StepString sipPostAdd = new StepString("PostAdd");
        
        public static readonly StepString sipPostExclude = new StepString("PostExclude");
        
        public static readonly StepString sipAppointmentsFrequencyDictionary = new StepString("AppointmentsFrequencyDictionary");
        
        public static readonly StepString sipEhrRusVls373 = new StepString("EhrRusVls373");
        
        public static readonly StepString sicAppointmentDirLinkComponents = new StepString("AppointmentDirLinkComponents");
        
        public static readonly StepString sicAppointmentDirLinkMedicaments = new StepString("AppointmentDirLinkMedicaments");
        
        public static readonly StepString sicAppointmentDirLinkProcedures = new StepString("AppointmentDirLinkProcedures");
        
        /// <summary>
        /// The constructors and KernelGetObject hooks follow the same pattern as the frequency
        /// rule, bound to this entity's data name.
        /// </summary>
        public APPOINTMENT_DICTIONARY() : 
                base("AKUZ.APPOINTMENT_DICTIONARY") {
        }
        
        protected APPOINTMENT_DICTIONARY(string DataName) : 
                base(DataName) {
        }
        
        protected APPOINTMENT_DICTIONARY(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        protected APPOINTMENT_DICTIONARY(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new APPOINTMENT_DICTIONARY(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject() {
            return new APPOINTMENT_DICTIONARY(this.DataName);
        }
        
        public GuidField AppointmentDictionaryID {
            get {
                return ((GuidField)(this.Fields[aAppointmentDictionaryID]));
            }
        }
        
        public StringField AppointmentName {
            get {
                return ((StringField)(this.Fields[aAppointmentName]));
            }
        }
        
        public DateTimeField DateAdd {
            get {
                return ((DateTimeField)(this.Fields[aDateAdd]));
            }
        }
        
        public DateTimeField DateExclude {
            get {
                return ((DateTimeField)(this.Fields[aDateExclude]));
            }
        }
        
        public StringField Description {
            get {
                return ((StringField)(this.Fields[aDescription]));
            }
        }
        
        public BoolField AmbulanceAppointment {
            get {
                return ((BoolField)(this.Fields[aAmbulanceAppointment]));
            }
        }
        
        public IntField Frequency {
            get {
                return ((IntField)(this.Fields[aFrequency]));
            }
        }
        
        public IntField NumberMake {
            get {
                return ((IntField)(this.Fields[aNumberMake]));
            }
        }
        
        public StringField SchemeReception {
            get {
                return ((StringField)(this.Fields[aSchemeReception]));
            }
        }
        
        public ChoiceField IntakeRegime {
            get {
                return ((ChoiceField)(this.Fields[chIntakeRegime]));
            }
        }
        
        public ChoiceField Periodicity {
            get {
                return ((ChoiceField)(this.Fields[chPeriodicity]));
            }
        }
        
        public ChoiceField MotorActivity {
            get {
                return ((ChoiceField)(this.Fields[chMotorActivity]));
            }
        }
        
        public ChoiceField ReceptionPeriod {
            get {
                return ((ChoiceField)(this.Fields[chReceptionPeriod]));
            }
        }
        
        public ChoiceField DaysOfWeek {
            get {
                return ((ChoiceField)(this.Fields[chDaysOfWeek]));
            }
        }
        
        public DIVISION Division {
            get {
                return ((DIVISION)(this.Fields[pDivision].Value));
            }
            set {
                this.Fields[pDivision].Value = value;
            }
        }
        
        public POST PostAdd {
            get {
                return ((POST)(this.Fields[pPostAdd].Value));
            }
            set {
                this.Fields[pPostAdd].Value = value;
            }
        }
        
        public POST PostExclude {
            get {
                return ((POST)(this.Fields[pPostExclude].Value));
            }
            set {
                this.Fields[pPostExclude].Value = value;
            }
        }
        
        /// <summary>
        /// Reference to a frequency rule, whose cName text and CalculateIntervalDate describe how
        /// often this appointment repeats.
        /// </summary>
        public APPOINTMENTS_FREQUENCY_DICTIONARY AppointmentsFrequencyDictionary {
            get {
                return ((APPOINTMENTS_FREQUENCY_DICTIONARY)(this.Fields[pAppointmentsFrequencyDictionary].Value));
            }
            set {
                this.Fields[pAppointmentsFrequencyDictionary].Value = value;
            }
        }
        
        public EHR_RUS_VLS373 EhrRusVls373 {
            get {
                return ((EHR_RUS_VLS373)(this.Fields[pEhrRusVls373].Value));
            }
            set {
                this.Fields[pEhrRusVls373].Value = value;
            }
        }
        
        /// <summary>
        /// Child lists are read as fields, not as values, and have no setter; items are added
        /// through the returned ChildList.
        /// </summary>
        public ChildList AppointmentDirLinkComponents {
            get {
                return ((ChildList)(this.Fields[cAppointmentDirLinkComponents]));
            }
        }
        
        public ChildList AppointmentDirLinkMedicaments {
            get {
                return ((ChildList)(this.Fields[cAppointmentDirLinkMedicaments]));
            }
        }
        
        public ChildList AppointmentDirLinkProcedures {
            get {
                return ((ChildList)(this.Fields[cAppointmentDirLinkProcedures]));
            }
        }
        
        public new static APPOINTMENT_DICTIONARY GetInstance(bool isNew = true, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((APPOINTMENT_DICTIONARY)(BaseObject.GetInstance(_Entity, isNew)));
            }
            return ((APPOINTMENT_DICTIONARY)(apartment.GetInstance(_Entity, isNew)));
        }
        
        public new static APPOINTMENT_DICTIONARY GetInstance(object primaryKey, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((APPOINTMENT_DICTIONARY)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            return ((APPOINTMENT_DICTIONARY)(apartment.GetInstance(_Entity, primaryKey)));
        }
        
        /// <summary>
        /// Defaults for a new template: not an ambulance appointment, ReceptionPeriod 0, added now
        /// by the current post, intake regime 1 and no weekdays.
        /// </summary>
        protected override void Initialize() {
            base.Initialize();
            this.AmbulanceAppointment.Value = false;
            // 0 sets none of the _ReceptionPeriod values, which are powers of two like a bit set.
            this.ReceptionPeriod.Value = 0;
            this.PostAdd = LocalConfiguration.CurrentPost;
            // Reads CurrentPost's Division, so a current post must be configured before a new
            // template is created.
            this.Division = LocalConfiguration.CurrentPost.Division;
            this.DateAdd.Value = System.DateTime.Now;
            this.IntakeRegime.Value = 1;
            this.DaysOfWeek.Value = 0;
        }
        
        /// <summary>
        /// Value constants for the choice fields, named by their values. _ReceptionPeriod and
        /// _DaysOfWeek use powers of two; the other sets are consecutive.
        /// </summary>
        public static class _AppointmentType {
            
            public const int _0 = 0;
            
            public const int _1 = 1;
        }
        
        public static class _Periodicity {
            
            public const int _0 = 0;
            
            public const int _1 = 1;
            
            public const int _2 = 2;
            
            public const int _3 = 3;
            
            public const int _4 = 4;
        }
        
        public static class _MotorActivity {
            
            public const int _0 = 0;
            
            public const int _1 = 1;
            
            public const int _2 = 2;
            
            public const int _3 = 3;
        }
        
        public static class _ReceptionPeriod {
            
            public const int _1 = 1;
            
            public const int _2 = 2;
            
            public const int _4 = 4;
            
            public const int _8 = 8;
        }
        
        /// <summary>
        /// Same weekday bits as the frequency rule's DaysOfWeek and GetDayOfWeak.
        /// </summary>
        public static class _DaysOfWeek {
            
            public const int _1 = 1;
            
            public const int _2 = 2;
            
            public const int _4 = 4;
            
            public const int _8 = 8;
            
            public const int _16 = 16;
            
            public const int _32 = 32;
            
            public const int _64 = 64;
        }
        
        public static class _IntakeRegime {
            
            public const int _1 = 1;
            
            public const int _2 = 2;
            
            public const int _3 = 3;
        }
    }
    
    /// <summary>
    /// Diet dictionary entry: a name, a classification name, a description and a reference to a
    /// TABLE_OF_FEED. Unlike the other two entities it sets no defaults and adds no calculated
    /// fields, validation or commands of its own.
    /// </summary>
    [System.SerializableAttribute()]
    public class APPOINTMENT_DIET_DICTIONARY : AKUZDataObject {
        
        public const string aAppointmentDietDictionaryID = "AppointmentDietDictionaryID";
        
        public const string aName = "Name";
        
        public const string aClassificationName = "ClassificationName";
        
        public const string aDescription = "Description";
        
        public const string pTableOfFeed = "TableOfFeed";
        
        public const string ObjectDescription = "Справочник диет";
        
        public const string _Entity = "AKUZ.APPOINTMENT_DIET_DICTIONARY";
        
        public static readonly StepString siaAppointmentDietDictionaryID = new StepString("AppointmentDietDictionaryID");
        
        public static readonly StepString siaName = new StepString("Name");
        
        public static readonly StepString siaClassificationName = new StepString("ClassificationName");
        
        public static readonly StepString siaDescription = new StepString("Description");
        
        public static readonly StepString sipTableOfFeed = new StepString("TableOfFeed");
        
        public APPOINTMENT_DIET_DICTIONARY() : 
                base("AKUZ.APPOINTMENT_DIET_DICTIONARY") {
        }
        
        protected APPOINTMENT_DIET_DICTIONARY(string DataName) : 
                base(DataName) {
        }
        
        protected APPOINTMENT_DIET_DICTIONARY(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        protected APPOINTMENT_DIET_DICTIONARY(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new APPOINTMENT_DIET_DICTIONARY(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject() {
            return new APPOINTMENT_DIET_DICTIONARY(this.DataName);
        }
        
        public GuidField AppointmentDietDictionaryID {
            get {
                return ((GuidField)(this.Fields[aAppointmentDietDictionaryID]));
            }
        }
        
        public StringField Name {
            get {
                return ((StringField)(this.Fields[aName]));
            }
        }
        
        public StringField ClassificationName {
            get {
                return ((StringField)(this.Fields[aClassificationName]));
            }
        }
        
        public StringField Description {
            get {
                return ((StringField)(this.Fields[aDescription]));
            }
        }
        
        public TABLE_OF_FEED TableOfFeed {
            get {
                return ((TABLE_OF_FEED)(this.Fields[pTableOfFeed].Value));
            }
            set {
                this.Fields[pTableOfFeed].Value = value;
            }
        }
        
        /// <summary>
        /// Instance retrieval routed through the given Apartment, or through BaseObject when
        /// apartment is null, as in the other two entities.
        /// </summary>
        public new static APPOINTMENT_DIET_DICTIONARY GetInstance(bool isNew = true, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((APPOINTMENT_DIET_DICTIONARY)(BaseObject.GetInstance(_Entity, isNew)));
            }
            return ((APPOINTMENT_DIET_DICTIONARY)(apartment.GetInstance(_Entity, isNew)));
        }
        
        public new static APPOINTMENT_DIET_DICTIONARY GetInstance(object primaryKey, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((APPOINTMENT_DIET_DICTIONARY)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            return ((APPOINTMENT_DIET_DICTIONARY)(apartment.GetInstance(_Entity, primaryKey)));
        }
    }
}
