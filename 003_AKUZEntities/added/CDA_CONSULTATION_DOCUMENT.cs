/*
 * Wraps a stored consultation document as a CDA_DOCUMENT subclass. It has three section links
 * (protocol info, result info and vital parameters) and further links to a card note, an
 * EHR_RUS_CNCM76CLKE entity and a MEDICAL_EXAMINATION. The base reads CdaSectionsPaths to learn
 * which links are the document's sections. The override builds that list lazily from the three
 * section StepStrings and leaves the other links out. Instances come from GetInstance through an
 * Apartment or BaseObject, and the framework copies them through KernelGetObject.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_CONSULTATION_DOCUMENT : CDA_DOCUMENT
	{
		#region Attributes names
		public const string aCdaConsultationDocumentID = "CdaConsultationDocumentID";
		/// <summary>
		/// The three "l" constants name the section links listed in CdaSectionsPaths. The "p"
		/// constants name the other links, which are not sections.
		/// </summary>
		public const string lCdaSectionDocinfoProtocolConsultation = "CdaSectionDocinfoProtocolConsultation";
		public const string lCdaSectionResinfoConsultation = "CdaSectionResinfoConsultation";
		public const string lCdaSectionVitalparam = "CdaSectionVitalparam";
		public const string pCardNote = "CardNote";
		public const string pEhrRusCncm76clke = "EhrRusCncm76clke";
		public const string pMedicalExamination = "MedicalExamination";
		#endregion

		#region Object description
		public const string ObjectDescription = "Консультация - документ";
		public const string _Entity = "AKUZ.CDA_CONSULTATION_DOCUMENT";
		#endregion

		#region Constructors
		/// <summary>
		/// _Entity is passed to CDA_DOCUMENT, so a plain new object is described as this type and
		/// not as the base.
		/// </summary>
		public CDA_CONSULTATION_DOCUMENT() : base(_Entity)
		{
		}

		protected CDA_CONSULTATION_DOCUMENT(string DataName) : base(DataName)
		{
		}

		protected CDA_CONSULTATION_DOCUMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_CONSULTATION_DOCUMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This override is needed so the framework rebuilds this type rather than a CDA_DOCUMENT.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_CONSULTATION_DOCUMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_CONSULTATION_DOCUMENT(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaConsultationDocumentID
		{
			get { return (GuidField)Fields[aCdaConsultationDocumentID]; }
		}

		public CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION CdaSectionDocinfoProtocolConsultation
		{
			// The section getters cast Value. An unset link reads as null, and an object of
			// another type throws InvalidCastException.
			get { return (CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION)Fields[lCdaSectionDocinfoProtocolConsultation].Value; }
			set { Fields[lCdaSectionDocinfoProtocolConsultation].Value = value; }
		}

		public CDA_SECTION_RESINFO_CONSULTATION CdaSectionResinfoConsultation
		{
			get { return (CDA_SECTION_RESINFO_CONSULTATION)Fields[lCdaSectionResinfoConsultation].Value; }
			set { Fields[lCdaSectionResinfoConsultation].Value = value; }
		}

		public CDA_SECTION_VITALPARAM CdaSectionVitalparam
		{
			get { return (CDA_SECTION_VITALPARAM)Fields[lCdaSectionVitalparam].Value; }
			set { Fields[lCdaSectionVitalparam].Value = value; }
		}

		public CARD_NOTE CardNote
		{
			get { return (CARD_NOTE)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}

		public EHR.Entities.EHR_RUS_CNCM76CLKE EhrRusCncm76clke
		{
			get { return (EHR.Entities.EHR_RUS_CNCM76CLKE)Fields[pEhrRusCncm76clke].Value; }
			set { Fields[pEhrRusCncm76clke].Value = value; }
		}

		public MEDICAL_EXAMINATION MedicalExamination
		{
			// Here the same attribute name as in CDA_CONSULTATION is cast to MEDICAL_EXAMINATION,
			// not MEDICAL_RECORD.
			get { return (MEDICAL_EXAMINATION)Fields[pMedicalExamination].Value; }
			set { Fields[pMedicalExamination].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_CONSULTATION_DOCUMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() binds here with isNew true, and any non-bool argument goes to the key
			// overload.
			return apartment == null ? (CDA_CONSULTATION_DOCUMENT)BaseObject.GetInstance(_Entity, isNew) : (CDA_CONSULTATION_DOCUMENT)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_CONSULTATION_DOCUMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_CONSULTATION_DOCUMENT)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_CONSULTATION_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region CDA sections
		/// <summary>The CDA sections of the document: its section links.</summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// The list is built on the first read and stored in cdaSectionsPaths, so later
				// reads return that same list. A caller that changes it changes what every later
				// read sees.
				if (cdaSectionsPaths == null)
					cdaSectionsPaths = new PathsList
					{
						silCdaSectionDocinfoProtocolConsultation,
						silCdaSectionResinfoConsultation,
						silCdaSectionVitalparam,
					};
				// Only the three section links are listed. CardNote, EhrRusCncm76clke and
				// MedicalExamination are not part of the sections.
				return cdaSectionsPaths;
			}
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaConsultationDocumentID = new StepString(aCdaConsultationDocumentID);
		/// <summary>
		/// The section StepStrings are static and initialised with the type, so they already exist
		/// when CdaSectionsPaths first puts them into its list.
		/// </summary>
		public static readonly StepString silCdaSectionDocinfoProtocolConsultation = new StepString(lCdaSectionDocinfoProtocolConsultation);
		public static readonly StepString silCdaSectionResinfoConsultation = new StepString(lCdaSectionResinfoConsultation);
		public static readonly StepString silCdaSectionVitalparam = new StepString(lCdaSectionVitalparam);
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		public static readonly StepString sipEhrRusCncm76clke = new StepString(pEhrRusCncm76clke);
		public static readonly StepString sipMedicalExamination = new StepString(pMedicalExamination);
		#endregion
	}
}
