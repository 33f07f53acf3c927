using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
///<summary>
///Класс сущности Контрольная карта больного пневмонией (стационар)<br/>
///Объект таблицы PULMO_HOSPITAL_MOVEMENT_CARD, первичный ключ PulmoHospitalMovementCardID
///</summary>
[Serializable]
public class PULMO_HOSPITAL_MOVEMENT_CARD : AKUZDataObject
{
	/// <summary>
	/// Имя аттрибута описания объекта PulmoHospitalMovementCardID
	/// </summary>
	public const string aPulmoHospitalMovementCardID = "PulmoHospitalMovementCardID";
	/// <summary>
	/// Имя аттрибута описания объекта MKB
	/// </summary>
	public const string aMKB = "MKB";
	/// <summary>
	/// Имя аттрибута описания объекта Diagnosis
	/// </summary>
	public const string aDiagnosis = "Diagnosis";
	/// <summary>
	/// Имя аттрибута описания объекта DateFrom
	/// </summary>
	public const string aDateFrom = "DateFrom";
	/// <summary>
	/// Имя аттрибута описания объекта DateTo
	/// </summary>
	public const string aDateTo = "DateTo";
	/// <summary>
	/// Имя аттрибута описания объекта DispDate
	/// </summary>
	public const string aDispDate = "DispDate";
	/// <summary>
	/// Имя аттрибута описания объекта Anticoagulants
	/// </summary>
	public const string chAnticoagulants = "Anticoagulants";
	/// <summary>
	/// Имя аттрибута описания объекта HospitalDrugs
	/// </summary>
	public const string chHospitalDrugs = "HospitalDrugs";
	/// <summary>
	/// Имя аттрибута описания объекта CreatedPost
	/// </summary>
	public const string pCreatedPost = "CreatedPost";
	/// <summary>
	/// Имя аттрибута описания объекта User
	/// </summary>
	public const string pUser = "User";
	/// <summary>
	/// Имя аттрибута описания объекта PulmoRegistry
	/// </summary>
	public const string pPulmoRegistry = "PulmoRegistry";
	/// <summary>
	/// Имя аттрибута описания объекта PulmoComputerTomographys
	/// </summary>
	public const string cPulmoComputerTomographys = "PulmoComputerTomographys";
	/// <summary>
	/// Конструктор
	/// </summary>
	public PULMO_HOSPITAL_MOVEMENT_CARD() : base("AKUZ.PULMO_HOSPITAL_MOVEMENT_CARD") {}

	/// <summary>
	/// Конструктор
	/// </summary>
	protected PULMO_HOSPITAL_MOVEMENT_CARD(string DataName) : base(DataName) {}

	/// <summary>
	///Конструктор наследников
	/// </summary>
	protected PULMO_HOSPITAL_MOVEMENT_CARD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
	/// <summary>
	///Конструктор восстановления из потока (десериализация)
	/// </summary>
	protected PULMO_HOSPITAL_MOVEMENT_CARD(SerializationInfo info, StreamingContext context) : base(info, context){}
	/// <summary>
	/// Вызов конструктора
	/// </summary>
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	{
		// Returns this exact class, so objects built through this hook are hospital cards and not
		// the base type.
		return new PULMO_HOSPITAL_MOVEMENT_CARD(od, apartment, pkValue);
	}
	/// <summary>
	/// Вызов конструктора
	/// </summary>
	protected override BaseObject KernelGetObject()
	{
		// Reuses the current DataName, so the entity name is kept.
		return new PULMO_HOSPITAL_MOVEMENT_CARD(DataName);
	}

