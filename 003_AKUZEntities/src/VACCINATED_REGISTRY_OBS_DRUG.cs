/*
 * Defines an entity for one drug taken after vaccination, holding name, dose and duration as plain
 * strings and tied to a VACCINATED_REGISTRY_PATIENT_OBSERVATION by a settable reference. Every
 * value sits in the inherited Fields collection under the string constants. Instances come from
 * GetInstance, either through the inherited static route or through a given apartment. No
 * validation, required attributes or defaults are added, so only the behaviour of AKUZDataObject
 * applies.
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
    /// Препараты после вакцинирования
    /// </summary>
    [Serializable()]
    public class VACCINATED_REGISTRY_OBS_DRUG : AKUZDataObject {
        #region Константы
        /// <summary>
        /// Keys into Fields. A property whose constant does not match the stored key fails at
        /// lookup.
        /// </summary>
        public const string aVaccinatedRegistryObsDrugID = "VaccinatedRegistryObsDrugID";
        public const string aDrugName = "DrugName";
        public const string aDose = "Dose";
        public const string aDuration = "Duration";
        public const string pVaccinatedRegistryPatientObservation = "VaccinatedRegistryPatientObservation";
        public const string ObjectDescription = "Препараты после вакцинирования";
        /// <summary>
        /// Entity name handed to the base by the public constructor and requested by GetInstance.
        /// </summary>
        public const string _Entity = "AKUZ.VACCINATED_REGISTRY_OBS_DRUG";

        #endregion //Константы

        #region Конструктор
        public VACCINATED_REGISTRY_OBS_DRUG()
            : base(VACCINATED_REGISTRY_OBS_DRUG._Entity) {
        }

        /// <summary>
        /// Protected constructors used by the base, subclasses and deserialization. Each forwards
        /// its arguments to AKUZDataObject without extra work.
        /// </summary>
        protected VACCINATED_REGISTRY_OBS_DRUG(string DataName)
            : base(DataName) {
        }

        protected VACCINATED_REGISTRY_OBS_DRUG(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {
        }

        protected VACCINATED_REGISTRY_OBS_DRUG(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        /// <summary>
        /// These return new instances of this class, so objects built by the base through these
        /// hooks are typed as VACCINATED_REGISTRY_OBS_DRUG.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new VACCINATED_REGISTRY_OBS_DRUG(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject() {
            return new VACCINATED_REGISTRY_OBS_DRUG(this.DataName);
        }
        #endregion //Конструктор

        #region Поля
        public GuidField VaccinatedRegistryObsDrugID {
            get {
                return (GuidField)this.Fields[VACCINATED_REGISTRY_OBS_DRUG.aVaccinatedRegistryObsDrugID];
            }
        }

        public StringField DrugName {
            get {
                return (StringField)this.Fields[VACCINATED_REGISTRY_OBS_DRUG.aDrugName];
            }
        }

        /// <summary>
        /// Dose and Duration are StringFields, so the class neither parses nor checks them as
        /// numbers or units.
        /// </summary>
        public StringField Dose {
            get {
                return (StringField)this.Fields[VACCINATED_REGISTRY_OBS_DRUG.aDose];
            }
        }

        public StringField Duration {
            get {
                return (StringField)this.Fields[VACCINATED_REGISTRY_OBS_DRUG.aDuration];
            }
        }

        /// <summary>
        /// Owning observation, whose class declares a VaccinatedRegistryObsDrugs child list. The
        /// getter casts the stored Value and the setter assigns it as given.
        /// </summary>
        public VACCINATED_REGISTRY_PATIENT_OBSERVATION VaccinatedRegistryPatientObservation {
            get {
                return (VACCINATED_REGISTRY_PATIENT_OBSERVATION)this.Fields[VACCINATED_REGISTRY_OBS_DRUG.pVaccinatedRegistryPatientObservation].Value;
            }
            set {
                this.Fields[VACCINATED_REGISTRY_OBS_DRUG.pVaccinatedRegistryPatientObservation].Value = value;
            }
        }

        #endregion // Поля

        #region Функции
        #region GetInstance

        /// <summary>
        /// The apartment, when given, creates the instance; otherwise the inherited static
        /// GetInstance does. The result is cast and throws if it is another type.
        /// </summary>
        public static VACCINATED_REGISTRY_OBS_DRUG GetInstance(bool isNew = true, Apartment apartment = null) {
            return (apartment == null) ? (VACCINATED_REGISTRY_OBS_DRUG)GetInstance(_Entity, isNew) : (VACCINATED_REGISTRY_OBS_DRUG)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same two routes, this time fetching an existing object by primary key.
        /// </summary>
        public static VACCINATED_REGISTRY_OBS_DRUG GetInstance(object primaryKey, Apartment apartment = null) {
            return (apartment == null) ? (VACCINATED_REGISTRY_OBS_DRUG)GetInstance(_Entity, primaryKey) : (VACCINATED_REGISTRY_OBS_DRUG)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion //GetInstance
        #endregion //Функции

        #region IAtributes
        /// <summary>
        /// These hide base members of the same names, wrapping the constants above for use as paths
        /// and error keys.
        /// </summary>
        public new static readonly StepString siaVaccinatedRegistryObsDrugID = new StepString(aVaccinatedRegistryObsDrugID);
        public new static readonly StepString siaDrugName = new StepString(aDrugName);
        public new static readonly StepString siaDose = new StepString(aDose);
        public new static readonly StepString siaDuration = new StepString(aDuration);

        public new static readonly StepString sipVaccinatedRegistryPatientObservation = new StepString(pVaccinatedRegistryPatientObservation);
        #endregion //IAtributes

    }
} //AKUZ.Entities
