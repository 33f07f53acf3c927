using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.DataAccess;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities {
	// generator fold: Entity|Classes|Entity Object|begin|958330f8-51c2-47c3-9fe6-bc5eb1c01475
	/// <summary>
	/// <para>Амбулаторное хирургическое вмешательство или манипуляция</para>
	/// </summary>
	/// <remarks>
	///   <para />
    ///   <para>
    /// 	<h4> 
    ///   		Поля и свойства
    ///     </h4>
    ///		<para />
	///     <li>
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.Ratio">Ratio</see></para> Кратность
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.OperationDate">OperationDate</see></para> Дата операции
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.MkbCode">MkbCode</see></para> Код МКБ-10
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.ToothNumber">ToothNumber</see></para> Номер зуба
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.Uet">Uet</see></para> УЕТ ФСП
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.TreatmentStartDate">TreatmentStartDate</see></para> Дата начала лечения (используется для услуг ст.н. 4437 и 4189, иначе не отображается)
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.TreatmentEndDate">TreatmentEndDate</see></para> Дата окончания лечения (в случае с 4437 и 4189 перекликается с OperationDate)
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.DENTAL_KPU">DENTAL_KPU</see></para> КПУ
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.DENTAL_KOL">DENTAL_KOL</see></para> КОЛ
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.OperationTime">OperationTime</see></para> Фактическое время выполнения услуги
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.STM_BLACK">STM_BLACK</see></para> Стоит ли в услуге печатать в Чёрном талоне (отображается у услуг Т.н.:4165, 4166, 4167,4326, 4327, 4328, 4329, 4330, 4331, 4332, 4333, 4334, 4335, 4336, 4337, 4338, 4339, 4340, 4341, 4342, 4343, 4344, 4345, 4346, 4347, 4348, 4349, 4350, 4351, 4352, 4353, 4354, 4355, 4356, 4357, 4358, 4359, 4360, 4361, 4362, 4363, 4364, 4365, 4736, 6558-6565 и только из стационара)
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.Ratio">Ratio</see></para> Кратность
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.OperationDate">OperationDate</see></para> Дата операции
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.MkbCode">MkbCode</see></para> Код МКБ-10
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.ToothNumber">ToothNumber</see></para> Номер зуба
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.Uet">Uet</see></para> УЕТ ФСП
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.TreatmentStartDate">TreatmentStartDate</see></para> Дата начала лечения (используется для услуг ст.н. 4437 и 4189, иначе не отображается)
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.TreatmentEndDate">TreatmentEndDate</see></para> Дата окончания лечения (в случае с 4437 и 4189 перекликается с OperationDate)
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.DENTAL_KPU">DENTAL_KPU</see></para> КПУ
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.DENTAL_KOL">DENTAL_KOL</see></para> КОЛ
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.OperationTime">OperationTime</see></para> Фактическое время выполнения услуги
    ///       <para><see cref="AMBULANCE_SURGICAL_OPERATION.STM_BLACK">STM_BLACK</see></para> Стоит ли в услуге печатать в Чёрном талоне (отображается у услуг Т.н.:4165, 4166, 4167,4326, 4327, 4328, 4329, 4330, 4331, 4332, 4333, 4334, 4335, 4336, 4337, 4338, 4339, 4340, 4341, 4342, 4343, 4344, 4345, 4346, 4347, 4348, 4349, 4350, 4351, 4352, 4353, 4354, 4355, 4356, 4357, 4358, 4359, 4360, 4361, 4362, 4363, 4364, 4365, 4736, 6558-6565 и только из стационара)
    ///		<para />
    ///		<para><see cref="AMBULANCE_SURGICAL_OPERATION.MedicalService">MedicalService</see></para> Ссылка на Медицинскую услугу
    ///		<para><see cref="AMBULANCE_SURGICAL_OPERATION.DentalSide">DentalSide</see></para> Ссылка на челюсть
    ///		<para><see cref="AMBULANCE_SURGICAL_OPERATION.PerformedServicePost">PerformedServicePost</see></para> Ссылка на объект Должность
    ///		<para><see cref="AMBULANCE_SURGICAL_OPERATION.OnkoService">OnkoService</see></para> Информация об онко-услуге
    ///		<para />
    ///		<para><see cref="AMBULANCE_SURGICAL_OPERATION.PatientAppointmentExecutions">PatientAppointmentExecutions</see></para>
    ///		<para><see cref="AMBULANCE_SURGICAL_OPERATION.BaseInterventionProtocols">BaseInterventionProtocols</see></para>
    ///		<para><see cref="AMBULANCE_SURGICAL_OPERATION.SurgicalOperationExtensionLinks">SurgicalOperationExtensionLinks</see></para>
    ///		<para />
    ///		<para><see cref="AMBULANCE_SURGICAL_OPERATION.AmbulanceEvent">AmbulanceEvent</see></para>
    ///		<para />
    ///	</li>
	///   </para>
	///   <para />
	/// </remarks>
    [Serializable]
	public class AMBULANCE_SURGICAL_OPERATION : AMBULANCE_RECORD {
		#region Fields constants


		/// <summary>
		/// Поле Кратность
		/// </summary>
		public const string aRatio = "Ratio";

		/// <summary>
		/// Поле Дата операции
		/// </summary>
		public const string aOperationDate = "OperationDate";

		/// <summary>
		/// Поле Код МКБ-10
		/// </summary>
		public const string aMkbCode = "MkbCode";

		/// <summary>
		/// Поле Номер зуба
		/// </summary>
		public const string aToothNumber = "ToothNumber";

		/// <summary>
		/// Поле УЕТ ФСП
		/// </summary>
		public const string aUet = "Uet";

		/// <summary>
		/// Поле Дата начала лечения
		/// </summary>
		/// <remarks>
		/// Используется для услуг ст.н. 4437 и 4189, иначе не отображается
		/// </remarks>
		public const string aTreatmentStartDate = "TreatmentStartDate";

		/// <summary>
		/// Поле Дата окончания лечения
		/// </summary>
		/// <remarks>
		/// В случае с 4437 и 4189 перекликается с OperationDate
		/// </remarks>
		public const string aTreatmentEndDate = "TreatmentEndDate";

		/// <summary>
		/// Поле КПУ
		/// </summary>
		public const string aDENTAL_KPU = "DENTAL_KPU";

		/// <summary>
		/// Поле КОЛ
		/// </summary>
		public const string aDENTAL_KOL = "DENTAL_KOL";

		/// <summary>
		/// Поле Фактическое время выполнения услуги
		/// </summary>
		public const string aOperationTime = "OperationTime";

		/// <summary>
		/// Поле Стоит ли в услуге печатать в Чёрном талоне
		/// </summary>
		/// <remarks>
		/// Отображается у услуг Т.н.:4165, 4166, 4167,4326, 4327, 4328, 4329, 4330, 4331, 4332, 4333, 4334, 4335, 4336, 4337, 4338, 4339, 4340, 4341, 4342, 4343, 4344, 4345, 4346, 4347, 4348, 4349, 4350, 4351, 4352, 4353, 4354, 4355, 4356, 4357, 4358, 4359, 4360, 4361, 4362, 4363, 4364, 4365, 4736, 6558-6565 и только из стационара
		/// </remarks>
		public const string chSTM_BLACK = "STM_BLACK";

		#endregion

		#region Lexem Constants

		/// <summary>
		/// Ссылка MedicalService
		/// </summary>
		public const string pMedicalService = "MedicalService";

		/// <summary>
		/// Ссылка DentalSide
		/// </summary>
		public const string pDentalSide = "DentalSide";

		/// <summary>
		/// Ссылка PerformedServicePost
		/// </summary>
		public const string pPerformedServicePost = "PerformedServicePost";

		/// <summary>
		/// Ссылка OnkoService
		/// </summary>
		public const string lOnkoService = "OnkoService";

		#endregion

		#region Collection Constants

		/// <summary>
		/// Ссылки на Объект PatientAppointmentExecution
		/// </summary>
		public const string cPatientAppointmentExecutions = "PatientAppointmentExecutions";

		/// <summary>
		/// Ссылки на Объект BaseInterventionProtocol
		/// </summary>
		public const string cBaseInterventionProtocols = "BaseInterventionProtocols";

		/// <summary>
		/// Ссылки на Объект SurgicalOperationExtensionLink
		/// </summary>
		public const string cSurgicalOperationExtensionLinks = "SurgicalOperationExtensionLinks";

		#endregion

		#region Steps

		/// <summary>
		/// Steps mirror the field and link constants one for one. They build the load paths in
		/// GetRequiredAttributes and key validation errors, so renaming a field means changing both
		/// the constant and its step.
		/// </summary>
		public static readonly StepString siaRatio = new StepString("Ratio");
		public static readonly StepString siaOperationDate = new StepString("OperationDate");
		public static readonly StepString siaMkbCode = new StepString("MkbCode");
		public static readonly StepString siaToothNumber = new StepString("ToothNumber");
		public static readonly StepString siaUet = new StepString("Uet");
		public static readonly StepString siaTreatmentStartDate = new StepString("TreatmentStartDate");
		public static readonly StepString siaTreatmentEndDate = new StepString("TreatmentEndDate");
		public static readonly StepString siaDENTAL_KPU = new StepString("DENTAL_KPU");
		public static readonly StepString siaDENTAL_KOL = new StepString("DENTAL_KOL");
		public static readonly StepString siaOperationTime = new StepString("OperationTime");
		public static readonly StepString sichSTM_BLACK = new StepString("STM_BLACK");
		public static readonly StepString sipMedicalService = new StepString("MedicalService");
		public static readonly StepString sipDentalSide = new StepString("DentalSide");
		public static readonly StepString sipPerformedServicePost = new StepString("PerformedServicePost");
		public static readonly StepString silOnkoService = new StepString("OnkoService");
		public static readonly StepString sicPatientAppointmentExecutions = new StepString("PatientAppointmentExecutions");
		public static readonly StepString sicBaseInterventionProtocols = new StepString("BaseInterventionProtocols");
		public static readonly StepString sicSurgicalOperationExtensionLinks = new StepString("SurgicalOperationExtensionLinks");

		#endregion

		#region Choice values

		/// <summary>
		/// Значения поля STM_BLACK
		/// </summary>
		public static class _STM_BLACK {
			/// <summary>
			/// Integer values the STM_BLACK choice field can hold, from 1 to 6.
			/// </summary>
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
		}

		#endregion


        /// <summary>
		/// Описание сущности AMBULANCE_SURGICAL_OPERATION
		/// </summary>
		/// <value>Амбулаторное хирургическое вмешательство или манипуляция</value>
		public new const string ObjectDescription = "Амбулаторное хирургическое вмешательство или манипуляция";
		/// <summary>
		/// Название сущности в системе
		/// </summary>
		/// <value>AKUZ.AMBULANCE_SURGICAL_OPERATION</value>
		public new const string _Entity = "AKUZ.AMBULANCE_SURGICAL_OPERATION";
		#region Constructors

		/// <summary>
		/// Создание экземпляра класса AMBULANCE_SURGICAL_OPERATION
		/// </summary>
		public AMBULANCE_SURGICAL_OPERATION() : base("AKUZ.AMBULANCE_SURGICAL_OPERATION") {
		}

		/// <summary>
		/// Создание экземпляра класса AMBULANCE_SURGICAL_OPERATION. Сложный конструктор.
		/// </summary>
		protected AMBULANCE_SURGICAL_OPERATION(string DataName) : base(DataName) {
		}

		/// <summary>
		/// Создание экземпляра класса AMBULANCE_SURGICAL_OPERATION. Сложный конструктор.
		/// </summary>
		protected AMBULANCE_SURGICAL_OPERATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Создание экземпляра класса AMBULANCE_SURGICAL_OPERATION. Сложный конструктор, используемый для выполнения сериализации.
		/// </summary>
		protected AMBULANCE_SURGICAL_OPERATION(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		#endregion

		
		/// <summary>
		/// Фабричный метод.
		/// </summary>
		/// <remarks>
		/// Используется инфраструктурой при создании экземпляра сущности.
		/// </remarks>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			// Builds a loaded instance as this subclass so that the operation keeps its own
			// runtime type.
			return new AMBULANCE_SURGICAL_OPERATION(od, apartment, pkValue);
		}

		/// <summary>
		/// Фабричный метод.
		/// </summary>
		/// <remarks>
		/// Используется инфраструктурой при создании экземпляра.
		/// </remarks>
		protected override BaseObject KernelGetObject() {
			// Reuses this object's DataName, so a subclass built through the DataName constructor
			// keeps its own entity name.
			return new AMBULANCE_SURGICAL_OPERATION(this.DataName);
		}

		#region Fields

		/// <summary>
		/// Поле Кратность.
		/// </summary>
		public IntField Ratio => (IntField)this.Fields[aRatio];

		/// <summary>
		/// Поле Дата операции.
		/// </summary>
		public DateTimeField OperationDate => (DateTimeField)this.Fields[aOperationDate];

		/// <summary>
		/// Поле Код МКБ-10.
		/// </summary>
		public StringField MkbCode => (StringField)this.Fields[aMkbCode];

		/// <summary>
		/// Поле Номер зуба.
		/// </summary>
		public StringField ToothNumber => (StringField)this.Fields[aToothNumber];

		/// <summary>
		/// Поле УЕТ ФСП.
		/// </summary>
		public DecimalField Uet => (DecimalField)this.Fields[aUet];

		/// <summary>
		/// Поле Дата начала лечения.
		/// </summary>
		/// <remarks>
		/// Используется для услуг ст.н. 4437 и 4189, иначе не отображается
		/// </remarks>
		public DateTimeField TreatmentStartDate => (DateTimeField)this.Fields[aTreatmentStartDate];

		/// <summary>
		/// Поле Дата окончания лечения.
		/// </summary>
		/// <remarks>
		/// В случае с 4437 и 4189 перекликается с OperationDate
		/// </remarks>
		public DateTimeField TreatmentEndDate => (DateTimeField)this.Fields[aTreatmentEndDate];

		/// <summary>
		/// Поле КПУ.
		/// </summary>
		public IntField DENTAL_KPU => (IntField)this.Fields[aDENTAL_KPU];

		/// <summary>
		/// Поле КОЛ.
		/// </summary>
		public IntField DENTAL_KOL => (IntField)this.Fields[aDENTAL_KOL];

		/// <summary>
		/// Поле Фактическое время выполнения услуги.
		/// </summary>
		public DateTimeField OperationTime => (DateTimeField)this.Fields[aOperationTime];

		/// <summary>
		/// Поле Стоит ли в услуге печатать в Чёрном талоне.
		/// </summary>
		/// <remarks>
		/// Отображается у услуг Т.н.:4165, 4166, 4167,4326, 4327, 4328, 4329, 4330, 4331, 4332, 4333, 4334, 4335, 4336, 4337, 4338, 4339, 4340, 4341, 4342, 4343, 4344, 4345, 4346, 4347, 4348, 4349, 4350, 4351, 4352, 4353, 4354, 4355, 4356, 4357, 4358, 4359, 4360, 4361, 4362, 4363, 4364, 4365, 4736, 6558-6565 и только из стационара
		/// </remarks>
		public ChoiceField STM_BLACK => (ChoiceField)this.Fields[chSTM_BLACK];

		#endregion

		#region Properties

		/// <summary>
		/// Ссылка на объект Медицинской услуги: <see cref="AKUZ.Entities.MEDICAL_SERVICE"/>
		/// </summary>
		public AKUZ.Entities.MEDICAL_SERVICE MedicalService { 
			get {
				// The stored value is cast to the linked entity type. A null value stays null
				// through the reference cast.
				return (AKUZ.Entities.MEDICAL_SERVICE)(this.Fields["MedicalService"].Value);
			}
			set {
				// Writes through the field collection, so the link is held in Fields like every
				// other attribute.
				this.Fields["MedicalService"].Value = value;
			}
		}

		/// <summary>
		/// Ссылка на объект челюсти: <see cref="AKUZ.Entities.DENTAL_SIDE"/>
		/// </summary>
		public AKUZ.Entities.DENTAL_SIDE DentalSide { 
			get {
				return (AKUZ.Entities.DENTAL_SIDE)(this.Fields["DentalSide"].Value);
			}
			set {
				this.Fields["DentalSide"].Value = value;
			}
		}

		/// <summary>
		/// Ссылка на объект Должность: <see cref="AKUZ.Entities.POST"/>
		/// </summary>
		public AKUZ.Entities.POST PerformedServicePost { 
			get {
				return (AKUZ.Entities.POST)(this.Fields["PerformedServicePost"].Value);
			}
			set {
				this.Fields["PerformedServicePost"].Value = value;
			}
		}

		/// <summary>
		/// Ссылка на объект  Информация об онко-услуге: <see cref="AKUZ.Entities.ONKO_SERVICE"/>
		/// </summary>
		public AKUZ.Entities.ONKO_SERVICE OnkoService { 
			get {
				return (AKUZ.Entities.ONKO_SERVICE)(this.Fields["OnkoService"].Value);
			}
			set {
				this.Fields["OnkoService"].Value = value;
			}
		}

		/// <summary>
		/// Набор дочерних объектов PatientAppointmentExecution: <see cref="AKUZ.Entities.PATIENT_APPOINTMENT_EXECUTION"/>
		/// </summary>
        public ChildList PatientAppointmentExecutions => (ChildList)this.Fields["PatientAppointmentExecutions"];

		/// <summary>
		/// Набор дочерних объектов BaseInterventionProtocol: <see cref="AKUZ.Entities.BASE_INTERVENTION_PROTOCOL"/>
		/// </summary>
        public ChildList BaseInterventionProtocols => (ChildList)this.Fields["BaseInterventionProtocols"];

		/// <summary>
		/// Набор дочерних объектов SurgicalOperationExtensionLink: <see cref="AKUZ.Entities.SURGICAL_OPERATION_EXTENSION_LINK"/>
		/// </summary>
        public ChildList SurgicalOperationExtensionLinks => (ChildList)this.Fields["SurgicalOperationExtensionLinks"];

		#endregion


		#region Static methods

		/// <summary>
		/// Получить новый или существующий экземпляр сущности AMBULANCE_SURGICAL_OPERATION.
		/// </summary>
		/// <remarks>
		/// Если основной ключ представляет собой комбинацию из нескольких колонок, а isNew имеет значение false,
		/// то данный метод не может быть использован. В таких случаях следует вызывать метод с параметром primaryKey.
		/// </remarks>
		/// <param name="isNew">Создание нового экземпляра сущности. Значение по умолчанию для isNew - true.</param>
		/// <param name="apartment">Apartment, в котором должен быть создан объект. Если экземпляр создается вне запроса из клиента, то apartment задавать не нужно.</param>
	    /// <seealso cref="PriteTra.Common.BaseObject.GetInstance(string, bool, PriteTra.Common.Apartment)"/>
		public static new AMBULANCE_SURGICAL_OPERATION GetInstance(bool isNew = true, Apartment apartment = null) {
			// Without an apartment the shared BaseObject factory is used; otherwise the apartment
			// creates the object.
			if (apartment == null) {
				return (AMBULANCE_SURGICAL_OPERATION)BaseObject.GetInstance(_Entity, isNew);
			} else {
				return (AMBULANCE_SURGICAL_OPERATION)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Получить существующий экземпляр сущности AMBULANCE_SURGICAL_OPERATION
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа.</param>
		/// <param name="apartment">Apartment, в котором должен быть создан объект. Если экземпляр создается вне запроса из клиента, то apartment задавать не нужно.</param>
	    /// <seealso cref="PriteTra.Common.BaseObject.GetInstance(string, object, PriteTra.Common.Apartment)"/>
		public static new AMBULANCE_SURGICAL_OPERATION GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) {
				return (AMBULANCE_SURGICAL_OPERATION)BaseObject.GetInstance(_Entity, primaryKey);
			} else {
				return (AMBULANCE_SURGICAL_OPERATION)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion

		#region Initialize


		/// <summary>
		/// Must run after base.Initialize, because Post is read right after it and any value the
		/// base assigns has to be in place.
		/// </summary>
		protected override void Initialize() {
			base.Initialize();
			// The performing post defaults to the record's Post. When Post is null,
			// PerformedServicePost is left unset.
			if (this.Post != null) {
				this.PerformedServicePost = this.Post;
			}

			// Every new operation starts with a multiplicity of 1.
			this.Ratio.Value = 1;
		}
		#endregion
	
		#region Validation

		/// <summary>
        /// Выполнение внутренней валидации объекта и его составных сущностей.
        /// </summary>
        /// <param name="context">Контекст, в котором выполняется валидация.</param>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
        	// Base validation runs first, including the required AmbulanceEvent check inherited
        	// from AMBULANCE_RECORD.
        	ValidateErrorsCollection vec = base.InternalValidate(context);
			// A bad Ratio is repaired rather than reported. A null, zero or negative value becomes
			// 1 during validation, so for example Ratio = 0 is saved as 1 with no error.
			if (this.Ratio.IsNull || this.Ratio.Value <= 0) {
				this.Ratio.Value = 1;
			}
            // The onko service is validated in the same context and its errors are merged into
            // this collection. When there is no onko service, this step is skipped.
            if (this.OnkoService != null) {
                vec.Join(this.OnkoService.Validate(context));
            }

            // The date rules run only when either treatment date was edited, so a stored pair is
            // not re-checked on unrelated edits.
            if (this.TreatmentStartDate.WasEdited || this.TreatmentEndDate.WasEdited) {
                // An end date without a start date is an error, reported on the start-date field.
                if (!this.TreatmentEndDate.IsNull && this.TreatmentStartDate.IsNull) {
                    vec[this, siaTreatmentStartDate] = "Нельзя проставить дату окончания лечения, потому что дата начала лечения должна быть обязательной.";
                }
            }

            // The order rule needs both dates set and reports on the end-date field. The
            // comparison is strict: start 10.03 with end 09.03 fails, while start and end both
            // 10.03 pass.
            if (this.TreatmentStartDate.WasEdited || this.TreatmentEndDate.WasEdited) {
                if (!this.TreatmentStartDate.IsNull && !this.TreatmentEndDate.IsNull && this.TreatmentStartDate.Value > this.TreatmentEndDate.Value) {
                    vec[this, siaTreatmentEndDate] = "Дата окончания лечения должна быть больше даты начала лечения";
                }
            }
            return vec;
        }
		#endregion
	
		#region Методы IBaseObjectComponentProvider, которые вызывают каждый компонент по очереди и собирают результаты
		/// <summary>
        /// Сформировать список тех полей, которые обязательно нужно выбирать из БД.
        /// </summary>
        /// <remarks>
        /// Этот список будет использоваться следующим образом:
        /// 1) Выполняется любая операция с экземпляром объекта.
        /// 2) Если в objectAttributes есть требуемый атрибут, то операция выполняется,
        /// иначе загружается требуемый атрибут, если это атрибут базы данных, а затем уже выполняется операция.
        /// </remarks>
		/// <param name="context">Контекст, в котором выполняется валидация.</param>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			// Starts from the base list, so the inherited AmbulanceEvent path for validation is
			// kept.
			PathsCollection list = base.GetRequiredAttributes(context);
			// For styling, GetStyle walks every doctor visit of the event and reads its post and
			// date. These paths make that data load with the record.
			if (context is PriteTra.StyleContext) {
				// должность, дата и время посещений врача для определения стиля
				list.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorVisits, VISIT.sipPost));
				list.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorVisits, VISIT.siaVisitDate));
				list.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorVisits, VISIT.siaVisitTime));
			} else if (context is ValidationContext) {
				// Validation reads Ratio, OnkoService and both treatment dates, so they are loaded
				// up front.
				list.Add(new Path(siaRatio));
                list.Add(silOnkoService);
                list.Add(siaTreatmentStartDate);
                list.Add(siaTreatmentEndDate);
			}
			return list;
		}
		#endregion
	
		#region Методы IBaseObjectStyleProvider
		/// <summary>
		/// Получить стиль этого объекта. Стиль определяется этим методом по цепочке.
		/// </summary>
		/// <remarks>
		/// Список стилей для типа:
		/// "COLOR_TYPE" - светлосерый цвет - GRAY
		/// </remarks>
		public override string GetStyle(string styleType, string context) {
			// A COLOR_TYPE result of GRAY marks the operation when no doctor visit in the event
			// has a non-null post equal to this record's Post on the operation date.
			if (styleType == "COLOR_TYPE") {
				// услуга выделяется серым, если нет посещения врача той же должности в дату операции
				bool result = false;
				// The loop stops at the first matching visit, and one match is enough to avoid
				// grey.
				foreach (DOCTOR_VISIT dv in this.AmbulanceEvent.DoctorVisits) {
					if (dv.Post != null && dv.Post.EqualsTo(this.Post)) {
						// The dates are compared with exact DateTime equality, so a time part on
						// either value prevents a match even on the same day.
						if (this.OperationDate.Value.Equals(dv.VisitDate.Value)) {
							result = true;
							break;
						}
					}
				}

				// With no matching visit the result is GRAY. With a match the method returns null,
				// which applies no colour.
				if (!result) {
					return "GRAY";
				}

				return null;
			} 
			// Style types other than COLOR_TYPE are left to the base class.
			return base.GetStyle(styleType, context);
		}
		#endregion
	}
	// generator fold: Entity|Classes|Entity Object|end|958330f8-51c2-47c3-9fe6-bc5eb1c01475
}
