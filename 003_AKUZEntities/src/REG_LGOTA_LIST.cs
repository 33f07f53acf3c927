/*
 * Record of one regional benefit entry, keyed by a GUID. It holds two parallel groups of four text
 * slots and one date, two end dates, a category name and a CatLgota choice. It has no logic of its
 * own: each accessor indexes the inherited Fields collection by a constant, and GetInstance and
 * KernelGetObject create and return this concrete type.
 */
using System;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Список региональной льготы
    /// </summary>
    [System.Serializable]
    public class REG_LGOTA_LIST : AKUZDataObject
    {
        #region Const

        /// <summary>
        /// Each plain constant names a slot read through a typed field getter, and chCatLgota names
        /// the single choice slot.
        /// </summary>
        public const string aRegLgotaListID = "RegLgotaListID";
        public const string aFam = "Fam";
        public const string aIm = "Im";
        public const string aOt = "Ot";
        public const string aDr = "Dr";
        public const string aSnils = "Snils";
        public const string aEndLgota = "EndLgota";
        public const string aEndDocLgota = "EndDocLgota";
        /// <summary>
        /// Famr, Imr, Otr, Drr and Snilsr repeat the types of Fam, Im, Ot, Dr and Snils. The class
        /// does not link the two groups, so each must be filled and read on its own.
        /// </summary>
        public const string aFamr = "Famr";
        public const string aImr = "Imr";
        public const string aOtr = "Otr";
        public const string aDrr = "Drr";
        public const string aSnilsr = "Snilsr";
        /// <summary>
        /// CategoryName is free text stored next to the CatLgota choice, and nothing here keeps the
        /// two consistent.
        /// </summary>
        public const string aCategoryName = "CategoryName";
        public const string chCatLgota = "CatLgota";
        public const string ObjectDescription = @"Список региональной льготы";
        public const string _Entity = @"AKUZ.REG_LGOTA_LIST";

        #endregion


        #region Constructor

        public REG_LGOTA_LIST() : base(_Entity)
        {
        }

        protected REG_LGOTA_LIST(string DataName) : base(DataName)
        {
        }

        protected REG_LGOTA_LIST(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected REG_LGOTA_LIST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
        {
        }

        #endregion


        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new REG_LGOTA_LIST(od, apartment, pkValue);
        }

        /// <summary>
        /// Carries the current DataName into the new empty instance.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new REG_LGOTA_LIST(DataName);
        }


        /// <summary>
        /// Only the GuidField object is exposed, so the key value is read and set through that
        /// field.
        /// </summary>
        public GuidField RegLgotaListID
        {
            get { return (GuidField)Fields[REG_LGOTA_LIST.aRegLgotaListID]; }
        }
        public StringField Fam
        {
            get { return (StringField)Fields[REG_LGOTA_LIST.aFam]; }
        }
        public StringField Im
        {
            get { return (StringField)Fields[REG_LGOTA_LIST.aIm]; }
        }
        public StringField Ot
        {
            get { return (StringField)Fields[REG_LGOTA_LIST.aOt]; }
        }
        /// <summary>
        /// Dr and Drr are DateTimeField slots, while the other members of each group are
        /// StringField.
        /// </summary>
        public DateTimeField Dr
        {
            get { return (DateTimeField)Fields[REG_LGOTA_LIST.aDr]; }
        }
        public StringField Snils
        {
            get { return (StringField)Fields[REG_LGOTA_LIST.aSnils]; }
        }
        /// <summary>
        /// EndLgota and EndDocLgota are independent dates, and neither is required to fall before
        /// or after the other.
        /// </summary>
        public DateTimeField EndLgota
        {
            get { return (DateTimeField)Fields[REG_LGOTA_LIST.aEndLgota]; }
        }
        public DateTimeField EndDocLgota
        {
            get { return (DateTimeField)Fields[REG_LGOTA_LIST.aEndDocLgota]; }
        }
        public StringField Famr
        {
            get { return (StringField)Fields[REG_LGOTA_LIST.aFamr]; }
        }
        public StringField Imr
        {
            get { return (StringField)Fields[REG_LGOTA_LIST.aImr]; }
        }
        public StringField Otr
        {
            get { return (StringField)Fields[REG_LGOTA_LIST.aOtr]; }
        }
        public DateTimeField Drr
        {
            get { return (DateTimeField)Fields[REG_LGOTA_LIST.aDrr]; }
        }
        public StringField Snilsr
        {
            get { return (StringField)Fields[REG_LGOTA_LIST.aSnilsr]; }
        }
        public StringField CategoryName
        {
            get { return (StringField)Fields[REG_LGOTA_LIST.aCategoryName]; }
        }
        /// <summary>
        /// Reads through the unqualified chCatLgota, which is the same constant as the qualified
        /// form used by the other getters.
        /// </summary>
        public ChoiceField CatLgota
        {
            get { return (ChoiceField)Fields[chCatLgota]; }
        }

        public static REG_LGOTA_LIST GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the shared BaseObject factory serves the request; otherwise the
            // given apartment does. isNew defaults to true.
            return apartment == null
                ? (REG_LGOTA_LIST)BaseObject.GetInstance(_Entity, isNew)
                : (REG_LGOTA_LIST)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up by primary key, using the same choice between apartment and shared factory as
        /// the overload above.
        /// </summary>
        public static REG_LGOTA_LIST GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null
                ? (REG_LGOTA_LIST)BaseObject.GetInstance(_Entity, primaryKey)
                : (REG_LGOTA_LIST)apartment.GetInstance(_Entity, primaryKey);
        }


        /// <summary>
        /// There is one StepString per constant, fifteen in all, each with identical text.
        /// </summary>
        public static readonly StepString siaRegLgotaListID = new StepString("RegLgotaListID");
        public static readonly StepString siaFam = new StepString("Fam");
        public static readonly StepString siaIm = new StepString("Im");
        public static readonly StepString siaOt = new StepString("Ot");
        public static readonly StepString siaDr = new StepString("Dr");
        public static readonly StepString siaSnils = new StepString("Snils");
        public static readonly StepString siaEndLgota = new StepString("EndLgota");
        public static readonly StepString siaEndDocLgota = new StepString("EndDocLgota");
        public static readonly StepString siaFamr = new StepString("Famr");
        public static readonly StepString siaImr = new StepString("Imr");
        public static readonly StepString siaOtr = new StepString("Otr");
        public static readonly StepString siaDrr = new StepString("Drr");
        public static readonly StepString siaSnilsr = new StepString("Snilsr");
        public static readonly StepString siaCategoryName = new StepString("CategoryName");
        public static readonly StepString sichCatLgota = new StepString("CatLgota");


        #region Choices

        /// <summary>
        /// CatLgota allows only 1, 2 and 4. There is no constant for 0 or 3, so code comparing
        /// against these must not assume a continuous range.
        /// </summary>
        public static class _CatLgota
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _4 = 4;
        }

        #endregion
    }
}
