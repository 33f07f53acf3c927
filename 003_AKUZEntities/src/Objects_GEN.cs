using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	//--------------------------------------------------------------------------------

/// <summary>
/// Травматологический случай обращения
/// </summary>
[Serializable]
public partial class TRAUMATOLOGY_CONSULTATION_EVENT: DISEASE_EVENT
{
	/// <summary>
	/// Отправитель вызова
	/// </summary>
	public const string aSender = "Sender";
	
	/// <summary>
	/// Куда доставлен
	/// </summary>
	public const string aRecipient = "Recipient";
	
	/// <summary>
	/// Место ДТП
	/// </summary>
	public const string aPlaceDtp = "PlaceDtp";
	
	/// <summary>
	/// Операция
	/// </summary>
	public const string aOperation = "Operation";
	
	/// <summary>
	/// Адрес инцидента
	/// </summary>
	public const string aAddressIncident = "AddressIncident";
	
	/// <summary>
	/// Обстоятельства инцидента
	/// </summary>
	public const string aCircumstanceIncident = "CircumstanceIncident";
	
	/// <summary>
	/// Время события
	/// </summary>
	public const string aTimeEvent = "TimeEvent";
	
	/// <summary>
	/// Осложнения
	/// </summary>
	public const string aEmergencyIndications = "EmergencyIndications";
	
	/// <summary>
	/// Дата получения травмы (для DateTravm)
	/// </summary>
	public const string aDateTravm = "DateTravm";
	
	/// <summary>
	/// Время получения травмы (для TimeTravm)
	/// </summary>
	public const string aTimeTravm = "TimeTravm";
	
	/// <summary>
	/// Кем доставлен
	/// </summary>
	public const string chDeliver = "Deliver";
	
	/// <summary>
	/// Тип пострадавшего
	/// </summary>
	public const string chInjured = "Injured";
	
	/// <summary>
	/// Лицо, которому направлена карта
	/// </summary>
	public const string chWhoDirection = "WhoDirection";
	
	/// <summary>
	/// Тип ДТП
	/// </summary>
	public const string chDTPType = "DTPType";
	
	/// <summary>
	/// Тяжесть ДТП
	/// </summary>
	public const string chDTPSeverity = "DTPSeverity";
	
	/// <summary>
	/// Кем направлен (для LpuSent)
	/// </summary>
	public const string pLpuSent = "LpuSent";
	
	/// <summary>
	/// Район УВД (для RajonUVD)
	/// </summary>
	public const string pRajonUVD = "RajonUVD";
	
	/// <summary>
	/// МО прикрепления (для LpuAttachment)
	/// </summary>
	public const string pLpuAttachment = "LpuAttachment";
	
	/// <summary>
	/// Район ГТ (для DTPRajon)
	/// </summary>
	public const string pDTPRajon = "DTPRajon";
	
	/// <summary>
	/// Наименование объекта
	/// </summary>
	public const string ObjectDescription = "Травматологический случай обращения";
	
	//--------------------------------------------------------------------------------
	
	/// <summary>
	/// Имя сущности
	/// </summary>
	public const string _Entity = "AKUZ.TRAUMATOLOGY_CONSULTATION_EVENT";
	
	/// <summary>
	/// _DTPSeverity
	/// </summary>
	public static class _DTPSeverity
	{
		/// <summary>
		/// Без смерти
		/// </summary>
		public const int _0 = 0;
		
		/// <summary>
		/// Легкое
		/// </summary>
		public const int _1 = 1;
		
		/// <summary>
		/// Сред
		/// </summary>
		public const int _2 = 2;
		
		/// <summary>
		/// Тяжелое(и) ДТП со смертельным(и) исходом(ами)
		/// </summary>
		public const int _3 = 3;
	}
	
	/// <summary>
	/// _DTPType
	/// </summary>
	public static class _DTPType
	{
		/// <summary>
		/// Без других ТС
		/// </summary>
		public const int _0 = 0;
		
		/// <summary>
		/// С легковым
		/// </summary>
		public const int _1 = 1;
		
		/// <summary>
		/// С грузовым
		/// </summary>
		public const int _2 = 2;
		
		/// <summary>
		/// С маршрутным т.с.
		/// </summary>
		public const int _3 = 3;
		
		/// <summary>
		/// С мототранспортом
		/// </summary>
		public const int _4 = 4;
		
		/// <summary>
		/// С велосипедом
		/// </summary>
		public const int _5 = 5;
		
		/// <summary>
		/// С с/х техникой
		/// </summary>
		public const int _6 = 6;
		
		/// <summary>
		/// С автобусом
		/// </summary>
		public const int _7 = 7;
		
		/// <summary>
		/// С троллейбусом
		/// </summary>
		public const int _8 = 8;
		
		/// <summary>
		/// С трамваем
		/// </summary>
		public const int _9 = 9;
	}
	
	/// <summary>
	/// _Deliver
	/// </summary>
	public static class _Deliver
	{
		public const int _0 = 0;
		
		/// <summary>
		/// Скорая медицинская помощь
		/// </summary>
		public const int _1 = 1;
		
		/// <summary>
		/// Пешком или иным способом
		/// </summary>
		public const int _2 = 2;
		
		/// <summary>
		/// Вертолет
		/// </summary>
		public const int _3 = 3;
	}
	
