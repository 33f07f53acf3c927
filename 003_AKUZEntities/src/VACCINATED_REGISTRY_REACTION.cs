/*
 * Defines a record of a reaction to a vaccine. It holds a vaccination date and references to a
 * VACCINATION_EVENT, a VACCINE_LIBRARY entry and an EHR_RUS_3NF34S40JI record. Scalar values are
 * read through typed fields, and references are read and assigned through the Value of their
 * Fields entries, all keyed by the string constants. Nothing in this class copies the date from
 * the event or checks that the references agree. No validation, required attributes or defaults
 * are added, so the behaviour inherited from AKUZDataObject is all that applies.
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
    /// Сведения о реакции на вакцины
    /// </summary>
    [Serializable()]
    public class VACCINATED_REGISTRY_REACTION : AKUZDataObject {
        #region Константы
        /// <summary>
        /// Keys into Fields. Names starting with a are plain attributes and names starting with p
        /// are references to other entities.
        /// </summary>
        public const string aVaccinatedRegistryReactionID = "VaccinatedRegistryReactionID";
        public const string aVaccinationDate = "VaccinationDate";
        public const string pVaccinationEvent = "VaccinationEvent";
        public const string pVaccineLibrary = "VaccineLibrary";
        public const string pEhrRus3nf34s40ji = "EhrRus3nf34s40ji";
        public const string ObjectDescription = "Сведения о реакции на вакцины";
        /// <summary>
        /// Entity name that the public constructor and GetInstance pass on.
        /// </summary>
        public const string _Entity = "AKUZ.VACCINATED_REGISTRY_REACTION";

        #endregion //Константы

        #region Конструктор
        public VACCINATED_REGISTRY_REACTION()
            : base(VACCINATED_REGISTRY_REACTION._Entity) {
        }

        /// <summary>
        /// Protected constructors for the base, subclasses and deserialization. Each forwards
        /// straight to AKUZDataObject.
        /// </summary>
        protected VACCINATED_REGISTRY_REACTION(string DataName)
            : base(DataName) {
        }

        protected VACCINATED_REGISTRY_REACTION(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {
        }

        protected VACCINATED_REGISTRY_REACTION(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        /// <summary>
        /// Overrides make objects that the base creates through these hooks instances of this
        /// class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new VACCINATED_REGISTRY_REACTION(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject() {
            return new VACCINATED_REGISTRY_REACTION(this.DataName);
        }
        #endregion //Конструктор

        #region Поля
        public GuidField VaccinatedRegistryReactionID {
            get {
                return (GuidField)this.Fields[VACCINATED_REGISTRY_REACTION.aVaccinatedRegistryReactionID];
            }
        }

        /// <summary>
        /// Stored in its own field, independent of VaccinationEvent, so the two can differ unless
        /// other code aligns them.
        /// </summary>
        public DateTimeField VaccinationDate {
            get {
                return (DateTimeField)this.Fields[VACCINATED_REGISTRY_REACTION.aVaccinationDate];
            }
        }

        /// <summary>
        /// Reference properties cast the stored Value on read and assign the given object on write.
        /// A stored object of another type throws InvalidCastException.
        /// </summary>
        public VACCINATION_EVENT VaccinationEvent {
            get {
                return (VACCINATION_EVENT)this.Fields[VACCINATED_REGISTRY_REACTION.pVaccinationEvent].Value;
            }
            set {
                this.Fields[VACCINATED_REGISTRY_REACTION.pVaccinationEvent].Value = value;
            }
        }

        public VACCINE_LIBRARY VaccineLibrary {
            get {
                return (VACCINE_LIBRARY)this.Fields[VACCINATED_REGISTRY_REACTION.pVaccineLibrary].Value;
            }
            set {
                this.Fields[VACCINATED_REGISTRY_REACTION.pVaccineLibrary].Value = value;
            }
        }

        /// <summary>
        /// Linked EHR_RUS_3NF34S40JI record, read and written like the other references.
        /// </summary>
        public EHR.Entities.EHR_RUS_3NF34S40JI EhrRus3nf34s40ji {
            get {
                return (EHR.Entities.EHR_RUS_3NF34S40JI)this.Fields[VACCINATED_REGISTRY_REACTION.pEhrRus3nf34s40ji].Value;
            }
            set {
                this.Fields[VACCINATED_REGISTRY_REACTION.pEhrRus3nf34s40ji].Value = value;
            }
        }

        #endregion // Поля

        #region Функции
        #region GetInstance

        /// <summary>
        /// A null apartment uses the inherited static GetInstance; otherwise the apartment creates
        /// the object. The cast throws if the result is another type.
        /// </summary>
        public static VACCINATED_REGISTRY_REACTION GetInstance(bool isNew = true, Apartment apartment = null) {
            return (apartment == null) ? (VACCINATED_REGISTRY_REACTION)GetInstance(_Entity, isNew) : (VACCINATED_REGISTRY_REACTION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Fetches by primary key through the same two routes.
        /// </summary>
        public static VACCINATED_REGISTRY_REACTION GetInstance(object primaryKey, Apartment apartment = null) {
            return (apartment == null) ? (VACCINATED_REGISTRY_REACTION)GetInstance(_Entity, primaryKey) : (VACCINATED_REGISTRY_REACTION)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion //GetInstance
        #endregion //Функции

        #region IAtributes
        /// <summary>
        /// These hide base members of the same names. sia fields wrap the a constants and sip
        /// fields wrap the p constants, for use in paths and error keys.
        /// </summary>
        public new static readonly StepString siaVaccinatedRegistryReactionID = new StepString(aVaccinatedRegistryReactionID);
        public new static readonly StepString siaVaccinationDate = new StepString(aVaccinationDate);

        public new static readonly StepString sipVaccinationEvent = new StepString(pVaccinationEvent);
        public new static readonly StepString sipVaccineLibrary = new StepString(pVaccineLibrary);
        public new static readonly StepString sipEhrRus3nf34s40ji = new StepString(pEhrRus3nf34s40ji);
        #endregion //IAtributes

    }
} //AKUZ.Entities
