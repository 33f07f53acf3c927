/*
 * Defines the record of a notification send: a Guid ID, error text, send time and a boolean
 * status, plus references to a user and to each of the three notification entities. As in the
 * other entities, each property indexes the base Fields collection by a name constant, and either
 * returns the typed field or casts and assigns its Value. GetInstance resolves instances through
 * BaseObject or an Apartment by _Entity. There is no Initialize override, so no column gets a
 * default here.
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
    /// Информация об отправке сообщения 
    /// </summary>
    
    [Serializable]
    public class NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO : AKUZDataObject
    {
        #region Field Constants
        /// <summary>
        /// Column keys for the ID, error message, send time and status; the p keys below name the
        /// user and the three notification references.
        /// </summary>
        public const string aNotificationAboutHospitalSendInfoID = "NotificationAboutHospitalSendInfoID";
        public const string aErrorMessage = "ErrorMessage";
        public const string aSendDateTime = "SendDateTime";
        public const string aSendStatus = "SendStatus";
        public const string pUsers = "Users";
        /// <summary>
        /// One parent key per notification type; NOTIFICATION_ABOUT_HOSPITAL and
        /// NOTIFICATION_END_HOSPITALIZATION both declare a ChildList under the key
        /// NotificationAboutHospitalSendInfos.
        /// </summary>
        public const string pNotificationAboutHospital = "NotificationAboutHospital";
        public const string pNotificationEndHospitalization = "NotificationEndHospitalization";
        public const string pNotificationResultHospitalisation = "NotificationResultHospitalisation";
        #endregion Field Constants

        #region Object Description
        public const string ObjectDescription = "Информация об отправке сообщения";

        /// <summary>
        /// Entity name used by the public constructor and by both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO";
        #endregion Object Description

        #region Constructors
        /// <summary>
        /// Конструктор
        /// </summary>
        public NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Protected method to implement call of constructor with same signature.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Factory hook that lets the base create this exact type through the protected
            // three-argument constructor.
            return new NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO(od, apartment, pkValue);
        }
        /// <summary>
        /// Protected method to implement call of constructor with same signature.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Creates a new instance that carries the current DataName rather than _Entity.
            return new NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO(base.DataName);
        }
        #endregion Constructors

        #region Properties

        #region Columns
        public GuidField NotificationAboutHospitalSendInfoID
        {
            get
            {
                return (GuidField)Fields[aNotificationAboutHospitalSendInfoID];
            }
        }

        /// <summary>
        /// ErrorMessage and SendStatus are set separately, and no code in this class derives one
        /// from the other.
        /// </summary>
        public StringField ErrorMessage
        {
            get
            {
                return (StringField)Fields[aErrorMessage];
            }
        }

        public DateTimeField SendDateTime
        {
            get
            {
                return (DateTimeField)Fields[aSendDateTime];
            }
        }

        /// <summary>
        /// A BoolField with no default in this class, unlike IsSeen on NOTIFICATION_ABOUT_HOSPITAL,
        /// which Initialize sets to false.
        /// </summary>
        public BoolField SendStatus
        {
            get
            {
                return (BoolField)Fields[aSendStatus];
            }
        }
        #endregion Columns

        #region Parents
        public USERS Users
        {
            get
            {
                return (USERS)Fields[pUsers].Value;
            }
            set
            {
                Fields[pUsers].Value = value;
            }
        }

        /// <summary>
        /// The getter casts Value, so a null Value gives null and a different type throws
        /// InvalidCastException; the setter accepts null.
        /// </summary>
        public NOTIFICATION_ABOUT_HOSPITAL NotificationAboutHospital
        {
            get
            {
                return (NOTIFICATION_ABOUT_HOSPITAL)Fields[pNotificationAboutHospital].Value;
            }
            set
            {
                Fields[pNotificationAboutHospital].Value = value;
            }
        }

        public NOTIFICATION_END_HOSPITALIZATION NotificationEndHospitalization
        {
            get
            {
                return (NOTIFICATION_END_HOSPITALIZATION)Fields[pNotificationEndHospitalization].Value;
            }
            set
            {
                Fields[pNotificationEndHospitalization].Value = value;
            }
        }

        public NOTIFICATION_RESULT_HOSPITALISATION NotificationResultHospitalisation
        {
            get
            {
                return (NOTIFICATION_RESULT_HOSPITALISATION)Fields[pNotificationResultHospitalisation].Value;
            }
            set
            {
                Fields[pNotificationResultHospitalisation].Value = value;
            }
        }

        #endregion // Parents
        #endregion Properties

        #region Static Access
        /// <summary>
        /// Routes to BaseObject.GetInstance when apartment is null and to the apartment otherwise;
        /// a bool argument always picks this overload over the primaryKey one.
        /// </summary>
        public static NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO GetInstance(bool isNew = true, Apartment apartment=null)
        {
            if (apartment == null) { return (NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO)BaseObject.GetInstance(_Entity, isNew); }
            return (NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key through the same apartment-or-BaseObject split and casts the result
        /// to this type.
        /// </summary>
        public static NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO GetInstance(object primaryKey, Apartment apartment=null)
        {
            if (apartment == null) { return (NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO)BaseObject.GetInstance(_Entity, primaryKey); }
            return (NOTIFICATION_ABOUT_HOSPITAL_SEND_INFO)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion // Static Access

        #region Step Items

        #region Columns
        /// <summary>
        /// Step items built from the column constants, so they follow any change to those strings.
        /// </summary>
        public static readonly StepString siaNotificationAboutHospitalSendInfoID = new StepString(aNotificationAboutHospitalSendInfoID);
        public static readonly StepString siaErrorMessage = new StepString(aErrorMessage);
        public static readonly StepString siaSendDateTime = new StepString(aSendDateTime);
        public static readonly StepString siaSendStatus = new StepString(aSendStatus);
        #endregion Columns

        #region Parents

        /// <summary>
        /// Step items for the user and the three notification references, one per p constant.
        /// </summary>
        public static readonly StepString sipUsers = new StepString(pUsers);
        public static readonly StepString sipNotificationAboutHospital = new StepString(pNotificationAboutHospital);
        public static readonly StepString sipNotificationEndHospitalization = new StepString(pNotificationEndHospitalization);
        public static readonly StepString sipNotificationResultHospitalisation = new StepString(pNotificationResultHospitalisation);
        #endregion Parents

        #region Children

        #endregion Children
        #endregion Step Items
    }
}
