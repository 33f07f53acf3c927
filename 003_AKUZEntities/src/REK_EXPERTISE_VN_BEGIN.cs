using System;
using System.Runtime.Serialization;
using VCLib.SDProcessing;
using VCLib.Common;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Review of issuing a sick-leave certificate. The field names match
	/// REK_EXPERTISE_VN_PROLONGATION, but the ExpertiseResult codes differ: 1 and 2 here, 0 to 3
	/// there. A stored result code only has meaning together with its entity type.
	/// </summary>
	[Serializable]
	public class REK_EXPERTISE_VN_BEGIN : REK_EXPERTISE
	{
       

        #region declaration

        #region Constants

		/// <summary>
		/// Attribute name: SertificateNumber
		/// </summary>
		public const String aSertificateNumber = "SertificateNumber";


		/// <summary>
		/// Attribute name: SertificatePeriod
		/// </summary>
		public const String aSertificatePeriod = "SertificatePeriod";


		/// <summary>
		/// Attribute name: ResultDescription
		/// </summary>
		public const String aResultDescription = "ResultDescription";


		/// <summary>
		/// Choice name: ExpertiseType
		/// </summary>
		public const String chExpertiseType = "ExpertiseType";


		/// <summary>
		/// Choice name: ExpertiseResult
		/// </summary>
		public const String chExpertiseResult = "ExpertiseResult";


		/// <summary>
		/// Pointer name: MedicalCertificate
		/// </summary>
		public const String pMedicalCertificate = "MedicalCertificate";

        /// <summary>
        /// Описание ссылки
        /// </summary>
		public const String ObjectDescription = "Экспертиза выдачи ЛВН";
        
        /// <summary>
        /// Имя класса ссылки
        /// </summary>
		public const String _Entity = "AKUZ.REK_EXPERTISE_VN_BEGIN";
        #endregion

        #region Initialize logic

        /// <summary>
        /// Виртуальный метод-конструктор объекта уровня сущности
        /// </summary>
		public REK_EXPERTISE_VN_BEGIN()
            : base(_Entity)
		{

		}

        /// <summary>
        /// Конструктор объекта уровня сущности c указанием имени данных
        /// </summary>
        /// <param name="DataName">Имя данных</param>
		protected REK_EXPERTISE_VN_BEGIN(String DataName)
            : base(DataName)
		{

		}


        /// <summary>
        /// Конструктор объекта
        /// </summary>
        /// <param name="od">описание объекта</param>
        /// <param name="apartment">ссылка на apartment, в котором будет располагаться объект</param>
        /// <param name="pkValue">значение первичного ключа объекта</param>
        protected REK_EXPERTISE_VN_BEGIN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {

        }


        /// <summary>
        /// Конструктор загрузки объекта из сериализованного состояния
        /// </summary>
        /// <param name="info">Хранилище сериализованных данных</param>
        /// <param name="context">Контекст потока сериализации</param>
		protected REK_EXPERTISE_VN_BEGIN(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{

		}

		/// <summary>
		/// Получить экземпляр объекта
        /// Объект получается в текущем apartment, либо в приложении
		/// </summary>
        /// <param name="od">описание объекта</param>
        /// <param name="apartment">apartment для получения объекта</param>
		/// <param name="pkValue">значение первичного ключа объекта</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this subclass, so an object built from a description and key exposes the
			// typed properties below.
			return new REK_EXPERTISE_VN_BEGIN(od, apartment, pkValue);
		}


		/// <summary>
		/// Получить экземпляр объекта
        /// Объект получается в текущем apartment, либо в приложении
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new REK_EXPERTISE_VN_BEGIN(DataName);
		}

        #endregion

        #region Attributes

		/// <summary>
		/// Attribute: SertificateNumber
		/// Old name: NumberMSSE
		/// </summary>
		public StringField SertificateNumber
		{
			get
			{
                // The cast throws InvalidCastException if the field registered under this name has
                // another type. The name constant and the declared field type must change
                // together.
                return (StringField)Fields[aSertificateNumber];
			}
		}


		/// <summary>
		/// Attribute: SertificatePeriod
		/// Old name: SpecDuration
		/// </summary>
		public IntField SertificatePeriod
		{
			get
			{
                return (IntField)Fields[aSertificatePeriod];
			}
		}


		/// <summary>
		/// Attribute: ResultDescription
		/// </summary>
		public StringField ResultDescription
		{
			get
			{
                return (StringField)Fields[aResultDescription];
			}
		}


        #endregion

        #region Choises
        /// <summary>
		/// Choice: ExpertiseType
		/// Old name: StageScope
		/// </summary>
		public ChoiceField ExpertiseType
		{
			get
			{
                // Values follow _ExpertiseType below, 1 to 11. The prolongation entity also allows
                // 12, which has no constant here.
                return (ChoiceField)Fields[chExpertiseType];
			}
		}


		/// <summary>
		/// Choice: ExpertiseResult
		/// Old name: Result
		/// </summary>
		public ChoiceField ExpertiseResult
		{
			// Values follow _ExpertiseResult below, 1 or 2. A 0 is valid for the prolongation
			// entity but has no constant in this class.
			get
			{
                return (ChoiceField)Fields[chExpertiseResult];
			}
		}

        #endregion

        #region Pointers

		/// <summary>
		/// Pointer: MedicalCertificate
		/// Old name: EVN_VN
		/// </summary>
		public MEDICAL_CERTIFICATE MedicalCertificate
		{
			get
			{
                // Unlike the attribute properties, this reads and writes the field's Value.
                // Callers get the referenced certificate, not the field object.
                return (MEDICAL_CERTIFICATE)Fields[pMedicalCertificate].Value;
			}
			set
			{
                Fields[pMedicalCertificate].Value = value;
			}
		}


        #endregion

        #region static GetInstance

        /// <summary>
		/// Возвращает новый или существующий объект
		/// </summary>
		/// <param name="isNew">Если true, объект будет добавлен в config, иначе из него будет взят экземпляр по умолчанию</param>
		/// <param name="apartment">apartment, в котором будет создан объект</param>
		public new static REK_EXPERTISE_VN_BEGIN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the lookup goes through the inherited static GetInstance by
			// entity name; otherwise it goes through the given apartment. The method is declared
			// new, so a call made through the REK_EXPERTISE type binds to the base method instead.
			if (apartment == null)
			{
                return (REK_EXPERTISE_VN_BEGIN)GetInstance(_Entity, isNew);
			}
			else
			{
                return (REK_EXPERTISE_VN_BEGIN)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает существующий или новый объект
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">apartment, в котором будет создан объект</param>
        public static new REK_EXPERTISE_VN_BEGIN GetInstance(object primaryKey, Apartment apartment = null)
		{
			// An argument whose static type is bool binds to the other overload, because bool is
			// the better match. Cast a bool key to object to reach this one.
			if (apartment == null)
			{
                return (REK_EXPERTISE_VN_BEGIN)GetInstance(_Entity, primaryKey);
			}
			else
			{
                return (REK_EXPERTISE_VN_BEGIN)apartment.GetInstance(_Entity, primaryKey);
			}
		}
        #endregion

        #endregion

        #region validation logic

		/// <summary>
		/// Path steps built from the same name constants as the fields. Renaming a constant changes
		/// both the field lookup and any validation path that uses these steps.
		/// </summary>
		public static readonly StepString siaSertificateNumber = new StepString(aSertificateNumber);
		public static readonly StepString siaSertificatePeriod = new StepString(aSertificatePeriod);
		public static readonly StepString siaResultDescription = new StepString(aResultDescription);
		public static readonly StepString sichExpertiseType = new StepString(chExpertiseType);
		public static readonly StepString sichExpertiseResult = new StepString(chExpertiseResult);
		public static readonly StepString sipMedicalCertificate = new StepString(pMedicalCertificate);

        #region Choices
		/// <summary>
		/// Результат экспертизы
		/// Old name: Result
		/// </summary>
		public static class _ExpertiseResult
		{
			/// <summary>
			/// Положительное
			/// Old name: False
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Отрицательное
			/// Old name: True
			/// </summary>
			public const int _2 = 2;
		}
		/// <summary>
		/// Вид экспертизы
		/// Old name: StageScope
		/// </summary>
		public static class _ExpertiseType
		{
			/// <summary>
			/// 1 - Оценка качества оказания ПМП
			/// Old name: 0
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// 2 - Амбулаторно-поликлиническая помощь
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// 3 - Диспансеризация
			/// </summary>
			public const int _3 = 3;
			/// <summary>
			/// 4 - Профилактический осмотр
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// 5 - Диспансерное наблюдение
			/// </summary>
			public const int _5 = 5;
			/// <summary>
			/// 6 - На основе анализа реестра счетов
			/// </summary>
			public const int _6 = 6;
			/// <summary>
			/// 7 - Стационарная помощь
			/// </summary>
			public const int _7 = 7;
			/// <summary>
			/// 8 - Направление на МСЭ
			/// </summary>
			public const int _8 = 8;
			/// <summary>
			/// 9 - Скорая медицинская помощь
			/// </summary>
			public const int _9 = 9;
			/// <summary>
			/// 10 - Медика-статистическая
			/// </summary>
			public const int _10 = 10;
			/// <summary>
			/// 11 - Листы временной нетрудоспособности (оформление)
			/// </summary>
			public const int _11 = 11;
		}

        #endregion
        
        #endregion
    }
}
