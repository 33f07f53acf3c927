/*
 * Defines the stored record for one antiviral treatment entry that belongs to a
 * COVID_REGISTRY_STAGE, built on AKUZDataObject. Each property reads its field from the inherited
 * Fields collection by a string key from the constants region, so the constants, the property
 * casts and the StepString paths must all name the same attributes. Instances come from the static
 * GetInstance overloads, either through the inherited lookup or through a given Apartment. The
 * base calls the KernelGetObject overrides whenever it needs a new object of this exact type.
 * DrugType holds an integer from the set listed in _DrugType.
 */
using System;
using System.Runtime.Serialization;
using ICSharpCode.SharpZipLib.Zip;
using VCLib.Expressions;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;
using OBSC.Entities;


namespace AKUZ.Entities
{
    /// <summary>
    /// === Противовирусное лечение в этапе лечения регистровой записи регистра COVID-19 ===
    /// </summary>
    [Serializable]
    public class COVID_REGISTRY_STAGE_ANTIVIRAL : AKUZDataObject
    {
        #region constants

        /// <summary>
        /// Keys into Fields. The prefix follows the field kind used in the getters below: a for
        /// scalar fields, ch for the choice field, p for a reference read through Value, and c for
        /// a child list.
        /// </summary>
        public const string aCovidRegistryStageAntiviralID = "CovidRegistryStageAntiviralID";
        public const string aid = "id";
        public const string adate_begin = "date_begin";
        public const string adate_end = "date_end";
        public const string aday_amount = "day_amount";
        public const string aunwanted_reaction = "unwanted_reaction";
        public const string chDrugType = "DrugType";
        public const string pCovidRegistryStage = "CovidRegistryStage";
        public const string pdrug = "drug";
        public const string cAntiviralRequests = "AntiviralRequests";

        public const string ObjectDescription = "Противовирусное лечение в этапе лечения регистровой записи регистра COVID-19";
		/// <summary>
		/// The data name that the public constructor passes to the base and that every GetInstance
		/// call uses, so changing it changes which entity all of them resolve.
		/// </summary>
		public const string _Entity = "AKUZ.COVID_REGISTRY_STAGE_ANTIVIRAL";

        #endregion //constants

        #region  constructors

        /// <summary>
        /// Инициализация нового экземпляра COVID_REGISTRY_STAGE_ANTIVIRAL
        /// </summary>
        public COVID_REGISTRY_STAGE_ANTIVIRAL() : base(_Entity)
        {
        }

        /// <summary>
        /// Lets the object be built under another data name; KernelGetObject() reuses this with the
        /// current DataName.
        /// </summary>
        protected COVID_REGISTRY_STAGE_ANTIVIRAL(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Инициализация экземпляра COVID_REGISTRY_STAGE_ANTIVIRAL
        /// по указанному значению первичного ключа
        /// </summary>
        protected COVID_REGISTRY_STAGE_ANTIVIRAL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Deserialization constructor for the Serializable pattern; it only forwards info and
        /// context, so any state that is restored comes from the base.
        /// </summary>
        protected COVID_REGISTRY_STAGE_ANTIVIRAL(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion //  constructors

        #region object factory

        /// <summary>
        /// Ядровая функция конструирования объекта
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Factory hook the base calls to materialize an object from a description and key;
            // returning this type keeps the casts in GetInstance valid.
            return new COVID_REGISTRY_STAGE_ANTIVIRAL(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Copies this instance's DataName rather than _Entity, so an object created under
            // another data name produces new objects under that same name.
            return new COVID_REGISTRY_STAGE_ANTIVIRAL(DataName);
        }
        #endregion // object factory

        #region public поляля & Свойства

        public GuidField CovidRegistryStageAntiviralID
        {
            // The getters return the field object itself, not its value, and callers read or write
            // through Value. If the key holds a different field type, the cast throws
            // InvalidCastException.
            get { return (GuidField)Fields[aCovidRegistryStageAntiviralID]; }
        }

        public StringField id
        {
            get { return (StringField)Fields[aid]; }
        }

        public DateTimeField date_begin
        {
            get { return (DateTimeField)Fields[adate_begin];}
        }

        public DateTimeField date_end
        {
            get { return (DateTimeField)Fields[adate_end];}
        }

        public IntField day_amount
        {
            get { return (IntField)Fields[aday_amount]; }
        }

        public StringField unwanted_reaction
        {
            get { return (StringField)Fields[aunwanted_reaction]; }
        }

        public ChoiceField DrugType
        {
            get { return (ChoiceField)Fields[chDrugType]; }
        }

        public COVID_REGISTRY_STAGE CovidRegistryStage
        {
            // Reference attributes are unwrapped from the field's Value and cast; the setter
            // stores the given object straight into the field.
            get { return (COVID_REGISTRY_STAGE)Fields[pCovidRegistryStage].Value; }
            set { Fields[pCovidRegistryStage].Value = value; }
        }

        public EHR_RUS_63ME4DQL6B drug
        {
            get { return (EHR_RUS_63ME4DQL6B)Fields[pdrug].Value; }
            set { Fields[pdrug].Value = value; }
        }

        public ChildList AntiviralRequests
        {
            get { return (ChildList)Fields[cAntiviralRequests];}
        }

        #endregion //public поляля

        #region Rep Items

        #region Field Obtaining

        /// <summary>
        /// Получение экземпляра объекта
        /// </summary>
        public static new COVID_REGISTRY_STAGE_ANTIVIRAL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no Apartment, the inherited static lookup by entity name is used; isNew passes
            // through unchanged. A bool argument binds to this overload, never to the primary-key
            // one.
            if (apartment == null)
            {
                return (COVID_REGISTRY_STAGE_ANTIVIRAL)GetInstance(_Entity, isNew);
            }
            else
            {
                return (COVID_REGISTRY_STAGE_ANTIVIRAL)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Получение экземпляра объекта по первичному ключу
        /// </summary>
        public static new COVID_REGISTRY_STAGE_ANTIVIRAL GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same split as above but keyed by primaryKey; the result is cast to this class, so
            // whatever _Entity resolves to must be this type.
            if (apartment == null)
            {
                return (COVID_REGISTRY_STAGE_ANTIVIRAL)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (COVID_REGISTRY_STAGE_ANTIVIRAL)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #endregion // Field Obtaining

        #region Steps

        /// <summary>
        /// Path steps with the same text as the attribute constants, for places that take a
        /// StepString rather than a string; renaming an attribute means updating both.
        /// </summary>
        public static readonly StepString siaCovidRegistryStageAntiviralID = new StepString("CovidRegistryStageAntiviralID");
        public static readonly StepString siaid = new StepString("id");
        public static readonly StepString siadate_begin = new StepString("date_begin");
        public static readonly StepString siadate_end = new StepString("date_end");
        public static readonly StepString siaday_amount = new StepString("day_amount");
        public static readonly StepString siaunwanted_reaction = new StepString("unwanted_reaction");
        public static readonly StepString sichDrugType = new StepString("DrugType");
        public static readonly StepString sipCovidRegistryStage = new StepString("CovidRegistryStage");
        public static readonly StepString sipdrug = new StepString("drug");
        public static readonly StepString sicAntiviralRequests = new StepString("AntiviralRequests");

        #endregion //Steps

        #region Choice values

        #region DrugType

        /// <summary>
        /// Allowed DrugType integers, 0 through 7 in steps of one; each constant's name is its
        /// value, so it carries no label.
        /// </summary>
        public static class _DrugType
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
            public const int _7 = 7;
        }
        #endregion // DrugType Fixed Values

        #endregion // Choice values

        #endregion // Rep Rep Items
    }
}