	/// <summary>
	/// _Injured
	/// </summary>
	public static class _Injured
	{
		/// <summary>
		/// Пешеход
		/// </summary>
		public const int _0 = 0;
		
		/// <summary>
		/// Водитель
		/// </summary>
		public const int _1 = 1;
		
		/// <summary>
		/// Пассажир
		/// </summary>
		public const int _2 = 2;
	}
	
	/// <summary>
	/// _WhoDirection
	/// </summary>
	public static class _WhoDirection
	{
		/// <summary>
		/// Обращение ДПС (ГИБДД)
		/// </summary>
		public const int _0 = 0;
		
		/// <summary>
		/// ЛПУ, направившее пострадавшего в случае госпитализации
		/// </summary>
		public const int _1 = 1;
		
		/// <summary>
		/// ЛПУ при смерти на месте ДТП
		/// </summary>
		public const int _2 = 2;
	}
	
	/// <summary>
	/// Конструктор объекта
	/// </summary>
	public TRAUMATOLOGY_CONSULTATION_EVENT() : base (_Entity)
	{
	}
	
	protected TRAUMATOLOGY_CONSULTATION_EVENT(string DataName) : base (DataName)
	{
	}
	
	protected TRAUMATOLOGY_CONSULTATION_EVENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base (od, apartment, pkValue)
	{
	}
	
	/// <summary>
	/// Конструктор, используемый при десериализации
	/// </summary>
	protected TRAUMATOLOGY_CONSULTATION_EVENT(SerializationInfo info, StreamingContext context) : base(info, context)
	{
	}
	
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	{
		return new TRAUMATOLOGY_CONSULTATION_EVENT(od, apartment, pkValue);
	}
	
	protected override BaseObject KernelGetObject()
	{
		return new TRAUMATOLOGY_CONSULTATION_EVENT(this.DataName);
	}

	//--------------------------------------------------------------------------------
	#region Статические свойства
	
	/// <summary>
	/// StepString: Отправитель вызова
	/// </summary>
	public static readonly StepString siaSender = new StepString(aSender);
	
	/// <summary>
	/// StepString: Куда доставлен
	/// </summary>
	public static readonly StepString siaRecipient = new StepString(aRecipient);
	
	/// <summary>
	/// StepString: Место ДТП
	/// </summary>
	public static readonly StepString siaPlaceDtp = new StepString(aPlaceDtp);
	
	/// <summary>
	/// StepString: Операция
	/// </summary>
	public static readonly StepString siaOperation = new StepString(aOperation);
	
	/// <summary>
	/// StepString: Адрес инцидента
	/// </summary>
	public static readonly StepString siaAddressIncident = new StepString(aAddressIncident);
	
	/// <summary>
	/// StepString: Обстоятельства инцидента
	/// </summary>
	public static readonly StepString siaCircumstanceIncident = new StepString(aCircumstanceIncident);
	
	/// <summary>
	/// StepString: Время события
	/// </summary>
	public static readonly StepString siaTimeEvent = new StepString(aTimeEvent);
	
	/// <summary>
	/// StepString: Осложнения
	/// </summary>
	public static readonly StepString siaEmergencyIndications = new StepString(aEmergencyIndications);
	
	/// <summary>
	/// StepString: Дата получения травмы (для DateTravm)
	/// </summary>
	public static readonly StepString siaDateTravm = new StepString(aDateTravm);
	
	/// <summary>
	/// StepString: Время получения травмы (для TimeTravm)
	/// </summary>
	public static readonly StepString siaTimeTravm = new StepString(aTimeTravm);
	
	/// <summary>
	/// StepString: Кем доставлен
	/// </summary>
	public static readonly StepString sichDeliver = new StepString(chDeliver);
	
	/// <summary>
	/// StepString: Тип пострадавшего
	/// </summary>
	public static readonly StepString sichInjured = new StepString(chInjured);
	
	/// <summary>
	/// StepString: Лицо, которому направлена карта
	/// </summary>
	public static readonly StepString sichWhoDirection = new StepString(chWhoDirection);
	
	/// <summary>
	/// StepString: Тип ДТП
	/// </summary>
	public static readonly StepString sichDTPType = new StepString(chDTPType);
	
	/// <summary>
	/// StepString: Тяжесть ДТП
	/// </summary>
	public static readonly StepString sichDTPSeverity = new StepString(chDTPSeverity);
	
	/// <summary>
	/// StepString: Кем направлен (для LpuSent)
	/// </summary>
	public static readonly StepString sipLpuSent = new StepString(pLpuSent);
	
	/// <summary>
	/// StepString: Район УВД (для RajonUVD)
	/// </summary>
	public static readonly StepString sipRajonUVD = new StepString(pRajonUVD);
	
	/// <summary>
	/// StepString: МО прикрепления (для LpuAttachment)
	/// </summary>
	public static readonly StepString sipLpuAttachment = new StepString(pLpuAttachment);
	
	/// <summary>
	/// StepString: Район ГТ (для DTPRajon)
	/// </summary>
	public static readonly StepString sipDTPRajon = new StepString(pDTPRajon);
	#endregion
	//--------------------------------------------------------------------------------
	#region Свойства

	/// <summary>
	/// StringField: Отправитель вызова (для Sender)
	/// </summary>
	public StringField Sender
	{
		get { return (StringField)(Fields[aSender]);}
	}
	
