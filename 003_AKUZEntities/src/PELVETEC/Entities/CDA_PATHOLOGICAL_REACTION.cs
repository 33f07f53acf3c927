using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
    /// Кодирование патологической реации в формате CDA
	/// </summary>
	[Serializable]
	public class CDA_PATHOLOGICAL_REACTION : AKUZDataObject
	{
		#region Аттрибуты
        public const string aCdaPathologicalReactionID = "CdaPathologicalReactionID";
        /// <summary>
        /// Detection date and free-text description; the class adds no validation, so both may stay
        /// empty.
        /// </summary>
        public const string aDetectionDate = "DetectionDate";
        public const string aDescription = "Description";
		#endregion Аттрибуты

        #region Ассоциации
        /// <summary>
        /// Five separate parent links to different sections and records; no rule in this class
        /// requires exactly one of them, or any of them, to be set.
        /// </summary>
        public const string pEhrRusDvl105 = "EhrRusDvl105";
        public const string pCdaSectionAll = "CdaSectionAll";
        public const string pEhrRusKpp726 = "EhrRusKpp726";
        public const string pEhrRusRs675 = "EhrRusRs675";
        public const string pCdaSectionAllNewborn = "CdaSectionAllNewborn";
		#endregion Ассоциации

		#region Определения
        /// <summary>
        /// Declared with new, so it hides any inherited member of the same name; a reference typed
        /// as the base class reaches the inherited one.
        /// </summary>
        public static readonly new StepString siaCdaPathologicalReactionID = new StepString(aCdaPathologicalReactionID);
        public static readonly StepString siaDetectionDate = new StepString(aDetectionDate);
        public static readonly StepString siaDescription = new StepString(aDescription);
        public static readonly StepString sipEhrRusDvl105 = new StepString(pEhrRusDvl105);
        public static readonly StepString sipCdaSectionAll = new StepString(pCdaSectionAll);
        public static readonly StepString sipEhrRusKpp726 = new StepString(pEhrRusKpp726);
        public static readonly StepString sipEhrRusRs675 = new StepString(pEhrRusRs675);
        public static readonly StepString sipCdaSectionAllNewborn = new StepString(pCdaSectionAllNewborn);
		#endregion Определения

        #region Описание объекта
        public const string ObjectDescription = "Кодирование патологической реации в формате CDA";
        public const string _Entity = "AKUZ.CDA_PATHOLOGICAL_REACTION";
        #endregion Описание объекта
        
		/// <summary>
		/// Статический конструктор
		/// </summary>
        static CDA_PATHOLOGICAL_REACTION()
		{
		}

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
        public CDA_PATHOLOGICAL_REACTION()
            : base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор со связыванием с источником данных
		/// </summary>
		/// <param name="DataName">Описание объекта</param>
        protected CDA_PATHOLOGICAL_REACTION(string DataName)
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
        protected CDA_PATHOLOGICAL_REACTION(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		 : base(od, apartment, pkValue)
		{
		}

        /// <summary>
        /// Конструктор сериализации
        /// </summary>
        protected CDA_PATHOLOGICAL_REACTION(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

		#region Реализация интерфейса IBaseObjectBuilder
		/// <summary>
		/// Создает заполненный и привязанный к источнику данных объект класса CDA_PATHOLOGICAL_REACTION
		/// </summary>
		/// <param name="od">Декорированное представление об объекте</param>
		/// <param name="apartment">Апартамент</param>
        /// <param name="pkValue">Значение первичного ключа. один объект: значение первичного ключа. набор объектов: пары: Guid-ключ
        /// 0-собственный ключ объекта
        /// 1-ключ хранилища
        /// 2-номер текущего объекта</param>
        /// <returns>Объект класса CDA_PATHOLOGICAL_REACTION</returns>
        protected override BaseObject KernelGetObject(
            PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
            // Returns this concrete class, which the casts in GetInstance expect.
            return new CDA_PATHOLOGICAL_REACTION(od, apartment, pkValue);
		}

		/// <summary>
        /// Создает сущность класса CDA_PATHOLOGICAL_REACTION, не привязанную к источнику данных
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
            // Reuses this instance's DataName so the unbound copy keeps the same entity name.
            return new CDA_PATHOLOGICAL_REACTION(DataName);
		}
        #endregion Реализация интерфейса IBaseObjectBuilder

        #region Методы доступа к полям и коллекциям сущности
        public GuidField CdaPathologicalReactionID
		{
            get { return ((GuidField)(Fields[aCdaPathologicalReactionID])); }
		}
        public DateTimeField DetectionDate
		{
            get { return ((DateTimeField)(Fields[aDetectionDate])); }
		}
        public StringField Description
		{
            get { return ((StringField)(Fields[aDescription])); }
		}
        #endregion Методы доступа к полям и коллекциям сущности

        #region Свойства ассоциаци
        public EHR_RUS_DVL105 EhrRusDvl105
        {
            // The cast names the fully qualified EHR type, the same one the using directive
            // supplies for the property type.
            get { return ((EHR.Entities.EHR_RUS_DVL105)(Fields[pEhrRusDvl105].Value)); }
            set { Fields[pEhrRusDvl105].Value = value; }
        }
        /// <summary>
        /// Returns the associated section in the field's Value, and null while unassigned; the same
        /// holds for the other links here.
        /// </summary>
        public CDA_SECTION_ALL CdaSectionAll
        {
            get { return ((CDA_SECTION_ALL)(Fields[pCdaSectionAll].Value)); }
            set { Fields[pCdaSectionAll].Value = value; }
        }
        public EHR_RUS_KPP726 EhrRusKpp726
        {
            get { return ((EHR.Entities.EHR_RUS_KPP726)(Fields[pEhrRusKpp726].Value)); }
            set { Fields[pEhrRusKpp726].Value = value; }
        }
        public EHR_RUS_RS675 EhrRusRs675
        {
            get { return ((EHR.Entities.EHR_RUS_RS675)(Fields[pEhrRusRs675].Value)); }
            set { Fields[pEhrRusRs675].Value = value; }
        }
        public CDA_SECTION_ALL_NEWBORN CdaSectionAllNewborn
        {
            get { return ((CDA_SECTION_ALL_NEWBORN)(Fields[pCdaSectionAllNewborn].Value)); }
            set { Fields[pCdaSectionAllNewborn].Value = value; }
        }
        #endregion Свойства ассоциаци

        #region Методы фабрики
		/// <summary>
        /// Создает и возвращает сущность класса CDA_PATHOLOGICAL_REACTION
		/// </summary>
        /// <param name="isNew">
		/// Задает будет ли возвращаемый объект считаться только что созданным false - 
		/// если мы хотим получить сущность с заполненными полями согласно первичному ключу.</param>
		/// <param name="apartment">Апартамент</param>
        /// <returns>Новую сущность класса CDA_PATHOLOGICAL_REACTION</returns>
        public static CDA_PATHOLOGICAL_REACTION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the class-level factory; otherwise the given apartment creates
            // the instance. The cast throws if the entity name maps to another class.
            return apartment == null
                ? (CDA_PATHOLOGICAL_REACTION)GetInstance(_Entity, isNew)
                : (CDA_PATHOLOGICAL_REACTION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
        /// Создает и возвращает сущность класса CDA_PATHOLOGICAL_REACTION
		/// </summary>
		/// <param name="primaryKey">Первичный ключ загружаемой сущности</param>
		/// <param name="apartment">Апартамент</param>
        /// <returns>Новую сущность класса CDA_PATHOLOGICAL_REACTION</returns>
        public static CDA_PATHOLOGICAL_REACTION GetInstance(object primaryKey, Apartment apartment = null)
		{
            return apartment == null
                ? (CDA_PATHOLOGICAL_REACTION)GetInstance(_Entity, primaryKey)
                : (CDA_PATHOLOGICAL_REACTION)apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion Методы фабрики

	}
}