	#region Свойства

/// <summary>
/// Аттрибут PulmoHospitalMovementCardID
/// <br/></summary>
	public GuidField	PulmoHospitalMovementCardID
	{
		get { return (GuidField)Fields[aPulmoHospitalMovementCardID]; }
	}
/// <summary>
/// Аттрибут MKB
/// <br/>Титульный диагноз (МКБ-10)</summary>
	public StringField	MKB
	{
		get { return (StringField)Fields[aMKB]; }
	}
/// <summary>
/// Аттрибут Diagnosis
/// <br/>Титульный диагноз</summary>
	public StringField	Diagnosis
	{
		get { return (StringField)Fields[aDiagnosis]; }
	}
/// <summary>
/// Аттрибут DateFrom
/// <br/>Период наблюдения с</summary>
	public DateTimeField	DateFrom
	{
		// DateFrom and DateTo form the observation period. InternalValidate requires DateFrom not
		// to be later than DateTo.
		get { return (DateTimeField)Fields[aDateFrom]; }
	}
/// <summary>
/// Аттрибут DateTo
/// <br/>Период наблюдения по</summary>
	public DateTimeField	DateTo
	{
		get { return (DateTimeField)Fields[aDateTo]; }
	}
/// <summary>
/// Аттрибут DispDate
/// <br/></summary>
	public DateTimeField	DispDate
	{
		get { return (DateTimeField)Fields[aDispDate]; }
	}
/// <summary>
/// Аттрибут Anticoagulants
/// <br/>Прием в течение 3 дней антикоагулянтов</summary>
	public ChoiceField	Anticoagulants
	{
		get { return (ChoiceField)Fields[chAnticoagulants]; }
	}
/// <summary>
/// Аттрибут HospitalDrugs
/// <br/>Препараты, назначенные в стационаре</summary>
	public ChoiceField	HospitalDrugs
	{
		get { return (ChoiceField)Fields[chHospitalDrugs]; }
	}
/// <summary>
/// Аргумент CreatedPost
/// <br/>Создатель</summary>
	public POST	CreatedPost
	{
		get { return (POST)Fields[pCreatedPost].Value; }
		set { Fields[pCreatedPost].Value = value; }
	}
/// <summary>
/// Аргумент User
/// <br/>Пользователь</summary>
	public USERS	User
	{
		get { return (USERS)Fields[pUser].Value; }
		set { Fields[pUser].Value = value; }
	}
/// <summary>
/// Аргумент PulmoRegistry
/// <br/>Регистр</summary>
	public PULMO_REGISTRY	PulmoRegistry
	{
		get { return (PULMO_REGISTRY)Fields[pPulmoRegistry].Value; }
		set { Fields[pPulmoRegistry].Value = value; }
	}
/// <summary>
/// Связный список PULMO_COMPUTER_TOMOGRAPHY аргумента PulmoComputerTomographys
/// <br/>Компутерные томографии легких</summary>
	public ChildList PulmoComputerTomographys
	{
		// Child list of computer tomography records. An empty list fails validation unless the
		// registry's ambulance card reports pregnancy.
		get { return (ChildList)Fields[cPulmoComputerTomographys]; }
	}
	#endregion Свойства

	#region Методы
	/// <summary>
	/// Extra paths are added only when the context is a ValidationContext; any other context gets
	/// just the base set. The added paths cover this card's own DateFrom, DateTo and tomography
	/// list, plus two paths through PulmoRegistry.
	/// </summary>
	public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
	{
		var paths = base.GetRequiredAttributes(context);

		if (context is ValidationContext vc)
		{
			paths.Add(siaDateFrom);
			paths.Add(siaDateTo);
			paths.Add(sicPulmoComputerTomographys);
			// StepAs narrows the registry's PulmoRecords to the AKUZ.PULMO_COMPUTER_TOMOGRAPHY
			// subtype, so only those entries contribute their RecordDate. RecordDate itself is
			// declared on PULMO_RECORD.
			paths.Add(new Path(sipPulmoRegistry, PULMO_REGISTRY.sicPulmoRecords, new StepAs("AKUZ.PULMO_COMPUTER_TOMOGRAPHY"), PULMO_RECORD.siaRecordDate));
			// Reaches the ambulance card through PulmoRegistry, the same card InternalValidate
			// reads IsPregnant from.
			paths.Add(new Path(sipPulmoRegistry, PULMO_REGISTRY.silPulmoAmbulanceMovementCard, PULMO_AMBULANCE_MOVEMENT_CARD.sichConcomitantConditions));
		}

		return paths;
	}
	/// <summary>
	/// Starts from the base errors and adds two rules. Each error is keyed by this object and the
	/// path of the offending field.
	/// </summary>
	protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
	{
		ValidateErrorsCollection result = base.InternalValidate(context);

		// When the list is empty, PulmoRegistry and its PulmoAmbulanceMovementCard must be set,
		// because && reads them only in that case. A non-empty list never touches them. An empty
		// list is accepted when IsPregnant is true.
		if (PulmoComputerTomographys.Count == 0 && !PulmoRegistry.PulmoAmbulanceMovementCard.IsPregnant)
		{
			result[this, sicPulmoComputerTomographys] = "Обязательное поле";
		}

		// Runs only when both dates are present; if either is null the rule is skipped. Equal
		// values pass, and only a DateTo strictly earlier than DateFrom fails, e.g. a DateFrom one
		// day after DateTo. The message is attached to DateFrom, not DateTo.
		if (!DateTo.IsNull && !DateFrom.IsNull && DateTo.Value < DateFrom.Value)
		{
			result[this, siaDateFrom] = "\"Дата с\" не может быть больше \"Даты по\"!";
		}

		return result;
	}
	/// <summary>
	/// Статический экземпляростроитель для указанного образа (<see cref="PriteTra.Common.BaseObject.GetInstance"/>)
	/// </summary>
	public static PULMO_HOSPITAL_MOVEMENT_CARD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
	{
		// A null apartment routes to the global BaseObject.GetInstance; otherwise the given
		// apartment supplies the object.
		if (apartment == null)
			return (PULMO_HOSPITAL_MOVEMENT_CARD)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
		else
			return (PULMO_HOSPITAL_MOVEMENT_CARD)apartment.GetInstance(_Entity, isNew);
	}
	/// <summary>
	/// Gets an existing card by primary key. A bool passed as object would be taken as a key here.
	/// </summary>
	public static PULMO_HOSPITAL_MOVEMENT_CARD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
	{
		if (apartment == null)
			return (PULMO_HOSPITAL_MOVEMENT_CARD)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
		else
			return (PULMO_HOSPITAL_MOVEMENT_CARD)apartment.GetInstance(_Entity, primaryKey);
	}
	#endregion Методы
	/// <summary>
	/// _0 is zero, so it cannot be detected with a bitwise AND. Compare Anticoagulants.Value for
	/// equality instead.
	/// </summary>
	public static class _Anticoagulants
	{
		public const int _0 = 0x0;
		public const int _1 = 0x1;
	}
	/// <summary>
	/// Single-bit masks for HospitalDrugs, combined with OR. 0 means none, as set in Initialize.
	/// </summary>
	public static class _HospitalDrugs
	{
		public const int _1 = 0x1;
		public const int _2 = 0x2;
		public const int _4 = 0x4;
		public const int _8 = 0x8;
	}
	#region Пути
	
