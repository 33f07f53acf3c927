/*
 * Typed access to the "AKUZ.DISCOUNT" entity: its key, the LPU_MAIN it points to, and a group of
 * dates, decimals, a name and criteria declared in the client-forms regions. Scalar properties
 * hand out the field objects from Fields, and the LpuMain link goes through its field's Value.
 * Each name constant also feeds a StepString, and GetInstance takes objects from BaseObject or
 * from a given Apartment.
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
	public class DISCOUNT : AKUZDataObject
	{
		#region Attributes names
		public const string aDiscountID = "DiscountID";
		public const string pLpuMain = "LpuMain";
		#endregion

		#region Object description
		/// <summary>
		/// The quotes inside the caption are escaped with \" in the literal.
		/// </summary>
		public const string ObjectDescription = "Доступ к ассоциации \"Скидка\"";
		public const string _Entity = "AKUZ.DISCOUNT";
		#endregion

		#region Constructors
		public DISCOUNT() : base(_Entity)
		{
		}

		protected DISCOUNT(string DataName) : base(DataName)
		{
		}

		protected DISCOUNT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected DISCOUNT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DISCOUNT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DISCOUNT(DataName);
		}
		#endregion

		#region Fields
		public GuidField DiscountID
		{
			get { return (GuidField)Fields[aDiscountID]; }
		}

		/// <summary>
		/// Medical organization the discount belongs to.
		/// </summary>
		public LPU_MAIN LpuMain
		{
			// Casting the stored Value gives null when no organisation is linked, and the setter
			// writes the LPU_MAIN into Value unchanged.
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no arguments this calls BaseObject.GetInstance("AKUZ.DISCOUNT", true), and with an
		/// apartment it calls that apartment's GetInstance. Any key that is not a bool goes to the
		/// overload below.
		/// </summary>
		public static DISCOUNT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (DISCOUNT)BaseObject.GetInstance(_Entity, isNew) : (DISCOUNT)apartment.GetInstance(_Entity, isNew);
		}

		public static DISCOUNT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (DISCOUNT)BaseObject.GetInstance(_Entity, primaryKey) : (DISCOUNT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaDiscountID = new StepString(aDiscountID);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// DateEnd and DateBegin are separate DateTimeFields, and this class does not check that
		/// the start comes before the end.
		/// </summary>
		public const string aDateEnd = "DateEnd";
		public global::PriteTra.Common.Fields.DateTimeField DateEnd
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDateEnd]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDateEnd = new global::PriteTra.Expression.StepString(aDateEnd);

		public const string aDateBegin = "DateBegin";
		public global::PriteTra.Common.Fields.DateTimeField DateBegin
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDateBegin]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDateBegin = new global::PriteTra.Expression.StepString(aDateBegin);

		/// <summary>
		/// Coefficient and Discount, from the second region, are both DecimalFields, and nothing
		/// here derives one from the other.
		/// </summary>
		public const string aCoefficient = "Coefficient";
		public global::PriteTra.Common.Fields.DecimalField Coefficient
		{
			get { return (global::PriteTra.Common.Fields.DecimalField)Fields[aCoefficient]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCoefficient = new global::PriteTra.Expression.StepString(aCoefficient);

		public const string aName = "Name";
		public global::PriteTra.Common.Fields.StringField Name
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaName = new global::PriteTra.Expression.StepString(aName);

		/// <summary>
		/// Criteria is kept as text in a StringField, and this class does not parse it.
		/// </summary>
		public const string aCriteria = "Criteria";
		public global::PriteTra.Common.Fields.StringField Criteria
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aCriteria]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCriteria = new global::PriteTra.Expression.StepString(aCriteria);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// Declared in a region of its own but built the same way as the attributes above.
		/// </summary>
		public const string aDiscount = "Discount";
		public global::PriteTra.Common.Fields.DecimalField Discount
		{
			get { return (global::PriteTra.Common.Fields.DecimalField)Fields[aDiscount]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDiscount = new global::PriteTra.Expression.StepString(aDiscount);
		#endregion
	}
}
