/*
 * A card-note entity derived from CARD_NOTE that adds one typed link to a
 * CDA_ONKO_PRESCRIBING_DRUG document. The link sits in the inherited Fields collection under
 * lCdaDocument. The CdaDocument property wraps it with a cast. Objects come from the two
 * GetInstance methods, keyed by _Entity, or are built by the base through the KernelGetObject
 * overrides.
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
	public class CN_CDA_ONKO_PRESCRIBING_DRUG : CARD_NOTE
	{
		#region Attributes names
		/// <summary>
		/// Name under which CdaDocument reads and writes Fields. silCdaDocument is built from the
		/// same string.
		/// </summary>
		public const string lCdaDocument = "CdaDocument";
		#endregion

		#region Object description
		public new const string ObjectDescription = "Карточная статья";
		/// <summary>
		/// Entity key, used by the public constructor and the GetInstance lookups.
		/// </summary>
		public new const string _Entity = "AKUZ.CN_CDA_ONKO_PRESCRIBING_DRUG";
		#endregion

		#region Constructors
		public CN_CDA_ONKO_PRESCRIBING_DRUG() : base(_Entity)
		{
		}

		protected CN_CDA_ONKO_PRESCRIBING_DRUG(string DataName) : base(DataName)
		{
		}

		protected CN_CDA_ONKO_PRESCRIBING_DRUG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor. The class adds no instance fields, so the base restores all
		/// state.
		/// </summary>
		protected CN_CDA_ONKO_PRESCRIBING_DRUG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Overridden so that objects the base creates for a description and a key are of this
		/// class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CN_CDA_ONKO_PRESCRIBING_DRUG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CN_CDA_ONKO_PRESCRIBING_DRUG(DataName);
		}
		#endregion

		#region Fields
		/// <summary>The CDA document of the note (the back-link of CDA_ONKO_PRESCRIBING_DRUG.CardNote).</summary>
		public new CDA_ONKO_PRESCRIBING_DRUG CdaDocument
		{
			// The explicit cast throws if the field holds any other type.
			get { return (CDA_ONKO_PRESCRIBING_DRUG)Fields[lCdaDocument].Value; }
			set { Fields[lCdaDocument].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Uses BaseObject.GetInstance when no apartment is given, else the apartment's
		/// GetInstance. isNew defaults to true.
		/// </summary>
		public new static CN_CDA_ONKO_PRESCRIBING_DRUG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CN_CDA_ONKO_PRESCRIBING_DRUG)BaseObject.GetInstance(_Entity, isNew) : (CN_CDA_ONKO_PRESCRIBING_DRUG)apartment.GetInstance(_Entity, isNew);
		}

		public new static CN_CDA_ONKO_PRESCRIBING_DRUG GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CN_CDA_ONKO_PRESCRIBING_DRUG)BaseObject.GetInstance(_Entity, primaryKey) : (CN_CDA_ONKO_PRESCRIBING_DRUG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public new static readonly StepString silCdaDocument = new StepString(lCdaDocument);
		#endregion
	}
}
