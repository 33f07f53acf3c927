using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.Entities;
using VCLib.Common;

using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// A register entry: inclusion and exclusion dates and organisations, the insurance policy,
	/// nosology, disease group, operation type, territory and the patient, with child lists of
	/// diagnoses and addresses. The organisation appears twice, as the MoId string and the
	/// MoIdAsMdr308 reference, and exclusion likewise as ExcludeMoId and ExcludeMoIdAsMdr308.
	/// [Serializable] is not inherited, so it has to stay on this class. The protected constructor
	/// taking SerializationInfo and StreamingContext must keep its exact signature, because
	/// deserialization finds it that way. All "a", "p" and "c" constants are keys into Fields and
	/// must match the field names exactly.
	/// </summary>
	[Serializable]
	public class FRVZN_RECORD : AKUZDataObject
	{
		#region Constants
        /// <summary>
        /// Наименование поля "Идентификатор записи" БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string aFrvznRecordID = "FrvznRecordID";
        /// <summary>
        /// Наименование поля "Номер записи в региональном регистре" БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string aRegistryNumber = "RegistryNumber";
        /// <summary>
        /// Наименование поля "Код МО (устарело)" БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string aMoId = "MoId";
        /// <summary>
        /// Наименование поля "Дата включения в регистр" БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string aIncludeDate = "IncludeDate";
        /// <summary>
        /// Наименование поля "Дата исключения из регистра" БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string aExcludeDate = "ExcludeDate";
        /// <summary>
        /// Наименование поля "Серия полиса ОМС" БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string aPolicSerial = "PolicSerial";
        /// <summary>
        /// Наименование поля "Номер полиса ОМС" БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string aPolicNumber = "PolicNumber";
        /// <summary>
        /// Наименование поля "Дата смерти" БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string aDeathDate = "DeathDate";
        /// <summary>
        /// Наименование поля "Сформирован ФРВЗН для включения в регистр " БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string aIsInclRegistry = "IsInclRegistry";
        /// <summary>
        /// Наименование поля "Сформирован ФРВЗН для предоставления в ОДЛП " БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string aIsDrugSupply = "IsDrugSupply";
        /// <summary>
        /// Наименование поля "Код МО исключившей из регистра" БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string aExcludeMoId = "ExcludeMoId";
        /// <summary>
        /// Наименование поля "Примечание" БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string aNote = "Note";
        /// <summary>
        /// Наименование поля "Подписант" БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string aSignedPerson = "SignedPerson";

        /// <summary>
        /// Наименование поля "Код МО в НСИ Реестр МО" БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string pMoIdAsMdr308 = "MoIdAsMdr308";
        /// <summary>
        /// Наименование поля "Вид полиса ОМС" БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string pPolicTypeId = "PolicTypeId";
        /// <summary>
        /// Наименование поля "Код нозологии" БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string pImcCode = "ImcCode";
        /// <summary>
        /// Наименование поля "Группа заболевания" БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string pDisabilityGroupId = "DisabilityGroupId";
        /// <summary>
        /// Наименование поля "Тип операции" БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string pRegistryOperationId = "RegistryOperationId";
        /// <summary>
        /// Наименование поля "Причина исключения из регионального регистра" БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string pExcludeReasonId = "ExcludeReasonId";
        /// <summary>
        /// Наименование поля "Код МО, исключившей из регистра на основании НСИ Реестр МО" БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string pExcludeMoIdAsMdr308 = "ExcludeMoIdAsMdr308";
        /// <summary>
        /// Наименование поля "Принадлежность пациента территории" БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string pTerritoryId = "TerritoryId";
        /// <summary>
        /// Наименование поля "Пациент" БО "Запись в регистре ФРВЗН".
        /// </summary>
        public const string pFrvznPatient = "FrvznPatient";

        /// <summary>
        /// Наименование подчиненного БО "Список кодов диагнозов в ФРВЗН" (<see cref="FRVZN_RECORD_DESEASE"/>).
        /// </summary>
        public const string cFrvznRecordDeseases = "FrvznRecordDeseases";
        /// <summary>
        /// Наименование подчиненного БО "Список адресов пациентов в ФРВЗН" (<see cref="FRVZN_RECORD_ADDRESS"/>).
        /// </summary>
        public const string cFrvznRecordAddresss = "FrvznRecordAddresss";

		/// <summary>
		/// Краткое описание.
		/// </summary>
		public const string ObjectDescription = "Запись в регистре ФРВЗН";

		/// <summary>
		/// Системное имя бизнес-объекта.
		/// </summary>
		public const string _Entity = "AKUZ.FRVZN_RECORD";
		#endregion

		#region Constructors
		/// <summary>
		/// Создает новый экземпляр бизнес-объекта.
        /// </summary>
        public FRVZN_RECORD() : base("AKUZ.FRVZN_RECORD")

		{
		}

		/// <summary>
		/// Создает новый экземпляр бизнес-объекта с заданным именем.
		/// </summary>
		/// <param name="DataName">Имя данных.</para></param>
		protected FRVZN_RECORD(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Расширенный конструктор бизнес-объекта (используется платформой).
		/// </summary>
		/// <param name="od">Описание объекта
		/// из которого создается данный бизнес-объект.</param>
		/// <param name="apartment">Контейнер, в котором хранится
		/// данный бизнес-объект.</param>
		/// <param name="pkValue">Значение первичного ключа данного бизнес-объекта.</param>
		protected FRVZN_RECORD(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}

        /// <summary>
        /// Расширенный конструктор бизнес-объекта, используемый для десериализации бизнес-объекта.
        /// </summary>
        /// <param name="info">Информация о сериализуемом объекте (предоставляется .NET Framework).</param>
        /// <param name="context">Контекст сериализации (предоставляется .NET Framework).</param>
        /// <remarks>Наследуется от <see cref="T:System.Runtime.Serialization.ISerializable"/></remarks>
        protected FRVZN_RECORD(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

		/// <summary>
		/// Возвращает новый экземпляр аналогичного бизнес-объекта.
		/// </summary>
		/// <param name="od">Описание объекта
		/// из которого создается данный бизнес-объект.</param>
		/// <param name="apartment">Контейнер, в котором хранится
		/// данный бизнес-объект.</param>
		/// <param name="pkValue">Значение первичного ключа данного бизнес-объекта.</param>
		/// <returns>Новый экземпляр аналогичного бизнес-объекта.</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// A subclass that does not override this method still receives FRVZN_RECORD instances
			// from it.
			return new FRVZN_RECORD(od, apartment, pkValue);
		}

        /// <summary>
        /// Возвращает новый экземпляр аналогичного бизнес-объекта.
        /// </summary>
        /// <returns>Новый экземпляр аналогичного бизнес-объекта.</returns>
        protected override BaseObject KernelGetObject()
        {
            // Keeps the current DataName, not the "AKUZ.FRVZN_RECORD" literal of the public
            // constructor, so the new instance is bound to the same data name as this one.
            return new FRVZN_RECORD(DataName);
        }
		#endregion
		
		#region Fields
        /// <summary>
        /// Поле "Идентификатор записи".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="GuidField"/>.</value>
        public GuidField FrvznRecordID { 
			// Exposed as the field object with no setter, like all "a" fields; values go through
			// the field. A field of another type under this name makes the cast throw.
			get { return (GuidField)Fields[aFrvznRecordID]; }
		}
        /// <summary>
        /// Поле "Номер записи в региональном регистре".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StringField"/>.</value>
        public StringField RegistryNumber { 
			get { return (StringField)Fields[aRegistryNumber]; }
		}
        /// <summary>
        /// Поле "Код МО (устарело)".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StringField"/>.</value>
        public StringField MoId { 
			// The string code sits beside the MoIdAsMdr308 reference. This class never copies
			// between the two, so code that reads only one of them misses entries that were filled
			// in through the other.
			get { return (StringField)Fields[aMoId]; }
		}
        /// <summary>
        /// Поле "Дата включения в регистр".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="DateTimeField"/>.</value>
        public DateTimeField IncludeDate { 
			// IncludeDate and ExcludeDate are independent fields. Nothing here checks that
			// exclusion comes after inclusion, or that an empty ExcludeDate means the entry is
			// still open.
			get { return (DateTimeField)Fields[aIncludeDate]; }
		}
        /// <summary>
        /// Поле "Дата исключения из регистра".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="DateTimeField"/>.</value>
        public DateTimeField ExcludeDate { 
			// Setting this date does not set ExcludeReasonId, ExcludeMoId or ExcludeMoIdAsMdr308.
			// Each has to be filled separately if an exclusion is to be complete.
			get { return (DateTimeField)Fields[aExcludeDate]; }
		}
        /// <summary>
        /// Поле "Серия полиса ОМС".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StringField"/>.</value>
        public StringField PolicSerial { 
			// Series and number are separate strings, and the policy kind is the PolicTypeId
			// reference. None of them is validated or combined here.
			get { return (StringField)Fields[aPolicSerial]; }
		}
        /// <summary>
        /// Поле "Номер полиса ОМС".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StringField"/>.</value>
        public StringField PolicNumber { 
			get { return (StringField)Fields[aPolicNumber]; }
		}
        /// <summary>
        /// Поле "Дата смерти".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="DateTimeField"/>.</value>
        public DateTimeField DeathDate { 
			// Independent of ExcludeDate. Recording a death here neither excludes the entry nor
			// sets an exclusion reason.
			get { return (DateTimeField)Fields[aDeathDate]; }
		}
        /// <summary>
        /// Поле "Сформирован ФРВЗН для включения в регистр ".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="BoolField"/>.</value>
        public BoolField IsInclRegistry { 
			// IsInclRegistry and IsDrugSupply are separate flags. Nothing in this class makes them
			// exclusive, so both, either or neither may be set.
			get { return (BoolField)Fields[aIsInclRegistry]; }
		}
        /// <summary>
        /// Поле "Сформирован ФРВЗН для предоставления в ОДЛП ".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="BoolField"/>.</value>
        public BoolField IsDrugSupply { 
			get { return (BoolField)Fields[aIsDrugSupply]; }
		}
        /// <summary>
        /// Поле "Код МО исключившей из регистра".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StringField"/>.</value>
        public StringField ExcludeMoId { 
			// Text counterpart of ExcludeMoIdAsMdr308. As with MoId, no code here keeps the two
			// consistent.
			get { return (StringField)Fields[aExcludeMoId]; }
		}
        /// <summary>
        /// Поле "Примечание".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StringField"/>.</value>
        public StringField Note { 
			get { return (StringField)Fields[aNote]; }
		}
        /// <summary>
        /// Поле "Подписант".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StringField"/>.</value>
        public StringField SignedPerson { 
			get { return (StringField)Fields[aSignedPerson]; }
		}

        /// <summary>
        /// Поле "Код МО в НСИ Реестр МО".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="EHR_RUS_MDR308"/>.</value>
        public EHR_RUS_MDR308 MoIdAsMdr308 { 
			// Reads Value and casts it: a null Value gives null, and a value of another type
			// throws InvalidCastException. The setter swaps only the value, not the field object.
			get { return (EHR_RUS_MDR308)Fields[pMoIdAsMdr308].Value; }
			set { Fields[pMoIdAsMdr308].Value = value; }
		}
        /// <summary>
        /// Поле "Вид полиса ОМС".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="EHR_RUS_F0VQ1LMPM7"/>.</value>
        public EHR_RUS_F0VQ1LMPM7 PolicTypeId { 
			get { return (EHR_RUS_F0VQ1LMPM7)Fields[pPolicTypeId].Value; }
			set { Fields[pPolicTypeId].Value = value; }
		}
        /// <summary>
        /// Поле "Код нозологии".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="EHR_RUS_MDN366"/>.</value>
        public EHR_RUS_MDN366 ImcCode { 
			get { return (EHR_RUS_MDN366)Fields[pImcCode].Value; }
			set { Fields[pImcCode].Value = value; }
		}
        /// <summary>
        /// Поле "Группа заболевания".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="EHR_RUS_P360COA3OB"/>.</value>
        public EHR_RUS_P360COA3OB DisabilityGroupId { 
			get { return (EHR_RUS_P360COA3OB)Fields[pDisabilityGroupId].Value; }
			set { Fields[pDisabilityGroupId].Value = value; }
		}
        /// <summary>
        /// Поле "Тип операции".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="EHR_RUS_FR7366"/>.</value>
        public EHR_RUS_FR7366 RegistryOperationId { 
			// A single operation type per entry. Changing it replaces the previous value, with no
			// record kept by this class.
			get { return (EHR_RUS_FR7366)Fields[pRegistryOperationId].Value; }
			set { Fields[pRegistryOperationId].Value = value; }
		}
        /// <summary>
        /// Поле "Причина исключения из регионального регистра".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="EHR_RUS_S4S4EFJ8PQ"/>.</value>
        public EHR_RUS_S4S4EFJ8PQ ExcludeReasonId { 
			get { return (EHR_RUS_S4S4EFJ8PQ)Fields[pExcludeReasonId].Value; }
			set { Fields[pExcludeReasonId].Value = value; }
		}
        /// <summary>
        /// Поле "Код МО, исключившей из регистра на основании НСИ Реестр МО".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="EHR_RUS_MDR308"/>.</value>
        public EHR_RUS_MDR308 ExcludeMoIdAsMdr308 { 
			// Same reference-book type as MoIdAsMdr308. The getter therefore accepts either
			// organisation object, and nothing stops the two fields from pointing at the same one.
			get { return (EHR_RUS_MDR308)Fields[pExcludeMoIdAsMdr308].Value; }
			set { Fields[pExcludeMoIdAsMdr308].Value = value; }
		}
        /// <summary>
        /// Поле "Принадлежность пациента территории".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="EHR_RUS_FRV440"/>.</value>
        public EHR_RUS_FRV440 TerritoryId { 
			get { return (EHR_RUS_FRV440)Fields[pTerritoryId].Value; }
			set { Fields[pTerritoryId].Value = value; }
		}
        /// <summary>
        /// Поле "Пациент".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="FRVZN_PATIENT"/>.</value>
        public FRVZN_PATIENT FrvznPatient { 
			// The setter only stores the reference in the field. Whether the patient object must
			// already exist is not decided in this class.
			get { return (FRVZN_PATIENT)Fields[pFrvznPatient].Value; }
			set { Fields[pFrvznPatient].Value = value; }
		}

        /// <summary>
        /// Подчиненный список объектов "Список кодов диагнозов в ФРВЗН".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="ChildList"/>.</value>
        /// <remarks>Подчиненные объекты содержат свойство <c>Owner</c> типа <see cref="FRVZN_RECORD"/>.</remarks>
        public ChildList FrvznRecordDeseases {
			// Returned as the field object itself, so items are added to and removed from this
			// live list; there is no setter to replace it. The item type shown for it,
			// FRVZN_RECORD_DESEASE, carries its own FrvznRecord reference back to the entry.
			get { return (ChildList)Fields[cFrvznRecordDeseases]; }
		}
        /// <summary>
        /// Подчиненный список объектов "Список адресов пациентов в ФРВЗН".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="ChildList"/>.</value>
        /// <remarks>Подчиненные объекты содержат свойство <c>Owner</c> типа <see cref="FRVZN_RECORD"/>.</remarks>
        public ChildList FrvznRecordAddresss {
			// The key constant "FrvznRecordAddresss" is spelled with three s and is the literal
			// that Fields is looked up by. Respelling the constant alone would make this lookup
			// miss. The address items point back to the entry through
			// FRVZN_RECORD_ADDRESS.FrvznRecord.
			get { return (ChildList)Fields[cFrvznRecordAddresss]; }
		}
		#endregion

		#region Create Instance Methods
        /// <summary>
        /// Создает экземпляр бизнес-объекта "Запись в регистре ФРВЗН" 
        /// с заданным признаком создания новой записи.
        /// </summary>
        /// <remarks>Системное имя данных формы: <c>AKUZ.FRVZN_RECORD</c>.</remarks>
        /// <param name="isNew">Признак создания новой записи.</param>
        /// <param name="apartment">Контейнер, в котором создается данный экземпляр бизнес-объекта.</param>
        /// <returns>Созданный экземпляр бизнес-объекта "Запись в регистре ФРВЗН".</returns>
		public static FRVZN_RECORD GetInstance(bool isNew = true, Apartment apartment = null)
			{
			// Without an apartment, the entry comes from BaseObject; with one, it is created
			// inside that apartment. isNew defaults to true, so a call with no arguments asks for
			// a new entry.
			if (apartment == null) return (FRVZN_RECORD) BaseObject.GetInstance(_Entity, isNew);
			return (FRVZN_RECORD) apartment.GetInstance(_Entity, isNew);
		}
        /// <summary>
        /// Создает экземпляр бизнес-объекта "Запись в регистре ФРВЗН" 
        /// с заданным значением первичного ключа.
        /// </summary>
        /// <remarks>Системное имя данных формы: <c>AKUZ.FRVZN_RECORD</c>.</remarks>
        /// <param name="primaryKey">Значение первичного ключа создаваемого объекта.</param>
        /// <param name="apartment">Контейнер, в котором создается данный экземпляр бизнес-объекта.</param>
        /// <returns>Созданный экземпляр бизнес-объекта "Запись в регистре ФРВЗН".</returns>
		public static FRVZN_RECORD GetInstance(object primaryKey, Apartment apartment = null)
			{
			// Picked for any first argument that is not a bool, such as a Guid key. A literal null
			// also ends up here as a null key, because null cannot convert to bool.
			if (apartment == null) return (FRVZN_RECORD) BaseObject.GetInstance(_Entity, primaryKey);
			return (FRVZN_RECORD) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Fields StepObjects
        /// <summary>
        /// Поле "Идентификатор записи".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaFrvznRecordID = new StepString(aFrvznRecordID);
        /// <summary>
        /// Поле "Номер записи в региональном регистре".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaRegistryNumber = new StepString(aRegistryNumber);
        /// <summary>
        /// Поле "Код МО (устарело)".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaMoId = new StepString(aMoId);
        /// <summary>
        /// Поле "Дата включения в регистр".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaIncludeDate = new StepString(aIncludeDate);
        /// <summary>
        /// Поле "Дата исключения из регистра".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaExcludeDate = new StepString(aExcludeDate);
        /// <summary>
        /// Поле "Серия полиса ОМС".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaPolicSerial = new StepString(aPolicSerial);
        /// <summary>
        /// Поле "Номер полиса ОМС".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaPolicNumber = new StepString(aPolicNumber);
        /// <summary>
        /// Поле "Дата смерти".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaDeathDate = new StepString(aDeathDate);
        /// <summary>
        /// Поле "Сформирован ФРВЗН для включения в регистр ".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaIsInclRegistry = new StepString(aIsInclRegistry);
        /// <summary>
        /// Поле "Сформирован ФРВЗН для предоставления в ОДЛП ".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaIsDrugSupply = new StepString(aIsDrugSupply);
        /// <summary>
        /// Поле "Код МО исключившей из регистра".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaExcludeMoId = new StepString(aExcludeMoId);
        /// <summary>
        /// Поле "Примечание".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaNote = new StepString(aNote);
        /// <summary>
        /// Поле "Подписант".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString siaSignedPerson = new StepString(aSignedPerson);

        /// <summary>
        /// Поле "Код МО в НСИ Реестр МО".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString sipMoIdAsMdr308 = new StepString(pMoIdAsMdr308);
        /// <summary>
        /// Поле "Вид полиса ОМС".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString sipPolicTypeId = new StepString(pPolicTypeId);
        /// <summary>
        /// Поле "Код нозологии".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString sipImcCode = new StepString(pImcCode);
        /// <summary>
        /// Поле "Группа заболевания".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString sipDisabilityGroupId = new StepString(pDisabilityGroupId);
        /// <summary>
        /// Поле "Тип операции".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString sipRegistryOperationId = new StepString(pRegistryOperationId);
        /// <summary>
        /// Поле "Причина исключения из регионального регистра".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString sipExcludeReasonId = new StepString(pExcludeReasonId);
        /// <summary>
        /// Поле "Код МО, исключившей из регистра на основании НСИ Реестр МО".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString sipExcludeMoIdAsMdr308 = new StepString(pExcludeMoIdAsMdr308);
        /// <summary>
        /// Поле "Принадлежность пациента территории".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString sipTerritoryId = new StepString(pTerritoryId);
        /// <summary>
        /// Поле "Пациент".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString sipFrvznPatient = new StepString(pFrvznPatient);

        /// <summary>
        /// Подчиненный список объектов "Список кодов диагнозов в ФРВЗН".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString sicFrvznRecordDeseases = new StepString(cFrvznRecordDeseases);
        /// <summary>
        /// Подчиненный список объектов "Список адресов пациентов в ФРВЗН".
        /// </summary>
        /// <value>Тип бизнес-объекта <see cref="StepString"/>.</value>
        public static readonly StepString sicFrvznRecordAddresss = new StepString(cFrvznRecordAddresss);
		#endregion
	}
}
