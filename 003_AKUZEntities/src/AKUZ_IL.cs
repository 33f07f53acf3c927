using PriteTra.Common;
using PriteTra.Expression;
using Expressions = PriteTra.Expression;
using System;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
[Serializable]
public class MESSAGE_TO_PORTAVITA : AKUZDataObject/// Описание для MESSAGE_TO_PORTAVITA
{
/// <summary>
/// These string values are the keys into Fields. The typed properties, the StepString fields and
/// outside lookups all depend on them, so a rename must change the value everywhere at once. The
/// prefixes follow the field kind: a for plain fields, ch for choice fields, p for references read
/// through Value, and c for the child list.
/// </summary>
public const string		aMessageToPortavitaID			 = "MessageToPortavitaID";				// Пакет с параметрами в Портавиту.First Key. Уникальный идентификатор.Unique Key
public const string		aError							 = "Error";								// Пакет с параметрами в Портавиту.Ошибка
public const string		aDate							 = "Date";								// Пакет с параметрами в Портавиту.Дата
public const string		aMessage						 = "Message";							// Пакет с параметрами в Портавиту.Полученное сообщение
public const string		chStatus						 = "Status";							// Пакет с параметрами в Портавиту.Статус
public const string		pUsers							 = "Users";								// Пакет с параметрами в Портавиту.View (Users)
public const string		pPost							 = "Post";								// Пакет с параметрами в Портавиту.View (Post)
public const string		pDispanserisationInit			 = "DispanserisationInit";				// Пакет с параметрами в Портавиту.Parent (DispanserisationInit)
public const string		cMessageToPortavitaParametrs	 = "MessageToPortavitaParametrs";		
public const string		ObjectDescription				 = "Пакет с параметрами в Портавиту";
/// <summary>
/// Must equal the name passed by the public constructor. GetInstance asks the factory for this
/// exact string and casts the result to this class.
/// </summary>
public const string 	_Entity							 = "AKUZ.MESSAGE_TO_PORTAVITA";

    /// <summary>
    /// Конструктор
    /// </summary>
    public MESSAGE_TO_PORTAVITA() : base("AKUZ.MESSAGE_TO_PORTAVITA")
    { 
    }

	/// <summary>
	/// Lets a subclass bind under a different data name; the public constructor always uses the
	/// _Entity string.
	/// </summary>
	protected MESSAGE_TO_PORTAVITA(string DataName)
    : base( DataName )
    { 
    }

