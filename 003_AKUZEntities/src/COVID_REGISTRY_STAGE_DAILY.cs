/*
 * Defines the stored record for one daily observation result under a COVID_REGISTRY_STAGE, holding
 * an exam date, an integer saturation level, three two-valued choice fields and a reference to
 * disease_severity. Properties fetch typed field objects from the inherited Fields collection by
 * the string constants, and reference properties unwrap the field's Value. Objects are obtained
 * through the two static GetInstance overloads, which route either to the inherited lookup or to a
 * supplied Apartment. The base calls back into the KernelGetObject overrides to build instances of
 * this type. The permitted integers for ivl, ekmo and orit are listed in the nested classes at the
 * end.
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
    /// === Результат ежедневного наблюдения в этапе лечения регистровой записи регистра COVID-19 ===
    /// </summary>
    [Serializable]
    public class COVID_REGISTRY_STAGE_DAILY : AKUZDataObject
    {
        #region constants

        /// <summary>
        /// The same prefix scheme as the getters use: a for scalar fields, ch for the three choice
        /// fields, p for references, c for the child list.
        /// </summary>
        public const string aCovidRegistryStageDailyID = "CovidRegistryStageDailyID";
        public const string aid = "id";
        public const string aexam_date = "exam_date";
        public const string asaturation_level = "saturation_level";
        public const string chivl = "ivl";
        public const string chekmo = "ekmo";
        public const string chorit = "orit";
        public const string pCovidRegistryStage = "CovidRegistryStage";
        public const string pdisease_severity = "disease_severity";
        public const string cDailyRequests = "DailyRequests";

        public const string ObjectDescription = "Результат ежедневного наблюдения в этапе лечения регистровой записи регистра COVID-19";
		/// <summary>
		/// Entity name used by the public constructor and by every GetInstance call.
		/// </summary>
		public const string _Entity = "AKUZ.COVID_REGISTRY_STAGE_DAILY";

        #endregion //constants

        #region  constructors

        /// <summary>
        /// Инициализация нового экземпляра COVID_REGISTRY_STAGE_DAILY
        /// </summary>
        public COVID_REGISTRY_STAGE_DAILY() : base(_Entity)
        {
        }

        /// <summary>
        /// Used by the parameterless KernelGetObject so that new objects keep the current
        /// instance's data name.
        /// </summary>
        protected COVID_REGISTRY_STAGE_DAILY(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Инициализация экземпляра COVID_REGISTRY_STAGE_DAILY
        /// по указанному значению первичного ключа
        /// </summary>
        protected COVID_REGISTRY_STAGE_DAILY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Forwards serialized data to the base and adds nothing of its own.
        /// </summary>
        protected COVID_REGISTRY_STAGE_DAILY(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion //  constructors

        #region object factory

        /// <summary>
        /// Ядровая функция конструирования объекта
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Called by the base when loading by description and key; the concrete type returned
            // here is what GetInstance later casts to.
            return new COVID_REGISTRY_STAGE_DAILY(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Uses DataName, not _Entity, so an instance registered under another name yields
            // siblings under that name.
            return new COVID_REGISTRY_STAGE_DAILY(DataName);
        }
        #endregion // object factory

        #region public поляля & Свойства

        public GuidField CovidRegistryStageDailyID
        {
            get { return (GuidField)Fields[aCovidRegistryStageDailyID]; }
        }

        public StringField id
        {
            get { return (StringField)Fields[aid]; }
        }

        public DateTimeField exam_date
        {
            get { return (DateTimeField)Fields[aexam_date];}
        }

        public IntField saturation_level
        {
            // Exposes the field object; the integer itself is read through its Value, and no range
            // is enforced in this class.
            get { return (IntField)Fields[asaturation_level]; }
        }

        public ChoiceField ivl
        {
            // The ivl, ekmo and orit fields each take a value from the matching nested class, 0 or
            // 1.
            get { return (ChoiceField)Fields[chivl]; }
        }

        public ChoiceField ekmo
        {
            get { return (ChoiceField)Fields[chekmo]; }
        }

        public ChoiceField orit
        {
            get { return (ChoiceField)Fields[chorit]; }
        }

        public COVID_REGISTRY_STAGE CovidRegistryStage
        {
            get { return (COVID_REGISTRY_STAGE)Fields[pCovidRegistryStage].Value; }
            set { Fields[pCovidRegistryStage].Value = value; }
        }

        public EHR_RUS_C42010 disease_severity
        {
            // The getter returns the referenced object, or whatever the field's Value holds, cast
            // to EHR_RUS_C42010; assigning null through the setter stores null in the field.
            get { return (EHR_RUS_C42010)Fields[pdisease_severity].Value; }
            set { Fields[pdisease_severity].Value = value; }
        }

        public ChildList DailyRequests
        {
            // Returns the ChildList held in the DailyRequests field as is; changes made through it
            // act on the field's own list.
            get { return (ChildList)Fields[cDailyRequests];}
        }

        #endregion //public поляля

        #region Rep Items

        #region Field Obtaining

        /// <summary>
        /// Получение экземпляра объекта
        /// </summary>
        public static new COVID_REGISTRY_STAGE_DAILY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null Apartment sends the request to the inherited static lookup; otherwise the
            // Apartment builds or finds the object. In both cases the cast fails if the entity
            // name yields another type.
            if (apartment == null)
            {
                return (COVID_REGISTRY_STAGE_DAILY)GetInstance(_Entity, isNew);
            }
            else
            {
                return (COVID_REGISTRY_STAGE_DAILY)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Получение экземпляра объекта по первичному ключу
        /// </summary>
        public static new COVID_REGISTRY_STAGE_DAILY GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A key of type bool would bind to the other overload; any other object goes here and
            // is passed to the lookup unchanged.
            if (apartment == null)
            {
                return (COVID_REGISTRY_STAGE_DAILY)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (COVID_REGISTRY_STAGE_DAILY)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #endregion // Field Obtaining

        #region Steps

        /// <summary>
        /// StepString forms of the attribute names; their text must stay equal to the constants
        /// above, or paths built from them point at no field.
        /// </summary>
        public static readonly StepString siaCovidRegistryStageDailyID = new StepString("CovidRegistryStageDailyID");
        public static readonly StepString siaid = new StepString("id");
        public static readonly StepString siaexam_date = new StepString("exam_date");
        public static readonly StepString siasaturation_level = new StepString("saturation_level");
        public static readonly StepString sichivl = new StepString("ivl");
        public static readonly StepString sichekmo = new StepString("ekmo");
        public static readonly StepString sichorit = new StepString("orit");
        public static readonly StepString sipCovidRegistryStage = new StepString("CovidRegistryStage");
        public static readonly StepString sipdisease_severity = new StepString("disease_severity");
        public static readonly StepString sicDailyRequests = new StepString("DailyRequests");

        #endregion //Steps

        #region Choice values

        #region ekmo

        /// <summary>
        /// Allowed ekmo integers; _ivl and _orit below follow the same 0 and 1 pattern.
        /// </summary>
        public static class _ekmo
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        #endregion // ekmo Fixed Values
        #region ivl

        public static class _ivl
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        #endregion // ivl Fixed Values
        #region orit

        public static class _orit
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        #endregion // orit Fixed Values

        #endregion // Choice values

        #endregion // Rep Rep Items
    }
}
