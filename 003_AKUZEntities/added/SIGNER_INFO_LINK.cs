/*
 * Joins an associated document to one of its signers. Each record holds one CARD_NOTE_ASSOCIATION
 * reference and one ASSOTIATED_DOC_SIGNER_INFO reference, so a document with several signers needs
 * one record per signer. Properties read and write both references through the Value of the fields
 * named by the constants. GetInstance creates or loads records globally or in an Apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Link of an associated document (CARD_NOTE_ASSOCIATION) to one of its signers.
	/// </summary>
	[Serializable]
	public class SIGNER_INFO_LINK : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// The spelling Assotiated is part of the stored name and must stay as it is, since the
		/// constant keys both the field and its StepString.
		/// </summary>
		public const string aSignerInfoLinkID = "SignerInfoLinkID";
		public const string pCardNoteAssociation = "CardNoteAssociation";
		public const string pAssotiatedDocSignerInfo = "AssotiatedDocSignerInfo";
		#endregion

		#region Object description
		public const string ObjectDescription = "Подписант связанного документа";
		public const string _Entity = "AKUZ.SIGNER_INFO_LINK";
		#endregion

		#region Constructors
		public SIGNER_INFO_LINK() : base(_Entity)
		{
		}

		protected SIGNER_INFO_LINK(string DataName) : base(DataName)
		{
		}

		protected SIGNER_INFO_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SIGNER_INFO_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory override returning the concrete type that the GetInstance casts expect.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SIGNER_INFO_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SIGNER_INFO_LINK(DataName);
		}
		#endregion

		#region Fields
		public GuidField SignerInfoLinkID
		{
			get { return (GuidField)Fields[aSignerInfoLinkID]; }
		}

		/// <summary>
		/// Setting a reference stores the object in the field's Value. Getting casts it back and
		/// throws InvalidCastException if the Value is of another type.
		/// </summary>
		public CARD_NOTE_ASSOCIATION CardNoteAssociation
		{
			get { return (CARD_NOTE_ASSOCIATION)Fields[pCardNoteAssociation].Value; }
			set { Fields[pCardNoteAssociation].Value = value; }
		}

		public ASSOTIATED_DOC_SIGNER_INFO AssotiatedDocSignerInfo
		{
			get { return (ASSOTIATED_DOC_SIGNER_INFO)Fields[pAssotiatedDocSignerInfo].Value; }
			set { Fields[pAssotiatedDocSignerInfo].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static SIGNER_INFO_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SIGNER_INFO_LINK)BaseObject.GetInstance(_Entity, isNew) : (SIGNER_INFO_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads an existing link by key, globally or in the given Apartment.
		/// </summary>
		public static SIGNER_INFO_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SIGNER_INFO_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (SIGNER_INFO_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Path steps for querying links from either side, for example all signer links of one
		/// association through sipCardNoteAssociation.
		/// </summary>
		public static readonly StepString siaSignerInfoLinkID = new StepString(aSignerInfoLinkID);
		public static readonly StepString sipCardNoteAssociation = new StepString(pCardNoteAssociation);
		public static readonly StepString sipAssotiatedDocSignerInfo = new StepString(pAssotiatedDocSignerInfo);
		#endregion
	}
}
