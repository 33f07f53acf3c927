using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using VCLib.Entities;
using STOR.Entities;
using EHR.Entities;
using AKUZ.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{    
    /// <summary>
	/// Объект "Прерывание беременности"
	/// </summary>
	[Serializable()]
    public class ABORT_OPERATION : HOSPITAL_SERVICE
    {
		#region Idintifiers
		/// <summary>
		/// Первый случай прерывания данной беременности?
		/// </summary>
		public const string aIsFirstPregnant = "IsFirstPregnant";
		/// <summary>
		/// Признак законности прерывания беременности
		/// </summary>
		public const string aIsLegal = "IsLegal";
		/// <summary>
		/// Срок беременности точно, недели
		/// </summary>
		public const string aPregnancyInterruptionTermExactly = "PregnancyInterruptionTermExactly";
		/// <summary>
		/// Счетчик Беременностей (сколько было беременностей)
		/// </summary>
		public const string aPregnancyCount = "PregnancyCount";
		/// <summary>
		/// Вид аборта
		/// </summary>
		public const string chVidAborta = "VidAborta";
		/// <summary>
		/// Срок беременности, когда прервали
		/// </summary>
		public const string chPregnancyInterruptionTerm = "PregnancyInterruptionTerm";
		/// <summary>
		/// Вес плода
		/// </summary>
		public const string chWeightAbortus = "WeightAbortus";
		/// <summary>
		/// Тип аборта
		/// </summary>
		public const string chAbortType = "AbortType";
		
		#endregion
		
		#region Entity
		/// <summary>
		/// Наименование объекта
		/// </summary>
		public const string ObjectDescription = "Прерывание беременности";
		/// <summary>
		/// Имя домена
		/// </summary>
		public const string _Entity = "AKUZ.ABORT_OPERATION";
		#endregion Entity
		
		#region Constructors
        /// <summary>
        /// Конструктор
        /// </summary>
        public ABORT_OPERATION() : base("AKUZ.ABORT_OPERATION")
        { 
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя домена</param> 
        protected ABORT_OPERATION(String DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected ABORT_OPERATION(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) {}

        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected ABORT_OPERATION(SerializationInfo info, StreamingContext context) : base(info,context) {}

		/// <summary>
        /// Создание объекта данного класса
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Override so that the framework factory yields an ABORT_OPERATION and not a
            // HOSPITAL_SERVICE.
            return new ABORT_OPERATION(od, apartment, pkValue);
        }
        /// <summary>
        /// Создание объекта данного класса
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Keeps this instance's DataName instead of the fixed "AKUZ.ABORT_OPERATION".
            return new ABORT_OPERATION(this.DataName);
        }
		#endregion Constructors
		
		#region Attributes

		/// <summary>
		/// Первый случай прерывания данной беременности?
		/// </summary>
		public BoolField IsFirstPregnant
		{
			// Returns the field object; its Value and IsNull are what InternalValidate below reads
			// for the term field.
			get { return (BoolField)Fields[aIsFirstPregnant]; }
		}
		/// <summary>
		/// Признак законности прерывания беременности
		/// </summary>
		public BoolField IsLegal
		{
			get { return (BoolField)Fields[aIsLegal]; }
		}
		/// <summary>
		/// Срок беременности точно, недели
		/// </summary>
		public IntField PregnancyInterruptionTermExactly
		{
			// Exact term in whole weeks. InternalValidate rejects values above 50, and the field
			// is listed as required in validation contexts.
			get { return (IntField)Fields[aPregnancyInterruptionTermExactly]; }
		}
		/// <summary>
		/// Счетчик Беременностей (сколько было беременностей)
		/// </summary>
		public IntField PregnancyCount
		{
			get { return (IntField)Fields[aPregnancyCount]; }
		}
		/// <summary>
		/// Вид аборта
		/// </summary>
		public ChoiceField VidAborta
		{
			get { return (ChoiceField)Fields[chVidAborta]; }
		}
		/// <summary>
		/// Срок беременности, когда прервали
		/// </summary>
		public ChoiceField PregnancyInterruptionTerm
		{
			// A banded term as a choice code, set separately from the exact week count above; no
			// code here derives one from the other.
			get { return (ChoiceField)Fields[chPregnancyInterruptionTerm]; }
		}
		/// <summary>
		/// Вес плода
		/// </summary>
		public ChoiceField WeightAbortus
		{
			get { return (ChoiceField)Fields[chWeightAbortus]; }
		}
		/// <summary>
		/// Тип аборта
		/// </summary>
		public ChoiceField AbortType
		{
			get { return (ChoiceField)Fields[chAbortType]; }
		}
		#endregion Attributes


		#region Pointers
		#endregion Relations
        
        #region Methods
        /// <summary>
        /// Создает экземпляр объекта ABORT_OPERATION
        /// </summary>
        /// <param name="isNew">Объект создается как "новый" или нет</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <returns></returns>
        new public static ABORT_OPERATION GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // With no apartment, the class-wide lookup by entity name is used; otherwise the
            // apartment supplies the instance.
            if(apartment == null)
                return (ABORT_OPERATION)GetInstance(_Entity, isNew);
            return (ABORT_OPERATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создает экземпляр объекта ABORT_OPERATION
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Защитный «апартамент»</param>
        /// <returns></returns>
        new public static ABORT_OPERATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Looks up by primary key, split by apartment as above; a result of another type fails
            // the cast.
            if(apartment == null)
                return (ABORT_OPERATION)GetInstance(_Entity, primaryKey);
            return (ABORT_OPERATION)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion Methods

        #region Actions
        /// <summary>
        /// Инициализация объекта
        /// </summary>
        protected override void Initialize()
        {
			// Defaults for a new record: the service name, inherited from HOSPITAL_SERVICE, and
			// the legality flag. Both are set before base.Initialize runs, so base initialisation
			// already sees them.
			Name.Value = "Медицинский аборт";
            IsLegal.Value = true;
            base.Initialize();
        }
		#endregion Actions

        #region Validate
        /// <summary>
        /// Метод, проверяющий атрибуты и ссылки объекта в данном контексте
        /// </summary>
        /// <param name="context">Контекст</param>
        /// <returns></returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Starts from the base errors so that the checks inherited from HOSPITAL_SERVICE are
            // kept; this method only adds to the collection.
            ValidateErrorsCollection errors = base.InternalValidate(context);

            // Null is skipped, so an empty term never produces this message. 50 passes and 51 is
            // rejected. The empty case is handled only through the required-attribute list below.
            if (!PregnancyInterruptionTermExactly.IsNull && PregnancyInterruptionTermExactly.Value > 50)
            {
                // The error is keyed by this object and the term step, so it attaches to that
                // attribute.
                errors[this, siaPregnancyInterruptionTermExactly] = "Cрок беременности не должен превышать 50 недель";
            }

            return errors;
        }
        /// <summary>
        /// Возвращает коллекцию атрибутов объекта, на которые налагается обязательное требование к наличию их значений при проверке в данном контексте.
        /// </summary>
        /// <param name="context">Контекст</param>
        /// <returns></returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttrs = base.GetRequiredAttributes(context);
            // The term is required only when the context is a ValidationContext; other
            // required-attribute contexts get the base list unchanged.
            if (context is ValidationContext)
            {
                // Extends the base list instead of replacing it, so base requirements stay in
                // force.
                requiredAttrs.Add(new Path(siaPregnancyInterruptionTermExactly));
            }
            return requiredAttrs;
        }
        #endregion Validate

        #region Steps
        /// <summary>
        /// Мобильный элемент для работы объектом ABORT_OPERATION
        /// </summary>
        public static readonly StepString siaIsFirstPregnant = new StepString(aIsFirstPregnant);
        /// <summary>
        /// Мобильный элемент для работы объектом ABORT_OPERATION
        /// </summary>
        public static readonly StepString siaIsLegal = new StepString(aIsLegal);
        /// <summary>
        /// Мобильный элемент для работы объектом ABORT_OPERATION
        /// </summary>
        public static readonly StepString siaPregnancyInterruptionTermExactly = new StepString(aPregnancyInterruptionTermExactly);
        /// <summary>
        /// Мобильный элемент для работы объектом ABORT_OPERATION
        /// </summary>
        public static readonly StepString siaPregnancyCount = new StepString(aPregnancyCount);
        /// <summary>
        /// Мобильный элемент для работы объектом ABORT_OPERATION
        /// </summary>
        public static readonly StepString sichVidAborta = new StepString(chVidAborta);
        /// <summary>
        /// Мобильный элемент для работы объектом ABORT_OPERATION
        /// </summary>
        public static readonly StepString sichPregnancyInterruptionTerm = new StepString(chPregnancyInterruptionTerm);
        /// <summary>
        /// Мобильный элемент для работы объектом ABORT_OPERATION
        /// </summary>
        public static readonly StepString sichWeightAbortus = new StepString(chWeightAbortus);
        /// <summary>
        /// Мобильный элемент для работы объектом ABORT_OPERATION
        /// </summary>
        public static readonly StepString sichAbortType = new StepString(chAbortType);
        #endregion Steps

		#region Enums
        /// <summary>
        /// Тип аборта
        /// </summary>
		public static class _AbortType
		{
			/// <summary>
			/// Операция вне отделения
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Мини-аборт
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Криминальный аборт
			/// </summary>
			public const int _2 = 2;
		}
        /// <summary>
        /// Срок беременности, когда прервали
        /// </summary>
		public static class _PregnancyInterruptionTerm
		{
			/// <summary>
			/// до12
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// 12+
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// 22+
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// 28+
			/// </summary>
			public const int _3 = 3;
		}
        /// <summary>
        /// Вид аборта
        /// </summary>
		public static class _VidAborta
		{
			/// <summary>
			/// Вакуумный аборт
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Кюретаж
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Перфорация
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Выскабливание плаценты
			/// </summary>
			public const int _3 = 3;
			/// <summary>
			/// Кюретаж со вскрытием полости матки
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// Эвтеназия
			/// </summary>
			public const int _5 = 5;
			/// <summary>
			/// Лапаротомия
			/// </summary>
			public const int _6 = 6;
			/// <summary>
			/// Гистеротомия
			/// </summary>
			public const int _7 = 7;
			/// <summary>
			/// Криминальный аборт
			/// </summary>
			public const int _8 = 8;
			/// <summary>
			/// Конец бер срока, только считают
			/// </summary>
			public const int _9 = 9;
		}
        /// <summary>
        /// Вес плода
        /// </summary>
		public static class _WeightAbortus
		{
			/// <summary>
			/// до 1000
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// 1001+
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// 2001+
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// 3001+
			/// </summary>
			public const int _3 = 3;
		}
		#endregion Enums

	}
}
