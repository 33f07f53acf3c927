/*
 * Defines the data object for a sale made against a milk coupon, built on AKUZDataObject. Scalar
 * values (key, sale date, quantity, creation date, region) are read through typed field wrappers
 * looked up in the inherited Fields collection by the a-prefixed name constants. The coupon and
 * dairy-center links are read and written through the Value of fields keyed by the p-prefixed
 * constants. Instances come from the static GetInstance overloads, which ask the given Apartment
 * when there is one and BaseObject otherwise, and the KernelGetObject overrides return objects of
 * this exact type rather than of the base class.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using VCLib.Entities;
using FIAS.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Продажи по купону молочного питания
    /// </summary>
    [Serializable]
    public class MILK_COUPON_SALES : AKUZDataObject
    {
        /// <summary>
        /// Passes the same literal that _Entity holds, so the two strings must be kept equal if the
        /// entity is ever renamed.
        /// </summary>
        public MILK_COUPON_SALES()
            : base("AKUZ.MILK_COUPON_SALES")
        {}
        /// <summary>
        /// Lets a subclass, or the parameterless KernelGetObject, build the object under an
        /// existing data name instead of the fixed entity name.
        /// </summary>
        protected MILK_COUPON_SALES(String DataName)
            : base(DataName)
        {}
        /// <summary>
        /// Used by the three-argument KernelGetObject to build an object for a given description,
        /// apartment and primary key value.
        /// </summary>
        protected MILK_COUPON_SALES(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {}
        /// <summary>
        /// Deserialization constructor; it hands the stored state straight to the base class, since
        /// this class keeps no instance fields of its own.
        /// </summary>
        protected MILK_COUPON_SALES(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {}

        /// <summary>Первичный ключ таблицы</summary>
        public GuidField MilkCouponSalesID { get { return ((GuidField)(this.Fields[MILK_COUPON_SALES.aMilkCouponSalesID])); } }

        /// <summary>Дата продажи</summary>
        public DateTimeField SaleDate { get { return ((DateTimeField)(this.Fields[MILK_COUPON_SALES.aSaleDate])); } }

        /// <summary>Количество</summary>
        public IntField Quantity { get { return ((IntField)(this.Fields[MILK_COUPON_SALES.aQuantity])); } }

        /// <summary>Дата создания</summary>
        public DateTimeField CreateDate { get { return ((DateTimeField)(this.Fields[MILK_COUPON_SALES.aCreateDate])); } }

        /// <summary>Код региона</summary>
        public IntField Region { get { return ((IntField)(this.Fields[MILK_COUPON_SALES.aRegion])); } }

        /// <summary>Ссылка на купон молочного питания</summary>
        public MILK_COUPON MilkCoupon
        {
            // The direct cast throws InvalidCastException if Value holds another type, while a
            // null Value comes back as null.
            get { return ((MILK_COUPON)(this.Fields[MILK_COUPON_SALES.pMilkCoupon].Value)); }
            // The setter stores the object itself in the field's Value, with no check made here.
            set { this.Fields[MILK_COUPON_SALES.pMilkCoupon].Value = value; }
        }

        /// <summary>Ссылка на доставку РМЦ</summary>
        public DAIRY_CENTER DairyCenter
        {
            get { return ((DAIRY_CENTER)(this.Fields[MILK_COUPON_SALES.pDairyCenter].Value)); }
            set { this.Fields[MILK_COUPON_SALES.pDairyCenter].Value = value; }
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new MILK_COUPON_SALES(od, apartment, pkValue);
        }

        /// <summary>
        /// Carries this object's DataName over, so a subclass name given through the protected
        /// constructor is kept.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new MILK_COUPON_SALES(this.DataName);
        }

        /// <summary>
        /// GetInstance() with no arguments, or with a Boolean, binds to this overload, and isNew
        /// defaults to true; a null apartment sends the lookup to BaseObject, otherwise to that
        /// apartment, both by _Entity.
        /// </summary>
        public static MILK_COUPON_SALES GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            return (apartment == null) ? (MILK_COUPON_SALES)(BaseObject.GetInstance(MILK_COUPON_SALES._Entity, isNew)) : (MILK_COUPON_SALES)(apartment.GetInstance(MILK_COUPON_SALES._Entity, isNew));
        }

        /// <summary>
        /// Any non-Boolean argument, such as a Guid key, binds here, but a Boolean key would bind
        /// to the isNew overload instead.
        /// </summary>
        public static MILK_COUPON_SALES GetInstance(Object primaryKey, Apartment apartment = null)
        {
            return (apartment == null) ? (MILK_COUPON_SALES)(BaseObject.GetInstance(MILK_COUPON_SALES._Entity, primaryKey)) : (MILK_COUPON_SALES)(apartment.GetInstance(MILK_COUPON_SALES._Entity, primaryKey));
        }

        /// <summary>
        /// Keys into Fields for the scalar properties; each text must match the key under which its
        /// field is stored.
        /// </summary>
        public const String aMilkCouponSalesID = "MilkCouponSalesID";
        public const String aSaleDate = "SaleDate";
        public const String aQuantity = "Quantity";
        public const String aCreateDate = "CreateDate";
        public const String aRegion = "Region";

        /// <summary>
        /// Keys of the two reference fields, used through their Value.
        /// </summary>
        public const String pMilkCoupon = "MilkCoupon";
        public const String pDairyCenter = "DairyCenter";

        public const String ObjectDescription = "Продажи по купону молочного питания";
        public const String _Entity = "AKUZ.MILK_COUPON_SALES";

        /// <summary>
        /// Each StepString is built from the same text as the matching constant, so both must
        /// change together when a field is renamed.
        /// </summary>
        public static readonly StepString siaMilkCouponSalesID = new StepString("MilkCouponSalesID");
        public static readonly StepString siaSaleDate = new StepString("SaleDate");
        public static readonly StepString siaQuantity = new StepString("Quantity");
        public static readonly StepString siaCreateDate = new StepString("CreateDate");
        public static readonly StepString siaRegion = new StepString("Region");

        public static readonly StepString sipMilkCoupon = new StepString("MilkCoupon");
        public static readonly StepString sipDairyCenter = new StepString("DairyCenter");
    }
}
