namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;


	/// <summary>
	/// Класс объекта "Дополнительная информация о проведенном лечении".
	/// </summary>
	[Serializable]
	public class CDA_ONKO_SECTION_TREATMENT_INFO : AKUZDataObject
	{
		#region Имена атрибутов и полей
		/// <summary>
		/// Имя атрибута Дата оперативного вмешательства
		/// </summary>
		public const string aSurgicalDate = "SurgicalDate";
		
		/// <summary>
		/// Имя атрибута Начато облучение
		/// </summary>
		public const string aRadiationDateBegin = "RadiationDateBegin";
		
		/// <summary>
		/// Имя атрибута Закончено облучение
		/// </summary>
		public const string aRadiationDateEnd = "RadiationDateEnd";
		
		/// <summary>
		/// Имя атрибута Начата химиотерапия
		/// </summary>
		public const string aChemotherapyDateBegin = "ChemotherapyDateBegin";
		
		/// <summary>
		/// Имя атрибута Закончена химиотерапия
		/// </summary>
		public const string aChemotherapyDateEnd = "ChemotherapyDateEnd";
		
		/// <summary>
		/// Имя атрибута Первичный ключ
		/// </summary>
		public const string aCdaOnkoSectionTreatmentInfoID = "CdaOnkoSectionTreatmentInfoID";
		
		/// <summary>
		/// Имя атрибута Способ фракционирования в рамках курса лучевой терапии
		/// </summary>
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		
		/// <summary>
		/// Имя атрибута Цикл (порядок выполнения) курса химиотерапии
		/// </summary>
		public const string pEhrRusTrd365 = "EhrRusTrd365";
		
		/// <summary>
		/// Имя атрибута Характер проведенного лекарственного лечения (для ЗНО лимфоидной, кроветворной и родственных им тканей)
		/// </summary>
		public const string pEhrRusN1J8Q2SOIU = "EhrRusN1J8Q2SOIU";
		
		/// <summary>
		/// Имя атрибута Маршрут диспансерного наблюдения
		/// </summary>
		public const string pCdaOnkoRouteToMedicalService = "CdaOnkoRouteToMedicalService";
		#endregion
		
		#region Имена сущности и процедур объекта
		/// <summary>
		/// Имя описания объекта.
		/// Возможно изменение имени с сохранением функциональности объекта, но 
		/// в таком случае необходимо переделать GetInstance
		/// </summary>
		public const string ObjectDescription = "Дополнительная информация о проведенном лечении";
		
		/// <summary>
		/// Имя сущности объекта.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_TREATMENT_INFO";
		#endregion
		
		#region Конструкторы
		/// <summary>
		/// Конструктор.
		/// </summary>
		public CDA_ONKO_SECTION_TREATMENT_INFO(): base("AKUZ.CDA_ONKO_SECTION_TREATMENT_INFO"){}
		
		/// <summary>
		/// Внутренний конструктор для наследников.
		/// </summary>
		protected CDA_ONKO_SECTION_TREATMENT_INFO(string DataName): base(DataName){}
		
		/// <summary>
		/// Внутренний конструктор для наследников с типизированной СД.
		/// </summary>
		protected CDA_ONKO_SECTION_TREATMENT_INFO(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		
		/// <summary>
		/// Внутренний конструктор дли десериализации.
		/// </summary>
		protected CDA_ONKO_SECTION_TREATMENT_INFO(SerializationInfo info, StreamingContext context) : base(info, context){}
		#endregion
		
		/// <summary>
		/// Внутренний метод получения объекта - перегружается обязательно в каждом объекте.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue){
			// This class overrides neither GetRequiredAttributes nor InternalValidate, so only the
			// base rules apply. It has no document-link check.
			return new CDA_ONKO_SECTION_TREATMENT_INFO(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Внутренний метод получения объекта - перегружается обязательно в каждом объекте.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName, so copies made from a subclass keep that subclass's
			// entity name.
			return new CDA_ONKO_SECTION_TREATMENT_INFO(this.DataName);
		}
		
		#region Атрибуты
		/// <summary>
		/// Атрибут объекта Дата оперативного вмешательства.
		/// </summary>
		public DateTimeField SurgicalDate { get { return (DateTimeField)this.Fields[aSurgicalDate]; } }
		
		/// <summary>
		/// Атрибут объекта Начато облучение.
		/// </summary>
		public DateTimeField RadiationDateBegin { get { return (DateTimeField)this.Fields[aRadiationDateBegin]; } }
		
		/// <summary>
		/// Атрибут объекта Закончено облучение.
		/// </summary>
		public DateTimeField RadiationDateEnd { get { return (DateTimeField)this.Fields[aRadiationDateEnd]; } }
		
		/// <summary>
		/// Атрибут объекта Начата химиотерапия.
		/// </summary>
		public DateTimeField ChemotherapyDateBegin { get { return (DateTimeField)this.Fields[aChemotherapyDateBegin]; } }
		
		/// <summary>
		/// Атрибут объекта Закончена химиотерапия.
		/// </summary>
		public DateTimeField ChemotherapyDateEnd { get { return (DateTimeField)this.Fields[aChemotherapyDateEnd]; } }
		
		/// <summary>
		/// Атрибут объекта Первичный ключ.
		/// </summary>
		public GuidField CdaOnkoSectionTreatmentInfoID { get { return (GuidField)this.Fields[aCdaOnkoSectionTreatmentInfoID]; } }
		#endregion

		#region Привязки по ключу
		/// <summary>
		/// Привязка по ключу объекта . Способ фракционирования в рамках курса лучевой терапии.
		/// </summary>
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb { 
			// The stored value is cast on each read. An unset link returns null, and a value of
			// another type throws InvalidCastException.
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)this.Fields[pEhrRus5p7qt9v2nb].Value; } 
			set { this.Fields[pEhrRus5p7qt9v2nb].Value = value; } 
		}
		
		/// <summary>
		/// Привязка по ключу объекта . Цикл (порядок выполнения) курса химиотерапии.
		/// </summary>
		public EHR.Entities.EHR_RUS_TRD365 EhrRusTrd365 { 
			get { return (EHR.Entities.EHR_RUS_TRD365)this.Fields[pEhrRusTrd365].Value; } 
			set { this.Fields[pEhrRusTrd365].Value = value; } 
		}
		
		/// <summary>
		/// Привязка по ключу объекта . Характер проведенного лекарственного лечения (для ЗНО лимфоидной, кроветворной и родственных им тканей).
		/// </summary>
		public EHR.Entities.EHR_RUS_N1J8Q2SOIU EhrRusN1J8Q2SOIU { 
			get { return (EHR.Entities.EHR_RUS_N1J8Q2SOIU)this.Fields[pEhrRusN1J8Q2SOIU].Value; } 
			set { this.Fields[pEhrRusN1J8Q2SOIU].Value = value; } 
		}
		
		/// <summary>
		/// Привязка по ключу объекта . Маршрут диспансерного наблюдения.
		/// </summary>
		public CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE CdaOnkoRouteToMedicalService { 
			// This is the only link here to an entity of this assembly. The other three point to
			// EHR.Entities types.
			get { return (CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE)this.Fields[pCdaOnkoRouteToMedicalService].Value; } 
			set { this.Fields[pCdaOnkoRouteToMedicalService].Value = value; } 
		}
		#endregion
		#region GetInstance
		/// <summary>
		/// Функция получения экземпляра объекта в apartment.
		/// </summary>
		/// <param name="isNew">Признак Новый</param>
		/// <param name="apartment">Квартира. 
		///			Если null, то используется Default квартира.</param>
		/// <returns>Экземпляр объекта класса CDA_ONKO_SECTION_TREATMENT_INFO CDA_ONKO_SECTION_TREATMENT_INFO</returns>
		public static CDA_ONKO_SECTION_TREATMENT_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			 // A null apartment uses BaseObject.GetInstance. Otherwise the entity is resolved in
			 // the given apartment.
			 if (apartment == null)
				 return (CDA_ONKO_SECTION_TREATMENT_INFO)BaseObject.GetInstance(_Entity, isNew);
			 return (CDA_ONKO_SECTION_TREATMENT_INFO)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Функция получения экземпляра объекта в apartment.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта.</param>
		/// <param name="apartment">Квартира. 
		///			Если null, то используется Default квартира.</param>
		/// <returns>Экземпляр объекта класса CDA_ONKO_SECTION_TREATMENT_INFO CDA_ONKO_SECTION_TREATMENT_INFO</returns>
		public static CDA_ONKO_SECTION_TREATMENT_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			 // A bool argument binds to the isNew overload. An object-typed value holding a bool
			 // is treated here as a primary key.
			 if (apartment == null)
				 return (CDA_ONKO_SECTION_TREATMENT_INFO)BaseObject.GetInstance(_Entity, primaryKey);
			 return (CDA_ONKO_SECTION_TREATMENT_INFO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Path and PathsPull objects

		/// <summary>
		/// Each step string repeats its attribute constant. Both must change together, or paths
		/// built from them stop matching the fields.
		/// </summary>
		public static readonly StepString siaSurgicalDate = new StepString("SurgicalDate");
		public static readonly StepString siaRadiationDateBegin = new StepString("RadiationDateBegin");
		public static readonly StepString siaRadiationDateEnd = new StepString("RadiationDateEnd");
		public static readonly StepString siaChemotherapyDateBegin = new StepString("ChemotherapyDateBegin");
		public static readonly StepString siaChemotherapyDateEnd = new StepString("ChemotherapyDateEnd");
		public static readonly StepString siaCdaOnkoSectionTreatmentInfoID = new StepString("CdaOnkoSectionTreatmentInfoID");

		/// <summary>
		/// Link step names must equal the link constants above for path lookups to resolve.
		/// </summary>
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
		public static readonly StepString sipEhrRusTrd365 = new StepString("EhrRusTrd365");
		public static readonly StepString sipEhrRusN1J8Q2SOIU = new StepString("EhrRusN1J8Q2SOIU");
		public static readonly StepString sipCdaOnkoRouteToMedicalService = new StepString("CdaOnkoRouteToMedicalService");
		#endregion
	}
}
