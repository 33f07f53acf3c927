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
///Класс сущности Пульмологический осмотр<br/>
///Объект таблицы PULMO_EXAMINATION, первичный ключ PulmoExaminationID
///</summary>
[Serializable]
public class PULMO_EXAMINATION : AKUZDataObject
{
	/// <summary>
	/// Имя аттрибута описания объекта PulmoExaminationID
	/// </summary>
	public const string aPulmoExaminationID = "PulmoExaminationID";
	/// <summary>
	/// Имя аттрибута описания объекта RecordDate
	/// </summary>
	public const string aRecordDate = "RecordDate";
	/// <summary>
	/// Имя аттрибута описания объекта Temperature
	/// </summary>
	public const string aTemperature = "Temperature";
	/// <summary>
	/// Имя аттрибута описания объекта Saturation
	/// </summary>
	public const string aSaturation = "Saturation";
	/// <summary>
	/// Имя аттрибута описания объекта BreathingRate
	/// </summary>
	public const string aBreathingRate = "BreathingRate";
	/// <summary>
	/// Имя аттрибута описания объекта Pulse
	/// </summary>
	public const string aPulse = "Pulse";
	/// <summary>
	/// Имя аттрибута описания объекта QTc
	/// </summary>
	public const string aQTc = "QTc";
	/// <summary>
	/// Имя аттрибута описания объекта EnotherSigns
	/// </summary>
	public const string aEnotherSigns = "EnotherSigns";
	/// <summary>
	/// Имя аттрибута описания объекта BloodPressure
	/// </summary>
	public const string aBloodPressure = "BloodPressure";
	/// <summary>
	/// Имя аттрибута описания объекта BloodPressureLow
	/// </summary>
	public const string aBloodPressureLow = "BloodPressureLow";
	/// <summary>
	/// Имя аттрибута описания объекта GestationalAge
	/// </summary>
	public const string aGestationalAge = "GestationalAge";
	/// <summary>
	/// Имя аттрибута описания объекта HeartRate
	/// </summary>
	public const string aHeartRate = "HeartRate";
	/// <summary>
	/// Имя аттрибута описания объекта FetusHeartRate
	/// </summary>
	public const string aFetusHeartRate = "FetusHeartRate";
	/// <summary>
	/// Имя аттрибута описания объекта IllnessDayCount
	/// </summary>
	public const string aIllnessDayCount = "IllnessDayCount";
	/// <summary>
	/// Имя аттрибута описания объекта DiseaseSigns
	/// </summary>
	public const string chDiseaseSigns = "DiseaseSigns";
	/// <summary>
	/// Имя аттрибута описания объекта ExternalExaminationData
	/// </summary>
	public const string chExternalExaminationData = "ExternalExaminationData";
	/// <summary>
	/// Имя аттрибута описания объекта PulmoAmbulanceMovementCard
	/// </summary>
	public const string pPulmoAmbulanceMovementCard = "PulmoAmbulanceMovementCard";
	/// <summary>
	/// Имя аттрибута описания объекта CreatedPost
	/// </summary>
	public const string pCreatedPost = "CreatedPost";
	/// <summary>
	/// Имя аттрибута описания объекта User
	/// </summary>
	public const string pUser = "User";
	/// <summary>
	/// Конструктор
	/// </summary>
	public PULMO_EXAMINATION() : base("AKUZ.PULMO_EXAMINATION") {}

	/// <summary>
	/// Конструктор
	/// </summary>
	protected PULMO_EXAMINATION(string DataName) : base(DataName) {}

	/// <summary>
	///Конструктор наследников
	/// </summary>
	protected PULMO_EXAMINATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
	/// <summary>
	///Конструктор восстановления из потока (десериализация)
	/// </summary>
	protected PULMO_EXAMINATION(SerializationInfo info, StreamingContext context) : base(info, context){}
	/// <summary>
	/// Вызов конструктора
	/// </summary>
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	{
		// Returns this exact class, so objects built through this hook are PULMO_EXAMINATION and
		// not the base type. Each subclass needs its own override for the same reason.
		return new PULMO_EXAMINATION(od, apartment, pkValue);
	}
	/// <summary>
	/// Вызов конструктора
	/// </summary>
	protected override BaseObject KernelGetObject()
	{
		// Reuses the current DataName, so an object built here keeps the entity name this one was
		// created with.
		return new PULMO_EXAMINATION(DataName);
	}

