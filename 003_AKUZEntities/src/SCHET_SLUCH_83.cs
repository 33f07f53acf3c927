/*
 * Declares SCHET_SLUCH_83, a SCHET_SLUCH subtype that adds integer, string and date attributes
 * plus one choice attribute, CRIM, whose codes are listed in _CRIM. Each attribute is read by
 * indexing the inherited Fields collection with a name constant and casting to the matching field
 * type. Each name also has a StepString for use in expressions. Instances come from the static
 * GetInstance overloads, via the base class or a supplied Apartment.
 */
using System;
namespace AKUZ.Entities
{
	[Serializable]
	public class SCHET_SLUCH_83: SCHET_SLUCH
	{
		#region Constructors

		/// <summary>
		/// The name given to the base must stay equal to _Entity.
		/// </summary>
		public SCHET_SLUCH_83() : base("AKUZ.SCHET_SLUCH_83")
		{
		}

		protected SCHET_SLUCH_83(string DataName) : base(DataName)
		{
		}

		protected SCHET_SLUCH_83(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		#region Serialization

		/// <summary>
		/// Deserialization constructor that forwards to the base constructor of the same shape.
		/// </summary>
		protected SCHET_SLUCH_83(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
		#endregion

		#region Kernel

		/// <summary>
		/// Factory override so objects built through the base hook are SCHET_SLUCH_83, as the
		/// GetInstance casts require.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new SCHET_SLUCH_83(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Passes this instance's DataName rather than _Entity to the new object.
			return new SCHET_SLUCH_83(DataName);
		}
		#endregion

		#endregion

		#region Attribute names definition
		/// <summary>
		/// Keys into Fields. TMK is read as a string, DN_NEXT_DT as a date and CRIM as a choice;
		/// the rest are read as integers.
		/// </summary>
		public const string aCEL_POS = "CEL_POS";
		public const string aST_ONKO = "ST_ONKO";
		public const string aIND_BART = "IND_BART";
		public const string aTMK = "TMK";
		public const string aDN_NEXT_DT = "DN_NEXT_DT";
		public const string aREAB_SCORE = "REAB_SCORE";
		public const string aTYPE_AMB = "TYPE_AMB";
		public const string aPR_PSH = "PR_PSH";
		public const string aPL_DPMO = "PL_DPMO";
		public const string chCRIM = "CRIM";

		#endregion //Attribute names definition

		#region Step attributes

		public static readonly PriteTra.Expression.StepString siaCEL_POS = new PriteTra.Expression.StepString(aCEL_POS);
		public static readonly PriteTra.Expression.StepString siaST_ONKO = new PriteTra.Expression.StepString(aST_ONKO);
		public static readonly PriteTra.Expression.StepString siaIND_BART = new PriteTra.Expression.StepString(aIND_BART);
		public static readonly PriteTra.Expression.StepString siaTMK = new PriteTra.Expression.StepString(aTMK);
		public static readonly PriteTra.Expression.StepString siaDN_NEXT_DT = new PriteTra.Expression.StepString(aDN_NEXT_DT);
		public static readonly PriteTra.Expression.StepString siaREAB_SCORE = new PriteTra.Expression.StepString(aREAB_SCORE);
		public static readonly PriteTra.Expression.StepString siaTYPE_AMB = new PriteTra.Expression.StepString(aTYPE_AMB);
		public static readonly PriteTra.Expression.StepString siaPR_PSH = new PriteTra.Expression.StepString(aPR_PSH);
		public static readonly PriteTra.Expression.StepString siaPL_DPMO = new PriteTra.Expression.StepString(aPL_DPMO);
		public static readonly PriteTra.Expression.StepString sichCRIM = new PriteTra.Expression.StepString(chCRIM);

		#endregion //Step attributes

		#region Choice values

		/// <summary>
		/// Two codes for the CRIM choice, 0 and 1, each named after its value.
		/// </summary>
		public static class _CRIM
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
	
		#endregion //Choice values
	
		#region Properties
		public PriteTra.Common.Fields.IntField CEL_POS
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aCEL_POS]; }
		}
		public PriteTra.Common.Fields.IntField ST_ONKO
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aST_ONKO]; }
		}
		public PriteTra.Common.Fields.IntField IND_BART
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aIND_BART]; }
		}
		public PriteTra.Common.Fields.StringField TMK
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aTMK]; }
		}
		public PriteTra.Common.Fields.DateTimeField DN_NEXT_DT
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDN_NEXT_DT]; }
		}
		public PriteTra.Common.Fields.IntField REAB_SCORE
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aREAB_SCORE]; }
		}
		public PriteTra.Common.Fields.IntField TYPE_AMB
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aTYPE_AMB]; }
		}
		public PriteTra.Common.Fields.IntField PR_PSH
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aPR_PSH]; }
		}
		public PriteTra.Common.Fields.IntField PL_DPMO
		{
			get { return (PriteTra.Common.Fields.IntField)Fields[aPL_DPMO]; }
		}
		/// <summary>
		/// Cast to ChoiceField; any other field type stored under CRIM makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField CRIM
		{
			get { return (PriteTra.Common.Fields.ChoiceField)Fields[chCRIM]; }
		}
		#endregion //Properties
		#region ObjectDescription
		public const string ObjectDescription = "Реестр сведения о случае 83 (Ненецкий АО)";
		#endregion //ObjectDescription
		#region Entity
		public const string _Entity = "AKUZ.SCHET_SLUCH_83";
		#endregion //Entity

		#region GetInstance
			/// <summary>
			/// With no arguments, isNew is true and the lookup uses the inherited static method
			/// with the entity name rather than an Apartment.
			/// </summary>
			public static SCHET_SLUCH_83 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (SCHET_SLUCH_83)GetInstance(_Entity, isNew) : (SCHET_SLUCH_83)apartment.GetInstance(_Entity, isNew);
			}

			/// <summary>
			/// A bool argument binds to the overload above, so this lookup only ever receives
			/// non-bool keys.
			/// </summary>
			public static SCHET_SLUCH_83 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
			{
				return apartment == null ? (SCHET_SLUCH_83)GetInstance(_Entity, primaryKey) : (SCHET_SLUCH_83)apartment.GetInstance(_Entity, primaryKey);
			}
		#endregion //GetInstance
	}
}
