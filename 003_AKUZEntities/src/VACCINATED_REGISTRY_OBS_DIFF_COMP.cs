/*
 * Defines an entity for one further complaint of a patient: a disease name with begin and end
 * dates, tied to a VACCINATED_REGISTRY_PATIENT_OBSERVATION through a settable reference. Values
 * live in the inherited Fields collection, keyed by the string constants, and the static
 * StepString fields wrap the same names. The class overrides neither validation nor
 * initialization, so only the behaviour inherited from AKUZDataObject applies. Nothing here
 * requires a field or compares DateBegin with DateEnd.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Zip.Compression;
using STOR.Entities;
namespace AKUZ.Entities {
    /// <summary>
    /// Другие жалобы пациента
    /// </summary>
    [Serializable()]
    public class VACCINATED_REGISTRY_OBS_DIFF_COMP : AKUZDataObject {
        #region Константы
        /// <summary>
        /// Field keys. Every property getter looks up its field by one of these strings, so a
        /// constant must stay equal to the stored key.
        /// </summary>
        public const string aVaccinatedRegistryObsDiffCompID = "VaccinatedRegistryObsDiffCompID";
        public const string aDiseaseName = "DiseaseName";
        public const string aDateBegin = "DateBegin";
        public const string aDateEnd = "DateEnd";
        public const string pVaccinatedRegistryPatientObservation = "VaccinatedRegistryPatientObservation";
        public const string ObjectDescription = "Другие жалобы пациента";
        /// <summary>
        /// Entity name used by the public constructor and by both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.VACCINATED_REGISTRY_OBS_DIFF_COMP";

        #endregion //Константы

        #region Конструктор
        public VACCINATED_REGISTRY_OBS_DIFF_COMP()
            : base(VACCINATED_REGISTRY_OBS_DIFF_COMP._Entity) {
        }

        /// <summary>
        /// These protected constructors serve the base and subclasses: one takes a chosen data
        /// name, one a description with apartment and key, and one deserialized state.
        /// </summary>
        protected VACCINATED_REGISTRY_OBS_DIFF_COMP(string DataName)
            : base(DataName) {
        }

        protected VACCINATED_REGISTRY_OBS_DIFF_COMP(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {
        }

        protected VACCINATED_REGISTRY_OBS_DIFF_COMP(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        /// <summary>
        /// Overridden factory hooks make objects that the base creates, from a description or from
        /// the current DataName, instances of this class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new VACCINATED_REGISTRY_OBS_DIFF_COMP(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject() {
            return new VACCINATED_REGISTRY_OBS_DIFF_COMP(this.DataName);
        }
        #endregion //Конструктор

        #region Поля
        public GuidField VaccinatedRegistryObsDiffCompID {
            get {
                return (GuidField)this.Fields[VACCINATED_REGISTRY_OBS_DIFF_COMP.aVaccinatedRegistryObsDiffCompID];
            }
        }

        /// <summary>
        /// Getters return the field object itself, fetched anew on each call, and the value is read
        /// or set through it. A field of another type under the key throws InvalidCastException.
        /// </summary>
        public StringField DiseaseName {
            get {
                return (StringField)this.Fields[VACCINATED_REGISTRY_OBS_DIFF_COMP.aDiseaseName];
            }
        }

        /// <summary>
        /// DateBegin and DateEnd are independent DateTimeFields, and this class sets no default for
        /// either.
        /// </summary>
        public DateTimeField DateBegin {
            get {
                return (DateTimeField)this.Fields[VACCINATED_REGISTRY_OBS_DIFF_COMP.aDateBegin];
            }
        }

        public DateTimeField DateEnd {
            get {
                return (DateTimeField)this.Fields[VACCINATED_REGISTRY_OBS_DIFF_COMP.aDateEnd];
            }
        }

        /// <summary>
        /// Owning observation. The setter stores the object in the field's Value and the getter
        /// casts it back.
        /// </summary>
        public VACCINATED_REGISTRY_PATIENT_OBSERVATION VaccinatedRegistryPatientObservation {
            get {
                return (VACCINATED_REGISTRY_PATIENT_OBSERVATION)this.Fields[VACCINATED_REGISTRY_OBS_DIFF_COMP.pVaccinatedRegistryPatientObservation].Value;
            }
            set {
                this.Fields[VACCINATED_REGISTRY_OBS_DIFF_COMP.pVaccinatedRegistryPatientObservation].Value = value;
            }
        }

        #endregion // Поля

        #region Функции
        #region GetInstance

        /// <summary>
        /// A null apartment sends the request to the inherited static GetInstance; otherwise it
        /// goes to the apartment. The cast throws if the created object is of another type.
        /// </summary>
        public static VACCINATED_REGISTRY_OBS_DIFF_COMP GetInstance(bool isNew = true, Apartment apartment = null) {
            return (apartment == null) ? (VACCINATED_REGISTRY_OBS_DIFF_COMP)GetInstance(_Entity, isNew) : (VACCINATED_REGISTRY_OBS_DIFF_COMP)apartment.GetInstance(_Entity, isNew);
        }

        public static VACCINATED_REGISTRY_OBS_DIFF_COMP GetInstance(object primaryKey, Apartment apartment = null) {
            return (apartment == null) ? (VACCINATED_REGISTRY_OBS_DIFF_COMP)GetInstance(_Entity, primaryKey) : (VACCINATED_REGISTRY_OBS_DIFF_COMP)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion //GetInstance
        #endregion //Функции

        #region IAtributes
        /// <summary>
        /// These hide base members of the same names. sia fields wrap the a constants and sip wraps
        /// the p constant, for use in paths and error keys.
        /// </summary>
        public new static readonly StepString siaVaccinatedRegistryObsDiffCompID = new StepString(aVaccinatedRegistryObsDiffCompID);
        public new static readonly StepString siaDiseaseName = new StepString(aDiseaseName);
        public new static readonly StepString siaDateBegin = new StepString(aDateBegin);
        public new static readonly StepString siaDateEnd = new StepString(aDateEnd);

        public new static readonly StepString sipVaccinatedRegistryPatientObservation = new StepString(pVaccinatedRegistryPatientObservation);
        #endregion //IAtributes

    }
} //AKUZ.Entities
