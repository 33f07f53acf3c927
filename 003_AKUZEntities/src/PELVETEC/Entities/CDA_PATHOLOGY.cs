using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
    /// Патология
	/// </summary>
	[Serializable]
	public class CDA_PATHOLOGY : AKUZDataObject
	{
		#region Аттрибуты
        public const string aCdaPathologyID = "CdaPathologyID";
        public const string aPathologyName = "PathologyName";
		#endregion Аттрибуты

        #region Ассоциации
         /// <summary>
         /// Link to the CdaSectionGistresult section.
         /// </summary>
         public const string pCdaSectionGistresult = "CdaSectionGistresult";
         /// <summary>
         /// Coded pathology reference; together with PathologyName it makes up the either-or rule
         /// in InternalValidate.
         /// </summary>
         public const string pEhrRus5ghj6na301 = "EhrRus5ghj6na301";
		#endregion Ассоциации

		#region Определения
		/// <summary>
		/// Declared with new, so it hides any inherited member of the same name; a reference typed
		/// as the base class reaches the inherited one.
		/// </summary>
		public static readonly new StepString siaCdaPathologyID = new StepString(aCdaPathologyID);
        public static readonly StepString siaPathologyName = new StepString(aPathologyName);
        public static readonly StepString sipCdaSectionGistresult = new StepString(pCdaSectionGistresult);
        public static readonly StepString sipEhrRus5ghj6na301 = new StepString(pEhrRus5ghj6na301);
		#endregion Определения

        #region Описание объекта
        public const string ObjectDescription = "Патология";
        public const string _Entity = "AKUZ.CDA_PATHOLOGY";
        #endregion Описание объекта
        
		/// <summary>
		/// Статический конструктор
		/// </summary>
        static CDA_PATHOLOGY()
		{
		}

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
        public CDA_PATHOLOGY()
            : base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор со связыванием с источником данных
		/// </summary>
		/// <param name="DataName">Описание объекта</param>
        protected CDA_PATHOLOGY(string DataName)
            : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор со связыванием с источником данных и заполнением полей сущности согласно первичному ключу
		/// </summary>
		/// <param name="od">Декорированное представление об объекте</param>
		/// <param name="apartment">Апартамент</param>
        /// <param name="pkValue">Значение первичного ключа. один объект: значение первичного ключа. набор объектов: пары: Guid-ключ
        /// 0-собственный ключ объекта
        /// 1-ключ хранилища
        /// 2-номер текущего объекта</param>
        protected CDA_PATHOLOGY(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		 : base(od, apartment, pkValue)
		{
		}

        /// <summary>
        /// Конструктор сериализации
        /// </summary>
        protected CDA_PATHOLOGY(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

		#region Реализация интерфейса IBaseObjectBuilder
		/// <summary>
		/// Создает заполненный и привязанный к источнику данных объект класса CDA_PATHOLOGY
		/// </summary>
		/// <param name="od">Декорированное представление об объекте</param>
		/// <param name="apartment">Апартамент</param>
        /// <param name="pkValue">Значение первичного ключа. один объект: значение первичного ключа. набор объектов: пары: Guid-ключ
        /// 0-собственный ключ объекта
        /// 1-ключ хранилища
        /// 2-номер текущего объекта</param>
        /// <returns>Объект класса CDA_PATHOLOGY</returns>
        protected override BaseObject KernelGetObject(
            PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
            // Returns this concrete class, which the casts in GetInstance expect.
            return new CDA_PATHOLOGY(od, apartment, pkValue);
		}

		/// <summary>
        /// Создает сущность класса CDA_PATHOLOGY, не привязанную к источнику данных
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
            // Reuses this instance's DataName so the unbound copy keeps the same entity name.
            return new CDA_PATHOLOGY(DataName);
		}
        #endregion Реализация интерфейса IBaseObjectBuilder

        #region Методы доступа к полям и коллекциям сущности
        public GuidField CdaPathologyID
		{
            get { return ((GuidField)(Fields[aCdaPathologyID])); }
		}
        /// <summary>
        /// Free-text name; whether it IsEmpty is one half of the validation rule.
        /// </summary>
        public StringField PathologyName
		{
            get { return ((StringField)(Fields[aPathologyName])); }
		}
        #endregion Методы доступа к полям и коллекциям сущности

        #region Свойства ассоциаци
        public CDA_SECTION_GISTRESULT CdaSectionGistresult
        {
            get { return ((CDA_SECTION_GISTRESULT)(Fields[pCdaSectionGistresult].Value)); }
            set { Fields[pCdaSectionGistresult].Value = value; }
        }
        /// <summary>
        /// Returns null while no coded reference is assigned, which InternalValidate treats as
        /// missing.
        /// </summary>
        public EHR.Entities.EHR_RUS_5GHJ6NA301 EhrRus5ghj6na301
        {
            get { return ((EHR.Entities.EHR_RUS_5GHJ6NA301)(Fields[pEhrRus5ghj6na301].Value)); }
            set { Fields[pEhrRus5ghj6na301].Value = value; }
        }
        #endregion Свойства ассоциаци

        #region Методы фабрики
		/// <summary>
        /// Создает и возвращает сущность класса CDA_PATHOLOGY
		/// </summary>
        /// <param name="isNew">
		/// Задает будет ли возвращаемый объект считаться только что созданным false - 
		/// если мы хотим получить сущность с заполненными полями согласно первичному ключу.</param>
		/// <param name="apartment">Апартамент</param>
        /// <returns>Новую сущность класса CDA_PATHOLOGY</returns>
        public static CDA_PATHOLOGY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null
                ? (CDA_PATHOLOGY)GetInstance(_Entity, isNew)
                : (CDA_PATHOLOGY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
        /// Создает и возвращает сущность класса CDA_PATHOLOGY
		/// </summary>
		/// <param name="primaryKey">Первичный ключ загружаемой сущности</param>
		/// <param name="apartment">Апартамент</param>
        /// <returns>Новую сущность класса CDA_PATHOLOGY</returns>
        public static CDA_PATHOLOGY GetInstance(object primaryKey, Apartment apartment = null)
		{
            return apartment == null
                ? (CDA_PATHOLOGY)GetInstance(_Entity, primaryKey)
                : (CDA_PATHOLOGY)apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion Методы фабрики

        #region Реализация интерфейса IValidatable
		/// <summary>
		/// Возвращает атрибуты объекта (при необходимости с учетом ассоциаций), которые необходимо 
		/// загрузить в соответствии с контекстом указанном в параметре context
		/// </summary>
		/// <param name="context">Контекст валидации или отображения</param>
		/// <returns>Динамическая структура, содержащая список имен атрибутов
		/// и пути к ассоциациям, которые необходимы для загрузки</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
            PathsCollection rc = base.GetRequiredAttributes(context);
            // Both the coded reference and the name are loaded for validation, because
            // InternalValidate reads both.
            if (context is ValidationContext)
			{
                rc.Add(sipEhrRus5ghj6na301);
                rc.Add(siaPathologyName);
			}
            return rc;
		}

		/// <summary>
		/// Содержит специфические алгоритмы валидации сущности. 
		/// Обязательно должен быть вызов метода родительского класса. Метод вызывается статическим методом Validate
		/// </summary>
		/// <param name="context">Контекст валидации</param>
		/// <returns>Коллекция ошибок валидации, которую должны вернуть метод InternalValidate</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var rc = base.InternalValidate(context);
		    // Either one is enough. A name with no coded reference passes, and so does a coded
		    // reference with an empty name. Only when both are missing is a single error recorded.
		    if (EhrRus5ghj6na301 == null && PathologyName.IsEmpty)
			{
                // The error is keyed on the coded-reference association, so it appears against
                // that field even though filling in the name alone would also clear it.
                rc[this, pEhrRus5ghj6na301] = "Необходимо заполнить информацию о патологии, например это поле";
			}
			return rc;
		}
        #endregion Реализация интерфейса IValidatable
	}
}
