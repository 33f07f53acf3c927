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
/// Объект: Сведения о наблюдаемых детях;
/// Сущность: CHILDBIRTH_CERTIFICATE_CHILD_INFO;
/// Идентификатор объекта: a502b3bd-5b25-41f9-87a3-ab8dd92c32dd;
/// </summary>
[Serializable]
public class CHILDBIRTH_CERTIFICATE_CHILD_INFO : AKUZDataObject
{
	#region Определения

	#region Идентификаторы атрибутов
	///<summary>ID: d073e959-04cd-416d-9e13-c13b827a37b4; Сведения о наблюдаемых детях; Тип: Guid</summary>
	public const string aChildbirthCertificateChildInfoID = "ChildbirthCertificateChildInfoID";
	///<summary>ID: 7fa96777-2c89-4e0b-8f63-9f79e249849b; Дата рождения; Тип: DateTime</summary>
	public const string aBirthDate = "BirthDate";
	///<summary>ID: 19814d37-dedf-40f1-9070-3e025a98de13; Имя; Тип: String</summary>
	public const string aFirstName = "FirstName";
	///<summary>ID: f6ee32fd-93e4-4777-90ce-db95b2ea13ad; Фамилия; Тип: String</summary>
	public const string aSecondName = "SecondName";
	///<summary>ID: eec67750-cba5-4b8c-b929-b2cd86e28ec3; Отчество; Тип: String</summary>
	public const string aPatronymic = "Patronymic";
	///<summary>ID: 42e3067e-3bca-458b-96aa-b95876f1a765; Номер страхового полиса ОМС; Тип: String</summary>
	public const string aMedicalInsuranceNumber = "MedicalInsuranceNumber";
	///<summary>ID: bcc07e49-1437-43a7-8065-0b79c6d15722; Дата вставки; Таблица; Тип: DateTime</summary>
	public const string aRegisterDate = "RegisterDate";
	///<summary>ID: ff13f3d2-e652-4c92-96d7-1d928db63b3d; Дата начала наблюдения; Тип: DateTime</summary>
	public const string aWatchBeginDate = "WatchBeginDate";
	///<summary>ID: 7f5fb88b-4cbc-488b-b31b-7c1169756474; Дата окончания наблюдения; Тип: DateTime</summary>
	public const string aWatchEndDate = "WatchEndDate";
	///<summary>ID: c13f6d0a-0e3c-43fc-9796-fb3e413bbf84; Снилс ребенка; Тип: String</summary>
	public const string aSnils = "Snils";
	#endregion
	#region Идентификаторы полей-ссылок
	///<summary>ID: 17d36a34-fa97-46a4-bae5-c356b18bdfb6; Объект: Родовой талон-3; Тип: CHILDBIRTH_CERTIFICATE_TALON_3</summary>
	public const string pChildbirthCertificateTalon3 = "ChildbirthCertificateTalon3";
	#endregion
	#region Идентификаторы коллекций
	#endregion

	// Имя объекта-описателя.
	public new const string ObjectDescription = "Сведения о наблюдаемых детях";
	// Имя сущности.
	public new const string _Entity = "AKUZ.CHILDBIRTH_CERTIFICATE_CHILD_INFO";

	#endregion

	#region Конструкторы

	/// <summary>
	/// Public parameterless constructor. It passes the same entity name as _Entity, so an object
	/// built directly and one built through GetInstance describe the same entity.
	/// </summary>
	public CHILDBIRTH_CERTIFICATE_CHILD_INFO() : 
		base("AKUZ.CHILDBIRTH_CERTIFICATE_CHILD_INFO")
	{
	}

