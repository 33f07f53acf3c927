/*
 * Declares the CARD_NOTE subclass for the entity in _Entity, adding CdaDocument, a typed view over
 * one entry of the inherited Fields collection. Instances are created by the constructors, by the
 * KernelGetObject overrides, and by GetInstance. GetInstance chooses between an apartment's lookup
 * and BaseObject's and casts the result.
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
	public class CN_CDA_ONKO_DISPANSERISATION_INIT : CARD_NOTE
	{
		#region Attributes names
		public const string lCdaDocument = "CdaDocument";
		#endregion

		#region Object description
		/// <summary>
		/// Descriptive text only; nothing in this class reads it, and the lookups go by _Entity.
		/// </summary>
		public new const string ObjectDescription = "CardNote - Ссылка на CN_CDA_ONKO_DISPANSERISATION_INIT (Один ко многим)";
		public new const string _Entity = "AKUZ.CN_CDA_ONKO_DISPANSERISATION_INIT";
		#endregion

		#region Constructors
		public CN_CDA_ONKO_DISPANSERISATION_INIT() : base(_Entity)
		{
		}

		protected CN_CDA_ONKO_DISPANSERISATION_INIT(string DataName) : base(DataName)
		{
		}

		protected CN_CDA_ONKO_DISPANSERISATION_INIT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; all data belongs to the base, so nothing is read here.
		/// </summary>
		protected CN_CDA_ONKO_DISPANSERISATION_INIT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CN_CDA_ONKO_DISPANSERISATION_INIT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Creates a new object of this class under the current DataName.
			return new CN_CDA_ONKO_DISPANSERISATION_INIT(DataName);
		}
		#endregion

		#region Fields
		/// <summary>The CDA document of the note (the back-link of CDA_ONKO_DISPANSERISATION_INIT.CardNote).</summary>
		public new CDA_ONKO_DISPANSERISATION_INIT CdaDocument
		{
			get { return (CDA_ONKO_DISPANSERISATION_INIT)Fields[lCdaDocument].Value; }
			// Writes the slot that the getter casts back to the typed document.
			set { Fields[lCdaDocument].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public new static CN_CDA_ONKO_DISPANSERISATION_INIT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew defaults to true; a null apartment means the static BaseObject lookup is used.
			return apartment == null ? (CN_CDA_ONKO_DISPANSERISATION_INIT)BaseObject.GetInstance(_Entity, isNew) : (CN_CDA_ONKO_DISPANSERISATION_INIT)apartment.GetInstance(_Entity, isNew);
		}

		public new static CN_CDA_ONKO_DISPANSERISATION_INIT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CN_CDA_ONKO_DISPANSERISATION_INIT)BaseObject.GetInstance(_Entity, primaryKey) : (CN_CDA_ONKO_DISPANSERISATION_INIT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once from lCdaDocument; declared with new, so it hides any inherited static of the
		/// same name.
		/// </summary>
		public new static readonly StepString silCdaDocument = new StepString(lCdaDocument);
		#endregion
	}
}
