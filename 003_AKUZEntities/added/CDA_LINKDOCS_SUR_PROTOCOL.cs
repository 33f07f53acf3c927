/*
 * Maps the stored entity AKUZ.CDA_LINKDOCS_SUR_PROTOCOL onto a typed object: an identifier, links
 * to a section, a card note and an EHR dictionary entry, plus a document type and an issue date.
 * Each property finds its entry in the inherited Fields by the constant of the same name.
 * GetInstance creates or loads the object through an Apartment when one is given, otherwise
 * through BaseObject.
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
	public class CDA_LINKDOCS_SUR_PROTOCOL : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The a constants name scalar attributes, which are exposed as field objects; the p
		/// constants name object links, which are exposed as their cast Value.
		/// </summary>
		public const string aCdaLinkdocsSurProtocolID = "CdaLinkdocsSurProtocolID";
		public const string pCdaSectionLinkdocsSurProtocol = "CdaSectionLinkdocsSurProtocol";
		public const string pCardNote = "CardNote";
		public const string pEhrRusSlm365 = "EhrRusSlm365";
		public const string aDocumentType = "DocumentType";
		public const string aIssueDate = "IssueDate";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_LINKDOCS_SUR_PROTOCOL";
		public const string _Entity = "AKUZ.CDA_LINKDOCS_SUR_PROTOCOL";
		#endregion

		#region Constructors
		public CDA_LINKDOCS_SUR_PROTOCOL() : base(_Entity)
		{
		}

		protected CDA_LINKDOCS_SUR_PROTOCOL(string DataName) : base(DataName)
		{
		}

		protected CDA_LINKDOCS_SUR_PROTOCOL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_LINKDOCS_SUR_PROTOCOL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_LINKDOCS_SUR_PROTOCOL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_LINKDOCS_SUR_PROTOCOL(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaLinkdocsSurProtocolID
		{
			get { return (GuidField)Fields[aCdaLinkdocsSurProtocolID]; }
		}

		public CDA_SECTION_LINKDOCS_SUR_PROTOCOL CdaSectionLinkdocsSurProtocol
		{
			// The setter stores the object in the field's Value, and reading casts it back, so
			// null stays null.
			get { return (CDA_SECTION_LINKDOCS_SUR_PROTOCOL)Fields[pCdaSectionLinkdocsSurProtocol].Value; }
			set { Fields[pCdaSectionLinkdocsSurProtocol].Value = value; }
		}

		public CARD_NOTE CardNote
		{
			get { return (CARD_NOTE)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}

		public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365
		{
			get { return (EHR.Entities.EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value; }
			set { Fields[pEhrRusSlm365].Value = value; }
		}

		public StringField DocumentType
		{
			// Returns the StringField itself, so a caller reads and assigns the text through the
			// field; this property has no setter.
			get { return (StringField)Fields[aDocumentType]; }
		}

		public DateTimeField IssueDate
		{
			get { return (DateTimeField)Fields[aIssueDate]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_LINKDOCS_SUR_PROTOCOL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() means isNew true and no apartment, so it calls
			// BaseObject.GetInstance("AKUZ.CDA_LINKDOCS_SUR_PROTOCOL", true); a result of another
			// type makes the cast throw rather than return null.
			return apartment == null ? (CDA_LINKDOCS_SUR_PROTOCOL)BaseObject.GetInstance(_Entity, isNew) : (CDA_LINKDOCS_SUR_PROTOCOL)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_LINKDOCS_SUR_PROTOCOL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_LINKDOCS_SUR_PROTOCOL)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_LINKDOCS_SUR_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Step names for expressions over this entity; siaIssueDate, for example, wraps
		/// "IssueDate", the same key the IssueDate property reads from Fields.
		/// </summary>
		public static readonly StepString siaCdaLinkdocsSurProtocolID = new StepString(aCdaLinkdocsSurProtocolID);
		public static readonly StepString sipCdaSectionLinkdocsSurProtocol = new StepString(pCdaSectionLinkdocsSurProtocol);
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		public static readonly StepString sipEhrRusSlm365 = new StepString(pEhrRusSlm365);
		public static readonly StepString siaDocumentType = new StepString(aDocumentType);
		public static readonly StepString siaIssueDate = new StepString(aIssueDate);
		#endregion
	}
}