	protected MESSAGE_TO_PORTAVITA(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	: base( od, apartment, pkValue )
	{ 
	}

	/// <summary>
	/// Deserialization path. The class has no instance fields of its own, so the base restores all
	/// state.
	/// </summary>
	protected MESSAGE_TO_PORTAVITA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
	: base( info, context )
	{ 
	}

	/// <summary>
	/// Returns this exact class so that objects built for this description can be cast to it by
	/// GetInstance and by callers. Returning a base type here would break those casts.
	/// </summary>
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	{
    	return new MESSAGE_TO_PORTAVITA(od, apartment, pkValue);
    }

    /// <summary>
    /// Passes on this object's DataName, so an instance bound under a different data name through
    /// the protected constructor yields new instances with that same name.
    /// </summary>
    protected override BaseObject KernelGetObject()
	{
    	return new MESSAGE_TO_PORTAVITA(this.DataName);
    }

	/// <summary>
	/// Scalar properties return the field object itself, not its value; read and write through its
	/// Value.
	/// </summary>
	public GuidField MessageToPortavitaID // Пакет с параметрами в Портавиту.First Key. Уникальный идентификатор. Unique Key
	{
		get { return (GuidField)this.Fields[aMessageToPortavitaID]; }
	}

	public StringField Error // Пакет с параметрами в Портавиту.Ошибка
	{
		get { return (StringField)this.Fields[aError]; }
	}

	public DateTimeField Date // Пакет с параметрами в Портавиту.Дата
	{
		get { return (DateTimeField)this.Fields[aDate]; }
	}

	/// <summary>
	/// Kept in a GZipStringField rather than a plain StringField. Callers work with the text
	/// through the field's Value.
	/// </summary>
	public GZipStringField Message // Пакет с параметрами в Портавиту.Полученное сообщение
	{
		get { return (GZipStringField)this.Fields[aMessage]; }
	}

	public PriteTra.Common.Fields.ChoiceField Status // Пакет с параметрами в Портавиту.Статус
	{
		get { return (PriteTra.Common.Fields.ChoiceField)this.Fields[chStatus]; }
	}

	/// <summary>
	/// Reference properties unwrap Fields[...].Value and cast it. A null Value gives null, while a
	/// Value of another type throws. The setter stores the given object as is.
	/// </summary>
	public USERS Users // Пакет с параметрами в Портавиту.View (Users)
	{
		get { return (USERS)this.Fields[pUsers].Value; }
		set { this.Fields[pUsers].Value = value; }
	}

	public POST Post // Пакет с параметрами в Портавиту.View (Post)
	{
		get { return (POST)this.Fields[pPost].Value; }
		// Overwritten by Initialize with the current post. Assign after creation to record a
		// different one.
		set { this.Fields[pPost].Value = value; }
	}

	public DISPANSERISATION_INIT DispanserisationInit // Пакет с параметрами в Портавиту.Parent (DispanserisationInit)
	{
		get { return (DISPANSERISATION_INIT)this.Fields[pDispanserisationInit].Value; }
		// Parent reference. It gets no default, so a new package has none until it is assigned.
		set { this.Fields[pDispanserisationInit].Value = value; }
	}

	/// <summary>
	/// Returned as the field object, like the scalar fields, not unwrapped through Value.
	/// </summary>
	public ChildList MessageToPortavitaParametrs // Пакет с параметрами в Портавиту.дочерний список
	{
		get { return (ChildList)this.Fields[cMessageToPortavitaParametrs]; }
	}

	/// <summary>
	/// Получить экземпляр объекта
	/// </summary>
	/// <param name="isNew">Если true - новый объект</param>
	/// <returns></returns>
	public static new MESSAGE_TO_PORTAVITA GetInstance(bool isNew = true, Apartment apartment = null) 
	{
		// With no apartment the shared BaseObject factory is used; otherwise the given apartment
		// supplies the object. Either way the result is cast, so if _Entity resolves to a
		// different class the cast throws InvalidCastException. A null result passes through the
		// cast as null.
		if (apartment == null)
			return (MESSAGE_TO_PORTAVITA)BaseObject.GetInstance(_Entity, isNew);
		else
			return (MESSAGE_TO_PORTAVITA)apartment.GetInstance(_Entity, isNew);
	}

	/// <summary>
	/// Получить экземпляр объекта
	/// </summary>
	/// <param name="primaryKey">Первичный ключ</param>
	/// <returns></returns>
	public static new MESSAGE_TO_PORTAVITA GetInstance(object primaryKey, Apartment apartment = null) 
	{
		// Same apartment fallback as above, looked up by primary key. A null result passes through
		// the cast as null rather than throwing.
		if (apartment == null)
			return (MESSAGE_TO_PORTAVITA)BaseObject.GetInstance(_Entity, primaryKey);
		else
			return (MESSAGE_TO_PORTAVITA)apartment.GetInstance(_Entity, primaryKey);
	}

	protected override void Initialize() 
	{ 
		// Base initialization runs first and the defaults below are assigned after it. Date keeps
		// only the calendar day, so a package created at 14:35 gets that day at 00:00. Post and
		// Users take whatever LocalConfiguration reports as current at the moment of
		// initialization. Status starts at _Status._0, the not-loaded state.
		base.Initialize();

		//Поле: "Дата". Вычисляемое значение по умолчанию: Текущая дата
		this.Date.Value = LocalConfiguration.GetDateTime().Date;
		//Витрина: Должность. Значение по умолчанию ТЕКУЩЕЕ ЗНАЧЕНИЕ ПОЛЯ
		this.Post = LocalConfiguration.CurrentPost;
		//Витрина: Пользователи. Значение по умолчанию ТЕКУЩЕЕ ЗНАЧЕНИЕ ПОЛЯ
		this.Users = LocalConfiguration.CurrentUser;
		//Поле: "Статус". Статическое значение по умолчанию: Не загружено
		this.Status.Value = _Status._0;
	}
	
	/// <summary>
	/// Класс статических полей (Объектное окружение)
	/// </summary>
	public static readonly	StepString		siaMessageToPortavitaID			= new StepString("MessageToPortavitaID");										// Пакет с параметрами в Портавиту.First Key. Уникальный идентификатор. Unique Key
	/// <summary>
	/// Each StepString repeats a key string from the constants above. Keep both in step when
	/// renaming a field.
	/// </summary>
	public static readonly	StepString		siaError							= new StepString("Error");														// Пакет с параметрами в Портавиту.Ошибка
	public static readonly	StepString		siaDate							= new StepString("Date");														// Пакет с параметрами в Портавиту.Дата
	public static readonly	StepString		siaMessage						= new StepString("Message");													// Пакет с параметрами в Портавиту.Полученное сообщение
	public static readonly	StepString		sichStatus						= new StepString("Status");														// Пакет с параметрами в Портавиту.Статус
	public static readonly	StepString		sipUsers						= new StepString("Users");														// Пакет с параметрами в Портавиту.View (Users)
	public static readonly	StepString		sipPost							= new StepString("Post");														// Пакет с параметрами в Портавиту.View (Post)
	public static readonly	StepString		sipDispanserisationInit			= new StepString("DispanserisationInit");										// Пакет с параметрами в Портавиту.Parent (DispanserisationInit)
	public static readonly	StepString		sicMessageToPortavitaParametrs	= new StepString("MessageToPortavitaParametrs");								

	/// <summary>
	/// Integer codes held in the Status ChoiceField: 0 not loaded, which is the default from
	/// Initialize, 1 loaded and 2 error. The field holds the numbers, not these names.
	/// </summary>
	public static class _Status
	{
		public const	int		_0	= 0;	// Не загружено
		public const	int		_1	= 1;	// Загружен
		public const	int		_2	= 2;	// Ошибка
	}

                
}

/// <summary>
/// One parameter row in a Portavita package. Name, Code, MeasurementUnits, ReferenceInterval and
/// Value are all StringFields, so numbers travel as text in whatever format the caller writes.
/// There is no Initialize override, so Date gets no current-date default here, unlike the package.
/// </summary>
[Serializable]
public class MESSAGE_TO_PORTAVITA_PARAMETR : AKUZDataObject/// Описание для MESSAGE_TO_PORTAVITA_PARAMETR
{
public const string		aMessageToPortavitaParametrID	 = "MessageToPortavitaParametrID";		// Параметры для Портавиты.First Key. Уникальный идентификатор.Unique Key
public const string		aName							 = "Name";								// Параметры для Портавиты.Наименование
public const string		aCode							 = "Code";								// Параметры для Портавиты.Код
public const string		aMeasurementUnits				 = "MeasurementUnits";					// Параметры для Портавиты.Единицы измерений
public const string		aReferenceInterval				 = "ReferenceInterval";					// Параметры для Портавиты.Референтный интервал
public const string		aValue							 = "Value";								// Параметры для Портавиты.Значение
public const string		aDate							 = "Date";								// Параметры для Портавиты.Дата
public const string		pMessageToPortavita				 = "MessageToPortavita";				// Параметры для Портавиты.Parent (пакет)
public const string		ObjectDescription				 = "Параметры для Портавиты";
public const string 	_Entity							 = "AKUZ.MESSAGE_TO_PORTAVITA_PARAMETR";

