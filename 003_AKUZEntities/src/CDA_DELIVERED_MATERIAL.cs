/*
 * Defines the record for a delivered sample of material. It holds a Guid key, two integers, a text
 * description, three flags, a start and end DateTime, and four links to other entities. Each typed
 * property returns the field object itself from the inherited Fields collection, so callers read
 * and write through its Value, as Initialize does. Initialize sets the three flags to false before
 * the base initialisation runs. The constructors, the KernelGetObject factories and the static
 * GetInstance methods work the same way as on the other AKUZDataObject records.
 */
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    /// <summary>
    /// The protected (SerializationInfo, StreamingContext) constructor goes with this attribute and
    /// delegates restoring state to the base.
    /// </summary>
    [Serializable]
    public class CDA_DELIVERED_MATERIAL : AKUZDataObject
    {
        #region Fields
        /// <summary>
        /// Each "a" constant is the key of one value field in Fields. The same text appears again
        /// in the matching sia StepString, so both must change together.
        /// </summary>
        public const string aCdaDeliveredMaterialID = "CdaDeliveredMaterialID";
        public const string aSimpleCount = "SimpleCount";
        public const string aSimpleDesc = "SimpleDesc";
        public const string aNumber = "Number";
        public const string aIsSentToFormalin = "IsSentToFormalin";
        public const string aIsDirty = "IsDirty";
        public const string aIsIntactPackage = "IsIntactPackage";
        public const string aGetDateTimeMaterialStart = "GetDateTimeMaterialStart";
        public const string aGetDateTimeMaterialEnd = "GetDateTimeMaterialEnd";
        #endregion

        #region Properties
        /// <summary>
        /// Each "p" constant is the key of a link slot, whose Value holds the related entity
        /// object.
        /// </summary>
        public const string pCdaSectionGistspecimens = "CdaSectionGistspecimens";
        public const string pEhrRusE9QTA1H4LJ = "EhrRusE9QTA1H4LJ";
        public const string pEhrRusCo23ut0rip = "EhrRusCo23ut0rip";
        public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";
        #endregion

        #region Constructors
        /// <summary>
        /// The public constructor fixes the data name to _Entity.
        /// </summary>
        public CDA_DELIVERED_MATERIAL() : base(_Entity)
        {
        }

        /// <summary>
        /// Used by KernelGetObject() so that a copy keeps whatever DataName the current instance
        /// carries.
        /// </summary>
        protected CDA_DELIVERED_MATERIAL(string DataName): base(DataName)
        {
        }

        protected CDA_DELIVERED_MATERIAL(IObjectDescription od, Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue)
        {
        }

        protected CDA_DELIVERED_MATERIAL(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        /// <summary>
        /// Lets base code create an instance of this exact class from a description, apartment and
        /// key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_DELIVERED_MATERIAL(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_DELIVERED_MATERIAL(DataName);
        }

        #region Element-properties
        #region Fields-properties
        /// <summary>
        /// Like every property in this region, this one returns the field itself, not its value.
        /// The cast throws InvalidCastException if the slot holds a field of another kind.
        /// </summary>
        public GuidField CdaDeliveredMaterialID
        {
            get { return (GuidField)Fields[aCdaDeliveredMaterialID]; }
        }

        /// <summary>
        /// SimpleCount and Number are separate integer slots, and nothing here ties one to the
        /// other.
        /// </summary>
        public IntField SimpleCount
        {
            get { return (IntField)Fields[aSimpleCount]; }
        }

        public StringField SimpleDesc
        {
            get { return (StringField)Fields[aSimpleDesc]; }
        }

        public IntField Number
        {
            get { return (IntField)Fields[aNumber]; }
        }

        /// <summary>
        /// This is one of the three flags that Initialize sets to false.
        /// </summary>
        public BoolField IsSentToFormalin
        {
            get { return (BoolField)Fields[aIsSentToFormalin]; }
        }

        public BoolField IsDirty
        {
            get { return (BoolField)Fields[aIsDirty]; }
        }

        public BoolField IsIntactPackage
        {
            get { return (BoolField)Fields[aIsIntactPackage]; }
        }

        /// <summary>
        /// Despite the Get prefix, this is a property that returns a DateTimeField. Nothing in this
        /// class relates its value to GetDateTimeMaterialEnd.
        /// </summary>
        public DateTimeField GetDateTimeMaterialStart
        {
            get { return (DateTimeField)Fields[aGetDateTimeMaterialStart]; }
        }

        public DateTimeField GetDateTimeMaterialEnd
        {
            get { return (DateTimeField)Fields[aGetDateTimeMaterialEnd]; }
        }
        #endregion

        #region Parent-properties
        /// <summary>
        /// Link setters store the object as given into the slot's Value. Getters cast it back, so a
        /// null stays null.
        /// </summary>
        public CDA_SECTION_GISTSPECIMENS CdaSectionGistspecimens
        {
            get { return (CDA_SECTION_GISTSPECIMENS)Fields[pCdaSectionGistspecimens].Value; }
            set { Fields[pCdaSectionGistspecimens].Value = value; }
        }

        public EHR_RUS_E9QTA1H4LJ EhrRusE9QTA1H4LJ
        {
            get { return (EHR_RUS_E9QTA1H4LJ)Fields[pEhrRusE9QTA1H4LJ].Value; }
            set { Fields[pEhrRusE9QTA1H4LJ].Value = value; }
        }

        public EHR_RUS_CO23UT0RIP EhrRusCo23ut0rip
        {
            get { return (EHR_RUS_CO23UT0RIP)Fields[pEhrRusCo23ut0rip].Value; }
            set { Fields[pEhrRusCo23ut0rip].Value = value; }
        }

        public EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
        {
            get { return (EHR_RUS_DGU0H3GBK1)Fields[pEhrRusDgu0h3gbk1].Value; }
            set { Fields[pEhrRusDgu0h3gbk1].Value = value; }
        }
        #endregion

        #endregion
        
        #region Comom methods
        /// <summary>
        /// With no apartment, the inherited static lookup by entity name is used; otherwise the
        /// apartment's lookup is used. The explicit cast throws if the result is not a
        /// CDA_DELIVERED_MATERIAL.
        /// </summary>
        public static CDA_DELIVERED_MATERIAL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DELIVERED_MATERIAL)GetInstance(_Entity, isNew);
            else
                return (CDA_DELIVERED_MATERIAL)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A key whose static type is bool would select the isNew overload above, not this one.
        /// </summary>
        public static CDA_DELIVERED_MATERIAL GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_DELIVERED_MATERIAL)GetInstance(_Entity, primaryKey);
            else
                return (CDA_DELIVERED_MATERIAL)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Assigns the three flags before calling base.Initialize. For example, IsDirty.Value
        /// already holds false when the base logic starts, instead of being unset.
        /// </summary>
        protected override void Initialize()
        {
            IsSentToFormalin.Value = false;
            IsDirty.Value = false;
            IsIntactPackage.Value = false;
            base.Initialize();
        }

        /// <summary>
        /// Holds the Russian caption of the entity, "Data on material delivered for examination
        /// (sample)". _Entity is the name given to the base and to every GetInstance lookup.
        /// </summary>
        public const string ObjectDescription = @"Данные о доставленном материале для исследования (проба)";
        public const string _Entity = @"AKUZ.CDA_DELIVERED_MATERIAL";
        #endregion

        #region StepStrings
        /// <summary>
        /// These hold the same names as the a and p constants, one StepString per slot, and follow
        /// the same order.
        /// </summary>
        public static readonly StepString siaCdaDeliveredMaterialID = new StepString("CdaDeliveredMaterialID");
        public static readonly StepString siaSimpleCount = new StepString("SimpleCount");
        public static readonly StepString siaSimpleDesc = new StepString("SimpleDesc");
        public static readonly StepString siaNumber = new StepString("Number");
        public static readonly StepString siaIsSentToFormalin = new StepString("IsSentToFormalin");
        public static readonly StepString siaIsDirty = new StepString("IsDirty");
        public static readonly StepString siaIsIntactPackage = new StepString("IsIntactPackage");
        public static readonly StepString siaGetDateTimeMaterialStart = new StepString("GetDateTimeMaterialStart");
        public static readonly StepString siaGetDateTimeMaterialEnd = new StepString("GetDateTimeMaterialEnd");
        public static readonly StepString sipCdaSectionGistspecimens = new StepString("CdaSectionGistspecimens");
        public static readonly StepString sipEhrRusE9QTA1H4LJ = new StepString("EhrRusE9QTA1H4LJ");
        public static readonly StepString sipEhrRusCo23ut0rip = new StepString("EhrRusCo23ut0rip");
        public static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString("EhrRusDgu0h3gbk1");
		#endregion
    }
}
