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
	/// Body measurements at a month of the first year. All four measurements are integer fields,
	/// and this class adds no checks of its own.
	/// </summary>
	[Serializable()]
	public class ANTROPOMETRIC_HISTORY : AMBULANCE_CARD_RECORD
	{
		
		// Field int "Рост"
		public const string aStature = "Stature";
		
		// Поле "Рост"
		public static readonly StepString siaStature = new StepString(aStature);
	
		// Field int "Вес"
		public const string aWeight = "Weight";
		
		// Поле "Вес"
		public static readonly StepString siaWeight = new StepString(aWeight);
	
		// Field int "Обхватгруди"
		public const string aBreast = "Breast";
		
		// Поле "Обхватгруди"
		public static readonly StepString siaBreast = new StepString(aBreast);
	
		// Field int "Окружность головы"
		public const string aHead = "Head";
		
		// Поле "Окружность головы"
		public static readonly StepString siaHead = new StepString(aHead);
	
		// Field choice "Возраст"
		public const string chAge = "Age";
		
		// Поле "Возраст"
		public static readonly StepString sichAge = new StepString(chAge);
	
        /// <summary>
        /// Here the code equals the month number, 1 through 12. This differs from
        /// ANAMNESTIC_HISTORY_RESEARCH._Age, where code 2 means month 6, so the two "Age" fields
        /// cannot be compared code for code.
        /// </summary>
        public static class _Age
        {
            public const int _1 = 1; // 1 месяц
            public const int _2 = 2; // 2 месяц
            public const int _3 = 3; // 3 месяц
            public const int _4 = 4; // 4 месяц
            public const int _5 = 5; // 5 месяц
            public const int _6 = 6; // 6 месяц
            public const int _7 = 7; // 7 месяц
            public const int _8 = 8; // 8 месяц
            public const int _9 = 9; // 9 месяц
            public const int _10 = 10; // 10 месяцев
            public const int _11 = 11; // 11 месяцев
            public const int _12 = 12; // 12 месяц
        }
	
		// Описание объекта "Антропометрические данные 1 года"
		public const string ObjectDescription = "Антропометрические данные 1 года";

		// DataName
		public const string _Entity = "AKUZ.ANTROPOMETRIC_HISTORY";
		
		/// <summary>
		/// The name passed to base must equal _Entity, because GetInstance looks the entity up by
		/// _Entity.
		/// </summary>
		public ANTROPOMETRIC_HISTORY() : 
				base("AKUZ.ANTROPOMETRIC_HISTORY")
		{
		}

		protected ANTROPOMETRIC_HISTORY(string DataName) : 
				base(DataName)
		{
		}

		protected ANTROPOMETRIC_HISTORY(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		protected ANTROPOMETRIC_HISTORY(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : 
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
			return new ANTROPOMETRIC_HISTORY(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Для внутренних нужд ядра системы. Необходим для создания объекта по его описанию через рефлексию
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ANTROPOMETRIC_HISTORY(DataName);
		}
		
        /// <summary>
		/// Рост
        /// </summary>
        public PriteTra.Common.Fields.IntField Stature
        {
		    get
		    {
			    // An integer field, so a fractional measurement cannot be stored as is. The same
			    // holds for weight and both circumferences.
			    return ((PriteTra.Common.Fields.IntField)(this.Fields[aStature]));
			}
        }
	
        /// <summary>
		/// Вес
        /// </summary>
        public PriteTra.Common.Fields.IntField Weight
        {
		    get
		    {
			    return ((PriteTra.Common.Fields.IntField)(this.Fields[aWeight]));
			}
        }
	
        /// <summary>
		/// Обхватгруди
        /// </summary>
        public PriteTra.Common.Fields.IntField Breast
        {
		    get
		    {
			    return ((PriteTra.Common.Fields.IntField)(this.Fields[aBreast]));
			}
        }
	
        /// <summary>
		/// Окружность головы
        /// </summary>
        public PriteTra.Common.Fields.IntField Head
        {
		    get
		    {
			    return ((PriteTra.Common.Fields.IntField)(this.Fields[aHead]));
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
        /// Создает экземпляр объекта
        /// </summary>
        /// <param name="isNew">True - создать, False - получить с сервера</param>
        /// <param name="apartment">Область видимости</param>
        /// <returns>Созданный экземпляр объекта</returns>
        public new static ANTROPOMETRIC_HISTORY GetInstance(bool isNew = true, Apartment apartment = null)
        {
			// With no apartment the object comes from the global BaseObject lookup. Otherwise it
			// is scoped to the given apartment.
			if (apartment == null)
			{
				return (ANTROPOMETRIC_HISTORY)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (ANTROPOMETRIC_HISTORY)apartment.GetInstance(_Entity, isNew);
			}
        }

        /// <summary>
        /// Поиск объекта по его первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ искомого объекта</param>
        /// <param name="apartment">Область видимости</param>
        /// <returns>Экземпляр объекта</returns>
        public new static ANTROPOMETRIC_HISTORY GetInstance(object primaryKey, Apartment apartment = null)
        {
			// The hard cast throws InvalidCastException if the key resolves to an object of
			// another type.
			if (apartment == null)
			{
				return (ANTROPOMETRIC_HISTORY)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (ANTROPOMETRIC_HISTORY)apartment.GetInstance(_Entity, primaryKey);
			}
        }
	}
}
