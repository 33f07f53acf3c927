/*
 * Describes an electronic medical document as a CDA_DOCUMENT subtype. It holds a Guid ID, a
 * referenced CARD_NOTE and four section objects, each read and written through its own Fields
 * entry. The CdaSectionsPaths override builds, on first read, a list of the four section steps and
 * then returns the cached list. GetInstance gets instances from an Apartment or BaseObject under
 * _Entity, and the KernelGetObject overrides keep them of this class.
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
	/// <summary>
	/// Deriving from CDA_DOCUMENT is what lets this class override CdaSectionsPaths.
	/// </summary>
	[Serializable]
	public class CDA_ELECTRMEDDOC : CDA_DOCUMENT
	{
		#region Attributes names
		public const string aCdaElectrmeddocID = "CdaElectrmeddocID";
		/// <summary>
		/// CardNote is a reference but not a section, so CdaSectionsPaths leaves it out.
		/// </summary>
		public const string pCardNote = "CardNote";
		public const string lCdaSectionDocinfoMedcertificate = "CdaSectionDocinfoMedcertificate";
		public const string lCdaSectionMedicalReportLinkdocs = "CdaSectionMedicalReportLinkdocs";
		public const string lCdaSectionSurgInterventionAftersur = "CdaSectionSurgInterventionAftersur";
		public const string lCdaSectionVitalparamElectrmeddoc = "CdaSectionVitalparamElectrmeddoc";
		#endregion

		#region Object description
		/// <summary>
		/// Descriptive text only; _Entity is the name passed to the base and GetInstance.
		/// </summary>
		public const string ObjectDescription = "Предметная область: Электронный медицинский документ";
		public const string _Entity = "AKUZ.CDA_ELECTRMEDDOC";
		#endregion

		#region Constructors
		public CDA_ELECTRMEDDOC() : base(_Entity)
		{
		}

		protected CDA_ELECTRMEDDOC(string DataName) : base(DataName)
		{
		}

		protected CDA_ELECTRMEDDOC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_ELECTRMEDDOC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returning this class keeps the casts in GetInstance from throwing.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ELECTRMEDDOC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The new object takes this instance's DataName, not _Entity.
			return new CDA_ELECTRMEDDOC(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaElectrmeddocID
		{
			// The cast throws InvalidCastException if the entry is not a GuidField.
			get { return (GuidField)Fields[aCdaElectrmeddocID]; }
		}

		public CARD_NOTE CardNote
		{
			get { return (CARD_NOTE)Fields[pCardNote].Value; }
			// Reads yield null when no note is set. Writes store the reference as given.
			set { Fields[pCardNote].Value = value; }
		}

		public CDA_SECTION_DOCINFO_MEDCERTIFICATE CdaSectionDocinfoMedcertificate
		{
			get { return (CDA_SECTION_DOCINFO_MEDCERTIFICATE)Fields[lCdaSectionDocinfoMedcertificate].Value; }
			// Each section property is a plain Value read and write, so any of the four can be
			// null even though its step stays in CdaSectionsPaths.
			set { Fields[lCdaSectionDocinfoMedcertificate].Value = value; }
		}

		public CDA_SECTION_MEDICAL_REPORT_LINKDOCS CdaSectionMedicalReportLinkdocs
		{
			get { return (CDA_SECTION_MEDICAL_REPORT_LINKDOCS)Fields[lCdaSectionMedicalReportLinkdocs].Value; }
			set { Fields[lCdaSectionMedicalReportLinkdocs].Value = value; }
		}

		public CDA_SECTION_SURG_INTERVENTION_AFTERSUR CdaSectionSurgInterventionAftersur
		{
			get { return (CDA_SECTION_SURG_INTERVENTION_AFTERSUR)Fields[lCdaSectionSurgInterventionAftersur].Value; }
			set { Fields[lCdaSectionSurgInterventionAftersur].Value = value; }
		}

		public CDA_SECTION_VITALPARAM_ELECTRMEDDOC CdaSectionVitalparamElectrmeddoc
		{
			get { return (CDA_SECTION_VITALPARAM_ELECTRMEDDOC)Fields[lCdaSectionVitalparamElectrmeddoc].Value; }
			set { Fields[lCdaSectionVitalparamElectrmeddoc].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_ELECTRMEDDOC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes the request to BaseObject.GetInstance; otherwise the given
			// Apartment supplies the object.
			return apartment == null ? (CDA_ELECTRMEDDOC)BaseObject.GetInstance(_Entity, isNew) : (CDA_ELECTRMEDDOC)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_ELECTRMEDDOC GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A non-bool key, such as a Guid, picks this overload.
			return apartment == null ? (CDA_ELECTRMEDDOC)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ELECTRMEDDOC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region CDA sections
		/// <summary>The CDA sections of the document: its section links.</summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// Built only when the cached value is null, so every later read returns the same
				// list object. The static steps are set when the type is initialized, before any
				// instance exists, so none of the four entries is null even though they are
				// declared further down. The collection initializer adds them in the order
				// written: docinfo, report links, surgical intervention, vital parameters.
				if (cdaSectionsPaths == null)
					cdaSectionsPaths = new PathsList
					{
						silCdaSectionDocinfoMedcertificate,
						silCdaSectionMedicalReportLinkdocs,
						silCdaSectionSurgInterventionAftersur,
						silCdaSectionVitalparamElectrmeddoc,
					};
				return cdaSectionsPaths;
			}
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One StepString per name constant. The four sil* steps are the ones CdaSectionsPaths
		/// collects.
		/// </summary>
		public static readonly StepString siaCdaElectrmeddocID = new StepString(aCdaElectrmeddocID);
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		public static readonly StepString silCdaSectionDocinfoMedcertificate = new StepString(lCdaSectionDocinfoMedcertificate);
		public static readonly StepString silCdaSectionMedicalReportLinkdocs = new StepString(lCdaSectionMedicalReportLinkdocs);
		public static readonly StepString silCdaSectionSurgInterventionAftersur = new StepString(lCdaSectionSurgInterventionAftersur);
		public static readonly StepString silCdaSectionVitalparamElectrmeddoc = new StepString(lCdaSectionVitalparamElectrmeddoc);
		#endregion
	}
}
