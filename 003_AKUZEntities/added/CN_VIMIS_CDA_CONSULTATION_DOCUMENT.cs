/*
 * Defines a card-note entity that adds a CdaDocument reference typed as
 * VIMIS_CDA_CONSULTATION_DOCUMENT. The constructors and KernelGetObject overrides pass creation to
 * CARD_NOTE while keeping this class as the result type. The static GetInstance overloads get new
 * or keyed objects from BaseObject or from a given Apartment. Members marked new hide the base
 * ones only when the reference is typed as this class.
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
	public class CN_VIMIS_CDA_CONSULTATION_DOCUMENT : CARD_NOTE
	{
		#region Attributes names
		public const string lCdaDocument = "CdaDocument";
		#endregion

		#region Object description
		public new const string ObjectDescription = "CN_VIMIS_CDA_CONSULTATION_DOCUMENT";
		public new const string _Entity = "AKUZ.CN_VIMIS_CDA_CONSULTATION_DOCUMENT";
		#endregion

		#region Constructors
		public CN_VIMIS_CDA_CONSULTATION_DOCUMENT() : base(_Entity)
		{
		}

		protected CN_VIMIS_CDA_CONSULTATION_DOCUMENT(string DataName) : base(DataName)
		{
		}

		protected CN_VIMIS_CDA_CONSULTATION_DOCUMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CN_VIMIS_CDA_CONSULTATION_DOCUMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CN_VIMIS_CDA_CONSULTATION_DOCUMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CN_VIMIS_CDA_CONSULTATION_DOCUMENT(DataName);
		}
		#endregion

		#region Fields
		/// <summary>The CDA document of the note (the back-link of VIMIS_CDA_CONSULTATION_DOCUMENT.CardNote).</summary>
		public new VIMIS_CDA_CONSULTATION_DOCUMENT CdaDocument
		{
			// The cast returns null for a null Value and throws InvalidCastException when the
			// field holds an object of a different type.
			get { return (VIMIS_CDA_CONSULTATION_DOCUMENT)Fields[lCdaDocument].Value; }
			set { Fields[lCdaDocument].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public new static CN_VIMIS_CDA_CONSULTATION_DOCUMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CN_VIMIS_CDA_CONSULTATION_DOCUMENT)BaseObject.GetInstance(_Entity, isNew) : (CN_VIMIS_CDA_CONSULTATION_DOCUMENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Use this overload for a key of any type except a bool literal, which binds to the isNew
		/// overload instead. The apartment, when given, takes over the lookup from BaseObject.
		/// </summary>
		public new static CN_VIMIS_CDA_CONSULTATION_DOCUMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CN_VIMIS_CDA_CONSULTATION_DOCUMENT)BaseObject.GetInstance(_Entity, primaryKey) : (CN_VIMIS_CDA_CONSULTATION_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public new static readonly StepString silCdaDocument = new StepString(lCdaDocument);
		#endregion
	}
}
