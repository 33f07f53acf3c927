/*
 * Maps entity PHARM.BILL_OF_GOODS_LINK_PAYMENT_TYPE, a link between a BILL_OF_GOODS and an
 * AKUZ.Entities.PAYMENT_TYPE with a DateBegin/DateEnd period. Both references are held as Values
 * of named fields in the base Fields collection and are cast back on read. The dates come back as
 * DateTimeField objects. GetInstance fetches instances globally or from an Apartment, and
 * KernelGetObject lets the base create this concrete type.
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
	[Serializable]
	public class BILL_OF_GOODS_LINK_PAYMENT_TYPE : VCLibDataObject
	{
		#region Attributes names
		public const string aBillOfGoodsLinkPaymentTypeID = "BillOfGoodsLinkPaymentTypeID";
		public const string pBillOfGoods = "BillOfGoods";
		public const string pPaymentType = "PaymentType";
		/// <summary>
		/// Nothing in this class checks that DateBegin comes before DateEnd, or that periods for
		/// one bill do not overlap.
		/// </summary>
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		#endregion

		#region Object description
		public const string ObjectDescription = "Источник финансирования номенклатуры";
		public const string _Entity = "PHARM.BILL_OF_GOODS_LINK_PAYMENT_TYPE";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		/// <summary>
		/// The public parameterless constructor is bound to _Entity; the other constructors are
		/// protected and are reached through KernelGetObject, deserialization or a subclass.
		/// </summary>
		public BILL_OF_GOODS_LINK_PAYMENT_TYPE() : base(_Entity)
		{
		}

		protected BILL_OF_GOODS_LINK_PAYMENT_TYPE(string DataName) : base(DataName)
		{
		}

		protected BILL_OF_GOODS_LINK_PAYMENT_TYPE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected BILL_OF_GOODS_LINK_PAYMENT_TYPE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BILL_OF_GOODS_LINK_PAYMENT_TYPE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new BILL_OF_GOODS_LINK_PAYMENT_TYPE(DataName);
		}
		#endregion

		#region Fields
		public GuidField BillOfGoodsLinkPaymentTypeID
		{
			get { return (GuidField)Fields[aBillOfGoodsLinkPaymentTypeID]; }
		}

		/// <summary>
		/// Setting null stores null in the field's Value, and the getter then returns null.
		/// </summary>
		public BILL_OF_GOODS BillOfGoods
		{
			get { return (BILL_OF_GOODS)Fields[pBillOfGoods].Value; }
			set { Fields[pBillOfGoods].Value = value; }
		}

		/// <summary>
		/// Typed with the full AKUZ.Entities namespace, which this file does not import.
		/// </summary>
		public AKUZ.Entities.PAYMENT_TYPE PaymentType
		{
			get { return (AKUZ.Entities.PAYMENT_TYPE)Fields[pPaymentType].Value; }
			set { Fields[pPaymentType].Value = value; }
		}

		/// <summary>
		/// Returns the DateTimeField itself; the getter neither reads nor checks the date.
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

		#region Static object instances retrieving methods
		public static BILL_OF_GOODS_LINK_PAYMENT_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (BILL_OF_GOODS_LINK_PAYMENT_TYPE)BaseObject.GetInstance(_Entity, isNew) : (BILL_OF_GOODS_LINK_PAYMENT_TYPE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The cast throws InvalidCastException if the store returns an object of another class for
		/// this key.
		/// </summary>
		public static BILL_OF_GOODS_LINK_PAYMENT_TYPE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (BILL_OF_GOODS_LINK_PAYMENT_TYPE)BaseObject.GetInstance(_Entity, primaryKey) : (BILL_OF_GOODS_LINK_PAYMENT_TYPE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaBillOfGoodsLinkPaymentTypeID = new StepString(aBillOfGoodsLinkPaymentTypeID);
		public static readonly StepString sipBillOfGoods = new StepString(pBillOfGoods);
		public static readonly StepString sipPaymentType = new StepString(pPaymentType);
		public static readonly StepString siaDateBegin = new StepString(aDateBegin);
		public static readonly StepString siaDateEnd = new StepString(aDateEnd);
		#endregion
	}
}
