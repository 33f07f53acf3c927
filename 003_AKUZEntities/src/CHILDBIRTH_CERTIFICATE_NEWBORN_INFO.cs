namespace AKUZ.Entities
{
	using System;
	using System.Data.SqlClient;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Expression;
	using PriteTra.Description;

	
/// <summary>
/// Объект: Сведения о новорожденном;
/// Сущность: CHILDBIRTH_CERTIFICATE_NEWBORN_INFO;
/// Идентификатор объекта: 73fd1bc3-35fe-4e5d-9a65-05e81e7bea6d;
/// </summary>
[Serializable]
public class CHILDBIRTH_CERTIFICATE_NEWBORN_INFO : AKUZDataObject
{
	#region Определения

	#region Идентификаторы атрибутов
	///<summary>ID: da86ce02-8321-43c7-8500-46d3c9903135; Сведения о новорожденном; Тип: Guid</summary>
	public const string aChildbirthCertificateNewbornInfoID = "ChildbirthCertificateNewbornInfoID";
	///<summary>ID: 39e3564f-861d-4e6f-a0a8-fd4f55d30a2f; Рост; Тип: Int32</summary>
	public const string aHeight = "Height";
	///<summary>ID: a46b5f69-e5a8-47d9-ad66-17edb3304e53; Вес; Тип: Int32</summary>
	public const string aWeight = "Weight";
	///<summary>ID: a1997509-3c92-4905-99fb-ecd8079057f6; Причина смерти; Тип: String</summary>
	public const string aDeathReason = "DeathReason";
	#endregion
	#region Идентификаторы полей-выборов
	///<summary>ID: 88efa865-ae36-422b-90ab-fc88936a2ace; Пол; Тип: Choice</summary>
	public const string chGender = "Gender";
	#endregion
	#region Идентификаторы полей-ссылок
	///<summary>ID: 5a58d268-fe35-469d-b6ef-ceeaf3c2449b; Объект: Родовой талон-2; Тип: CHILDBIRTH_CERTIFICATE_TALON_2</summary>
	public const string pChildbirthCertificateTalon2 = "ChildbirthCertificateTalon2";
	#endregion
	#region Идентификаторы коллекций
	#endregion

	// Имя объекта-описателя.
	public new const string ObjectDescription = "Сведения о новорожденном";
	// Имя сущности.
	public new const string _Entity = "AKUZ.CHILDBIRTH_CERTIFICATE_NEWBORN_INFO";

	#endregion

	#region Конструкторы

	/// <summary>
	/// Uses the same entity name as _Entity.
	/// </summary>
	public CHILDBIRTH_CERTIFICATE_NEWBORN_INFO() : 
		base("AKUZ.CHILDBIRTH_CERTIFICATE_NEWBORN_INFO")
	{
	}

	protected CHILDBIRTH_CERTIFICATE_NEWBORN_INFO(string DataName) : base(DataName) {}
	protected CHILDBIRTH_CERTIFICATE_NEWBORN_INFO(IObjectDescription od, Apartment apartment, object pkValue) : 
		base(od, apartment, pkValue) {}
	protected CHILDBIRTH_CERTIFICATE_NEWBORN_INFO(System.Runtime.Serialization.SerializationInfo info, 
		System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

	/// <summary>
	/// Factory hook so the base class returns this type when it loads by description, apartment and
	/// key.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new CHILDBIRTH_CERTIFICATE_NEWBORN_INFO(od, apartment, pkValue);
	}

	protected override BaseObject KernelGetObject()
	{
		return new CHILDBIRTH_CERTIFICATE_NEWBORN_INFO(DataName);
	}

	#endregion
	#region Поля

	#region Атрибуты
	#region ChildbirthCertificateNewbornInfoID
	/// <summary>ID: da86ce02-8321-43c7-8500-46d3c9903135; Сведения о новорожденном; Тип: Guid</summary>
	public GuidField ChildbirthCertificateNewbornInfoID
	{
		get
		{
			return (GuidField)Fields[aChildbirthCertificateNewbornInfoID];
		}
	}
	#endregion

	#region Height
	/// <summary>ID: 39e3564f-861d-4e6f-a0a8-fd4f55d30a2f; Рост; Тип: Int32</summary>
	public IntField Height
	{
		get
		{
			// Height and Weight are Int32 fields, so only whole numbers can be stored.
			return (IntField)Fields[aHeight];
		}
	}
	#endregion

	#region Weight
	/// <summary>ID: a46b5f69-e5a8-47d9-ad66-17edb3304e53; Вес; Тип: Int32</summary>
	public IntField Weight
	{
		get
		{
			return (IntField)Fields[aWeight];
		}
	}
	#endregion

	#region DeathReason
	/// <summary>ID: a1997509-3c92-4905-99fb-ecd8079057f6; Причина смерти; Тип: String</summary>
	public StringField DeathReason
	{
		get
		{
			return (StringField)Fields[aDeathReason];
		}
	}
	#endregion

	#endregion
	#region Поля-выборы
	#region Gender
	/// <summary>
	/// Codes stored in Gender. They are declared as 1, 2, 0, but only the number is saved; the
	/// order of declaration has no effect.
	/// </summary>
	public static class _Gender
	{
		public const int _1 = 1;
		public const int _2 = 2;
		public const int _0 = 0;
	}
	/// <summary>ID: 88efa865-ae36-422b-90ab-fc88936a2ace; Пол; Тип: Choice</summary>
	public ChoiceField Gender
	{
		get
		{
			// Returns the field; read its Value for the stored code.
			return (ChoiceField)Fields[chGender];
		}
	}
	#endregion

	#endregion
	#region Поля-ссылки
	#region ChildbirthCertificateTalon2
	/// <summary>ID: 5a58d268-fe35-469d-b6ef-ceeaf3c2449b; Объект: Родовой талон-2; Тип: CHILDBIRTH_CERTIFICATE_TALON_2</summary>
	public CHILDBIRTH_CERTIFICATE_TALON_2 ChildbirthCertificateTalon2
	{
		get
		{
			// Returns the linked talon-2. The setter replaces that single link.
			return (CHILDBIRTH_CERTIFICATE_TALON_2)Fields[pChildbirthCertificateTalon2].Value;
		}
		set
		{
			Fields[pChildbirthCertificateTalon2].Value = value;
		}
	}
	#endregion

	#endregion

	#endregion

	#region Протокол

	#region StepInstances
	/// <summary>
	/// Step texts match the constants above.
	/// </summary>
	public static readonly StepString siaChildbirthCertificateNewbornInfoID = new StepString("ChildbirthCertificateNewbornInfoID");
	public static readonly StepString siaHeight = new StepString("Height");
	public static readonly StepString siaWeight = new StepString("Weight");
	public static readonly StepString siaDeathReason = new StepString("DeathReason");
	public static readonly StepString sichGender = new StepString("Gender");
	public static readonly StepString sipChildbirthCertificateTalon2 = new StepString("ChildbirthCertificateTalon2");
	#endregion

	#region CreateInstance

	/// <summary>
	/// With no apartment the base class creates the object; otherwise the apartment does. isNew
	/// defaults to true.
	/// </summary>
	public static CHILDBIRTH_CERTIFICATE_NEWBORN_INFO GetInstance(bool isNew = true, Apartment apartment = null)
	{
		return apartment == null 
			? (CHILDBIRTH_CERTIFICATE_NEWBORN_INFO)GetInstance(_Entity, isNew)
			: (CHILDBIRTH_CERTIFICATE_NEWBORN_INFO)apartment.GetInstance(_Entity, isNew);
	}
	
	/// <summary>
	/// Loads by primary key. Passing a bool selects the overload above.
	/// </summary>
	public static CHILDBIRTH_CERTIFICATE_NEWBORN_INFO GetInstance(object primaryKey, Apartment apartment = null)
	{
		return apartment == null 
			? (CHILDBIRTH_CERTIFICATE_NEWBORN_INFO)GetInstance(_Entity, primaryKey)
			: (CHILDBIRTH_CERTIFICATE_NEWBORN_INFO)apartment.GetInstance(_Entity, primaryKey);
	}
	#endregion

	#endregion

}

/*
	Информация о структуре объекта
	------------------------------

	Объект: Сведения о новорожденном
	Краткое имя: NewbornInfo
	Тип объекта: Обычный объект
	Идентификатор объекта: 73fd1bc3-35fe-4e5d-9a65-05e81e7bea6d

	Атрибуты
	--------

	ChildbirthCertificateNewbornInfoID
		ID: da86ce02-8321-43c7-8500-46d3c9903135
		Имя поля: cb16_1
		Сведения о новорожденном
		Тип: Guid

	Height
		ID: 39e3564f-861d-4e6f-a0a8-fd4f55d30a2f
		Имя поля: height_chld
		Рост
		Тип: Int32

	Weight
		ID: a46b5f69-e5a8-47d9-ad66-17edb3304e53
		Имя поля: weight_chld
		Вес
		Тип: Int32

	DeathReason
		ID: a1997509-3c92-4905-99fb-ecd8079057f6
		Имя поля: death_cause
		Причина смерти
		Тип: String

	Поля-выборы
	-----------

	Gender
		ID: 88efa865-ae36-422b-90ab-fc88936a2ace
		Имя поля: gender_chld
		Пол
		Тип: Choice

	Поля-ссылки
	-----------

	ChildbirthCertificateTalon2
		ID: 5a58d268-fe35-469d-b6ef-ceeaf3c2449b
		Имя поля: cb_talon2_id
		Объект: Родовой талон-2
		Тип: CHILDBIRTH_CERTIFICATE_TALON_2
		Идентификатор сущности: 4ad40693-9fc4-4046-9bfd-4b973d42161d
*/
}
