/*
 * Defines a document entity with a document-info section and a linked-documents section, both
 * stored in the inherited Fields collection and exposed through typed properties. Only the
 * document-info section is enforced: GetRequiredAttributes adds it for a ValidationContext, and
 * InternalValidate reports it when GetAttribute returns null for its path. CdaSectionsPaths lists
 * both sections, document info first, and caches the list in the inherited cdaSectionsPaths field.
 * The GetInstance overloads look the entity up by _Entity, either globally or through a supplied
 * Apartment.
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
	///   Заключение о результатах медицинского освидетельствования граждан, намеревающихся усыновить (удочерить), взять под опеку (попечительство), в приемную или патронатную семью детей-сирот и детей, оставшихся без попечения родителей
	/// </summary>
	[Serializable]
	public class CDA_DOC_ADOPT_MED_EXAMINATION : CDA_DOCUMENT
	{
		 /// <summary>
		 ///   = "CdaDocAdoptMedExaminationID"
		 /// </summary>
		public const string aCdaDocAdoptMedExaminationID = "CdaDocAdoptMedExaminationID";
		 /// <summary>
		 ///   Текст документа
		 /// </summary>
		public const string pCardNote = "CardNote";
		 /// <summary>
		 ///   Секция "Сведения о документе"
		 /// </summary>
		public const string lCdaSectionDocinfoAdoptMedExam = "CdaSectionDocinfoAdoptMedExam";
		 /// <summary>
		 ///   Секция "Связанные документы"
		 /// </summary>
		public const string lCdaSectionLinkdocsAdoptMedExam = "CdaSectionLinkdocsAdoptMedExam";
		 /// <summary>
		 ///   Текстовое описание объекта
		 /// </summary>
		public const string ObjectDescription = "Заключение о результатах медицинского освидетельствования граждан, намеревающихся усыновить (удочерить), взять под опеку (попечительство), в приемную или патронатную семью детей-сирот и детей, оставшихся без попечения родителей";
		 /// <summary>
		 ///   = "AKUZ.CDA_DOC_ADOPT_MED_EXAMINATION"
		 /// </summary>
		public const string _Entity = "AKUZ.CDA_DOC_ADOPT_MED_EXAMINATION";
		
		/// <summary>
		/// Uses the same text as _Entity; a mismatch would make directly constructed objects name a
		/// different entity from those returned by GetInstance.
		/// </summary>
		public CDA_DOC_ADOPT_MED_EXAMINATION()  
			: base ("AKUZ.CDA_DOC_ADOPT_MED_EXAMINATION")
		{
		}		
		
		protected CDA_DOC_ADOPT_MED_EXAMINATION(string DataName)  
			: base (DataName)
		{
		}		
		
		protected CDA_DOC_ADOPT_MED_EXAMINATION(IObjectDescription od, Apartment apartment, object pkValue)  
			: base (od, apartment, pkValue)
		{
		}		
		
		protected CDA_DOC_ADOPT_MED_EXAMINATION(SerializationInfo info, StreamingContext context)  
			: base (info, context)
		{
		}				
		
		/// <summary>
		/// Both overrides construct this class, so base-class code that creates objects through
		/// them produces CDA_DOC_ADOPT_MED_EXAMINATION, which the casts in GetInstance expect.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DOC_ADOPT_MED_EXAMINATION(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DOC_ADOPT_MED_EXAMINATION(DataName);
		}
		
		/// <summary>
		///   CdaDocAdoptMedExaminationID
		/// </summary>
		public GuidField CdaDocAdoptMedExaminationID 
		{
			// Gives back the GuidField object itself, not its Value, and there is no setter.
			get { return (GuidField)this.Fields[aCdaDocAdoptMedExaminationID]; }
		}
		
		/// <summary>
		///   CardNote
		///   <para>
		///     Текст документа
		///   </para>
		/// </summary>
		public CN_CDA_DOC_ADOPT_MED_EXAMINATION CardNote 
		{
			get { return (CN_CDA_DOC_ADOPT_MED_EXAMINATION)this.Fields[pCardNote].Value; }
			set { this.Fields[pCardNote].Value = value; }
		}
		
		/// <summary>
		///   CdaSectionDocinfoAdoptMedExam
		///   <para>
		///     Секция "Сведения о документе"
		///   </para>
		/// </summary>
		public CDA_SECTION_DOCINFO_ADOPT_MED_EXAM CdaSectionDocinfoAdoptMedExam 
		{
			// Reads and writes go through the Fields entry keyed by
			// lCdaSectionDocinfoAdoptMedExam; a stored value of another type makes the getter
			// throw InvalidCastException.
			get { return (CDA_SECTION_DOCINFO_ADOPT_MED_EXAM)this.Fields[lCdaSectionDocinfoAdoptMedExam].Value; }
			set { this.Fields[lCdaSectionDocinfoAdoptMedExam].Value = value; }
		}
		
		/// <summary>
		///   CdaSectionLinkdocsAdoptMedExam
		///   <para>
		///     Секция "Связанные документы"
		///   </para>
		/// </summary>
		public CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM CdaSectionLinkdocsAdoptMedExam 
		{
			// Optional section: it is listed in CdaSectionsPaths, but neither
			// GetRequiredAttributes nor InternalValidate looks at it.
			get { return (CDA_SECTION_LINKDOCS_ADOPT_MED_EXAM)this.Fields[lCdaSectionLinkdocsAdoptMedExam].Value; }
			set { this.Fields[lCdaSectionLinkdocsAdoptMedExam].Value = value; }
		}		
		
		public new static CDA_DOC_ADOPT_MED_EXAMINATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an Apartment the inherited static GetInstance handles _Entity and isNew;
			// with one, the Apartment's GetInstance does, and the cast follows either way.
			return (apartment == null) ? 
				(CDA_DOC_ADOPT_MED_EXAMINATION) GetInstance(_Entity, isNew)
				:
				(CDA_DOC_ADOPT_MED_EXAMINATION) apartment.GetInstance(_Entity, isNew);
    	}

        public new static CDA_DOC_ADOPT_MED_EXAMINATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A primary-key lookup with the same branching; the cast throws if the returned object
			// is not this class.
			return (apartment == null) ? 
			(CDA_DOC_ADOPT_MED_EXAMINATION) GetInstance(_Entity, primaryKey)
			:
			(CDA_DOC_ADOPT_MED_EXAMINATION) apartment.GetInstance(_Entity, primaryKey);
    	}
		/// <summary>
		/// Each StepString holds the same text as the matching constant, so a field rename has to
		/// touch both.
		/// </summary>
		public static readonly StepString siaCdaDocAdoptMedExaminationID = new StepString("CdaDocAdoptMedExaminationID");
		public static readonly StepString sipCardNote = new StepString("CardNote");
		public static readonly StepString silCdaSectionDocinfoAdoptMedExam = new StepString("CdaSectionDocinfoAdoptMedExam");
		public static readonly StepString silCdaSectionLinkdocsAdoptMedExam = new StepString("CdaSectionLinkdocsAdoptMedExam");
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection rc = base.GetRequiredAttributes(context);
			// Only a ValidationContext appends the document-info path; the linked-documents path
			// is never added here, and other contexts return the base collection unchanged.
			if (context is ValidationContext)
			{
				rc.Add(silCdaSectionDocinfoAdoptMedExam);
			}
			return rc;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    	{
			ValidateErrorsCollection rc = base.InternalValidate(context);
			// One possible error: with the document-info section unset, a single entry keyed by
			// this object and that path is added to the base results, whatever the state of the
			// linked-documents section.
			if (this.GetAttribute(silCdaSectionDocinfoAdoptMedExam) == null)
			{
				rc[this, silCdaSectionDocinfoAdoptMedExam] = "Секция \"Сведения о документе\" обязательна к заполнению";
			}
			return rc;
		}

		public override PathsList CdaSectionsPaths
		{
			get
			{
				// Built only while the inherited cdaSectionsPaths field is null and then reused,
				// so later reads return the same two-entry list in the order added.
				if (cdaSectionsPaths == null)
				{
					PathsList rc = new PathsList();
					rc.Add(CDA_DOC_ADOPT_MED_EXAMINATION.silCdaSectionDocinfoAdoptMedExam);
					rc.Add(CDA_DOC_ADOPT_MED_EXAMINATION.silCdaSectionLinkdocsAdoptMedExam);
					cdaSectionsPaths = rc;
				}
				return cdaSectionsPaths;
			}
		}

	}
}
