using System;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	#region ADDING_EQUIPMENT
	/// <summary>
	/// Equipment used by a medical organisation. New records start active and not available to
	/// other organisations, and validation keeps commissioning, connection and annulment dates in
	/// order.
	/// </summary>
	[Serializable]
	public class ADDING_EQUIPMENT : AKUZDataObject
	{
		#region Names
		#region Attributes
		/// <summary>
		/// AddingEquipmentID
		/// </summary>
		public const string aAddingEquipmentID = "AddingEquipmentID";
		/// <summary>
		/// Номер
		/// </summary>
		public const string aId = "Id";
		/// <summary>
		/// Серийный номер
		/// </summary>
		public const string aSerialNumber = "SerialNumber";
		/// <summary>
		/// Инвентарный номер
		/// </summary>
		public const string aInventoryNumber = "InventoryNumber";
		/// <summary>
		/// Наименование
		/// </summary>
		public const string aName = "Name";
		/// <summary>
		/// Адрес
		/// </summary>
		public const string aAddress = "Address";
		/// <summary>
		/// Кабинет
		/// </summary>
		public const string aCabinet = "Cabinet";
		/// <summary>
		/// Дата ввода в эксплуатацию
		/// </summary>
		public const string aComissioningDate = "ComissioningDate";
		/// <summary>
		/// Дата подключения к филиалу Фонда
		/// </summary>
		public const string aConnectionDate = "ConnectionDate";
		/// <summary>
		/// Описание
		/// </summary>
		public const string aDescription = "Description";
		/// <summary>
		/// Используется в другой МО
		/// </summary>
		public const string aIsAvailableForOtherMo = "IsAvailableForOtherMo";
		/// <summary>
		/// Дата списания
		/// </summary>
		public const string aDateAnnulment = "DateAnnulment";
		/// <summary>
		/// Причина списания
		/// </summary>
		public const string aAnnulmentReason = "AnnulmentReason";
		/// <summary>
		/// Максимальный вес пациента
		/// </summary>
		public const string aPatientMaxWeight = "PatientMaxWeight";
		/// <summary>
		/// Используется
		/// </summary>
		public const string aActive = "Active";
		#endregion
		#region Pointers
		/// <summary>
		/// Тип принтера
		/// </summary>
		public const string pEhrRusSqu9kca8b9 = "EhrRusSqu9kca8b9";
		/// <summary>
		/// Организация производителя
		/// </summary>
		public const string pEhrRusMdr308 = "EhrRusMdr308";
		/// <summary>
		/// Наименование производителя
		/// </summary>
		public const string pEhrRusBr9ap1s2qb = "EhrRusBr9ap1s2qb";
		/// <summary>
		/// Тип связи оборудования с DICOM
		/// </summary>
		public const string pDicomModality = "DicomModality";
		/// <summary>
		/// МО
		/// </summary>
		public const string pLpuMain = "LpuMain";
		/// <summary>
		/// Тип прибора и средства измерения
		/// </summary>
		public const string pEhrRusEp3fvd4dul = "EhrRusEp3fvd4dul";
		#endregion
		#region Collections
		/// <summary>
		/// EquipmentResearchs
		/// </summary>
		public const string cEquipmentResearchs = "EquipmentResearchs";
		/// <summary>
		/// Форма, поддерживаемая оборудованием
		/// </summary>
		public const string cDicomStorages = "DicomStorages";
		#endregion
		#endregion

		#region Attributes
		/// <summary>
		/// AddingEquipmentID
		/// </summary>
		public PriteTra.Common.Fields.GuidField AddingEquipmentID { get { return (PriteTra.Common.Fields.GuidField)Fields[aAddingEquipmentID]; } }
		/// <summary>
		/// Номер
		/// </summary>
		public PriteTra.Common.Fields.IntField Id { get { return (PriteTra.Common.Fields.IntField)Fields[aId]; } }
		/// <summary>
		/// Серийный номер
		/// </summary>
		public PriteTra.Common.Fields.StringField SerialNumber { get { return (PriteTra.Common.Fields.StringField)Fields[aSerialNumber]; } }
		/// <summary>
		/// Инвентарный номер
		/// </summary>
		public PriteTra.Common.Fields.StringField InventoryNumber { get { return (PriteTra.Common.Fields.StringField)Fields[aInventoryNumber]; } }
		/// <summary>
		/// Наименование
		/// </summary>
		public PriteTra.Common.Fields.StringField Name { get { return (PriteTra.Common.Fields.StringField)Fields[aName]; } }
		/// <summary>
		/// Адрес
		/// </summary>
		public PriteTra.Common.Fields.StringField Address { get { return (PriteTra.Common.Fields.StringField)Fields[aAddress]; } }
		/// <summary>
		/// Кабинет
		/// </summary>
		public PriteTra.Common.Fields.StringField Cabinet { get { return (PriteTra.Common.Fields.StringField)Fields[aCabinet]; } }
		/// <summary>
		/// Дата ввода в эксплуатацию
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField ComissioningDate { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aComissioningDate]; } }
		/// <summary>
		/// Дата подключения к филиалу Фонда
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField ConnectionDate { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aConnectionDate]; } }
		/// <summary>
		/// Описание
		/// </summary>
		public PriteTra.Common.Fields.StringField Description { get { return (PriteTra.Common.Fields.StringField)Fields[aDescription]; } }
		/// <summary>
		/// Используется в другой МО
		/// </summary>
		public PriteTra.Common.Fields.BoolField IsAvailableForOtherMo { get { return (PriteTra.Common.Fields.BoolField)Fields[aIsAvailableForOtherMo]; } }
		/// <summary>
		/// Дата списания
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DateAnnulment { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDateAnnulment]; } }
		/// <summary>
		/// Причина списания
		/// </summary>
		public PriteTra.Common.Fields.StringField AnnulmentReason { get { return (PriteTra.Common.Fields.StringField)Fields[aAnnulmentReason]; } }
		/// <summary>
		/// Максимальный вес пациента
		/// </summary>
		public PriteTra.Common.Fields.IntField PatientMaxWeight { get { return (PriteTra.Common.Fields.IntField)Fields[aPatientMaxWeight]; } }
		/// <summary>
		/// Используется
		/// </summary>
		public PriteTra.Common.Fields.BoolField Active { get { return (PriteTra.Common.Fields.BoolField)Fields[aActive]; } }
		#endregion
		#region Pointers
		/// <summary>
		/// Тип принтера
		/// </summary>
		public EHR.Entities.EHR_RUS_SQU9KCA8B9 EhrRusSqu9kca8b9 { get { return (EHR.Entities.EHR_RUS_SQU9KCA8B9)Fields[pEhrRusSqu9kca8b9].Value; } set { Fields[pEhrRusSqu9kca8b9].Value = value; } }
		/// <summary>
		/// Организация производителя
		/// </summary>
		public EHR.Entities.EHR_RUS_MDR308 EhrRusMdr308 { get { return (EHR.Entities.EHR_RUS_MDR308)Fields[pEhrRusMdr308].Value; } set { Fields[pEhrRusMdr308].Value = value; } }
		/// <summary>
		/// Наименование производителя
		/// </summary>
		public EHR.Entities.EHR_RUS_BR9AP1S2QB EhrRusBr9ap1s2qb { get { return (EHR.Entities.EHR_RUS_BR9AP1S2QB)Fields[pEhrRusBr9ap1s2qb].Value; } set { Fields[pEhrRusBr9ap1s2qb].Value = value; } }
		/// <summary>
		/// Тип связи оборудования с DICOM
		/// </summary>
		public DICOM_MODALITY DicomModality { get { return (DICOM_MODALITY)Fields[pDicomModality].Value; } set { Fields[pDicomModality].Value = value; } }
		/// <summary>
		/// МО
		/// </summary>
		public LPU_MAIN LpuMain { get { return (LPU_MAIN)Fields[pLpuMain].Value; } set { Fields[pLpuMain].Value = value; } }
		/// <summary>
		/// Тип прибора и средства измерения
		/// </summary>
		public EHR.Entities.EHR_RUS_EP3FVD4DUL EhrRusEp3fvd4dul { get { return (EHR.Entities.EHR_RUS_EP3FVD4DUL)Fields[pEhrRusEp3fvd4dul].Value; } set { Fields[pEhrRusEp3fvd4dul].Value = value; } }
		#endregion
		#region Collections
		/// <summary>
		/// EquipmentResearchs
		/// </summary>
		public PriteTra.Common.Collections.ChildList EquipmentResearchs { get { return (PriteTra.Common.Collections.ChildList)Fields[cEquipmentResearchs]; } }
		/// <summary>
		/// Форма, поддерживаемая оборудованием
		/// </summary>
		public PriteTra.Common.Collections.ChildList DicomStorages { get { return (PriteTra.Common.Collections.ChildList)Fields[cDicomStorages]; } }
		#endregion

		#region Properties
		#region Static
		/// <summary>
		/// AddingEquipmentID
		/// </summary>
		public static readonly StepString siaAddingEquipmentID = new StepString("AddingEquipmentID");
		/// <summary>
		/// Номер
		/// </summary>
		public static readonly StepString siaId = new StepString("Id");
		/// <summary>
		/// Серийный номер
		/// </summary>
		public static readonly StepString siaSerialNumber = new StepString("SerialNumber");
		/// <summary>
		/// Инвентарный номер
		/// </summary>
		public static readonly StepString siaInventoryNumber = new StepString("InventoryNumber");
		/// <summary>
		/// Наименование
		/// </summary>
		public static readonly StepString siaName = new StepString("Name");
		/// <summary>
		/// Адрес
		/// </summary>
		public static readonly StepString siaAddress = new StepString("Address");
		/// <summary>
		/// Кабинет
		/// </summary>
		public static readonly StepString siaCabinet = new StepString("Cabinet");
		/// <summary>
		/// Дата ввода в эксплуатацию
		/// </summary>
		public static readonly StepString siaComissioningDate = new StepString("ComissioningDate");
		/// <summary>
		/// Дата подключения к филиалу Фонда
		/// </summary>
		public static readonly StepString siaConnectionDate = new StepString("ConnectionDate");
		/// <summary>
		/// Описание
		/// </summary>
		public static readonly StepString siaDescription = new StepString("Description");
		/// <summary>
		/// Используется в другой МО
		/// </summary>
		public static readonly StepString siaIsAvailableForOtherMo = new StepString("IsAvailableForOtherMo");
		/// <summary>
		/// Дата списания
		/// </summary>
		public static readonly StepString siaDateAnnulment = new StepString("DateAnnulment");
		/// <summary>
		/// Причина списания
		/// </summary>
		public static readonly StepString siaAnnulmentReason = new StepString("AnnulmentReason");
		/// <summary>
		/// Максимальный вес пациента
		/// </summary>
		public static readonly StepString siaPatientMaxWeight = new StepString("PatientMaxWeight");
		/// <summary>
		/// Используется
		/// </summary>
		public static readonly StepString siaActive = new StepString("Active");
		/// <summary>
		/// Тип принтера
		/// </summary>
		public static readonly StepString sipEhrRusSqu9kca8b9 = new StepString("EhrRusSqu9kca8b9");
		/// <summary>
		/// Организация производителя
		/// </summary>
		public static readonly StepString sipEhrRusMdr308 = new StepString("EhrRusMdr308");
		/// <summary>
		/// Наименование производителя
		/// </summary>
		public static readonly StepString sipEhrRusBr9ap1s2qb = new StepString("EhrRusBr9ap1s2qb");
		/// <summary>
		/// Тип связи оборудования с DICOM
		/// </summary>
		public static readonly StepString sipDicomModality = new StepString("DicomModality");
		/// <summary>
		/// МО
		/// </summary>
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		/// <summary>
		/// Тип прибора и средства измерения
		/// </summary>
		public static readonly StepString sipEhrRusEp3fvd4dul = new StepString("EhrRusEp3fvd4dul");
		/// <summary>
		/// EquipmentResearchs
		/// </summary>
		public static readonly StepString sicEquipmentResearchs = new StepString("EquipmentResearchs");
		/// <summary>
		/// Форма, поддерживаемая оборудованием
		/// </summary>
		public static readonly StepString sicDicomStorages = new StepString("DicomStorages");
		#endregion
		#endregion

		#region Ctors
		/// <summary>
		/// The entity name passed here must stay equal to _Entity, because GetInstance looks
		/// objects up by that string.
		/// </summary>
		public ADDING_EQUIPMENT() : base("AKUZ." + "ADDING_EQUIPMENT") { }
		protected ADDING_EQUIPMENT(string DataName) : base(DataName) { }
		/// <summary>
		/// Used by the KernelGetObject overload that builds an object for an existing primary key.
		/// </summary>
		protected ADDING_EQUIPMENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Deserialization constructor required for a [Serializable] object whose base restores its
		/// fields from SerializationInfo.
		/// </summary>
		protected ADDING_EQUIPMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		/// <summary>
		/// The framework builds instances through this override, so it must return this class and
		/// not the base type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new ADDING_EQUIPMENT(od, apartment, pkValue);
		}
		/// <summary>
		/// Makes a blank instance with the same DataName as this one.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new ADDING_EQUIPMENT(this.DataName);
		}
		#endregion

		#region Static
		#region Consts
		/// <summary>
		/// Описание объекта.
		/// </summary>
		public const string ObjectDescription = "Оборудование, используемое в МО";
		/// <summary>
	    /// Имя сущности.
	    /// </summary>
	    public new const string _Entity = "AKUZ." + "ADDING_EQUIPMENT";
		#endregion
		#region GetInstance
		/// <summary>
		/// Создает новый, или возвращает уже созданный в приложении экземпляр ADDING_EQUIPMENT (для режима ресурсного приложения, или для указанного окружения).
		/// </summary>
		/// <param name="isNew">Признак, отображающий, что экземпляр объекта должен быть создан заново.</param>
		/// <param name="apartment">Окружение, в котором нужно получить экземпляр объекта.</param>
		/// <returns>Если isNew = true, то новый экземпляр ADDING_EQUIPMENT, иначе существующий в приложении экземпляр ADDING_EQUIPMENT.</returns>
		public static new ADDING_EQUIPMENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment the application-wide instance is used. Otherwise the object comes
			// from the given apartment.
			return apartment == null 
				? (ADDING_EQUIPMENT)PriteTra.Common.BaseObject.GetInstance(ADDING_EQUIPMENT._Entity, isNew) 
				: (ADDING_EQUIPMENT)apartment.GetInstance(ADDING_EQUIPMENT._Entity, isNew);
		}
		/// <summary>
		/// Создает новый, или возвращает уже созданный в приложении экземпляр ADDING_EQUIPMENT (для режима ресурсного приложения, или для указанного окружения).
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа объекта.</param>
		/// <param name="apartment">Окружение, в котором нужно получить экземпляр объекта.</param>
		/// <returns>Новый экземпляр ADDING_EQUIPMENT.</returns>
		public static new ADDING_EQUIPMENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Same lookup by primary key. The apartment decides which environment's copy is
			// returned.
			return apartment == null 
				? (ADDING_EQUIPMENT)PriteTra.Common.BaseObject.GetInstance(ADDING_EQUIPMENT._Entity, primaryKey) 
				: (ADDING_EQUIPMENT)apartment.GetInstance(ADDING_EQUIPMENT._Entity, primaryKey);
		}
		#endregion
		#endregion

		#region Methods
        /// <summary>
        /// Defaults are set before base.Initialize runs, so the base already sees them in place.
        /// </summary>
        protected override void Initialize()
        {
        	this.IsAvailableForOtherMo.Value = false;
			this.Active.Value = true;
        	base.Initialize();
        }

        /// <summary>
        /// The three date rules are chained with else-if, so at most one date error is added per
        /// run. A rule is skipped when either of its two dates is null.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection Errors = base.InternalValidate(context);
            // Connection must not come after commissioning. Example: connection on 10 March and
            // commissioning on 1 March puts an error on ConnectionDate. Equal dates pass.
            if (!this.ConnectionDate.IsNull && !this.ComissioningDate.IsNull && this.ComissioningDate.Value < this.ConnectionDate.Value)
            {
            	Errors[this, siaConnectionDate] = "Дата подключения не может быть больше даты ввода оборудования в эксплуатацию.";
			}
			else if (!this.ComissioningDate.IsNull && !this.DateAnnulment.IsNull && this.ComissioningDate.Value > this.DateAnnulment.Value)
            {
            	// Reached only when the first rule passed. Commissioning after annulment puts the
            	// error on ComissioningDate.
            	Errors[this, siaComissioningDate] = "Дата ввода в эксплуатацию не может быть больше даты списания оборудования.";
			}
			else if (!this.ConnectionDate.IsNull && !this.DateAnnulment.IsNull && this.DateAnnulment.Value < this.ConnectionDate.Value)
            {
            	// Reached only when both earlier rules passed. Annulment before connection puts
            	// the error on DateAnnulment.
            	Errors[this, siaDateAnnulment] = "Дата списания не может быть меньше даты подключения оборудования.";
			}
            // The result holds the base class errors plus any date error added here.
            return Errors;
        }
		#endregion
	}
	#endregion
}