	/// <summary>
	/// StringField: Куда доставлен (для Recipient)
	/// </summary>
	public StringField Recipient
	{
		get { return (StringField)(Fields[aRecipient]);}
	}
	
	/// <summary>
	/// StringField: Место ДТП (для PlaceDtp)
	/// </summary>
	public StringField PlaceDtp
	{
		get { return (StringField)(Fields[aPlaceDtp]);}
	}
	
	/// <summary>
	/// BoolField: Операция (для Operation)
	/// </summary>
	public BoolField Operation
	{
		get { return (BoolField)(Fields[aOperation]);}
	}
	
	/// <summary>
	/// StringField: Адрес инцидента (для AddressIncident)
	/// </summary>
	public StringField AddressIncident
	{
		get { return (StringField)(Fields[aAddressIncident]);}
	}
	
	/// <summary>
	/// StringField: Обстоятельства инцидента (для CircumstanceIncident)
	/// </summary>
	public StringField CircumstanceIncident
	{
		get { return (StringField)(Fields[aCircumstanceIncident]);}
	}
	
	/// <summary>
	/// DateTimeField: Время события (для TimeEvent)
	/// </summary>
	public DateTimeField TimeEvent
	{
		get { return (DateTimeField)(Fields[aTimeEvent]);}
	}
	
	/// <summary>
	/// BoolField: Осложнения (для EmergencyIndications)
	/// </summary>
	public BoolField EmergencyIndications
	{
		get { return (BoolField)(Fields[aEmergencyIndications]);}
	}
	
	/// <summary>
	/// DateTimeField: Дата получения травмы (для DateTravm)
	/// </summary>
	public DateTimeField DateTravm
	{
		get { return (DateTimeField)(Fields[aDateTravm]);}
	}
	
	/// <summary>
	/// DateTimeField: Время получения травмы (для TimeTravm)
	/// </summary>
	public DateTimeField TimeTravm
	{
		get { return (DateTimeField)(Fields[aTimeTravm]);}
	}
	
	/// <summary>
	/// ChoiceField: Кем доставлен (для Deliver)
	/// </summary>
	public ChoiceField Deliver
	{
		get { return (ChoiceField)(Fields[chDeliver]);}
	}
	
	/// <summary>
	/// ChoiceField: Тип пострадавшего (для Injured)
	/// </summary>
	public ChoiceField Injured
	{
		get { return (ChoiceField)(Fields[chInjured]);}
	}
	
	/// <summary>
	/// ChoiceField: Лицо, которому направлена карта (для WhoDirection)
	/// </summary>
	public ChoiceField WhoDirection
	{
		get { return (ChoiceField)(Fields[chWhoDirection]);}
	}
	
	/// <summary>
	/// ChoiceField: Тип ДТП (для DTPType)
	/// </summary>
	public ChoiceField DTPType
	{
		get { return (ChoiceField)(Fields[chDTPType]);}
	}
	
	/// <summary>
	/// ChoiceField: Тяжесть ДТП (для DTPSeverity)
	/// </summary>
	public ChoiceField DTPSeverity
	{
		get { return (ChoiceField)(Fields[chDTPSeverity]);}
	}
	
	/// <summary>
	/// LPU_MAIN: Кем направлен (для LpuSent)
	/// </summary>
	public LPU_MAIN LpuSent
	{
		 get{ return (LPU_MAIN)Fields[pLpuSent].Value;}
		 set{Fields[pLpuSent].Value = value;}
	}
	
	/// <summary>
	/// SPTERR: Район УВД (для RajonUVD)
	/// </summary>
	public SPTERR RajonUVD
	{
		 get{ return (SPTERR)Fields[pRajonUVD].Value;}
		 set{Fields[pRajonUVD].Value = value;}
	}
	
	/// <summary>
	/// LPU_MAIN: МО прикрепления (для LpuAttachment)
	/// </summary>
	public LPU_MAIN LpuAttachment
	{
		 get{ return (LPU_MAIN)Fields[pLpuAttachment].Value;}
		 set{Fields[pLpuAttachment].Value = value;}
	}
	
	/// <summary>
	/// RAJONRT: Район ГТ (для DTPRajon)
	/// </summary>
	public RAJONRT DTPRajon
	{
		 get{ return (RAJONRT)Fields[pDTPRajon].Value;}
		 set{Fields[pDTPRajon].Value = value;}
	}
	#endregion
	//--------------------------------------------------------------------------------
	#region Методы
	/// <summary>
	/// Получить экземпляр объекта по умолчанию
	/// </summary>
	public static TRAUMATOLOGY_CONSULTATION_EVENT GetInstance (bool isNew = true, PriteTra.Common.Apartment apartment = null)
	{
		if (apartment == null)
		{
			return (TRAUMATOLOGY_CONSULTATION_EVENT)BaseObject.GetInstance(_Entity, isNew);
		}
		else
		{
			return (TRAUMATOLOGY_CONSULTATION_EVENT)apartment.GetInstance(_Entity, isNew);
		}

	}
	
	/// <summary>
	/// Получить экземпляр объекта по первичному ключу
	/// </summary>
	public static TRAUMATOLOGY_CONSULTATION_EVENT GetInstance (object primaryKey, PriteTra.Common.Apartment apartment = null)
	{
		if (apartment == null)
		{
			return (TRAUMATOLOGY_CONSULTATION_EVENT)BaseObject.GetInstance(_Entity, primaryKey);
		}
		else
		{
			return (TRAUMATOLOGY_CONSULTATION_EVENT)apartment.GetInstance(_Entity, primaryKey);
		}

	}
	
