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
///Класс сущности Пульмонологический исход<br/>
///Объект таблицы PULMO_OUTCOME, первичный ключ PulmoOutcomeID
///</summary>
[Serializable]
public class PULMO_OUTCOME : AKUZDataObject
{
	/// <summary>
	/// Имя аттрибута описания объекта PulmoOutcomeID
	/// </summary>
	public const string aPulmoOutcomeID = "PulmoOutcomeID";
	/// <summary>
	/// Имя аттрибута описания объекта RecordDate
	/// </summary>
	public const string aRecordDate = "RecordDate";
	/// <summary>
	/// Имя аттрибута описания объекта Outcome
	/// </summary>
	public const string chOutcome = "Outcome";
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
	/// Конструктор
	/// </summary>
	public PULMO_OUTCOME() : base("AKUZ.PULMO_OUTCOME") {}

	/// <summary>
	/// Конструктор
	/// </summary>
	protected PULMO_OUTCOME(string DataName) : base(DataName) {}

	/// <summary>
	///Конструктор наследников
	/// </summary>
	protected PULMO_OUTCOME(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
	/// <summary>
	///Конструктор восстановления из потока (десериализация)
	/// </summary>
	protected PULMO_OUTCOME(SerializationInfo info, StreamingContext context) : base(info, context){}
	/// <summary>
	/// Вызов конструктора
	/// </summary>
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	{
		// Returns this exact class, so objects built through this hook are outcomes and not the
		// base type.
		return new PULMO_OUTCOME(od, apartment, pkValue);
	}
	/// <summary>
	/// Вызов конструктора
	/// </summary>
	protected override BaseObject KernelGetObject()
	{
		// Reuses the current DataName, so the entity name is kept.
		return new PULMO_OUTCOME(DataName);
	}

	#region Свойства

/// <summary>
/// Аттрибут PulmoOutcomeID
/// <br/></summary>
	public GuidField	PulmoOutcomeID
	{
		get { return (GuidField)Fields[aPulmoOutcomeID]; }
	}
/// <summary>
/// Аттрибут RecordDate
/// <br/>Дата и время исхода
/// </summary>
	public DateTimeField	RecordDate
	{
		get { return (DateTimeField)Fields[aRecordDate]; }
	}
/// <summary>
/// Аттрибут Outcome
/// <br/>Состояние пациента</summary>
	public ChoiceField	Outcome
	{
		// Holds one of the _Outcome values. Initialize leaves it unset, so a new outcome has no
		// patient state chosen by default.
		get { return (ChoiceField)Fields[chOutcome]; }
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
		// Links the outcome to its registry. Nothing in this class fills it in; it stays null
		// until a caller assigns it.
		get { return (PULMO_REGISTRY)Fields[pPulmoRegistry].Value; }
		set { Fields[pPulmoRegistry].Value = value; }
	}
	#endregion Свойства

	#region Методы
	
	/// <summary>
	/// Статический экземпляростроитель для указанного образа (<see cref="PriteTra.Common.BaseObject.GetInstance"/>)
	/// </summary>
	public static PULMO_OUTCOME GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
	{
		// A null apartment routes to the global BaseObject.GetInstance; otherwise the given
		// apartment supplies the object.
		if (apartment == null)
			return (PULMO_OUTCOME)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
		else
			return (PULMO_OUTCOME)apartment.GetInstance(_Entity, isNew);
	}
	/// <summary>
	/// Gets an existing outcome by primary key. A bool passed as object would be taken as a key
	/// here.
	/// </summary>
	public static PULMO_OUTCOME GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
	{
		if (apartment == null)
			return (PULMO_OUTCOME)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
		else
			return (PULMO_OUTCOME)apartment.GetInstance(_Entity, primaryKey);
	}
	#endregion Методы
	/// <summary>
	/// Two values, one of them zero. A zero value cannot be detected with a bitwise AND, so compare
	/// Outcome.Value for equality.
	/// </summary>
	public static class _Outcome
	{
		public const int _0 = 0x0;
		public const int _1 = 0x1;
	}
	#region Пути
	
	/// <summary> Путь PulmoOutcomeID</summary>
	public static readonly StepString siaPulmoOutcomeID = new StepString("PulmoOutcomeID");
	/// <summary> Путь RecordDate</summary>
	public static readonly StepString siaRecordDate = new StepString("RecordDate");
	/// <summary> Путь Outcome</summary>
	public static readonly StepString sichOutcome = new StepString("Outcome");
	/// <summary> Путь CreatedPost</summary>
	public static readonly StepString sipCreatedPost = new StepString("CreatedPost");
	/// <summary> Путь User</summary>
	public static readonly StepString sipUser = new StepString("User");
	/// <summary> Путь PulmoRegistry</summary>
	public static readonly StepString sipPulmoRegistry = new StepString("PulmoRegistry");
	#endregion Пути
	/// <summary>
	/// Сущность объекта PULMO_OUTCOME
	/// </summary>
	public const string _Entity = "AKUZ.PULMO_OUTCOME";
	/// <summary>
	/// Описание объекта PULMO_OUTCOME
	/// </summary>
	public const string ObjectDescription = "Пульмонологический исход";

	#region События

	///<summary>
	/// Действия при создании образа невзаимодействующего класса
	///</summary>
	protected override void Initialize()
	{
		// Base initialization runs first, then RecordDate is stamped with the current time and
		// CreatedPost and User with the current post and user. These are defaults and can be
		// changed afterwards.
		base.Initialize();
		
		// Дата и время исхода
		RecordDate.Value = LocalConfiguration.GetDateTime();
		
		// Создатель
		CreatedPost = LocalConfiguration.CurrentPost;
		
		// Пользователь
		User = LocalConfiguration.CurrentUser;
	}

	#endregion События
}
}
