//----------------------------------------------------
//    Типизированная обертка для объекта описания базы данных
//   PELVETECDataObject
//   PELVETEC.CDA_SECTION_ANAMNESIS_LIFE_REC
//----------------------------------------------------
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Типизированная оболочка для объекта базы данных
    /// PELVETEC.CDA_SECTION_ANAMNESIS_LIFE_REC
	/// </summary>
	[Serializable]
	public class CDA_SECTION_ANAMNESIS_LIFE_REC : AKUZDataObject
	{
		#region Описание аттрибутов


		/// <summary>
		/// Attribute keys for Fields lookups and their sia step paths.
		/// </summary>
		public const string aAnamnesisLife  = "AnamnesisLife";
		public const string aCdaSectionAnamnesisLifeRecID  = "CdaSectionAnamnesisLifeRecID";

		/// <summary>
		/// Two p-prefixed reference names. Only EhrRus4hr8gh5s7j is required;
		/// CdaOnkoConsultationProtocolV4 is never checked.
		/// </summary>
		public const string pEhrRus4hr8gh5s7j  = "EhrRus4hr8gh5s7j";
		public const string pCdaOnkoConsultationProtocolV4 = "CdaOnkoConsultationProtocolV4";
		/// <summary>
		/// The nine l-prefixed links point to section objects. Each is nested into the
		/// required-attribute tree and validated only when it is set.
		/// </summary>
		public const string lCdaSectionSocialHistory = "CdaSectionSocialHistory";
		public const string lCdaSectionDisabilityRec = "CdaSectionDisabilityRec";
		public const string lCdaPastIllnesses = "CdaPastIllnesses";
		public const string lCdaSectionTransferredOperations = "CdaSectionTransferredOperations";
		public const string lCdaSectionFamilyHistory = "CdaSectionFamilyHistory";
		public const string lCdaSectionAllergiesIntolerances = "CdaSectionAllergiesIntolerances";
		public const string lCdaSectionTransfusionHistory = "CdaSectionTransfusionHistory";
		public const string lCdaSectionObstetricHistory = "CdaSectionObstetricHistory";
		public const string lCdaSectionEpidemiologicalHistory = "CdaSectionEpidemiologicalHistory";

		        
        public const string ObjectDescription = "Анамнез жизни";
        /// <summary>
        /// Entity name used by both GetInstance overloads. It must equal the literal in the public
        /// constructor.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_ANAMNESIS_LIFE_REC";
		#endregion

		#region . Constructors .

		/// <summary>
		/// Базовый конструктор.
		/// </summary>
		public CDA_SECTION_ANAMNESIS_LIFE_REC() : base("AKUZ.CDA_SECTION_ANAMNESIS_LIFE_REC")
		{
		}

		/// <summary>
		/// Служебный конструктор.
		/// </summary>
		protected CDA_SECTION_ANAMNESIS_LIFE_REC(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор гидратации объекта.
		/// </summary>
		protected CDA_SECTION_ANAMNESIS_LIFE_REC(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
        
        /// <summary>
        /// Конструктор сериализации
        /// </summary>
        protected CDA_SECTION_ANAMNESIS_LIFE_REC(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

    //----------------------------------------------------

    /// <summary>
		/// Фабрика создания объектов.
	    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
            // Builds this concrete class from description, apartment and key.
            return new CDA_SECTION_ANAMNESIS_LIFE_REC(od, apartment, pkValue);
		}	    

    //----------------------------------------------------
    
    /// <summary>
		/// Фабрика создания объектов.
	    /// </summary>
	    protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Passes along the current DataName, not the _Entity literal.
			return new CDA_SECTION_ANAMNESIS_LIFE_REC(DataName);
		}	    
		#endregion .Constructors.
		#region .Fields.
		
		/// <summary>
		/// Поле: AnamnesisLife
        /// AnamnesisLife
		/// </summary>
		public PriteTra.Common.Fields.StringField AnamnesisLife
		{
			// Returns the StringField wrapper; the cast throws if the stored field has another
			// type.
			get { return ((PriteTra.Common.Fields.StringField)Fields[aAnamnesisLife]); }
		}
		
		/// <summary>
		/// Поле: CdaSectionAnamnesisLifeRecID
        /// CdaSectionAnamnesisLifeRecID
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionAnamnesisLifeRecID
		{
			// The ID field is neither required nor validated.
			get { return ((PriteTra.Common.Fields.GuidField)Fields[aCdaSectionAnamnesisLifeRecID]); }
		}
		
    /// <summary>
    /// Связь EhrRus4hr8gh5s7j с типовой сущностью EHR_RUS_4HR8GH5S7J
    /// </summary>
    public  EHR.Entities.EHR_RUS_4HR8GH5S7J EhrRus4hr8gh5s7j 
    {
			get
			{
				// Null when no object is linked, which is the condition InternalValidate reports
				// as missing.
				return ((EHR.Entities.EHR_RUS_4HR8GH5S7J)Fields[pEhrRus4hr8gh5s7j].Value);
			}
			set { Fields[pEhrRus4hr8gh5s7j].Value = value; }
		}
		
    /// <summary>
    /// Связь CdaOnkoConsultationProtocolV4 с типовой сущностью CDA_ONKO_CONSULTATION_PROTOCOL_V4
    /// </summary>
    public  AKUZ.Entities.CDA_ONKO_CONSULTATION_PROTOCOL_V4 CdaOnkoConsultationProtocolV4 
    {
			get
			{
				// Link that is neither required nor validated in this class.
				return ((AKUZ.Entities.CDA_ONKO_CONSULTATION_PROTOCOL_V4)Fields[pCdaOnkoConsultationProtocolV4].Value);
			}
			set { Fields[pCdaOnkoConsultationProtocolV4].Value = value; }
		}
		
    /// <summary>
    /// Связь CdaSectionSocialHistory с типовой сущностью CDA_SECTION_SOCIAL_HISTORY
    /// </summary>
    public  AKUZ.Entities.CDA_SECTION_SOCIAL_HISTORY CdaSectionSocialHistory 
    {
			get
			{
				// Each section getter casts Value to its section type. A null result makes
				// InternalValidate skip that section, and an object of another type makes the cast
				// throw.
				return ((AKUZ.Entities.CDA_SECTION_SOCIAL_HISTORY)Fields[lCdaSectionSocialHistory].Value);
			}
			// Assigning null unlinks the section, so its own validation no longer runs from here.
			set { Fields[lCdaSectionSocialHistory].Value = value; }
		}
		
    /// <summary>
    /// Связь CdaSectionDisabilityRec с типовой сущностью CDA_SECTION_DISABILITY_REC
    /// </summary>
    public  AKUZ.Entities.CDA_SECTION_DISABILITY_REC CdaSectionDisabilityRec 
    {
			get
			{
				return ((AKUZ.Entities.CDA_SECTION_DISABILITY_REC)Fields[lCdaSectionDisabilityRec].Value);
			}
			set { Fields[lCdaSectionDisabilityRec].Value = value; }
		}
		
    /// <summary>
    /// Связь CdaPastIllnesses с типовой сущностью CDA_PAST_ILLNESSES
    /// </summary>
    public  AKUZ.Entities.CDA_PAST_ILLNESSES CdaPastIllnesses 
    {
			get
			{
				return ((AKUZ.Entities.CDA_PAST_ILLNESSES)Fields[lCdaPastIllnesses].Value);
			}
			set { Fields[lCdaPastIllnesses].Value = value; }
		}
		
    /// <summary>
    /// Связь CdaSectionTransferredOperations с типовой сущностью CDA_SECTION_TRANSFERRED_OPERATIONS
    /// </summary>
    public  AKUZ.Entities.CDA_SECTION_TRANSFERRED_OPERATIONS CdaSectionTransferredOperations 
    {
			get
			{
				return ((AKUZ.Entities.CDA_SECTION_TRANSFERRED_OPERATIONS)Fields[lCdaSectionTransferredOperations].Value);
			}
			set { Fields[lCdaSectionTransferredOperations].Value = value; }
		}
		
    /// <summary>
    /// Связь CdaSectionFamilyHistory с типовой сущностью CDA_SECTION_FAMILY_HISTORY
    /// </summary>
    public  AKUZ.Entities.CDA_SECTION_FAMILY_HISTORY CdaSectionFamilyHistory 
    {
			get
			{
				return ((AKUZ.Entities.CDA_SECTION_FAMILY_HISTORY)Fields[lCdaSectionFamilyHistory].Value);
			}
			set { Fields[lCdaSectionFamilyHistory].Value = value; }
		}
		
    /// <summary>
    /// Связь CdaSectionAllergiesIntolerances с типовой сущностью CDA_SECTION_ALLERGIES_INTOLERANCES
    /// </summary>
    public  AKUZ.Entities.CDA_SECTION_ALLERGIES_INTOLERANCES CdaSectionAllergiesIntolerances 
    {
			get
			{
				return ((AKUZ.Entities.CDA_SECTION_ALLERGIES_INTOLERANCES)Fields[lCdaSectionAllergiesIntolerances].Value);
			}
			set { Fields[lCdaSectionAllergiesIntolerances].Value = value; }
		}
		
    /// <summary>
    /// Связь CdaSectionTransfusionHistory с типовой сущностью CDA_SECTION_TRANSFUSION_HISTORY
    /// </summary>
    public  AKUZ.Entities.CDA_SECTION_TRANSFUSION_HISTORY CdaSectionTransfusionHistory 
    {
			get
			{
				return ((AKUZ.Entities.CDA_SECTION_TRANSFUSION_HISTORY)Fields[lCdaSectionTransfusionHistory].Value);
			}
			set { Fields[lCdaSectionTransfusionHistory].Value = value; }
		}
		
    /// <summary>
    /// Связь CdaSectionObstetricHistory с типовой сущностью CDA_SECTION_OBSTETRIC_HISTORY
    /// </summary>
    public  AKUZ.Entities.CDA_SECTION_OBSTETRIC_HISTORY CdaSectionObstetricHistory 
    {
			get
			{
				return ((AKUZ.Entities.CDA_SECTION_OBSTETRIC_HISTORY)Fields[lCdaSectionObstetricHistory].Value);
			}
			set { Fields[lCdaSectionObstetricHistory].Value = value; }
		}
		
    /// <summary>
    /// Связь CdaSectionEpidemiologicalHistory с типовой сущностью CDA_SECTION_EPIDEMIOLOGICAL_HISTORY
    /// </summary>
    public  AKUZ.Entities.CDA_SECTION_EPIDEMIOLOGICAL_HISTORY CdaSectionEpidemiologicalHistory 
    {
			get
			{
				return ((AKUZ.Entities.CDA_SECTION_EPIDEMIOLOGICAL_HISTORY)Fields[lCdaSectionEpidemiologicalHistory].Value);
			}
			set { Fields[lCdaSectionEpidemiologicalHistory].Value = value; }
		}
		
		#endregion .Fields.
    //----------------------------------------------------
						
    /// <summary>
    /// Получить экземпляр CDA_SECTION_ANAMNESIS_LIFE_REC
    /// </summary>
    public static new CDA_SECTION_ANAMNESIS_LIFE_REC GetInstance(bool isNew = true, Apartment apartment = null)
    {
        // Null apartment means the static BaseObject factory; isNew defaults to true.
        if (apartment == null)
            return ((CDA_SECTION_ANAMNESIS_LIFE_REC)BaseObject.GetInstance(_Entity, isNew));
        else
            return ((CDA_SECTION_ANAMNESIS_LIFE_REC)apartment.GetInstance(_Entity, isNew));
    }
       

    //----------------------------------------------------
        
    /// <summary>
    /// Получить экземпляр CDA_SECTION_ANAMNESIS_LIFE_REC по идентификатору
    /// </summary>
    /// <param name="primaryKey">Уникальный ключ в БД</param>
    public static new CDA_SECTION_ANAMNESIS_LIFE_REC GetInstance(object primaryKey, Apartment apartment = null)
    {
        // Loads by key through the same apartment rule. A bool argument binds to the isNew
        // overload instead.
        if (apartment == null)
            return ((CDA_SECTION_ANAMNESIS_LIFE_REC)BaseObject.GetInstance(_Entity, primaryKey));
        else
            return ((CDA_SECTION_ANAMNESIS_LIFE_REC)apartment.GetInstance(_Entity, primaryKey));
    }
    
    //----------------------------------------------------

        public static readonly PriteTra.Expression.StepString siaAnamnesisLife = new PriteTra.Expression.StepString(aAnamnesisLife);
        /// <summary>
        /// Static step paths. The sil paths act as collection keys in GetRequiredAttributes;
        /// sipEhrRus4hr8gh5s7j is also the error key in InternalValidate.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionAnamnesisLifeRecID = new PriteTra.Expression.StepString(aCdaSectionAnamnesisLifeRecID);
        public static readonly PriteTra.Expression.StepString sipEhrRus4hr8gh5s7j = new PriteTra.Expression.StepString(pEhrRus4hr8gh5s7j);
        public static readonly PriteTra.Expression.StepString sipCdaOnkoConsultationProtocolV4 = new PriteTra.Expression.StepString(pCdaOnkoConsultationProtocolV4);
        public static readonly PriteTra.Expression.StepString silCdaSectionSocialHistory = new PriteTra.Expression.StepString(lCdaSectionSocialHistory);
        public static readonly PriteTra.Expression.StepString silCdaSectionDisabilityRec = new PriteTra.Expression.StepString(lCdaSectionDisabilityRec);
        public static readonly PriteTra.Expression.StepString silCdaPastIllnesses = new PriteTra.Expression.StepString(lCdaPastIllnesses);
        public static readonly PriteTra.Expression.StepString silCdaSectionTransferredOperations = new PriteTra.Expression.StepString(lCdaSectionTransferredOperations);
        public static readonly PriteTra.Expression.StepString silCdaSectionFamilyHistory = new PriteTra.Expression.StepString(lCdaSectionFamilyHistory);
        public static readonly PriteTra.Expression.StepString silCdaSectionAllergiesIntolerances = new PriteTra.Expression.StepString(lCdaSectionAllergiesIntolerances);
        public static readonly PriteTra.Expression.StepString silCdaSectionTransfusionHistory = new PriteTra.Expression.StepString(lCdaSectionTransfusionHistory);
        public static readonly PriteTra.Expression.StepString silCdaSectionObstetricHistory = new PriteTra.Expression.StepString(lCdaSectionObstetricHistory);
        public static readonly PriteTra.Expression.StepString silCdaSectionEpidemiologicalHistory = new PriteTra.Expression.StepString(lCdaSectionEpidemiologicalHistory);
        #region .Required.
		/// <summary>
		/// Extends the base list only for a ValidationContext. It adds one flat path plus a nested
		/// collection for each of the nine sections.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection res = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				// EhrRus4hr8gh5s7j is the only own field marked required.
				res.Add(sipEhrRus4hr8gh5s7j); 
				// GetCollection on a link path returns the sub-collection for that path, and the
				// linked entity's own required attributes, fetched by entity name, are added under
				// it. The nine names are string literals, so renaming a section entity means
				// editing them here as well.
				res.GetCollection(silCdaSectionSocialHistory).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SECTION_SOCIAL_HISTORY", context));
				res.GetCollection(silCdaSectionDisabilityRec).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SECTION_DISABILITY_REC", context));
				res.GetCollection(silCdaPastIllnesses).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_PAST_ILLNESSES", context));
				res.GetCollection(silCdaSectionTransferredOperations).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SECTION_TRANSFERRED_OPERATIONS", context));
				res.GetCollection(silCdaSectionFamilyHistory).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SECTION_FAMILY_HISTORY", context));
				res.GetCollection(silCdaSectionAllergiesIntolerances).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SECTION_ALLERGIES_INTOLERANCES", context));
				res.GetCollection(silCdaSectionTransfusionHistory).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SECTION_TRANSFUSION_HISTORY", context));
				res.GetCollection(silCdaSectionObstetricHistory).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SECTION_OBSTETRIC_HISTORY", context));
				res.GetCollection(silCdaSectionEpidemiologicalHistory).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SECTION_EPIDEMIOLOGICAL_HISTORY", context));
			}
			return res;
		}

		/// <summary>
		/// Base errors, then the own required link, then every section that is set, in declaration
		/// order.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection msgs = base.InternalValidate(context);

			// The only error this class adds itself; every other entry comes from base or section
			// validation.
			if (EhrRus4hr8gh5s7j == null)
				msgs[this, sipEhrRus4hr8gh5s7j] = "Обязательное поле";
			// A missing section is never an error here, only a linked one is validated. Each
			// getter runs twice (in the test and the call), and both reads go through the same
			// field.
			if (CdaSectionSocialHistory != null)
			{
				// Calls the section's public Validate with the same context and merges its errors
				// into this collection with Join.
				msgs.Join(CdaSectionSocialHistory.Validate(context));
			}
			if (CdaSectionDisabilityRec != null)
			{
				msgs.Join(CdaSectionDisabilityRec.Validate(context));
			}
			if (CdaPastIllnesses != null)
			{
				msgs.Join(CdaPastIllnesses.Validate(context));
			}
			if (CdaSectionTransferredOperations != null)
			{
				msgs.Join(CdaSectionTransferredOperations.Validate(context));
			}
			if (CdaSectionFamilyHistory != null)
			{
				msgs.Join(CdaSectionFamilyHistory.Validate(context));
			}
			if (CdaSectionAllergiesIntolerances != null)
			{
				msgs.Join(CdaSectionAllergiesIntolerances.Validate(context));
			}
			if (CdaSectionTransfusionHistory != null)
			{
				msgs.Join(CdaSectionTransfusionHistory.Validate(context));
			}
			if (CdaSectionObstetricHistory != null)
			{
				msgs.Join(CdaSectionObstetricHistory.Validate(context));
			}
			if (CdaSectionEpidemiologicalHistory != null)
			{
				msgs.Join(CdaSectionEpidemiologicalHistory.Validate(context));
			}
			// Returns the single collection with base, own and section errors merged.
			return msgs;
		}
		#endregion
    }
}