	/// <summary>
	/// Обязательные атрибуты
	/// </summary>
	public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
	{
		PathsCollection result = base.GetRequiredAttributes(context);
		if (context is PriteTra.ValidationContext)
		{
			result.Add(siaDateTravm);
			result.Add(siaEventDate);
		}
		return result;
	}
	
	/// <summary>
	/// Дополнительная проверка
	/// </summary>
	#if PocketPC || SILVERLIGHT
	protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
	#else
	protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
	#endif
	{
		ValidateErrorsCollection result = base.InternalValidate(context);
		if (!(DateTravm.IsNull))
		{
			if (DateTravm.Value > EventDate.Value)
			result[this, siaDateTravm] = "Дата получения травмы не может быть позднее даты обращения";
		}
		return result;
	}
	#endregion
	//--------------------------------------------------------------------------------
	//--
}

/// <summary>
/// Обращение пациента
/// </summary>
[Serializable]
public partial class TREATMENT_EVENT: DISEASE_EVENT
{
	/// <summary>
	/// Наименование объекта
	/// </summary>
	public const string ObjectDescription = "Случай заболевания";
	
	//--------------------------------------------------------------------------------
	
	/// <summary>
	/// Имя сущности
	/// </summary>
	public const string _Entity = "AKUZ.TREATMENT_EVENT";
	
	/// <summary>
	/// Конструктор объекта
	/// </summary>
	public TREATMENT_EVENT() : base (_Entity)
	{
	}
	
	protected TREATMENT_EVENT(string DataName) : base (DataName)
	{
	}
	
	protected TREATMENT_EVENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base (od, apartment, pkValue)
	{
	}
	
	/// <summary>
	/// Конструктор, используемый при десериализации
	/// </summary>
	protected TREATMENT_EVENT(SerializationInfo info, StreamingContext context) : base(info, context)
	{
	}
	
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	{
		return new TREATMENT_EVENT(od, apartment, pkValue);
	}
	
	protected override BaseObject KernelGetObject()
	{
		return new TREATMENT_EVENT(this.DataName);
	}
	//--------------------------------------------------------------------------------
	#region Методы
	/// <summary>
	/// Получить экземпляр объекта по умолчанию
	/// </summary>
	public static TREATMENT_EVENT GetInstance (bool isNew = true, PriteTra.Common.Apartment apartment = null)
	{
		if (apartment == null)
		{
			return (TREATMENT_EVENT)BaseObject.GetInstance(_Entity, isNew);
		}
		else
		{
			return (TREATMENT_EVENT)apartment.GetInstance(_Entity, isNew);
		}

	}
	
	/// <summary>
	/// Получить экземпляр объекта по первичному ключу
	/// </summary>
	public static TREATMENT_EVENT GetInstance (object primaryKey, PriteTra.Common.Apartment apartment = null)
	{
		if (apartment == null)
		{
			return (TREATMENT_EVENT)BaseObject.GetInstance(_Entity, primaryKey);
		}
		else
		{
			return (TREATMENT_EVENT)apartment.GetInstance(_Entity, primaryKey);
		}

	}
	
	/// <summary>
	/// Инициализировать
	/// </summary>
	#if PocketPC || SILVERLIGHT
	protected override void Initialize()
	#else
	protected override void Initialize()
	#endif
	{
		base.Initialize();
	}
	#endregion
	//--------------------------------------------------------------------------------
	//--
}

/// <summary>
/// Отметка о исполнении лечебных назначений
/// </summary>
[Serializable]
public partial class TREATMENT_EXECUTE: AMBULANCE_RECORD
{
	/// <summary>
	/// Дата проведения
	/// </summary>
	public const string aExecuteDate = "ExecuteDate";
	
	/// <summary>
	/// Приращение
	/// </summary>
	public const string aIncrement = "Increment";
	
	/// <summary>
	/// Причина отмены
	/// </summary>
	public const string chAbortReason = "AbortReason";
	
	/// <summary>
	/// Запрос на проведение лечебного назначения (для TreatmentRecord)
	/// </summary>
	public const string pTreatmentRecord = "TreatmentRecord";
	
	/// <summary>
	/// Наименование объекта
	/// </summary>
	public const string ObjectDescription = "Отметка о исполнении лечебных назначений";
	
	//--------------------------------------------------------------------------------
	
	/// <summary>
	/// Имя сущности
	/// </summary>
	public const string _Entity = "AKUZ.TREATMENT_EXECUTE";
	
	/// <summary>
	/// _AbortReason
	/// </summary>
	public static class _AbortReason
	{
		/// <summary>
		/// Отменено по инициативе пациента
		/// </summary>
		public const int _1 = 1;
		
		/// <summary>
		/// Заболевание исключает возможность использования
		/// </summary>
		public const int _2 = 2;
	}
	
	/// <summary>
	/// Конструктор объекта
	/// </summary>
	public TREATMENT_EXECUTE() : base (_Entity)
	{
	}
	
	protected TREATMENT_EXECUTE(string DataName) : base (DataName)
	{
	}
	
