/*
 * Maps entity PHARM.BILL_OF_GOODS_LINK_DOSE_VIEW: one numbered dosage value that belongs to a
 * BILL_OF_GOODS, with a Guid field, an integer OrderNum and a decimal Val. The owning batch is
 * held as the Value of the BillOfGoods field and cast back on read. The other members return field
 * objects from the base Fields collection. GetInstance fetches instances globally or from an
 * Apartment, and KernelGetObject lets the base create this concrete type.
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
	public class BILL_OF_GOODS_LINK_DOSE_VIEW : VCLibDataObject
	{
		#region Attributes names
		public const string aBillOfGoodsLinkDoseViewID = "BillOfGoodsLinkDoseViewID";
		public const string pBillOfGoods = "BillOfGoods";
		public const string aOrderNum = "OrderNum";
		public const string aVal = "Val";
		#endregion

		#region Object description
		public const string ObjectDescription = "Дозировка товара";
		public const string _Entity = "PHARM.BILL_OF_GOODS_LINK_DOSE_VIEW";
		#endregion

		#region Constructors
		public BILL_OF_GOODS_LINK_DOSE_VIEW() : base(_Entity)
		{
		}

		protected BILL_OF_GOODS_LINK_DOSE_VIEW(string DataName) : base(DataName)
		{
		}

		protected BILL_OF_GOODS_LINK_DOSE_VIEW(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected BILL_OF_GOODS_LINK_DOSE_VIEW(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BILL_OF_GOODS_LINK_DOSE_VIEW(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new BILL_OF_GOODS_LINK_DOSE_VIEW(DataName);
		}
		#endregion

		#region Fields
		public GuidField BillOfGoodsLinkDoseViewID
		{
			get { return (GuidField)Fields[aBillOfGoodsLinkDoseViewID]; }
		}

		public BILL_OF_GOODS BillOfGoods
		{
			get { return (BILL_OF_GOODS)Fields[pBillOfGoods].Value; }
			set { Fields[pBillOfGoods].Value = value; }
		}

		/// <summary>
		/// OrderNum is a plain IntField; nothing here keeps numbers unique or without gaps within
		/// one BILL_OF_GOODS.
		/// </summary>
		public IntField OrderNum
		{
			get { return (IntField)Fields[aOrderNum]; }
		}

		/// <summary>
		/// A DecimalField, so dose values keep their fractional part.
		/// </summary>
		public DecimalField Val
		{
			get { return (DecimalField)Fields[aVal]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static BILL_OF_GOODS_LINK_DOSE_VIEW GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (BILL_OF_GOODS_LINK_DOSE_VIEW)BaseObject.GetInstance(_Entity, isNew) : (BILL_OF_GOODS_LINK_DOSE_VIEW)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A key typed as object comes here; with no apartment the lookup goes to
		/// BaseObject.GetInstance(_Entity, key).
		/// </summary>
		public static BILL_OF_GOODS_LINK_DOSE_VIEW GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (BILL_OF_GOODS_LINK_DOSE_VIEW)BaseObject.GetInstance(_Entity, primaryKey) : (BILL_OF_GOODS_LINK_DOSE_VIEW)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The step strings match the four name constants one to one.
		/// </summary>
		public static readonly StepString siaBillOfGoodsLinkDoseViewID = new StepString(aBillOfGoodsLinkDoseViewID);
		public static readonly StepString sipBillOfGoods = new StepString(pBillOfGoods);
		public static readonly StepString siaOrderNum = new StepString(aOrderNum);
		public static readonly StepString siaVal = new StepString(aVal);
		#endregion
	}
}
