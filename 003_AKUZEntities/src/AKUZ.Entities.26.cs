namespace AKUZ.Entities
{
	using System;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;
	using PriteTra.Expression;

    /// <summary>
    /// Социально-биологические факторы риска
    /// </summary>
    [Serializable()]
    public class SOCIOBIOLOGICAL_RISK_FACTORS : AKUZDataObject
    {
        #region Field Names
        /// <summary>
        /// Each constant is the key that the property getters use to index Fields. The string must
        /// match the field name exactly, or the lookup fails at run time.
        /// </summary>
        public const string aSociobiologicalRiskFactorsID = "SociobiologicalRiskFactorsID";
        public const string aUnregistered = "Unregistered";
        public const string aYoungPregnancy = "YoungPregnancy";
        public const string aOverThirtyFive = "OverThirtyFive";
        public const string aOverFourty = "OverFourty";
        public const string aConstitutionalShort = "ConstitutionalShort";
        public const string aNicotineAddiction = "NicotineAddiction";
        public const string aAlcoholism = "Alcoholism";
        public const string aHistoryOfNarcology = "HistoryOfNarcology";
        public const string aIntravenousDrug = "IntravenousDrug";
        public const string aSubstanceAbuse = "SubstanceAbuse";
        public const string aChemicalFactors = "ChemicalFactors";
        public const string aRadioactiveFactors = "RadioactiveFactors";
        public const string aCaffeine = "Caffeine";
        public const string aDailyIntense = "DailyIntense";
        public const string aCongenitalMalformations = "CongenitalMalformations";
        public const string aRhFactor = "RhFactor";
        public const string aCruelTreatment = "CruelTreatment";
        public const string aMigrants = "Migrants";
        public const string aParentalRightsDeprivation = "ParentalRightsDeprivation";
        public const string aSuicidalAttempts = "SuicidalAttempts";
        public const string aMarginalLifestyle = "MarginalLifestyle";
        public const string aPoor = "Poor";
        public const string aDisabled = "Disabled";
        /// <summary>
        /// A p-prefixed name is a reference to another object, read and written through the field's
        /// Value.
        /// </summary>
        public const string pObstetricsRisksAnketa = "ObstetricsRisksAnketa";
        #endregion

        #region Entity Field Names
        /// <summary>
        /// StepString copies of the same names, for calls that take a StepString key rather than a
        /// plain string.
        /// </summary>
        public static readonly StepString siaSociobiologicalRiskFactorsID = new StepString(aSociobiologicalRiskFactorsID);
        public static readonly StepString siaUnregistered = new StepString(aUnregistered);
        public static readonly StepString siaYoungPregnancy = new StepString(aYoungPregnancy);
        public static readonly StepString siaOverThirtyFive = new StepString(aOverThirtyFive);
        public static readonly StepString siaOverFourty = new StepString(aOverFourty);
        public static readonly StepString siaConstitutionalShort = new StepString(aConstitutionalShort);
        public static readonly StepString siaNicotineAddiction = new StepString(aNicotineAddiction);
        public static readonly StepString siaAlcoholism = new StepString(aAlcoholism);
        public static readonly StepString siaHistoryOfNarcology = new StepString(aHistoryOfNarcology);
        public static readonly StepString siaIntravenousDrug = new StepString(aIntravenousDrug);
        public static readonly StepString siaSubstanceAbuse = new StepString(aSubstanceAbuse);
        public static readonly StepString siaChemicalFactors = new StepString(aChemicalFactors);
        public static readonly StepString siaRadioactiveFactors = new StepString(aRadioactiveFactors);
        public static readonly StepString siaCaffeine = new StepString(aCaffeine);
        public static readonly StepString siaDailyIntense = new StepString(aDailyIntense);
        public static readonly StepString siaCongenitalMalformations = new StepString(aCongenitalMalformations);
        public static readonly StepString siaRhFactor = new StepString(aRhFactor);
        public static readonly StepString siaCruelTreatment = new StepString(aCruelTreatment);
        public static readonly StepString siaMigrants = new StepString(aMigrants);
        public static readonly StepString siaParentalRightsDeprivation = new StepString(aParentalRightsDeprivation);
        public static readonly StepString siaSuicidalAttempts = new StepString(aSuicidalAttempts);
        public static readonly StepString siaMarginalLifestyle = new StepString(aMarginalLifestyle);
        public static readonly StepString siaPoor = new StepString(aPoor);
        public static readonly StepString siaDisabled = new StepString(aDisabled);
        public static readonly StepString sipObstetricsRisksAnketa = new StepString(pObstetricsRisksAnketa);
        #endregion

        public const string ObjectDescription = "Социально-биологические факторы риска";
		/// <summary>
		/// The public constructor and both GetInstance overloads pass this name, so all of them
		/// change if it changes.
		/// </summary>
		public const string _Entity = "AKUZ.SOCIOBIOLOGICAL_RISK_FACTORS";

		public SOCIOBIOLOGICAL_RISK_FACTORS() : base(_Entity)
		{ }	

		/// <summary>
		/// Lets an instance carry a data name other than _Entity; KernelGetObject() uses it to copy
		/// the current name.
		/// </summary>
		protected SOCIOBIOLOGICAL_RISK_FACTORS(string DataName) : base (DataName)
		{ }

		protected SOCIOBIOLOGICAL_RISK_FACTORS(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{}

		/// <summary>
		/// Deserialization constructor, used by runtime serialization when a [Serializable] object
		/// with an ISerializable base is restored. Removing it makes deserializing this type fail.
		/// </summary>
		protected SOCIOBIOLOGICAL_RISK_FACTORS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{ }

        /// <summary>
        /// Создание объекта по описанию
        /// </summary>
        /// <param name="od">Описание</param>
        /// <param name="apartment">Ячейка памяти</param>
        /// <param name="pkValue">Первичный ключ</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// This must return this concrete class, because the casts in GetInstance depend on it.
			return new SOCIOBIOLOGICAL_RISK_FACTORS(od, apartment, pkValue);
		}

        /// <summary>
        /// Создание нового экземпляра объекта
        /// </summary>
		protected override BaseObject KernelGetObject()
		{
			// This passes base.DataName rather than _Entity, so the new instance keeps this
			// object's data name even when it was built with another name.
			return new SOCIOBIOLOGICAL_RISK_FACTORS(base.DataName);
		}

        /// <summary>
        /// Уникальный идентификатор записи (Первичный ключ)
        /// </summary>
		public GuidField SociobiologicalRiskFactorsID
		{
		    // Every getter casts the field itself. A field of any other type throws
		    // InvalidCastException on first access.
		    get { return (GuidField)this.Fields[aSociobiologicalRiskFactorsID]; }
		}

        /// <summary>
        /// Не состоит на учете по беременности
        /// </summary>
		public BoolField Unregistered
		{
		    get { return (BoolField)this.Fields[aUnregistered]; }
		}

        /// <summary>
        /// Возраст до 18 лет
        /// </summary>
		public BoolField YoungPregnancy
		{
		    get { return (BoolField)this.Fields[aYoungPregnancy]; }
		}

        /// <summary>
        /// Возраст старше 35 лет
        /// </summary>
		public BoolField OverThirtyFive
		{
		    // OverThirtyFive and OverFourty are separate flags, and nothing in this class keeps
		    // them consistent. A record can have OverFourty set without OverThirtyFive.
		    get { return (BoolField)this.Fields[aOverThirtyFive]; }
		}

        /// <summary>
        /// Возраст старше 40 лет
        /// </summary>
		public BoolField OverFourty
		{
		    get { return (BoolField)this.Fields[aOverFourty]; }
		}

        /// <summary>
        /// Рост ниже 150 см
        /// </summary>
		public BoolField ConstitutionalShort
		{
		    // Stored only as a flag; the height itself is not kept on this entity.
		    get { return (BoolField)this.Fields[aConstitutionalShort]; }
		}

        /// <summary>
        /// Никотиновая зависимость
        /// </summary>
		public BoolField NicotineAddiction
		{
		    get { return (BoolField)this.Fields[aNicotineAddiction]; }
		}

        /// <summary>
        /// Алкоголь имеет прямое или опосредованное отрицательное психотропное воздействие на плод и является причиной формирования алкогольного синдрома плода
        /// </summary>
		public BoolField Alcoholism
		{
		    get { return (BoolField)this.Fields[aAlcoholism]; }
		}

        /// <summary>
        /// Ранее лечилась у нарколога, состояла на учете
        /// </summary>
		public BoolField HistoryOfNarcology
		{
		    get { return (BoolField)this.Fields[aHistoryOfNarcology]; }
		}

        /// <summary>
        /// Внутривенное употребление наркотических веществ
        /// </summary>
		public BoolField IntravenousDrug
		{
		    get { return (BoolField)this.Fields[aIntravenousDrug]; }
		}

        /// <summary>
        /// Токсикомания
        /// </summary>
		public BoolField SubstanceAbuse
		{
		    get { return (BoolField)this.Fields[aSubstanceAbuse]; }
		}

        /// <summary>
        /// Вредные условия труда
        /// </summary>
		public BoolField ChemicalFactors
		{
		    get { return (BoolField)this.Fields[aChemicalFactors]; }
		}

        /// <summary>
        /// Работа в зоне воздействия радиоактивных факторов
        /// </summary>
		public BoolField RadioactiveFactors
		{
		    get { return (BoolField)this.Fields[aRadioactiveFactors]; }
		}

        /// <summary>
        /// Потребление кофеина > 150 мг/сут
        /// </summary>
		public BoolField Caffeine
		{
		    // A yes/no flag only; the amount is not stored.
		    get { return (BoolField)this.Fields[aCaffeine]; }
		}

		public BoolField DailyIntense
		{
		    get { return (BoolField)this.Fields[aDailyIntense]; }
		}

        /// <summary>
        /// Врожденные пороки развития
        /// </summary>
		public BoolField CongenitalMalformations
		{
		    get { return (BoolField)this.Fields[aCongenitalMalformations]; }
		}

        /// <summary>
        /// Отрицательный резус-фактор у женщины
        /// </summary>
		public BoolField RhFactor
		{
		    get { return (BoolField)this.Fields[aRhFactor]; }
		}

        /// <summary>
        /// Жестокое обращение
        /// </summary>
		public BoolField CruelTreatment
		{
		    get { return (BoolField)this.Fields[aCruelTreatment]; }
		}

        /// <summary>
        /// Мигранты, лица без определенного места жительства, вынужденные переселенцы
        /// </summary>
		public BoolField Migrants
		{
		    get { return (BoolField)this.Fields[aMigrants]; }
		}

        /// <summary>
        /// Лишение прав родителей
        /// </summary>
		public BoolField ParentalRightsDeprivation
		{
		    get { return (BoolField)this.Fields[aParentalRightsDeprivation]; }
		}

        /// <summary>
        /// Попытки суицида
        /// </summary>
		public BoolField SuicidalAttempts
		{
		    get { return (BoolField)this.Fields[aSuicidalAttempts]; }
		}

        /// <summary>
        /// Маргинальный образ жизни
        /// </summary>
		public BoolField MarginalLifestyle
		{
		    get { return (BoolField)this.Fields[aMarginalLifestyle]; }
		}

        /// <summary>
        /// Малообеспеченность
        /// </summary>
		public BoolField Poor
		{
		    get { return (BoolField)this.Fields[aPoor]; }
		}

        /// <summary>
        /// Инвалидность
        /// </summary>
		public BoolField Disabled
		{
		    get { return (BoolField)this.Fields[aDisabled]; }
		}

		/// <summary>
		/// Reads the referenced object from Value. A null Value casts to null; an object of another
		/// type throws InvalidCastException.
		/// </summary>
		public OBSTETRICS_RISKS_ANKETA ObstetricsRisksAnketa
		{
		    get { return (OBSTETRICS_RISKS_ANKETA)this.Fields[pObstetricsRisksAnketa].Value; }
			// Stores the reference as given; nothing here checks it before assignment.
			set { this.Fields[pObstetricsRisksAnketa].Value = value; }
		}

		#region GetInstance
        /// <summary>
        /// Создать экземпляр объекта
        /// </summary>
        /// <param name="isNew">true - создать новый; false - создать по умолчанию</param>
        /// <param name="apartment">ячейка памяти</param>
        /// <returns>Экземпляр объекта</returns>
		public static SOCIOBIOLOGICAL_RISK_FACTORS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment goes to BaseObject.GetInstance; otherwise the apartment creates the
			// object. The cast throws InvalidCastException unless the result is this class, which
			// relies on KernelGetObject returning this type.
			return apartment == null ? (SOCIOBIOLOGICAL_RISK_FACTORS) BaseObject.GetInstance(_Entity, isNew) : (SOCIOBIOLOGICAL_RISK_FACTORS) apartment.GetInstance(_Entity, isNew);
		}
        /// <summary>
        /// Создать экземпляр объекта и инициализировать его первичным ключом
        /// </summary>
        /// <param name="primaryKey">первичный ключ</param>
        /// <param name="apartment">ячейка памяти</param>
        /// <returns>Экземпляр объекта</returns>
		public static SOCIOBIOLOGICAL_RISK_FACTORS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// This overload loads by key. GetInstance() with no arguments binds to the isNew
			// overload, because this one requires primaryKey. A key typed as bool would also bind
			// there instead of here.
			return apartment == null ? (SOCIOBIOLOGICAL_RISK_FACTORS) BaseObject.GetInstance(_Entity, primaryKey) : (SOCIOBIOLOGICAL_RISK_FACTORS) apartment.GetInstance(_Entity,primaryKey);
		}
		#endregion
	}

    /// <summary>
    /// Завершение программы мониторинга
    /// </summary>
    [Serializable()]
    public class CANCEL_MONITORING_PROGRAM : AKUZDataObject
    {
        #region Field Names
        /// <summary>
        /// Name prefixes follow the property types: a for plain fields, ch for ChoiceField, p for
        /// object references read through Value.
        /// </summary>
        public const string aCancelMonitoringProgramID = "CancelMonitoringProgramID";
        public const string aComment = "Comment";
        public const string chCause = "Cause";
        public const string chCancelingType = "CancelingType";
        public const string pPatientMonitoringProgram = "PatientMonitoringProgram";
        public const string pPost = "Post";
        #endregion

        #region Entity Field Names
        public static readonly StepString siaCancelMonitoringProgramID = new StepString(aCancelMonitoringProgramID);
        public static readonly StepString siaComment = new StepString(aComment);
        /// <summary>
        /// Used as the key of the validation error in InternalValidate; renaming chCause moves that
        /// error to another field name.
        /// </summary>
        public static readonly StepString sichCause = new StepString(chCause);
        public static readonly StepString sichCancelingType = new StepString(chCancelingType);
        public static readonly StepString sipPatientMonitoringProgram = new StepString(pPatientMonitoringProgram);
        public static readonly StepString sipPost = new StepString(pPost);
        #endregion

        public const string ObjectDescription = "Завершение программы мониторинга";
		public const string _Entity = "AKUZ.CANCEL_MONITORING_PROGRAM";

		public CANCEL_MONITORING_PROGRAM() : base(_Entity)
		{ }	

		protected CANCEL_MONITORING_PROGRAM(string DataName) : base (DataName)
		{ }

		protected CANCEL_MONITORING_PROGRAM(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{}

		protected CANCEL_MONITORING_PROGRAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{ }

        /// <summary>
        /// Создание объекта по описанию
        /// </summary>
        /// <param name="od">Описание</param>
        /// <param name="apartment">Ячейка памяти</param>
        /// <param name="pkValue">Первичный ключ</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CANCEL_MONITORING_PROGRAM(od, apartment, pkValue);
		}

        /// <summary>
        /// Создание нового экземпляра объекта
        /// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CANCEL_MONITORING_PROGRAM(base.DataName);
		}

        /// <summary>
        /// Уникальный идентификатор записи (Первичный ключ)
        /// </summary>
		public GuidField CancelMonitoringProgramID
		{
		    get { return (GuidField)this.Fields[aCancelMonitoringProgramID]; }
		}

        /// <summary>
        /// Дополнительные сведения
        /// </summary>
		public StringField Comment
		{
		    get { return (StringField)this.Fields[aComment]; }
		}

        /// <summary>
        /// Причина отмены
        /// </summary>
		public ChoiceField Cause
		{
		    // Null means no cause chosen. When CancelingType is 0, that null makes
		    // InternalValidate fail.
		    get { return (ChoiceField)this.Fields[chCause]; }
		}

        /// <summary>
        /// Тип отмены
        /// </summary>
		public ChoiceField CancelingType
		{
		    // Holds one of the _CancelingType values; Initialize sets 0 on new records.
		    get { return (ChoiceField)this.Fields[chCancelingType]; }
		}

		/// <summary>
		/// Reference to the monitoring programme this record closes; a null Value reads as null.
		/// </summary>
		public PATIENT_MONITORING_PROGRAM PatientMonitoringProgram
		{
		    get { return (PATIENT_MONITORING_PROGRAM)this.Fields[pPatientMonitoringProgram].Value; }
			set { this.Fields[pPatientMonitoringProgram].Value = value; }
		}

        /// <summary>
        /// Должность
        /// </summary>
		public POST Post
		{
		    get { return (POST)this.Fields[pPost].Value; }
			set { this.Fields[pPost].Value = value; }
		}

		#region GetInstance
        /// <summary>
        /// Создать экземпляр объекта
        /// </summary>
        /// <param name="isNew">true - создать новый; false - создать по умолчанию</param>
        /// <param name="apartment">ячейка памяти</param>
        /// <returns>Экземпляр объекта</returns>
		public static CANCEL_MONITORING_PROGRAM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CANCEL_MONITORING_PROGRAM) BaseObject.GetInstance(_Entity, isNew) : (CANCEL_MONITORING_PROGRAM) apartment.GetInstance(_Entity, isNew);
		}
        /// <summary>
        /// Создать экземпляр объекта и инициализировать его первичным ключом
        /// </summary>
        /// <param name="primaryKey">первичный ключ</param>
        /// <param name="apartment">ячейка памяти</param>
        /// <returns>Экземпляр объекта</returns>
		public static CANCEL_MONITORING_PROGRAM GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CANCEL_MONITORING_PROGRAM) BaseObject.GetInstance(_Entity, primaryKey) : (CANCEL_MONITORING_PROGRAM) apartment.GetInstance(_Entity,primaryKey);
		}
		#endregion

		#region Set default values
		/// <summary>
		/// Внутренний метод инициализации значений по умолчанию для вычисляемых полей, полей первичного ключа, полей входящих в ограничения уникальности и обязательных полей 
		/// </summary>
		protected override void Initialize()
        {
			base.Initialize();
		
			// This runs after base.Initialize, so it replaces whatever the base set. Because the
			// default is _CancelingType._0, a new record fails InternalValidate until a Cause is
			// chosen.
			this.CancelingType.Value = 0; // нормальное завершение
		}
		#endregion

        /// <summary>
        /// Метод проверки введениых данных
        /// </summary>
        /// <param name="context">Контекст валидатора</param>
        /// <returns></returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Starting from the base collection keeps the base checks. This method only adds
            // entries and returns the same collection.
            ValidateErrorsCollection coll = base.InternalValidate( context );
			
			// Only CancelingType 0 is checked here. When it is 0 and Cause is null, validation
			// fails; when it is 1, a null Cause passes. The error is keyed by sichCause, so it is
			// attached to the Cause field.
			if( this.CancelingType.Value == _CancelingType._0 && this.Cause.IsNull )
			{ // признак нормального завершения и не указана причина отмены 
				coll[ this, sichCause ] = "Не выбрана причина отмены";
			}
			
			return coll;
        }

		#region consts
		/// <summary>
		/// InternalValidate compares the stored CancelingType against these numbers. Renumbering
		/// changes how existing records read and which records need a Cause.
		/// </summary>
		public static class _CancelingType
		{
			/// <summary>
			/// Нормальное завершение
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Досрочное завершение
			/// </summary>
			public const int _1 = 1;
		}
		
		/// <summary>
		/// These are the stored values of Cause, from 0 to 6. Reordering them changes the meaning
		/// of saved records.
		/// </summary>
		public static class _Cause
		{
			/// <summary>
			/// Отказ женщины
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Уход за ребенком
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Перевод на дистанционное наблюдение
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Переезд за границу
			/// </summary>
			public const int _3 = 3;
			/// <summary>
			/// Несоблюдение рекомендаций врача
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// Смерть матери
			/// </summary>
			public const int _5 = 5;
			/// <summary>
			/// Смерть ребенка
			/// </summary>
			public const int _6 = 6;
		}
		
		#endregion
	}

    /// <summary>
    /// Производитель медицинских приборов
    /// </summary>
    [Serializable()]
    public class MEDICAL_DEVICE_MANUFACTURER : AKUZDataObject
    {
        #region Field Names
        public const string aMedicalDeviceManufacturerID = "MedicalDeviceManufacturerID";
        public const string aName = "Name";
        /// <summary>
        /// A c-prefixed name is a child collection, returned as a ChildList.
        /// </summary>
        public const string cPersonalMedicalDeviceModels = "PersonalMedicalDeviceModels";
        #endregion

        #region Entity Field Names
        public static readonly StepString siaMedicalDeviceManufacturerID = new StepString(aMedicalDeviceManufacturerID);
        public static readonly StepString siaName = new StepString(aName);
        public static readonly StepString sicPersonalMedicalDeviceModels = new StepString(cPersonalMedicalDeviceModels);
        #endregion

        /// <summary>
        /// Human-readable label for the entity, kept in step with the class summary.
        /// </summary>
        public const string ObjectDescription = "Производитель медицинских приборов";
		public const string _Entity = "AKUZ.MEDICAL_DEVICE_MANUFACTURER";

		public MEDICAL_DEVICE_MANUFACTURER() : base(_Entity)
		{ }	

		protected MEDICAL_DEVICE_MANUFACTURER(string DataName) : base (DataName)
		{ }

		protected MEDICAL_DEVICE_MANUFACTURER(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{}

		protected MEDICAL_DEVICE_MANUFACTURER(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{ }

        /// <summary>
        /// Создание объекта по описанию
        /// </summary>
        /// <param name="od">Описание</param>
        /// <param name="apartment">Ячейка памяти</param>
        /// <param name="pkValue">Первичный ключ</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MEDICAL_DEVICE_MANUFACTURER(od, apartment, pkValue);
		}

        /// <summary>
        /// Создание нового экземпляра объекта
        /// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MEDICAL_DEVICE_MANUFACTURER(base.DataName);
		}

        /// <summary>
        /// Уникальный идентификатор записи (Первичный ключ)
        /// </summary>
		public GuidField MedicalDeviceManufacturerID
		{
		    get { return (GuidField)this.Fields[aMedicalDeviceManufacturerID]; }
		}

        /// <summary>
        /// Имя производителя медицинского аппарата
        /// </summary>
		public StringField Name
		{
		    // Nothing on this entity checks the name for empty or duplicate values.
		    get { return (StringField)this.Fields[aName]; }
		}

        /// <summary>
        /// Модели
        /// </summary>
		public ChildList PersonalMedicalDeviceModels
		{
			// There is no setter; models are added to or removed from the returned list rather
			// than replacing it.
			get { return (ChildList)this.Fields[cPersonalMedicalDeviceModels]; }
		}

		#region GetInstance
        /// <summary>
        /// Создать экземпляр объекта
        /// </summary>
        /// <param name="isNew">true - создать новый; false - создать по умолчанию</param>
        /// <param name="apartment">ячейка памяти</param>
        /// <returns>Экземпляр объекта</returns>
		public static MEDICAL_DEVICE_MANUFACTURER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAL_DEVICE_MANUFACTURER) BaseObject.GetInstance(_Entity, isNew) : (MEDICAL_DEVICE_MANUFACTURER) apartment.GetInstance(_Entity, isNew);
		}
        /// <summary>
        /// Создать экземпляр объекта и инициализировать его первичным ключом
        /// </summary>
        /// <param name="primaryKey">первичный ключ</param>
        /// <param name="apartment">ячейка памяти</param>
        /// <returns>Экземпляр объекта</returns>
		public static MEDICAL_DEVICE_MANUFACTURER GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAL_DEVICE_MANUFACTURER) BaseObject.GetInstance(_Entity, primaryKey) : (MEDICAL_DEVICE_MANUFACTURER) apartment.GetInstance(_Entity,primaryKey);
		}
		#endregion
	}

    /// <summary>
    /// Дневник питания, физ нагрузки
    /// </summary>
    [Serializable()]
    public class MONITORING_DIARY : AKUZDataObject
    {
        #region Field Names
        public const string aMonitoringDiaryID = "MonitoringDiaryID";
        public const string aDiaryDateTime = "DiaryDateTime";
        /// <summary>
        /// Nothing here checks that the end time falls after DiaryDateTime, or that it is set at
        /// all.
        /// </summary>
        public const string aDiaryDateTimeEnd = "DiaryDateTimeEnd";
        public const string aDiaryText = "DiaryText";
        public const string aDiaryValue = "DiaryValue";
        public const string aResourceID = "ResourceID";
        public const string aVersionId = "VersionId";
        public const string aLastUpdated = "LastUpdated";
        public const string aDerivedFrom = "DerivedFrom";
        public const string chDiaryType = "DiaryType";
        public const string pPatientMonitoringProgram = "PatientMonitoringProgram";
        public const string pPersonalMedicalDeviceMeasuring = "PersonalMedicalDeviceMeasuring";
        #endregion

        #region Entity Field Names
        public static readonly StepString siaMonitoringDiaryID = new StepString(aMonitoringDiaryID);
        public static readonly StepString siaDiaryDateTime = new StepString(aDiaryDateTime);
        public static readonly StepString siaDiaryDateTimeEnd = new StepString(aDiaryDateTimeEnd);
        public static readonly StepString siaDiaryText = new StepString(aDiaryText);
        public static readonly StepString siaDiaryValue = new StepString(aDiaryValue);
        public static readonly StepString siaResourceID = new StepString(aResourceID);
        public static readonly StepString siaVersionId = new StepString(aVersionId);
        public static readonly StepString siaLastUpdated = new StepString(aLastUpdated);
        public static readonly StepString siaDerivedFrom = new StepString(aDerivedFrom);
        public static readonly StepString sichDiaryType = new StepString(chDiaryType);
        public static readonly StepString sipPatientMonitoringProgram = new StepString(pPatientMonitoringProgram);
        public static readonly StepString sipPersonalMedicalDeviceMeasuring = new StepString(pPersonalMedicalDeviceMeasuring);
        #endregion

        public const string ObjectDescription = "Дневник питания, физ нагрузки";
		public const string _Entity = "AKUZ.MONITORING_DIARY";

		public MONITORING_DIARY() : base(_Entity)
		{ }	

		protected MONITORING_DIARY(string DataName) : base (DataName)
		{ }

		protected MONITORING_DIARY(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{}

		protected MONITORING_DIARY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{ }

        /// <summary>
        /// Создание объекта по описанию
        /// </summary>
        /// <param name="od">Описание</param>
        /// <param name="apartment">Ячейка памяти</param>
        /// <param name="pkValue">Первичный ключ</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MONITORING_DIARY(od, apartment, pkValue);
		}

        /// <summary>
        /// Создание нового экземпляра объекта
        /// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MONITORING_DIARY(base.DataName);
		}

        /// <summary>
        /// Уникальный идентификатор записи (Первичный ключ)
        /// </summary>
		public GuidField MonitoringDiaryID
		{
		    get { return (GuidField)this.Fields[aMonitoringDiaryID]; }
		}

        /// <summary>
        /// Время/дата записи
        /// </summary>
		public DateTimeField DiaryDateTime
		{
		    get { return (DateTimeField)this.Fields[aDiaryDateTime]; }
		}

        /// <summary>
        /// Записи: End time/date - конец приема пищи, начало и конец какой-то физ.нагрузки
        /// </summary>
		public DateTimeField DiaryDateTimeEnd
		{
		    // Meaningful for meal and exercise entries, which have a span; a device reading or a
		    // comment has a single time in DiaryDateTime.
		    get { return (DateTimeField)this.Fields[aDiaryDateTimeEnd]; }
		}

        /// <summary>
        /// Запись (заметка) в дневнике
        /// </summary>
		public StringField DiaryText
		{
		    get { return (StringField)this.Fields[aDiaryText]; }
		}

        /// <summary>
        /// Результат измерения. Пример, давление, пульс
        /// </summary>
		public DecimalField DiaryValue
		{
		    // Holds a single decimal. A reading made of two numbers, such as upper and lower
		    // pressure, needs more than one entry or another field.
		    get { return (DecimalField)this.Fields[aDiaryValue]; }
		}

        /// <summary>
        /// id ресурса (записи) на FHIR-сервере
        /// </summary>
		public StringField ResourceID
		{
		    // Empty until the entry exists on the FHIR server; together with VersionId it names
		    // one version of that resource.
		    get { return (StringField)this.Fields[aResourceID]; }
		}

        /// <summary>
        /// Идентификатор версии ресурса
        /// </summary>
		public StringField VersionId
		{
		    // A version string as the server reports it. It is compared as text, not as a number.
		    get { return (StringField)this.Fields[aVersionId]; }
		}

        /// <summary>
        /// Дата последнего обновления ресурса
        /// </summary>
		public DateTimeField LastUpdated
		{
		    // The server's last-update time for the resource, which can differ from the
		    // DiaryDateTime of the entry.
		    get { return (DateTimeField)this.Fields[aLastUpdated]; }
		}

        /// <summary>
        /// Ссылка на представление, с которого был создан данный ресурс
        /// </summary>
		public StringField DerivedFrom
		{
		    get { return (StringField)this.Fields[aDerivedFrom]; }
		}

        /// <summary>
        /// 0 - порция еды, 1 - запись физ. нагрузки, 2 - запись с измерительного прибора, 3 - коментарий
        /// </summary>
		public ChoiceField DiaryType
		{
		    // Holds one of the _DiaryType values; a ChoiceField, so it can also be null.
		    get { return (ChoiceField)this.Fields[chDiaryType]; }
		}

		public PATIENT_MONITORING_PROGRAM PatientMonitoringProgram
		{
		    get { return (PATIENT_MONITORING_PROGRAM)this.Fields[pPatientMonitoringProgram].Value; }
			set { this.Fields[pPatientMonitoringProgram].Value = value; }
		}

		/// <summary>
		/// The device measurement behind a type 2 entry. Nothing here requires it to be set for
		/// type 2 or empty for the other types.
		/// </summary>
		public PERSONAL_MEDICAL_DEVICE_MEASURING PersonalMedicalDeviceMeasuring
		{
		    get { return (PERSONAL_MEDICAL_DEVICE_MEASURING)this.Fields[pPersonalMedicalDeviceMeasuring].Value; }
			set { this.Fields[pPersonalMedicalDeviceMeasuring].Value = value; }
		}

		#region GetInstance
        /// <summary>
        /// Создать экземпляр объекта
        /// </summary>
        /// <param name="isNew">true - создать новый; false - создать по умолчанию</param>
        /// <param name="apartment">ячейка памяти</param>
        /// <returns>Экземпляр объекта</returns>
		public static MONITORING_DIARY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MONITORING_DIARY) BaseObject.GetInstance(_Entity, isNew) : (MONITORING_DIARY) apartment.GetInstance(_Entity, isNew);
		}
        /// <summary>
        /// Создать экземпляр объекта и инициализировать его первичным ключом
        /// </summary>
        /// <param name="primaryKey">первичный ключ</param>
        /// <param name="apartment">ячейка памяти</param>
        /// <returns>Экземпляр объекта</returns>
		public static MONITORING_DIARY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MONITORING_DIARY) BaseObject.GetInstance(_Entity, primaryKey) : (MONITORING_DIARY) apartment.GetInstance(_Entity,primaryKey);
		}
		#endregion

		#region consts
		/// <summary>
		/// These must match the numbers listed on DiaryType. Renumbering changes how stored diary
		/// entries are read.
		/// </summary>
		public static class _DiaryType
		{
			/// <summary>
			/// Запись о пище
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Запись о физ.нагрузке
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Запись с измерительного прибора
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Коментарий
			/// </summary>
			public const int _3 = 3;
		}
		
		#endregion
	}
}
