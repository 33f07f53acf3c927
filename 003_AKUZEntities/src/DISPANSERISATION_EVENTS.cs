namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using System.Security.Cryptography;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using ICSharpCode.SharpZipLib.Zip;
	using VCLib.Common;
	using VCLib.Entities;
	using VCLib.Expressions;


    /// <summary>
    /// Мероприятия диспансерного учета
    /// </summary>
	[Serializable]
	public class DISPANSERISATION_EVENTS : MEDICAL_RECORD
	{
		/// <summary>
		/// Map string constant
		/// </summary>
		public const string aDataBegin = "DataBegin";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string aDateEnd = "DateEnd";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string aDescription = "Description";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string aIsComplete = "IsComplete";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string chEventsType = "EventsType";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string pDispanserisationInit = "DispanserisationInit";

		/// <summary>
		/// Object description
		/// </summary>
		public const string ObjectDescription = "Мероприятия диспансерного учета";

		/// <summary>
		/// Entity name
		/// </summary>
		public const string _Entity = "AKUZ.DISPANSERISATION_EVENTS";

		/// <summary>
		/// Обычный конструктор
		/// </summary>
		public DISPANSERISATION_EVENTS() : base(_Entity) {}

		/// <summary>
		/// Компаньон-конструктор
		/// </summary>
		protected DISPANSERISATION_EVENTS(string DataName) : base(DataName){}
		
		/// <summary>
		/// Фабричный конструктор
		/// </summary>
		protected DISPANSERISATION_EVENTS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{}

		/// <summary>
		/// Конструктор сериализации
		/// </summary>
		protected DISPANSERISATION_EVENTS(SerializationInfo info, StreamingContext context) : base(info, context){}

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DISPANSERISATION_EVENTS(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new DISPANSERISATION_EVENTS(this.DataName);
        }


		/// <summary>
		/// Дата начала
		/// </summary>		 
		public new DateTimeField DataBegin
		{
			get { return (DateTimeField)Fields[DISPANSERISATION_EVENTS.aDataBegin]; }
		}


		/// <summary>
		/// Дата окончания
		/// </summary>		 
		public new DateTimeField DateEnd
		{
			get { return (DateTimeField)Fields[DISPANSERISATION_EVENTS.aDateEnd]; }
		}


		/// <summary>
		/// Описание
		/// </summary>		 
		public new StringField Description
		{
			get { return (StringField)Fields[DISPANSERISATION_EVENTS.aDescription]; }
		}


		/// <summary>
		/// Выполнен
		/// </summary>		 
		public new BoolField IsComplete
		{
			get { return (BoolField)Fields[DISPANSERISATION_EVENTS.aIsComplete]; }
		}


		/// <summary>
		/// Тип события
		/// </summary>
		public new ChoiceField EventsType
		{
			get { return (ChoiceField)Fields[DISPANSERISATION_EVENTS.chEventsType]; }
		}


		/// <summary>
		/// Начало диспансерного учета заболевания
		/// </summary>
		public new DISPANSERISATION_INIT DispanserisationInit
		{
			get { return (DISPANSERISATION_INIT)Fields[DISPANSERISATION_EVENTS.pDispanserisationInit].Value; }
			set { Fields[DISPANSERISATION_EVENTS.pDispanserisationInit].Value = value; }
		}


		/// <summary>
		/// Получить экземпляр бизнес-объекта "Мероприятия диспансерного учета"
		/// </summary>
		/// <param name="isNew">флаг-способ получения экземпляра: true - создать новый экземпляр, false - извлечь из кэша или загрузить из БД</param>
		/// <param name="apartment">квартира, в которой должен быть создан экзмепляр бизнес-объекта</param>
		/// <returns>Экземпляр бизнес-объекта</returns>
		public static new DISPANSERISATION_EVENTS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null) return (DISPANSERISATION_EVENTS)BaseObject.GetInstance(_Entity, isNew);
			else return (DISPANSERISATION_EVENTS)apartment.GetInstance(_Entity, isNew);
		}


		/// <summary>
		/// Получить экземпляр бизнес-объекта "Мероприятия диспансерного учета"
		/// </summary>
		/// <param name="primaryKey">Первичный ключ получаемого бизнес-объекта</param>
		/// <param name="apartment">квартира, в которой должен быть создан экзмепляр бизнес-объекта</param>
		/// <returns>Экземпляр бизнес-объекта</returns>
		public static new DISPANSERISATION_EVENTS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) return (DISPANSERISATION_EVENTS)BaseObject.GetInstance(_Entity, primaryKey);
			else return (DISPANSERISATION_EVENTS)apartment.GetInstance(_Entity, primaryKey);
		}


        /// <summary>
        /// The extra required paths are added only when the context is a ValidationContext. Other
        /// contexts get the base set unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection p = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // This is a two-step path: it requires the PostingDate of the linked
                // DispanserisationInit record, not a field of this event.
                p.Add(new Path(DISPANSERISATION_EVENTS.sipDispanserisationInit, AMBULANCE_CARD_RECORD.siaPostingDate));
                p.Add(new Path(DISPANSERISATION_EVENTS.siaDataBegin));
                p.Add(new Path(DISPANSERISATION_EVENTS.siaDateEnd));
            }
            return p;
        }

        /// <summary>
        /// Base errors are collected first, then the date-order checks below add their entries to
        /// the same collection.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);

            // Only the date parts are compared, so an event that starts on the day of posting
            // passes. Posted 10 March with a start of 9 March flags DataBegin.
            if (DispanserisationInit.PostingDate != null && DispanserisationInit.PostingDate.Date > this.DataBegin.Date)
            {
                errors[this, DISPANSERISATION_EVENTS.siaDataBegin] = "Дата начала мероприятия ранее даты постановки на Д-учет";
            }
            // An end on the same day as the start passes. A start of 12 March with an end of 11
            // March flags DateEnd.
            if (DispanserisationInit.PostingDate != null && DateEnd.Date < this.DataBegin.Date)
            {
                errors[this, DISPANSERISATION_EVENTS.siaDateEnd] = "Дата окончания ранее даты начала мероприятия";
            }

            return errors;
        }
        /// <summary>
        /// Unlike the other entities, these defaults are set before base.Initialize. Any value the
        /// base assigns to IsComplete or Post would therefore win.
        /// </summary>
        protected override void Initialize()
        {
            this.IsComplete.Value = false;
            this.Post = LocalConfiguration.CurrentPost;

            base.Initialize();
        }



		/// <summary>
		/// Steps
		/// </summary>
        public static readonly StepString siaDataBegin = new StepString(DISPANSERISATION_EVENTS.aDataBegin);
        /// <summary>
        /// Step strings are derived from the map constants, and GetRequiredAttributes and
        /// InternalValidate build their paths from them.
        /// </summary>
        public static readonly StepString siaDateEnd = new StepString(DISPANSERISATION_EVENTS.aDateEnd);
        public static readonly StepString siaDescription = new StepString(DISPANSERISATION_EVENTS.aDescription);
        public static readonly StepString siaIsComplete = new StepString(DISPANSERISATION_EVENTS.aIsComplete);
        public static readonly StepString sichEventsType = new StepString(DISPANSERISATION_EVENTS.chEventsType);
        public static readonly StepString sipDispanserisationInit = new StepString(DISPANSERISATION_EVENTS.pDispanserisationInit);

		/// <summary>
		/// Значения перечислений
		/// </summary>
        public static class _EventsType
        {
            /// <summary>
            /// 0 is the unlabelled code. The numbers are stored as is, so existing codes must not
            /// be renumbered.
            /// </summary>
            public const int _0 = 0;
            public const int _1 = 1; // Регулярное исследование
            public const int _2 = 2; // Обращение к фельдшеру
            public const int _3 = 3; // Конец диспансерного учета
            public const int _4 = 4; // Установка контроля
            public const int _5 = 5; // Отмена контроля
        }

	}
}
