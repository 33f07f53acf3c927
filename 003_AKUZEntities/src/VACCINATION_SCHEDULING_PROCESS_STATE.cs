namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Expression;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	
	//Тело класса

	/// <summary>
	///Состояние процесса планирования вакцинаций
	/// </summary>
	[System.SerializableAttribute()]
	public class VACCINATION_SCHEDULING_PROCESS_STATE : AKUZDataObject
	{
		
		#region Константы
		/// <summary>
		///VaccinationSchedulingProcessStateID
		/// </summary>
		public const string aVaccinationSchedulingProcessStateID = "VaccinationSchedulingProcessStateID";
		
		/// <summary>
		///StartDateTime
		/// </summary>
		public const string aStartDateTime = "StartDateTime";
		
		/// <summary>
		///EndDateTime
		/// </summary>
		public const string aEndDateTime = "EndDateTime";
		
		/// <summary>
		///Filter
		/// </summary>
		public const string aFilter = "Filter";
		
		/// <summary>
		///Errors
		/// </summary>
		public const string aErrors = "Errors";
		
		/// <summary>
		///VaccineTypes
		/// </summary>
		public const string aVaccineTypes = "VaccineTypes";
		
		/// <summary>
		///Progress
		/// </summary>
		public const string aProgress = "Progress";
		
		/// <summary>
		///HasCardInCurrentLpu
		/// </summary>
		public const string aHasCardInCurrentLpu = "HasCardInCurrentLpu";
		
		
		#endregion
		
		#region Константы полей перечислений
		
		#region State
		/// <summary>
		///Поле State
		/// </summary>
		public const string chState = "State";
		
		/// <summary>
		///Значения перечисления State
		/// </summary>
		public static class _State
		{
			/// <summary>
			///Не выполнялось
			/// </summary>
			public const int _0  = 0;
			
			/// <summary>
			///Выполняется
			/// </summary>
			public const int _1  = 1;
			
			/// <summary>
			///Приостановлено
			/// </summary>
			public const int _2  = 2;
			
			/// <summary>
			///По окончании
			/// </summary>
			public const int _3  = 3;
			
			/// <summary>
			///С ошибкой
			/// </summary>
			public const int _4  = 4;
		}
		#endregion State
		
		#endregion
		
		#region Константы ссылочных полей
		/// <summary>
		///CreatorUser
		/// </summary>
		public const string pCreatorUser = "CreatorUser";
		
		#endregion
		#region Константы описания объекта
		
		/// <summary>
		///Состояние процесса планирования вакцинаций
		/// </summary>
		public const string ObjectDescription = "Состояние процесса планирования вакцинаций";
		#endregion
		
		#region Entity
		
		/// <summary>
		///Имя Entity для добавления в коллекцию сущностей PriteTra.Common.BaseObject 
		/// </summary>
		public const string _Entity = "AKUZ.VACCINATION_SCHEDULING_PROCESS_STATE" ;
		#endregion
		
		
		
		
		#region Жизненный цикл
		/// <summary>Стандартный конструктор</summary>
		public VACCINATION_SCHEDULING_PROCESS_STATE() : base("AKUZ.VACCINATION_SCHEDULING_PROCESS_STATE")
		{}
		
		/// <summary>Конструктор создания для наследника</summary>
		protected VACCINATION_SCHEDULING_PROCESS_STATE(System.String DataName) : base (DataName)
		{}
		/// <summary>Конструктор копирования</summary>
		protected VACCINATION_SCHEDULING_PROCESS_STATE(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{}
		/// <summary>Конструктор десериализации</summary>
		protected VACCINATION_SCHEDULING_PROCESS_STATE(SerializationInfo info, StreamingContext context) :	base(info, context)
		{}
		
		#region KernelGet
		/// <summary>Создать объект этот же класс</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds an object of this class for the framework from a description, apartment and
			// key.
			return new VACCINATION_SCHEDULING_PROCESS_STATE(od, apartment, pkValue) ;
		}
		
		/// <summary>Создать объект этот же класс</summary>
		protected override BaseObject KernelGetObject()
		{
			// Reuses this object's DataName, so a subclass instance keeps its own data name when
			// copied.
			return new VACCINATION_SCHEDULING_PROCESS_STATE(this.DataName) ;
		}
		#endregion
		#endregion
		
		#region Поля
		
		/// <summary>
		///Поле VaccinationSchedulingProcessStateID отвечает за идентификатор состояния процесса планирования вакцинаций
		/// </summary>
		public GuidField VaccinationSchedulingProcessStateID
		{
			get { return (GuidField)this.Fields[aVaccinationSchedulingProcessStateID];}
		}
		
		/// <summary>
		///Поле StartDateTime отвечает за дата и время запуска задачи на составления списка прикрепившихся
		/// </summary>
		public DateTimeField StartDateTime
		{
			// Together with EndDateTime, this marks the start and end of one run of the job.
			get { return (DateTimeField)this.Fields[aStartDateTime];}
		}
		
		/// <summary>
		///Поле EndDateTime отвечает за дата и время завершения задачи на составления списка прикрепившихся
		/// </summary>
		public DateTimeField EndDateTime
		{
			get { return (DateTimeField)this.Fields[aEndDateTime];}
		}
		
		/// <summary>
		///Поле Filter отвечает за фильтр на составления списка прикрепившихся
		/// </summary>
		public StringField Filter
		{
			// The filter for the run is kept as a single string.
			get { return (StringField)this.Fields[aFilter];}
		}
		
		/// <summary>
		///Поле Errors отвечает за ошибки
		/// </summary>
		public StringField Errors
		{
			// Error text from a run is held in one string field rather than as separate records.
			get { return (StringField)this.Fields[aErrors];}
		}
		
		/// <summary>
		///Поле VaccineTypes отвечает за типы вакцин
		/// </summary>
		public StringField VaccineTypes
		{
			// Several vaccine types are held together in one string field.
			get { return (StringField)this.Fields[aVaccineTypes];}
		}
		
		/// <summary>
		///Поле Progress отвечает за прогресс
		/// </summary>
		public IntField Progress
		{
			// Progress is an integer field. Its scale is set by whatever writes it.
			get { return (IntField)this.Fields[aProgress];}
		}
		
		/// <summary>
		///Поле HasCardInCurrentLpu отвечает за наличия  карты у человека текущей МО
		/// </summary>
		public BoolField HasCardInCurrentLpu
		{
			// A BoolField flag telling whether the person has a card in the current medical
			// organisation.
			get { return (BoolField)this.Fields[aHasCardInCurrentLpu];}
		}
		
		/// <summary>
		///Поле State отвечает за статус отчета
		/// </summary>
		public ChoiceField State
		{
			// State holds one of the _State values: 0 not run, 1 running, 2 paused, 3 on
			// completion, 4 with an error. Only these five are declared.
			get { return (ChoiceField)this.Fields[chState];}
		}
		
		#endregion
		
		#region Ссылочные поля
		
		#region CreatorUser
		/// <summary>
		///Поле  ссылающееся на USERS
		/// </summary>
		public USERS CreatorUser
		{
			// Refers to the USERS record that created the job. The cast throws
			// InvalidCastException if another type is stored.
			get { return (USERS)this.Fields[pCreatorUser].Value;}
			set { this.Fields[pCreatorUser].Value =value;}
		}
		#endregion
		#endregion
		
		#region Статические методы
		/// <summary>
		/// Получить объект заполненный данными из базы по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		public static VACCINATION_SCHEDULING_PROCESS_STATE	GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null )
		{
			// A null apartment uses the static BaseObject.GetInstance. Otherwise the lookup goes
			// through that apartment.
			if (apartment == null) 
			{
				return (VACCINATION_SCHEDULING_PROCESS_STATE)BaseObject.GetInstance(_Entity,primaryKey);
			}
			return (VACCINATION_SCHEDULING_PROCESS_STATE)apartment.GetInstance(_Entity,primaryKey);
		}

        /// <summary>
        /// Получить объект
        /// </summary>
        /// <param name="isNew">Новый объект</param>
        public static VACCINATION_SCHEDULING_PROCESS_STATE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // GetInstance(true) binds here because bool matches exactly, while the object overload
            // would need boxing.
            if (apartment == null)
            {
                return (VACCINATION_SCHEDULING_PROCESS_STATE) BaseObject.GetInstance(_Entity, isNew);
            }
            return (VACCINATION_SCHEDULING_PROCESS_STATE)apartment.GetInstance(_Entity, isNew);
        }
		#endregion

		#region ShortInfoAtoms

		/// <summary>
		///Атом VaccinationSchedulingProcessStateID для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaVaccinationSchedulingProcessStateID = new PriteTra.Expression.StepString("VaccinationSchedulingProcessStateID");
		
		/// <summary>
		///Атом StartDateTime для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaStartDateTime = new PriteTra.Expression.StepString("StartDateTime");
		
		/// <summary>
		///Атом EndDateTime для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaEndDateTime = new PriteTra.Expression.StepString("EndDateTime");
		
		/// <summary>
		///Атом Filter для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaFilter = new PriteTra.Expression.StepString("Filter");
		
		/// <summary>
		///Атом Errors для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaErrors = new PriteTra.Expression.StepString("Errors");
		
		/// <summary>
		///Атом VaccineTypes для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaVaccineTypes = new PriteTra.Expression.StepString("VaccineTypes");
		
		/// <summary>
		///Атом Progress для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaProgress = new PriteTra.Expression.StepString("Progress");
		
		/// <summary>
		///Атом HasCardInCurrentLpu для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaHasCardInCurrentLpu = new PriteTra.Expression.StepString("HasCardInCurrentLpu");
		
		
		#region Атомы полей перечислений
		
		#region State

		/// <summary>
		///Атом State для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString sichState = new PriteTra.Expression.StepString("State");
		
		#endregion State
		
		#endregion
		
		#region Атомы ссылочных полей

		/// <summary>
		///Атом CreatorUser для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipCreatorUser = new PriteTra.Expression.StepString("CreatorUser");
		
		#endregion

		#endregion
		

	}
}
