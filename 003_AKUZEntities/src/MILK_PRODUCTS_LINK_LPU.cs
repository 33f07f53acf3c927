/*
 * Defines the data object that pairs a milk product with a medical organization, built on
 * AKUZDataObject. Besides its own Guid key, fetched from the inherited Fields collection, it holds
 * two references: one to MILK_PRODUCTS and one to LPU_MAIN, both read and written through field
 * Value under the p-prefixed keys. Objects are obtained through the GetInstance overloads, which
 * use an Apartment when one is passed and BaseObject otherwise.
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
    /// Связь с ЛПУ
    ///
    /// МО, ответственные за продукт молочного питания
    /// </summary>
    [Serializable]
    public class MILK_PRODUCTS_LINK_LPU : AKUZDataObject
    {
        /// <summary>
        /// The literal duplicates _Entity and must stay equal to it.
        /// </summary>
        public MILK_PRODUCTS_LINK_LPU()
            : base("AKUZ.MILK_PRODUCTS_LINK_LPU")
        {}
        protected MILK_PRODUCTS_LINK_LPU(String DataName)
            : base(DataName)
        {}
        /// <summary>
        /// Used by the three-argument KernelGetObject to build an object for a description,
        /// apartment and key.
        /// </summary>
        protected MILK_PRODUCTS_LINK_LPU(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {}
        /// <summary>
        /// Deserialization is left wholly to the base class.
        /// </summary>
        protected MILK_PRODUCTS_LINK_LPU(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {}

        /// <summary>Первичный ключ таблицы</summary>
        public GuidField MilkProductsLinkLpuID { get { return ((GuidField)(this.Fields[MILK_PRODUCTS_LINK_LPU.aMilkProductsLinkLpuID])); } }

        /// <summary>Ссылка на продукт молочного питания</summary>
        public MILK_PRODUCTS MilkProducts
        {
            // The back reference to the product; a null Value reads as null, and a Value of
            // another type makes the cast throw.
            get { return ((MILK_PRODUCTS)(this.Fields[MILK_PRODUCTS_LINK_LPU.pMilkProducts].Value)); }
            set { this.Fields[MILK_PRODUCTS_LINK_LPU.pMilkProducts].Value = value; }
        }

        /// <summary>Ссылка на МО</summary>
        public LPU_MAIN LpuMain
        {
            // Reads and writes the linked medical organization through the field's Value with no
            // type check on set.
            get { return ((LPU_MAIN)(this.Fields[MILK_PRODUCTS_LINK_LPU.pLpuMain].Value)); }
            set { this.Fields[MILK_PRODUCTS_LINK_LPU.pLpuMain].Value = value; }
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new MILK_PRODUCTS_LINK_LPU(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // The created object reuses this object's DataName.
            return new MILK_PRODUCTS_LINK_LPU(this.DataName);
        }

        public static MILK_PRODUCTS_LINK_LPU GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // Called with no arguments or a Boolean, this overload is chosen and isNew defaults to
            // true; a null apartment routes to BaseObject.GetInstance.
            return (apartment == null) ? (MILK_PRODUCTS_LINK_LPU)(BaseObject.GetInstance(MILK_PRODUCTS_LINK_LPU._Entity, isNew)) : (MILK_PRODUCTS_LINK_LPU)(apartment.GetInstance(MILK_PRODUCTS_LINK_LPU._Entity, isNew));
        }

        public static MILK_PRODUCTS_LINK_LPU GetInstance(Object primaryKey, Apartment apartment = null)
        {
            // Any non-Boolean key binds here; the result is cast directly and throws if it is of
            // another type.
            return (apartment == null) ? (MILK_PRODUCTS_LINK_LPU)(BaseObject.GetInstance(MILK_PRODUCTS_LINK_LPU._Entity, primaryKey)) : (MILK_PRODUCTS_LINK_LPU)(apartment.GetInstance(MILK_PRODUCTS_LINK_LPU._Entity, primaryKey));
        }

        /// <summary>
        /// Key of the only scalar field, the primary key.
        /// </summary>
        public const String aMilkProductsLinkLpuID = "MilkProductsLinkLpuID";

        /// <summary>
        /// Keys for the product and organization references.
        /// </summary>
        public const String pMilkProducts = "MilkProducts";
        public const String pLpuMain = "LpuMain";

        public const String ObjectDescription = "Связь с ЛПУ";
        public const String _Entity = "AKUZ.MILK_PRODUCTS_LINK_LPU";

        /// <summary>
        /// StepString values built from the same text as the constants above.
        /// </summary>
        public static readonly StepString siaMilkProductsLinkLpuID = new StepString("MilkProductsLinkLpuID");

        public static readonly StepString sipMilkProducts = new StepString("MilkProducts");
        public static readonly StepString sipLpuMain = new StepString("LpuMain");
    }
}
