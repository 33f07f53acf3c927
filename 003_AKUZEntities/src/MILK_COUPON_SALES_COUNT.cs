/*
 * Defines the data object for the total number of products sold on a sale date, built on
 * AKUZDataObject. The key, sale date, product count and receiving date are exposed as typed field
 * wrappers fetched from the inherited Fields collection by the a-prefixed constants. Unlike
 * MILK_COUPON_SALES, it links to a MILK_PRODUCTS entry rather than to a coupon, alongside the
 * DAIRY_CENTER link, and both links go through field Value under the p-prefixed keys. Objects are
 * obtained through the GetInstance overloads, which route through an Apartment when one is
 * supplied and through BaseObject otherwise.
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
    /// Итого реализовано молочного питания по магазину
    /// </summary>
    [Serializable]
    public class MILK_COUPON_SALES_COUNT : AKUZDataObject
    {
        /// <summary>
        /// The literal equals _Entity; changing one without the other would give objects made here
        /// a different entity name from those returned by GetInstance.
        /// </summary>
        public MILK_COUPON_SALES_COUNT()
            : base("AKUZ.MILK_COUPON_SALES_COUNT")
        {}
        /// <summary>
        /// Keeps an existing data name, as used by the parameterless KernelGetObject.
        /// </summary>
        protected MILK_COUPON_SALES_COUNT(String DataName)
            : base(DataName)
        {}
        protected MILK_COUPON_SALES_COUNT(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {}
        /// <summary>
        /// Restores the object from serialized state by delegating to the base class.
        /// </summary>
        protected MILK_COUPON_SALES_COUNT(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {}

        /// <summary>Первичный ключ таблицы</summary>
        public GuidField MilkCouponSalesCountID { get { return ((GuidField)(this.Fields[MILK_COUPON_SALES_COUNT.aMilkCouponSalesCountID])); } }

        /// <summary>Дата продажи</summary>
        public DateTimeField SaleDate { get { return ((DateTimeField)(this.Fields[MILK_COUPON_SALES_COUNT.aSaleDate])); } }

        /// <summary>Количество продуктов продано в этот день</summary>
        public IntField ProductCount { get { return ((IntField)(this.Fields[MILK_COUPON_SALES_COUNT.aProductCount])); } }

        /// <summary>Дата получения</summary>
        public DateTimeField ReceivingDate { get { return ((DateTimeField)(this.Fields[MILK_COUPON_SALES_COUNT.aReceivingDate])); } }

        /// <summary>Ссылка на доставку РМЦ</summary>
        public DAIRY_CENTER DairyCenter
        {
            // A null Value yields null; a Value of any other type than DAIRY_CENTER makes the cast
            // throw.
            get { return ((DAIRY_CENTER)(this.Fields[MILK_COUPON_SALES_COUNT.pDairyCenter].Value)); }
            set { this.Fields[MILK_COUPON_SALES_COUNT.pDairyCenter].Value = value; }
        }

        /// <summary>Ссылка на продукт молочного питания</summary>
        public MILK_PRODUCTS MilkProducts
        {
            // Returns whatever product object the field holds, cast without a type check.
            get { return ((MILK_PRODUCTS)(this.Fields[MILK_COUPON_SALES_COUNT.pMilkProducts].Value)); }
            set { this.Fields[MILK_COUPON_SALES_COUNT.pMilkProducts].Value = value; }
        }

        /// <summary>
        /// Factory override that yields this concrete type for a description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new MILK_COUPON_SALES_COUNT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // The new object reuses this object's DataName rather than the constant entity name.
            return new MILK_COUPON_SALES_COUNT(this.DataName);
        }

        public static MILK_COUPON_SALES_COUNT GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // A null apartment means the static BaseObject.GetInstance is used; otherwise the
            // apartment's own GetInstance, both with _Entity and the isNew flag.
            return (apartment == null) ? (MILK_COUPON_SALES_COUNT)(BaseObject.GetInstance(MILK_COUPON_SALES_COUNT._Entity, isNew)) : (MILK_COUPON_SALES_COUNT)(apartment.GetInstance(MILK_COUPON_SALES_COUNT._Entity, isNew));
        }

        public static MILK_COUPON_SALES_COUNT GetInstance(Object primaryKey, Apartment apartment = null)
        {
            // Loads by primary key; the direct cast fails with InvalidCastException if the
            // returned object is not a MILK_COUPON_SALES_COUNT.
            return (apartment == null) ? (MILK_COUPON_SALES_COUNT)(BaseObject.GetInstance(MILK_COUPON_SALES_COUNT._Entity, primaryKey)) : (MILK_COUPON_SALES_COUNT)(apartment.GetInstance(MILK_COUPON_SALES_COUNT._Entity, primaryKey));
        }

        /// <summary>
        /// Field-name keys shared by the typed properties above; the a prefix marks scalar fields.
        /// </summary>
        public const String aMilkCouponSalesCountID = "MilkCouponSalesCountID";
        public const String aSaleDate = "SaleDate";
        public const String aProductCount = "ProductCount";
        public const String aReceivingDate = "ReceivingDate";

        /// <summary>
        /// The p prefix marks the reference fields whose Value holds a linked object.
        /// </summary>
        public const String pDairyCenter = "DairyCenter";
        public const String pMilkProducts = "MilkProducts";

        public const String ObjectDescription = "Итого реализовано молочного питания по магазину";
        public const String _Entity = "AKUZ.MILK_COUPON_SALES_COUNT";

        /// <summary>
        /// Mirrors the name constants one for one as StepString values with identical text.
        /// </summary>
        public static readonly StepString siaMilkCouponSalesCountID = new StepString("MilkCouponSalesCountID");
        public static readonly StepString siaSaleDate = new StepString("SaleDate");
        public static readonly StepString siaProductCount = new StepString("ProductCount");
        public static readonly StepString siaReceivingDate = new StepString("ReceivingDate");

        public static readonly StepString sipDairyCenter = new StepString("DairyCenter");
        public static readonly StepString sipMilkProducts = new StepString("MilkProducts");
    }
}