	protected TREATMENT_EXECUTE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base (od, apartment, pkValue)
	{
	}
	
	/// <summary>
	/// Конструктор, используемый при десериализации
	/// </summary>
	protected TREATMENT_EXECUTE(SerializationInfo info, StreamingContext context) : base(info, context)
	{
	}
	
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	{
		return new TREATMENT_EXECUTE(od, apartment, pkValue);
	}
	
	protected override BaseObject KernelGetObject()
	{
		return new TREATMENT_EXECUTE(this.DataName);
	}

	//--------------------------------------------------------------------------------
	#region Статические свойства
	
	/// <summary>
	/// StepString: Дата проведения (для ExecuteDate)
	/// </summary>
	public static readonly StepString siaExecuteDate = new StepString(aExecuteDate);
	
	/// <summary>
	/// StepString: Приращение (для Increment)
	/// </summary>
	public static readonly StepString siaIncrement = new StepString(aIncrement);
	
	/// <summary>
	/// StepString: Причина отмены (для AbortReason)
	/// </summary>
	public static readonly StepString sichAbortReason = new StepString(chAbortReason);
	
	/// <summary>
	/// StepString: Запрос на проведение лечебного назначения (для TreatmentRecord)
	/// </summary>
	public static readonly StepString sipTreatmentRecord = new StepString(pTreatmentRecord);
	#endregion
	//--------------------------------------------------------------------------------
	#region Свойства

	/// <summary>
	/// DateTimeField: Дата проведения (для ExecuteDate)
	/// </summary>
	public DateTimeField ExecuteDate
	{
		get { return (DateTimeField)(Fields[aExecuteDate]);}
	}
	
	/// <summary>
	/// IntField: Приращение (для Increment)
	/// </summary>
	public IntField Increment
	{
		get { return (IntField)(Fields[aIncrement]);}
	}
	
	/// <summary>
	/// ChoiceField: Причина отмены (для AbortReason)
	/// </summary>
	public ChoiceField AbortReason
	{
		get { return (ChoiceField)(Fields[chAbortReason]);}
	}
	
	/// <summary>
	/// TREATMENT_RECORD: Запрос на проведение лечебного назначения (для TreatmentRecord)
	/// </summary>
	public TREATMENT_RECORD TreatmentRecord
	{
		 get{ return (TREATMENT_RECORD)Fields[pTreatmentRecord].Value;}
		 set{Fields[pTreatmentRecord].Value = value;}
	}
	#endregion
	//--------------------------------------------------------------------------------
	#region Методы
	/// <summary>
	/// Получить экземпляр объекта по умолчанию
	/// </summary>
	public static TREATMENT_EXECUTE GetInstance (bool isNew = true, PriteTra.Common.Apartment apartment = null)
	{
		if (apartment == null)
		{
			return (TREATMENT_EXECUTE)BaseObject.GetInstance(_Entity, isNew);
		}
		else
		{
			return (TREATMENT_EXECUTE)apartment.GetInstance(_Entity, isNew);
		}

	}
	
	/// <summary>
	/// Получить экземпляр объекта по первичному ключу
	/// </summary>
	public static TREATMENT_EXECUTE GetInstance (object primaryKey, PriteTra.Common.Apartment apartment = null)
	{
		if (apartment == null)
		{
			return (TREATMENT_EXECUTE)BaseObject.GetInstance(_Entity, primaryKey);
		}
		else
		{
			return (TREATMENT_EXECUTE)apartment.GetInstance(_Entity, primaryKey);
		}

	}
	#endregion
	//--------------------------------------------------------------------------------
	//--
}

/// <summary>
/// Лечебное назначение
/// </summary>
[Serializable]
public partial class TREATMENT_RECORD: PRESCRIPTION_RECORD
{
	/// <summary>
	/// Суточная доза
	/// </summary>
	public const string aDailyQuantity = "DailyQuantity";
	
	/// <summary>
	/// Количество дней
	/// </summary>
	public const string aDaysCount = "DaysCount";
	
	/// <summary>
	/// Дата отмены
	/// </summary>
	public const string aCancelDate = "CancelDate";
	
	/// <summary>
	/// Дата и время начала действия назначения
	/// </summary>
	public const string aDataBegin = "DataBegin";
	
	/// <summary>
	/// Описание
	/// </summary>
	public const string aDescription = "Description";
	
	/// <summary>
	/// Дата прекращения действия назначения
	/// </summary>
	public const string aDateEnd = "DateEnd";
	
	/// <summary>
	/// Назначение введено до немедленного использования
	/// </summary>
	public const string aIsPreExecute = "IsPreExecute";
	
	/// <summary>
	/// Количество процедур
	/// </summary>
	public const string aProcedureCount = "ProcedureCount";
	
	/// <summary>
	/// Причина отмены назначения
	/// </summary>
	public const string chCancelReason = "CancelReason";
	
	/// <summary>
	/// Постоянно/прерывисто
	/// </summary>
	public const string chIntakeRegime = "IntakeRegime";
	
	/// <summary>
	/// Очередность выполнения
	/// </summary>
	public const string chPrescriptionRate = "PrescriptionRate";
	
	/// <summary>
	/// Построение времени приема/выполнения
	/// </summary>
	public const string chPrescriptionTime = "PrescriptionTime";
	
	/// <summary>
	/// Исполнения (для TreatmentExecutes)
	/// </summary>
	public const string cTreatmentExecutes = "TreatmentExecutes";
	
