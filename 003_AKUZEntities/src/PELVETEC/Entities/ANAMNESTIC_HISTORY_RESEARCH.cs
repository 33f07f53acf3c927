namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;
	using PriteTra.DataAccess;
	using PriteTra.Expression;
	using EHR.Entities;
	using STOR.Entities;
	using PHARM.Entities;
	using OBSC.Entities;
	
	
	/// <summary>
	/// Developmental findings of the first year of life. It adds no computed attributes or checks
	/// of its own and inherits PatientAge and the CardNotes validation.
	/// </summary>
	[Serializable()]
	public class ANAMNESTIC_HISTORY_RESEARCH : AMBULANCE_CARD_RECORD
	{
		
		// Field int "Количество зубов"
		public const string aTeethCount = "TeethCount";
		
		// Поле "Количество зубов"
		public static readonly StepString siaTeethCount = new StepString(aTeethCount);
	
		// Field int "Размер большого родничка"
		public const string aFontanelSize = "FontanelSize";
		
		// Поле "Размер большого родничка"
		public static readonly StepString siaFontanelSize = new StepString(aFontanelSize);
	
		// Field string "Оценка состояния здоровья"
		public const string aDecisionHealthLevel = "DecisionHealthLevel";
		
		// Поле "Оценка состояния здоровья"
		public static readonly StepString siaDecisionHealthLevel = new StepString(aDecisionHealthLevel);
	
		// Field choice "Возраст"
		public const string chAge = "Age";
		
		// Поле "Возраст"
		public static readonly StepString sichAge = new StepString(chAge);
	
		// Field choice "Характер вскармливания"
		public const string chFeedingNature = "FeedingNature";
		
		// Поле "Характер вскармливания"
		public static readonly StepString sichFeedingNature = new StepString(chFeedingNature);
	
		// Field choice "Уровень физического развития"
		public const string chPhysicalGrowthLevel = "PhysicalGrowthLevel";
		
		// Поле "Уровень физического развития"
		public static readonly StepString sichPhysicalGrowthLevel = new StepString(chPhysicalGrowthLevel);
	
		// Field choice "Уровень психического развития"
		public const string chMentalityLevel = "MentalityLevel";
		
		// Поле "Уровень психического развития"
		public static readonly StepString sichMentalityLevel = new StepString(chMentalityLevel);
	
        /// <summary>
        /// The codes are ordinal checkpoints, not month counts. Code 2 is month 6 and code 4 is
        /// month 12. This differs from ANTROPOMETRIC_HISTORY._Age, which uses the same field name
        /// "Age".
        /// </summary>
        public static class _Age
        {
            public const int _1 = 1; // 1 месяц
            public const int _2 = 2; // 6 месяц
            public const int _3 = 3; // 9 мемяц
            public const int _4 = 4; // 12 месяц
        }
	
        /// <summary>
        /// The codes start at 1 and this class sets no default, so there is no code 0 here.
        /// </summary>
        public static class _FeedingNature
        {
            public const int _1 = 1; // Грудное кормление
            public const int _2 = 2; // Искусственное кормление
            public const int _3 = 3; // Смешанное вскармливание
        }
	
        /// <summary>
        /// Codes 1 to 10 are indexes of age bands, not scores. Code 5 stands for 13-15 years.
        /// </summary>
        public static class _MentalityLevel
        {
            public const int _1 = 1; // 7-9 месяц
            public const int _2 = 2; // 1-1,5 года
            public const int _3 = 3; // 3-4 года
            public const int _4 = 4; // 4-5 лет
            public const int _5 = 5; // 13-15 лет
            public const int _6 = 6; // 16-18 лет
            public const int _7 = 7; // 19-20 лет
            public const int _8 = 8; // 21-24 года
            public const int _9 = 9; // 25-29 лет 
            public const int _10 = 10; // 30-39 лет 
        }
	
        /// <summary>
        /// The same code means a different band than in _MentalityLevel. Code 3 is 1-1.5 years here
        /// but 3-4 years there, so codes cannot be shared between the two fields.
        /// </summary>
        public static class _PhysicalGrowthLevel
        {
            public const int _1 = 1; // 5-7 месяц
            public const int _2 = 2; // 8-10 месяц
            public const int _3 = 3; // 1-1,5 года
            public const int _4 = 4; // 3-4 года
            public const int _5 = 5; // 4-5 лет
            public const int _6 = 6; // 13-15 лет
            public const int _7 = 7; // 16-18 лет
            public const int _8 = 8; // 19-20 лет
            public const int _9 = 9; // 21-24 года
            public const int _10 = 10; // 25-29 лет
        }
	
		// Описание объекта "Анамнестические данные 1 года жизни"
		public const string ObjectDescription = "Анамнестические данные 1 года жизни";

		// DataName
		public const string _Entity = "AKUZ.ANAMNESTIC_HISTORY_RESEARCH";
		
		/// <summary>
		/// The name passed to base must equal _Entity, because GetInstance looks the entity up by
		/// _Entity.
		/// </summary>
		public ANAMNESTIC_HISTORY_RESEARCH() : 
				base("AKUZ.ANAMNESTIC_HISTORY_RESEARCH")
		{
		}

		protected ANAMNESTIC_HISTORY_RESEARCH(string DataName) : 
				base(DataName)
		{
		}

		protected ANAMNESTIC_HISTORY_RESEARCH(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		protected ANAMNESTIC_HISTORY_RESEARCH(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// Для внутренних нужд ядра системы. Необходим для создания объекта по его описанию через рефлексию
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The kernel calls this through reflection, so it must return this exact type.
			// Otherwise the casts in GetInstance fail.
			return new ANAMNESTIC_HISTORY_RESEARCH(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Для внутренних нужд ядра системы. Необходим для создания объекта по его описанию через рефлексию
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ANAMNESTIC_HISTORY_RESEARCH(DataName);
		}
		
        /// <summary>
		/// Количество зубов
        /// </summary>
        public PriteTra.Common.Fields.IntField TeethCount
        {
		    get
		    {
			    // Stored as an integer, so only whole counts are kept.
			    return ((PriteTra.Common.Fields.IntField)(this.Fields[aTeethCount]));
			}
        }
	
        /// <summary>
		/// Размер большого родничка
        /// </summary>
        public PriteTra.Common.Fields.IntField FontanelSize
        {
		    get
		    {
			    return ((PriteTra.Common.Fields.IntField)(this.Fields[aFontanelSize]));
			}
        }
	
        /// <summary>
		/// Оценка состояния здоровья
        /// </summary>
        public PriteTra.Common.Fields.StringField DecisionHealthLevel
        {
		    get
		    {
			    return ((PriteTra.Common.Fields.StringField)(this.Fields[aDecisionHealthLevel]));
			}
        }
	
        /// <summary>
		/// Возраст
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField Age
        {
		    get
		    {
			    return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chAge]));
			}
        }
	
        /// <summary>
		/// Характер вскармливания
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField FeedingNature
        {
		    get
		    {
			    return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chFeedingNature]));
			}
        }
	
        /// <summary>
		/// Уровень физического развития
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField PhysicalGrowthLevel
        {
		    get
		    {
			    return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chPhysicalGrowthLevel]));
			}
        }
	
        /// <summary>
		/// Уровень психического развития
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField MentalityLevel
        {
		    get
		    {
			    return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chMentalityLevel]));
			}
        }
	
        /// <summary>
        /// Создает экземпляр объекта
        /// </summary>
        /// <param name="isNew">True - создать, False - получить с сервера</param>
        /// <param name="apartment">Область видимости</param>
        /// <returns>Созданный экземпляр объекта</returns>
        public new static ANAMNESTIC_HISTORY_RESEARCH GetInstance(bool isNew = true, Apartment apartment = null)
        {
			// With no apartment the object comes from the global BaseObject lookup. Otherwise it
			// is scoped to the given apartment.
			if (apartment == null)
			{
				return (ANAMNESTIC_HISTORY_RESEARCH)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (ANAMNESTIC_HISTORY_RESEARCH)apartment.GetInstance(_Entity, isNew);
			}
        }

        /// <summary>
        /// Поиск объекта по его первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ искомого объекта</param>
        /// <param name="apartment">Область видимости</param>
        /// <returns>Экземпляр объекта</returns>
        public new static ANAMNESTIC_HISTORY_RESEARCH GetInstance(object primaryKey, Apartment apartment = null)
        {
			// The hard cast throws InvalidCastException if the key resolves to an object of
			// another type.
			if (apartment == null)
			{
				return (ANAMNESTIC_HISTORY_RESEARCH)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (ANAMNESTIC_HISTORY_RESEARCH)apartment.GetInstance(_Entity, primaryKey);
			}
        }
	}
}
