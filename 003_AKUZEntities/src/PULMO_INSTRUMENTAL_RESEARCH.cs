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
///Класс сущности Другое исследование<br/>
///Объект таблицы PULMO_INSTRUMENTAL_RESEARCH, первичный ключ PulmoRecordID
///</summary>
[Serializable]
public class PULMO_INSTRUMENTAL_RESEARCH : PULMO_RECORD
{
	/// <summary>
	/// Имя аттрибута описания объекта Result
	/// </summary>
	public const string aResult = "Result";
	/// <summary>
	/// Имя аттрибута описания объекта Type
	/// </summary>
	public const string chType = "Type";
	/// <summary>
	/// Конструктор
	/// </summary>
	public PULMO_INSTRUMENTAL_RESEARCH() : base("AKUZ.PULMO_INSTRUMENTAL_RESEARCH") {}

	/// <summary>
	/// Конструктор
	/// </summary>
	protected PULMO_INSTRUMENTAL_RESEARCH(string DataName) : base(DataName) {}

	/// <summary>
	///Конструктор наследников
	/// </summary>
	protected PULMO_INSTRUMENTAL_RESEARCH(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
	/// <summary>
	///Конструктор восстановления из потока (десериализация)
	/// </summary>
	protected PULMO_INSTRUMENTAL_RESEARCH(SerializationInfo info, StreamingContext context) : base(info, context){}
	/// <summary>
	/// Вызов конструктора
	/// </summary>
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	{
		// Overrides PULMO_RECORD's hook, so this subtype is built instead of PULMO_RECORD. There
		// is no Initialize override: PULMO_RECORD.Initialize stamps RecordDate, CreatedPost and
		// Users for this type as well.
		return new PULMO_INSTRUMENTAL_RESEARCH(od, apartment, pkValue);
	}
	/// <summary>
	/// Вызов конструктора
	/// </summary>
	protected override BaseObject KernelGetObject()
	{
		// Reuses the current DataName, so the entity name is kept.
		return new PULMO_INSTRUMENTAL_RESEARCH(DataName);
	}

	#region Свойства

/// <summary>
/// Аттрибут Result
/// <br/>Результат исследования</summary>
	public StringField	Result
	{
		// Only Result and Type are added here. The key PulmoRecordID, RecordDate, the author
		// fields and PulmoRegistry come from PULMO_RECORD.
		get { return (StringField)Fields[aResult]; }
	}
/// <summary>
/// Аттрибут Type
/// <br/>Выполнено</summary>
	public ChoiceField	Type
	{
		get { return (ChoiceField)Fields[chType]; }
	}
	#endregion Свойства

	#region Методы
	
	/// <summary>
	/// Статический экземпляростроитель для указанного образа (<see cref="PriteTra.Common.BaseObject.GetInstance"/>)
	/// </summary>
	public static PULMO_INSTRUMENTAL_RESEARCH GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
	{
		// A null apartment routes to the global BaseObject.GetInstance; otherwise the given
		// apartment supplies the object.
		if (apartment == null)
			return (PULMO_INSTRUMENTAL_RESEARCH)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
		else
			return (PULMO_INSTRUMENTAL_RESEARCH)apartment.GetInstance(_Entity, isNew);
	}
	public static PULMO_INSTRUMENTAL_RESEARCH GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
	{
		if (apartment == null)
			return (PULMO_INSTRUMENTAL_RESEARCH)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
		else
			return (PULMO_INSTRUMENTAL_RESEARCH)apartment.GetInstance(_Entity, primaryKey);
	}
	#endregion Методы
	/// <summary>
	/// _0 is zero and _3 equals _1 | _2, so a bitwise test cannot tell these values apart. For
	/// example, testing _1 against 3 is true. Compare Type.Value for equality.
	/// </summary>
	public static class _Type
	{
		public const int _0 = 0x0;
		public const int _1 = 0x1;
		public const int _2 = 0x2;
		public const int _3 = 0x3;
	}
	#region Пути
	
	/// <summary> Путь Result</summary>
	public static readonly StepString siaResult = new StepString("Result");
	/// <summary> Путь Type</summary>
	public static readonly StepString sichType = new StepString("Type");
	#endregion Пути
	/// <summary>
	/// Сущность объекта PULMO_INSTRUMENTAL_RESEARCH
	/// </summary>
	public const string _Entity = "AKUZ.PULMO_INSTRUMENTAL_RESEARCH";
	/// <summary>
	/// Описание объекта PULMO_INSTRUMENTAL_RESEARCH
	/// </summary>
	public const string ObjectDescription = "Другое исследование";
}
}
