/*
 * Defines the reference data object for a milk-food product, built on AKUZDataObject. Scalar
 * attributes such as criteria, dose, issue norm, name, internal number, dry-mix flag and decimal
 * price are typed field wrappers fetched from the inherited Fields collection by the a-prefixed
 * constants. The Milk and Entities links are read and written through field Value under the
 * p-prefixed keys, and MilkProductsLinkLpus exposes a ChildList under the c-prefixed key.
 * Initialize overrides the base setup so that DryMix starts as false. New or existing objects are
 * obtained through the GetInstance overloads, routed through an Apartment when one is supplied.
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
    /// Справочник продуктов молочного питания
    /// </summary>
    [Serializable]
    public class MILK_PRODUCTS : AKUZDataObject
    {
        /// <summary>
        /// Runs the base initialization first and only then sets the default, so the false value is
        /// applied on top of whatever the base sets up.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Without this assignment DryMix would keep whatever value the base initialization
            // leaves in it.
            this.DryMix.Value = false;
        }

        /// <summary>
        /// The literal must stay equal to _Entity, which GetInstance uses for lookups.
        /// </summary>
        public MILK_PRODUCTS()
            : base("AKUZ.MILK_PRODUCTS")
        {}
        /// <summary>
        /// Keeps a given data name, as the parameterless KernelGetObject needs.
        /// </summary>
        protected MILK_PRODUCTS(String DataName)
            : base(DataName)
        {}
        /// <summary>
        /// Builds an object for a given description, apartment and key; used by the three-argument
        /// KernelGetObject.
        /// </summary>
        protected MILK_PRODUCTS(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {}
        /// <summary>
        /// Deserialization passes straight to the base class, as no instance fields are declared
        /// here.
        /// </summary>
        protected MILK_PRODUCTS(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {}

        /// <summary>Первичный ключ таблицы</summary>
        public GuidField MilkProductsID { get { return ((GuidField)(this.Fields[MILK_PRODUCTS.aMilkProductsID])); } }

        /// <summary>Критерий отбора</summary>
        public StringField Criteria { get { return ((StringField)(this.Fields[MILK_PRODUCTS.aCriteria])); } }

        /// <summary>Дозировка</summary>
        public IntField Dose { get { return ((IntField)(this.Fields[MILK_PRODUCTS.aDose])); } }

        /// <summary>Норма выдачи</summary>
        public IntField NormaIssue { get { return ((IntField)(this.Fields[MILK_PRODUCTS.aNormaIssue])); } }

        /// <summary>Наименование продукта молочного питания</summary>
        public StringField Name { get { return ((StringField)(this.Fields[MILK_PRODUCTS.aName])); } }

        /// <summary>Код (внутренний) продукта</summary>
        public IntField Number { get { return ((IntField)(this.Fields[MILK_PRODUCTS.aNumber])); } }

        /// <summary>Признак сухой смеси</summary>
        public BoolField DryMix { get { return ((BoolField)(this.Fields[MILK_PRODUCTS.aDryMix])); } }

        /// <summary>Цена продукта</summary>
        public DecimalField Price { get { return ((DecimalField)(this.Fields[MILK_PRODUCTS.aPrice])); } }

        /// <summary>Ссылка на молочную смесь</summary>
        public MILK Milk
        {
            // The direct cast returns null for a null Value and throws for a Value of another
            // type.
            get { return ((MILK)(this.Fields[MILK_PRODUCTS.pMilk].Value)); }
            set { this.Fields[MILK_PRODUCTS.pMilk].Value = value; }
        }

        /// <summary>Ссылка на ENTITY справочника</summary>
        public VCLib.Entities.ENTITIES Entities
        {
            // The type is named in full as VCLib.Entities.ENTITIES; its get and set go through the
            // field's Value like the other links.
            get { return ((VCLib.Entities.ENTITIES)(this.Fields[MILK_PRODUCTS.pEntities].Value)); }
            set { this.Fields[MILK_PRODUCTS.pEntities].Value = value; }
        }

        /// <summary>МО, ответственные за продукт молочного питания</summary>
        public ChildList MilkProductsLinkLpus { get { return ((ChildList)(this.Fields[MILK_PRODUCTS.cMilkProductsLinkLpus])); } }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Returns this concrete type so callers of the factory get a MILK_PRODUCTS object.
            return new MILK_PRODUCTS(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // The new object shares this object's DataName.
            return new MILK_PRODUCTS(this.DataName);
        }

        public static MILK_PRODUCTS GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // With no apartment the lookup goes to BaseObject.GetInstance, otherwise to the
            // apartment, in both cases by _Entity; a call with no arguments or a Boolean binds
            // here with isNew defaulting to true.
            return (apartment == null) ? (MILK_PRODUCTS)(BaseObject.GetInstance(MILK_PRODUCTS._Entity, isNew)) : (MILK_PRODUCTS)(apartment.GetInstance(MILK_PRODUCTS._Entity, isNew));
        }

        public static MILK_PRODUCTS GetInstance(Object primaryKey, Apartment apartment = null)
        {
            // A non-Boolean key such as a Guid binds to this overload, and a non-matching result
            // type makes the cast throw.
            return (apartment == null) ? (MILK_PRODUCTS)(BaseObject.GetInstance(MILK_PRODUCTS._Entity, primaryKey)) : (MILK_PRODUCTS)(apartment.GetInstance(MILK_PRODUCTS._Entity, primaryKey));
        }

        /// <summary>
        /// Keys for the scalar fields, which must match the keys under which Fields stores them.
        /// </summary>
        public const String aMilkProductsID = "MilkProductsID";
        public const String aCriteria = "Criteria";
        public const String aDose = "Dose";
        public const String aNormaIssue = "NormaIssue";
        public const String aName = "Name";
        public const String aNumber = "Number";
        public const String aDryMix = "DryMix";
        public const String aPrice = "Price";

        /// <summary>
        /// Keys for the two reference fields.
        /// </summary>
        public const String pMilk = "Milk";
        public const String pEntities = "Entities";

        /// <summary>
        /// Key of the child list, which is read as a ChildList rather than through Value.
        /// </summary>
        public const String cMilkProductsLinkLpus = "MilkProductsLinkLpus";

        public const String ObjectDescription = "Справочник продуктов молочного питания";
        public const String _Entity = "AKUZ.MILK_PRODUCTS";

        /// <summary>
        /// StepString counterparts built from the same text as each constant, including the p and c
        /// keys below.
        /// </summary>
        public static readonly StepString siaMilkProductsID = new StepString("MilkProductsID");
        public static readonly StepString siaCriteria = new StepString("Criteria");
        public static readonly StepString siaDose = new StepString("Dose");
        public static readonly StepString siaNormaIssue = new StepString("NormaIssue");
        public static readonly StepString siaName = new StepString("Name");
        public static readonly StepString siaNumber = new StepString("Number");
        public static readonly StepString siaDryMix = new StepString("DryMix");
        public static readonly StepString siaPrice = new StepString("Price");

        public static readonly StepString sipMilk = new StepString("Milk");
        public static readonly StepString sipEntities = new StepString("Entities");

        public static readonly StepString sicMilkProductsLinkLpus = new StepString("MilkProductsLinkLpus");
    }
}
