using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;


namespace AKUZ.Entities
{
	/// <summary>
	/// Информация о умершем ребенке
	/// </summary>
	[Serializable]
	public class CDA_SECTION_SBINFO : AKUZDataObject
	{
		/// <summary>
		/// Имя атрибута
		/// </summary>
		public const string
			aWasBorn = @"WasBorn",
			aWasDead = @"WasDead",
			aChildsLastName = @"ChildsLastName",
			aMass = @"Mass",
			aLength = @"Length",
			aWasBornInChildBirth = @"WasBornInChildBirth",
			aBirthTime = @"BirthTime",
			aDeathTime = @"DeathTime",
			aCdaSectionSbinfoID = @"CdaSectionSbinfoID",
			chHasArrived = @"HasArrived",
			chSex = @"Sex",
			pAddress = @"Address",
			pEhrRusPrk438 = @"EhrRusPrk438",
			pEhrRusL0T0ENKF8H = @"EhrRusL0T0ENKF8H";


		/// <summary>
		/// Значения выбора
		/// </summary>
		public static class _HasArrived
		{
			/// <summary>
			/// "умершая родилась и умерла"
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// "умершая родилась, но не доставлена в лечебное учреждение и умерла вне стационара (умершая была доставлена скорой бригадой)"
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// "умершая родилась, умерла, дата родов не установлена, доставлена в лечебное учреждение"
			/// </summary>
			public const int _3 = 3;
			/// <summary>
			/// "дата родов не установлена, доставлена в лечебное учреждение, где умерла"
			/// </summary>
			public const int _4 = 4;
		}
		/// <summary>
		/// Значения выбора
		/// </summary>
		public static class _Sex
		{
			/// <summary>
			/// "мужской"
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// "женский"
			/// </summary>
			public const int _2 = 2;
		}
		/// <summary>
		/// Краткое описание объекта
		/// </summary>
		public const string ObjectDescription = "Информация о умершем ребенке";


		/// <summary>
		/// Сущность
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_SBINFO";


		/// <summary>
		/// Инициализирует новый экземпляр класса 
		/// </summary>
		public CDA_SECTION_SBINFO() : base("AKUZ.CDA_SECTION_SBINFO") { }

		/// <summary>
		/// Инициализирует новый экземпляр класса 
		/// </summary>
		/// <param name="DataName">Имя сущности</param>
		protected CDA_SECTION_SBINFO(string DataName) : base(DataName) { }
		/// <summary>
		/// Инициализирует новый экземпляр класса 
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Раздел</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected CDA_SECTION_SBINFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Инициализирует новый экземпляр класса при десериализации
		/// </summary>
		/// <param name="info">Информация, необходимая для сериализации</param>
		/// <param name="context">Контекст, откуда будет получен объект</param>
		protected CDA_SECTION_SBINFO(SerializationInfo info, StreamingContext context) : base(info, context) { }


		/// <summary>
		/// Возвращает новый экземпляр данного объекта
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment">Раздел</param>
		/// <param name="pkValue"></param>
		/// <returns></returns>
		/// <remarks>
		/// Эта функция предназначена для внутреннего использования, никогда не вызывайте ее явно!!!
		/// </remarks>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds the instance for a known description, apartment and key. A subclass that does
			// not override this gets a CDA_SECTION_SBINFO, not its own type.
			return new CDA_SECTION_SBINFO(od, apartment, pkValue);
		}
		/// <summary>
		/// Возвращает новый экземпляр данного объекта
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		/// Эта функция предназначена для внутреннего использования, никогда не вызывайте ее явно!!!
		/// </remarks>
		protected override BaseObject KernelGetObject()
		{return new CDA_SECTION_SBINFO(this.DataName); }

		#region Атрибуты

		#region Дата родов

		/// <summary>
		/// Поле "Дата родов"
		/// </summary>
		public DateTimeField WasBorn
		{
			// Date of delivery. The separate BirthTime field carries the child's time of birth, so
			// the two can differ.
			get { return (DateTimeField) this.Fields[aWasBorn]; }
		}
		/// <summary>
		/// Имя атрибута "Дата родов"
		/// </summary>
		public static readonly StepString siaWasBorn = new StepString("WasBorn");
		/// <summary>
		/// Дата родов 	
		/// Не NULL.
		/// </summary>
		/// <seealso cref="CDA_SECTION_SBINFO.WasBorn"/>
		public System.DateTime WasBornData
		{
			// The getter casts Value straight to DateTime with no check, matching the not-NULL
			// note. This class does not override InternalValidate, so any check of that rule comes
			// from the base class.
			get { return (System.DateTime) this.WasBorn.Value; }
			set { this.WasBorn.Value = value; }
		}
		#endregion Дата родов

