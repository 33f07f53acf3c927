/*
 * Defines AKUZ.CDA_LINKDOCS_MEDPRESCRIPTIONS as a typed view over the AKUZDataObject field
 * collection. It references an EHR_RUS_SLM365 and a CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS through
 * the field's Value. It exposes the ID, DocIssueDate, DocNumber, MISId and MISIdExtension as field
 * objects found by their name constants. The static GetInstance overloads create or load
 * instances, optionally inside a given Apartment, and the StepString statics carry the same names
 * for expressions.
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
	public class CDA_LINKDOCS_MEDPRESCRIPTIONS : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// a-prefixed names back properties that return the field object, and p-prefixed names back
		/// properties that get and set Fields[name].Value. Each constant is also the source of its
		/// StepString.
		/// </summary>
		public const string aCdaLinkdocsMedprescriptionsID = "CdaLinkdocsMedprescriptionsID";
		public const string pEhrRusSlm365 = "EhrRusSlm365";
		public const string pCdaSectionLinkdocsMedprescriptions = "CdaSectionLinkdocsMedprescriptions";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_LINKDOCS_MEDPRESCRIPTIONS";
		public const string _Entity = "AKUZ.CDA_LINKDOCS_MEDPRESCRIPTIONS";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor binds the object to _Entity. The protected ones serve the
		/// framework's factory overrides and deserialization.
		/// </summary>
		public CDA_LINKDOCS_MEDPRESCRIPTIONS() : base(_Entity)
		{
		}

		protected CDA_LINKDOCS_MEDPRESCRIPTIONS(string DataName) : base(DataName)
		{
		}

		protected CDA_LINKDOCS_MEDPRESCRIPTIONS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_LINKDOCS_MEDPRESCRIPTIONS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new instance of this class for the given description, apartment and primary
		/// key, so base code that creates objects through this override gets this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_LINKDOCS_MEDPRESCRIPTIONS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_LINKDOCS_MEDPRESCRIPTIONS(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaLinkdocsMedprescriptionsID
		{
			get { return (GuidField)Fields[aCdaLinkdocsMedprescriptionsID]; }
		}

		public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365
		{
			// The getter casts Value directly: an unset reference reads as null, and an object of
			// another type throws InvalidCastException.
			get { return (EHR.Entities.EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value; }
			set { Fields[pEhrRusSlm365].Value = value; }
		}
		/// <summary>
		/// The owner of CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS.CdaLinkdocsMedprescriptionss, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS CdaSectionLinkdocsMedprescriptions
		{
			get { return (CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS)Fields[pCdaSectionLinkdocsMedprescriptions].Value; }
			set { Fields[pCdaSectionLinkdocsMedprescriptions].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no apartment the request goes to BaseObject.GetInstance, otherwise to that
		/// apartment. The direct cast throws if the returned object is not of this type. isNew
		/// defaults to true.
		/// </summary>
		public static CDA_LINKDOCS_MEDPRESCRIPTIONS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_LINKDOCS_MEDPRESCRIPTIONS)BaseObject.GetInstance(_Entity, isNew) : (CDA_LINKDOCS_MEDPRESCRIPTIONS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_LINKDOCS_MEDPRESCRIPTIONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_LINKDOCS_MEDPRESCRIPTIONS)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_LINKDOCS_MEDPRESCRIPTIONS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaLinkdocsMedprescriptionsID = new StepString(aCdaLinkdocsMedprescriptionsID);
		public static readonly StepString sipEhrRusSlm365 = new StepString(pEhrRusSlm365);
		public static readonly StepString sipCdaSectionLinkdocsMedprescriptions = new StepString(pCdaSectionLinkdocsMedprescriptions);
		#endregion

		#region Attributes the client forms use
		public const string aDocIssueDate = "DocIssueDate";
		public global::PriteTra.Common.Fields.DateTimeField DocIssueDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDocIssueDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocIssueDate = new global::PriteTra.Expression.StepString(aDocIssueDate);

		public const string aDocNumber = "DocNumber";
		public global::PriteTra.Common.Fields.StringField DocNumber
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocNumber = new global::PriteTra.Expression.StepString(aDocNumber);

		/// <summary>
		/// MISId and MISIdExtension are separate string fields, and nothing in this class combines
		/// them or checks them together.
		/// </summary>
		public const string aMISId = "MISId";
		public global::PriteTra.Common.Fields.StringField MISId
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMISId]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMISId = new global::PriteTra.Expression.StepString(aMISId);

		public const string aMISIdExtension = "MISIdExtension";
		public global::PriteTra.Common.Fields.StringField MISIdExtension
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMISIdExtension]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMISIdExtension = new global::PriteTra.Expression.StepString(aMISIdExtension);
		#endregion
	}
}
