/*
 * Describes a stock record that references a BILL_OF_GOODS, a C_TRN, a C_MNN, a MEDICATION_FORMS
 * and an ENUMS payment type. It also carries the dose as text, a pack quantity, a display name,
 * and begin and end dates. Reference properties get and set whole objects through the field's
 * Value, with a cast. The rest return typed field objects from Fields by their constants.
 * Instances are made with the public constructor under PHARM.GROUPED_BILL_OF_GOODS, or by the base
 * through the KernelGetObject hooks.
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

namespace PHARM.Entities
{
	/// <summary>
	/// Stock of a medicine grouped by trade name, form and dose (the recipe forms list it in their drug link box
	/// and take the trade name, international name, form, dose, pack quantity and payment type from it).
	/// Only the attributes that the client files use.
	/// </summary>
	[Serializable]
	public class GROUPED_BILL_OF_GOODS : VCLibDataObject
	{
		#region Attributes names
		public const string aGroupedBillOfGoodsID = "GroupedBillOfGoodsID";
		/// <summary>
		/// The five constants with this prefix are the reference fields whose Value holds a whole
		/// entity object. The other constants name plain typed fields.
		/// </summary>
		public const string pBillOfGoods = "BillOfGoods";
		public const string pCTrn = "CTrn";
		public const string pCMnn = "CMnn";
		public const string pMedicationForms = "MedicationForms";
		public const string pPaymentType = "PaymentType";
		/// <summary>
		/// DoseView names a StringField here, not a reference to a DOSE_VIEW object, so the dose is
		/// read as text.
		/// </summary>
		public const string aDoseView = "DoseView";
		public const string aPackQuantity = "PackQuantity";
		public const string aCDisplayName = "CDisplayName";
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		#endregion

		#region Object description
		/// <summary>
		/// _Entity is the data name that the public constructor passes to the base.
		/// </summary>
		public const string _Entity = "PHARM.GROUPED_BILL_OF_GOODS";
		#endregion

		#region Constructors
		public GROUPED_BILL_OF_GOODS() : base(_Entity)
		{
		}

		/// <summary>
		/// Takes another data name. KernelGetObject() passes the current object's DataName here, so
		/// an object built that way keeps it.
		/// </summary>
		protected GROUPED_BILL_OF_GOODS(string DataName) : base(DataName)
		{
		}

		protected GROUPED_BILL_OF_GOODS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected GROUPED_BILL_OF_GOODS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns this concrete type, so objects the base builds from a description, apartment and
		/// key cast back to GROUPED_BILL_OF_GOODS.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new GROUPED_BILL_OF_GOODS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new GROUPED_BILL_OF_GOODS(DataName);
		}
		#endregion

		#region Fields
		public GuidField GroupedBillOfGoodsID
		{
			get { return (GuidField)Fields[aGroupedBillOfGoodsID]; }
		}

		/// <summary>
		/// The getter casts Value to BILL_OF_GOODS, so an empty reference gives null and an object
		/// of another type throws InvalidCastException.
		/// </summary>
		public BILL_OF_GOODS BillOfGoods
		{
			get { return (BILL_OF_GOODS)Fields[pBillOfGoods].Value; }
			set { Fields[pBillOfGoods].Value = value; }
		}

		public C_TRN CTrn
		{
			get { return (C_TRN)Fields[pCTrn].Value; }
			set { Fields[pCTrn].Value = value; }
		}

		public C_MNN CMnn
		{
			get { return (C_MNN)Fields[pCMnn].Value; }
			set { Fields[pCMnn].Value = value; }
		}

		/// <summary>
		/// MedicationForms follows the same pattern: reading casts the field's Value, and writing
		/// stores the given object, null included.
		/// </summary>
		public MEDICATION_FORMS MedicationForms
		{
			get { return (MEDICATION_FORMS)Fields[pMedicationForms].Value; }
			set { Fields[pMedicationForms].Value = value; }
		}

		/// <summary>The kind of benefit the stock is paid from (an ENUMS value of "BenefitType").</summary>
		public ENUMS PaymentType
		{
			get { return (ENUMS)Fields[pPaymentType].Value; }
			set { Fields[pPaymentType].Value = value; }
		}

		public StringField DoseView
		{
			get { return (StringField)Fields[aDoseView]; }
		}

		/// <summary>
		/// PackQuantity is an IntField. The property returns the field, and the count is read
		/// through it.
		/// </summary>
		public IntField PackQuantity
		{
			get { return (IntField)Fields[aPackQuantity]; }
		}

		/// <summary>
		/// CDisplayName is read from Fields like the other attributes; this class does not build it
		/// from the name fields.
		/// </summary>
		public StringField CDisplayName
		{
			get { return (StringField)Fields[aCDisplayName]; }
		}

		/// <summary>
		/// DateBegin and DateEnd are each returned as a separate DateTimeField under their own
		/// attribute string.
		/// </summary>
		public DateTimeField DateBegin
		{
			get { return (DateTimeField)Fields[aDateBegin]; }
		}

		public DateTimeField DateEnd
		{
			get { return (DateTimeField)Fields[aDateEnd]; }
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The steps are built from the same constants as the properties, so a renamed attribute
		/// needs only its constant changed.
		/// </summary>
		public static readonly StepString siaGroupedBillOfGoodsID = new StepString(aGroupedBillOfGoodsID);
		public static readonly StepString sipBillOfGoods = new StepString(pBillOfGoods);
		public static readonly StepString sipCTrn = new StepString(pCTrn);
		public static readonly StepString sipCMnn = new StepString(pCMnn);
		public static readonly StepString sipMedicationForms = new StepString(pMedicationForms);
		public static readonly StepString sipPaymentType = new StepString(pPaymentType);
		public static readonly StepString siaDoseView = new StepString(aDoseView);
		public static readonly StepString siaPackQuantity = new StepString(aPackQuantity);
		public static readonly StepString siaCDisplayName = new StepString(aCDisplayName);
		public static readonly StepString siaDateBegin = new StepString(aDateBegin);
		public static readonly StepString siaDateEnd = new StepString(aDateEnd);
		#endregion
	}
}
