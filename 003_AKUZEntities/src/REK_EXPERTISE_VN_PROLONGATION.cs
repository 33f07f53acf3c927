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
	/// Review of extending a sick-leave certificate. The field set mirrors REK_EXPERTISE_VN_BEGIN,
	/// but ExpertiseResult here uses codes 0 to 3, with meanings other than the 1 and 2 of the
	/// issuing review. Never compare result codes across the two entities.
	/// </summary>
	[Serializable]
	public class REK_EXPERTISE_VN_PROLONGATION : REK_EXPERTISE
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
		public const String ObjectDescription = "Экспертиза продления БЛ";
        
        /// <summary>
        /// Имя класса ссылки
        /// </summary>
		public const String _Entity = "AKUZ.REK_EXPERTISE_VN_PROLONGATION";
        #endregion

        #region Initialize logic

        /// <summary>
        /// Виртуальный метод-конструктор объекта уровня сущности
        /// </summary>
		public REK_EXPERTISE_VN_PROLONGATION()
            : base(_Entity)
		{

		}

        /// <summary>
        /// Конструктор объекта уровня сущности c указанием имени данных
        /// </summary>
        /// <param name="DataName">Имя данных</param>
		protected REK_EXPERTISE_VN_PROLONGATION(String DataName)
            : base(DataName)
		{

		}


        /// <summary>
        /// Конструктор объекта
        /// </summary>
        /// <param name="od">описание объекта</param>
        /// <param name="apartment">ссылка на apartment, в котором будет располагаться объект</param>
        /// <param name="pkValue">значение первичного ключа объекта</param>
        protected REK_EXPERTISE_VN_PROLONGATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {

        }


        /// <summary>
        /// Конструктор загрузки объекта из сериализованного состояния
        /// </summary>
        /// <param name="info">Хранилище сериализованных данных</param>
        /// <param name="context">Контекст потока сериализации</param>
		protected REK_EXPERTISE_VN_PROLONGATION(SerializationInfo info, StreamingContext context)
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
			// Returns this subclass, so objects built from a description and primary key carry the
			// typed properties of the prolongation review.
			return new REK_EXPERTISE_VN_PROLONGATION(od, apartment, pkValue);
		}


		/// <summary>
		/// Получить экземпляр объекта
        /// Объект получается в текущем apartment, либо в приложении
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new REK_EXPERTISE_VN_PROLONGATION(DataName);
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
                // Throws InvalidCastException if the field under this name is not a StringField.
                // Keep the constant and the declared field type in step.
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
                // ExpertiseType accepts 1 to 12 here. 12 is the not-applicable code that the
                // issuing entity lacks.
                return (ChoiceField)Fields[chExpertiseType];
			}
		}


		/// <summary>
		/// Choice: ExpertiseResult
		/// Old name: Result
		/// </summary>
		public ChoiceField ExpertiseResult
		{
			get
			{
                // 0 is a defined code in _ExpertiseResult here, so a zero value must not be read
                // as "no result".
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
                // Reads and writes the field's Value, so this returns the referenced certificate
                // rather than a field object like the attribute properties do.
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
		public new static REK_EXPERTISE_VN_PROLONGATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment, the inherited static lookup by entity name is used; otherwise
			// the given apartment resolves it. Because the method is declared new, calling
			// GetInstance through REK_EXPERTISE reaches the base method, not this one.
			if (apartment == null)
			{
                return (REK_EXPERTISE_VN_PROLONGATION)GetInstance(_Entity, isNew);
			}
			else
			{
                return (REK_EXPERTISE_VN_PROLONGATION)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает существующий или новый объект
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">apartment, в котором будет создан объект</param>
        public static new REK_EXPERTISE_VN_PROLONGATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument resolves to the isNew overload, not this one. Pass such a key typed
			// as object.
			if (apartment == null)
			{
                return (REK_EXPERTISE_VN_PROLONGATION)GetInstance(_Entity, primaryKey);
			}
			else
			{
                return (REK_EXPERTISE_VN_PROLONGATION)apartment.GetInstance(_Entity, primaryKey);
			}
		}
        #endregion

        #endregion

        #region validation logic

		/// <summary>
		/// Built from the same constants as the field names. A rename moves both the field lookup
		/// and any path built from these steps.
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
			/// Старые N23.1
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// медко-экспертная комиссия лечебно-профилактическогоучреждения
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// медико-социальная экспертная комиссия 
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// руководитель лечебно-профилактического учреждения
			/// </summary>
			public const int _3 = 3;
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
			/// <summary>
			/// 12 - Неприменимо
			/// </summary>
			public const int _12 = 12;
		}

        #endregion
        
        #endregion
    }
}
