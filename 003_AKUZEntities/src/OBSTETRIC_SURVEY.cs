using System;
using System.Collections.Generic;
using System.Data;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{

    /// <summary>
    /// A pregnancy check-up inside an obstetric plan. IsFirst and PlanOfEventLinks are filled in
    /// CalculateAttribute. Links built by SetDestinationList stay in memory until PlanOfEventLinks
    /// is next calculated.
    /// </summary>
    [System.Serializable]
    public class OBSTETRIC_SURVEY : AKUZDataObject 
    {
		#region Атрибуты

		/// <summary>
		/// Идентификатор объекта ОБСТЕТРИЧЕСКИЙ ОСМОТР
		/// Данные Guid
		/// </summary>
		public const string aObstetricSurveyID = "ObstetricSurveyID";
		/// <summary>
		/// Поле доступа к значению атрибута ObstetricSurveyID
		/// </summary>
		public GuidField ObstetricSurveyID { get { return (GuidField) base.Fields[OBSTETRIC_SURVEY.aObstetricSurveyID]; } }
		/// <summary>
		/// Дата осмотра
		/// Данные DateTime
		/// </summary>
		public const string aSurveyDate = "SurveyDate";
		/// <summary>
		/// Поле доступа к значению атрибута SurveyDate
		/// </summary>
		public DateTimeField SurveyDate { get { return (DateTimeField) base.Fields[OBSTETRIC_SURVEY.aSurveyDate]; } }
		/// <summary>
		/// Гестационный возраст (недели)
		/// Данные Int32
		/// Гестационный возраст в неделях на момент осмотра
		/// </summary>
		public const string aGestationalAge = "GestationalAge";
		/// <summary>
		/// Поле доступа к значению атрибута GestationalAge
		/// </summary>
		public IntField GestationalAge { get { return (IntField) base.Fields[OBSTETRIC_SURVEY.aGestationalAge]; } }
		/// <summary>
		/// Признак роженицы
		/// Данные типа Boolean
		/// </summary>
		public const string aAfterChildbirth = "AfterChildbirth";
		/// <summary>
		/// Поле доступа к значению атрибута AfterChildbirth
		/// </summary>
		public BoolField AfterChildbirth { get { return (BoolField) base.Fields[OBSTETRIC_SURVEY.aAfterChildbirth]; } }
		/// <summary>
		/// Выполнен
		/// Данные типа Integer
		/// Не выполнено / Выполнено
		/// </summary>
		public const string chObserved = "Observed";
		/// <summary>
		/// Константный объект Int32 образец, содержащий список возможных значений атрибута Observed
		/// </summary>
		public static class _Observed
		{
			/// <summary>Не выполнено</summary>
			public const int _0 = 0; 
			/// <summary>Выполнено</summary>
			public const int _1 = 1; 
		}
		/// <summary>
		/// Поле доступа к значению атрибута Observed
		/// </summary>
		public ChoiceField Observed { get { return (ChoiceField) base.Fields[OBSTETRIC_SURVEY.chObserved]; } }
		/// <summary>
		/// Элемент плана для группировки
		/// План акушерсвта и родовспоможения
		/// </summary>
		public const string pObstetricPlan = "ObstetricPlan";
		/// <summary>
		/// Получить или установить родительский объект
		/// План акушерсвта и родовспоможения
		/// </summary>
		public OBSTETRIC_PLAN ObstetricPlan { get { return (OBSTETRIC_PLAN) base.Fields[OBSTETRIC_SURVEY.pObstetricPlan].Value; } set { base.Fields[OBSTETRIC_SURVEY.pObstetricPlan].Value = value; } }
		/// <summary>
		/// Первый осмотр (признак)
		/// Данные типа Boolean
		/// </summary>
		public const string aIsFirst = "IsFirst";
		/// <summary>
		/// Свойство для доступа к значению атрибута IsFirst
		/// </summary>
		public bool IsFirst { get { return (bool) GetAttribute(OBSTETRIC_SURVEY.siaIsFirst); } }
		/// <summary>
		/// Планы-направления
		/// дочерняя коллекция типа PLAN_OF_EVENT_LINK
		/// </summary>
		public const string cPlanOfEventLinks = "PlanOfEventLinks";
		/// <summary>
		/// Получить дочернюю коллекцию
		/// </summary>
		public ChildList PlanOfEventLinks { get { return (ChildList) base.Fields[OBSTETRIC_SURVEY.cPlanOfEventLinks]; } }
		#endregion

		#region StepObject'ы

				/// <summary>
		/// StepString объект атрибута ObstetricSurveyID
		/// </summary>
		public static readonly StepString siaObstetricSurveyID = new StepString(OBSTETRIC_SURVEY.aObstetricSurveyID);
		/// <summary>
		/// StepString объект атрибута SurveyDate
		/// </summary>
		public static readonly StepString siaSurveyDate = new StepString(OBSTETRIC_SURVEY.aSurveyDate);
		/// <summary>
		/// StepString объект атрибута GestationalAge
		/// </summary>
		public static readonly StepString siaGestationalAge = new StepString(OBSTETRIC_SURVEY.aGestationalAge);
		/// <summary>
		/// StepString объект атрибута AfterChildbirth
		/// </summary>
		public static readonly StepString siaAfterChildbirth = new StepString(OBSTETRIC_SURVEY.aAfterChildbirth);
		/// <summary>
		/// StepString объект атрибута Observed
		/// </summary>
		public static readonly StepString sichObserved = new StepString(OBSTETRIC_SURVEY.chObserved);
		/// <summary>
		/// StepString объект атрибута ObstetricPlan
		/// </summary>
		public static readonly StepString sipObstetricPlan = new StepString(OBSTETRIC_SURVEY.pObstetricPlan);
		/// <summary>
		/// StepString объект атрибута IsFirst
		/// </summary>
		public static readonly StepString siaIsFirst = new StepString(OBSTETRIC_SURVEY.aIsFirst);
		/// <summary>
		/// StepString объект атрибута PlanOfEventLinks
		/// </summary>
		public static readonly StepString sicPlanOfEventLinks = new StepString(OBSTETRIC_SURVEY.cPlanOfEventLinks);

		#endregion

        #region Описание объекта

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = @"Осмотр беременной в рамках родовспоможения";
        /// <summary>
        /// Объект конфигурирования
        /// </summary>
        public const string _Entity = "AKUZ.OBSTETRIC_SURVEY";

		#endregion


		/// <summary>
		/// The name passed to the base equals _Entity, which GetInstance uses for lookups, so keep
		/// the two in step.
		/// </summary>
		public OBSTETRIC_SURVEY() : base("AKUZ.OBSTETRIC_SURVEY") { }

		protected OBSTETRIC_SURVEY(string DataName) : base(DataName) { }

		protected OBSTETRIC_SURVEY(IObjectDescription od, Apartment apartment, object pkValue) : base( od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor; field state is restored by the base.
		/// </summary>
		protected OBSTETRIC_SURVEY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		#region Переопределение сгенерированного кода

		/// <summary>
		/// Factory overrides make objects built by the base come out as this type; the casts in
		/// GetInstance depend on it.
		/// </summary>
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new OBSTETRIC_SURVEY( od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new OBSTETRIC_SURVEY(base.DataName);
		}

		#endregion
		#region Методы доступа к spInstance
		/// <summary>
		/// Получить объект либо новый, либо существующий из пула объектов
		/// </summary>
		/// <param name="isNew">признак того, что был получен новый объект или return из пула объектов</param>
		/// <param name="apartment">При необходимости Объект OBSTETRIC_SURVEY получается из указанного квартала</ param>
		/// <returns>OBSTETRIC_SURVEY</returns>
		public static OBSTETRIC_SURVEY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment goes through the inherited static lookup; otherwise the given
			// apartment supplies the object.
			if (apartment == null)
				return (OBSTETRIC_SURVEY) GetInstance(_Entity, isNew);
			else
				return (OBSTETRIC_SURVEY)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Получить объект по значению первичного ключа
		/// </summary>
		/// <param name="primaryKey">значение первичного ключа</param>
		/// <param name="apartment">При необходимости Объект OBSTETRIC_SURVEY получается из указанного квартала</ param>
		/// <returns>OBSTETRIC_SURVEY</returns>
		public static OBSTETRIC_SURVEY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (OBSTETRIC_SURVEY)GetInstance(_Entity, primaryKey);
			else
				return (OBSTETRIC_SURVEY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		/// <summary>
		/// Referral links built by SetDestinationList that are not yet in PlanOfEventLinks. Null
		/// means none are pending.
		/// </summary>
		private List<BaseObject> _NewDestinations;


		protected override void OnReset()
		{
			// Dropping pending links on reset keeps a later PlanOfEventLinks calculation from
			// re-adding links made before the reset.
			_NewDestinations = null;
		}
		/// <summary>
		/// Отдать список реквизитов от которых зависит поле of
		/// </summary>
		/// <returns>список реквизитов от которых зависит поле of</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Два требования указаны отдельно без объединения в одну команду потому,
			// что об объектах плана не известно мониторам, т.е. изменения объектов
			// плана контроллером не обрабатываются. Если бы была команда
			// obj.ObstetricPlan.FirstObstetricSurvey.SurveyDate, то результат вычислений
			// на тестовом примере rebuildAll = True;  ocPlan; ocData; rebuildAll = False
			// разнился бы с результатом rebuildAll = false;  ocPlan; ocData; rebuildAll = True
			// так как в первом случае контроллер не рассчитывал ИЗМЕНЕНИЕ объектов плана,
			// а в обоих случаях первое требование достижения Dynamic'а компенсирует
			// необходимость правильного расчета
			PathsCollection result = base.GetRequiredAttributes(context);
			result.Add( new Path( new ILexem[] { sipObstetricPlan, OBSTETRIC_PLAN.sipFirstObstetricSurvey }));
			result.Add( siaIsFirst);
			return result;
		}

		// Внутренний метод проверки объекта вместе с планом
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate( context);
			// The owning plan's errors are merged into this survey's result, so validating a
			// survey also checks its plan. ObstetricPlan must be set or this throws
			// NullReferenceException.
			result.Join(ObstetricPlan.Validate());
			return result;
		}

		// Метод инициализирует данные объекта
		protected override void Initialize()
		{
			base.Initialize();
			// New surveys default to the current date with the time cut off, not after childbirth,
			// and not observed (_Observed._0).
			this.SurveyDate.Value = LocalConfiguration.GetDateTime().Date;
			this.AfterChildbirth.Value = false;
			this.Observed.Value = _Observed._0;
		}

		/// <summary>
		/// Вычислить значение атрибута
		/// </summary>
		/// <param name="of">Поле для вычислений</param>
		/// <param name="step">StepObject атрибута</param>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			string name = ((IAttribute) of.Description).Name;
			switch (name)
			{
				// IsFirst breaks out of the switch and is computed below the switch; every other
				// attribute returns from inside it.
				case aIsFirst:
					break;
				case cPlanOfEventLinks:
					// Pending links are appended to what the collection already holds, then the
					// whole list is re-sorted by DateFrom. If nothing is pending, an empty list is
					// created and only the sort runs.
					if (_NewDestinations == null)
						_NewDestinations = new List<BaseObject>();
					ChildList result = (ChildList) of.Value;
					foreach (BaseObject newDestination in _NewDestinations)
						result.Add(newDestination);
					result.Sort(new LexemList(new ILexem[] {PLAN_OF_EVENT_LINK.siaDateFrom}));
					return;
				default:
					base.CalculateAttribute( of, step);
					return;
			}
			// True when the plan has no first survey, when this is that survey, or when this date
			// is strictly earlier than the first survey's date. A null date or a tie gives false:
			// if the recorded first is dated 10 March, a 5 March survey is first and a 10 March
			// survey is not.
			if (ObstetricPlan.FirstObstetricsSurvey == null || EqualsTo(ObstetricPlan.FirstObstetricsSurvey))
				of.Value = true;
			else
				if (SurveyDate.IsNull || ObstetricPlan.FirstObstetricsSurvey.SurveyDate.Value <= SurveyDate.Value)
					of.Value = false;
				else
					of.Value = true;
		}

		/// <summary>
		/// Replaces any pending list rather than adding to it. Each destination becomes a new link
		/// in the plan's apartment, so ObstetricPlan must be set. A null list throws.
		/// </summary>
		public void SetDestinationList(List<OBSC.Entities.Destination> destinations)
		{
			_NewDestinations = new List<BaseObject>();
			foreach (var destination in destinations)
			{
				PLAN_OF_EVENT_LINK newLink = (PLAN_OF_EVENT_LINK) ObstetricPlan.Apartment.GetInstance(PLAN_OF_EVENT_LINK._Entity, true);
				newLink.Name.Value = destination.Name;
				newLink.Type.Value = destination.Type;
				// Without a Diapazon, the link gets no DateFrom and no talons. Each range becomes
				// one talon with its dates cut to the day, while DateFrom keeps its time part.
				if (destination.Diapazon != null)
				{
					newLink.DateFrom.Value = destination.Diapazon.DateFrom;
					foreach (var diapazon in destination.Diapazon.DateDiapazons)
					{
						PLAN_OF_EVENT_TALON newTalon = (PLAN_OF_EVENT_TALON) newLink.PlanOfEventTalons.AddNewChild();
						newTalon.Recommendations.Value = diapazon.Text;
						newTalon.DateStart.Value = diapazon.DateFrom.Date;
						newTalon.DateEnd.Value = diapazon.DateTo.Date;
					}
				}
				_NewDestinations.Add(newLink);
			}
		}

	}
}
