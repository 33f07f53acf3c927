/*
 * Describes the in-vitro fertilization certificate as a CDA_DOCUMENT subclass that stores its
 * identifier, note and two sections in the inherited Fields collection under the string keys
 * declared above. Instances come from the static GetInstance overloads, or from the
 * KernelGetObject overrides inside the base class, and both construct this exact type. Validation
 * ties two members together: GetRequiredAttributes marks only the completed-program section as
 * required for a ValidationContext, and InternalValidate adds an error when that section is null.
 * The linked-documents section appears in CdaSectionsPaths but in neither check, so a document
 * without it still passes.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
namespace AKUZ.Entities
{
	/// <summary>
	///   Справка о выполнении медицинских программ экстракорпорального оплодотворения и (или) переноса криоконсервированных эмбрионов в рамках территориальной обязательной программы медицинского страхования
	/// </summary>
	[Serializable]
	public class CDA_DOCUMENT_VITRO_FERTILIZATION : CDA_DOCUMENT
	{
		 /// <summary>
		 ///   = "CdaDocumentVitroFertilizationID"
		 /// </summary>
		public const string aCdaDocumentVitroFertilizationID = "CdaDocumentVitroFertilizationID";
		 /// <summary>
		 ///   Текст документа
		 /// </summary>
		public const string pCardNote = "CardNote";
		 /// <summary>
		 ///   Секция "Информация о выполненной программе ВРТ"
		 /// </summary>
		public const string lCdaSectionCompletedVrt = "CdaSectionCompletedVrt";
		 /// <summary>
		 ///   Секция "Связанные документы"
		 /// </summary>
		public const string lCdaSectionVrtLinkdocs = "CdaSectionVrtLinkdocs";
		 /// <summary>
		 ///   Текстовое описание объекта
		 /// </summary>
		public const string ObjectDescription = "Справка о выполнении медицинских программ экстракорпорального оплодотворения и (или) переноса криоконсервированных эмбрионов в рамках территориальной обязательной программы медицинского страхования";
		 /// <summary>
		 ///   = "AKUZ.CDA_DOCUMENT_VITRO_FERTILIZATION"
		 /// </summary>
		public const string _Entity = "AKUZ.CDA_DOCUMENT_VITRO_FERTILIZATION";
		
		/// <summary>
		/// Passes the same text as _Entity to the base; keep the two identical, or objects made
		/// with new and with GetInstance would name different entities.
		/// </summary>
		public CDA_DOCUMENT_VITRO_FERTILIZATION()  
			: base ("AKUZ.CDA_DOCUMENT_VITRO_FERTILIZATION")
		{
		}		
		
		protected CDA_DOCUMENT_VITRO_FERTILIZATION(string DataName)  
			: base (DataName)
		{
		}		
		
		protected CDA_DOCUMENT_VITRO_FERTILIZATION(IObjectDescription od, Apartment apartment, object pkValue)  
			: base (od, apartment, pkValue)
		{
		}		
		
		/// <summary>
		/// Hands deserialization data straight to the base; this class declares no instance fields
		/// of its own, so everything it holds travels through Fields.
		/// </summary>
		protected CDA_DOCUMENT_VITRO_FERTILIZATION(SerializationInfo info, StreamingContext context)  
			: base (info, context)
		{
		}				
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Overriding this factory makes objects built by base-class code come back as
			// CDA_DOCUMENT_VITRO_FERTILIZATION, which the casts in GetInstance rely on.
			return new CDA_DOCUMENT_VITRO_FERTILIZATION(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DOCUMENT_VITRO_FERTILIZATION(DataName);
		}
		
		/// <summary>
		///   CdaDocumentVitroFertilizationID
		/// </summary>
		public GuidField CdaDocumentVitroFertilizationID 
		{
			get { return (GuidField)this.Fields[aCdaDocumentVitroFertilizationID]; }
		}
		
		/// <summary>
		///   CardNote
		///   <para>
		///     Текст документа
		///   </para>
		/// </summary>
		public CN_CDA_DOCUMENT_VITRO_FERTILIZATION CardNote 
		{
			// A direct cast of the stored value: anything other than a
			// CN_CDA_DOCUMENT_VITRO_FERTILIZATION in this field throws InvalidCastException on
			// read.
			get { return (CN_CDA_DOCUMENT_VITRO_FERTILIZATION)this.Fields[pCardNote].Value; }
			set { this.Fields[pCardNote].Value = value; }
		}
		
		/// <summary>
		///   CdaSectionCompletedVrt
		///   <para>
		///     Секция "Информация о выполненной программе ВРТ"
		///   </para>
		/// </summary>
		public CDA_SECTION_COMPLETED_VRT CdaSectionCompletedVrt 
		{
			get { return (CDA_SECTION_COMPLETED_VRT)this.Fields[lCdaSectionCompletedVrt].Value; }
			set { this.Fields[lCdaSectionCompletedVrt].Value = value; }
		}
		
		/// <summary>
		///   CdaSectionVrtLinkdocs
		///   <para>
		///     Секция "Связанные документы"
		///   </para>
		/// </summary>
		public CDA_SECTION_VRT_LINKDOCS CdaSectionVrtLinkdocs 
		{
			get { return (CDA_SECTION_VRT_LINKDOCS)this.Fields[lCdaSectionVrtLinkdocs].Value; }
			set { this.Fields[lCdaSectionVrtLinkdocs].Value = value; }
		}		
		
		public new static CDA_DOCUMENT_VITRO_FERTILIZATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The Apartment argument only picks where the lookup runs, the inherited static
			// GetInstance or the Apartment's own; in both cases _Entity and isNew are passed
			// unchanged.
			return (apartment == null) ? 
				(CDA_DOCUMENT_VITRO_FERTILIZATION) GetInstance(_Entity, isNew)
				:
				(CDA_DOCUMENT_VITRO_FERTILIZATION) apartment.GetInstance(_Entity, isNew);
    	}

        public new static CDA_DOCUMENT_VITRO_FERTILIZATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same branching as the isNew overload, but by primary key; the cast throws if the
			// returned object is not this class.
			return (apartment == null) ? 
			(CDA_DOCUMENT_VITRO_FERTILIZATION) GetInstance(_Entity, primaryKey)
			:
			(CDA_DOCUMENT_VITRO_FERTILIZATION) apartment.GetInstance(_Entity, primaryKey);
    	}
		public static readonly StepString siaCdaDocumentVitroFertilizationID = new StepString("CdaDocumentVitroFertilizationID");
		public static readonly StepString sipCardNote = new StepString("CardNote");
		/// <summary>
		/// Each StepString wraps the same text as the matching constant above, so renaming a field
		/// means changing both the constant and its step.
		/// </summary>
		public static readonly StepString silCdaSectionCompletedVrt = new StepString("CdaSectionCompletedVrt");
		public static readonly StepString silCdaSectionVrtLinkdocs = new StepString("CdaSectionVrtLinkdocs");
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection rc = base.GetRequiredAttributes(context);
			// Only a ValidationContext adds the completed-program path; other contexts get the
			// base list as is, and the linked-documents path is never added here.
			if (context is ValidationContext)
			{
				rc.Add(silCdaSectionCompletedVrt);
			}
			return rc;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    	{
			ValidateErrorsCollection rc = base.InternalValidate(context);
			// This check reads the typed property, which goes through Fields[...].Value and a
			// cast, where the sibling classes call GetAttribute with the step path; the error is
			// keyed by this object and the section path.
			if (CdaSectionCompletedVrt == null)
			{
				rc[this, silCdaSectionCompletedVrt] = "Для формирования документа необходимо заполнить секцию \"Информация о выполненной программе ВРТ\"";
			}
			return rc;
		}

		public override PathsList CdaSectionsPaths
		{
			get
			{
				// Built once while the inherited cdaSectionsPaths field is null and cached there;
				// the order of the adds is the section order, completed program first, linked
				// documents second.
				if (cdaSectionsPaths == null)
				{
					PathsList rc = new PathsList();
					rc.Add(CDA_DOCUMENT_VITRO_FERTILIZATION.silCdaSectionCompletedVrt);
					rc.Add(CDA_DOCUMENT_VITRO_FERTILIZATION.silCdaSectionVrtLinkdocs);
					cdaSectionsPaths = rc;
				}
				return cdaSectionsPaths;
			}
		}

	}
}
