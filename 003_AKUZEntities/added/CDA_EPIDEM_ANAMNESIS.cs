/*
 * Maps a record of AKUZ.CDA_EPIDEM_ANAMNESIS: a Guid key, a reference to a CDA_ANAMNESIS_LIFE and
 * the text attribute EpidemAnamnesisText. Instances come from the static GetInstance overloads,
 * which route to an Apartment when one is given and to BaseObject otherwise. The KernelGetObject
 * overrides let the base build this type. Each attribute name is a constant that both its property
 * and its StepString step use, so renaming an attribute means changing only that constant.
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
	public class CDA_EPIDEM_ANAMNESIS : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaEpidemAnamnesisID = "CdaEpidemAnamnesisID";
		public const string pCdaAnamnesisLife = "CdaAnamnesisLife";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_EPIDEM_ANAMNESIS";
		public const string _Entity = "AKUZ.CDA_EPIDEM_ANAMNESIS";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor fixes the entity name to _Entity, while the protected string
		/// constructor lets a caller or subclass pass another name.
		/// </summary>
		public CDA_EPIDEM_ANAMNESIS() : base(_Entity)
		{
		}

		protected CDA_EPIDEM_ANAMNESIS(string DataName) : base(DataName)
		{
		}

		protected CDA_EPIDEM_ANAMNESIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_EPIDEM_ANAMNESIS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_EPIDEM_ANAMNESIS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_EPIDEM_ANAMNESIS(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaEpidemAnamnesisID
		{
			get { return (GuidField)Fields[aCdaEpidemAnamnesisID]; }
		}

		public CDA_ANAMNESIS_LIFE CdaAnamnesisLife
		{
			// Returns the referenced object rather than a field, and the setter replaces the
			// reference through the same field entry.
			get { return (CDA_ANAMNESIS_LIFE)Fields[pCdaAnamnesisLife].Value; }
			set { Fields[pCdaAnamnesisLife].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_EPIDEM_ANAMNESIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_EPIDEM_ANAMNESIS)BaseObject.GetInstance(_Entity, isNew) : (CDA_EPIDEM_ANAMNESIS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_EPIDEM_ANAMNESIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_EPIDEM_ANAMNESIS)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_EPIDEM_ANAMNESIS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaEpidemAnamnesisID = new StepString(aCdaEpidemAnamnesisID);
		public static readonly StepString sipCdaAnamnesisLife = new StepString(pCdaAnamnesisLife);
		#endregion

		#region Attributes the client forms use
		// Bound to form controls (the control kind gives the type).
		public const string aEpidemAnamnesisText = "EpidemAnamnesisText";
		/// <summary>
		/// Returns the field object itself, so callers read and write the text through it; if a
		/// field of another kind were stored under this name, the cast would throw.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField EpidemAnamnesisText
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aEpidemAnamnesisText]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEpidemAnamnesisText = new global::PriteTra.Expression.StepString(aEpidemAnamnesisText);
		#endregion
	}
}
