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
	/// Класс объекта "Хирургические вмешательства (онко)".
	/// </summary>
	[Serializable]
	public class CDA_ONKO_SECTION_SUR : AKUZDataObject
	{
		#region Имена атрибутов и полей
		/// <summary>
		/// Имя атрибута Первичный ключ
		/// </summary>
		public const string aCdaOnkoSectionSurID = "CdaOnkoSectionSurID";
		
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
		/// Имя атрибута Протокол проведения хирургической операции (онко)
		/// </summary>
		public const string pCdaOnkoSurgicalOperationProtocol = "CdaOnkoSurgicalOperationProtocol";
		
		/// <summary>
		/// Имя атрибута Хирургическая операция
		/// </summary>
		public const string cCdaOnkoSurOperations = "CdaOnkoSurOperations";
		#endregion
		
		#region Имена сущности и процедур объекта
		/// <summary>
		/// Имя описания объекта.
		/// Возможно изменение имени с сохранением функциональности объекта, но 
		/// в таком случае необходимо переделать GetInstance
		/// </summary>
		public const string ObjectDescription = "Хирургические вмешательства (онко)";
		
		/// <summary>
		/// Имя сущности объекта.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_SUR";
		#endregion
		
		#region Конструкторы
		/// <summary>
		/// Конструктор.
		/// </summary>
		public CDA_ONKO_SECTION_SUR(): base("AKUZ.CDA_ONKO_SECTION_SUR"){}
		
		/// <summary>
		/// Внутренний конструктор для наследников.
		/// </summary>
		protected CDA_ONKO_SECTION_SUR(string DataName): base(DataName){}
		
		/// <summary>
		/// Внутренний конструктор для наследников с типизированной СД.
		/// </summary>
		protected CDA_ONKO_SECTION_SUR(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		
		/// <summary>
		/// Внутренний конструктор дли десериализации.
		/// </summary>
		protected CDA_ONKO_SECTION_SUR(SerializationInfo info, StreamingContext context) : base(info, context){}
		#endregion
		
		/// <summary>
		/// Внутренний метод получения объекта - перегружается обязательно в каждом объекте.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue){
			// The framework factory calls this to build instances, so it must return this exact
			// type for the GetInstance casts to succeed.
			return new CDA_ONKO_SECTION_SUR(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Внутренний метод получения объекта - перегружается обязательно в каждом объекте.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName, so copies of a subclass keep the subclass's entity name.
			return new CDA_ONKO_SECTION_SUR(this.DataName);
		}
		
		#region Атрибуты
		/// <summary>
		/// Атрибут объекта Первичный ключ.
		/// </summary>
		public GuidField CdaOnkoSectionSurID { get { return (GuidField)this.Fields[aCdaOnkoSectionSurID]; } }
		#endregion

		#region Привязки по ключу
		/// <summary>
		/// Привязка по ключу объекта . Амбулаторный эпикриз по заболеванию (онко).
		/// </summary>
		public CDA_ONKO_AMBULANCE_EPICRISIS CdaOnkoAmbulanceEpicrisis { 
			// This link and the four below form the document-link group. Here the operation
			// protocol also counts as a linked document.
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
		
		/// <summary>
		/// Привязка по ключу объекта . Протокол проведения хирургической операции (онко).
		/// </summary>
		public CDA_ONKO_SURGICAL_OPERATION_PROTOCOL CdaOnkoSurgicalOperationProtocol { 
			// Unlike the treatment summary, this class treats the surgical operation protocol as a
			// fifth acceptable source document.
			get { return (CDA_ONKO_SURGICAL_OPERATION_PROTOCOL)this.Fields[pCdaOnkoSurgicalOperationProtocol].Value; } 
			set { this.Fields[pCdaOnkoSurgicalOperationProtocol].Value = value; } 
		}
		#endregion
		
		#region Связи
		/// <summary>
		/// Коллекция связанных объектов . Хирургическая операция.
		/// </summary>
		public ChildList CdaOnkoSurOperations { get { return (ChildList)this.Fields[cCdaOnkoSurOperations]; } }
		#endregion
		
		#region GetInstance
		/// <summary>
		/// Функция получения экземпляра объекта в apartment.
		/// </summary>
		/// <param name="isNew">Признак Новый</param>
		/// <param name="apartment">Квартира. 
		///			Если null, то используется Default квартира.</param>
		/// <returns>Экземпляр объекта класса CDA_ONKO_SECTION_SUR CDA_ONKO_SECTION_SUR</returns>
		public static CDA_ONKO_SECTION_SUR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			 // A null apartment falls back to BaseObject.GetInstance. Otherwise the entity is
			 // resolved in the given apartment.
			 if (apartment == null)
				 return (CDA_ONKO_SECTION_SUR)BaseObject.GetInstance(_Entity, isNew);
			 return (CDA_ONKO_SECTION_SUR)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Функция получения экземпляра объекта в apartment.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта.</param>
		/// <param name="apartment">Квартира. 
		///			Если null, то используется Default квартира.</param>
		/// <returns>Экземпляр объекта класса CDA_ONKO_SECTION_SUR CDA_ONKO_SECTION_SUR</returns>
		public static CDA_ONKO_SECTION_SUR GetInstance(object primaryKey, Apartment apartment = null)
		{
			 // A bool argument binds to the isNew overload at compile time. An object-typed value
			 // reaches this overload even if it holds a bool.
			 if (apartment == null)
				 return (CDA_ONKO_SECTION_SUR)BaseObject.GetInstance(_Entity, primaryKey);
			 return (CDA_ONKO_SECTION_SUR)apartment.GetInstance(_Entity, primaryKey);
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
			PathsCollection pcRequiredAttributes = base.GetRequiredAttributes(context);
			
			// Extra requirements are added only for a ValidationContext. Other contexts get the
			// base list as is.
			if (context is ValidationContext)
			{
			    // Operation requirements are nested under the collection's step name, so their
			    // paths read through CdaOnkoSurOperations.
			    pcRequiredAttributes.GetCollection(sicCdaOnkoSurOperations).Add(CDA_ONKO_SUR_OPERATION.GetRequiredAttributes("AKUZ.CDA_ONKO_SUR_OPERATION", context));

			    pcRequiredAttributes.Add(sipCdaOnkoAmbulanceEpicrisis);
			    pcRequiredAttributes.Add(sipCdaOnkoDispanserisationInit);
			    pcRequiredAttributes.Add(sipCdaOnkoInpatientTreatment);
			    pcRequiredAttributes.Add(sipCdaOnkoRetrospectiveData);
			    // The protocol link is reported as required alongside the other four document
			    // links.
			    pcRequiredAttributes.Add(sipCdaOnkoSurgicalOperationProtocol);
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
			ValidateErrorsCollection validationErrors = base.InternalValidate(context);
			
			// All five links must be null for the error. Any single one, including the protocol,
			// is enough to pass.
			if (this.CdaOnkoAmbulanceEpicrisis == null && this.CdaOnkoDispanserisationInit == null && this.CdaOnkoInpatientTreatment == null && this.CdaOnkoRetrospectiveData == null && this.CdaOnkoSurgicalOperationProtocol == null)
			{
			    // The message is always attached to the ambulance epicrisis path, even when the
			    // protocol was the expected link.
			    validationErrors[this, sipCdaOnkoAmbulanceEpicrisis] = "Отсутствует привязка к документу";
			}

			// Each element is cast to CDA_ONKO_SUR_OPERATION, and another type throws
			// InvalidCastException. An empty list adds nothing.
			foreach(CDA_ONKO_SUR_OPERATION surop in this.CdaOnkoSurOperations)
			    validationErrors.Join(surop.Validate(context));

			return validationErrors; 
		}
		#endregion
		#region Path and PathsPull objects

		/// <summary>
		/// Step text must equal the matching attribute constant, or reported paths no longer name
		/// real fields.
		/// </summary>
		public static readonly StepString siaCdaOnkoSectionSurID = new StepString("CdaOnkoSectionSurID");

		public static readonly StepString sipCdaOnkoAmbulanceEpicrisis = new StepString("CdaOnkoAmbulanceEpicrisis");
		public static readonly StepString sipCdaOnkoDispanserisationInit = new StepString("CdaOnkoDispanserisationInit");
		public static readonly StepString sipCdaOnkoInpatientTreatment = new StepString("CdaOnkoInpatientTreatment");
		public static readonly StepString sipCdaOnkoRetrospectiveData = new StepString("CdaOnkoRetrospectiveData");
		public static readonly StepString sipCdaOnkoSurgicalOperationProtocol = new StepString("CdaOnkoSurgicalOperationProtocol");

		public static readonly StepString sicCdaOnkoSurOperations = new StepString("CdaOnkoSurOperations");
		#endregion
	}
}