	/// <summary> Путь PulmoHospitalMovementCardID</summary>
	public static readonly StepString siaPulmoHospitalMovementCardID = new StepString("PulmoHospitalMovementCardID");
	/// <summary> Путь MKB</summary>
	public static readonly StepString siaMKB = new StepString("MKB");
	/// <summary> Путь Diagnosis</summary>
	public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
	/// <summary> Путь DateFrom</summary>
	public static readonly StepString siaDateFrom = new StepString("DateFrom");
	/// <summary> Путь DateTo</summary>
	public static readonly StepString siaDateTo = new StepString("DateTo");
	/// <summary> Путь DispDate</summary>
	public static readonly StepString siaDispDate = new StepString("DispDate");
	/// <summary> Путь Anticoagulants</summary>
	public static readonly StepString sichAnticoagulants = new StepString("Anticoagulants");
	/// <summary> Путь HospitalDrugs</summary>
	public static readonly StepString sichHospitalDrugs = new StepString("HospitalDrugs");
	/// <summary> Путь CreatedPost</summary>
	public static readonly StepString sipCreatedPost = new StepString("CreatedPost");
	/// <summary> Путь User</summary>
	public static readonly StepString sipUser = new StepString("User");
	/// <summary> Путь PulmoRegistry</summary>
	public static readonly StepString sipPulmoRegistry = new StepString("PulmoRegistry");
	/// <summary> Путь PulmoComputerTomographys</summary>
	public static readonly StepString sicPulmoComputerTomographys = new StepString("PulmoComputerTomographys");
	#endregion Пути
	/// <summary>
	/// Сущность объекта PULMO_HOSPITAL_MOVEMENT_CARD
	/// </summary>
	public const string _Entity = "AKUZ.PULMO_HOSPITAL_MOVEMENT_CARD";
	/// <summary>
	/// Описание объекта PULMO_HOSPITAL_MOVEMENT_CARD
	/// </summary>
	public const string ObjectDescription = "Контрольная карта больного пневмонией (стационар)";

	#region События

	///<summary>
	/// Действия при создании образа невзаимодействующего класса
	///</summary>
	protected override void Initialize()
	{
		// DateTo defaults to now while DateFrom stays unset, so the range check is skipped until
		// DateFrom is entered. Anticoagulants is left unset here, unlike HospitalDrugs.
		base.Initialize();
		
		// Период наблюдения по
		DateTo.Value = LocalConfiguration.GetDateTime();
		
		// Создатель
		CreatedPost = LocalConfiguration.CurrentPost;
		
		// Пользователь
		User = LocalConfiguration.CurrentUser;

		//Препараты, назначенные в стационаре
		this.HospitalDrugs.Value = 0;
	}

	#endregion События
}
}