    /// <summary>
    /// Конструктор
    /// </summary>
    public MESSAGE_TO_PORTAVITA_PARAMETR() : base("AKUZ.MESSAGE_TO_PORTAVITA_PARAMETR")
    { 
    }

	protected MESSAGE_TO_PORTAVITA_PARAMETR(string DataName)
    : base( DataName )
    { 
    }

	protected MESSAGE_TO_PORTAVITA_PARAMETR(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	: base( od, apartment, pkValue )
	{ 
	}

	protected MESSAGE_TO_PORTAVITA_PARAMETR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
	: base( info, context )
	{ 
	}

	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	{
    	return new MESSAGE_TO_PORTAVITA_PARAMETR(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
	{
    	return new MESSAGE_TO_PORTAVITA_PARAMETR(this.DataName);
    }

	public GuidField MessageToPortavitaParametrID // Параметры для Портавиты.First Key. Уникальный идентификатор. Unique Key
	{
		get { return (GuidField)this.Fields[aMessageToPortavitaParametrID]; }
	}

	public StringField Name // Параметры для Портавиты.Наименование
	{
		get { return (StringField)this.Fields[aName]; }
	}

	public StringField Code // Параметры для Портавиты.Код
	{
		get { return (StringField)this.Fields[aCode]; }
	}

	public StringField MeasurementUnits // Параметры для Портавиты.Единицы измерений
	{
		get { return (StringField)this.Fields[aMeasurementUnits]; }
	}

	public StringField ReferenceInterval // Параметры для Портавиты.Референтный интервал
	{
		get { return (StringField)this.Fields[aReferenceInterval]; }
	}

	/// <summary>
	/// Held as text, not as a number; any conversion is left to the caller.
	/// </summary>
	public StringField Value // Параметры для Портавиты.Значение
	{
		get { return (StringField)this.Fields[aValue]; }
	}

	public DateTimeField Date // Параметры для Портавиты.Дата
	{
		get { return (DateTimeField)this.Fields[aDate]; }
	}

	/// <summary>
	/// The parent package reference. It is not filled in by default, so a new parameter has no
	/// package until one is assigned.
	/// </summary>
	public MESSAGE_TO_PORTAVITA MessageToPortavita // Параметры для Портавиты.Parent (пакет)
	{
		get { return (MESSAGE_TO_PORTAVITA)this.Fields[pMessageToPortavita].Value; }
		set { this.Fields[pMessageToPortavita].Value = value; }
	}

	/// <summary>
	/// Получить экземпляр объекта
	/// </summary>
	/// <param name="isNew">Если true - новый объект</param>
	/// <returns></returns>
	public static new MESSAGE_TO_PORTAVITA_PARAMETR GetInstance(bool isNew = true, Apartment apartment = null) 
	{
		if (apartment == null)
			return (MESSAGE_TO_PORTAVITA_PARAMETR)BaseObject.GetInstance(_Entity, isNew);
		else
			return (MESSAGE_TO_PORTAVITA_PARAMETR)apartment.GetInstance(_Entity, isNew);
	}

	/// <summary>
	/// Получить экземпляр объекта
	/// </summary>
	/// <param name="primaryKey">Первичный ключ</param>
	/// <returns></returns>
	public static new MESSAGE_TO_PORTAVITA_PARAMETR GetInstance(object primaryKey, Apartment apartment = null) 
	{
		if (apartment == null)
			return (MESSAGE_TO_PORTAVITA_PARAMETR)BaseObject.GetInstance(_Entity, primaryKey);
		else
			return (MESSAGE_TO_PORTAVITA_PARAMETR)apartment.GetInstance(_Entity, primaryKey);
	}
	
	/// <summary>
	/// Класс статических полей (Объектное окружение)
	/// </summary>
	public static readonly	StepString		siaMessageToPortavitaParametrID	= new StepString("MessageToPortavitaParametrID");								// Параметры для Портавиты.First Key. Уникальный идентификатор. Unique Key
	/// <summary>
	/// Mirrors the constant of the same name. A mismatch would point expressions at a different
	/// field than the property reads.
	/// </summary>
	public static readonly	StepString		siaName							= new StepString("Name");														// Параметры для Портавиты.Наименование
	public static readonly	StepString		siaCode							= new StepString("Code");														// Параметры для Портавиты.Код
	public static readonly	StepString		siaMeasurementUnits				= new StepString("MeasurementUnits");											// Параметры для Портавиты.Единицы измерений
	public static readonly	StepString		siaReferenceInterval			= new StepString("ReferenceInterval");											// Параметры для Портавиты.Референтный интервал
	public static readonly	StepString		siaValue						= new StepString("Value");														// Параметры для Портавиты.Значение
	public static readonly	StepString		siaDate							= new StepString("Date");														// Параметры для Портавиты.Дата
	public static readonly	StepString		sipMessageToPortavita			= new StepString("MessageToPortavita");											// Параметры для Портавиты.Parent (пакет)

                
}

/// <summary>
/// Caesarean section report under an OBSTETRIC_HOSPITAL_STAGE parent. There is no Initialize
/// override, so no field gets a default from this class.
/// </summary>
[Serializable]
public class CESAREAN_SECTION_PASSPORT : AKUZDataObject/// Описание для CESAREAN_SECTION_PASSPORT
{
public const string		aCesareanSectionPassportID	 = "CesareanSectionPassportID";					// Паспорт кесарева сечения.First Key. Первичный ключ.Unique Key
public const string		aTestimony					 = "Testimony";									// Паспорт кесарева сечения.Показания
public const string		aWaterlessPeriodHour		 = "WaterlessPeriodHour";						// Паспорт кесарева сечения.Безводный период время, ч
public const string		aWaterlessPeriodMinute		 = "WaterlessPeriodMinute";						// Паспорт кесарева сечения.Безводный период время, мин
public const string		aSutureMaterial				 = "SutureMaterial";							// Паспорт кесарева сечения.Шовный материал
public const string		aOtherUterusIncision		 = "OtherUterusIncision";						// Паспорт кесарева сечения.Рассечение матки (др.)
public const string		aOtherUterusIncisionClosure	 = "OtherUterusIncisionClosure";				// Паспорт кесарева сечения.Ушивание разреза на матке (др.)
public const string		aBloodLossVolume			 = "BloodLossVolume";							// Паспорт кесарева сечения.Объем кровопотери, мл
public const string		aOperationDurationHour		 = "OperationDurationHour";						// Паспорт кесарева сечения.Продолжительность операции, ч
public const string		aOperationDurationMinute	 = "OperationDurationMinute";					// Паспорт кесарева сечения.Продолжительность операции, мин
public const string		aExtraInterventions			 = "ExtraInterventions";						// Паспорт кесарева сечения.Доп. вмешательства
public const string		aBloodTransfusion			 = "BloodTransfusion";							// Паспорт кесарева сечения.Переливание крови, ед.
public const string		aAntibiotics				 = "Antibiotics";								// Паспорт кесарева сечения.Антибиотики
public const string		aHospitalStayAfterOperation	 = "HospitalStayAfterOperation";				// Паспорт кесарева сечения.Срок пребывания в стационаре после операции
public const string		chOperationTerm				 = "OperationTerm";								// Паспорт кесарева сечения.Срок операции
public const string		chUterusIncision			 = "UterusIncision";							// Паспорт кесарева сечения.Рассечение матки
public const string		chUterusIncisionClosure		 = "UterusIncisionClosure";						// Паспорт кесарева сечения.Ушивание разреза на матке
public const string		chPostoperativePeriod		 = "PostoperativePeriod";						// Паспорт кесарева сечения.Послеоперационный период
public const string		chAntibioticsType			 = "AntibioticsType";							// Паспорт кесарева сечения.Антибиотики. Применялись?
public const string		pObstetricHospitalStage		 = "ObstetricHospitalStage";					// Паспорт кесарева сечения.Parent (Этап родоразрешения)
public const string		ObjectDescription			 = "Паспорт кесарева сечения";
public const string 	_Entity						 = "AKUZ.CESAREAN_SECTION_PASSPORT";

    /// <summary>
    /// Конструктор
    /// </summary>
    public CESAREAN_SECTION_PASSPORT() : base("AKUZ.CESAREAN_SECTION_PASSPORT")
    { 
    }

	protected CESAREAN_SECTION_PASSPORT(string DataName)
    : base( DataName )
    { 
    }

	protected CESAREAN_SECTION_PASSPORT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	: base( od, apartment, pkValue )
	{ 
	}

	protected CESAREAN_SECTION_PASSPORT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
	: base( info, context )
	{ 
	}

	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	{
    	return new CESAREAN_SECTION_PASSPORT(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
	{
    	return new CESAREAN_SECTION_PASSPORT(this.DataName);
    }

	public GuidField CesareanSectionPassportID // Паспорт кесарева сечения.First Key. Первичный ключ. Unique Key
	{
		get { return (GuidField)this.Fields[aCesareanSectionPassportID]; }
	}

	public StringField Testimony // Паспорт кесарева сечения.Показания
	{
		get { return (StringField)this.Fields[aTestimony]; }
	}

	/// <summary>
	/// The waterless period is split into whole hours and minutes. The total in minutes is Hour *
	/// 60 + Minute, so 3 and 40 give 220. No range is applied to either part at this level.
	/// </summary>
	public IntField WaterlessPeriodHour // Паспорт кесарева сечения.Безводный период время, ч
	{
		get { return (IntField)this.Fields[aWaterlessPeriodHour]; }
	}

	public IntField WaterlessPeriodMinute // Паспорт кесарева сечения.Безводный период время, мин
	{
		get { return (IntField)this.Fields[aWaterlessPeriodMinute]; }
	}

	public StringField SutureMaterial // Паспорт кесарева сечения.Шовный материал
	{
		get { return (StringField)this.Fields[aSutureMaterial]; }
	}

	public StringField OtherUterusIncision // Паспорт кесарева сечения.Рассечение матки (др.)
	{
		get { return (StringField)this.Fields[aOtherUterusIncision]; }
	}

	public StringField OtherUterusIncisionClosure // Паспорт кесарева сечения.Ушивание разреза на матке (др.)
	{
		get { return (StringField)this.Fields[aOtherUterusIncisionClosure]; }
	}

	/// <summary>
	/// Whole millilitres as an integer.
	/// </summary>
	public IntField BloodLossVolume // Паспорт кесарева сечения.Объем кровопотери, мл
	{
		get { return (IntField)this.Fields[aBloodLossVolume]; }
	}

	/// <summary>
	/// The operation duration is split the same way as the waterless period. For example, 1 and 5
	/// give 65 minutes in total.
	/// </summary>
	public IntField OperationDurationHour // Паспорт кесарева сечения.Продолжительность операции, ч
	{
		get { return (IntField)this.Fields[aOperationDurationHour]; }
	}

	public IntField OperationDurationMinute // Паспорт кесарева сечения.Продолжительность операции, мин
	{
		get { return (IntField)this.Fields[aOperationDurationMinute]; }
	}

	public StringField ExtraInterventions // Паспорт кесарева сечения.Доп. вмешательства
	{
		get { return (StringField)this.Fields[aExtraInterventions]; }
	}

	/// <summary>
	/// Whole units as an integer.
	/// </summary>
	public IntField BloodTransfusion // Паспорт кесарева сечения.Переливание крови, ед.
	{
		get { return (IntField)this.Fields[aBloodTransfusion]; }
	}

	/// <summary>
	/// Free text. The yes/no answer on whether antibiotics were used is kept separately in
	/// AntibioticsType.
	/// </summary>
	public StringField Antibiotics // Паспорт кесарева сечения.Антибиотики
	{
		get { return (StringField)this.Fields[aAntibiotics]; }
	}

	public IntField HospitalStayAfterOperation // Паспорт кесарева сечения.Срок пребывания в стационаре после операции
	{
		get { return (IntField)this.Fields[aHospitalStayAfterOperation]; }
	}

	public PriteTra.Common.Fields.ChoiceField OperationTerm // Паспорт кесарева сечения.Срок операции
	{
		get { return (PriteTra.Common.Fields.ChoiceField)this.Fields[chOperationTerm]; }
	}

	public PriteTra.Common.Fields.ChoiceField UterusIncision // Паспорт кесарева сечения.Рассечение матки
	{
		get { return (PriteTra.Common.Fields.ChoiceField)this.Fields[chUterusIncision]; }
	}

	public PriteTra.Common.Fields.ChoiceField UterusIncisionClosure // Паспорт кесарева сечения.Ушивание разреза на матке
	{
		get { return (PriteTra.Common.Fields.ChoiceField)this.Fields[chUterusIncisionClosure]; }
	}

	public PriteTra.Common.Fields.ChoiceField PostoperativePeriod // Паспорт кесарева сечения.Послеоперационный период
	{
		get { return (PriteTra.Common.Fields.ChoiceField)this.Fields[chPostoperativePeriod]; }
	}

	public PriteTra.Common.Fields.ChoiceField AntibioticsType // Паспорт кесарева сечения.Антибиотики. Применялись?
	{
		get { return (PriteTra.Common.Fields.ChoiceField)this.Fields[chAntibioticsType]; }
	}

	public OBSTETRIC_HOSPITAL_STAGE ObstetricHospitalStage // Паспорт кесарева сечения.Parent (Этап родоразрешения)
	{
		get { return (OBSTETRIC_HOSPITAL_STAGE)this.Fields[pObstetricHospitalStage].Value; }
		set { this.Fields[pObstetricHospitalStage].Value = value; }
	}

	/// <summary>
	/// Получить экземпляр объекта
	/// </summary>
	/// <param name="isNew">Если true - новый объект</param>
	/// <returns></returns>
	public static new CESAREAN_SECTION_PASSPORT GetInstance(bool isNew = true, Apartment apartment = null) 
	{
		if (apartment == null)
			return (CESAREAN_SECTION_PASSPORT)BaseObject.GetInstance(_Entity, isNew);
		else
			return (CESAREAN_SECTION_PASSPORT)apartment.GetInstance(_Entity, isNew);
	}

	/// <summary>
	/// Получить экземпляр объекта
	/// </summary>
	/// <param name="primaryKey">Первичный ключ</param>
	/// <returns></returns>
	public static new CESAREAN_SECTION_PASSPORT GetInstance(object primaryKey, Apartment apartment = null) 
	{
		if (apartment == null)
			return (CESAREAN_SECTION_PASSPORT)BaseObject.GetInstance(_Entity, primaryKey);
		else
			return (CESAREAN_SECTION_PASSPORT)apartment.GetInstance(_Entity, primaryKey);
	}
	
	/// <summary>
	/// Класс статических полей (Объектное окружение)
	/// </summary>
	public static readonly	StepString		siaCesareanSectionPassportID	= new StepString("CesareanSectionPassportID");									// Паспорт кесарева сечения.First Key. Первичный ключ. Unique Key
	public static readonly	StepString		siaTestimony					= new StepString("Testimony");													// Паспорт кесарева сечения.Показания
	public static readonly	StepString		siaWaterlessPeriodHour			= new StepString("WaterlessPeriodHour");										// Паспорт кесарева сечения.Безводный период время, ч
	public static readonly	StepString		siaWaterlessPeriodMinute		= new StepString("WaterlessPeriodMinute");										// Паспорт кесарева сечения.Безводный период время, мин
	public static readonly	StepString		siaSutureMaterial				= new StepString("SutureMaterial");												// Паспорт кесарева сечения.Шовный материал
	public static readonly	StepString		siaOtherUterusIncision			= new StepString("OtherUterusIncision");										// Паспорт кесарева сечения.Рассечение матки (др.)
	public static readonly	StepString		siaOtherUterusIncisionClosure	= new StepString("OtherUterusIncisionClosure");									// Паспорт кесарева сечения.Ушивание разреза на матке (др.)
	public static readonly	StepString		siaBloodLossVolume				= new StepString("BloodLossVolume");											// Паспорт кесарева сечения.Объем кровопотери, мл
	public static readonly	StepString		siaOperationDurationHour		= new StepString("OperationDurationHour");										// Паспорт кесарева сечения.Продолжительность операции, ч
	public static readonly	StepString		siaOperationDurationMinute		= new StepString("OperationDurationMinute");									// Паспорт кесарева сечения.Продолжительность операции, мин
	public static readonly	StepString		siaExtraInterventions			= new StepString("ExtraInterventions");											// Паспорт кесарева сечения.Доп. вмешательства
	public static readonly	StepString		siaBloodTransfusion				= new StepString("BloodTransfusion");											// Паспорт кесарева сечения.Переливание крови, ед.
	public static readonly	StepString		siaAntibiotics					= new StepString("Antibiotics");												// Паспорт кесарева сечения.Антибиотики
	public static readonly	StepString		siaHospitalStayAfterOperation	= new StepString("HospitalStayAfterOperation");									// Паспорт кесарева сечения.Срок пребывания в стационаре после операции
	public static readonly	StepString		sichOperationTerm				= new StepString("OperationTerm");												// Паспорт кесарева сечения.Срок операции
	public static readonly	StepString		sichUterusIncision				= new StepString("UterusIncision");												// Паспорт кесарева сечения.Рассечение матки
	public static readonly	StepString		sichUterusIncisionClosure		= new StepString("UterusIncisionClosure");										// Паспорт кесарева сечения.Ушивание разреза на матке
	public static readonly	StepString		sichPostoperativePeriod			= new StepString("PostoperativePeriod");										// Паспорт кесарева сечения.Послеоперационный период
	public static readonly	StepString		sichAntibioticsType				= new StepString("AntibioticsType");											// Паспорт кесарева сечения.Антибиотики. Применялись?
	public static readonly	StepString		sipObstetricHospitalStage		= new StepString("ObstetricHospitalStage");										// Паспорт кесарева сечения.Parent (Этап родоразрешения)

	/// <summary>
	/// 0 means no and 1 means yes, so a zero value reads as antibiotics not used.
	/// </summary>
	public static class _AntibioticsType
	{
		public const	int		_0	= 0;	// НЕТ
		public const	int		_1	= 1;	// ДА
	}

	/// <summary>
	/// 0 means planned and 1 means emergency.
	/// </summary>
	public static class _OperationTerm
	{
		public const	int		_0	= 0;	// ПЛАНОВОЕ
		public const	int		_1	= 1;	// ЭКСТРЕННОЕ
	}

	/// <summary>
	/// The order is easy to misread: 0 means complicated and 1 means uncomplicated.
	/// </summary>
	public static class _PostoperativePeriod
	{
		public const	int		_0	= 0;	// ОСЛОЖНЕННЫЙ
		public const	int		_1	= 1;	// НЕОСЛОЖНЕННЫЙ
	}

	/// <summary>
	/// Codes run from 0 to 3, with 3 meaning other. The text field OtherUterusIncision sits
	/// alongside this choice.
	/// </summary>
	public static class _UterusIncision
	{
		public const	int		_0	= 0;	// НИЖНЕ-СРЕДИННОЕ
		public const	int		_1	= 1;	// ПОПЕРЕЧНОЕ
		public const	int		_2	= 2;	// ПРОДОЛЬНОЕ
		public const	int		_3	= 3;	// ДРУГОЕ
	}

	/// <summary>
	/// Codes run from 0 to 3, with 3 meaning other. The text field OtherUterusIncisionClosure sits
	/// alongside this choice.
	/// </summary>
	public static class _UterusIncisionClosure
	{
		public const	int		_0	= 0;	// ОДНОРЯДНЫЙ ОБВИВНОЙ ШОВ
		public const	int		_1	= 1;	// КАЗАНШОВ (ДАВИДОВ)
		public const	int		_2	= 2;	// ПОЛИДИОКСАНОВАЯ НИТЬ
		public const	int		_3	= 3;	// ДРУГОЕ
	}

                
}

/// <summary>
/// Link row between a delivery stage and an EhrRusAjc73fcbn6 entry. It holds only its key and the
/// two references, with no data fields of its own.
/// </summary>
[Serializable]
public class CHILDBIRTH_LINK_COMPLICATION : AKUZDataObject/// Описание для CHILDBIRTH_LINK_COMPLICATION
{
public const string		aChildbirthLinkComplicationID	= "ChildbirthLinkComplicationID";			// Осложнения родов и послеродового периода.First Key. Первичный ключ.Unique Key
/// <summary>
/// Both reference keys are plain p-prefixed names, so each must match the field name used by the
/// entity description.
/// </summary>
public const string		pObstetricHospitalStage			= "ObstetricHospitalStage";					// Осложнения родов и послеродового периода.1/2. Parent (Этап родоразрешения);1/2.Текстовая часть
public const string		pEhrRusAjc73fcbn6				= "EhrRusAjc73fcbn6";						//  (Осложнения);1/2
public const string		ObjectDescription				= "Осложнения родов и послеродового периода";
public const string 	_Entity							= "AKUZ.CHILDBIRTH_LINK_COMPLICATION";

    /// <summary>
    /// Конструктор
    /// </summary>
    public CHILDBIRTH_LINK_COMPLICATION() : base("AKUZ.CHILDBIRTH_LINK_COMPLICATION")
    { 
    }

	protected CHILDBIRTH_LINK_COMPLICATION(string DataName)
    : base( DataName )
    { 
    }

	protected CHILDBIRTH_LINK_COMPLICATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	: base( od, apartment, pkValue )
	{ 
	}

	protected CHILDBIRTH_LINK_COMPLICATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
	: base( info, context )
	{ 
	}

	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	{
    	return new CHILDBIRTH_LINK_COMPLICATION(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
	{
    	return new CHILDBIRTH_LINK_COMPLICATION(this.DataName);
    }

	public GuidField ChildbirthLinkComplicationID // Осложнения родов и послеродового периода.First Key. Первичный ключ. Unique Key
	{
		get { return (GuidField)this.Fields[aChildbirthLinkComplicationID]; }
	}

	/// <summary>
	/// Parent stage. The setter stores the object as given, with no check on the other reference.
	/// </summary>
	public OBSTETRIC_HOSPITAL_STAGE ObstetricHospitalStage // Осложнения родов и послеродового периода.1/2. Parent (Этап родоразрешения);1/2.Текстовая часть
	{
		get { return (OBSTETRIC_HOSPITAL_STAGE)this.Fields[pObstetricHospitalStage].Value; }
		set { this.Fields[pObstetricHospitalStage].Value = value; }
	}

	/// <summary>
	/// Typed from EHR.Entities. It is read and written through Value like the other references.
	/// </summary>
	public EHR.Entities.EHR_RUS_AJC73FCBN6 EhrRusAjc73fcbn6 //  (Осложнения)
	{
		get { return (EHR.Entities.EHR_RUS_AJC73FCBN6)this.Fields[pEhrRusAjc73fcbn6].Value; }
		set { this.Fields[pEhrRusAjc73fcbn6].Value = value; }
	}

	/// <summary>
	/// Получить экземпляр объекта
	/// </summary>
	/// <param name="isNew">Если true - новый объект</param>
	/// <returns></returns>
	public static new CHILDBIRTH_LINK_COMPLICATION GetInstance(bool isNew = true, Apartment apartment = null) 
	{
		if (apartment == null)
			return (CHILDBIRTH_LINK_COMPLICATION)BaseObject.GetInstance(_Entity, isNew);
		else
			return (CHILDBIRTH_LINK_COMPLICATION)apartment.GetInstance(_Entity, isNew);
	}

	/// <summary>
	/// Получить экземпляр объекта
	/// </summary>
	/// <param name="primaryKey">Первичный ключ</param>
	/// <returns></returns>
	public static new CHILDBIRTH_LINK_COMPLICATION GetInstance(object primaryKey, Apartment apartment = null) 
	{
		if (apartment == null)
			return (CHILDBIRTH_LINK_COMPLICATION)BaseObject.GetInstance(_Entity, primaryKey);
		else
			return (CHILDBIRTH_LINK_COMPLICATION)apartment.GetInstance(_Entity, primaryKey);
	}
	
	/// <summary>
	/// Класс статических полей (Объектное окружение)
	/// </summary>
	public static readonly	StepString		siaChildbirthLinkComplicationID	= new StepString("ChildbirthLinkComplicationID");								// Осложнения родов и послеродового периода.First Key. Первичный ключ. Unique Key
	public static readonly	StepString		sipObstetricHospitalStage		= new StepString("ObstetricHospitalStage");										// Осложнения родов и послеродового периода.1/2. Parent (Этап родоразрешения);1/2.Текстовая часть
	public static readonly	StepString		sipEhrRusAjc73fcbn6				= new StepString("EhrRusAjc73fcbn6");											//  (Осложнения);1/2

                
}

/// <summary>
/// Contraception history entry under a PREGNANT_DISPANSERISATION parent. Initialize stamps the
/// record time and user.
/// </summary>
[Serializable]
public class CONTRACEPTION_HISTORY : AKUZDataObject/// Описание для CONTRACEPTION_HISTORY
{
public const string		aContraceptionHistoryID	 = "ContraceptionHistoryID";						// История использования контрацепции.First Key. Первичный ключ.Unique Key
public const string		aDateBegin				 = "DateBegin";										// История использования контрацепции.Дата начала
public const string		aDateEnd				 = "DateEnd";										// История использования контрацепции.Дата окончания
public const string		aRecordDate				 = "RecordDate";									// История использования контрацепции.Дата записи
public const string		pPregnantDispanserisation= "PregnantDispanserisation";						// История использования контрацепции.Parent (Специализированная диспансеризация (при беременности))
public const string		pUsers					 = "Users";											// История использования контрацепции.View (Users)
public const string		pEhrRus4ejvnbemko		 = "EhrRus4ejvnbemko";								//  (Вид контрацепции);1/2
public const string		ObjectDescription		 = "История использования контрацепции";
public const string 	_Entity					 = "AKUZ.CONTRACEPTION_HISTORY";

    /// <summary>
    /// Конструктор
    /// </summary>
    public CONTRACEPTION_HISTORY() : base("AKUZ.CONTRACEPTION_HISTORY")
    { 
    }

	protected CONTRACEPTION_HISTORY(string DataName)
    : base( DataName )
    { 
    }

	protected CONTRACEPTION_HISTORY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	: base( od, apartment, pkValue )
	{ 
	}

	protected CONTRACEPTION_HISTORY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
	: base( info, context )
	{ 
	}

	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	{
    	return new CONTRACEPTION_HISTORY(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
	{
    	return new CONTRACEPTION_HISTORY(this.DataName);
    }

	public GuidField ContraceptionHistoryID // История использования контрацепции.First Key. Первичный ключ. Unique Key
	{
		get { return (GuidField)this.Fields[aContraceptionHistoryID]; }
	}

	/// <summary>
	/// DateBegin and DateEnd are StringFields, while RecordDate is a DateTimeField. These two are
	/// not parsed here, so comparing or ordering them needs parsing by the caller.
	/// </summary>
	public StringField DateBegin // История использования контрацепции.Дата начала
	{
		get { return (StringField)this.Fields[aDateBegin]; }
	}

	/// <summary>
	/// Stored as text like DateBegin. Nothing here relates its value to DateBegin.
	/// </summary>
	public StringField DateEnd // История использования контрацепции.Дата окончания
	{
		get { return (StringField)this.Fields[aDateEnd]; }
	}

	/// <summary>
	/// Set to the full current timestamp by Initialize, not just the date.
	/// </summary>
	public DateTimeField RecordDate // История использования контрацепции.Дата записи
	{
		get { return (DateTimeField)this.Fields[aRecordDate]; }
	}

	public PREGNANT_DISPANSERISATION PregnantDispanserisation // История использования контрацепции.Parent (Специализированная диспансеризация (при беременности))
	{
		get { return (PREGNANT_DISPANSERISATION)this.Fields[pPregnantDispanserisation].Value; }
		// Parent reference. It gets no default, so a new entry has none until it is assigned.
		set { this.Fields[pPregnantDispanserisation].Value = value; }
	}

	public USERS Users // История использования контрацепции.View (Users)
	{
		get { return (USERS)this.Fields[pUsers].Value; }
		// Overwritten by Initialize with the current user. Assign after creation to record someone
		// else.
		set { this.Fields[pUsers].Value = value; }
	}

	/// <summary>
	/// Typed from EHR.Entities. It is read and written through Value like the other references.
	/// </summary>
	public EHR.Entities.EHR_RUS_4EJVNBEMKO EhrRus4ejvnbemko //  (Вид контрацепции)
	{
		get { return (EHR.Entities.EHR_RUS_4EJVNBEMKO)this.Fields[pEhrRus4ejvnbemko].Value; }
		set { this.Fields[pEhrRus4ejvnbemko].Value = value; }
	}

	/// <summary>
	/// Получить экземпляр объекта
	/// </summary>
	/// <param name="isNew">Если true - новый объект</param>
	/// <returns></returns>
	public static new CONTRACEPTION_HISTORY GetInstance(bool isNew = true, Apartment apartment = null) 
	{
		if (apartment == null)
			return (CONTRACEPTION_HISTORY)BaseObject.GetInstance(_Entity, isNew);
		else
			return (CONTRACEPTION_HISTORY)apartment.GetInstance(_Entity, isNew);
	}

	/// <summary>
	/// Получить экземпляр объекта
	/// </summary>
	/// <param name="primaryKey">Первичный ключ</param>
	/// <returns></returns>
	public static new CONTRACEPTION_HISTORY GetInstance(object primaryKey, Apartment apartment = null) 
	{
		if (apartment == null)
			return (CONTRACEPTION_HISTORY)BaseObject.GetInstance(_Entity, primaryKey);
		else
			return (CONTRACEPTION_HISTORY)apartment.GetInstance(_Entity, primaryKey);
	}

	protected override void Initialize() 
	{ 
		// Base initialization runs first. RecordDate then gets the full current date and time,
		// unlike the date-only default on MESSAGE_TO_PORTAVITA, so two records made on one day
		// still differ by time. Users is set to the current user from LocalConfiguration.
		base.Initialize();

		//Поле: "Дата записи". Вычисляемое значение по умолчанию: (текущее время)
		this.RecordDate.Value = LocalConfiguration.GetDateTime();
		//Витрина: Пользователи. Значение по умолчанию ТЕКУЩЕЕ ЗНАЧЕНИЕ ПОЛЯ
		this.Users = LocalConfiguration.CurrentUser;
	}
	
	/// <summary>
	/// Класс статических полей (Объектное окружение)
	/// </summary>
	public static readonly	StepString		siaContraceptionHistoryID	= new StepString("ContraceptionHistoryID");										// История использования контрацепции.First Key. Первичный ключ. Unique Key
	/// <summary>
	/// Mirrors aDateBegin. A mismatch would point expressions at a different field than the
	/// property reads.
	/// </summary>
	public static readonly	StepString		siaDateBegin				= new StepString("DateBegin");													// История использования контрацепции.Дата начала
	public static readonly	StepString		siaDateEnd					= new StepString("DateEnd");													// История использования контрацепции.Дата окончания
	public static readonly	StepString		siaRecordDate				= new StepString("RecordDate");													// История использования контрацепции.Дата записи
	public static readonly	StepString		sipPregnantDispanserisation	= new StepString("PregnantDispanserisation");									// История использования контрацепции.Parent (Специализированная диспансеризация (при беременности))
	public static readonly	StepString		sipUsers					= new StepString("Users");														// История использования контрацепции.View (Users)
	public static readonly	StepString		sipEhrRus4ejvnbemko			= new StepString("EhrRus4ejvnbemko");											//  (Вид контрацепции)

                
}

} // end namespace AKUZ.Entities