	/// <summary>
	/// Схема назначений (для TreatmentSchedules)
	/// </summary>
	public const string cTreatmentSchedules = "TreatmentSchedules";
	
	/// <summary>
	/// Наименование объекта
	/// </summary>
	public const string ObjectDescription = "Лечебное назначение";
	
	//--------------------------------------------------------------------------------
	
	/// <summary>
	/// Имя сущности
	/// </summary>
	public const string _Entity = "AKUZ.TREATMENT_RECORD";
	
	/// <summary>
	/// _CancelReason
	/// </summary>
	public static class _CancelReason
	{
		/// <summary>
		/// Эффект лечения
		/// </summary>
		public const int _1 = 1;
	}
	
	/// <summary>
	/// _IntakeRegime
	/// </summary>
	public static class _IntakeRegime
	{
		/// <summary>
		/// Курс
		/// </summary>
		public const int _1 = 1;
		
		/// <summary>
		/// Циклы
		/// </summary>
		public const int _2 = 2;
		
		/// <summary>
		/// Пробел
		/// </summary>
		public const int _3 = 3;
	}

	/// <summary>
	/// Named values of IntakeRegime that the client forms use.
	/// </summary>
	public static class IntakeRegimeConst
	{
		/// <summary>
		/// As the doctor appointed (a procedure of an examination programme). Value ours: no file gives the value.
		/// </summary>
		public const int As_appointed_by_doctor = 4;
	}
	
	/// <summary>
	/// _PrescriptionRate
	/// </summary>
	public static class _PrescriptionRate
	{
		/// <summary>
		/// Экстренно
		/// </summary>
		public const int _0 = 0;
		
		/// <summary>
		/// Немедленно
		/// </summary>
		public const int _1 = 1;
		
		/// <summary>
		/// Срочно
		/// </summary>
		public const int _2 = 2;
		
		/// <summary>
		/// Планово
		/// </summary>
		public const int _3 = 3;
	}
	
	/// <summary>
	/// _PrescriptionTime
	/// </summary>
	public static class _PrescriptionTime
	{
		/// <summary>
		/// Отмена
		/// </summary>
		public const int _1 = 1;
		
		/// <summary>
		/// Отложить
		/// </summary>
		public const int _2 = 2;
		
		/// <summary>
		/// Продолжить
		/// </summary>
		public const int _3 = 3;
	}
	
	/// <summary>
	/// Конструктор объекта
	/// </summary>
	public TREATMENT_RECORD() : base (_Entity)
	{
	}
	
	protected TREATMENT_RECORD(string DataName) : base (DataName)
	{
	}
	
	protected TREATMENT_RECORD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base (od, apartment, pkValue)
	{
	}
	
	/// <summary>
	/// Конструктор, используемый при десериализации
	/// </summary>
	protected TREATMENT_RECORD(SerializationInfo info, StreamingContext context) : base(info, context)
	{
	}
	
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	{
		return new TREATMENT_RECORD(od, apartment, pkValue);
	}
	
	protected override BaseObject KernelGetObject()
	{
		return new TREATMENT_RECORD(this.DataName);
	}

	//--------------------------------------------------------------------------------
	#region Статические свойства
	
	/// <summary>
	/// StepString: Суточная доза (для DailyQuantity)
	/// </summary>
	public static readonly StepString siaDailyQuantity = new StepString(aDailyQuantity);
	
	/// <summary>
	/// StepString: Количество дней (для DaysCount)
	/// </summary>
	public static readonly StepString siaDaysCount = new StepString(aDaysCount);
	
	/// <summary>
	/// StepString: Дата отмены (для CancelDate)
	/// </summary>
	public static readonly StepString siaCancelDate = new StepString(aCancelDate);
	
	/// <summary>
	/// StepString: Дата и время начала действия назначения (для DataBegin)
	/// </summary>
	public static readonly StepString siaDataBegin = new StepString(aDataBegin);
	
	/// <summary>
	/// StepString: Описание (для Description)
	/// </summary>
	public static readonly StepString siaDescription = new StepString(aDescription);
	
	/// <summary>
	/// StepString: Дата прекращения действия назначения (для DateEnd)
	/// </summary>
	public static readonly StepString siaDateEnd = new StepString(aDateEnd);
	
	/// <summary>
	/// StepString: Назначение введено до немедленного использования (для IsPreExecute)
	/// </summary>
	public static readonly StepString siaIsPreExecute = new StepString(aIsPreExecute);
	
	/// <summary>
	/// StepString: Количество процедур (для ProcedureCount)
	/// </summary>
	public static readonly StepString siaProcedureCount = new StepString(aProcedureCount);
	
	/// <summary>
	/// StepString: Причина отмены назначения (для CancelReason)
	/// </summary>
	public static readonly StepString sichCancelReason = new StepString(chCancelReason);
	
	/// <summary>
	/// StepString: Постоянно/прерывисто (для IntakeRegime)
	/// </summary>
	public static readonly StepString sichIntakeRegime = new StepString(chIntakeRegime);
	
	/// <summary>
	/// StepString: Очередность выполнения (для PrescriptionRate)
	/// </summary>
	public static readonly StepString sichPrescriptionRate = new StepString(chPrescriptionRate);
	
