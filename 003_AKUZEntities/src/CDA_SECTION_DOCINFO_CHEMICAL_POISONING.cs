namespace AKUZ.Entities
{
	using System;
	using PriteTra.Common;
	using PriteTra.Expression;

	 /// <summary>
	 /// Сведения о документе
	 /// </summary>
	[Serializable]
	public class CDA_SECTION_DOCINFO_CHEMICAL_POISONING : AKUZDataObject
	{
		
		#region Common	
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="PoisoningDate"/>
		/// </summary>
		public const string aPoisoningDate = "PoisoningDate";
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="InitialAppealDate"/>
		/// </summary>
		public const string aInitialAppealDate = "InitialAppealDate";
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="HospitalizationFact"/>
		/// </summary>
		public const string aHospitalizationFact = "HospitalizationFact";
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="FlatNumber"/>
		/// </summary>
		public const string aFlatNumber = "FlatNumber";
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="CdaSectionDocinfoChemicalPoisoningID"/>
		/// </summary>
		public const string aCdaSectionDocinfoChemicalPoisoningID = "CdaSectionDocinfoChemicalPoisoningID";
			
		
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="MedicalCarePlace"/>
		/// </summary>
		public const string pMedicalCarePlace = "MedicalCarePlace";
			
		
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="SocialGroup"/>
		/// </summary>
		public const string pSocialGroup = "SocialGroup";
			
		
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="PoisoningCircumstances"/>
		/// </summary>
		public const string pPoisoningCircumstances = "PoisoningCircumstances";
			
		
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="PoisoningCharacter"/>
		/// </summary>
		public const string pPoisoningCharacter = "PoisoningCharacter";
			
		
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="PurchasePoisonPlace"/>
		/// </summary>
		public const string pPurchasePoisonPlace = "PurchasePoisonPlace";
			
		
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="IncidentLocation"/>
		/// </summary>
		public const string pIncidentLocation = "IncidentLocation";
			
		
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="OrgAddress"/>
		/// </summary>
		public const string pOrgAddress = "OrgAddress";
			
		
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="CdaDocumentChemicalPoisoning"/>
		/// </summary>
		public const string pCdaDocumentChemicalPoisoning = "CdaDocumentChemicalPoisoning";

		
		
		/// <summary>
		/// Константа для доступа к метаданным объекта
		/// </summary>
		public const string ObjectDescription = "Сведения о документе";
		/// <summary>
		/// Константа имени сущности (таблицы, представления)
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_CHEMICAL_POISONING";
		#endregion
		#region Constructors
		/// <summary>
		/// Создает объект <see cref="CDA_SECTION_DOCINFO_CHEMICAL_POISONING"/>, привязанный к таблице AKUZ.CDA_SECTION_DOCINFO_CHEMICAL_POISONING
		/// </summary>
		public CDA_SECTION_DOCINFO_CHEMICAL_POISONING() : base("AKUZ.CDA_SECTION_DOCINFO_CHEMICAL_POISONING")
		{
		}
		
		/// <summary>
		/// Создает объект <see cref="CDA_SECTION_DOCINFO_CHEMICAL_POISONING"/>
		/// </summary>
		protected CDA_SECTION_DOCINFO_CHEMICAL_POISONING(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject to build an object from a description, an apartment and a
		/// primary key value. The parameters go straight to the base.
		/// </summary>
		protected CDA_SECTION_DOCINFO_CHEMICAL_POISONING(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor for the base's SerializationInfo path. Removing it stops
		/// objects of this class from being rebuilt when deserialized.
		/// </summary>
		protected CDA_SECTION_DOCINFO_CHEMICAL_POISONING(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Returns this exact class. A derived class must override it again to get objects of its
		/// own type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_CHEMICAL_POISONING(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Keeps the current DataName, so the copy is bound to the same entity name.
			return new CDA_SECTION_DOCINFO_CHEMICAL_POISONING(DataName);
		}		
		#endregion
		#region Fields
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_CHEMICAL_POISONING.PoisoningDate"/>
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField PoisoningDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[CDA_SECTION_DOCINFO_CHEMICAL_POISONING.aPoisoningDate]; }
		}
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_CHEMICAL_POISONING.InitialAppealDate"/>
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField InitialAppealDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[CDA_SECTION_DOCINFO_CHEMICAL_POISONING.aInitialAppealDate]; }
		}
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_CHEMICAL_POISONING.HospitalizationFact"/>
		/// </summary>
		public PriteTra.Common.Fields.BoolField HospitalizationFact
		{
			// HospitalizationFact is a BoolField. Initialize gives it false, so a new record never
			// starts with it unset.
			get { return (PriteTra.Common.Fields.BoolField)Fields[CDA_SECTION_DOCINFO_CHEMICAL_POISONING.aHospitalizationFact]; }
		}
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_CHEMICAL_POISONING.FlatNumber"/>
		/// </summary>
		public PriteTra.Common.Fields.StringField FlatNumber
		{
			// Flat number is kept as a string, so values that are not purely digits are accepted
			// as entered.
			get { return (PriteTra.Common.Fields.StringField)Fields[CDA_SECTION_DOCINFO_CHEMICAL_POISONING.aFlatNumber]; }
		}
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_CHEMICAL_POISONING.CdaSectionDocinfoChemicalPoisoningID"/>
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionDocinfoChemicalPoisoningID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[CDA_SECTION_DOCINFO_CHEMICAL_POISONING.aCdaSectionDocinfoChemicalPoisoningID]; }
		}
		
		public static readonly PriteTra.Expression.StepString siaPoisoningDate = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHEMICAL_POISONING.aPoisoningDate);
		public static readonly PriteTra.Expression.StepString siaInitialAppealDate = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHEMICAL_POISONING.aInitialAppealDate);
		public static readonly PriteTra.Expression.StepString siaHospitalizationFact = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHEMICAL_POISONING.aHospitalizationFact);
		public static readonly PriteTra.Expression.StepString siaFlatNumber = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHEMICAL_POISONING.aFlatNumber);
		public static readonly PriteTra.Expression.StepString siaCdaSectionDocinfoChemicalPoisoningID = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHEMICAL_POISONING.aCdaSectionDocinfoChemicalPoisoningID);

				#endregion
		#region Properties
		/// <summary>
		/// Доступ к объекту связи <see cref="CDA_SECTION_DOCINFO_CHEMICAL_POISONING.MedicalCarePlace"/>
		/// </summary>
		public EHR.Entities.EHR_RUS_T2IA7UQPSP MedicalCarePlace
		{
			get { return (EHR.Entities.EHR_RUS_T2IA7UQPSP)Fields[CDA_SECTION_DOCINFO_CHEMICAL_POISONING.pMedicalCarePlace].Value; }
			set { Fields[pMedicalCarePlace].Value = value; }
		}

		/// <summary>
		/// Доступ к объекту связи <see cref="CDA_SECTION_DOCINFO_CHEMICAL_POISONING.SocialGroup"/>
		/// </summary>
		public EHR.Entities.EHR_RUS_H6K2RK7817 SocialGroup
		{
			get { return (EHR.Entities.EHR_RUS_H6K2RK7817)Fields[CDA_SECTION_DOCINFO_CHEMICAL_POISONING.pSocialGroup].Value; }
			set { Fields[pSocialGroup].Value = value; }
		}

		/// <summary>
		/// Доступ к объекту связи <see cref="CDA_SECTION_DOCINFO_CHEMICAL_POISONING.PoisoningCircumstances"/>
		/// </summary>
		public EHR.Entities.EHR_RUS_4CD2TBSO9M PoisoningCircumstances
		{
			get { return (EHR.Entities.EHR_RUS_4CD2TBSO9M)Fields[CDA_SECTION_DOCINFO_CHEMICAL_POISONING.pPoisoningCircumstances].Value; }
			set { Fields[pPoisoningCircumstances].Value = value; }
		}

		/// <summary>
		/// Доступ к объекту связи <see cref="CDA_SECTION_DOCINFO_CHEMICAL_POISONING.PoisoningCharacter"/>
		/// </summary>
		public EHR.Entities.EHR_RUS_8GLIJVBKG3 PoisoningCharacter
		{
			get { return (EHR.Entities.EHR_RUS_8GLIJVBKG3)Fields[CDA_SECTION_DOCINFO_CHEMICAL_POISONING.pPoisoningCharacter].Value; }
			set { Fields[pPoisoningCharacter].Value = value; }
		}

		/// <summary>
		/// Доступ к объекту связи <see cref="CDA_SECTION_DOCINFO_CHEMICAL_POISONING.PurchasePoisonPlace"/>
		/// </summary>
		public EHR.Entities.EHR_RUS_7G7V4G6J53 PurchasePoisonPlace
		{
			get { return (EHR.Entities.EHR_RUS_7G7V4G6J53)Fields[CDA_SECTION_DOCINFO_CHEMICAL_POISONING.pPurchasePoisonPlace].Value; }
			set { Fields[pPurchasePoisonPlace].Value = value; }
		}

		/// <summary>
		/// Доступ к объекту связи <see cref="CDA_SECTION_DOCINFO_CHEMICAL_POISONING.IncidentLocation"/>
		/// </summary>
		public EHR.Entities.EHR_RUS_678SCCSDLC IncidentLocation
		{
			get { return (EHR.Entities.EHR_RUS_678SCCSDLC)Fields[CDA_SECTION_DOCINFO_CHEMICAL_POISONING.pIncidentLocation].Value; }
			set { Fields[pIncidentLocation].Value = value; }
		}

		/// <summary>
		/// Доступ к объекту связи <see cref="CDA_SECTION_DOCINFO_CHEMICAL_POISONING.OrgAddress"/>
		/// </summary>
		public ORG_ADDRESS OrgAddress
		{
			// Can be null. InternalValidate checks for that before validating the address.
			get { return (ORG_ADDRESS)Fields[CDA_SECTION_DOCINFO_CHEMICAL_POISONING.pOrgAddress].Value; }
			set { Fields[pOrgAddress].Value = value; }
		}

		/// <summary>
		/// Доступ к объекту связи <see cref="CDA_SECTION_DOCINFO_CHEMICAL_POISONING.CdaDocumentChemicalPoisoning"/>
		/// </summary>
		public CDA_DOCUMENT_CHEMICAL_POISONING CdaDocumentChemicalPoisoning
		{
			// Link to the document this section belongs to. The getter and setter share one field
			// name.
			get { return (CDA_DOCUMENT_CHEMICAL_POISONING)Fields[CDA_SECTION_DOCINFO_CHEMICAL_POISONING.pCdaDocumentChemicalPoisoning].Value; }
			set { Fields[pCdaDocumentChemicalPoisoning].Value = value; }
		}

		/// <summary>
		/// Path steps for the linked objects. sipOrgAddress is the key under which the address's
		/// required attributes are grouped.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipMedicalCarePlace = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHEMICAL_POISONING.pMedicalCarePlace);
		public static readonly PriteTra.Expression.StepString sipSocialGroup = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHEMICAL_POISONING.pSocialGroup);
		public static readonly PriteTra.Expression.StepString sipPoisoningCircumstances = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHEMICAL_POISONING.pPoisoningCircumstances);
		public static readonly PriteTra.Expression.StepString sipPoisoningCharacter = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHEMICAL_POISONING.pPoisoningCharacter);
		public static readonly PriteTra.Expression.StepString sipPurchasePoisonPlace = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHEMICAL_POISONING.pPurchasePoisonPlace);
		public static readonly PriteTra.Expression.StepString sipIncidentLocation = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHEMICAL_POISONING.pIncidentLocation);
		public static readonly PriteTra.Expression.StepString sipOrgAddress = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHEMICAL_POISONING.pOrgAddress);
		public static readonly PriteTra.Expression.StepString sipCdaDocumentChemicalPoisoning = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_CHEMICAL_POISONING.pCdaDocumentChemicalPoisoning);
				#endregion
		#region Object Get Instance
		/// <summary>
		/// Фабричный метод для получения экземпляра объекта типа <see cref="CDA_SECTION_DOCINFO_CHEMICAL_POISONING"/>
		/// </summary>
		/// <param name="isNew">Если передано значение false, то объект будет извлечён из базы данных или из контейнера <see cref="apartment"/>, если таковой указан(не null)</param>
		/// <param name="apartment">Если указан, то отвечает за кэширование объекта</param>
		public static CDA_SECTION_DOCINFO_CHEMICAL_POISONING GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_CHEMICAL_POISONING)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (CDA_SECTION_DOCINFO_CHEMICAL_POISONING)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Фабричный метод для получения экземпляра объекта типа <see cref="CDA_SECTION_DOCINFO_CHEMICAL_POISONING"/>, извлекаемого из базы данных по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ извлекаемого объекта</param>
		/// <param name="apartment">Если указан, то отвечает за кэширование объекта</param>
		public static CDA_SECTION_DOCINFO_CHEMICAL_POISONING GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_CHEMICAL_POISONING)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_SECTION_DOCINFO_CHEMICAL_POISONING)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Initialize
		/// <summary>
		/// New-object defaults. They are applied after the base defaults, so they take precedence
		/// over them.
		/// </summary>
		protected override void Initialize()
		{
			// Runs first, so the assignment below overwrites anything the base puts into
			// HospitalizationFact.
			base.Initialize();

			HospitalizationFact.Value = false;
		}
		#endregion
		#region Required Attributes
		/// <summary>
		/// Возвращает набор путей к обязательным атрибутам данного объекта в зависимости от контекста
		/// </summary>
		/// <param name="context">контекст, в котором берутся обязательные атрибуты</param>
        /// <returns>возвращает набор путей к обязательным атрибутам данного объекта</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);

			// Only a validation context pulls in ORG_ADDRESS's required attributes, nested under
			// the OrgAddress path. Other contexts get only the base set.
			if (context is PriteTra.ValidationContext)
				result.GetCollection(sipOrgAddress).Add(GetRequiredAttributes("AKUZ.ORG_ADDRESS", context));

						return result;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Errors from the base rules come first, and the address's errors are appended to the
			// same collection.
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);

			// A missing address is not reported here. Only a present address is validated, and its
			// errors are joined into this object's result.
			if (OrgAddress != null)
				result.Join(OrgAddress.Validate(context));

			return result;
		}
		#endregion
	}
}