		#region Дата смерти

		/// <summary>
		/// Поле "Дата смерти"
		/// </summary>
		public DateTimeField WasDead
		{
			// Date of death. It is separate from DeathTime, and nothing in this class compares the
			// two or orders them against the birth date.
			get { return (DateTimeField) this.Fields[aWasDead]; }
		}
		/// <summary>
		/// Имя атрибута "Дата смерти"
		/// </summary>
		public static readonly StepString siaWasDead = new StepString("WasDead");
		/// <summary>
		/// Дата смерти 	
		/// Не NULL.
		/// </summary>
		/// <seealso cref="CDA_SECTION_SBINFO.WasDead"/>
		public System.DateTime WasDeadData
		{
			// The getter casts Value straight to DateTime and assumes a date has been set.
			get { return (System.DateTime) this.WasDead.Value; }
			set { this.WasDead.Value = value; }
		}
		#endregion Дата смерти

		#region Фамилия ребенка

		/// <summary>
		/// Поле "Фамилия ребенка"
		/// </summary>
		public StringField ChildsLastName
		{
			// The field is marked not NULL, but an empty string is not rejected anywhere in this
			// class.
			get { return (StringField) this.Fields[aChildsLastName]; }
		}
		/// <summary>
		/// Имя атрибута "Фамилия ребенка"
		/// </summary>
		public static readonly StepString siaChildsLastName = new StepString("ChildsLastName");
		/// <summary>
		/// Фамилия ребенка 	
		/// Не NULL.
		/// </summary>
		/// <seealso cref="CDA_SECTION_SBINFO.ChildsLastName"/>
		public System.String ChildsLastNameData
		{
			// The getter casts Value to String. An unset value reads back as null rather than an
			// empty string.
			get { return (System.String) this.ChildsLastName.Value; }
			set { this.ChildsLastName.Value = value; }
		}
		#endregion Фамилия ребенка

		#region Масса плода

		/// <summary>
		/// Поле "Масса плода"
		/// </summary>
		public IntField Mass
		{
			// The mass is stored as a whole number. No unit is recorded or converted here.
			get { return (IntField) this.Fields[aMass]; }
		}
		/// <summary>
		/// Имя атрибута "Масса плода"
		/// </summary>
		public static readonly StepString siaMass = new StepString("Mass");
		/// <summary>
		/// Масса плода 	
		/// Не NULL.
		/// </summary>
		/// <seealso cref="CDA_SECTION_SBINFO.Mass"/>
		public System.Int32 MassData
		{
			// The getter casts Value straight to Int32, so a value must be set before it is read.
			get { return (System.Int32) this.Mass.Value; }
			set { this.Mass.Value = value; }
		}
		#endregion Масса плода

		#region Длина плода

		/// <summary>
		/// Поле "Длина плода"
		/// </summary>
		public IntField Length
		{
			// The length is stored as a whole number. No unit is recorded or converted here.
			get { return (IntField) this.Fields[aLength]; }
		}
		/// <summary>
		/// Имя атрибута "Длина плода"
		/// </summary>
		public static readonly StepString siaLength = new StepString("Length");
		/// <summary>
		/// Длина плода 	
		/// Не NULL.
		/// </summary>
		/// <seealso cref="CDA_SECTION_SBINFO.Length"/>
		public System.Int32 LengthData
		{
			// The getter casts Value straight to Int32, so a value must be set before it is read.
			get { return (System.Int32) this.Length.Value; }
			set { this.Length.Value = value; }
		}
		#endregion Длина плода

		#region В родах женщины был ребенок

		/// <summary>
		/// Поле "В родах женщины был ребенок"
		/// </summary>
		public IntField WasBornInChildBirth
		{
			// Unlike Mass and Length, this field carries no not-NULL note.
			get { return (IntField) this.Fields[aWasBornInChildBirth]; }
		}
		/// <summary>
		/// Имя атрибута "В родах женщины был ребенок"
		/// </summary>
		public static readonly StepString siaWasBornInChildBirth = new StepString("WasBornInChildBirth");
		/// <summary>
		/// В родах женщины был ребенок 	
		/// </summary>
		/// <seealso cref="CDA_SECTION_SBINFO.WasBornInChildBirth"/>
		public System.Int32 WasBornInChildBirthData
		{
			// The getter still casts Value straight to Int32. Check that the field is set before
			// reading it, because it is optional.
			get { return (System.Int32) this.WasBornInChildBirth.Value; }
			set { this.WasBornInChildBirth.Value = value; }
		}
		#endregion В родах женщины был ребенок

