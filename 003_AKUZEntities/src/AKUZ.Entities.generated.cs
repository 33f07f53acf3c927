using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities {
	/// <summary>
	/// Связка Социальный анамнез - Привычки и зависимости
	/// </summary>
	[Serializable]
	public class HOSP_LANAM_SOCANAM_HBT180_LINK :
		AKUZDataObject {
        #region СОСТАВ

		#region Атрибуты
		/// <summary>
		/// HospLanamSocanamHbt180LinkID
		/// </summary> 
		public const string aHospLanamSocanamHbt180LinkID = "HospLanamSocanamHbt180LinkID";
		#endregion Атрибуты

		#region Ссылки
		/// <summary>
		/// CdaHospLanamSocanam
		/// </summary> 
		public const string pCdaHospLanamSocanam = "CdaHospLanamSocanam";
		/// <summary>
		/// EhrRusHbt180
		/// </summary> 
		public const string pEhrRusHbt180 = "EhrRusHbt180";
		#endregion Ссылки
        #endregion СОСТАВ

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Связка Социальный анамнез - Привычки и зависимости";
		/// <summary>
		/// Алиас объекта
		/// </summary>
		public const string _Entity = "AKUZ.HOSP_LANAM_SOCANAM_HBT180_LINK";

		/// <summary>
		/// Новый объект.
		/// </summary>
		public HOSP_LANAM_SOCANAM_HBT180_LINK() : base("AKUZ.HOSP_LANAM_SOCANAM_HBT180_LINK") {}

		/// <summary>
		/// Создание объекта.
		/// </summary>
		protected HOSP_LANAM_SOCANAM_HBT180_LINK(string DataName) : base(DataName) {}

		/// <summary>
		/// Объект из базы данных по первичному ключу.
		/// </summary>
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Полка с данными объекта.</param>
		/// <param name="pkValue">Первичный ключ объекта.</param>
		protected HOSP_LANAM_SOCANAM_HBT180_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Cоздает экземпляр класса из сериализованных данных.
		/// </summary>
		/// <param name="info">Данные, необходимые для сериализации или десериализации объекта.</param>
		/// <param name="context">Контекст источника и назначения указанного потока.</param>
		protected HOSP_LANAM_SOCANAM_HBT180_LINK(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Factory hook for loading by key. It returns this class so the casts in GetInstance hold
		/// for loaded objects.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new HOSP_LANAM_SOCANAM_HBT180_LINK(od, apartment, pkValue);
		}

		/// <summary>
		/// Blank instance under the current DataName, which keeps a name given through the
		/// protected constructor.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new HOSP_LANAM_SOCANAM_HBT180_LINK(DataName);
		}

		#region Поля

		/// <summary>
		/// HospLanamSocanamHbt180LinkID
		/// </summary>
		public GuidField HospLanamSocanamHbt180LinkID {
			// The constant must name a GuidField in the object description, otherwise this cast
			// throws.
			get { return (GuidField)this.Fields[HOSP_LANAM_SOCANAM_HBT180_LINK.aHospLanamSocanamHbt180LinkID]; }
			}

		#endregion Поля

		#region Ссылки

		/// <summary>
		/// CdaHospLanamSocanam
		/// </summary>
		public AKUZ.Entities.CDA_HOSP_LANAM_SOCANAM CdaHospLanamSocanam {
			// The cast throws if the field holds an object of another entity type.
			get { return (AKUZ.Entities.CDA_HOSP_LANAM_SOCANAM)this.Fields[pCdaHospLanamSocanam].Value; }
			// Stores the object as given, including null.
			set { this.Fields[pCdaHospLanamSocanam].Value = value; }
			}

		/// <summary>
		/// EhrRusHbt180
		/// </summary>
		public EHR.Entities.EHR_RUS_HBT180 EhrRusHbt180 {
			// The cast throws if the field holds an object of another entity type.
			get { return (EHR.Entities.EHR_RUS_HBT180)this.Fields[pEhrRusHbt180].Value; }
			set { this.Fields[pEhrRusHbt180].Value = value; }
			}

		#endregion Ссылки

		#region Методы

		/// <summary>
		/// Создает или загружает экземпляр объекта HOSP_LANAM_SOCANAM_HBT180_LINK
		/// </summary>
		/// <param name="isNew">Указывает какого типа экземпляр объекта необходимо создать - новый (по умолчанию) или загрузить по первичному ключу</param>
		/// <param name="apartment">Полка куда установить объекта</param>
		public static HOSP_LANAM_SOCANAM_HBT180_LINK GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment falls back to the BaseObject factory. Otherwise the object is made
			// in the given apartment.
			if(apartment == null)
				return (HOSP_LANAM_SOCANAM_HBT180_LINK)BaseObject.GetInstance(_Entity, isNew);
			// Throws InvalidCastException if the object made for _Entity is of another class.
			return (HOSP_LANAM_SOCANAM_HBT180_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает или загружает экземпляр объекта HOSP_LANAM_SOCANAM_HBT180_LINK
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Полка куда установить объекта</param>
		public static HOSP_LANAM_SOCANAM_HBT180_LINK GetInstance(object primaryKey, Apartment apartment = null) {
			// A bool argument binds to the isNew overload instead, so keys must not be passed as
			// bool.
			if(apartment == null)
				return (HOSP_LANAM_SOCANAM_HBT180_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			return (HOSP_LANAM_SOCANAM_HBT180_LINK)apartment.GetInstance(_Entity, primaryKey);
			}
		#endregion Методы

		#region Иерархия путей
		/// <summary>
		/// HospLanamSocanamHbt180LinkID
		/// </summary>
		public static readonly StepString siaHospLanamSocanamHbt180LinkID = new StepString("HospLanamSocanamHbt180LinkID");

		/// <summary>
		/// CdaHospLanamSocanam
		/// </summary>
		public static readonly StepString sipCdaHospLanamSocanam = new StepString("CdaHospLanamSocanam");
		/// <summary>
		/// EhrRusHbt180
		/// </summary>
		public static readonly StepString sipEhrRusHbt180 = new StepString("EhrRusHbt180");
		#endregion Иерархия путей
		}
	
	/// <summary>
	/// Свзяка Социальный анамнез - Перечень вредных и (или) опасных производственных факторов и работ
	/// </summary>
	[Serializable]
	public class HOSP_LANAM_SOCANAM_PRF26_LINK :
		AKUZDataObject {
        #region СОСТАВ

		#region Атрибуты
		/// <summary>
		/// HospLanamSocanamPrf26LinkID
		/// </summary> 
		public const string aHospLanamSocanamPrf26LinkID = "HospLanamSocanamPrf26LinkID";
		#endregion Атрибуты

		#region Ссылки
		/// <summary>
		/// CdaHospLanamSocanam
		/// </summary> 
		public const string pCdaHospLanamSocanam = "CdaHospLanamSocanam";
		/// <summary>
		/// EhrRusPrf26
		/// </summary> 
		public const string pEhrRusPrf26 = "EhrRusPrf26";
		#endregion Ссылки
        #endregion СОСТАВ

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Свзяка Социальный анамнез - Перечень вредных и (или) опасных производственных факторов и работ";
		/// <summary>
		/// Алиас объекта
		/// </summary>
		public const string _Entity = "AKUZ.HOSP_LANAM_SOCANAM_PRF26_LINK";

		/// <summary>
		/// Новый объект.
		/// </summary>
		public HOSP_LANAM_SOCANAM_PRF26_LINK() : base("AKUZ.HOSP_LANAM_SOCANAM_PRF26_LINK") {}

		/// <summary>
		/// Создание объекта.
		/// </summary>
		protected HOSP_LANAM_SOCANAM_PRF26_LINK(string DataName) : base(DataName) {}

		/// <summary>
		/// Объект из базы данных по первичному ключу.
		/// </summary>
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Полка с данными объекта.</param>
		/// <param name="pkValue">Первичный ключ объекта.</param>
		protected HOSP_LANAM_SOCANAM_PRF26_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Cоздает экземпляр класса из сериализованных данных.
		/// </summary>
		/// <param name="info">Данные, необходимые для сериализации или десериализации объекта.</param>
		/// <param name="context">Контекст источника и назначения указанного потока.</param>
		protected HOSP_LANAM_SOCANAM_PRF26_LINK(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Factory hook for loading by key. Returning this class keeps the GetInstance casts valid.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new HOSP_LANAM_SOCANAM_PRF26_LINK(od, apartment, pkValue);
		}

		/// <summary>
		/// Reuses DataName so a derived name set through the protected constructor is kept.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new HOSP_LANAM_SOCANAM_PRF26_LINK(DataName);
		}

		#region Поля

		/// <summary>
		/// HospLanamSocanamPrf26LinkID
		/// </summary>
		public GuidField HospLanamSocanamPrf26LinkID {
			// The cast throws if the field under this name is not a GuidField.
			get { return (GuidField)this.Fields[HOSP_LANAM_SOCANAM_PRF26_LINK.aHospLanamSocanamPrf26LinkID]; }
			}

		#endregion Поля

		#region Ссылки

		/// <summary>
		/// CdaHospLanamSocanam
		/// </summary>
		public AKUZ.Entities.CDA_HOSP_LANAM_SOCANAM CdaHospLanamSocanam {
			// The cast throws if the field holds another entity type.
			get { return (AKUZ.Entities.CDA_HOSP_LANAM_SOCANAM)this.Fields[pCdaHospLanamSocanam].Value; }
			set { this.Fields[pCdaHospLanamSocanam].Value = value; }
			}

		/// <summary>
		/// EhrRusPrf26
		/// </summary>
		public EHR.Entities.EHR_RUS_PRF26 EhrRusPrf26 {
			get { return (EHR.Entities.EHR_RUS_PRF26)this.Fields[pEhrRusPrf26].Value; }
			// Stores the object as given, including null.
			set { this.Fields[pEhrRusPrf26].Value = value; }
			}

		#endregion Ссылки

		#region Методы

		/// <summary>
		/// Создает или загружает экземпляр объекта HOSP_LANAM_SOCANAM_PRF26_LINK
		/// </summary>
		/// <param name="isNew">Указывает какого типа экземпляр объекта необходимо создать - новый (по умолчанию) или загрузить по первичному ключу</param>
		/// <param name="apartment">Полка куда установить объекта</param>
		public static HOSP_LANAM_SOCANAM_PRF26_LINK GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment falls back to the BaseObject factory, otherwise the given apartment
			// creates the object.
			if(apartment == null)
				return (HOSP_LANAM_SOCANAM_PRF26_LINK)BaseObject.GetInstance(_Entity, isNew);
			return (HOSP_LANAM_SOCANAM_PRF26_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает или загружает экземпляр объекта HOSP_LANAM_SOCANAM_PRF26_LINK
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Полка куда установить объекта</param>
		public static HOSP_LANAM_SOCANAM_PRF26_LINK GetInstance(object primaryKey, Apartment apartment = null) {
			// A bool argument picks the isNew overload, so a key must be passed as a non-bool
			// value.
			if(apartment == null)
				return (HOSP_LANAM_SOCANAM_PRF26_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			return (HOSP_LANAM_SOCANAM_PRF26_LINK)apartment.GetInstance(_Entity, primaryKey);
			}
		#endregion Методы

		#region Иерархия путей
		/// <summary>
		/// HospLanamSocanamPrf26LinkID
		/// </summary>
		public static readonly StepString siaHospLanamSocanamPrf26LinkID = new StepString("HospLanamSocanamPrf26LinkID");

		/// <summary>
		/// CdaHospLanamSocanam
		/// </summary>
		public static readonly StepString sipCdaHospLanamSocanam = new StepString("CdaHospLanamSocanam");
		/// <summary>
		/// EhrRusPrf26
		/// </summary>
		public static readonly StepString sipEhrRusPrf26 = new StepString("EhrRusPrf26");
		#endregion Иерархия путей
		}
	
	/// <summary>
	/// Кодирование перенесенной операции
	/// </summary>
	[Serializable]
	public class HOSP_LANAM_SUR :
		AKUZDataObject {
        #region СОСТАВ

		#region Атрибуты
		/// <summary>
		/// HospLanamSurID
		/// </summary> 
		public const string aHospLanamSurID = "HospLanamSurID";
		/// <summary>
		/// SurDate
		/// </summary> 
		public const string aSurDate = "SurDate";
		#endregion Атрибуты

		#region Ссылки
		/// <summary>
		/// CdaHospLanamSur
		/// </summary> 
		public const string pCdaHospLanamSur = "CdaHospLanamSur";
		/// <summary>
		/// EhrRusE9KQBO3QN3
		/// </summary> 
		public const string pEhrRusE9KQBO3QN3 = "EhrRusE9KQBO3QN3";
		#endregion Ссылки
        #endregion СОСТАВ

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Кодирование перенесенной операции";
		/// <summary>
		/// Алиас объекта
		/// </summary>
		public const string _Entity = "AKUZ.HOSP_LANAM_SUR";

		/// <summary>
		/// Новый объект.
		/// </summary>
		public HOSP_LANAM_SUR() : base("AKUZ.HOSP_LANAM_SUR") {}

		/// <summary>
		/// Создание объекта.
		/// </summary>
		protected HOSP_LANAM_SUR(string DataName) : base(DataName) {}

		/// <summary>
		/// Объект из базы данных по первичному ключу.
		/// </summary>
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Полка с данными объекта.</param>
		/// <param name="pkValue">Первичный ключ объекта.</param>
		protected HOSP_LANAM_SUR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Cоздает экземпляр класса из сериализованных данных.
		/// </summary>
		/// <param name="info">Данные, необходимые для сериализации или десериализации объекта.</param>
		/// <param name="context">Контекст источника и назначения указанного потока.</param>
		protected HOSP_LANAM_SUR(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Factory hook for loading by key. Returning this class keeps the GetInstance casts valid.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new HOSP_LANAM_SUR(od, apartment, pkValue);
		}

		/// <summary>
		/// Reuses DataName so a name passed to the protected constructor carries over.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new HOSP_LANAM_SUR(DataName);
		}

		#region Поля

		/// <summary>
		/// HospLanamSurID
		/// </summary>
		public GuidField HospLanamSurID {
			get { return (GuidField)this.Fields[HOSP_LANAM_SUR.aHospLanamSurID]; }
			}

		/// <summary>
		/// SurDate
		/// </summary>
		public DateTimeField SurDate {
			// The field is returned, not the date, so callers read and set the date through it.
			get { return (DateTimeField)this.Fields[HOSP_LANAM_SUR.aSurDate]; }
			}

		#endregion Поля

		#region Ссылки

		/// <summary>
		/// CdaHospLanamSur
		/// </summary>
		public AKUZ.Entities.CDA_HOSP_LANAM_SUR CdaHospLanamSur {
			// The cast throws if the field holds an object of another entity type.
			get { return (AKUZ.Entities.CDA_HOSP_LANAM_SUR)this.Fields[pCdaHospLanamSur].Value; }
			set { this.Fields[pCdaHospLanamSur].Value = value; }
			}

		/// <summary>
		/// EhrRusE9KQBO3QN3
		/// </summary>
		public EHR.Entities.EHR_RUS_E9KQBO3QN3 EhrRusE9KQBO3QN3 {
			// The cast throws if the field holds an object of another entity type.
			get { return (EHR.Entities.EHR_RUS_E9KQBO3QN3)this.Fields[pEhrRusE9KQBO3QN3].Value; }
			set { this.Fields[pEhrRusE9KQBO3QN3].Value = value; }
			}

		#endregion Ссылки

		#region Методы

		/// <summary>
		/// Создает или загружает экземпляр объекта HOSP_LANAM_SUR
		/// </summary>
		/// <param name="isNew">Указывает какого типа экземпляр объекта необходимо создать - новый (по умолчанию) или загрузить по первичному ключу</param>
		/// <param name="apartment">Полка куда установить объекта</param>
		public static HOSP_LANAM_SUR GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment falls back to the BaseObject factory, otherwise the object is made
			// in the given apartment.
			if(apartment == null)
				return (HOSP_LANAM_SUR)BaseObject.GetInstance(_Entity, isNew);
			return (HOSP_LANAM_SUR)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает или загружает экземпляр объекта HOSP_LANAM_SUR
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Полка куда установить объекта</param>
		public static HOSP_LANAM_SUR GetInstance(object primaryKey, Apartment apartment = null) {
			// A bool argument binds to the isNew overload, so a key must not be passed as bool.
			if(apartment == null)
				return (HOSP_LANAM_SUR)BaseObject.GetInstance(_Entity, primaryKey);
			return (HOSP_LANAM_SUR)apartment.GetInstance(_Entity, primaryKey);
			}
		#endregion Методы

		#region Иерархия путей
		/// <summary>
		/// HospLanamSurID
		/// </summary>
		public static readonly StepString siaHospLanamSurID = new StepString("HospLanamSurID");

		/// <summary>
		/// SurDate
		/// </summary>
		public static readonly StepString siaSurDate = new StepString("SurDate");

		/// <summary>
		/// CdaHospLanamSur
		/// </summary>
		public static readonly StepString sipCdaHospLanamSur = new StepString("CdaHospLanamSur");
		/// <summary>
		/// EhrRusE9KQBO3QN3
		/// </summary>
		public static readonly StepString sipEhrRusE9KQBO3QN3 = new StepString("EhrRusE9KQBO3QN3");
		#endregion Иерархия путей
		}
	
	/// <summary>
	/// Ранее проведенные переливания крови и ее компонентов
	/// </summary>
	[Serializable]
	public class HOSP_LANAM_TRANSFUSANAMN_BLOOD :
		AKUZDataObject {
        #region СОСТАВ

		#region Атрибуты
		/// <summary>
		/// HospLanamTransfusanamnBloodID
		/// </summary> 
		public const string aHospLanamTransfusanamnBloodID = "HospLanamTransfusanamnBloodID";
		/// <summary>
		/// BloodTransfusion
		/// </summary> 
		public const string aBloodTransfusion = "BloodTransfusion";
		#endregion Атрибуты

		#region Ссылки
		/// <summary>
		/// EhrRus39CQBH3PUL
		/// </summary> 
		public const string pEhrRus39CQBH3PUL = "EhrRus39CQBH3PUL";
		/// <summary>
		/// CdaHospLanamTransfusanamn
		/// </summary> 
		public const string pCdaHospLanamTransfusanamn = "CdaHospLanamTransfusanamn";
		#endregion Ссылки
        #endregion СОСТАВ

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Ранее проведенные переливания крови и ее компонентов";
		/// <summary>
		/// Алиас объекта
		/// </summary>
		public const string _Entity = "AKUZ.HOSP_LANAM_TRANSFUSANAMN_BLOOD";

		/// <summary>
		/// Новый объект.
		/// </summary>
		public HOSP_LANAM_TRANSFUSANAMN_BLOOD() : base("AKUZ.HOSP_LANAM_TRANSFUSANAMN_BLOOD") {}

		/// <summary>
		/// Создание объекта.
		/// </summary>
		protected HOSP_LANAM_TRANSFUSANAMN_BLOOD(string DataName) : base(DataName) {}

		/// <summary>
		/// Объект из базы данных по первичному ключу.
		/// </summary>
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Полка с данными объекта.</param>
		/// <param name="pkValue">Первичный ключ объекта.</param>
		protected HOSP_LANAM_TRANSFUSANAMN_BLOOD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Cоздает экземпляр класса из сериализованных данных.
		/// </summary>
		/// <param name="info">Данные, необходимые для сериализации или десериализации объекта.</param>
		/// <param name="context">Контекст источника и назначения указанного потока.</param>
		protected HOSP_LANAM_TRANSFUSANAMN_BLOOD(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Factory hook for loading by key. Returning this class keeps the GetInstance casts valid.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new HOSP_LANAM_TRANSFUSANAMN_BLOOD(od, apartment, pkValue);
		}

		/// <summary>
		/// Reuses DataName so a name passed to the protected constructor carries over.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new HOSP_LANAM_TRANSFUSANAMN_BLOOD(DataName);
		}

		#region Поля

		/// <summary>
		/// HospLanamTransfusanamnBloodID
		/// </summary>
		public GuidField HospLanamTransfusanamnBloodID {
			get { return (GuidField)this.Fields[HOSP_LANAM_TRANSFUSANAMN_BLOOD.aHospLanamTransfusanamnBloodID]; }
			}

		/// <summary>
		/// BloodTransfusion
		/// </summary>
		public DateTimeField BloodTransfusion {
			// The field is returned, not the date, so callers read and set the date through it.
			get { return (DateTimeField)this.Fields[HOSP_LANAM_TRANSFUSANAMN_BLOOD.aBloodTransfusion]; }
			}

		#endregion Поля

		#region Ссылки

		/// <summary>
		/// EhrRus39CQBH3PUL
		/// </summary>
		public EHR.Entities.EHR_RUS_39CQBH3PUL EhrRus39CQBH3PUL {
			// The cast throws if the field holds an object of another entity type.
			get { return (EHR.Entities.EHR_RUS_39CQBH3PUL)this.Fields[pEhrRus39CQBH3PUL].Value; }
			set { this.Fields[pEhrRus39CQBH3PUL].Value = value; }
			}

		/// <summary>
		/// CdaHospLanamTransfusanamn
		/// </summary>
		public AKUZ.Entities.CDA_HOSP_LANAM_TRANSFUSANAMN CdaHospLanamTransfusanamn {
			// The cast throws if the field holds an object of another entity type.
			get { return (AKUZ.Entities.CDA_HOSP_LANAM_TRANSFUSANAMN)this.Fields[pCdaHospLanamTransfusanamn].Value; }
			set { this.Fields[pCdaHospLanamTransfusanamn].Value = value; }
			}

		#endregion Ссылки

		#region Методы

		/// <summary>
		/// Создает или загружает экземпляр объекта HOSP_LANAM_TRANSFUSANAMN_BLOOD
		/// </summary>
		/// <param name="isNew">Указывает какого типа экземпляр объекта необходимо создать - новый (по умолчанию) или загрузить по первичному ключу</param>
		/// <param name="apartment">Полка куда установить объекта</param>
		public static HOSP_LANAM_TRANSFUSANAMN_BLOOD GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment falls back to the BaseObject factory, otherwise the given apartment
			// creates the object.
			if(apartment == null)
				return (HOSP_LANAM_TRANSFUSANAMN_BLOOD)BaseObject.GetInstance(_Entity, isNew);
			return (HOSP_LANAM_TRANSFUSANAMN_BLOOD)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает или загружает экземпляр объекта HOSP_LANAM_TRANSFUSANAMN_BLOOD
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Полка куда установить объекта</param>
		public static HOSP_LANAM_TRANSFUSANAMN_BLOOD GetInstance(object primaryKey, Apartment apartment = null) {
			// A bool argument binds to the isNew overload, so a key must not be passed as bool.
			if(apartment == null)
				return (HOSP_LANAM_TRANSFUSANAMN_BLOOD)BaseObject.GetInstance(_Entity, primaryKey);
			return (HOSP_LANAM_TRANSFUSANAMN_BLOOD)apartment.GetInstance(_Entity, primaryKey);
			}
		#endregion Методы

		#region Иерархия путей
		/// <summary>
		/// HospLanamTransfusanamnBloodID
		/// </summary>
		public static readonly StepString siaHospLanamTransfusanamnBloodID = new StepString("HospLanamTransfusanamnBloodID");

		/// <summary>
		/// BloodTransfusion
		/// </summary>
		public static readonly StepString siaBloodTransfusion = new StepString("BloodTransfusion");

		/// <summary>
		/// EhrRus39CQBH3PUL
		/// </summary>
		public static readonly StepString sipEhrRus39CQBH3PUL = new StepString("EhrRus39CQBH3PUL");
		/// <summary>
		/// CdaHospLanamTransfusanamn
		/// </summary>
		public static readonly StepString sipCdaHospLanamTransfusanamn = new StepString("CdaHospLanamTransfusanamn");
		#endregion Иерархия путей
		}
	
	/// <summary>
	/// Ранее возникавшие осложнения при переливании крови и ее компонентов
	/// </summary>
	[Serializable]
	public class HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK :
		AKUZDataObject {
        #region СОСТАВ

		#region Атрибуты
		/// <summary>
		/// HospLanamTransfusanamnT223619B9QLinkID
		/// </summary> 
		public const string aHospLanamTransfusanamnT223619B9QLinkID = "HospLanamTransfusanamnT223619B9QLinkID";
		#endregion Атрибуты

		#region Ссылки
		/// <summary>
		/// CdaHospLanamTransfusanamn
		/// </summary> 
		public const string pCdaHospLanamTransfusanamn = "CdaHospLanamTransfusanamn";
		/// <summary>
		/// EhrRusT223619B9Q
		/// </summary> 
		public const string pEhrRusT223619B9Q = "EhrRusT223619B9Q";
		#endregion Ссылки
        #endregion СОСТАВ

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Ранее возникавшие осложнения при переливании крови и ее компонентов";
		/// <summary>
		/// Алиас объекта
		/// </summary>
		public const string _Entity = "AKUZ.HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK";

		/// <summary>
		/// Новый объект.
		/// </summary>
		public HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK() : base("AKUZ.HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK") {}

		/// <summary>
		/// Создание объекта.
		/// </summary>
		protected HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK(string DataName) : base(DataName) {}

		/// <summary>
		/// Объект из базы данных по первичному ключу.
		/// </summary>
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Полка с данными объекта.</param>
		/// <param name="pkValue">Первичный ключ объекта.</param>
		protected HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Cоздает экземпляр класса из сериализованных данных.
		/// </summary>
		/// <param name="info">Данные, необходимые для сериализации или десериализации объекта.</param>
		/// <param name="context">Контекст источника и назначения указанного потока.</param>
		protected HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Factory hook for loading by key. Returning this class keeps the GetInstance casts valid.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK(od, apartment, pkValue);
		}

		/// <summary>
		/// Reuses DataName so a name passed to the protected constructor carries over.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK(DataName);
		}

		#region Поля

		/// <summary>
		/// HospLanamTransfusanamnT223619B9QLinkID
		/// </summary>
		public GuidField HospLanamTransfusanamnT223619B9QLinkID {
			// The cast throws if the field under this name is not a GuidField.
			get { return (GuidField)this.Fields[HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK.aHospLanamTransfusanamnT223619B9QLinkID]; }
			}

		#endregion Поля

		#region Ссылки

		/// <summary>
		/// CdaHospLanamTransfusanamn
		/// </summary>
		public AKUZ.Entities.CDA_HOSP_LANAM_TRANSFUSANAMN CdaHospLanamTransfusanamn {
			// The cast throws if the field holds an object of another entity type.
			get { return (AKUZ.Entities.CDA_HOSP_LANAM_TRANSFUSANAMN)this.Fields[pCdaHospLanamTransfusanamn].Value; }
			set { this.Fields[pCdaHospLanamTransfusanamn].Value = value; }
			}

		/// <summary>
		/// EhrRusT223619B9Q
		/// </summary>
		public EHR.Entities.EHR_RUS_T223619B9Q EhrRusT223619B9Q {
			// The cast throws if the field holds an object of another entity type.
			get { return (EHR.Entities.EHR_RUS_T223619B9Q)this.Fields[pEhrRusT223619B9Q].Value; }
			set { this.Fields[pEhrRusT223619B9Q].Value = value; }
			}

		#endregion Ссылки

		#region Методы

		/// <summary>
		/// Создает или загружает экземпляр объекта HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK
		/// </summary>
		/// <param name="isNew">Указывает какого типа экземпляр объекта необходимо создать - новый (по умолчанию) или загрузить по первичному ключу</param>
		/// <param name="apartment">Полка куда установить объекта</param>
		public static HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment falls back to the BaseObject factory, otherwise the given apartment
			// creates the object.
			if(apartment == null)
				return (HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK)BaseObject.GetInstance(_Entity, isNew);
			return (HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает или загружает экземпляр объекта HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Полка куда установить объекта</param>
		public static HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK GetInstance(object primaryKey, Apartment apartment = null) {
			// A bool argument binds to the isNew overload, so a key must not be passed as bool.
			if(apartment == null)
				return (HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			return (HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK)apartment.GetInstance(_Entity, primaryKey);
			}
		#endregion Методы

		#region Иерархия путей
		/// <summary>
		/// HospLanamTransfusanamnT223619B9QLinkID
		/// </summary>
		public static readonly StepString siaHospLanamTransfusanamnT223619B9QLinkID = new StepString("HospLanamTransfusanamnT223619B9QLinkID");

		/// <summary>
		/// CdaHospLanamTransfusanamn
		/// </summary>
		public static readonly StepString sipCdaHospLanamTransfusanamn = new StepString("CdaHospLanamTransfusanamn");
		/// <summary>
		/// EhrRusT223619B9Q
		/// </summary>
		public static readonly StepString sipEhrRusT223619B9Q = new StepString("EhrRusT223619B9Q");
		#endregion Иерархия путей
		}
	
	/// <summary>
	/// Сведения о пребывании пациента по отделениям
	/// </summary>
	[Serializable]
	public class HOSP_PATIENTROUTE :
		AKUZDataObject {
        #region СОСТАВ

		#region Атрибуты
		/// <summary>
		/// HospPatientrouteID
		/// </summary> 
		public const string aHospPatientrouteID = "HospPatientrouteID";
		#endregion Атрибуты

		#region Ссылки
		/// <summary>
		/// CdaHospPatientroute
		/// </summary> 
		public const string pCdaHospPatientroute = "CdaHospPatientroute";
		/// <summary>
		/// HospPatientrouteDepartinfos
		/// </summary> 
		public const string cHospPatientrouteDepartinfos = "HospPatientrouteDepartinfos";
		#endregion Ссылки

		#region Таблично-табличные виртуальные атрибуты
		/// <summary>
		/// SectionNumber
		/// </summary>
		public const string aSectionNumber = "SectionNumber";
		#endregion Таблично-табличные виртуальные атрибуты
        #endregion СОСТАВ

		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Сведения о пребывании пациента по отделениям";
		/// <summary>
		/// Алиас объекта
		/// </summary>
		public const string _Entity = "AKUZ.HOSP_PATIENTROUTE";

		/// <summary>
		/// Новый объект.
		/// </summary>
		public HOSP_PATIENTROUTE() : base("AKUZ.HOSP_PATIENTROUTE") {}

		/// <summary>
		/// Создание объекта.
		/// </summary>
		protected HOSP_PATIENTROUTE(string DataName) : base(DataName) {}

		/// <summary>
		/// Объект из базы данных по первичному ключу.
		/// </summary>
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Полка с данными объекта.</param>
		/// <param name="pkValue">Первичный ключ объекта.</param>
		protected HOSP_PATIENTROUTE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Cоздает экземпляр класса из сериализованных данных.
		/// </summary>
		/// <param name="info">Данные, необходимые для сериализации или десериализации объекта.</param>
		/// <param name="context">Контекст источника и назначения указанного потока.</param>
		protected HOSP_PATIENTROUTE(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Factory hook used when loading by key. Returning this class keeps loaded objects typed
		/// as HOSP_PATIENTROUTE, which the static GetInstance casts depend on.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new HOSP_PATIENTROUTE(od, apartment, pkValue);
		}

		/// <summary>
		/// Makes a blank instance under the current DataName, so a name given through the protected
		/// constructor carries over.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new HOSP_PATIENTROUTE(DataName);
		}

		#region Поля

		/// <summary>
		/// HospPatientrouteID
		/// </summary>
		public GuidField HospPatientrouteID {
			// The field is returned, not its value. The cast throws if the field registered under
			// this name is not a GuidField.
			get { return (GuidField)this.Fields[HOSP_PATIENTROUTE.aHospPatientrouteID]; }
			}

		#endregion Поля

		#region Ссылки

		/// <summary>
		/// CdaHospPatientroute
		/// </summary>
		public AKUZ.Entities.CDA_HOSP_PATIENTROUTE CdaHospPatientroute {
			// CalculateAttribute reads HospPatientroutes through this parent, so it must be set
			// before SectionNumber is computed.
			get { return (AKUZ.Entities.CDA_HOSP_PATIENTROUTE)this.Fields[pCdaHospPatientroute].Value; }
			set { this.Fields[pCdaHospPatientroute].Value = value; }
			}

		/// <summary>
		/// HospPatientrouteDepartinfos
		/// </summary>
		public ChildList HospPatientrouteDepartinfos {
			// Returns the field object itself, not its Value as the single references do. Its
			// Count drives the required check in InternalValidate.
			get { return (ChildList)this.Fields[cHospPatientrouteDepartinfos]; }
			}
		#endregion Ссылки

		#region Таблично-табличные виртуальные атрибуты
		/// <summary>
		/// SectionNumber
		/// </summary>
		public static readonly StepString siaSectionNumber = new StepString("SectionNumber");
		#endregion Таблично-табличные виртуальные атрибуты

		#region Методы

		/// <summary>
		/// Создает или загружает экземпляр объекта HOSP_PATIENTROUTE
		/// </summary>
		/// <param name="isNew">Указывает какого типа экземпляр объекта необходимо создать - новый (по умолчанию) или загрузить по первичному ключу</param>
		/// <param name="apartment">Полка куда установить объекта</param>
		public static HOSP_PATIENTROUTE GetInstance(bool isNew = true, Apartment apartment = null) {
			// With no apartment the object comes from the BaseObject factory. With one, it is
			// created in that apartment instead.
			if(apartment == null)
				return (HOSP_PATIENTROUTE)BaseObject.GetInstance(_Entity, isNew);
			// The cast throws InvalidCastException if the object made for _Entity is not a
			// HOSP_PATIENTROUTE.
			return (HOSP_PATIENTROUTE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает или загружает экземпляр объекта HOSP_PATIENTROUTE
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Полка куда установить объекта</param>
		public static HOSP_PATIENTROUTE GetInstance(object primaryKey, Apartment apartment = null) {
			// A bool argument binds to the isNew overload, so a primary key has to be passed as a
			// non-bool value to reach this one.
			if(apartment == null)
				return (HOSP_PATIENTROUTE)BaseObject.GetInstance(_Entity, primaryKey);
			return (HOSP_PATIENTROUTE)apartment.GetInstance(_Entity, primaryKey);
			}

		/// <summary>
		/// Fills computed attributes on request. The base runs first, so whatever it sets for other
		/// attributes stays, and only SectionNumber is replaced here.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step) {
			base.CalculateAttribute(of, step);
			// SectionNumber is declared as a virtual attribute, so its text comes only from this
			// method and is not read from stored data.
			if(of.Description.Name == aSectionNumber) {
				// The number is this route's own position, counted from 1, among the routes under
				// the parent record. The parent link must be set first, otherwise reading
				// HospPatientroutes throws NullReferenceException.
				of.Value = string.Format("Сведения о пребывании пациента по отделениям № {0}", 
					CdaHospPatientroute.HospPatientroutes.IndexOf(this) + 1);
			}
		}

		/// <summary>
		/// Adds the required attributes of the ward stay rows only when validating. Any other
		/// context gets just the base set.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection r = base.GetRequiredAttributes(context);
			// The test uses "is", so subclasses of ValidationContext also get the child
			// requirements.
			if(context is ValidationContext) {
				// The required attributes of HOSP_PATIENTROUTE_DEPARTINFO are nested under the
				// child-list path, so they apply to the rows of HospPatientrouteDepartinfos rather
				// than to this object.
				r.GetCollection(sicHospPatientrouteDepartinfos).Add(
					BaseObject.GetRequiredAttributes("AKUZ.HOSP_PATIENTROUTE_DEPARTINFO", context));
			}
			// Returns the base collection itself, extended in place.
			return r;
		}

		/// <summary>
		/// A route with no ward stays is invalid. Its rows are validated only when at least one
		/// exists.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
			// Base errors are kept, and the child-list checks are added to the same collection.
			ValidateErrorsCollection r = base.InternalValidate(context);
			// An empty list gets a single "Обязательное поле" error on the list path. No child
			// checks run, since there are no rows to check.
			if(this.HospPatientrouteDepartinfos.Count == 0)
				r[this, sicHospPatientrouteDepartinfos] = "Обязательное поле";
			else
				Validate(context, sicHospPatientrouteDepartinfos, r);
			return r;
		}

		#endregion Методы

		#region Иерархия путей
		/// <summary>
		/// HospPatientrouteID
		/// </summary>
		public static readonly StepString siaHospPatientrouteID = new StepString("HospPatientrouteID");

		/// <summary>
		/// CdaHospPatientroute
		/// </summary>
		public static readonly StepString sipCdaHospPatientroute = new StepString("CdaHospPatientroute");
		/// <summary>
		/// HospPatientrouteDepartinfos
		/// </summary>
		public static readonly StepString sicHospPatientrouteDepartinfos = new StepString("HospPatientrouteDepartinfos");
		#endregion Иерархия путей
		}
	}