	/// <summary>
	/// StepString: Построение времени приема/выполнения (для PrescriptionTime)
	/// </summary>
	public static readonly StepString sichPrescriptionTime = new StepString(chPrescriptionTime);
	
	/// <summary>
	/// StepString: Исполнения (для TreatmentExecutes)
	/// </summary>
	public static readonly StepString sicTreatmentExecutes = new StepString(cTreatmentExecutes);
	
	/// <summary>
	/// StepString: Схема назначений (для TreatmentSchedules)
	/// </summary>
	public static readonly StepString sicTreatmentSchedules = new StepString(cTreatmentSchedules);
	#endregion
	//--------------------------------------------------------------------------------
	#region Свойства

	/// <summary>
	/// IntField: Суточная доза (для DailyQuantity)
	/// </summary>
	public IntField DailyQuantity
	{
		get { return (IntField)(Fields[aDailyQuantity]);}
	}
	
	/// <summary>
	/// IntField: Количество дней (для DaysCount)
	/// </summary>
	public IntField DaysCount
	{
		get { return (IntField)(Fields[aDaysCount]);}
	}
	
	/// <summary>
	/// DateTimeField: Дата отмены (для CancelDate)
	/// </summary>
	public DateTimeField CancelDate
	{
		get { return (DateTimeField)(Fields[aCancelDate]);}
	}
	
	/// <summary>
	/// DateTimeField: Дата и время начала действия назначения (для DataBegin)
	/// </summary>
	public DateTimeField DataBegin
	{
		get { return (DateTimeField)(Fields[aDataBegin]);}
	}
	
	/// <summary>
	/// StringField: Описание (для Description)
	/// </summary>
	public StringField Description
	{
		get { return (StringField)(Fields[aDescription]);}
	}
	
	/// <summary>
	/// DateTimeField: Дата прекращения действия назначения (для DateEnd)
	/// </summary>
	public DateTimeField DateEnd
	{
		get { return (DateTimeField)(Fields[aDateEnd]);}
	}
	
	/// <summary>
	/// BoolField: Назначение введено до немедленного использования (для IsPreExecute)
	/// </summary>
	public BoolField IsPreExecute
	{
		get { return (BoolField)(Fields[aIsPreExecute]);}
	}
	
	/// <summary>
	/// IntField: Количество процедур (для ProcedureCount)
	/// </summary>
	public IntField ProcedureCount
	{
		get { return (IntField)(Fields[aProcedureCount]);}
	}
	
	/// <summary>
	/// ChoiceField: Причина отмены назначения (для CancelReason)
	/// </summary>
	public ChoiceField CancelReason
	{
		get { return (ChoiceField)(Fields[chCancelReason]);}
	}
	
	/// <summary>
	/// ChoiceField: Постоянно/прерывисто (для IntakeRegime)
	/// </summary>
	public ChoiceField IntakeRegime
	{
		get { return (ChoiceField)(Fields[chIntakeRegime]);}
	}
	
	/// <summary>
	/// ChoiceField: Очередность выполнения (для PrescriptionRate)
	/// </summary>
	public ChoiceField PrescriptionRate
	{
		get { return (ChoiceField)(Fields[chPrescriptionRate]);}
	}
	
	/// <summary>
	/// ChoiceField: Построение времени приема/выполнения (для PrescriptionTime)
	/// </summary>
	public ChoiceField PrescriptionTime
	{
		get { return (ChoiceField)(Fields[chPrescriptionTime]);}
	}
	
	/// <summary>
	/// TREATMENT_EXECUTE: Исполнения (для TreatmentExecutes)
	/// </summary>
	public ChildList TreatmentExecutes
	{
		 get { return (ChildList)(Fields[cTreatmentExecutes]);}
	}
	#endregion
	//--------------------------------------------------------------------------------
	#region Методы
	/// <summary>
	/// Получить экземпляр объекта по умолчанию
	/// </summary>
	public static TREATMENT_RECORD GetInstance (bool isNew = true, PriteTra.Common.Apartment apartment = null)
	{
		if (apartment == null)
		{
			return (TREATMENT_RECORD)BaseObject.GetInstance(_Entity, isNew);
		}
		else
		{
			return (TREATMENT_RECORD)apartment.GetInstance(_Entity, isNew);
		}

	}
	
	/// <summary>
	/// Получить экземпляр объекта по первичному ключу
	/// </summary>
	public static TREATMENT_RECORD GetInstance (object primaryKey, PriteTra.Common.Apartment apartment = null)
	{
		if (apartment == null)
		{
			return (TREATMENT_RECORD)BaseObject.GetInstance(_Entity, primaryKey);
		}
		else
		{
			return (TREATMENT_RECORD)apartment.GetInstance(_Entity, primaryKey);
		}

	}
	
	/// <summary>
	/// Инициализировать
	/// </summary>
	#if PocketPC || SILVERLIGHT
	protected override void Initialize()
	#else
	protected override void Initialize()
	#endif
	{
		base.Initialize();
		IsPreExecute.Value = false;
	}
	#endregion
	//--------------------------------------------------------------------------------
	//--
}

/// <summary>
/// Схема назначений
/// </summary>
[Serializable]
public partial class TREATMENT_SCHEDULE: AKUZDataObject
{
	/// <summary>
	/// Уникальный ID
	/// </summary>
	public const string aTreatmentScheduleID = "TreatmentScheduleID";
	
