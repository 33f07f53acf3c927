/*
 * Defines a patient's self-observation record built on VACCINATED_REGISTRY_OBSERVATION. It holds
 * flags and dates for two contact stages, pregnancy, symptom dates and texts, and five child
 * lists. Initialize sets the boolean defaults after the base has run. GetRequiredAttributes adds
 * the stage flags, their dates and two child lists to a validation context. InternalValidate then
 * checks that each set flag has a date and gathers the errors of the children in those same two
 * lists. Action links, drugs and other complaints are held in their own child lists but are not
 * visited by this class's validation.
 */
using System;
using System.Linq;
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
    /// Запись самонаблюдения пациента
    /// </summary>
    [Serializable()]
    public class VACCINATED_REGISTRY_PATIENT_OBSERVATION : VACCINATED_REGISTRY_OBSERVATION {
        #region Константы
        /// <summary>
        /// Names starting with a are plain attributes and names starting with c are child lists.
        /// Each is the key a property uses in Fields.
        /// </summary>
        public const string aFirstStageContact = "FirstStageContact";
        public const string aFirstStageContactDate = "FirstStageContactDate";
        public const string aSecondStageContact = "SecondStageContact";
        public const string aSecondStageContactDate = "SecondStageContactDate";
        public const string aCommentary = "Commentary";
        public const string aPregnancy = "Pregnancy";
        public const string aSympDateBegin = "SympDateBegin";
        public const string aSympDateEnd = "SympDateEnd";
        public const string aSympDiff = "SympDiff";
        public const string aAddTreatment = "AddTreatment";
        public const string aDifferentAction = "DifferentAction";
        public const string aNoComplaints = "NoComplaints";
        public const string cVaccinatedObservationSelfTests = "VaccinatedObservationSelfTests";
        public const string cVaccinatedObservationSubMovess = "VaccinatedObservationSubMovess";
        public const string cVaccinatedRegistryObsActionLinks = "VaccinatedRegistryObsActionLinks";
        public const string cVaccinatedRegistryObsDrugs = "VaccinatedRegistryObsDrugs";
        public const string cVaccinatedRegistryObsDiffComps = "VaccinatedRegistryObsDiffComps";
        public const string ObjectDescription = "Запись самонаблюдения пациента";
        /// <summary>
        /// Entity name passed to the base by the public constructor and requested by both
        /// GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.VACCINATED_REGISTRY_PATIENT_OBSERVATION";

        #endregion //Константы

        #region Конструктор
        public VACCINATED_REGISTRY_PATIENT_OBSERVATION()
            : base(VACCINATED_REGISTRY_PATIENT_OBSERVATION._Entity) {
        }

        /// <summary>
        /// Protected constructors forward to VACCINATED_REGISTRY_OBSERVATION, so the base type's
        /// own setup runs for every route of creation.
        /// </summary>
        protected VACCINATED_REGISTRY_PATIENT_OBSERVATION(string DataName)
            : base(DataName) {
        }

        protected VACCINATED_REGISTRY_PATIENT_OBSERVATION(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {
        }

        protected VACCINATED_REGISTRY_PATIENT_OBSERVATION(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        /// <summary>
        /// Factory hooks that make objects created by the base, from a description or the current
        /// DataName, instances of this class rather than of the base observation.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new VACCINATED_REGISTRY_PATIENT_OBSERVATION(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject() {
            return new VACCINATED_REGISTRY_PATIENT_OBSERVATION(this.DataName);
        }
        #endregion //Конструктор

        #region Поля
        /// <summary>
        /// Flag and date come in pairs for each stage. InternalValidate asks for the date only when
        /// the flag is true.
        /// </summary>
        public BoolField FirstStageContact {
            get {
                return (BoolField)this.Fields[VACCINATED_REGISTRY_PATIENT_OBSERVATION.aFirstStageContact];
            }
        }

        public DateTimeField FirstStageContactDate {
            get {
                return (DateTimeField)this.Fields[VACCINATED_REGISTRY_PATIENT_OBSERVATION.aFirstStageContactDate];
            }
        }

        /// <summary>
        /// Second-stage pair, checked by the same rule as the first but reported under its own date
        /// key.
        /// </summary>
        public BoolField SecondStageContact {
            get {
                return (BoolField)this.Fields[VACCINATED_REGISTRY_PATIENT_OBSERVATION.aSecondStageContact];
            }
        }

        public DateTimeField SecondStageContactDate {
            get {
                return (DateTimeField)this.Fields[VACCINATED_REGISTRY_PATIENT_OBSERVATION.aSecondStageContactDate];
            }
        }

        /// <summary>
        /// Free text with no default and no validation in this class.
        /// </summary>
        public StringField Commentary {
            get {
                return (StringField)this.Fields[VACCINATED_REGISTRY_PATIENT_OBSERVATION.aCommentary];
            }
        }

        /// <summary>
        /// Initialize sets this to false on every instance it initializes.
        /// </summary>
        public BoolField Pregnancy {
            get {
                return (BoolField)this.Fields[VACCINATED_REGISTRY_PATIENT_OBSERVATION.aPregnancy];
            }
        }

        /// <summary>
        /// Symptom period. This class sets no default for either date and does not compare them.
        /// </summary>
        public DateTimeField SympDateBegin {
            get {
                return (DateTimeField)this.Fields[VACCINATED_REGISTRY_PATIENT_OBSERVATION.aSympDateBegin];
            }
        }

        public DateTimeField SympDateEnd {
            get {
                return (DateTimeField)this.Fields[VACCINATED_REGISTRY_PATIENT_OBSERVATION.aSympDateEnd];
            }
        }

        /// <summary>
        /// SympDiff, AddTreatment and DifferentAction are free-text fields left unchecked here.
        /// </summary>
        public StringField SympDiff {
            get {
                return (StringField)this.Fields[VACCINATED_REGISTRY_PATIENT_OBSERVATION.aSympDiff];
            }
        }

        public StringField AddTreatment {
            get {
                return (StringField)this.Fields[VACCINATED_REGISTRY_PATIENT_OBSERVATION.aAddTreatment];
            }
        }

        public StringField DifferentAction {
            get {
                return (StringField)this.Fields[VACCINATED_REGISTRY_PATIENT_OBSERVATION.aDifferentAction];
            }
        }

        /// <summary>
        /// Initialize sets NoComplaints to true. Nothing in this class ties it to the complaint or
        /// child data.
        /// </summary>
        public BoolField NoComplaints {
            get {
                return (BoolField)this.Fields[VACCINATED_REGISTRY_PATIENT_OBSERVATION.aNoComplaints];
            }
        }

        /// <summary>
        /// Each child-list getter returns the ChildList stored in Fields under its c key. Only this
        /// list and VaccinatedObservationSubMovess have their children validated here.
        /// </summary>
        public ChildList VaccinatedObservationSelfTests {
            get {
                return (ChildList)this.Fields[VACCINATED_REGISTRY_PATIENT_OBSERVATION.cVaccinatedObservationSelfTests];
            }
        }

        public ChildList VaccinatedObservationSubMovess {
            get {
                return (ChildList)this.Fields[VACCINATED_REGISTRY_PATIENT_OBSERVATION.cVaccinatedObservationSubMovess];
            }
        }

        public ChildList VaccinatedRegistryObsActionLinks {
            get {
                return (ChildList)this.Fields[VACCINATED_REGISTRY_PATIENT_OBSERVATION.cVaccinatedRegistryObsActionLinks];
            }
        }

        /// <summary>
        /// Drug entries. The VACCINATED_REGISTRY_OBS_DRUG class in this document refers back to
        /// this type through its VaccinatedRegistryPatientObservation reference.
        /// </summary>
        public ChildList VaccinatedRegistryObsDrugs {
            get {
                return (ChildList)this.Fields[VACCINATED_REGISTRY_PATIENT_OBSERVATION.cVaccinatedRegistryObsDrugs];
            }
        }

        /// <summary>
        /// Further complaints. VACCINATED_REGISTRY_OBS_DIFF_COMP refers back to this type the same
        /// way.
        /// </summary>
        public ChildList VaccinatedRegistryObsDiffComps {
            get {
                return (ChildList)this.Fields[VACCINATED_REGISTRY_PATIENT_OBSERVATION.cVaccinatedRegistryObsDiffComps];
            }
        }

        #endregion // Поля

        #region Функции
        #region GetInstance

        /// <summary>
        /// Creates through the apartment when one is given, otherwise through the inherited static
        /// GetInstance. The cast throws if the object is not this class.
        /// </summary>
        public static VACCINATED_REGISTRY_PATIENT_OBSERVATION GetInstance(bool isNew = true, Apartment apartment = null) {
            return (apartment == null) ? (VACCINATED_REGISTRY_PATIENT_OBSERVATION)GetInstance(_Entity, isNew) : (VACCINATED_REGISTRY_PATIENT_OBSERVATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Fetches by primary key through the same two routes.
        /// </summary>
        public static VACCINATED_REGISTRY_PATIENT_OBSERVATION GetInstance(object primaryKey, Apartment apartment = null) {
            return (apartment == null) ? (VACCINATED_REGISTRY_PATIENT_OBSERVATION)GetInstance(_Entity, primaryKey) : (VACCINATED_REGISTRY_PATIENT_OBSERVATION)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion //GetInstance

        #region Initialize
        /// <summary>
        /// Calls the base first, so these defaults are applied after whatever the base sets. A new
        /// record therefore starts with no pregnancy, no contact at either stage, and NoComplaints
        /// true.
        /// </summary>
        protected override void Initialize() {
                        base.Initialize();
            this.Pregnancy.Value = false;

            this.FirstStageContact.Value = false;
            this.SecondStageContact.Value = false;

            this.NoComplaints.Value = true;
        }
        #endregion // Initialize


        #region GetRequiredAttributes
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {

            // Keeps the base paths. Then, for a ValidationContext only, it adds the stage flags,
            // their dates, and the SubMovess and SelfTests lists, which are the values
            // InternalValidate reads.
            var result = base.GetRequiredAttributes(context);
            if (context is ValidationContext) {
                result.Add(siaFirstStageContact);
                result.Add(siaFirstStageContactDate);

                result.Add(siaSecondStageContact);
                result.Add(siaSecondStageContactDate);

                result.Add(sicVaccinatedObservationSubMovess);
                result.Add(sicVaccinatedObservationSelfTests);
            }
            return result;
        }
        #endregion // GetRequiredAttributes

        #region InternalValidate
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            // The base checks run first, and their collection receives every error added below.
            ValidateErrorsCollection ret = base.InternalValidate(context);

            // Example: FirstStageContact true with FirstStageContactDate null adds "Укажите дату
            // контакта" under FirstStageContactDate. A false flag leaves the date unchecked, and a
            // date entered with a false flag is accepted.
            if (this.FirstStageContact.Value && this.FirstStageContactDate.IsNull) {
                ret[this, siaFirstStageContactDate] = "Укажите дату контакта";
            }

            // Same rule for the second stage. The error goes under its own date key, so both
            // messages can appear at once.
            if (this.SecondStageContact.Value && this.SecondStageContactDate.IsNull) {
                ret[this, siaSecondStageContactDate] = "Укажите дату контакта";
            }

            // Each child's own Validate runs with the same context and its errors are joined into
            // this result. The foreach cast throws InvalidCastException if the list holds another
            // type.
            foreach (VACCINATED_OBSERVATION_SUB_MOVES child in this.VaccinatedObservationSubMovess) {
                ret.Join(child.Validate(context));
            }

            // Self tests are checked the same way after the movements, so their errors follow
            // those of the movements.
            foreach (VACCINATED_OBSERVATION_SELF_TEST child in this.VaccinatedObservationSelfTests) {
                ret.Join(child.Validate(context));
            }

            return ret;
        }
        #endregion // InternalValidate
        #endregion //Функции

        #region IAtributes
        /// <summary>
        /// These hide base members of the same names. sia fields wrap the a constants and sic
        /// fields wrap the c constants, and they serve as keys in GetRequiredAttributes and in the
        /// error collection.
        /// </summary>
        public new static readonly StepString siaFirstStageContact = new StepString(aFirstStageContact);
        public new static readonly StepString siaFirstStageContactDate = new StepString(aFirstStageContactDate);
        public new static readonly StepString siaSecondStageContact = new StepString(aSecondStageContact);
        public new static readonly StepString siaSecondStageContactDate = new StepString(aSecondStageContactDate);
        public new static readonly StepString siaCommentary = new StepString(aCommentary);
        public new static readonly StepString siaPregnancy = new StepString(aPregnancy);
        public new static readonly StepString siaSympDateBegin = new StepString(aSympDateBegin);
        public new static readonly StepString siaSympDateEnd = new StepString(aSympDateEnd);
        public new static readonly StepString siaSympDiff = new StepString(aSympDiff);
        public new static readonly StepString siaAddTreatment = new StepString(aAddTreatment);
        public new static readonly StepString siaDifferentAction = new StepString(aDifferentAction);
        public new static readonly StepString siaNoComplaints = new StepString(aNoComplaints);

        public new static readonly StepString sicVaccinatedObservationSelfTests = new StepString(cVaccinatedObservationSelfTests);
        public new static readonly StepString sicVaccinatedObservationSubMovess = new StepString(cVaccinatedObservationSubMovess);
        public new static readonly StepString sicVaccinatedRegistryObsActionLinks = new StepString(cVaccinatedRegistryObsActionLinks);
        public new static readonly StepString sicVaccinatedRegistryObsDrugs = new StepString(cVaccinatedRegistryObsDrugs);
        public new static readonly StepString sicVaccinatedRegistryObsDiffComps = new StepString(cVaccinatedRegistryObsDiffComps);
        #endregion //IAtributes

    }
} //AKUZ.Entities