		#region Время рождения

		/// <summary>
		/// Поле "Время рождения"
		/// </summary>
		public DateTimeField BirthTime
		{
			// Time of birth, kept apart from the delivery date in WasBorn. This field carries no
			// not-NULL note.
			get { return (DateTimeField) this.Fields[aBirthTime]; }
		}
		/// <summary>
		/// Имя атрибута "Время рождения"
		/// </summary>
		public static readonly StepString siaBirthTime = new StepString("BirthTime");
		/// <summary>
		/// Время рождения 	
		/// </summary>
		/// <seealso cref="CDA_SECTION_SBINFO.BirthTime"/>
		public System.DateTime BirthTimeData
		{
			// Optional, yet the getter casts Value straight to DateTime. Check that the field is
			// set before reading it.
			get { return (System.DateTime) this.BirthTime.Value; }
			set { this.BirthTime.Value = value; }
		}
		#endregion Время рождения

		#region Время смерти

		/// <summary>
		/// Поле "Время смерти"
		/// </summary>
		public DateTimeField DeathTime
		{
			// Time of death, kept apart from the date of death in WasDead. This field carries no
			// not-NULL note.
			get { return (DateTimeField) this.Fields[aDeathTime]; }
		}
		/// <summary>
		/// Имя атрибута "Время смерти"
		/// </summary>
		public static readonly StepString siaDeathTime = new StepString("DeathTime");
		/// <summary>
		/// Время смерти 	
		/// </summary>
		/// <seealso cref="CDA_SECTION_SBINFO.DeathTime"/>
		public System.DateTime DeathTimeData
		{
			// Optional, yet the getter casts Value straight to DateTime. Check that the field is
			// set before reading it.
			get { return (System.DateTime) this.DeathTime.Value; }
			set { this.DeathTime.Value = value; }
		}
		#endregion Время смерти

		#region Идентификатор записи

		/// <summary>
		/// Поле "Идентификатор записи"
		/// </summary>
		public GuidField CdaSectionSbinfoID
		{
			// Returns the identifier field object itself. The cast fails if the stored entry is
			// not a GuidField.
			get { return (GuidField) this.Fields[aCdaSectionSbinfoID]; }
		}
		/// <summary>
		/// Имя атрибута "Идентификатор записи"
		/// </summary>
		public static readonly StepString siaCdaSectionSbinfoID = new StepString("CdaSectionSbinfoID");
		/// <summary>
		/// Идентификатор записи 	
		/// Не NULL.
		/// </summary>
		/// <seealso cref="CDA_SECTION_SBINFO.CdaSectionSbinfoID"/>
		public System.Guid CdaSectionSbinfoIDData
		{
			// The getter casts Value straight to Guid and assumes an identifier has been assigned.
			get { return (System.Guid) this.CdaSectionSbinfoID.Value; }
			set { this.CdaSectionSbinfoID.Value = value; }
		}
		#endregion Идентификатор записи

		#region События до прибытия скорой медицинской помощи

		/// <summary>
		/// Поле "События до прибытия скорой медицинской помощи"
		/// </summary>
		public ChoiceField HasArrived
		{
			// A choice field whose allowed codes are the _HasArrived constants 1 to 4.
			get { return (ChoiceField) this.Fields[chHasArrived]; }
		}
		/// <summary>
		/// Имя атрибута "События до прибытия скорой медицинской помощи"
		/// </summary>
		public static readonly StepString sichHasArrived = new StepString("HasArrived");
		/// <summary>
		/// События до прибытия скорой медицинской помощи 	
		/// Не NULL.
		/// </summary>
		/// <seealso cref="CDA_SECTION_SBINFO.HasArrived"/>
		public System.Int32 HasArrivedData
		{
			// The setter passes any integer through. Keep values to the _HasArrived constants 1 to
			// 4.
			get { return (System.Int32) this.HasArrived.Value; }
			set { this.HasArrived.Value = value; }
		}
		#endregion События до прибытия скорой медицинской помощи

		#region Пол

