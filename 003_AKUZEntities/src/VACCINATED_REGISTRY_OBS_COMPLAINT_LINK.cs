/*
 * Defines the entity that links one VACCINATED_REGISTRY_OBSERVATION to one EHR_RUS_EU8K9JP5V7
 * record and carries free text in ComplaintAddInfo. Typed properties read and write their values
 * through the inherited Fields collection, using the string constants below as keys. The static
 * StepString fields wrap the same names for paths and error keys. GetRequiredAttributes and
 * InternalValidate work as a pair. The first adds the linked record's IdEHR and ComplaintAddInfo
 * to a validation context. The second reads exactly those two values and demands ComplaintAddInfo
 * for certain IdEHR codes.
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
    /// Связь записей о наблюдениях с справочником жалоб
    /// </summary>
    [Serializable()]
    public class VACCINATED_REGISTRY_OBS_COMPLAINT_LINK : AKUZDataObject {
        #region Константы
        /// <summary>
        /// Attribute names start with a and reference names start with p. Each must equal the key
        /// held in Fields, because every property below looks up its field by this string.
        /// </summary>
        public const string aVaccinatedRegistryObsComplaintLinkID = "VaccinatedRegistryObsComplaintLinkID";
        public const string aComplaintAddInfo = "ComplaintAddInfo";
        public const string pVaccinatedRegistryObservation = "VaccinatedRegistryObservation";
        public const string pEhrRusEu8k9jp5v7 = "EhrRusEu8k9jp5v7";
        public const string ObjectDescription = "Связь записей о наблюдениях с справочником жалоб";
        /// <summary>
        /// Entity name that the public constructor passes to the base and that both GetInstance
        /// overloads request.
        /// </summary>
        public const string _Entity = "AKUZ.VACCINATED_REGISTRY_OBS_COMPLAINT_LINK";

        #endregion //Константы

        #region Конструктор
        /// <summary>
        /// Creates an instance bound to _Entity. The protected overloads below let the base and
        /// subclasses supply another data name, a description with apartment and key, or serialized
        /// state.
        /// </summary>
        public VACCINATED_REGISTRY_OBS_COMPLAINT_LINK()
            : base(VACCINATED_REGISTRY_OBS_COMPLAINT_LINK._Entity) {
        }

        protected VACCINATED_REGISTRY_OBS_COMPLAINT_LINK(string DataName)
            : base(DataName) {
        }

        protected VACCINATED_REGISTRY_OBS_COMPLAINT_LINK(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {
        }

        /// <summary>
        /// Deserialization constructor with the signature the serialization runtime looks for. It
        /// hands the stored state to the base unchanged.
        /// </summary>
        protected VACCINATED_REGISTRY_OBS_COMPLAINT_LINK(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        /// <summary>
        /// Factory hooks are overridden so that objects the base builds, from a description or from
        /// the current DataName, are of this class rather than AKUZDataObject.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new VACCINATED_REGISTRY_OBS_COMPLAINT_LINK(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject() {
            return new VACCINATED_REGISTRY_OBS_COMPLAINT_LINK(this.DataName);
        }
        #endregion //Конструктор

        #region Поля
        /// <summary>
        /// Each getter fetches the field object from Fields on every call and casts it. Callers
        /// change the value through the returned field. If a key maps to another field type, the
        /// cast throws InvalidCastException.
        /// </summary>
        public GuidField VaccinatedRegistryObsComplaintLinkID {
            get {
                return (GuidField)this.Fields[VACCINATED_REGISTRY_OBS_COMPLAINT_LINK.aVaccinatedRegistryObsComplaintLinkID];
            }
        }

        public StringField ComplaintAddInfo {
            get {
                return (StringField)this.Fields[VACCINATED_REGISTRY_OBS_COMPLAINT_LINK.aComplaintAddInfo];
            }
        }

        /// <summary>
        /// Parent observation. The getter casts the stored Value and the setter assigns the object
        /// as given.
        /// </summary>
        public VACCINATED_REGISTRY_OBSERVATION VaccinatedRegistryObservation {
            get {
                return (VACCINATED_REGISTRY_OBSERVATION)this.Fields[VACCINATED_REGISTRY_OBS_COMPLAINT_LINK.pVaccinatedRegistryObservation].Value;
            }
            set {
                this.Fields[VACCINATED_REGISTRY_OBS_COMPLAINT_LINK.pVaccinatedRegistryObservation].Value = value;
            }
        }

        /// <summary>
        /// Linked EHR_RUS_EU8K9JP5V7 record. While it is null, InternalValidate makes no demand on
        /// ComplaintAddInfo.
        /// </summary>
        public EHR.Entities.EHR_RUS_EU8K9JP5V7 EhrRusEu8k9jp5v7 {
            get {
                return (EHR.Entities.EHR_RUS_EU8K9JP5V7)this.Fields[VACCINATED_REGISTRY_OBS_COMPLAINT_LINK.pEhrRusEu8k9jp5v7].Value;
            }
            set {
                this.Fields[VACCINATED_REGISTRY_OBS_COMPLAINT_LINK.pEhrRusEu8k9jp5v7].Value = value;
            }
        }

        #endregion // Поля

        #region Функции
        #region GetInstance

        /// <summary>
        /// With no apartment, the inherited static GetInstance builds the object; otherwise the
        /// apartment does. isNew is passed through unchanged, and the cast throws if the result is
        /// not this class.
        /// </summary>
        public static VACCINATED_REGISTRY_OBS_COMPLAINT_LINK GetInstance(bool isNew = true, Apartment apartment = null) {
            return (apartment == null) ? (VACCINATED_REGISTRY_OBS_COMPLAINT_LINK)GetInstance(_Entity, isNew) : (VACCINATED_REGISTRY_OBS_COMPLAINT_LINK)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Fetches by primary key through the same two routes as the overload above.
        /// </summary>
        public static VACCINATED_REGISTRY_OBS_COMPLAINT_LINK GetInstance(object primaryKey, Apartment apartment = null) {
            return (apartment == null) ? (VACCINATED_REGISTRY_OBS_COMPLAINT_LINK)GetInstance(_Entity, primaryKey) : (VACCINATED_REGISTRY_OBS_COMPLAINT_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion //GetInstance

        #region GetRequiredAttributes
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {

            // Keeps the base paths, and only a ValidationContext receives the extra two. The
            // nested Path reaches IdEHR through the reference, because InternalValidate reads
            // EhrRusEu8k9jp5v7.IdEHR.Value.
            var result = base.GetRequiredAttributes(context);
            if (context is ValidationContext) {
                result.Add(new Path(sipEhrRusEu8k9jp5v7, EHR.Entities.EHR_RUS_EU8K9JP5V7.siaIdEHR));
                result.Add(siaComplaintAddInfo);
            }
            return result;
        }
        #endregion // GetRequiredAttributes

        #region InternalValidate
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            ValidateErrorsCollection ret = base.InternalValidate(context);

            // Checks run only when a record is linked and ComplaintAddInfo is null. A filled
            // ComplaintAddInfo passes whatever the code.
            if ((this.EhrRusEu8k9jp5v7 != null) && (this.ComplaintAddInfo.IsNull)) {
                // Example: IdEHR 36 with an empty ComplaintAddInfo stores the pressure message
                // under siaComplaintAddInfo. Code 35 gives the same message, and 37 and 38 share
                // the pulse message. Any code not listed adds no error.
                switch (this.EhrRusEu8k9jp5v7.IdEHR.Value) {
                    case 5: ret[this, siaComplaintAddInfo] = "Укажите точное значение температуры"; break;
                    case 28: ret[this, siaComplaintAddInfo] = "Укажите описание аллергической реакции"; break;
                    case 35:
                    case 36: ret[this, siaComplaintAddInfo] = "Укажите точное значение давления"; break;
                    case 37:
                    case 38: ret[this, siaComplaintAddInfo] = "Укажите точное значение пульса"; break;
                    case 46: ret[this, siaComplaintAddInfo] = "Укажите описание общей жалобы, которая отсутствует в справочнике"; break;
                    case 47: ret[this, siaComplaintAddInfo] = "Укажите описание местного признака, который отсутствует в справочнике"; break;

                    default:
                        break;
                }
            }

            return ret;
        }
        #endregion // InternalValidate
        #endregion //Функции

        #region IAtributes
        /// <summary>
        /// These hide base members of the same names. sia fields wrap the a constants and sip
        /// fields wrap the p constants. siaComplaintAddInfo is also the key under which
        /// InternalValidate files its error.
        /// </summary>
        public new static readonly StepString siaVaccinatedRegistryObsComplaintLinkID = new StepString(aVaccinatedRegistryObsComplaintLinkID);
        public new static readonly StepString siaComplaintAddInfo = new StepString(aComplaintAddInfo);

        public new static readonly StepString sipVaccinatedRegistryObservation = new StepString(pVaccinatedRegistryObservation);
        public new static readonly StepString sipEhrRusEu8k9jp5v7 = new StepString(pEhrRusEu8k9jp5v7);
        #endregion //IAtributes

    }
} //AKUZ.Entities
