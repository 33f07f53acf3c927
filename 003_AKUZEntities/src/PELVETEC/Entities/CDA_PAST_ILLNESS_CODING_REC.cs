using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
    /// Кодирование перенесенного заболевания
	/// </summary>
	[Serializable]
	public class CDA_PAST_ILLNESS_CODING_REC : AKUZDataObject
	{
		#region Аттрибуты
        /// <summary>
        /// Accessors below look fields up by these exact strings; renaming a constant without the
        /// matching field breaks the lookup.
        /// </summary>
        public const string aCdaPastIllnessCodingRecID = "CdaPastIllnessCodingRecID";
        /// <summary>
        /// Code and description are separate string fields; nothing in this class requires either
        /// one.
        /// </summary>
        public const string aMKBCode = "MKBCode";
        /// <summary>
        /// Start and end are DateTimeField values despite the year names; this class overrides no
        /// validation, so they are not checked against each other here.
        /// </summary>
        public const string aYearStartDisease = "YearStartDisease";
        public const string aYearEndDisease = "YearEndDisease";
        public const string aMKBDesc = "MKBDesc";
		#endregion Аттрибуты

        #region Ассоциации
        /// <summary>
        /// Association to a CDA_PAST_ILLNESSES entry.
        /// </summary>
        public const string pCdaPastIllnesses = "CdaPastIllnesses";
		#endregion Ассоциации

		#region Определения
        /// <summary>
        /// Declared with new, so it hides any inherited member of the same name; a reference typed
        /// as the base class reaches the inherited one.
        /// </summary>
        public static readonly new StepString siaCdaPastIllnessCodingRecID = new StepString(aCdaPastIllnessCodingRecID);
        public static readonly StepString siaMKBCode = new StepString(aMKBCode);
        public static readonly StepString siaYearStartDisease = new StepString(aYearStartDisease);
        public static readonly StepString siaYearEndDisease = new StepString(aYearEndDisease);
        public static readonly StepString siaMKBDesc = new StepString(aMKBDesc);
        public static readonly StepString sipCdaPastIllnesses = new StepString(pCdaPastIllnesses);
		#endregion Определения

        #region Описание объекта
        public const string ObjectDescription = "Кодирование перенесенного заболевания";
        public const string _Entity = "AKUZ.CDA_PAST_ILLNESS_CODING_REC";
        #endregion Описание объекта
        
		/// <summary>
		/// Статический конструктор
		/// </summary>
        static CDA_PAST_ILLNESS_CODING_REC()
		{
		}

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
        public CDA_PAST_ILLNESS_CODING_REC()
            : base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор со связыванием с источником данных
		/// </summary>
		/// <param name="DataName">Описание объекта</param>
        protected CDA_PAST_ILLNESS_CODING_REC(string DataName)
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
        protected CDA_PAST_ILLNESS_CODING_REC(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		 : base(od, apartment, pkValue)
		{
		}

        /// <summary>
        /// Конструктор сериализации
        /// </summary>
        protected CDA_PAST_ILLNESS_CODING_REC(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

		#region Реализация интерфейса IBaseObjectBuilder
		/// <summary>
		/// Создает заполненный и привязанный к источнику данных объект класса CDA_PAST_ILLNESS_CODING_REC
		/// </summary>
		/// <param name="od">Декорированное представление об объекте</param>
		/// <param name="apartment">Апартамент</param>
        /// <param name="pkValue">Значение первичного ключа. один объект: значение первичного ключа. набор объектов: пары: Guid-ключ
        /// 0-собственный ключ объекта
        /// 1-ключ хранилища
        /// 2-номер текущего объекта</param>
        /// <returns>Объект класса CDA_PAST_ILLNESS_CODING_REC</returns>
        protected override BaseObject KernelGetObject(
            PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
            // Returns this concrete class, which the casts in GetInstance expect.
            return new CDA_PAST_ILLNESS_CODING_REC(od, apartment, pkValue);
		}

		/// <summary>
        /// Создает сущность класса CDA_PAST_ILLNESS_CODING_REC, не привязанную к источнику данных
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
            // Reuses this instance's DataName so the unbound copy keeps the same entity name.
            return new CDA_PAST_ILLNESS_CODING_REC(DataName);
		}
        #endregion Реализация интерфейса IBaseObjectBuilder

        #region Методы доступа к полям и коллекциям сущности
        public GuidField CdaPastIllnessCodingRecID
		{
            get { return ((GuidField)(Fields[aCdaPastIllnessCodingRecID])); }
		}
        public StringField MKBCode
		{
            get { return ((StringField)(Fields[aMKBCode])); }
		}
        /// <summary>
        /// The getter throws InvalidCastException if the field under this name is not a
        /// DateTimeField; the same holds for the end year below.
        /// </summary>
        public DateTimeField YearStartDisease
		{
            get { return ((DateTimeField)(Fields[aYearStartDisease])); }
		}
        public DateTimeField YearEndDisease
		{
            get { return ((DateTimeField)(Fields[aYearEndDisease])); }
		}
        public StringField MKBDesc
		{
            get { return ((StringField)(Fields[aMKBDesc])); }
		}
        #endregion Методы доступа к полям и коллекциям сущности

        #region Свойства ассоциаци
        public CDA_PAST_ILLNESSES CdaPastIllnesses
        {
            get { return ((CDA_PAST_ILLNESSES)(Fields[pCdaPastIllnesses].Value)); }
            set { Fields[pCdaPastIllnesses].Value = value; }
        }
        #endregion Свойства ассоциаци

        #region Методы фабрики
		/// <summary>
        /// Создает и возвращает сущность класса CDA_PAST_ILLNESS_CODING_REC
		/// </summary>
        /// <param name="isNew">
		/// Задает будет ли возвращаемый объект считаться только что созданным false - 
		/// если мы хотим получить сущность с заполненными полями согласно первичному ключу.</param>
		/// <param name="apartment">Апартамент</param>
        /// <returns>Новую сущность класса CDA_PAST_ILLNESS_CODING_REC</returns>
        public static CDA_PAST_ILLNESS_CODING_REC GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the class-level factory; otherwise the given apartment creates
            // the instance. The cast throws if the entity name maps to another class.
            return apartment == null
                ? (CDA_PAST_ILLNESS_CODING_REC)GetInstance(_Entity, isNew)
                : (CDA_PAST_ILLNESS_CODING_REC)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
        /// Создает и возвращает сущность класса CDA_PAST_ILLNESS_CODING_REC
		/// </summary>
		/// <param name="primaryKey">Первичный ключ загружаемой сущности</param>
		/// <param name="apartment">Апартамент</param>
        /// <returns>Новую сущность класса CDA_PAST_ILLNESS_CODING_REC</returns>
        public static CDA_PAST_ILLNESS_CODING_REC GetInstance(object primaryKey, Apartment apartment = null)
		{
            return apartment == null
                ? (CDA_PAST_ILLNESS_CODING_REC)GetInstance(_Entity, primaryKey)
                : (CDA_PAST_ILLNESS_CODING_REC)apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion Методы фабрики

	}
}