		/// <summary>
		/// Поле "Пол"
		/// </summary>
		public ChoiceField Sex
		{
			// A choice field whose allowed codes are the _Sex constants: 1 for male, 2 for female.
			get { return (ChoiceField) this.Fields[chSex]; }
		}
		/// <summary>
		/// Имя атрибута "Пол"
		/// </summary>
		public static readonly StepString sichSex = new StepString("Sex");
		/// <summary>
		/// Пол 	
		/// Не NULL.
		/// </summary>
		/// <seealso cref="CDA_SECTION_SBINFO.Sex"/>
		public System.Int32 SexData
		{
			// The setter passes any integer through. Keep values to _Sex._1 or _Sex._2.
			get { return (System.Int32) this.Sex.Value; }
			set { this.Sex.Value = value; }
		}
		#endregion Пол
		#endregion Атрибуты

		#region Синтаксические имена

		/// <summary>
		/// Имя параметрической роли "Address"
		/// </summary>
		public static readonly StepString
			sipAddress = new StepString("Address"),
			sipEhrRusPrk438 = new StepString("EhrRusPrk438"),
			sipEhrRusL0T0ENKF8H = new StepString("EhrRusL0T0ENKF8H");

		#endregion Синтаксические имена

		#region Родительские отношения

		#region Адрес

		/// <summary>
		/// Поле "Адрес"
		/// </summary>
		public ADDRESS Address
		{
			// Null when no address is linked. Nothing in this class requires an address.
			get { return (ADDRESS) this.Fields[pAddress].Value; }
			set { this.Fields[pAddress].Value = value; }
		}

		#endregion Адрес

		#region Архитектурный прототип нарратива. Умершей дата родов не установлена, умершая родилась живой

		/// <summary>
		/// Поле "Архитектурный прототип нарратива. Умершей дата родов не установлена, умершая родилась живой"
		/// </summary>
		public EHR.Entities.EHR_RUS_PRK438 EhrRusPrk438
		{
			// An optional narrative prototype link, null when not set. No rule in this class ties
			// it to a HasArrived code.
			get { return (EHR.Entities.EHR_RUS_PRK438) this.Fields[pEhrRusPrk438].Value; }
			set { this.Fields[pEhrRusPrk438].Value = value; }
		}

		#endregion Архитектурный прототип нарратива. Умершей дата родов не установлена, умершая родилась живой

		#region Архитектурный прототип нарратива. Умершая родилась, но не доставлена в лечебное учреждение и умерла вне стационара (умершая была доставлена скорой бригадой)

		/// <summary>
		/// Поле "Архитектурный прототип нарратива. Умершая родилась, но не доставлена в лечебное учреждение и умерла вне стационара (умершая была доставлена скорой бригадой)"
		/// </summary>
		public EHR.Entities.EHR_RUS_L0T0ENKF8H EhrRusL0T0ENKF8H
		{
			// The description of this link matches the text of _HasArrived._2, but nothing in this
			// class enforces that pairing.
			get { return (EHR.Entities.EHR_RUS_L0T0ENKF8H) this.Fields[pEhrRusL0T0ENKF8H].Value; }
			set { this.Fields[pEhrRusL0T0ENKF8H].Value = value; }
		}

		#endregion Архитектурный прототип нарратива. Умершая родилась, но не доставлена в лечебное учреждение и умерла вне стационара (умершая была доставлена скорой бригадой)
		#endregion Родительские отношения

		#region Методы

		#region GetInstance
		/// <summary>
		/// Создает новый или возвращает уже загруженный экземпляр данного объекта
		/// </summary>
		/// <param name="isNew">Признак нового объекта</param>
		/// <param name="apartment">Раздел</param>
		/// <returns></returns>
		public new static CDA_SECTION_SBINFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the instance comes from the global BaseObject registry,
			// otherwise from the given apartment. The cast fails if _Entity resolves to another
			// type.
			return apartment == null
			       	? (CDA_SECTION_SBINFO) BaseObject.GetInstance(_Entity, isNew)
			       	: (CDA_SECTION_SBINFO) apartment.GetInstance(_Entity, isNew);
		}


		/// <summary>
		/// Возвращает уже загруженный экземпляр данного объекта
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Раздел</param>
		/// <returns></returns>
		public static new CDA_SECTION_SBINFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up an already loaded instance by primary key, in the given apartment or
			// globally when none is passed.
			return apartment == null
			       	? (CDA_SECTION_SBINFO) BaseObject.GetInstance(_Entity, primaryKey)
			       	: (CDA_SECTION_SBINFO) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion GetInstance

		#endregion Методы
	}
}
