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
///Класс сущности Запись о проведённых манипуляциях<br/>
///Объект таблицы PULMO_RECORD, первичный ключ PulmoRecordID
///</summary>
[Serializable]
public class PULMO_RECORD : AKUZDataObject
{
	/// <summary>
	/// Имя аттрибута описания объекта PulmoRecordID
	/// </summary>
	public const string aPulmoRecordID = "PulmoRecordID";
	/// <summary>
	/// Имя аттрибута описания объекта RecordDate
	/// </summary>
	public const string aRecordDate = "RecordDate";
	/// <summary>
	/// Имя аттрибута описания объекта Desc
	/// </summary>
	public const string aDesc = "Desc";
	/// <summary>
	/// Имя аттрибута описания объекта CreatedPost
	/// </summary>
	public const string pCreatedPost = "CreatedPost";
	/// <summary>
	/// Имя аттрибута описания объекта Users
	/// </summary>
	public const string pUsers = "Users";
	/// <summary>
	/// Имя аттрибута описания объекта PulmoRegistry
	/// </summary>
	public const string pPulmoRegistry = "PulmoRegistry";
	/// <summary>
	/// Конструктор
	/// </summary>
	public PULMO_RECORD() : base("AKUZ.PULMO_RECORD") {}

	/// <summary>
	/// Конструктор
	/// </summary>
	protected PULMO_RECORD(string DataName) : base(DataName) {}

	/// <summary>
	///Конструктор наследников
	/// </summary>
	protected PULMO_RECORD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
	/// <summary>
	///Конструктор восстановления из потока (десериализация)
	/// </summary>
	protected PULMO_RECORD(SerializationInfo info, StreamingContext context) : base(info, context){}
	/// <summary>
	/// Вызов конструктора
	/// </summary>
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	{
		// Returns this exact class. Subtypes such as PULMO_INSTRUMENTAL_RESEARCH override this
		// hook so they are not built as PULMO_RECORD.
		return new PULMO_RECORD(od, apartment, pkValue);
	}
	/// <summary>
	/// Вызов конструктора
	/// </summary>
	protected override BaseObject KernelGetObject()
	{
		// Reuses the current DataName, so a subtype's entity name is kept rather than reset to
		// AKUZ.PULMO_RECORD.
		return new PULMO_RECORD(DataName);
	}

	#region Свойства

/// <summary>
/// Аттрибут PulmoRecordID
/// <br/></summary>
	public GuidField	PulmoRecordID
	{
		get { return (GuidField)Fields[aPulmoRecordID]; }
	}
/// <summary>
/// Аттрибут RecordDate
/// <br/>Дата и время</summary>
	public DateTimeField	RecordDate
	{
		get { return (DateTimeField)Fields[aRecordDate]; }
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
/// Аргумент Users
/// <br/>Пользователь</summary>
	public USERS	Users
	{
		// Named Users, with constant pUsers and path sipUsers, unlike the User property on the
		// other pulmo entities. Code that sets or reads the author here must use this name.
		get { return (USERS)Fields[pUsers].Value; }
		set { Fields[pUsers].Value = value; }
	}
/// <summary>
/// Аргумент PulmoRegistry
/// <br/>Регистр</summary>
	public PULMO_REGISTRY	PulmoRegistry
	{
		get { return (PULMO_REGISTRY)Fields[pPulmoRegistry].Value; }
		// Desc has an attribute name and a path but no typed accessor; read it through
		// Fields[aDesc].
		set { Fields[pPulmoRegistry].Value = value; }
	}
	#endregion Свойства

	#region Методы
	
	/// <summary>
	/// Статический экземпляростроитель для указанного образа (<see cref="PriteTra.Common.BaseObject.GetInstance"/>)
	/// </summary>
	public static PULMO_RECORD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
	{
		// A null apartment routes to the global BaseObject.GetInstance; otherwise the given
		// apartment supplies the object. Subtypes have their own GetInstance bound to their own
		// _Entity.
		if (apartment == null)
			return (PULMO_RECORD)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
		else
			return (PULMO_RECORD)apartment.GetInstance(_Entity, isNew);
	}
	/// <summary>
	/// Gets an existing record by primary key. A bool passed as object would be taken as a key
	/// here.
	/// </summary>
	public static PULMO_RECORD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
	{
		if (apartment == null)
			return (PULMO_RECORD)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
		else
			return (PULMO_RECORD)apartment.GetInstance(_Entity, primaryKey);
	}
	#endregion Методы

	#region Пути
	
	/// <summary> Путь PulmoRecordID</summary>
	public static readonly StepString siaPulmoRecordID = new StepString("PulmoRecordID");
	/// <summary> Путь RecordDate</summary>
	public static readonly StepString siaRecordDate = new StepString("RecordDate");
	/// <summary> Путь Desc</summary>
	public static readonly StepString siaDesc = new StepString("Desc");
	/// <summary> Путь CreatedPost</summary>
	public static readonly StepString sipCreatedPost = new StepString("CreatedPost");
	/// <summary> Путь Users</summary>
	public static readonly StepString sipUsers = new StepString("Users");
	/// <summary> Путь PulmoRegistry</summary>
	public static readonly StepString sipPulmoRegistry = new StepString("PulmoRegistry");
	#endregion Пути
	/// <summary>
	/// Сущность объекта PULMO_RECORD
	/// </summary>
	public const string _Entity = "AKUZ.PULMO_RECORD";
	/// <summary>
	/// Описание объекта PULMO_RECORD
	/// </summary>
	public const string ObjectDescription = "Запись о проведённых манипуляциях";

	#region События

	///<summary>
	/// Действия при создании образа невзаимодействующего класса
	///</summary>
	protected override void Initialize()
	{
		// Base initialization runs first, then the record is stamped with the current time, post
		// and user. Subtypes without their own Initialize, such as PULMO_INSTRUMENTAL_RESEARCH,
		// get the same stamps.
		base.Initialize();
		
		// Дата и время
		RecordDate.Value = LocalConfiguration.GetDateTime();
		
		// Создатель
		CreatedPost = LocalConfiguration.CurrentPost;
		
		// Пользователь
		Users = LocalConfiguration.CurrentUser;
	}

	#endregion События
}
}
