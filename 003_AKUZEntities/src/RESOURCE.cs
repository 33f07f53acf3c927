using System;
using System.Globalization;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Интерфейсный класс для объекта "Ресурс".
	/// </summary>	
	[Serializable]
	public partial class RESOURCE : AKUZDataObject
	{
	    /// <summary>
	    /// Each constant must match its field name in Fields, because every property and StepString
	    /// path below looks the field up by this string. The prefixes mark the kind of field: a for
	    /// plain attributes, ch for choice fields, p for parents and c for child lists.
	    /// </summary>
	    public const string aProfile = "Profile";                                     // Профиль 
	    public const string aResourceID = "ResourceID";                               // Идентификационный номер 
	    public const string aAutoGenDays = "AutoGenDays";                             // Кол-во дней для автогенерации 
	    public const string aTimeTablePeriod = "TimeTablePeriod";                     // TimeTablePeriod 
	    public const string aReservationTime = "ReservationTime";                     // ReservationTimeMinutes 
	    public const string aReservedTimeForSlot = "ReservedTimeForSlot";             // ReservedTimeForSlot 
	    public const string aFerResourceID = "FerResourceID";                         // Идентификатор ФР 
	    public const string aNonQuotaDays = "NonQuotaDays";                           // Кол-во дней для согласования запросов на запись
	    public const string aObmerexServiceCode = "ObmerexServiceCode";                       // Код услуги на ЕПГУ 
	    public const string aObmerexServiceID = "ObmerexServiceID";                           // Идентификатор услуги на ЕПГУ 
	    public const string aDateBegin = "DateBegin";                                 // Дата начала работы
	    public const string aDateEnd = "DateEnd";                                     // Дата окончания работы
	    public const string aResourceIdGuid = "ResourceIdGuid";                       // Уникальный идентификатор ресурса, независимый от текущей нумерации записей БД
	    public const string aMkbCodes = "MkbCodes";                                   // Коды МКБ 
	    public const string chPermission = "Permission";                              // Доступность услуги
	    public const string chAutoGenWeekDay = "AutoGenWeekDay";                      // Автогенерация по дням недели
	    public const string chCanWrite = "CanWrite";                                  // Права на запись
	    public const string chDatamartPermission = "DatamartPermission";              // Механизм предоставления доступа к расписанию ресурса
	    public const string pPostType = "PostType";                                   // Тип должности
	    public const string pSpeciality = "Speciality";                               // Специальность
	    public const string pDivision = "Division";                                   // Подразделение, где развернут ресурс
	    public const string pResourceGroupRecord = "ResourceGroupRecord";             // Группа прав на печать сигнального листка записи
	    public const string pActualStatePost = "ActualStatePost";                     // Подразделение со штатной структурой
	    public const string cResourceSchedules = "ResourceSchedules";                 // Расписания ресурсов
	    public const string cWorkSchedules = "WorkSchedules";                         // Трудовой распорядок для ресурса
	    public const string cResourceServices = "ResourceServices";                   // Услуги, оказываемые ресурсом
	    public const string cResourceExchangePointLinks = "ResourceExchangePointLinks"; // Связи ресурсов с точками обмена с пользователями
	    public const string cScheduleAutogenerations = "ScheduleAutogenerations";     // Параметры генерации расписания
	    public const string cStatePosts = "StatePosts";                               // Штатные должности
	    public const string cWorkerHolidays = "WorkerHolidays";                       // Учет выходных дней
	    public const string cResourceVisitPlans = "ResourceVisitPlans";               // Планы посещений ресурса
	    public const string cResourceQuotaLinks = "ResourceQuotaLinks";               // Связи ресурсов с квотами
	    public const string cMedicalServicePrgDeviceLinks = "MedicalServicePrgDeviceLinks"; // Связи процедурных кабинетов с приборами
	    public const string cGroupBranchResources = "GroupBranchResources";           // Связи персонифицированных ресурсов многоместной записи с ресурсами
	    public const string pCurrentSchedule = "CurrentSchedule";                     // Текущее расписание

	    /// <summary>
	    /// Представление объекта.
	    /// </summary>
	    public const string ObjectDescription = "Ресурс";

	    /// <summary>
	    /// Указатель на экземпляр класса.
	    /// </summary>
        public const string _Entity = "AKUZ.RESOURCE";

	    /// <summary>
	    /// Дни для согласования запросов на запись 
	    /// </summary>
	    public const int DefaultDays = 35;

	    /// <summary>
		/// Конструктор для создания нового объекта.
		/// </summary>
		public RESOURCE() : base("AKUZ.RESOURCE")
		{
		}

		/// <summary>
		/// Конструктор для создания интерфейсного класса на основе его источника.
		/// </summary>
		protected RESOURCE(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор для создания объекта по первичному ключу.
		/// </summary>
		protected RESOURCE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для создания объекта, сериализованного ранее.
		/// </summary>
		/// <param name="info">Данные сериализации.</param>
		/// <param name="context">Контекст сериализации.</param>
		protected RESOURCE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Фабричный метод, переопределить при наследовании.
		/// </summary>
	    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	    {
	        // The base class calls these factory hooks. Each one returns this exact type, so both
	        // new and keyed objects come back as RESOURCE.
	        return new RESOURCE(od, apartment, pkValue);
	    }

	    protected override BaseObject KernelGetObject()
	    {
	        return new RESOURCE(DataName);
	    }

		/// <summary>
		/// Профиль
		/// </summary>
		public StringField Profile
		{ 
			get { return Fields[aProfile] as StringField; } 
		}

        /// <summary>
        /// Идентификационный номер
        /// </summary>
        public IntField ResourceID
        { 
			get { return Fields[aResourceID] as IntField; } 
		}

		/// <summary>
		/// Кол-во дней для автогенерации
		/// </summary>
		public IntField AutoGenDays
		{ 
			get { return Fields[aAutoGenDays] as IntField; } 
		}

		/// <summary>
		/// TimeTablePeriod
		/// </summary>
		public StringField TimeTablePeriod
		{ 
			get { return Fields[aTimeTablePeriod] as StringField; } 
		}

		/// <summary>
		/// ReservationTimeMinutes
		/// </summary>
		public StringField ReservationTime
		{ 
			get { return Fields[aReservationTime] as StringField; } 
		}

		/// <summary>
		/// ReservedTimeForSlot
		/// </summary>
		public StringField ReservedTimeForSlot
		{ 
			get { return Fields[aReservedTimeForSlot] as StringField; } 
		}

		/// <summary>
		/// Идентификатор ФР
		/// </summary>
		public StringField FerResourceID
		{ 
			get { return Fields[aFerResourceID] as StringField; } 
		}

		/// <summary>
		/// Кол-во дней для согласования запросов на запись
		/// </summary>
		public IntField NonQuotaDays
		{ 
			get { return Fields[aNonQuotaDays] as IntField; } 
		}

		/// <summary>
		/// obmerex_service_code
		/// </summary>
		public StringField ObmerexServiceCode
		{ 
			get { return Fields[aObmerexServiceCode] as StringField; } 
		}

		/// <summary>
		/// Идентификатор услуги на ЕПГУ
		/// </summary>
		public StringField ObmerexServiceID
		{ 
			get { return Fields[aObmerexServiceID] as StringField; } 
		}

		/// <summary>
		/// Дата начала работы
		/// </summary>
		public DateTimeField DateBegin
		{ 
			get { return Fields[aDateBegin] as DateTimeField; } 
		}

		/// <summary>
		/// Дата окончания работы
		/// </summary>
		public DateTimeField DateEnd
		{ 
			get { return Fields[aDateEnd] as DateTimeField; } 
		}

		/// <summary>
		/// resource_id_guid
		/// </summary>
		public GuidField ResourceIdGuid
		{ 
			get { return Fields[aResourceIdGuid] as GuidField; } 
		}

		/// <summary>
		/// Коды МКБ
		/// </summary>
		public StringField MkbCodes
		{ 
			get { return Fields[aMkbCodes] as StringField; } 
		}

		/// <summary>
		/// Доступность услуги
		/// </summary>
		public ChoiceField Permission
		{ 
			get { return Fields[chPermission] as ChoiceField; } 
		}

		/// <summary>
		/// Автогенерация по дням недели
		/// </summary>
		public ChoiceField AutoGenWeekDay
		{ 
			get { return Fields[chAutoGenWeekDay] as ChoiceField; } 
		}

		/// <summary>
		/// Права на запись
		/// </summary>
		public ChoiceField CanWrite
		{ 
			get { return Fields[chCanWrite] as ChoiceField; } 
		}

		/// <summary>
		/// Механизм предоставления доступа к расписанию ресурса
		/// </summary>
		public ChoiceField DatamartPermission
		{ 
			get { return Fields[chDatamartPermission] as ChoiceField; } 
		}

		/// <summary>
		/// Тип должности
		/// </summary>
		public POST_TYPE PostType
		{ 
			get { return (POST_TYPE) Fields[pPostType].Value; }
			set { Fields[pPostType].Value = value; }
		}

		/// <summary>
		/// Специальность
		/// </summary>
		public SPECIALITY Speciality
		{ 
			get { return (SPECIALITY) Fields[pSpeciality].Value; }
			set { Fields[pSpeciality].Value = value; }
		}

		/// <summary>
		/// Подразделение, где развернут ресурс
		/// </summary>
		public DIVISION Division
		{ 
			get { return (DIVISION) Fields[pDivision].Value; }
			set { Fields[pDivision].Value = value; }
		}

		/// <summary>
		/// Группа прав на печать сигнального листка записи
		/// </summary>
		public RESOURCE_GROUP_RECORD ResourceGroupRecord
		{ 
			get { return (RESOURCE_GROUP_RECORD) Fields[pResourceGroupRecord].Value; }
			set { Fields[pResourceGroupRecord].Value = value; }
		}

		/// <summary>
		/// Расписания ресурсов
		/// </summary>
		public ChildList ResourceSchedules
		{
			get { return Fields[cResourceSchedules] as ChildList; } 
		}

		/// <summary>
		/// Трудовой распорядок для ресурса
		/// </summary>
		public ChildList WorkSchedules
		{
			get { return Fields[cWorkSchedules] as ChildList; } 
		}

		/// <summary>
		/// Услуги, оказываемые ресурсом
		/// </summary>
		public ChildList ResourceServices
		{
			get { return Fields[cResourceServices] as ChildList; } 
		}

		/// <summary>
		/// Связи ресурсов с точками обмена с пользователями
		/// </summary>
		public ChildList ResourceExchangePointLinks
		{
			get { return Fields[cResourceExchangePointLinks] as ChildList; } 
		}

		/// <summary>
		/// Параметры генерации расписания
		/// </summary>
		public ChildList ScheduleAutogenerations
		{
			get { return Fields[cScheduleAutogenerations] as ChildList; } 
		}

		/// <summary>
		/// Штатные должности
		/// </summary>
		public ChildList StatePosts
		{
			get { return Fields[cStatePosts] as ChildList; } 
		}

		/// <summary>
		/// Учет выходных дней
		/// </summary>
		public ChildList WorkerHolidays
		{
			get { return Fields[cWorkerHolidays] as ChildList; } 
		}

		/// <summary>
		/// Планы посещений ресурса
		/// </summary>
		public ChildList ResourceVisitPlans
		{
			get { return Fields[cResourceVisitPlans] as ChildList; } 
		}

		/// <summary>
		/// Связи ресурсов с квотами
		/// </summary>
		public ChildList ResourceQuotaLinks
		{
			get { return Fields[cResourceQuotaLinks] as ChildList; } 
		}

		/// <summary>
		/// Связи процедурных кабинетов с приборами
		/// </summary>
		public ChildList MedicalServicePrgDeviceLinks
		{
			get { return Fields[cMedicalServicePrgDeviceLinks] as ChildList; } 
		}

		/// <summary>
		/// Связи персонифицированных ресурсов многоместной записи с ресурсами
		/// </summary>
		public ChildList GroupBranchResources
		{
			get { return Fields[cGroupBranchResources] as ChildList; } 
		}

	    /// <summary>
		/// Получить объект из кэша по типу или создать новый объект.
		/// </summary>
		public static new RESOURCE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the lookup goes through the inherited static GetInstance.
			// Otherwise it is scoped to the given apartment. The cast assumes _Entity resolves to
			// RESOURCE or a subclass.
			if (apartment == null)
				return (RESOURCE) GetInstance(_Entity, isNew);
			else
				return (RESOURCE) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить объект из кэша по первичному ключу или создать новый объект.
		/// </summary>
		public new static RESOURCE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// This follows the same apartment split as above, keyed by primary key instead of the
			// isNew flag.
			if (apartment == null)
				return (RESOURCE) GetInstance(_Entity, primaryKey);
			else
				return (RESOURCE) apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Only validation adds paths here: the group-record link and the Division, Branch, LpuMain
		/// chain, which are exactly what InternalValidate reads. They are added as one nested
		/// collection, not as separate entries.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
            var result = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                PathsCollection paths = result;
                var group = new PathsCollection();
                group.Add(new Path(sipResourceGroupRecord));
                group.Add(new Path(sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
                paths.Add(group);
            }
            return result;
		}

	    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
	    {
	        var result = base.InternalValidate(context);
            // A booking group is required only when at least one schedule exists and the division
            // belongs to LocalConfiguration.LpuMain. Resources of other organisations pass without
            // one. The null-conditional chain keeps a missing Division or Branch from throwing at
            // this point.
            if (ResourceSchedules.Count > 0 && ResourceGroupRecord == null)
            {
                if (BaseObject.Equals(LocalConfiguration.LpuMain, Division?.Branch?.LpuMain))
                {
                    result[this, sipResourceGroupRecord] = "При наличии расписания группа записи обязательна для заполнения.";
                }
            }
            return result;
        }

		/// <summary>
		/// Выполнить расчет свойства
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			switch (of.Description.Name)
			{
				// This picks the first schedule, in ResourceSchedules order, that covers the date
				// and matches both parity masks. When schedules overlap, list order decides. The
				// result is null when no schedule exists or none matches.
				case pCurrentSchedule:
					{
						RESOURCE_SCHEDULE result = null;
						if (ResourceSchedules.Count > 0)
						{
							try
							{
								// Local configured time is the default. It stays in effect when
								// there is no parameter, when the parameter evaluates to null, or
								// when it is a null field.
								var p = LocalConfiguration.GetDateTime();
								if (step.ParametersCount > 0)
								{
									var parameter = step.GetParameter(0).Evaluate(this, null);
									if (parameter != null)
									{
										if (parameter is IObjectField)
										{
											if (!((IObjectField)parameter).IsNull)
											{
												// A non-null field of any other type is rejected. A
												// plain value that is not a DateTime fails on the
												// unboxing cast instead. Both failures are wrapped
												// below.
												if (!(parameter is DateTimeField))
													throw new ArgumentException("Параметр не является датой.");

												p = ((DateTimeField)parameter).Value;
											}
										}
										else
											p = (DateTime)parameter;
									}
								}
								// The time of day is dropped, so a schedule beginning today counts
								// from midnight, and an EndDate at midnight still covers that day.
								p = p.Date;
								// The week number comes from the current culture's calendar, with
								// weeks starting Monday and week 1 being whatever holds 1 January.
								// Parity can repeat across New Year: a Monday 31 December in week
								// 53 is followed by week 1, giving two odd weeks in a row.
								var week = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(p, CalendarWeekRule.FirstDay, DayOfWeek.Monday);
								foreach (var s in ResourceSchedules)
								{
									var cs = (RESOURCE_SCHEDULE)s;
									if (cs.BeginDate.Value > p)
										continue;
									// A null EndDate means the schedule has no end.
									if (!cs.EndDate.IsNull)
										if (p > cs.EndDate.Value)
											continue;
									// WeekType is a bit mask: 2 admits even weeks and 4 admits odd
									// weeks. For example, 6 matches every week, 2 matches weeks 2,
									// 4, 6 and so on, and a value with neither bit never matches.
									if (!((week % 2 == 0 && (cs.WeekType.Value & 2) > 0) || (week % 2 == 1 && (cs.WeekType.Value & 4) > 0)))
										continue;
									// DayType uses the same bits for the day of the month. Parity
									// breaks at month ends: the 31st and the following 1st are
									// both odd.
									if (!((p.Day % 2 == 0 && (cs.DayType.Value & 2) > 0) || (p.Day % 2 == 1 && (cs.DayType.Value & 4) > 0)))
										continue;
									result = cs;
									break;
								}
							}
							catch (Exception e)
							{
								// Every failure, including the argument check above, is rethrown
								// with this message and the original exception kept as the inner
								// one.
								throw new Exception("Ошибка определения текущего расписания.", e);
							}
						}
						// This is assigned even when null, so the field holds an explicit result
						// for this step.
						of.Value = result;
					}
					break;

				default:
					base.CalculateAttribute(of, step);
					break;
			}
		}

		/// <summary>
		/// The date goes in as the step's only parameter, the first one, which the CurrentSchedule
		/// case above reads.
		/// </summary>
		public RESOURCE_SCHEDULE GetCurrentSchedule(DateTime onDate)
		{
			var sp = new LexemList(1);
			sp.Add(new ConstOperand(onDate));

			var si = new StepString(pCurrentSchedule, sp);
			return (RESOURCE_SCHEDULE) GetAttribute(si);
		}

		protected override void Initialize()
		{
			base.Initialize();

			// New resources start with no booking channels, no auto-generation days, no write
			// rights and zero day counts. DatamartPermission 3 maps to "NONE" in
			// GetDatamartPermissionAlias. The GUID is generated per new object, independent of
			// ResourceID.
			Permission.Value = 0;
			AutoGenDays.Value = 0;
			AutoGenWeekDay.Value = 0;
			CanWrite.Value = 0;
			NonQuotaDays.Value = 0;
			DatamartPermission.Value = 0x3;
			ResourceIdGuid.Value = Guid.NewGuid();
		}	
		
	    #region Реализация AllowedActions

	    /// <summary>
		/// Через инфомат
		/// </summary>
		public bool InfomatAllowed
		{
			// Each channel reads one Permission bit matching a _Permission constant; for example,
			// FederalServiceAllowed tests _16 (0x10).
			get { return (Permission.Value & 0x1) != 0; }
		}

		/// <summary>
		/// Через удаленное рабочее место
		/// </summary>
		public bool RemoteAllowed
		{
			get { return (Permission.Value & 0x2) != 0; }
		}

		/// <summary>
		/// Через портал
		/// </summary>
		public bool WebPortalAllowed
		{
			get { return (Permission.Value & 0x4) != 0; }
		}

		/// <summary>
		/// Через КЦ
		/// </summary>
		public bool CallCenterAllowed
		{
			get { return (Permission.Value & 0x8) != 0; }
		}

		/// <summary>
		/// Через ФРГУ
		/// </summary>
		public bool FederalServiceAllowed
		{
			get { return (Permission.Value & 0x10) != 0; }
		}

		/// <summary>
		/// Только зарегистрированным пациентам
		/// </summary>
		public bool RegisteredPatients
		{
			get { return (Permission.Value & 0x20) != 0; }
		}

		/// <summary>
		/// Только по направлению
		/// </summary>
		public bool ReferralAllowed
		{
			get { return (Permission.Value & 0x80) != 0; }
		}

		#endregion

		#region Enum WeekDay

		/// <summary>
		/// These bit values equal the _AutoGenWeekDay constants and the masks read by the day
		/// properties. Monday plus Friday is 0x11.
		/// </summary>
		[Flags]
		public enum WeekDay
		{
			Monday = 0x1,
			Tuesday = 0x2,
			Wednesday = 0x4,
			Thursday = 0x8,
			Friday = 0x10,
			Saturday = 0x20,
			Sunday = 0x40,
		}

		public bool Monday
		{
			// A null AutoGenWeekDay reads as no days selected, not as an error.
			get { return !AutoGenWeekDay.IsNull && (AutoGenWeekDay.Value & 0x1) != 0; }
		}

		public bool Tuesday
		{
			get { return !AutoGenWeekDay.IsNull && (AutoGenWeekDay.Value & 0x2) != 0; }
		}

		public bool Wednesday
		{
			get { return !AutoGenWeekDay.IsNull && (AutoGenWeekDay.Value & 0x4) != 0; }
		}

		public bool Thursday
		{
			get { return !AutoGenWeekDay.IsNull && (AutoGenWeekDay.Value & 0x8) != 0; }
		}

		public bool Friday
		{
			get { return !AutoGenWeekDay.IsNull && (AutoGenWeekDay.Value & 0x10) != 0; }
		}

		public bool Saturday
		{
			get { return !AutoGenWeekDay.IsNull && (AutoGenWeekDay.Value & 0x20) != 0; }
		}

		public bool Sunday
		{
			get { return !AutoGenWeekDay.IsNull && (AutoGenWeekDay.Value & 0x40) != 0; }
		}

		#endregion

		/// <summary>
		/// Values 0 to 3 are plain codes, not flags. Any other value yields null.
		/// </summary>
		public static string GetDatamartPermissionAlias(int permission)
		{
			switch (permission)
			{
				case 0:
					return "ALL";
				case 1:
					return "ATTACHED_REG";
				case 2:
					return "ATTACHED_MO";
				case 3:
					return "NONE";
			}
			return null;
		}

	    public static bool IsEpguMode(RESOURCE resource)
	    {
	        // EPGU mode needs all of the following: a POST, OBMEREX enabled, a FerResourceID, a doctor
	        // ID, a branch token, a FerMo, and a set ReservedTimeForSlot. The POST pattern comes
	        // first so that post is bound before post.Worker is read.
	        if (!(resource is POST post) || !LocalConfiguration.EnableObmerex || resource.FerResourceID.IsEmpty ||
	            post.Worker.DoctorID.IsEmpty || resource.Division.Branch.Token.IsEmpty ||
	            resource.Division.Branch.FerMo == null || resource.ReservedTimeForSlot.IsNull)
	            return false;
	        // ReservedTimeForSlot is text. "0" or "-5" disable the mode, and "15" keeps it. Text
	        // that does not parse as an integer does not disqualify.
	        if (int.TryParse(resource.ReservedTimeForSlot.Value, out var s) && s <= 0)
	            return false;

	        return true;
	    }

		#region Attributes

		/// <summary>
		/// Путь к атрибуту "Профиль".
		/// </summary>
		public static readonly StepString siaProfile = new StepString(aProfile);

        /// <summary>
        /// Путь к атрибуту "Идентификационный номер".
        /// </summary>
	    public static readonly StepString siaResourceID = new StepString(aResourceID);

		/// <summary>
		/// Путь к атрибуту "Кол-во дней для автогенерации".
		/// </summary>
		public static readonly StepString siaAutoGenDays = new StepString(aAutoGenDays);

		/// <summary>
		/// Путь к атрибуту "TimeTablePeriod".
		/// </summary>
		public static readonly StepString siaTimeTablePeriod = new StepString(aTimeTablePeriod);

		/// <summary>
		/// Путь к атрибуту "ReservationTimeMinutes".
		/// </summary>
		public static readonly StepString siaReservationTime = new StepString(aReservationTime);

		/// <summary>
		/// Путь к атрибуту "ReservedTimeForSlot".
		/// </summary>
		public static readonly StepString siaReservedTimeForSlot = new StepString(aReservedTimeForSlot);

		/// <summary>
		/// Путь к атрибуту "Идентификатор ФР".
		/// </summary>
		public static readonly StepString siaFerResourceID = new StepString(aFerResourceID);

		/// <summary>
		/// Путь к атрибуту "Кол-во дней для согласования запросов на запись".
		/// </summary>
		public static readonly StepString siaNonQuotaDays = new StepString(aNonQuotaDays);

		/// <summary>
		/// Путь к атрибуту "obmerex_service_code".
		/// </summary>
		public static readonly StepString siaObmerexServiceCode = new StepString(aObmerexServiceCode);

		/// <summary>
		/// Путь к атрибуту "Идентификатор услуги на ЕПГУ".
		/// </summary>
		public static readonly StepString siaObmerexServiceID = new StepString(aObmerexServiceID);

		/// <summary>
		/// Путь к атрибуту "Дата начала работы".
		/// </summary>
		public static readonly StepString siaDateBegin = new StepString(aDateBegin);

		/// <summary>
		/// Путь к атрибуту "Дата окончания работы".
		/// </summary>
		public static readonly StepString siaDateEnd = new StepString(aDateEnd);

		/// <summary>
		/// Путь к атрибуту "resource_id_guid".
		/// </summary>
		public static readonly StepString siaResourceIdGuid = new StepString(aResourceIdGuid);

		/// <summary>
		/// Путь к атрибуту "Коды МКБ".
		/// </summary>
		public static readonly StepString siaMkbCodes = new StepString(aMkbCodes);

		#endregion

		#region ChoiceFields

		/// <summary>
		/// Путь к атрибуту "Доступность услуги".
		/// </summary>
		public static readonly StepString sichPermission = new StepString(chPermission);
		/// <summary>
		/// Constants are named after the decimal value of their bit; for example, _32 is 0x20, the
		/// RegisteredPatients flag.
		/// </summary>
		public static class _Permission
		{
			public const int _1 = 0x1;
			public const int _2 = 0x2;
			public const int _4 = 0x4;
			public const int _8 = 0x8;
			public const int _16 = 0x10;
			public const int _32 = 0x20;
			public const int _64 = 0x40;
			public const int _128 = 0x80;
			public const int _256 = 0x100;
			public const int _512 = 0x200;
			public const int _1024 = 0x400;
			public const int _2048 = 0x800;
			public const int _4096 = 0x1000;
			public const int _8192 = 0x2000;
			public const int _16384 = 0x4000;
			public const int _32768 = 0x8000;
		}

		/// <summary>
		/// Путь к атрибуту "Автогенерация по дням недели".
		/// </summary>
		public static readonly StepString sichAutoGenWeekDay = new StepString(chAutoGenWeekDay);
		public static class _AutoGenWeekDay
		{
			public const int _1 = 0x1;
			public const int _2 = 0x2;
			public const int _4 = 0x4;
			public const int _8 = 0x8;
			public const int _16 = 0x10;
			public const int _32 = 0x20;
			public const int _64 = 0x40;
		}

		/// <summary>
		/// Путь к атрибуту "Права на запись".
		/// </summary>
		public static readonly StepString sichCanWrite = new StepString(chCanWrite);
		public static class _CanWrite
		{
			public const int _1 = 0x1;
			public const int _2 = 0x2;
			public const int _4 = 0x4;
			public const int _8 = 0x8;
			public const int _16 = 0x10;
		}

		/// <summary>
		/// Путь к атрибуту "Механизм предоставления доступа к расписанию ресурса".
		/// </summary>
		public static readonly StepString sichDatamartPermission = new StepString(chDatamartPermission);
		/// <summary>
		/// Unlike the other choice sets, these are consecutive codes, not bits, so they are never
		/// combined.
		/// </summary>
		public static class _DatamartPermission
		{
			public const int _0 = 0x0;
			public const int _1 = 0x1;
			public const int _2 = 0x2;
			public const int _3 = 0x3;
		}

		#endregion

		#region Parents

		/// <summary>
		/// Путь к атрибуту "Тип должности".
		/// </summary>
		public static readonly StepString sipPostType = new StepString(pPostType);

		/// <summary>
		/// Путь к атрибуту "Специальность".
		/// </summary>
		public static readonly StepString sipSpeciality = new StepString(pSpeciality);

		/// <summary>
		/// Путь к атрибуту "Подразделение, где развернут ресурс".
		/// </summary>
		public static readonly StepString sipDivision = new StepString(pDivision);

		/// <summary>
		/// Путь к атрибуту "Группа прав на печать сигнального листка записи".
		/// </summary>
		public static readonly StepString sipResourceGroupRecord = new StepString(pResourceGroupRecord);

		/// <summary>
		/// Путь к атрибуту "Подразделение со штатной структурой".
		/// </summary>
		public static readonly StepString sipActualStatePost = new StepString(pActualStatePost);

		#endregion

		#region Children

		/// <summary>
		/// Путь к коллекции "Расписания ресурсов".
		/// </summary>
		public static readonly StepString sicResourceSchedules = new StepString(cResourceSchedules);

		/// <summary>
		/// Путь к коллекции "Трудовой распорядок для ресурса".
		/// </summary>
		public static readonly StepString sicWorkSchedules = new StepString(cWorkSchedules);

		/// <summary>
		/// Путь к коллекции "Услуги, оказываемые ресурсом".
		/// </summary>
		public static readonly StepString sicResourceServices = new StepString(cResourceServices);

		/// <summary>
		/// Путь к коллекции "Связи ресурсов с точками обмена с пользователями".
		/// </summary>
		public static readonly StepString sicResourceExchangePointLinks = new StepString(cResourceExchangePointLinks);

		/// <summary>
		/// Путь к коллекции "Параметры генерации расписания".
		/// </summary>
		public static readonly StepString sicScheduleAutogenerations = new StepString(cScheduleAutogenerations);

		/// <summary>
		/// Путь к коллекции "Штатные должности".
		/// </summary>
		public static readonly StepString sicStatePosts = new StepString(cStatePosts);

		/// <summary>
		/// Путь к коллекции "Учет выходных дней".
		/// </summary>
		public static readonly StepString sicWorkerHolidays = new StepString(cWorkerHolidays);

		/// <summary>
		/// Путь к коллекции "Планы посещений ресурса".
		/// </summary>
		public static readonly StepString sicResourceVisitPlans = new StepString(cResourceVisitPlans);

		/// <summary>
		/// Путь к коллекции "Связи ресурсов с квотами".
		/// </summary>
		public static readonly StepString sicResourceQuotaLinks = new StepString(cResourceQuotaLinks);

		/// <summary>
		/// Путь к коллекции "Связи процедурных кабинетов с приборами".
		/// </summary>
		public static readonly StepString sicMedicalServicePrgDeviceLinks = new StepString(cMedicalServicePrgDeviceLinks);

		/// <summary>
		/// Путь к коллекции "Связи персонифицированных ресурсов многоместной записи с ресурсами".
		/// </summary>
		public static readonly StepString sicGroupBranchResources = new StepString(cGroupBranchResources);

		#endregion

		/// <summary>
		/// Путь к атрибуту "Текущее расписание".
		/// </summary>
		public static readonly StepString sipCurrentSchedule = new StepString(pCurrentSchedule);
	}
}
