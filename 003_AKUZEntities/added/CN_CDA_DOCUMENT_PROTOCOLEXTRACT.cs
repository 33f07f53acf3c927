/*
 * Declares CN_CDA_DOCUMENT_PROTOCOLEXTRACT, a CARD_NOTE subtype with one added link, CdaDocument,
 * to a CDA_DOCUMENT_PROTOCOLEXTRACT object. The link is stored in the inherited Fields collection
 * under the lCdaDocument key, so the property only casts it on read. Instances come from the
 * static GetInstance overloads, which use the _Entity name, and from the KernelGetObject
 * overrides, which construct this exact type.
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
	public class CN_CDA_DOCUMENT_PROTOCOLEXTRACT : CARD_NOTE
	{
		#region Attributes names
		public const string lCdaDocument = "CdaDocument";
		#endregion

		#region Object description
		public new const string ObjectDescription = "CN_CDA_DOCUMENT_PROTOCOLEXTRACT";
		/// <summary>
		/// Hides the base entity name, so the public constructor and the GetInstance overloads here
		/// refer to this entity.
		/// </summary>
		public new const string _Entity = "AKUZ.CN_CDA_DOCUMENT_PROTOCOLEXTRACT";
		#endregion

		#region Constructors
		public CN_CDA_DOCUMENT_PROTOCOLEXTRACT() : base(_Entity)
		{
		}

		protected CN_CDA_DOCUMENT_PROTOCOLEXTRACT(string DataName) : base(DataName)
		{
		}

		protected CN_CDA_DOCUMENT_PROTOCOLEXTRACT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CN_CDA_DOCUMENT_PROTOCOLEXTRACT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CN_CDA_DOCUMENT_PROTOCOLEXTRACT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes the current DataName, so the new object is built under the same data name,
			// not under _Entity.
			return new CN_CDA_DOCUMENT_PROTOCOLEXTRACT(DataName);
		}
		#endregion

		#region Fields
		/// <summary>The CDA document of the note (the back-link of CDA_DOCUMENT_PROTOCOLEXTRACT.CardNote).</summary>
		public new CDA_DOCUMENT_PROTOCOLEXTRACT CdaDocument
		{
			// The cast lets null through, but a stored object of any other type throws
			// InvalidCastException.
			get { return (CDA_DOCUMENT_PROTOCOLEXTRACT)Fields[lCdaDocument].Value; }
			set { Fields[lCdaDocument].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public new static CN_CDA_DOCUMENT_PROTOCOLEXTRACT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes the call to BaseObject.GetInstance and any other apartment
			// handles it itself, and the result is cast to this type.
			return apartment == null ? (CN_CDA_DOCUMENT_PROTOCOLEXTRACT)BaseObject.GetInstance(_Entity, isNew) : (CN_CDA_DOCUMENT_PROTOCOLEXTRACT)apartment.GetInstance(_Entity, isNew);
		}

		public new static CN_CDA_DOCUMENT_PROTOCOLEXTRACT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CN_CDA_DOCUMENT_PROTOCOLEXTRACT)BaseObject.GetInstance(_Entity, primaryKey) : (CN_CDA_DOCUMENT_PROTOCOLEXTRACT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public new static readonly StepString silCdaDocument = new StepString(lCdaDocument);
		#endregion
	}
}
