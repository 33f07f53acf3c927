/*
 * Declares SCHET_SLUCH_66_ONMK_SL, a data object tied to a SCHET_SLUCH_66 through its SchetSluch66
 * field, with a Guid id and two string attributes. As in the parent type, each attribute is
 * reached by indexing the inherited Fields collection with a name constant and casting the result.
 * Instances come from the two static GetInstance overloads, with or without an Apartment.
 */
using System;
namespace AKUZ.Entities
{
	[Serializable]
	public class SCHET_SLUCH_66_ONMK_SL: AKUZDataObject
	{
		#region Constructors

		/// <summary>
		/// The name given to the base is the same string as _Entity, and the two must match.
		/// </summary>
		public SCHET_SLUCH_66_ONMK_SL() : base("AKUZ.SCHET_SLUCH_66_ONMK_SL")
		{
		}

		protected SCHET_SLUCH_66_ONMK_SL(string DataName) : base(DataName)
		{
		}

		protected SCHET_SLUCH_66_ONMK_SL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		#region Serialization

		protected SCHET_SLUCH_66_ONMK_SL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
		#endregion

		#region Kernel

		/// <summary>
		/// Factory override so objects built through the base hook are this concrete type, which
		/// the casts in GetInstance require.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new SCHET_SLUCH_66_ONMK_SL(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Hands the current DataName to the new object instead of _Entity.
			return new SCHET_SLUCH_66_ONMK_SL(DataName);
		}
		#endregion

		#endregion

		#region Attribute names definition
		/// <summary>
		/// Keys into Fields. ASSESTMENT is matched exactly as spelled, while SCHET_SLUCH_66_REAB_SL
		/// uses the string ASSESMENT, so the two types do not share one key.
		/// </summary>
		public const string aSchetSluch66OnmkSlID = "SchetSluch66OnmkSlID";
		public const string aIDSERV = "IDSERV";
		public const string aASSESTMENT = "ASSESTMENT";
		/// <summary>
		/// Name of the field whose Value holds the owning SCHET_SLUCH_66.
		/// </summary>
		public const string pSchetSluch66 = "SchetSluch66";

		#endregion //Attribute names definition

		#region Step attributes

		public static readonly PriteTra.Expression.StepString siaSchetSluch66OnmkSlID = new PriteTra.Expression.StepString(aSchetSluch66OnmkSlID);
		public static readonly PriteTra.Expression.StepString siaIDSERV = new PriteTra.Expression.StepString(aIDSERV);
		public static readonly PriteTra.Expression.StepString siaASSESTMENT = new PriteTra.Expression.StepString(aASSESTMENT);
		public static readonly PriteTra.Expression.StepString sipSchetSluch66 = new PriteTra.Expression.StepString(pSchetSluch66);

		#endregion //Step attributes

		#region Choice values

		#endregion //Choice values
	
		#region Properties
		public PriteTra.Common.Fields.GuidField SchetSluch66OnmkSlID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aSchetSluch66OnmkSlID]; }
		}
		public PriteTra.Common.Fields.StringField IDSERV
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aIDSERV]; }
		}
		public PriteTra.Common.Fields.StringField ASSESTMENT
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aASSESTMENT]; }
		}
		/// <summary>
		/// Returns the SCHET_SLUCH_66 held in the field's Value, or null when Value is null.
		/// Setting it changes only this field, not the parent's SchetSluch66OnmkSl.
		/// </summary>
		public SCHET_SLUCH_66 SchetSluch66
		{
			get { return (SCHET_SLUCH_66)Fields[pSchetSluch66].Value; }
			set { Fields[pSchetSluch66].Value = value; }
		}
		#endregion //Properties
		#region ObjectDescription
		public const string ObjectDescription = "Дополнительные сведения о случае c ОНМК";
		#endregion //ObjectDescription
		#region Entity
		public const string _Entity = "AKUZ.SCHET_SLUCH_66_ONMK_SL";
		#endregion //Entity

		#region GetInstance
			public static SCHET_SLUCH_66_ONMK_SL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (SCHET_SLUCH_66_ONMK_SL)GetInstance(_Entity, isNew) : (SCHET_SLUCH_66_ONMK_SL)apartment.GetInstance(_Entity, isNew);
			}

			/// <summary>
			/// A bool argument binds to the overload above, so only non-bool keys reach this
			/// lookup.
			/// </summary>
			public static SCHET_SLUCH_66_ONMK_SL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (SCHET_SLUCH_66_ONMK_SL)GetInstance(_Entity, primaryKey) : (SCHET_SLUCH_66_ONMK_SL)apartment.GetInstance(_Entity, primaryKey);
			}
		#endregion //GetInstance
	}
}
