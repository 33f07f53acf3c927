/*
 * A schedule entry data object: typed accessors read and write values stored in the base class
 * field set under the string keys declared below. Instances come from GetInstance, either through
 * BaseObject or through a given Apartment, and Initialize sets the defaults of a new item.
 * GetRequiredAttributes names the paths that must be loaded for a validation context, and
 * InternalValidate then checks times, ticket numbering, day overlap with sibling items and break
 * collisions. CalculateAttribute fills the computed Display and TalonsCount values, the latter
 * through GetReceptionInfo, while InitPrimaryTicket derives PrimaryTickets and Norm from the
 * working time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Description.Realization;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable()]
	// Элемент расписания
	public class SCHEDULE_ITEM : AKUZDataObject
	{
		#region Constants 
		/// <summary>
		/// Keys into base.Fields. The prefix follows the accessor type: a for plain values, ch for
		/// ChoiceField, p for a referenced object, c for a ChildList. TalonsCount and Display have
		/// no accessor; CalculateAttribute fills them.
		/// </summary>
		public const string aScheduleItemID = "ScheduleItemID";
		public const string aWorkBegin = "WorkBegin";
		public const string aWorkEnd = "WorkEnd";
		public const string aActual = "Actual";
		public const string aMoment = "Moment";
		public const string aSecondaryRatio = "SecondaryRatio";
		public const string aPrimaryTickets = "PrimaryTickets";
		public const string aNorm = "Norm";
		public const string aSecondaryMoment = "SecondaryMoment";
		public const string chDaysOfWeek = "DaysOfWeek";
		public const string chDistribution = "Distribution";
		public const string pResourceSchedule = "ResourceSchedule";
		public const string pPlace = "Place";
		public const string cScheduleFreetimes = "ScheduleFreetimes";
		public const string cScheduleItemTickets = "ScheduleItemTickets";
		public const string cEntryChannelTimes = "EntryChannelTimes";
		public const string cScheduleTimes = "ScheduleTimes";
		public const string cMedicalServiceTimes = "MedicalServiceTimes";
		public const string cEntryPlaceTimes = "EntryPlaceTimes";
		public const string aTalonsCount = "TalonsCount";
		public const string aDisplay = "Display";
		public const string ObjectDescription = "Элемент расписания";
		public const string _Entity = "AKUZ.SCHEDULE_ITEM";
		#endregion Constants

		#region Step Constants
		/// <summary>
		/// StepString forms of the same names, used to build Path and PathsCollection values and as
		/// error keys in the validation below.
		/// </summary>
		public static readonly StepString
			siaScheduleItemID = new StepString("ScheduleItemID"),
			siaWorkBegin = new StepString("WorkBegin"),
			siaWorkEnd = new StepString("WorkEnd"),
			siaActual = new StepString("Actual"),
			siaMoment = new StepString("Moment"),
			siaSecondaryRatio = new StepString("SecondaryRatio"),
			siaPrimaryTickets = new StepString("PrimaryTickets"),
			siaNorm = new StepString("Norm"),
			siaSecondaryMoment = new StepString("SecondaryMoment"),
			sichDaysOfWeek = new StepString("DaysOfWeek"),
			sichDistribution = new StepString("Distribution"),
			sipResourceSchedule = new StepString("ResourceSchedule"),
			sipPlace = new StepString("Place"),
			sicScheduleFreetimes = new StepString("ScheduleFreetimes"),
			sicScheduleItemTickets = new StepString("ScheduleItemTickets"),
			sicEntryChannelTimes = new StepString("EntryChannelTimes"),
			sicScheduleTimes = new StepString("ScheduleTimes"),
			sicMedicalServiceTimes = new StepString("MedicalServiceTimes"),
			sicEntryPlaceTimes = new StepString("EntryPlaceTimes"),
			siaTalonsCount = new StepString("TalonsCount"),
			siaDisplay = new StepString("Display");
		#endregion Step Constants

		#region protected Constructors
		/// <summary>
		/// The public constructor binds the object to the _Entity name. The protected ones let the
		/// base class create instances for a data name or for a description, apartment and key.
		/// </summary>
		public SCHEDULE_ITEM() : base(_Entity) { }
		protected SCHEDULE_ITEM(string DataName) : base(DataName) { }
		protected SCHEDULE_ITEM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		#endregion protected Constructors

		#region Serialization
		/// <summary>
		/// Serialization constructor, needed by the Serializable attribute; it defers entirely to
		/// the base class.
		/// </summary>
		protected SCHEDULE_ITEM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion Serialization

		#region БД
		/// <summary>
		/// Создает экземпляр элемента расписания.
		/// </summary>
		/// <param name="apartment">
		/// Фрагмент структуры, из которого запрашивается элемент расписания.
		/// </param>
		/// <param name="od">
		/// Описание создаваемого элемента расписания.
		/// </param>
		/// <param name="pkValue">
		/// Значение первичного ключа создаваемого элемента расписания.
		/// </param>
		/// <returns>
		/// Созданный экземпляр элемента расписания.
		/// </returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory hook: objects that the base class creates through it are SCHEDULE_ITEM
			// instances with the given description, apartment and key.
			return new SCHEDULE_ITEM(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			// The new instance reuses the current DataName rather than _Entity.
			return new SCHEDULE_ITEM(this.DataName);
		}

		#endregion БД

		#region Fields
		/// <summary>
		/// Each accessor casts the stored field to its typed form, so a field of another type under
		/// that key raises InvalidCastException.
		/// </summary>
		public GuidField ScheduleItemID{ get { return (GuidField) base.Fields[aScheduleItemID]; } }
		public DateTimeField WorkBegin{ get { return (DateTimeField) base.Fields[aWorkBegin]; } }
		public DateTimeField WorkEnd{ get { return (DateTimeField) base.Fields[aWorkEnd]; } }
		public BoolField Actual{ get { return (BoolField) base.Fields[aActual]; } }
		public IntField Moment{ get { return (IntField) base.Fields[aMoment]; } }
		public DecimalField SecondaryRatio{ get { return (DecimalField) base.Fields[aSecondaryRatio]; } }
		public IntField PrimaryTickets{ get { return (IntField) base.Fields[aPrimaryTickets]; } }
		public IntField Norm{ get { return (IntField) base.Fields[aNorm]; } }
		public IntField SecondaryMoment{ get { return (IntField) base.Fields[aSecondaryMoment]; } }
		public ChoiceField DaysOfWeek{ get { return (ChoiceField) base.Fields[chDaysOfWeek]; } }
		public ChoiceField Distribution{ get { return (ChoiceField) base.Fields[chDistribution]; } }
		/// <summary>
		/// Reference accessors unwrap the field's Value, and the setter writes the field's Value
		/// directly.
		/// </summary>
		public AKUZ.Entities.RESOURCE_SCHEDULE ResourceSchedule { get { return (AKUZ.Entities.RESOURCE_SCHEDULE) base.Fields[pResourceSchedule].Value; } set { base.Fields[pResourceSchedule].Value = value; } }
		public AKUZ.Entities.VISIT_PLACE Place { get { return (AKUZ.Entities.VISIT_PLACE) base.Fields[pPlace].Value; } set { base.Fields[pPlace].Value = value; } }
		public ChildList ScheduleFreetimes { get { return (ChildList) base.Fields[cScheduleFreetimes]; } }
		public ChildList ScheduleItemTickets { get { return (ChildList) base.Fields[cScheduleItemTickets]; } }
		public ChildList EntryChannelTimes { get { return (ChildList) base.Fields[cEntryChannelTimes]; } }
		public ChildList ScheduleTimes { get { return (ChildList) base.Fields[cScheduleTimes]; } }
		public ChildList MedicalServiceTimes { get { return (ChildList) base.Fields[cMedicalServiceTimes]; } }
		public ChildList EntryPlaceTimes { get { return (ChildList) base.Fields[cEntryPlaceTimes]; } }
		#endregion Fields

		#region Создание экземпляров элемента расписания

		/// Получение нового экземпляра сущности <see cref="SCHEDULE_ITEM">SCHEDULE_ITEM</see>.
		/// <param name="isNew">
		/// Признак инициализации первичного ключа созданного экземпляра: True - значением по умолчанию, False - пустым значением.
		/// </param>
		/// <returns>
		/// Новый экземпляр сущности <see cref="SCHEDULE_ITEM">SCHEDULE_ITEM</see>.
		/// </returns>
		public new static SCHEDULE_ITEM GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // With no apartment, creation goes through the static BaseObject factory; otherwise it
            // goes through the given apartment.
            if (apartment == null)
            {
                return (SCHEDULE_ITEM)BaseObject.GetInstance(_Entity, isNew);
            }

			return (SCHEDULE_ITEM)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Извлекает или создает экземпляр сущности <see cref="SCHEDULE_ITEM">SCHEDULE_ITEM</see>
		/// по заданному значению первичного ключа.
		/// </summary>
		/// <param name="primaryKey">
		/// Заданное значение первичного ключа.
		/// </param>
		/// <returns>
		/// Экземпляр сущности <see cref="SCHEDULE_ITEM">SCHEDULE_ITEM</see>.
		/// </returns>
		public new static SCHEDULE_ITEM GetInstance(object primaryKey, Apartment apartment = null)
		{
            if (apartment == null)
            {
                return (SCHEDULE_ITEM)BaseObject.GetInstance(_Entity, primaryKey);
            }

			return (SCHEDULE_ITEM)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Инициализирует новый экземпляр элемента расписания.
		/// </summary>
		protected override void Initialize()
		{
			// New items start inactive, with Distribution 1 and no day selected. If DaysOfWeek is
			// later edited while Actual is true, a DaysOfWeek of 0 fails validation.
			base.Initialize();
			this.Actual.Value = false;
			this.Distribution.Value = 1;
			this.DaysOfWeek.Value = 0;
		}
		#endregion Создание экземпляров


		#region _DaysOfWeek
		/// <summary>
		/// Bit flags, one per day, combined with OR: Monday plus Wednesday is 1|4 = 5.
		/// InternalValidate uses AND to detect days shared with sibling items.
		/// </summary>
		public static class _DaysOfWeek
		{
            public const int 
				_1 = 1,// Понедельник
				_2 = 2,// Вторник
				_4 = 4,// Среда
				_8 = 8,// Четверг
				_16 = 16,// Пятница
				_32 = 32,// Суббота
				_64 = 64;// Воскресенье
		}
		#endregion
		#region _Distribution
		/// <summary>
		/// GetReceptionInfo casts this choice value numerically to ReceptionInfo.Distribution.
		/// </summary>
		public static class _Distribution
		{
            public const int 
				_1 = 1,// Равномерное
				_2 = 2,// Впереди
				_3 = 3;// Сзади
		}
		#endregion

        #region Getting
		/// <summary>
		/// Получат перечень обязательных к указанию атрибутов элементов структуры данных в указанном контексте.
		/// </summary>
		/// <param name="context">
		/// Контекст, в котором вызывается метод.
		/// </param>
		/// <returns>
		/// Перечень обязательных к указанию атрибутов элементов структуры данных.
		/// </returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Extra paths are added only for a ValidationContext; other contexts get the base list
			// unchanged.
			PathsCollection attributes = base.GetRequiredAttributes(context);
			if(context is PriteTra.ValidationContext)
			{
				// Besides own attributes, this covers break durations and times and the resource
				// behind the resource schedule, which the ticket numbering message reads.
				attributes.Add(new PathsCollection(siaActual, siaWorkBegin, siaWorkEnd, siaMoment, sipPlace, siaPrimaryTickets, siaNorm, sichDaysOfWeek,
						new Path(sicScheduleFreetimes, AKUZ.Entities.SCHEDULE_FREETIME.siaDuration),
						new Path(sicScheduleFreetimes, AKUZ.Entities.SCHEDULE_FREETIME.siaBeginTime),
						new Path(sicScheduleFreetimes, AKUZ.Entities.SCHEDULE_FREETIME.siaEndTime),
						new Path(sipResourceSchedule, AKUZ.Entities.RESOURCE_SCHEDULE.sipResource)));
				// The child entities' own required attributes are nested under the collection
				// path, so children can be validated as well.
				attributes.GetCollection(sicScheduleItemTickets).Add(BaseObject.GetRequiredAttributes(AKUZ.Entities.SCHEDULE_ITEM_TICKET._Entity, context));
				attributes.GetCollection(sicScheduleFreetimes).Add(BaseObject.GetRequiredAttributes(AKUZ.Entities.SCHEDULE_FREETIME._Entity, context));
				// Sibling items' DaysOfWeek are needed because the day overlap check walks
				// ResourceSchedule.ScheduleItems.
				attributes.Add(new Path(sipResourceSchedule, RESOURCE_SCHEDULE.sicScheduleItems, sichDaysOfWeek));
				attributes.GetCollection(sicMedicalServiceTimes).Add(BaseObject.GetRequiredAttributes(AKUZ.Entities.MEDICAL_SERVICE_TIME._Entity, context));
				attributes.GetCollection(sicEntryPlaceTimes).Add(BaseObject.GetRequiredAttributes(AKUZ.Entities.ENTRY_PLACE_TIME._Entity, context));
			}
			return attributes;
		}
		#endregion

		#region InternalValidate(ValidationContext context)
		/// <summary>
		/// Выполняет внутреннюю проверку логической целостности данных текущего экземпляра сущности.
		/// </summary>
		/// <param name="context">
		/// Контекст, в котором вызывается метод.
		/// </param>
		/// <returns>
		/// Коллекция информационных сообщений об ошибках.
		/// </returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Most checks apply only to an active item. The break collision check runs whenever
			// there are no ticket settings, and the two service collections are validated last,
			// only if no error exists yet.
			ValidateErrorsCollection errors = base.InternalValidate(context);
			if (Actual.Value == true)
			{
				// Ticket numbering is checked only when the children passed their own validation,
				// detected by comparing error counts before and after.
				if (ScheduleItemTickets.Count > 0)
				{
					int lastItemsErrorsCount = errors.Count;
					base.Validate(context, sicScheduleItemTickets, errors);
					if (lastItemsErrorsCount == errors.Count)
					{
						// Sorts by ticket time formatted as a zero-padded 24-hour "HH:mm" string,
						// so string order equals time order.
						ScheduleItemTickets.Sort(new LexemList(new Str(new LexemList(SCHEDULE_ITEM_TICKET.siaTicketTime, new ConstOperand("HH:mm")))));
						// Starting at -1 allows a first number of 0. Numbers must rise strictly,
						// so 1, 2, 2 flags the third ticket, and the loop stops at the first bad
						// one.
						int lastNumber = -1;
                        foreach (SCHEDULE_ITEM_TICKET scheduleItemTicket in ScheduleItemTickets)
                        {
                            if (scheduleItemTicket.Number.Value < 0 || scheduleItemTicket.Number.Value <= lastNumber)
                            {
                                ChoiceAttributeDescription days = (ChoiceAttributeDescription)DaysOfWeek.Description;
                                errors[scheduleItemTicket, SCHEDULE_ITEM_TICKET.siaNumber] =
                                                                        "Не последовательная нумерация талонов на " + days.GetString(DaysOfWeek.Value) +
                                                                        " в ресурсе " + GetAttributeAsString(new Path(sipResourceSchedule, RESOURCE_SCHEDULE.sipResource, RESOURCE.siaResourceID));
                                break;
                            }
                            lastNumber = scheduleItemTicket.Number.Value;
                        }
					}
					// Any error from the children or from numbering is also reported on the
					// collection itself.
					if (lastItemsErrorsCount != errors.Count)
						errors[this, sicScheduleItemTickets] = "Ошибки в коллекции Настройки талонов";
				}
				if (WorkBegin.IsNull)
					errors[this, siaWorkBegin] = "Обязательное поле";
				if (WorkEnd.IsNull)
					errors[this, siaWorkEnd] = "Обязательное поле";
				// When ScheduleSetWay is 2, Moment is not required; PrimaryTickets and Norm are
				// checked instead.
				if (Moment.IsNull && LocalConfiguration.LpuSettings.ScheduleSetWay.Value != 2)
					errors[this, siaMoment] = "Обязательное поле";
				if (Place == null)
					errors[this, sipPlace] = "Обязательное поле";

				if (LocalConfiguration.LpuSettings.ScheduleSetWay.Value == 2)
				{
					// PrimaryTickets is checked only when it HasValue; null is then required-field
					// and negative is invalid.
					if (PrimaryTickets.HasValue)
						if (PrimaryTickets.IsNull)
							errors[this, siaPrimaryTickets] = "Обязательное поле";
						else if (PrimaryTickets.Value < 0)
							errors[this, siaPrimaryTickets] = "Не правильно указано кол-во первичных талонов";
					if (Norm.HasValue)
					{
						if (Norm.IsNull)
							errors[this, siaNorm] = "Обязательное поле";
						else if (Norm.Value < 1)
							errors[this, siaNorm] = "Не правильно указан норматив приема";

						// The arithmetic runs only if the whole error list is empty. This
						// guarantees both times are set and Norm is at least 1, so the division
						// and modulo below never divide by zero.
						if (errors.Count == 0)
						{
							TimeSpan brakeTimes = TimeSpan.Zero;
							foreach (SCHEDULE_FREETIME scheduleFreetime in this.ScheduleFreetimes) brakeTimes += TimeSpan.FromMinutes(scheduleFreetime.Duration);
							// Begin before end gives the difference; otherwise the shift crosses
							// midnight. For 22:00 to 02:00: 2h + (24h − 22h) = 4h. Equal times
							// give 24h.
							TimeSpan workDuration = WorkBegin.Value.TimeOfDay < WorkEnd.Value.TimeOfDay ? WorkEnd.Value.TimeOfDay - WorkBegin.Value.TimeOfDay :
								WorkEnd.Value.TimeOfDay + (TimeSpan.FromMinutes(1440) - WorkBegin.Value.TimeOfDay);
							workDuration -= brakeTimes;
							TimeSpan normDuration = TimeSpan.FromMinutes(Norm.Value);
							// Example: 09:00–13:00 with a 30-minute break is 210 minutes. Norm 15
							// divides it (14 tickets), and PrimaryTickets 20 then fails the last
							// test. Norm 20 leaves a remainder of 10 and fails the multiple test.
							if (workDuration < normDuration)
								errors[this, siaNorm] = "Общее время приема меньше, чем норматив";
							else if ((int)workDuration.TotalMinutes % (int)normDuration.TotalMinutes != 0)
								errors[this, siaNorm] = "Норматив должен быть кратным общему времени приема";
	                        else if ((int)workDuration.TotalMinutes / (int)normDuration.TotalMinutes < PrimaryTickets.Value)
								errors[this, siaPrimaryTickets] = "Кол-во первичных, должно быть меньше, чем общее кол-во талонов(с учетом норматива)";
						}
					}
				}
				// Day checks run only when DaysOfWeek was edited in this object.
				if (DaysOfWeek.WasEdited)
				{
					if (DaysOfWeek.Value == 0)
						errors[this, sichDaysOfWeek] = "Обязательное поле";
					else
						foreach (SCHEDULE_ITEM si in ResourceSchedule.ScheduleItems)
							if (!BaseObject.Equals(si, this) && (si.DaysOfWeek.Value & DaysOfWeek.Value) > 0)
							{
								ChoiceAttributeDescription days = (ChoiceAttributeDescription)DaysOfWeek.Description;
								errors[this, sichDaysOfWeek] = "Дублирование дня недели '" +
									days.GetString(si.DaysOfWeek.Value & DaysOfWeek.Value) + "' в коллекции Расписания ресурса";
							}
				}
			}
			// Breaks are checked whenever the item has no ticket settings, whether or not it is
			// active.
			if (ScheduleItemTickets.Count == 0)
			{
				int lastItemsErrorsCount = errors.Count;
				base.Validate(context, sicScheduleFreetimes, errors);
				if (lastItemsErrorsCount != errors.Count)
					errors[this, siaActual] = "Ошибки в коллекции перерывов";
				else if (errors.Count == 0 && ScheduleFreetimes.Count > 1)
				{
					// Breaks without both begin and end are skipped. Breaks earlier in the day
					// than WorkBegin get 24h added: with work from 22:00, a 01:00 break becomes
					// 25:00 and sorts after the start.
					List<TimeSpan[]> breaks = new List<TimeSpan[]>(ScheduleFreetimes.Count);
					foreach (SCHEDULE_FREETIME scheduleFreetime in this.ScheduleFreetimes)
						if (!scheduleFreetime.BeginTime.IsNull && !scheduleFreetime.EndTime.IsNull)
						{
							TimeSpan breakBegin = scheduleFreetime.BeginTime.Value.TimeOfDay;
							if (breakBegin < WorkBegin.Value.TimeOfDay)
								breakBegin += TimeSpan.FromHours(24);
							breaks.Add(new TimeSpan[2] { breakBegin, breakBegin.Add(TimeSpan.FromMinutes(scheduleFreetime.Duration)) });
						}
					bool collision = false;
					// Pairwise test: equal starts collide; otherwise the earlier break must end
					// after the later one starts. Because the comparison is strict, 12:00–12:30
					// and 12:30–13:00 do not collide.
					for (int i = 0; i < breaks.Count - 1; i++)
					{
						for (int j = i + 1; j < breaks.Count; j++)
						{
							int comp = breaks[i][0].CompareTo(breaks[j][0]);
							if (comp == 0) { collision = true; break; }
							if (comp > 0)
							{
								if (breaks[j][1] > breaks[i][0])
								{
									collision = true;
									break;
								}
							}
							else
								if (breaks[i][1] > breaks[j][0])
								{
									collision = true;
									break;
								}
						}
						if (collision)
							break;
					}
					// A collision is reported on both the break collection and Actual.
					if (collision)
					{
						errors[this, sicScheduleFreetimes] = "Конфликт перерывов";
						errors[this, siaActual] = "Ошибки в коллекции перерывов";
					}
				}
			}
			// MedicalServiceTimes is validated only if nothing has failed so far, and
			// EntryPlaceTimes only if that also passed.
			if (errors.Count == 0)
				base.Validate(context, sicMedicalServiceTimes, errors);
			if (errors.Count == 0)
				base.Validate(context, sicEntryPlaceTimes, errors);
			return errors;
		}
		#endregion
		#region CalculateAttribute(IObjectField of, StepString step)
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// Only Display and TalonsCount are computed here; every other field falls through to
			// the base class.
			switch (of.Description.Name)
			{
				case aDisplay:
					// An active item with times shows e.g. "08:00-14:00", shows "--:--" if a time
					// is missing, and an inactive item shows null.
					if (Actual.Value == true)
					{
						if (!WorkBegin.IsNull && !WorkEnd.IsNull)
							of.Value = string.Format("{0:HH:mm}-{1:HH:mm}", WorkBegin.Value, WorkEnd.Value);
						else
							of.Value = "--:--";
					}
					else
						of.Value = null;
					break;
				case aTalonsCount:
					// Only counts are needed, so no intervals are generated. With no
					// ResourceSchedule, null is passed to IsEpguMode. The result reads like "12 /
					// 4", primary then secondary, or null when GetReceptionInfo returns null.
					bool generateIntervals = false;
					ReceptionInfo ri = GetReceptionInfo(generateIntervals, RESOURCE.IsEpguMode(ResourceSchedule?.Resource));
					if (ri != null)
						of.Value = string.Format("{0} / {1}", ri.PrimaryCount, ri.SecondaryCount);
					else
						of.Value = null;
					break;
				default:
					base.CalculateAttribute(of, step);
					break;
			}
		}
		#endregion
		#region GetReceptionInfo
		/// <summary>
		/// Возвращает информацию о кол-ве талонов в экземпляре элемента расписания
		/// либо сама расчитывает количество
		/// </summary>
		/// <param name="generateIntervals">Интервалы времени первичных талонов</param>
		public ReceptionInfo GetReceptionInfo(bool generateIntervals, bool epguMode)
		{
			ReceptionParam param = new ReceptionParam();
			// Both moments set explicitly to 0 means no reception, and the method returns null.
			if (!Moment.IsNull && Moment.Value == 0 && !SecondaryMoment.IsNull && SecondaryMoment.Value == 0) return null;
			// A null Moment stays null. When SecondaryMoment is set, Moment passes even if it is
			// 0; when SecondaryMoment is null, a 0 Moment becomes null. Moment 0 with
			// SecondaryMoment 15 gives 0 and 15.
			param.Moment = !Moment.IsNull ? !SecondaryMoment.IsNull ? Moment.Value : (Moment.Value != 0 ? Moment.Value : (int?)null) : (int?)null;
			// A SecondaryMoment of 0 is passed as null.
			param.SecondaryMoment = !SecondaryMoment.IsNull && SecondaryMoment.Value != 0 ? SecondaryMoment.Value : (int?)null;
			if (epguMode)
			{
				int epguMoment;
				// EPGU mode needs the resource's ReservedTimeForSlot to parse as an int; an empty
				// or non-numeric value returns null.
				if (ResourceSchedule.Resource.ReservedTimeForSlot.IsEmpty ||
					!int.TryParse(ResourceSchedule.Resource.ReservedTimeForSlot.Value, out epguMoment)) return null;
				param.EPGUMoment = epguMoment;
			}
			param.WorkBegin = !WorkBegin.IsNull ? WorkBegin.Value.TimeOfDay : (TimeSpan?)null;
			param.WorkEnd = !WorkEnd.IsNull ? WorkEnd.Value.TimeOfDay : (TimeSpan?)null;
			// A missing SecondaryRatio is passed as 0.
			param.SecondaryRatio = SecondaryRatio.IsNull ? 0 : SecondaryRatio.Value;
			param.Distribution = (ReceptionInfo.Distribution)Distribution.Value;
			param.GenerateIntervals = generateIntervals;
			foreach (SCHEDULE_FREETIME freetime in ScheduleFreetimes)
			{
				// Each break becomes a Reception typed from its Reason. The begin time is null
				// when unset, and the duration is copied in minutes.
				ReceptionParam.Reception reception = new ReceptionParam.Reception(TICKET.TicketTypeEntity(freetime.Reason.Value));
				reception.BeginTime = !freetime.BeginTime.IsNull ? freetime.BeginTime.Value.TimeOfDay : (TimeSpan?)null;
				reception.Duration = freetime.Duration;
				param.FreeTimes.Add(reception);
			}
			// The EPGU calculation is chosen by the same flag that required the reserved slot time
			// above.
			if (epguMode)
				return ReceptionInfo.GetReceptionInfoEPGU(param);
			return ReceptionInfo.GetReceptionInfo(param);
		}
		#endregion
		#region WorkingMethods
		public void InitPrimaryTicket()
		{
			// An inactive item clears both PrimaryTickets and Norm.
			if (Actual.Value == false)
			{
				this.PrimaryTickets.IsNull = true;
				this.Norm.IsNull = true;
			}
			else if (!this.SecondaryRatio.IsNull && SecondaryRatio.HasValue &&
				WorkBegin.HasValue && !WorkBegin.IsNull && WorkEnd.HasValue && !WorkEnd.IsNull)
			{
				// Same midnight-wrapping duration as in validation, reduced by the total break
				// minutes.
				TimeSpan workDuration = WorkBegin.Value.TimeOfDay < WorkEnd.Value.TimeOfDay ? WorkEnd.Value.TimeOfDay - WorkBegin.Value.TimeOfDay :
						WorkEnd.Value.TimeOfDay + (TimeSpan.FromMinutes(1440) - WorkBegin.Value.TimeOfDay);
				TimeSpan brakeTimes = TimeSpan.Zero;
				foreach (SCHEDULE_FREETIME scheduleFreetime in this.ScheduleFreetimes) brakeTimes += TimeSpan.FromMinutes(scheduleFreetime.Duration);
				workDuration -= brakeTimes;
				TimeSpan slotDuration = TimeSpan.FromMinutes(this.Moment.Value);
				// With a Moment of 0 or a slot longer than the working time, neither field
				// changes.
				if (workDuration >= slotDuration && slotDuration.TotalMinutes > 0)
				{
					TimeSpan duration = TimeSpan.Zero;
					int count = 0;
					// Counts slots rounding up: 210 minutes with 40-minute slots gives 6, because
					// 240 ≥ 210.
					while (duration < workDuration)
					{
						duration = duration.Add(slotDuration);
						count++;
					}
					this.PrimaryTickets.Value = count;
					// Norm = working minutes / truncated((ratio + 1) × primary). For 210 minutes,
					// 14 tickets and ratio 0.5: 21, so Norm is 10. With ratio 0.3: 18.2 truncates
					// to 18, so Norm is 11.
					int resultTime = (int)((this.SecondaryRatio.Value + 1) * this.PrimaryTickets.Value);
					this.Norm.Value = (int)workDuration.TotalMinutes / resultTime;
				}
			}
			else
				this.Norm.IsNull = true;
		}
		#endregion WorkingMethods
	}
}
