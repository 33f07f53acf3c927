/*
 * Defines a referral document entity with four sections, each held in the inherited Fields
 * collection and exposed as a typed property keyed by the constants declared above. Three
 * sections, document info, diagnoses and linked documents, are required: GetRequiredAttributes
 * lists them for a ValidationContext, and InternalValidate checks each through GetAttribute,
 * adding one error per missing section. The benefits section appears only in CdaSectionsPaths, so
 * it may stay empty. The GetInstance overloads and the KernelGetObject overrides both yield this
 * class.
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
	///   Направление на госпитализацию для оказания ВМП и СМП
	/// </summary>
	[Serializable]
	public class CDA_DOCUMENT_VMPSMP_DIRECTION : CDA_DOCUMENT
	{
		 /// <summary>
		 ///   = "CdaDocumentVmpsmpDirectionID"
		 /// </summary>
		public const string aCdaDocumentVmpsmpDirectionID = "CdaDocumentVmpsmpDirectionID";
		 /// <summary>
		 ///   Текст документа
		 /// </summary>
		public const string pCardNote = "CardNote";
		 /// <summary>
		 ///   Секция "Сведения о документе"
		 /// </summary>
		public const string lCdaSectionDocinfoVmpsmp = "CdaSectionDocinfoVmpsmp";
		 /// <summary>
		 ///   Секция "Льготы"
		 /// </summary>
		public const string lCdaSectionBenefitsVmpsmp = "CdaSectionBenefitsVmpsmp";
		 /// <summary>
		 ///   Секция "Диагнозы"
		 /// </summary>
		public const string lCdaSectionDgnVmpsmp = "CdaSectionDgnVmpsmp";
		 /// <summary>
		 ///   Секция "Связанные документы"
		 /// </summary>
		public const string lCdaSectionLinkdocsVmpsmp = "CdaSectionLinkdocsVmpsmp";
		 /// <summary>
		 ///   Текстовое описание объекта
		 /// </summary>
		public const string ObjectDescription = "Направление на госпитализацию для оказания ВМП и СМП";
		 /// <summary>
		 ///   = "AKUZ.CDA_DOCUMENT_VMPSMP_DIRECTION"
		 /// </summary>
		public const string _Entity = "AKUZ.CDA_DOCUMENT_VMPSMP_DIRECTION";
		
		/// <summary>
		/// The literal given to the base equals _Entity; both must name the same entity for new and
		/// GetInstance to agree.
		/// </summary>
		public CDA_DOCUMENT_VMPSMP_DIRECTION()  
			: base ("AKUZ.CDA_DOCUMENT_VMPSMP_DIRECTION")
		{
		}		
		
		protected CDA_DOCUMENT_VMPSMP_DIRECTION(string DataName)  
			: base (DataName)
		{
		}		
		
		/// <summary>
		/// Reached from the first KernelGetObject override; description, apartment and key pass
		/// through to the base untouched.
		/// </summary>
		protected CDA_DOCUMENT_VMPSMP_DIRECTION(IObjectDescription od, Apartment apartment, object pkValue)  
			: base (od, apartment, pkValue)
		{
		}		
		
		/// <summary>
		/// Deserialization constructor; the base restores the fields from info, since this class
		/// adds no instance state.
		/// </summary>
		protected CDA_DOCUMENT_VMPSMP_DIRECTION(SerializationInfo info, StreamingContext context)  
			: base (info, context)
		{
		}				
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DOCUMENT_VMPSMP_DIRECTION(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Creates a new object under the current DataName, so a subclass constructed with another
		/// data name keeps it.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DOCUMENT_VMPSMP_DIRECTION(DataName);
		}
		
		/// <summary>
		///   CdaDocumentVmpsmpDirectionID
		/// </summary>
		public GuidField CdaDocumentVmpsmpDirectionID 
		{
			// Exposes the identifier field object itself rather than its Value, with no setter.
			get { return (GuidField)this.Fields[aCdaDocumentVmpsmpDirectionID]; }
		}
		
		/// <summary>
		///   CardNote
		///   <para>
		///     Текст документа
		///   </para>
		/// </summary>
		public CN_CDA_DOCUMENT_VMPSMP_DIRECTION CardNote 
		{
			get { return (CN_CDA_DOCUMENT_VMPSMP_DIRECTION)this.Fields[pCardNote].Value; }
			set { this.Fields[pCardNote].Value = value; }
		}
		
		/// <summary>
		///   CdaSectionDocinfoVmpsmp
		///   <para>
		///     Секция "Сведения о документе"
		///   </para>
		/// </summary>
		public CDA_SECTION_DOCINFO_VMPSMP CdaSectionDocinfoVmpsmp 
		{
			get { return (CDA_SECTION_DOCINFO_VMPSMP)this.Fields[lCdaSectionDocinfoVmpsmp].Value; }
			set { this.Fields[lCdaSectionDocinfoVmpsmp].Value = value; }
		}
		
		/// <summary>
		///   CdaSectionBenefitsVmpsmp
		///   <para>
		///     Секция "Льготы"
		///   </para>
		/// </summary>
		public CDA_SECTION_BENEFITS_VMPSMP CdaSectionBenefitsVmpsmp 
		{
			// The benefits section has the same getter and setter as the others but no check in
			// InternalValidate, so leaving it null does not fail this class's validation.
			get { return (CDA_SECTION_BENEFITS_VMPSMP)this.Fields[lCdaSectionBenefitsVmpsmp].Value; }
			set { this.Fields[lCdaSectionBenefitsVmpsmp].Value = value; }
		}
		
		/// <summary>
		///   CdaSectionDgnVmpsmp
		///   <para>
		///     Секция "Диагнозы"
		///   </para>
		/// </summary>
		public CDA_SECTION_DGN_VMPSMP CdaSectionDgnVmpsmp 
		{
			get { return (CDA_SECTION_DGN_VMPSMP)this.Fields[lCdaSectionDgnVmpsmp].Value; }
			set { this.Fields[lCdaSectionDgnVmpsmp].Value = value; }
		}
		
		/// <summary>
		///   CdaSectionLinkdocsVmpsmp
		///   <para>
		///     Секция "Связанные документы"
		///   </para>
		/// </summary>
		public CDA_SECTION_LINKDOCS_VMPSMP CdaSectionLinkdocsVmpsmp 
		{
			get { return (CDA_SECTION_LINKDOCS_VMPSMP)this.Fields[lCdaSectionLinkdocsVmpsmp].Value; }
			set { this.Fields[lCdaSectionLinkdocsVmpsmp].Value = value; }
		}		
		
		public new static CDA_DOCUMENT_VMPSMP_DIRECTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew reaches whichever GetInstance is chosen unchanged; a call with no arguments
			// uses true and the inherited static lookup.
			return (apartment == null) ? 
				(CDA_DOCUMENT_VMPSMP_DIRECTION) GetInstance(_Entity, isNew)
				:
				(CDA_DOCUMENT_VMPSMP_DIRECTION) apartment.GetInstance(_Entity, isNew);
    	}

        public new static CDA_DOCUMENT_VMPSMP_DIRECTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A primary-key lookup with the same Apartment branching; the cast throws if the
			// returned object is not this class.
			return (apartment == null) ? 
			(CDA_DOCUMENT_VMPSMP_DIRECTION) GetInstance(_Entity, primaryKey)
			:
			(CDA_DOCUMENT_VMPSMP_DIRECTION) apartment.GetInstance(_Entity, primaryKey);
    	}
		/// <summary>
		/// These StepString values repeat the constant texts and are the paths the validation and
		/// section members below work with.
		/// </summary>
		public static readonly StepString siaCdaDocumentVmpsmpDirectionID = new StepString("CdaDocumentVmpsmpDirectionID");
		public static readonly StepString sipCardNote = new StepString("CardNote");
		public static readonly StepString silCdaSectionDocinfoVmpsmp = new StepString("CdaSectionDocinfoVmpsmp");
		public static readonly StepString silCdaSectionBenefitsVmpsmp = new StepString("CdaSectionBenefitsVmpsmp");
		public static readonly StepString silCdaSectionDgnVmpsmp = new StepString("CdaSectionDgnVmpsmp");
		public static readonly StepString silCdaSectionLinkdocsVmpsmp = new StepString("CdaSectionLinkdocsVmpsmp");
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection rc = base.GetRequiredAttributes(context);
			// Under a ValidationContext three paths are appended in the same order as the checks
			// in InternalValidate; the benefits path is not added, and other contexts return the
			// base list unchanged.
			if (context is ValidationContext)
			{
				rc.Add(silCdaSectionDocinfoVmpsmp);
				rc.Add(silCdaSectionDgnVmpsmp);
				rc.Add(silCdaSectionLinkdocsVmpsmp);
			}
			return rc;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    	{
			ValidateErrorsCollection rc = base.InternalValidate(context);
			// The three checks are independent, so every missing section gets its own entry: a
			// document with only the document-info section set ends with two new errors, for
			// diagnoses and linked documents, on top of those from the base.
			if (this.GetAttribute(silCdaSectionDocinfoVmpsmp) == null)
			{
				rc[this, silCdaSectionDocinfoVmpsmp] = "Секция \"Сведения о документе\" обязательна к заполнению";
			}
			if (this.GetAttribute(silCdaSectionDgnVmpsmp) == null)
			{
				rc[this, silCdaSectionDgnVmpsmp] = "Секция \"Диагнозы\" обязательна к заполнению";
			}
			if (this.GetAttribute(silCdaSectionLinkdocsVmpsmp) == null)
			{
				rc[this, silCdaSectionLinkdocsVmpsmp] = "Секция \"Связанные документы\" обязательна к заполнению";
			}
			return rc;
		}

		public override PathsList CdaSectionsPaths
		{
			get
			{
				// The list is built only while the inherited cdaSectionsPaths field is null and
				// then cached; its order, document info, benefits, diagnoses, linked documents,
				// follows the adds.
				if (cdaSectionsPaths == null)
				{
					PathsList rc = new PathsList();
					rc.Add(CDA_DOCUMENT_VMPSMP_DIRECTION.silCdaSectionDocinfoVmpsmp);
					rc.Add(CDA_DOCUMENT_VMPSMP_DIRECTION.silCdaSectionBenefitsVmpsmp);
					rc.Add(CDA_DOCUMENT_VMPSMP_DIRECTION.silCdaSectionDgnVmpsmp);
					rc.Add(CDA_DOCUMENT_VMPSMP_DIRECTION.silCdaSectionLinkdocsVmpsmp);
					cdaSectionsPaths = rc;
				}
				return cdaSectionsPaths;
			}
		}

	}
}