	/// <summary>
	/// Дата назначений
	/// </summary>
	public const string aExecDate = "ExecDate";
	
	/// <summary>
	/// Номер выполнения
	/// </summary>
	public const string aOrderNum = "OrderNum";
	
	/// <summary>
	/// Назначение (для TreatmentRecord)
	/// </summary>
	public const string pTreatmentRecord = "TreatmentRecord";
	
	/// <summary>
	/// Выполнение (для TreatmentExecute)
	/// </summary>
	public const string pTreatmentExecute = "TreatmentExecute";
	
	/// <summary>
	/// Наименование объекта
	/// </summary>
	public const string ObjectDescription = "Схема назначении";
	
	//--------------------------------------------------------------------------------
	
	/// <summary>
	/// Имя сущности
	/// </summary>
	public const string _Entity = "AKUZ.TREATMENT_SCHEDULE";
	
	/// <summary>
	/// Конструктор объекта
	/// </summary>
	public TREATMENT_SCHEDULE() : base (_Entity)
	{
	}
	
	protected TREATMENT_SCHEDULE(string DataName) : base (DataName)
	{
	}
	
	protected TREATMENT_SCHEDULE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base (od, apartment, pkValue)
	{
	}
	
	/// <summary>
	/// Конструктор, используемый при десериализации
	/// </summary>
	protected TREATMENT_SCHEDULE(SerializationInfo info, StreamingContext context) : base(info, context)
	{
	}
	
	protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
	{
		return new TREATMENT_SCHEDULE(od, apartment, pkValue);
	}
	
	protected override BaseObject KernelGetObject()
	{
		return new TREATMENT_SCHEDULE(this.DataName);
	}

	//--------------------------------------------------------------------------------
	#region Статические свойства
	
	/// <summary>
	/// StepString: Уникальный ID (для TreatmentScheduleID)
	/// </summary>
	public static readonly StepString siaTreatmentScheduleID = new StepString(aTreatmentScheduleID);
	
	/// <summary>
	/// StepString: Дата назначений (для ExecDate)
	/// </summary>
	public static readonly StepString siaExecDate = new StepString(aExecDate);
	
	/// <summary>
	/// StepString: Номер выполнения (для OrderNum)
	/// </summary>
	public static readonly StepString siaOrderNum = new StepString(aOrderNum);
	
	/// <summary>
	/// StepString: Назначение (для TreatmentRecord)
	/// </summary>
	public static readonly StepString sipTreatmentRecord = new StepString(pTreatmentRecord);
	
	/// <summary>
	/// StepString: Выполнение (для TreatmentExecute)
	/// </summary>
	public static readonly StepString sipTreatmentExecute = new StepString(pTreatmentExecute);
	#endregion
	//--------------------------------------------------------------------------------
	#region Свойства

	/// <summary>
	/// GuidField: Уникальный ID (для TreatmentScheduleID)
	/// </summary>
	public GuidField TreatmentScheduleID
	{
		get { return (GuidField)(Fields[aTreatmentScheduleID]);}
	}
	
	/// <summary>
	/// DateTimeField: Дата назначений (для ExecDate)
	/// </summary>
	public DateTimeField ExecDate
	{
		get { return (DateTimeField)(Fields[aExecDate]);}
	}
	
	/// <summary>
	/// IntField: Номер выполнения (для OrderNum)
	/// </summary>
	public IntField OrderNum
	{
		get { return (IntField)(Fields[aOrderNum]);}
	}
	
	/// <summary>
	/// TREATMENT_RECORD: Назначение (для TreatmentRecord)
	/// </summary>
	public TREATMENT_RECORD TreatmentRecord
	{
		 get{ return (TREATMENT_RECORD)Fields[pTreatmentRecord].Value;}
		 set{Fields[pTreatmentRecord].Value = value;}
	}
	
	/// <summary>
	/// TREATMENT_EXECUTE: Выполнение (для TreatmentExecute)
	/// </summary>
	public TREATMENT_EXECUTE TreatmentExecute
	{
		 get{ return (TREATMENT_EXECUTE)Fields[pTreatmentExecute].Value;}
		 set{Fields[pTreatmentExecute].Value = value;}
	}
	#endregion
	//--------------------------------------------------------------------------------
	#region Методы
	/// <summary>
	/// Получить экземпляр объекта по умолчанию
	/// </summary>
	public static TREATMENT_SCHEDULE GetInstance (bool isNew = true, PriteTra.Common.Apartment apartment = null)
	{
		if (apartment == null)
		{
			return (TREATMENT_SCHEDULE)BaseObject.GetInstance(_Entity, isNew);
		}
		else
		{
			return (TREATMENT_SCHEDULE)apartment.GetInstance(_Entity, isNew);
		}

	}
	
	/// <summary>
	/// Получить экземпляр объекта по первичному ключу
	/// </summary>
	public static TREATMENT_SCHEDULE GetInstance (object primaryKey, PriteTra.Common.Apartment apartment = null)
	{
		if (apartment == null)
		{
			return (TREATMENT_SCHEDULE)BaseObject.GetInstance(_Entity, primaryKey);
		}
		else
		{
			return (TREATMENT_SCHEDULE)apartment.GetInstance(_Entity, primaryKey);
		}

	}
	#endregion
	//--------------------------------------------------------------------------------
	//--
}
}
