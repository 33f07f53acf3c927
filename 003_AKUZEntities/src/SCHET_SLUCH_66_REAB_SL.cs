/*
 * Declares SCHET_SLUCH_66_REAB_SL, a data object linked to a SCHET_SLUCH_66 through its
 * SchetSluch66 field; the parent reaches it through SchetSluch66ReabSl. It carries a Guid id, two
 * date fields, one integer and three strings. Each is read by indexing the inherited Fields
 * collection with a name constant and casting to the field type. New or stored instances come from
 * the static GetInstance overloads, which go either to the base class or to a supplied Apartment.
 */
using System;
namespace AKUZ.Entities
{
	[Serializable]
	public class SCHET_SLUCH_66_REAB_SL: AKUZDataObject
	{
		#region Constructors

		/// <summary>
		/// The entity name passed to the base must stay equal to _Entity.
		/// </summary>
		public SCHET_SLUCH_66_REAB_SL() : base("AKUZ.SCHET_SLUCH_66_REAB_SL")
		{
		}

		protected SCHET_SLUCH_66_REAB_SL(string DataName) : base(DataName)
		{
		}

		protected SCHET_SLUCH_66_REAB_SL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		#region Serialization

		/// <summary>
		/// Deserialization constructor that forwards to the base constructor of the same shape.
		/// </summary>
		protected SCHET_SLUCH_66_REAB_SL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
		#endregion

		#region Kernel

		/// <summary>
		/// Factory override so objects built through the base hook are this type, which the casts
		/// in GetInstance require.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new SCHET_SLUCH_66_REAB_SL(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Copies the current instance's DataName into the new object.
			return new SCHET_SLUCH_66_REAB_SL(DataName);
		}
		#endregion

		#endregion

		#region Attribute names definition
		/// <summary>
		/// Keys into Fields. IDSERV has the same string as the constant in SCHET_SLUCH_66_ONMK_SL
		/// but is declared separately here, so changing one does not change the other.
		/// </summary>
		public const string aSchetSluch66ReabSlID = "SchetSluch66ReabSlID";
		public const string aIDSERV = "IDSERV";
		public const string aDATE_1 = "DATE_1";
		public const string aDATE_2 = "DATE_2";
		public const string aRLST_RELAB = "RLST_RELAB";
		public const string aASSESMENT = "ASSESMENT";
		public const string aREAB_LOAD = "REAB_LOAD";
		public const string pSchetSluch66 = "SchetSluch66";

		#endregion //Attribute names definition

		#region Step attributes

		public static readonly PriteTra.Expression.StepString siaSchetSluch66ReabSlID = new PriteTra.Expression.StepString(aSchetSluch66ReabSlID);
		public static readonly PriteTra.Expression.StepString siaIDSERV = new PriteTra.Expression.StepString(aIDSERV);
		public static readonly PriteTra.Expression.StepString siaDATE_1 = new PriteTra.Expression.StepString(aDATE_1);
		public static readonly PriteTra.Expression.StepString siaDATE_2 = new PriteTra.Expression.StepString(aDATE_2);
		public static readonly PriteTra.Expression.StepString siaRLST_RELAB = new PriteTra.Expression.StepString(aRLST_RELAB);
		public static readonly PriteTra.Expression.StepString siaASSESMENT = new PriteTra.Expression.StepString(aASSESMENT);
		public static readonly PriteTra.Expression.StepString siaREAB_LOAD = new PriteTra.Expression.StepString(aREAB_LOAD);
		public static readonly PriteTra.Expression.StepString sipSchetSluch66 = new PriteTra.Expression.StepString(pSchetSluch66);

		#endregion //Step attributes

		#region Choice values

		#endregion //Choice values
	
		#region Properties
		public PriteTra.Common.Fields.GuidField SchetSluch66ReabSlID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aSchetSluch66ReabSlID]; }
		}
		public PriteTra.Common.Fields.StringField IDSERV
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aIDSERV]; }
		}
		/// <summary>
		/// DATE_1 and DATE_2 are independent date fields. Nothing in this type compares them or
		/// requires one to come before the other.
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DATE_1
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDATE_1]; }
		}
		public PriteTra.Common.Fields.DateTimeField DATE_2
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDATE_2]; }
		}
		public PriteTra.Common.Fields.IntField RLST_RELAB
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aRLST_RELAB]; }
		}
		public PriteTra.Common.Fields.StringField ASSESMENT
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aASSESMENT]; }
		}
		public PriteTra.Common.Fields.StringField REAB_LOAD
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aREAB_LOAD]; }
		}
		/// <summary>
		/// Returns the owning SCHET_SLUCH_66 from the field's Value, or null when Value is null.
		/// Setting it does not touch the parent's SchetSluch66ReabSl field.
		/// </summary>
		public SCHET_SLUCH_66 SchetSluch66
		{
			get { return (SCHET_SLUCH_66)Fields[pSchetSluch66].Value; }
			set { Fields[pSchetSluch66].Value = value; }
		}
		#endregion //Properties
		#region ObjectDescription
		public const string ObjectDescription = "Дополнительные сведения о случае реабилитации";
		#endregion //ObjectDescription
		#region Entity
		public const string _Entity = "AKUZ.SCHET_SLUCH_66_REAB_SL";
		#endregion //Entity

		#region GetInstance
			/// <summary>
			/// isNew defaults to true and apartment to null, so a call with no arguments sends the
			/// entity name to the inherited static lookup.
			/// </summary>
			public static SCHET_SLUCH_66_REAB_SL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (SCHET_SLUCH_66_REAB_SL)GetInstance(_Entity, isNew) : (SCHET_SLUCH_66_REAB_SL)apartment.GetInstance(_Entity, isNew);
			}

			/// <summary>
			/// A bool argument binds to the overload above, so a bool can never arrive here as a
			/// key.
			/// </summary>
			public static SCHET_SLUCH_66_REAB_SL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (SCHET_SLUCH_66_REAB_SL)GetInstance(_Entity, primaryKey) : (SCHET_SLUCH_66_REAB_SL)apartment.GetInstance(_Entity, primaryKey);
			}
		#endregion //GetInstance
	}
}