	protected CHILDBIRTH_CERTIFICATE_CHILD_INFO(string DataName) : base(DataName) {}
	protected CHILDBIRTH_CERTIFICATE_CHILD_INFO(IObjectDescription od, Apartment apartment, object pkValue) : 
		base(od, apartment, pkValue) {}
	protected CHILDBIRTH_CERTIFICATE_CHILD_INFO(System.Runtime.Serialization.SerializationInfo info, 
		System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

	/// <summary>
	/// Factory hook for the base class. It lets the base produce instances of this class when it
	/// loads an object by description, apartment and key, instead of a bare base object.
	/// </summary>
	protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
	{
		return new CHILDBIRTH_CERTIFICATE_CHILD_INFO(od, apartment, pkValue);
	}

	/// <summary>
	/// Factory hook for an empty instance that keeps the current DataName.
	/// </summary>
	protected override BaseObject KernelGetObject()
	{
		return new CHILDBIRTH_CERTIFICATE_CHILD_INFO(DataName);
	}

	#endregion
	#region Поля

	#region Атрибуты
	#region ChildbirthCertificateChildInfoID
	/// <summary>ID: d073e959-04cd-416d-9e13-c13b827a37b4; Сведения о наблюдаемых детях; Тип: Guid</summary>
	public GuidField ChildbirthCertificateChildInfoID
	{
		get
		{
			// Accessors return the field object itself, not its value. Read or set through the
			// field, and test IsNull before using the value.
			return (GuidField)Fields[aChildbirthCertificateChildInfoID];
		}
	}
	#endregion

	#region BirthDate
	/// <summary>ID: 7fa96777-2c89-4e0b-8f63-9f79e249849b; Дата рождения; Тип: DateTime</summary>
	public DateTimeField BirthDate
	{
		get
		{
			return (DateTimeField)Fields[aBirthDate];
		}
	}
	#endregion

	#region FirstName
	/// <summary>ID: 19814d37-dedf-40f1-9070-3e025a98de13; Имя; Тип: String</summary>
	public StringField FirstName
	{
		get
		{
			return (StringField)Fields[aFirstName];
		}
	}
	#endregion

	#region SecondName
	/// <summary>ID: f6ee32fd-93e4-4777-90ce-db95b2ea13ad; Фамилия; Тип: String</summary>
	public StringField SecondName
	{
		get
		{
			return (StringField)Fields[aSecondName];
		}
	}
	#endregion

	#region Patronymic
	/// <summary>ID: eec67750-cba5-4b8c-b929-b2cd86e28ec3; Отчество; Тип: String</summary>
	public StringField Patronymic
	{
		get
		{
			return (StringField)Fields[aPatronymic];
		}
	}
	#endregion

	#region MedicalInsuranceNumber
	/// <summary>ID: 42e3067e-3bca-458b-96aa-b95876f1a765; Номер страхового полиса ОМС; Тип: String</summary>
	public StringField MedicalInsuranceNumber
	{
		get
		{
			return (StringField)Fields[aMedicalInsuranceNumber];
		}
	}
	#endregion

	#region RegisterDate
	/// <summary>ID: bcc07e49-1437-43a7-8065-0b79c6d15722; Дата вставки; Таблица; Тип: DateTime</summary>
	public DateTimeField RegisterDate
	{
		get
		{
			return (DateTimeField)Fields[aRegisterDate];
		}
	}
	#endregion

	#region WatchBeginDate
	/// <summary>ID: ff13f3d2-e652-4c92-96d7-1d928db63b3d; Дата начала наблюдения; Тип: DateTime</summary>
	public DateTimeField WatchBeginDate
	{
		get
		{
			return (DateTimeField)Fields[aWatchBeginDate];
		}
	}
	#endregion

	#region WatchEndDate
	/// <summary>ID: 7f5fb88b-4cbc-488b-b31b-7c1169756474; Дата окончания наблюдения; Тип: DateTime</summary>
	public DateTimeField WatchEndDate
	{
		get
		{
			return (DateTimeField)Fields[aWatchEndDate];
		}
	}
	#endregion

	#region Snils
	/// <summary>ID: c13f6d0a-0e3c-43fc-9796-fb3e413bbf84; Снилс ребенка; Тип: String</summary>
	public StringField Snils
	{
		get
		{
			return (StringField)Fields[aSnils];
		}
	}
	#endregion

	#endregion
	#region Поля-ссылки
	#region ChildbirthCertificateTalon3
	/// <summary>ID: 17d36a34-fa97-46a4-bae5-c356b18bdfb6; Объект: Родовой талон-3; Тип: CHILDBIRTH_CERTIFICATE_TALON_3</summary>
	public CHILDBIRTH_CERTIFICATE_TALON_3 ChildbirthCertificateTalon3
	{
		get
		{
			// Returns the linked talon-3 object. The cast throws InvalidCastException if the field
			// holds an object of another type.
			return (CHILDBIRTH_CERTIFICATE_TALON_3)Fields[pChildbirthCertificateTalon3].Value;
		}
		set
		{
			Fields[pChildbirthCertificateTalon3].Value = value;
		}
	}
	#endregion

	#endregion

	#endregion

	#region Протокол

	#region StepInstances
	/// <summary>
	/// Each step string repeats the matching attribute or link constant above. Validation errors
	/// and required paths are keyed by these, so keep the texts equal to the constants when
	/// renaming.
	/// </summary>
	public static readonly StepString siaChildbirthCertificateChildInfoID = new StepString("ChildbirthCertificateChildInfoID");
	public static readonly StepString siaBirthDate = new StepString("BirthDate");
	public static readonly StepString siaFirstName = new StepString("FirstName");
	public static readonly StepString siaSecondName = new StepString("SecondName");
	public static readonly StepString siaPatronymic = new StepString("Patronymic");
	public static readonly StepString siaMedicalInsuranceNumber = new StepString("MedicalInsuranceNumber");
	public static readonly StepString siaRegisterDate = new StepString("RegisterDate");
	public static readonly StepString siaWatchBeginDate = new StepString("WatchBeginDate");
	public static readonly StepString siaWatchEndDate = new StepString("WatchEndDate");
	public static readonly StepString siaSnils = new StepString("Snils");
	public static readonly StepString sipChildbirthCertificateTalon3 = new StepString("ChildbirthCertificateTalon3");
	#endregion

	#region GetRequiredAttributes

	/// <summary>
	/// Adds the two observation dates to the required paths only for a ValidationContext, so
	/// InternalValidate has them to check. Other contexts get only the base set.
	/// </summary>
	public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
	{
		PathsCollection pathsCollection = base.GetRequiredAttributes(context);

		if (context is ValidationContext)
		{
			pathsCollection.Add(new Path(CHILDBIRTH_CERTIFICATE_CHILD_INFO.siaWatchBeginDate));
			pathsCollection.Add(new Path(CHILDBIRTH_CERTIFICATE_CHILD_INFO.siaWatchEndDate));
		}
		return pathsCollection;
	}
	#endregion

	#region Validate

	/// <summary>
	/// Keeps every error the base validation found and adds the date errors on top.
	/// </summary>
	protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
	{
		ValidateErrorsCollection retValue = base.InternalValidate(context);

		// The date checks apply only under this exact context name, compared case-sensitively. Any
		// other context, including an empty one, skips them.
		if (context.Context == "PutTalonProcessName")
		{
			// The two checks are independent. When both dates are null, both fields get an error
			// in the same pass.
			if (WatchBeginDate.IsNull)
			{
				retValue[this, siaWatchBeginDate] = "Обязательное поле";
			}

			if (WatchEndDate.IsNull)
			{
				retValue[this, siaWatchEndDate] = "Обязательное поле";
			}
		}

		return retValue;
	}

	#endregion
	#region CreateInstance

	/// <summary>
	/// With no apartment the instance comes from the base class's static GetInstance; otherwise the
	/// apartment creates it. isNew defaults to true, so a call with no arguments asks for a new
	/// object.
	/// </summary>
	public static CHILDBIRTH_CERTIFICATE_CHILD_INFO GetInstance(bool isNew = true, Apartment apartment = null)
	{
		return apartment == null 
			? (CHILDBIRTH_CERTIFICATE_CHILD_INFO)GetInstance(_Entity, isNew)
			: (CHILDBIRTH_CERTIFICATE_CHILD_INFO)apartment.GetInstance(_Entity, isNew);
	}
	
	/// <summary>
	/// Overload that loads by key. A bool argument binds to the overload above, never to this one,
	/// because bool is a closer match than object.
	/// </summary>
	public static CHILDBIRTH_CERTIFICATE_CHILD_INFO GetInstance(object primaryKey, Apartment apartment = null)
	{
		return apartment == null 
			? (CHILDBIRTH_CERTIFICATE_CHILD_INFO)GetInstance(_Entity, primaryKey)
			: (CHILDBIRTH_CERTIFICATE_CHILD_INFO)apartment.GetInstance(_Entity, primaryKey);
	}
	#endregion

	#endregion

}

/*
	Информация о структуре объекта
	------------------------------

	Объект: Сведения о наблюдаемых детях
	Краткое имя: ChildInfo
	Тип объекта: Обычный объект
	Идентификатор объекта: a502b3bd-5b25-41f9-87a3-ab8dd92c32dd

	Атрибуты
	--------

	ChildbirthCertificateChildInfoID
		ID: d073e959-04cd-416d-9e13-c13b827a37b4
		Имя поля: cb15_1
		Сведения о наблюдаемых детях
		Тип: Guid

	BirthDate
		ID: 7fa96777-2c89-4e0b-8f63-9f79e249849b
		Имя поля: birth_date
		Дата рождения
		Тип: DateTime

	FirstName
		ID: 19814d37-dedf-40f1-9070-3e025a98de13
		Имя поля: first_name
		Имя
		Тип: String

	SecondName
		ID: f6ee32fd-93e4-4777-90ce-db95b2ea13ad
		Имя поля: second_name
		Фамилия
		Тип: String

	Patronymic
		ID: eec67750-cba5-4b8c-b929-b2cd86e28ec3
		Имя поля: patronim
		Отчество
		Тип: String

	MedicalInsuranceNumber
		ID: 42e3067e-3bca-458b-96aa-b95876f1a765
		Имя поля: oms_number
		Номер страхового полиса ОМС
		Тип: String

	RegisterDate
		ID: bcc07e49-1437-43a7-8065-0b79c6d15722
		Имя поля: change_date
		Дата вставки
		Таблица
		Тип: DateTime

	WatchBeginDate
		ID: ff13f3d2-e652-4c92-96d7-1d928db63b3d
		Имя поля: date_beg
		Дата начала наблюдения
		Тип: DateTime

	WatchEndDate
		ID: 7f5fb88b-4cbc-488b-b31b-7c1169756474
		Имя поля: date_end
		Дата окончания наблюдения
		Тип: DateTime

	Snils
		ID: c13f6d0a-0e3c-43fc-9796-fb3e413bbf84
		Имя поля: snils
		Снилс ребенка
		Тип: String

	Поля-ссылки
	-----------

	ChildbirthCertificateTalon3
		ID: 17d36a34-fa97-46a4-bae5-c356b18bdfb6
		Имя поля: cb_talon3_id
		Объект: Родовой талон-3
		Тип: CHILDBIRTH_CERTIFICATE_TALON_3
		Идентификатор сущности: aef752e8-11e0-4a18-93d2-4f9ba809418c
*/
}