	#region Свойства

/// <summary>
/// Аттрибут PulmoExaminationID
/// <br/></summary>
	public GuidField	PulmoExaminationID
	{
		// Every typed accessor looks its field up by the attribute-name constant and casts it. The
		// constant must match the attribute name in the object description, and the field must be
		// of the cast type, or the cast fails.
		get { return (GuidField)Fields[aPulmoExaminationID]; }
	}
/// <summary>
/// Аттрибут RecordDate
/// <br/>Дата и время осмотра</summary>
	public DateTimeField	RecordDate
	{
		get { return (DateTimeField)Fields[aRecordDate]; }
	}
/// <summary>
/// Аттрибут Temperature
/// <br/>Температура тела</summary>
	public DecimalField	Temperature
	{
		get { return (DecimalField)Fields[aTemperature]; }
	}
/// <summary>
/// Аттрибут Saturation
/// <br/>Сатурация кислорода</summary>
	public IntField	Saturation
	{
		get { return (IntField)Fields[aSaturation]; }
	}
/// <summary>
/// Аттрибут BreathingRate
/// <br/>ЧДВ</summary>
	public IntField	BreathingRate
	{
		get { return (IntField)Fields[aBreathingRate]; }
	}
/// <summary>
/// Аттрибут Pulse
/// <br/>ЧСС</summary>
	public IntField	Pulse
	{
		get { return (IntField)Fields[aPulse]; }
	}
/// <summary>
/// Аттрибут QTc
/// <br/>Интервал QTc</summary>
	public IntField	QTc
	{
		get { return (IntField)Fields[aQTc]; }
	}
/// <summary>
/// Аттрибут EnotherSigns
/// <br/>Другое</summary>
	public StringField	EnotherSigns
	{
		get { return (StringField)Fields[aEnotherSigns]; }
	}
/// <summary>
/// Аттрибут BloodPressure
/// <br/>Артериальное давление</summary>
	public IntField	BloodPressure
	{
		get { return (IntField)Fields[aBloodPressure]; }
	}
/// <summary>
/// Аттрибут BloodPressureLow
/// <br/>Артериальное давление</summary>
	public IntField	BloodPressureLow
	{
		get { return (IntField)Fields[aBloodPressureLow]; }
	}
/// <summary>
/// Аттрибут HeartRate
/// <br/>ЧСС плода</summary>
	public IntField	HeartRate
	{
		get { return (IntField)Fields[aHeartRate]; }
	}
/// <summary>
/// Аттрибут FetusHeartRate
/// <br/>Замедления</summary>
	public IntField	FetusHeartRate
	{
		get { return (IntField)Fields[aFetusHeartRate]; }
	}
/// <summary>
/// Аттрибут DiseaseSigns
/// <br/>Признаки вероятного заболевания органов дыхания</summary>
	public ChoiceField	DiseaseSigns
	{
		get { return (ChoiceField)Fields[chDiseaseSigns]; }
	}
/// <summary>
/// Аттрибут ExternalExaminationData
/// <br/>Данные внешнего осмотра</summary>
	public ChoiceField	ExternalExaminationData
	{
		get { return (ChoiceField)Fields[chExternalExaminationData]; }
	}
/// <summary>
/// Аргумент PulmoAmbulanceMovementCard
/// <br/>Вызов</summary>
	public PULMO_AMBULANCE_MOVEMENT_CARD	PulmoAmbulanceMovementCard
	{
		// Reference properties keep the related object in the field's Value. The getter casts it
		// back, so an unset reference reads as null.
		get { return (PULMO_AMBULANCE_MOVEMENT_CARD)Fields[pPulmoAmbulanceMovementCard].Value; }
		set { Fields[pPulmoAmbulanceMovementCard].Value = value; }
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
	#endregion Свойства

	#region Методы
	
	/// <summary>
	/// Статический экземпляростроитель для указанного образа (<see cref="PriteTra.Common.BaseObject.GetInstance"/>)
	/// </summary>
	public static PULMO_EXAMINATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
	{
		// A null apartment routes to the global BaseObject.GetInstance; otherwise the given
		// apartment supplies the object. GetInstance(true) binds here and not to the key overload,
		// because bool is an exact match.
		if (apartment == null)
			return (PULMO_EXAMINATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
		else
			return (PULMO_EXAMINATION)apartment.GetInstance(_Entity, isNew);
	}
	/// <summary>
	/// Gets an existing object by primary key. A bool passed as object, not as bool, lands here and
	/// is taken as a key.
	/// </summary>
	public static PULMO_EXAMINATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
	{
		if (apartment == null)
			return (PULMO_EXAMINATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
		else
			return (PULMO_EXAMINATION)apartment.GetInstance(_Entity, primaryKey);
	}
	#endregion Методы
	/// <summary>
	/// Single-bit masks for DiseaseSigns, combined with OR. Each constant's name is its numeric
	/// value. A Value of 0 means no sign is selected, which is what Initialize stores.
	/// </summary>
	public static class _DiseaseSigns
	{
		public const int _1 = 0x1;
		public const int _2 = 0x2;
		public const int _4 = 0x4;
		public const int _8 = 0x8;
		public const int _16 = 0x10;
		public const int _64 = 0x40;
		public const int _128 = 0x80;
		public const int _256 = 0x100;
		public const int _1024 = 0x400;
		public const int _2048 = 0x800;
		public const int _4096 = 0x1000;
		public const int _8192 = 0x2000;
		public const int _16384 = 0x4000;
		public const int _32768 = 0x8000;
		public const int _65536 = 0x10000;
		public const int _131072 = 0x20000;
		public const int _262144 = 0x40000;
	}
	/// <summary>
	/// Single-bit masks for ExternalExaminationData, combined with OR the same way. 0 means nothing
	/// is chosen.
	/// </summary>
	public static class _ExternalExaminationData
	{
		public const int _1 = 0x1;
		public const int _2 = 0x2;
		public const int _4 = 0x4;
		public const int _8 = 0x8;
		public const int _16 = 0x10;
	}
	/// <summary>
	/// True only when bit 0x40000 is set, whatever other bits are present. Example: DiseaseSigns
	/// 0x40001 (_1 | _262144) gives true, 0x1 gives false, and a new examination, zeroed in
	/// Initialize, gives false.
	/// </summary>
	public bool EnotherSign => (this.DiseaseSigns.Value & _DiseaseSigns._262144) != 0;
	#region Пути
	
	/// <summary> Путь PulmoExaminationID</summary>
	public static readonly StepString siaPulmoExaminationID = new StepString("PulmoExaminationID");
	/// <summary> Путь RecordDate</summary>
	public static readonly StepString siaRecordDate = new StepString("RecordDate");
	/// <summary> Путь Temperature</summary>
	public static readonly StepString siaTemperature = new StepString("Temperature");
	/// <summary> Путь Saturation</summary>
	public static readonly StepString siaSaturation = new StepString("Saturation");
	/// <summary> Путь BreathingRate</summary>
	public static readonly StepString siaBreathingRate = new StepString("BreathingRate");
	/// <summary> Путь Pulse</summary>
	public static readonly StepString siaPulse = new StepString("Pulse");
	/// <summary> Путь QTc</summary>
	public static readonly StepString siaQTc = new StepString("QTc");
	/// <summary> Путь EnotherSigns</summary>
	public static readonly StepString siaEnotherSigns = new StepString("EnotherSigns");
	/// <summary> Путь BloodPressure</summary>
	public static readonly StepString siaBloodPressure = new StepString("BloodPressure");
	/// <summary> Путь BloodPressureLow</summary>
	public static readonly StepString siaBloodPressureLow = new StepString("BloodPressureLow");
	/// <summary> Путь GestationalAge</summary>
	public static readonly StepString siaGestationalAge = new StepString("GestationalAge");
	/// <summary> Путь HeartRate</summary>
	public static readonly StepString siaHeartRate = new StepString("HeartRate");
	/// <summary> Путь FetusHeartRate</summary>
	public static readonly StepString siaFetusHeartRate = new StepString("FetusHeartRate");
	/// <summary> Путь IllnessDayCount</summary>
	public static readonly StepString siaIllnessDayCount = new StepString("IllnessDayCount");
	/// <summary> Путь DiseaseSigns</summary>
	public static readonly StepString sichDiseaseSigns = new StepString("DiseaseSigns");
	/// <summary> Путь ExternalExaminationData</summary>
	public static readonly StepString sichExternalExaminationData = new StepString("ExternalExaminationData");
	/// <summary> Путь PulmoAmbulanceMovementCard</summary>
	public static readonly StepString sipPulmoAmbulanceMovementCard = new StepString("PulmoAmbulanceMovementCard");
	/// <summary> Путь CreatedPost</summary>
	public static readonly StepString sipCreatedPost = new StepString("CreatedPost");
	/// <summary> Путь User</summary>
	public static readonly StepString sipUser = new StepString("User");
	#endregion Пути
	/// <summary>
	/// Сущность объекта PULMO_EXAMINATION
	/// </summary>
	public const string _Entity = "AKUZ.PULMO_EXAMINATION";
	/// <summary>
	/// Описание объекта PULMO_EXAMINATION
	/// </summary>
	public const string ObjectDescription = "Пульмологический осмотр";

	#region События

	///<summary>
	/// Действия при создании образа невзаимодействующего класса
	///</summary>
	protected override void Initialize()
	{
		// Base initialization runs first, then this object is stamped with the current time from
		// LocalConfiguration.GetDateTime() and the current post and user. These are defaults for a
		// new object, and RecordDate can still be changed afterwards. Both choice fields start at
		// 0, so bit tests such as EnotherSign begin from an explicit empty set of flags.
		base.Initialize();
		
		// Дата и время осмотра
		RecordDate.Value = LocalConfiguration.GetDateTime();
		
		// Создатель
		CreatedPost = LocalConfiguration.CurrentPost;
		
		// Пользователь
		User = LocalConfiguration.CurrentUser;

		//Признаки вероятного заболевания органов дыхания
		this.DiseaseSigns.Value = 0;

		//Данные внешнего осмотра
		this.ExternalExaminationData.Value = 0;
	}

	#endregion События
}
}
