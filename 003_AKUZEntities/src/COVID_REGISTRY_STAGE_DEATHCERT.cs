/*
 * Defines the stored record for a death certificate attached to a COVID_REGISTRY_STAGE, holding
 * series, number and date, four free-text cause fields, and three child lists: Oics, Files and
 * DeathcertRequests. Every property is a typed view over an entry in the inherited Fields
 * collection, looked up by the matching constant. The only reference property is the parent stage,
 * read and written through the field's Value. Static GetInstance overloads create or load
 * instances either through the inherited lookup or through a given Apartment. The base uses the
 * KernelGetObject overrides to construct this concrete type.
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
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;
using STOR.Entities;
using OBSC.Entities;


namespace AKUZ.Entities
{
    /// <summary>
    /// === Медицинское свидетельство о смерти пациента в этапе лечения регистровой записи регистра COVID-19 ===
    /// </summary>
    [Serializable]
    public class COVID_REGISTRY_STAGE_DEATHCERT : AKUZDataObject
    {
        #region constants

        /// <summary>
        /// Keys into Fields. Here a marks scalar string and date fields, p the parent reference,
        /// and c the three child lists.
        /// </summary>
        public const string aCovidRegistryStageDeathcertID = "CovidRegistryStageDeathcertID";
        public const string aid = "id";
        public const string acertificate_series = "certificate_series";
        public const string acertificate_number = "certificate_number";
        public const string acertificate_date = "certificate_date";
        public const string adeadly_disease = "deadly_disease";
        public const string apathological_condition = "pathological_condition";
        public const string aoriginal_cause = "original_cause";
        public const string aexternal_cause = "external_cause";
        public const string pCovidRegistryStage = "CovidRegistryStage";
        public const string cOics = "Oics";
        public const string cFiles = "Files";
        public const string cDeathcertRequests = "DeathcertRequests";

        public const string ObjectDescription = "Медицинское свидетельство о смерти пациента в этапе лечения регистровой записи регистра COVID-19";
		/// <summary>
		/// Entity name shared by the public constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.COVID_REGISTRY_STAGE_DEATHCERT";

        #endregion //constants

        #region  constructors

        /// <summary>
        /// Инициализация нового экземпляра COVID_REGISTRY_STAGE_DEATHCERT
        /// </summary>
        public COVID_REGISTRY_STAGE_DEATHCERT() : base(_Entity)
        {
        }

        /// <summary>
        /// Allows construction under a data name other than _Entity; the parameterless factory
        /// below relies on it.
        /// </summary>
        protected COVID_REGISTRY_STAGE_DEATHCERT(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Инициализация экземпляра COVID_REGISTRY_STAGE_DEATHCERT
        /// по указанному значению первичного ключа
        /// </summary>
        protected COVID_REGISTRY_STAGE_DEATHCERT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Deserialization constructor; it only forwards to the base, so this class restores no
        /// extra state.
        /// </summary>
        protected COVID_REGISTRY_STAGE_DEATHCERT(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion //  constructors

        #region object factory

        /// <summary>
        /// Ядровая функция конструирования объекта
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Factory override the base calls with a description, apartment and key; it must
            // return this class for the GetInstance casts to succeed.
            return new COVID_REGISTRY_STAGE_DEATHCERT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // New objects inherit this instance's DataName, which differs from _Entity only when
            // the protected string constructor was used.
            return new COVID_REGISTRY_STAGE_DEATHCERT(DataName);
        }
        #endregion // object factory

        #region public поляля & Свойства

        public GuidField CovidRegistryStageDeathcertID
        {
            get { return (GuidField)Fields[aCovidRegistryStageDeathcertID]; }
        }

        public StringField id
        {
            get { return (StringField)Fields[aid]; }
        }

        public StringField certificate_series
        {
            // The series and number are kept as separate StringFields, each read through its own
            // key; this class does not combine or check them.
            get { return (StringField)Fields[acertificate_series]; }
        }

        public StringField certificate_number
        {
            get { return (StringField)Fields[acertificate_number]; }
        }

        public DateTimeField certificate_date
        {
            get { return (DateTimeField)Fields[acertificate_date];}
        }

        /// <summary>
        /// The four cause fields are plain strings, with no validation override in this class.
        /// </summary>
        public StringField deadly_disease
        {
            get { return (StringField)Fields[adeadly_disease]; }
        }

        public StringField pathological_condition
        {
            get { return (StringField)Fields[apathological_condition]; }
        }

        public StringField original_cause
        {
            get { return (StringField)Fields[aoriginal_cause]; }
        }

        public StringField external_cause
        {
            get { return (StringField)Fields[aexternal_cause]; }
        }

        public COVID_REGISTRY_STAGE CovidRegistryStage
        {
            get { return (COVID_REGISTRY_STAGE)Fields[pCovidRegistryStage].Value; }
            // Assigning through the setter puts the stage object into the field; the getter casts
            // the field's Value back to COVID_REGISTRY_STAGE.
            set { Fields[pCovidRegistryStage].Value = value; }
        }

        public ChildList Oics
        {
            // Oics, Files and DeathcertRequests each return the ChildList stored under their key,
            // so callers add to or remove from the field's own collection.
            get { return (ChildList)Fields[cOics];}
        }

        public ChildList Files
        {
            get { return (ChildList)Fields[cFiles];}
        }

        public ChildList DeathcertRequests
        {
            get { return (ChildList)Fields[cDeathcertRequests];}
        }

        #endregion //public поляля

        #region Rep Items

        #region Field Obtaining

        /// <summary>
        /// Получение экземпляра объекта
        /// </summary>
        public static new COVID_REGISTRY_STAGE_DEATHCERT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an Apartment the inherited static GetInstance is called with the entity name
            // and isNew; with one, the Apartment's GetInstance is used instead.
            if (apartment == null)
            {
                return (COVID_REGISTRY_STAGE_DEATHCERT)GetInstance(_Entity, isNew);
            }
            else
            {
                return (COVID_REGISTRY_STAGE_DEATHCERT)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Получение экземпляра объекта по первичному ключу
        /// </summary>
        public static new COVID_REGISTRY_STAGE_DEATHCERT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Primary-key lookup by the same routing; a bool argument never reaches this overload
            // because the bool one matches first.
            if (apartment == null)
            {
                return (COVID_REGISTRY_STAGE_DEATHCERT)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (COVID_REGISTRY_STAGE_DEATHCERT)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #endregion // Field Obtaining

        #region Steps

        /// <summary>
        /// Path steps whose text equals the attribute constants; sicOics, sicFiles and
        /// sicDeathcertRequests name the child lists.
        /// </summary>
        public static readonly StepString siaCovidRegistryStageDeathcertID = new StepString("CovidRegistryStageDeathcertID");
        public static readonly StepString siaid = new StepString("id");
        public static readonly StepString siacertificate_series = new StepString("certificate_series");
        public static readonly StepString siacertificate_number = new StepString("certificate_number");
        public static readonly StepString siacertificate_date = new StepString("certificate_date");
        public static readonly StepString siadeadly_disease = new StepString("deadly_disease");
        public static readonly StepString siapathological_condition = new StepString("pathological_condition");
        public static readonly StepString siaoriginal_cause = new StepString("original_cause");
        public static readonly StepString siaexternal_cause = new StepString("external_cause");
        public static readonly StepString sipCovidRegistryStage = new StepString("CovidRegistryStage");
        public static readonly StepString sicOics = new StepString("Oics");
        public static readonly StepString sicFiles = new StepString("Files");
        public static readonly StepString sicDeathcertRequests = new StepString("DeathcertRequests");

        #endregion //Steps

        #endregion // Rep Rep Items
    }
}
