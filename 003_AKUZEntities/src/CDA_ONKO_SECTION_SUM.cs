namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;


	/// <summary>
	/// Класс объекта "Проведенное лечение опухоли".
	/// </summary>
	[Serializable]
	public class CDA_ONKO_SECTION_SUM : AKUZDataObject
	{
		#region Имена атрибутов и полей
		/// <summary>
		/// Имя атрибута Начато лечения
		/// </summary>
		public const string aTreatmentBeginDateTime = "TreatmentBeginDateTime";
		
		/// <summary>
		/// Имя атрибута Закончено лечение
		/// </summary>
		public const string aTreatmentEndDateTime = "TreatmentEndDateTime";
		
		/// <summary>
		/// Имя атрибута Первичный ключ
		/// </summary>
		public const string aCdaOnkoSectionSumID = "CdaOnkoSectionSumID";
		
		/// <summary>
		/// Имя атрибута Тип изменения состояния ПАЦИЕНТА
		/// </summary>
		public const string pEhrRusBfn9quhpdg = "EhrRusBfn9quhpdg";
		
		/// <summary>
		/// Имя атрибута Характер улучшения у ПАЦИЕНТОВ, которые переведены на другой тип лечения
		/// </summary>
		public const string pEhrRusNk0373 = "EhrRusNk0373";
		
		/// <summary>
		/// Имя атрибута Амбулаторный эпикриз по заболеванию (онко)
		/// </summary>
		public const string pCdaOnkoAmbulanceEpicrisis = "CdaOnkoAmbulanceEpicrisis";
		
		/// <summary>
		/// Имя атрибута Осмотр пациента при проведении первичной диспансеризации (онко)
		/// </summary>
		public const string pCdaOnkoDispanserisationInit = "CdaOnkoDispanserisationInit";
		
		/// <summary>
		/// Имя атрибута Выписной эпикриз по заболеванию (онко)
		/// </summary>
		public const string pCdaOnkoInpatientTreatment = "CdaOnkoInpatientTreatment";
		
		/// <summary>
		/// Имя атрибута Документ для ретроспективной записи (онко)
		/// </summary>
		public const string pCdaOnkoRetrospectiveData = "CdaOnkoRetrospectiveData";
		
		/// <summary>
		/// Имя атрибута Лучевая терапия (онко)
		/// </summary>
		public const string lCdaOnkoSumRadiationTherapy = "CdaOnkoSumRadiationTherapy";
		
		/// <summary>
		/// Имя атрибута Химиотерапия (онко)
		/// </summary>
		public const string lCdaOnkoSumChemotherapy = "CdaOnkoSumChemotherapy";
		
		/// <summary>
		/// Имя атрибута Гормоноиммуномодулирующая терапия (онко)
		/// </summary>
		public const string lCdaOnkoSumHormoneTherapy = "CdaOnkoSumHormoneTherapy";
		
		/// <summary>
		/// Имя атрибута Сведения о ВМП (онко)
		/// </summary>
		public const string cCdaOnkoSumVmps = "CdaOnkoSumVmps";
		
		/// <summary>
		/// Имя атрибута Нелекарственная противоопухолевая терапия (онко)
		/// </summary>
		public const string cCdaOnkoSumNondrugs = "CdaOnkoSumNondrugs";
		
		/// <summary>
		/// Имя атрибута Лекарственная терапия (онко)
		/// </summary>
		public const string cCdaOnkoSumDrugs = "CdaOnkoSumDrugs";
		#endregion
		
		#region Имена сущности и процедур объекта
		/// <summary>
		/// Имя описания объекта.
		/// Возможно изменение имени с сохранением функциональности объекта, но 
		/// в таком случае необходимо переделать GetInstance
		/// </summary>
		public const string ObjectDescription = "Проведенное лечение опухоли";
		
		/// <summary>
		/// Имя сущности объекта.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_SUM";
		#endregion
		
		#region Конструкторы
		/// <summary>
		/// Конструктор.
		/// </summary>
		public CDA_ONKO_SECTION_SUM(): base("AKUZ.CDA_ONKO_SECTION_SUM"){}
		
		/// <summary>
		/// Внутренний конструктор для наследников.
		/// </summary>
		protected CDA_ONKO_SECTION_SUM(string DataName): base(DataName){}
		
		/// <summary>
		/// Внутренний конструктор для наследников с типизированной СД.
		/// </summary>
		protected CDA_ONKO_SECTION_SUM(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		
		/// <summary>
		/// Внутренний конструктор дли десериализации.
		/// </summary>
		protected CDA_ONKO_SECTION_SUM(SerializationInfo info, StreamingContext context) : base(info, context){}
		#endregion
		
		/// <summary>
		/// Внутренний метод получения объекта - перегружается обязательно в каждом объекте.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue){
			// The framework factory calls this to build instances, so it must return this exact
			// type. If it returned the base type, the casts in GetInstance would fail.
			return new CDA_ONKO_SECTION_SUM(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Внутренний метод получения объекта - перегружается обязательно в каждом объекте.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes on the current DataName rather than the constant entity name. A copy made
			// from a subclass created through the protected constructor therefore keeps that
			// subclass's entity name.
			return new CDA_ONKO_SECTION_SUM(this.DataName);
		}
		
		#region Атрибуты
		/// <summary>
		/// Атрибут объекта Начато лечения.
		/// </summary>
		public DateTimeField TreatmentBeginDateTime { get { return (DateTimeField)this.Fields[aTreatmentBeginDateTime]; } }
		
		/// <summary>
		/// Атрибут объекта Закончено лечение.
		/// </summary>
		public DateTimeField TreatmentEndDateTime { get { return (DateTimeField)this.Fields[aTreatmentEndDateTime]; } }
		
		/// <summary>
		/// Атрибут объекта Первичный ключ.
		/// </summary>
		public GuidField CdaOnkoSectionSumID { get { return (GuidField)this.Fields[aCdaOnkoSectionSumID]; } }
		#endregion

		#region Привязки по ключу
		/// <summary>
		/// Привязка по ключу объекта . Тип изменения состояния ПАЦИЕНТА.
		/// </summary>
		public EHR.Entities.EHR_RUS_BFN9QUHPDG EhrRusBfn9quhpdg { 
			// The stored value is cast on every read. An unset link gives null, and a value of
			// another type throws InvalidCastException.
			get { return (EHR.Entities.EHR_RUS_BFN9QUHPDG)this.Fields[pEhrRusBfn9quhpdg].Value; } 
			set { this.Fields[pEhrRusBfn9quhpdg].Value = value; } 
		}
		
		/// <summary>
		/// Привязка по ключу объекта . Характер улучшения у ПАЦИЕНТОВ, которые переведены на другой тип лечения.
		/// </summary>
		public EHR.Entities.EHR_RUS_NK0373 EhrRusNk0373 { 
			get { return (EHR.Entities.EHR_RUS_NK0373)this.Fields[pEhrRusNk0373].Value; } 
			set { this.Fields[pEhrRusNk0373].Value = value; } 
		}
		
		/// <summary>
		/// Привязка по ключу объекта . Амбулаторный эпикриз по заболеванию (онко).
		/// </summary>
		public CDA_ONKO_AMBULANCE_EPICRISIS CdaOnkoAmbulanceEpicrisis { 
			// This link and the three below form the document-link group. InternalValidate accepts
			// the record when any one of the four is set.
			get { return (CDA_ONKO_AMBULANCE_EPICRISIS)this.Fields[pCdaOnkoAmbulanceEpicrisis].Value; } 
			set { this.Fields[pCdaOnkoAmbulanceEpicrisis].Value = value; } 
		}
		
		/// <summary>
		/// Привязка по ключу объекта . Осмотр пациента при проведении первичной диспансеризации (онко).
		/// </summary>
		public CDA_ONKO_DISPANSERISATION_INIT CdaOnkoDispanserisationInit { 
			get { return (CDA_ONKO_DISPANSERISATION_INIT)this.Fields[pCdaOnkoDispanserisationInit].Value; } 
			set { this.Fields[pCdaOnkoDispanserisationInit].Value = value; } 
		}
		
		/// <summary>
		/// Привязка по ключу объекта . Выписной эпикриз по заболеванию (онко).
		/// </summary>
		public CDA_ONKO_INPATIENT_TREATMENT CdaOnkoInpatientTreatment { 
			get { return (CDA_ONKO_INPATIENT_TREATMENT)this.Fields[pCdaOnkoInpatientTreatment].Value; } 
			set { this.Fields[pCdaOnkoInpatientTreatment].Value = value; } 
		}
		
		/// <summary>
		/// Привязка по ключу объекта . Документ для ретроспективной записи (онко).
		/// </summary>
		public CDA_ONKO_RETROSPECTIVE_DATA CdaOnkoRetrospectiveData { 
			get { return (CDA_ONKO_RETROSPECTIVE_DATA)this.Fields[pCdaOnkoRetrospectiveData].Value; } 
			set { this.Fields[pCdaOnkoRetrospectiveData].Value = value; } 
		}
		#endregion
		
		#region Ссылки
		/// <summary>
		/// Ссылка на объект . Лучевая терапия (онко).
		/// </summary>
		public CDA_ONKO_SUM_RADIATION_THERAPY CdaOnkoSumRadiationTherapy {
			// Each single reference here is optional. Validation only recurses into it when it is
			// not null.
			get { return (CDA_ONKO_SUM_RADIATION_THERAPY)this.Fields[lCdaOnkoSumRadiationTherapy].Value; } 
			set { this.Fields[lCdaOnkoSumRadiationTherapy].Value = value; } 
		}
		
		/// <summary>
		/// Ссылка на объект . Химиотерапия (онко).
		/// </summary>
		public CDA_ONKO_SUM_CHEMOTHERAPY CdaOnkoSumChemotherapy {
			get { return (CDA_ONKO_SUM_CHEMOTHERAPY)this.Fields[lCdaOnkoSumChemotherapy].Value; } 
			set { this.Fields[lCdaOnkoSumChemotherapy].Value = value; } 
		}
		
		/// <summary>
		/// Ссылка на объект . Гормоноиммуномодулирующая терапия (онко).
		/// </summary>
		public CDA_ONKO_SUM_HORMONE_THERAPY CdaOnkoSumHormoneTherapy {
			get { return (CDA_ONKO_SUM_HORMONE_THERAPY)this.Fields[lCdaOnkoSumHormoneTherapy].Value; } 
			set { this.Fields[lCdaOnkoSumHormoneTherapy].Value = value; } 
		}
		#endregion
		
		#region Связи
		/// <summary>
		/// Коллекция связанных объектов . Сведения о ВМП (онко).
		/// </summary>
		public ChildList CdaOnkoSumVmps { get { return (ChildList)this.Fields[cCdaOnkoSumVmps]; } }

		/// <summary>
		/// Коллекция связанных объектов . Нелекарственная противоопухолевая терапия (онко).
		/// </summary>
		public ChildList CdaOnkoSumNondrugs { get { return (ChildList)this.Fields[cCdaOnkoSumNondrugs]; } }

		/// <summary>
		/// Коллекция связанных объектов . Лекарственная терапия (онко).
		/// </summary>
		public ChildList CdaOnkoSumDrugs { get { return (ChildList)this.Fields[cCdaOnkoSumDrugs]; } }
		#endregion
		
		#region GetInstance
		/// <summary>
		/// Функция получения экземпляра объекта в apartment.
		/// </summary>
		/// <param name="isNew">Признак Новый</param>
		/// <param name="apartment">Квартира. 
		///			Если null, то используется Default квартира.</param>
		/// <returns>Экземпляр объекта класса CDA_ONKO_SECTION_SUM CDA_ONKO_SECTION_SUM</returns>
		public static CDA_ONKO_SECTION_SUM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			 // A null apartment falls back to BaseObject.GetInstance, which the doc comment calls
			 // the default apartment. Any other apartment resolves the entity in that apartment.
			 if (apartment == null)
				 return (CDA_ONKO_SECTION_SUM)BaseObject.GetInstance(_Entity, isNew);
			 return (CDA_ONKO_SECTION_SUM)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Функция получения экземпляра объекта в apartment.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта.</param>
		/// <param name="apartment">Квартира. 
		///			Если null, то используется Default квартира.</param>
		/// <returns>Экземпляр объекта класса CDA_ONKO_SECTION_SUM CDA_ONKO_SECTION_SUM</returns>
		public static CDA_ONKO_SECTION_SUM GetInstance(object primaryKey, Apartment apartment = null)
		{
			 // Overload choice is made at compile time. A bool argument picks the isNew overload,
			 // but an object-typed variable holding a bool lands here as a primary key.
			 if (apartment == null)
				 return (CDA_ONKO_SECTION_SUM)BaseObject.GetInstance(_Entity, primaryKey);
			 return (CDA_ONKO_SECTION_SUM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region GetRequiredAttributes
		/// <summary>
		/// Процедура получения обязательных атрибутов объекта.
		/// </summary>
		/// <param name="context">Контекст получения. Особый случай - ValidationContext.</param>
		/// <returns>Отчет обязательных полей.</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base list is kept and only extended, so base requirements always come first.
			PathsCollection pcRequiredAttributes = base.GetRequiredAttributes(context);
			
			// Child and link requirements are added only for a ValidationContext. Any other
			// context gets the base list unchanged.
			if (context is ValidationContext)
			{
			    // Each nested collection is keyed by the step matching this object's property.
			    // Child requirement paths are therefore reported under that property name.
			    pcRequiredAttributes.GetCollection(silCdaOnkoSumChemotherapy).Add(CDA_ONKO_SUM_CHEMOTHERAPY.GetRequiredAttributes("AKUZ.CDA_ONKO_SUM_CHEMOTHERAPY", context));
			    pcRequiredAttributes.GetCollection(silCdaOnkoSumHormoneTherapy).Add(CDA_ONKO_SUM_HORMONE_THERAPY.GetRequiredAttributes("AKUZ.CDA_ONKO_SUM_HORMONE_THERAPY", context));
			    pcRequiredAttributes.GetCollection(silCdaOnkoSumRadiationTherapy).Add(CDA_ONKO_SUM_RADIATION_THERAPY.GetRequiredAttributes("AKUZ.CDA_ONKO_SUM_RADIATION_THERAPY", context));

			    // One requirement set is built per child type, keyed by the collection step name.
			    // Drugs, nondrugs and VMP records each contribute their own entity's rules.
			    pcRequiredAttributes.GetCollection(sicCdaOnkoSumDrugs).Add(CDA_ONKO_SUM_DRUG.GetRequiredAttributes("AKUZ.CDA_ONKO_SUM_DRUG", context));
			    pcRequiredAttributes.GetCollection(sicCdaOnkoSumNondrugs).Add(CDA_ONKO_SUM_NONDRUG.GetRequiredAttributes("AKUZ.CDA_ONKO_SUM_NONDRUG", context));
			    pcRequiredAttributes.GetCollection(sicCdaOnkoSumVmps).Add(CDA_ONKO_SUM_VMP.GetRequiredAttributes("AKUZ.CDA_ONKO_SUM_VMP", context));

			    // All four document links are listed for reporting. InternalValidate raises its
			    // own error only when every one of them is null.
			    pcRequiredAttributes.Add(sipCdaOnkoAmbulanceEpicrisis);
			    pcRequiredAttributes.Add(sipCdaOnkoDispanserisationInit);
			    pcRequiredAttributes.Add(sipCdaOnkoInpatientTreatment);
			    pcRequiredAttributes.Add(sipCdaOnkoRetrospectiveData);
			}
			
			return pcRequiredAttributes;
		}
		#endregion
		
		#region Validate
		/// <summary>
		/// Процедура элементной проверки объекта и объектного графа. 
		/// </summary>
		/// <param name="context">Контекст проверки.</param>
		/// <returns>Объектный граф ошибок.</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Errors from the base check are kept, and everything below is added to that same
			// collection.
			ValidateErrorsCollection validationErrors = base.InternalValidate(context);
			
			// The error is raised only when all four links are null, so setting any one clears it.
			// It is always filed under the ambulance epicrisis path, whichever document was meant.
			if (this.CdaOnkoAmbulanceEpicrisis == null && this.CdaOnkoDispanserisationInit == null && this.CdaOnkoInpatientTreatment == null && this.CdaOnkoRetrospectiveData == null)
			{
			    validationErrors[this, sipCdaOnkoAmbulanceEpicrisis] = "Отсутствует привязка к документу";
			}

			// Single references are checked for null first, because an absent therapy is allowed
			// and is not an error here.
			if (this.CdaOnkoSumChemotherapy != null)
			    validationErrors.Join(this.CdaOnkoSumChemotherapy.Validate(context));
			if (this.CdaOnkoSumHormoneTherapy != null)
			    validationErrors.Join(this.CdaOnkoSumHormoneTherapy.Validate(context));
			if (this.CdaOnkoSumRadiationTherapy != null)
			    validationErrors.Join(this.CdaOnkoSumRadiationTherapy.Validate(context));

			// foreach casts every element to CDA_ONKO_SUM_DRUG, and an element of another type
			// throws InvalidCastException. An empty list adds no errors.
			foreach(CDA_ONKO_SUM_DRUG drug in this.CdaOnkoSumDrugs)
			    validationErrors.Join(drug.Validate(context));
			foreach(CDA_ONKO_SUM_NONDRUG nondrug in this.CdaOnkoSumNondrugs)
			    validationErrors.Join(nondrug.Validate(context));
			foreach(CDA_ONKO_SUM_VMP vmp in this.CdaOnkoSumVmps)
			    validationErrors.Join(vmp.Validate(context));

			return validationErrors; 
		}
		#endregion
		#region Path and PathsPull objects

		/// <summary>
		/// Each step string repeats the matching attribute constant's text. The two must stay
		/// equal, or required-attribute and error paths stop pointing at real fields.
		/// </summary>
		public static readonly StepString siaTreatmentBeginDateTime = new StepString("TreatmentBeginDateTime");
		public static readonly StepString siaTreatmentEndDateTime = new StepString("TreatmentEndDateTime");
		public static readonly StepString siaCdaOnkoSectionSumID = new StepString("CdaOnkoSectionSumID");

		public static readonly StepString sipEhrRusBfn9quhpdg = new StepString("EhrRusBfn9quhpdg");
		public static readonly StepString sipEhrRusNk0373 = new StepString("EhrRusNk0373");
		public static readonly StepString sipCdaOnkoAmbulanceEpicrisis = new StepString("CdaOnkoAmbulanceEpicrisis");
		public static readonly StepString sipCdaOnkoDispanserisationInit = new StepString("CdaOnkoDispanserisationInit");
		public static readonly StepString sipCdaOnkoInpatientTreatment = new StepString("CdaOnkoInpatientTreatment");
		public static readonly StepString sipCdaOnkoRetrospectiveData = new StepString("CdaOnkoRetrospectiveData");

		public static readonly StepString silCdaOnkoSumRadiationTherapy = new StepString("CdaOnkoSumRadiationTherapy");
		public static readonly StepString silCdaOnkoSumChemotherapy = new StepString("CdaOnkoSumChemotherapy");
		public static readonly StepString silCdaOnkoSumHormoneTherapy = new StepString("CdaOnkoSumHormoneTherapy");

		public static readonly StepString sicCdaOnkoSumVmps = new StepString("CdaOnkoSumVmps");
		public static readonly StepString sicCdaOnkoSumNondrugs = new StepString("CdaOnkoSumNondrugs");
		public static readonly StepString sicCdaOnkoSumDrugs = new StepString("CdaOnkoSumDrugs");
		#endregion
	}
}
