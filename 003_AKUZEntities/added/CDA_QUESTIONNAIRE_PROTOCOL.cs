/*
 * Defines a serializable CDA document type derived from CDA_DOCUMENT, keyed by a GuidField, that
 * references an AMBULANCE_CARD_RECORD and links to two section objects: a CDA_SECTION_FORM and a
 * CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS. Its override of CdaSectionsPaths builds, on first read, a
 * list of the StepString identifiers of those two links and caches it in the inherited
 * cdaSectionsPaths field. The other members follow the same entity pattern as the other classes:
 * name constants key the Fields collection, KernelGetObject keeps the concrete type, and
 * GetInstance reads from BaseObject or an Apartment.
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
	public class CDA_QUESTIONNAIRE_PROTOCOL : CDA_DOCUMENT
	{
		#region Attributes names
		public const string aCdaQuestionnaireProtocolID = "CdaQuestionnaireProtocolID";
		public const string pCardNote = "CardNote";
		/// <summary>
		/// The l prefix marks the section links; their StepStrings are the entries that
		/// CdaSectionsPaths lists.
		/// </summary>
		public const string lCdaSectionForm = "CdaSectionForm";
		public const string lCdaSectionLinkdocsMedprescriptions = "CdaSectionLinkdocsMedprescriptions";
		#endregion

		#region Object description
		public const string ObjectDescription = "Свойство, соответствующее роли \"AKUZ.CDA_QUESTIONNAIRE_PROTOCOL:TGIEIHZYUK(CDA_SECTION_FORM,CDA_SECTION_FORM)\"";
		public const string _Entity = "AKUZ.CDA_QUESTIONNAIRE_PROTOCOL";
		#endregion

		#region Constructors
		public CDA_QUESTIONNAIRE_PROTOCOL() : base(_Entity)
		{
		}

		protected CDA_QUESTIONNAIRE_PROTOCOL(string DataName) : base(DataName)
		{
		}

		protected CDA_QUESTIONNAIRE_PROTOCOL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_QUESTIONNAIRE_PROTOCOL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_QUESTIONNAIRE_PROTOCOL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_QUESTIONNAIRE_PROTOCOL(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaQuestionnaireProtocolID
		{
			get { return (GuidField)Fields[aCdaQuestionnaireProtocolID]; }
		}

		/// <summary>
		/// CardNote holds an AMBULANCE_CARD_RECORD; the setter stores the object in the field's
		/// Value and the getter casts it back.
		/// </summary>
		public AMBULANCE_CARD_RECORD CardNote
		{
			get { return (AMBULANCE_CARD_RECORD)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}

		/// <summary>
		/// Setting a section link replaces the referenced section. CdaSectionsPaths lists only the
		/// path to it, so the cached list stays valid when the value changes.
		/// </summary>
		public CDA_SECTION_FORM CdaSectionForm
		{
			get { return (CDA_SECTION_FORM)Fields[lCdaSectionForm].Value; }
			set { Fields[lCdaSectionForm].Value = value; }
		}

		public CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS CdaSectionLinkdocsMedprescriptions
		{
			get { return (CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS)Fields[lCdaSectionLinkdocsMedprescriptions].Value; }
			set { Fields[lCdaSectionLinkdocsMedprescriptions].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_QUESTIONNAIRE_PROTOCOL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_QUESTIONNAIRE_PROTOCOL)BaseObject.GetInstance(_Entity, isNew) : (CDA_QUESTIONNAIRE_PROTOCOL)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_QUESTIONNAIRE_PROTOCOL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_QUESTIONNAIRE_PROTOCOL)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_QUESTIONNAIRE_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region CDA sections
		/// <summary>The CDA sections of the document: its section links.</summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// Built only while the inherited cache is null; after that the same list object is
				// returned, so entries added to it later remain. The order follows the
				// initializer: the form link, then the prescriptions link. The static StepStrings
				// it uses are initialized before this getter can read them, even though they are
				// declared further down.
				if (cdaSectionsPaths == null)
					cdaSectionsPaths = new PathsList
					{
						silCdaSectionForm,
						silCdaSectionLinkdocsMedprescriptions,
					};
				return cdaSectionsPaths;
			}
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaQuestionnaireProtocolID = new StepString(aCdaQuestionnaireProtocolID);
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		/// <summary>
		/// Referenced by CdaSectionsPaths, so renaming the constant changes the path that the
		/// section list reports.
		/// </summary>
		public static readonly StepString silCdaSectionForm = new StepString(lCdaSectionForm);
		public static readonly StepString silCdaSectionLinkdocsMedprescriptions = new StepString(lCdaSectionLinkdocsMedprescriptions);
		#endregion
	}
}
