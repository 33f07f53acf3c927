/*
 * Defines the hospital admission notification entity as a typed view over the base object's Fields
 * collection, with every column, reference and child-list property looking up its field by one of
 * the name constants declared below and casting it to a concrete field type. Column properties
 * hand back the field object itself, so callers read and write through its Value. Reference
 * properties unwrap Value into the related entity type and store assignments straight back into
 * it. Instances come from the static GetInstance overloads, which route by the _Entity name either
 * to BaseObject or to a given Apartment. Initialize seeds IsSeen, IsReceivedAgain and ArriveTime
 * before the base initialization runs.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Уведомление в стационар о предстоящей госпитализации пациента 
    /// </summary>
    
    
    [Serializable]
    public class NOTIFICATION_ABOUT_HOSPITAL : AKUZDataObject
    {
        #region Field Constants
        /// <summary>
        /// Name keys for Fields: constants starting with a serve the column properties, p the
        /// reference properties, l the two result-notification references and c the child list;
        /// each property below indexes Fields with exactly this string, so the constant and the
        /// registered field name have to agree.
        /// </summary>
        public const string aNotificationId = "NotificationId";
        public const string aCardNumber = "CardNumber";
        public const string aPatientUnidentified = "PatientUnidentified";
        public const string acallReason = "callReason";
        public const string adiagnosisCode = "diagnosisCode";
        public const string adiagnosisNote = "diagnosisNote";
        public const string aservicePlaceId = "servicePlaceId";
        public const string aTFomsCode1 = "TFomsCode1";
        public const string asDepartmentId = "sDepartmentId";
        public const string aresponsibleFIO = "responsibleFIO";
        public const string aemergencyContact = "emergencyContact";
        public const string aTFomsCode2 = "TFomsCode2";
        public const string aBranchCode = "BranchCode";
        public const string anote = "note";
        public const string acancelReasonDetail = "cancelReasonDetail";
        public const string acancelSourceOrganizationId = "cancelSourceOrganizationId";
        public const string acancelSourceDepartmentId = "cancelSourceDepartmentId";
        public const string aCancelPerson = "CancelPerson";
        /// <summary>
        /// A second Guid column kept apart from NotificationId; neither value is set from the other
        /// anywhere in this class.
        /// </summary>
        public const string aNotificationAboutHospitalID = "NotificationAboutHospitalID";
        public const string aCreateDateTime = "CreateDateTime";
        public const string aIsSeen = "IsSeen";
        public const string aIsReceivedAgain = "IsReceivedAgain";
        public const string aArriveTime = "ArriveTime";
        public const string aSendAcceptDateTime = "SendAcceptDateTime";
        public const string aCallTime = "CallTime";
        public const string pPatient = "Patient";
        public const string pEmergencyEvent = "EmergencyEvent";
        public const string pAmbulanceCard = "AmbulanceCard";
        public const string pOID1 = "OID1";
        public const string pOID2 = "OID2";
        public const string pSendAcceptPost = "SendAcceptPost";
        public const string pSendAcceptUser = "SendAcceptUser";
        public const string pDoctorRole = "DoctorRole";
        public const string pservicePlaceUI = "servicePlaceUI";
        public const string pAccident = "Accident";
        public const string pTransportation = "Transportation";
        /// <summary>
        /// Keys used by NotificationHospitalisationResult and NotificationEndHospitalization, which
        /// read and write Value exactly like the p references do.
        /// </summary>
        public const string lNotificationHospitalisationResult = "NotificationHospitalisationResult";
        public const string lNotificationEndHospitalization = "NotificationEndHospitalization";
        /// <summary>
        /// Key of the ChildList returned by NotificationAboutHospitalSendInfos;
        /// NOTIFICATION_END_HOSPITALIZATION declares a child list under the same key string.
        /// </summary>
        public const string cNotificationAboutHospitalSendInfos = "NotificationAboutHospitalSendInfos";
        #endregion Field Constants

        #region Object Description
        /// <summary>
        /// Human-readable Russian description matching the class summary; no member of this class
        /// reads it.
        /// </summary>
        public const string ObjectDescription = "Уведомление в стационар о предстоящей госпитализации пациента";

        /// <summary>
        /// Entity name given to the base by the public constructor and to every GetInstance call,
        /// so both ways of creating an object name the same entity through one shared constant.
        /// </summary>
        public const string _Entity = "AKUZ.NOTIFICATION_ABOUT_HOSPITAL";
        #endregion Object Description

        #region Constructors
        /// <summary>
        /// Конструктор
        /// </summary>
        public NOTIFICATION_ABOUT_HOSPITAL()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected NOTIFICATION_ABOUT_HOSPITAL(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected NOTIFICATION_ABOUT_HOSPITAL(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected NOTIFICATION_ABOUT_HOSPITAL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Protected method to implement call of constructor with same signature.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Factory hook for the base: it builds an object of this exact type from a
            // description, apartment and key through the protected three-argument constructor,
            // since a base class cannot call a derived constructor itself.
            return new NOTIFICATION_ABOUT_HOSPITAL(od, apartment, pkValue);
        }
        /// <summary>
        /// Protected method to implement call of constructor with same signature.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Builds a fresh instance with the current object's DataName rather than _Entity, so
            // an object made through the protected DataName constructor yields another with that
            // same name.
            return new NOTIFICATION_ABOUT_HOSPITAL(base.DataName);
        }
        #endregion Constructors

        #region Properties

        #region Columns
        /// <summary>
        /// Column properties return the typed field object, not its value, so a caller reads or
        /// writes NotificationId.Value; the cast throws InvalidCastException if the field stored
        /// under the key has another type.
        /// </summary>
        public GuidField NotificationId
        {
            get
            {
                return (GuidField)Fields[aNotificationId];
            }
        }

        public StringField CardNumber
        {
            get
            {
                return (StringField)Fields[aCardNumber];
            }
        }

        /// <summary>
        /// Stored as text, like the other string columns; its content is not checked or converted
        /// here.
        /// </summary>
        public StringField PatientUnidentified
        {
            get
            {
                return (StringField)Fields[aPatientUnidentified];
            }
        }

        public StringField callReason
        {
            get
            {
                return (StringField)Fields[acallReason];
            }
        }

        public StringField diagnosisCode
        {
            get
            {
                return (StringField)Fields[adiagnosisCode];
            }
        }

        public StringField diagnosisNote
        {
            get
            {
                return (StringField)Fields[adiagnosisNote];
            }
        }

        public StringField servicePlaceId
        {
            get
            {
                return (StringField)Fields[aservicePlaceId];
            }
        }

        /// <summary>
        /// TFomsCode1 and TFomsCode2 are separate text columns; no code here keeps them in step
        /// with the OID1 and OID2 references.
        /// </summary>
        public StringField TFomsCode1
        {
            get
            {
                return (StringField)Fields[aTFomsCode1];
            }
        }

        public StringField sDepartmentId
        {
            get
            {
                return (StringField)Fields[asDepartmentId];
            }
        }

        public StringField responsibleFIO
        {
            get
            {
                return (StringField)Fields[aresponsibleFIO];
            }
        }

        public StringField emergencyContact
        {
            get
            {
                return (StringField)Fields[aemergencyContact];
            }
        }

        public StringField TFomsCode2
        {
            get
            {
                return (StringField)Fields[aTFomsCode2];
            }
        }

        public StringField BranchCode
        {
            get
            {
                return (StringField)Fields[aBranchCode];
            }
        }

        public StringField note
        {
            get
            {
                return (StringField)Fields[anote];
            }
        }

        /// <summary>
        /// The three cancelSource and cancelReason columns and CancelPerson get no defaults in
        /// Initialize and stay unset until a caller writes them.
        /// </summary>
        public StringField cancelReasonDetail
        {
            get
            {
                return (StringField)Fields[acancelReasonDetail];
            }
        }

        public StringField cancelSourceOrganizationId
        {
            get
            {
                return (StringField)Fields[acancelSourceOrganizationId];
            }
        }

        public StringField cancelSourceDepartmentId
        {
            get
            {
                return (StringField)Fields[acancelSourceDepartmentId];
            }
        }

        public StringField CancelPerson
        {
            get
            {
                return (StringField)Fields[aCancelPerson];
            }
        }

        public GuidField NotificationAboutHospitalID
        {
            get
            {
                return (GuidField)Fields[aNotificationAboutHospitalID];
            }
        }

        public DateTimeField CreateDateTime
        {
            get
            {
                return (DateTimeField)Fields[aCreateDateTime];
            }
        }

        /// <summary>
        /// Initialize sets this to false, so a freshly initialized notification starts with IsSeen
        /// false.
        /// </summary>
        public BoolField IsSeen
        {
            get
            {
                return (BoolField)Fields[aIsSeen];
            }
        }

        /// <summary>
        /// Also set to false by Initialize, before the base initialization runs.
        /// </summary>
        public BoolField IsReceivedAgain
        {
            get
            {
                return (BoolField)Fields[aIsReceivedAgain];
            }
        }

        /// <summary>
        /// Kept as text rather than as a DateTimeField like CallTime and SendAcceptDateTime, which
        /// lets Initialize store the placeholder "Не указано" (not specified) in it.
        /// </summary>
        public StringField ArriveTime
        {
            get
            {
                return (StringField)Fields[aArriveTime];
            }
        }

        /// <summary>
        /// Independent of the SendAcceptPost and SendAcceptUser references below; none of the three
        /// is set from another in this class.
        /// </summary>
        public DateTimeField SendAcceptDateTime
        {
            get
            {
                return (DateTimeField)Fields[aSendAcceptDateTime];
            }
        }

        public DateTimeField CallTime
        {
            get
            {
                return (DateTimeField)Fields[aCallTime];
            }
        }
        #endregion Columns

        #region Parents
        /// <summary>
        /// Reference properties cast the field's Value to the related entity type, so a null Value
        /// comes back as null and a value of another type throws InvalidCastException; the setter
        /// stores whatever it is given, null included, straight into Value.
        /// </summary>
        public PATIENT Patient
        {
            get
            {
                return (PATIENT)Fields[pPatient].Value;
            }
            set
            {
                Fields[pPatient].Value = value;
            }
        }

        public EMERGENCY_EVENT EmergencyEvent
        {
            get
            {
                return (EMERGENCY_EVENT)Fields[pEmergencyEvent].Value;
            }
            set
            {
                Fields[pEmergencyEvent].Value = value;
            }
        }

        public AMBULANCE_CARD AmbulanceCard
        {
            get
            {
                return (AMBULANCE_CARD)Fields[pAmbulanceCard].Value;
            }
            set
            {
                Fields[pAmbulanceCard].Value = value;
            }
        }

        /// <summary>
        /// OID1 and OID2 share the type EHR_RUS_MDR308 but live under separate keys, each with its
        /// own constant and step item.
        /// </summary>
        public EHR.Entities.EHR_RUS_MDR308 OID1
        {
            get
            {
                return (EHR.Entities.EHR_RUS_MDR308)Fields[pOID1].Value;
            }
            set
            {
                Fields[pOID1].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_MDR308 OID2
        {
            get
            {
                return (EHR.Entities.EHR_RUS_MDR308)Fields[pOID2].Value;
            }
            set
            {
                Fields[pOID2].Value = value;
            }
        }

        public POST SendAcceptPost
        {
            get
            {
                return (POST)Fields[pSendAcceptPost].Value;
            }
            set
            {
                Fields[pSendAcceptPost].Value = value;
            }
        }

        public USERS SendAcceptUser
        {
            get
            {
                return (USERS)Fields[pSendAcceptUser].Value;
            }
            set
            {
                Fields[pSendAcceptUser].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_RL682 DoctorRole
        {
            get
            {
                return (EHR.Entities.EHR_RUS_RL682)Fields[pDoctorRole].Value;
            }
            set
            {
                Fields[pDoctorRole].Value = value;
            }
        }

        /// <summary>
        /// Separate from the servicePlaceId text column; setting one leaves the other unchanged in
        /// this class.
        /// </summary>
        public EHR.Entities.EHR_RUS_6SNJAKF644 servicePlaceUI
        {
            get
            {
                return (EHR.Entities.EHR_RUS_6SNJAKF644)Fields[pservicePlaceUI].Value;
            }
            set
            {
                Fields[pservicePlaceUI].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_48UV93VDJ8 Accident
        {
            get
            {
                return (EHR.Entities.EHR_RUS_48UV93VDJ8)Fields[pAccident].Value;
            }
            set
            {
                Fields[pAccident].Value = value;
            }
        }

        public EHR.Entities.EHR_RUS_BDVR724SDH Transportation
        {
            get
            {
                return (EHR.Entities.EHR_RUS_BDVR724SDH)Fields[pTransportation].Value;
            }
            set
            {
                Fields[pTransportation].Value = value;
            }
        }

        /// <summary>
        /// Uses an l key instead of a p key, but follows the same pattern: the getter casts Value
        /// to the result-notification type and the setter assigns it.
        /// </summary>
        public NOTIFICATION_RESULT_HOSPITALISATION NotificationHospitalisationResult
        {
            get
            {
                return (NOTIFICATION_RESULT_HOSPITALISATION)Fields[lNotificationHospitalisationResult].Value;
            }
            set
            {
                Fields[lNotificationHospitalisationResult].Value = value;
            }
        }

        /// <summary>
        /// NOTIFICATION_END_HOSPITALIZATION in turn holds a NOTIFICATION_ABOUT_HOSPITAL reference
        /// under its own key; the two fields are not linked by any code shown here.
        /// </summary>
        public NOTIFICATION_END_HOSPITALIZATION NotificationEndHospitalization
        {
            get
            {
                return (NOTIFICATION_END_HOSPITALIZATION)Fields[lNotificationEndHospitalization].Value;
            }
            set
            {
                Fields[lNotificationEndHospitalization].Value = value;
            }
        }

        /// <summary>
        /// Returns the ChildList field itself rather than a Value, and the cast requires the field
        /// under this key to be a ChildList.
        /// </summary>
        public ChildList NotificationAboutHospitalSendInfos
        {
            get
            {
                return (ChildList)Fields[cNotificationAboutHospitalSendInfos];
            }
        }

        #endregion // Parents
        #endregion Properties

        #region Static Access
        /// <summary>
        /// With no apartment the request goes to the static BaseObject.GetInstance, otherwise to
        /// that apartment, and either result is cast to this type. A bool argument always binds
        /// here rather than to the primaryKey overload, because an identity conversion beats boxing
        /// to object.
        /// </summary>
        public static NOTIFICATION_ABOUT_HOSPITAL GetInstance(bool isNew = true, Apartment apartment=null)
        {
            if (apartment == null) { return (NOTIFICATION_ABOUT_HOSPITAL)BaseObject.GetInstance(_Entity, isNew); }
            return (NOTIFICATION_ABOUT_HOSPITAL)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up an existing object by primary key, for example a Guid, through the same
        /// apartment-or-BaseObject split; the key is passed on untouched.
        /// </summary>
        public static NOTIFICATION_ABOUT_HOSPITAL GetInstance(object primaryKey, Apartment apartment=null)
        {
            if (apartment == null) { return (NOTIFICATION_ABOUT_HOSPITAL)BaseObject.GetInstance(_Entity, primaryKey); }
            return (NOTIFICATION_ABOUT_HOSPITAL)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion // Static Access

        /// <summary>
        /// The defaults are written before base.Initialize runs, so anything the base does during
        /// initialization already sees IsSeen and IsReceivedAgain as false and ArriveTime holding
        /// the placeholder.
        /// </summary>
        protected override void Initialize()
        {
            IsSeen.Value = false;
            IsReceivedAgain.Value = false;
            ArriveTime.Value = "Не указано";
            base.Initialize();
        }

        #region Step Items

        #region Columns
        /// <summary>
        /// Each step item is built from its name constant, so changing a constant changes the
        /// matching StepString as well; one static read-only instance per field is shared by all
        /// callers.
        /// </summary>
        public static readonly StepString siaNotificationId = new StepString(aNotificationId);
        public static readonly StepString siaCardNumber = new StepString(aCardNumber);
        public static readonly StepString siaPatientUnidentified = new StepString(aPatientUnidentified);
        public static readonly StepString siacallReason = new StepString(acallReason);
        public static readonly StepString siadiagnosisCode = new StepString(adiagnosisCode);
        public static readonly StepString siadiagnosisNote = new StepString(adiagnosisNote);
        public static readonly StepString siaservicePlaceId = new StepString(aservicePlaceId);
        public static readonly StepString siaTFomsCode1 = new StepString(aTFomsCode1);
        public static readonly StepString siasDepartmentId = new StepString(asDepartmentId);
        public static readonly StepString siaresponsibleFIO = new StepString(aresponsibleFIO);
        public static readonly StepString siaemergencyContact = new StepString(aemergencyContact);
        public static readonly StepString siaTFomsCode2 = new StepString(aTFomsCode2);
        public static readonly StepString siaBranchCode = new StepString(aBranchCode);
        public static readonly StepString sianote = new StepString(anote);
        public static readonly StepString siacancelReasonDetail = new StepString(acancelReasonDetail);
        public static readonly StepString siacancelSourceOrganizationId = new StepString(acancelSourceOrganizationId);
        public static readonly StepString siacancelSourceDepartmentId = new StepString(acancelSourceDepartmentId);
        public static readonly StepString siaCancelPerson = new StepString(aCancelPerson);
        public static readonly StepString siaNotificationAboutHospitalID = new StepString(aNotificationAboutHospitalID);
        public static readonly StepString siaCreateDateTime = new StepString(aCreateDateTime);
        public static readonly StepString siaIsSeen = new StepString(aIsSeen);
        public static readonly StepString siaIsReceivedAgain = new StepString(aIsReceivedAgain);
        public static readonly StepString siaArriveTime = new StepString(aArriveTime);
        public static readonly StepString siaSendAcceptDateTime = new StepString(aSendAcceptDateTime);
        public static readonly StepString siaCallTime = new StepString(aCallTime);
        #endregion Columns

        #region Parents

        /// <summary>
        /// The reference, result-notification and child-list step items follow the same pattern,
        /// one per name constant.
        /// </summary>
        public static readonly StepString sipPatient = new StepString(pPatient);
        public static readonly StepString sipEmergencyEvent = new StepString(pEmergencyEvent);
        public static readonly StepString sipAmbulanceCard = new StepString(pAmbulanceCard);
        public static readonly StepString sipOID1 = new StepString(pOID1);
        public static readonly StepString sipOID2 = new StepString(pOID2);
        public static readonly StepString sipSendAcceptPost = new StepString(pSendAcceptPost);
        public static readonly StepString sipSendAcceptUser = new StepString(pSendAcceptUser);
        public static readonly StepString sipDoctorRole = new StepString(pDoctorRole);
        public static readonly StepString sipservicePlaceUI = new StepString(pservicePlaceUI);
        public static readonly StepString sipAccident = new StepString(pAccident);
        public static readonly StepString sipTransportation = new StepString(pTransportation);

        public static readonly StepString silNotificationHospitalisationResult = new StepString(lNotificationHospitalisationResult);
        public static readonly StepString silNotificationEndHospitalization = new StepString(lNotificationEndHospitalization);

        public static readonly StepString sicNotificationAboutHospitalSendInfos = new StepString(cNotificationAboutHospitalSendInfos);
        #endregion Parents

        #region Children

        #endregion Children
        #endregion Step Items
    }
}
