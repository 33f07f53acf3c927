/*
 * Defines the entity that reports the outcome of a hospitalization. It holds diagnosis, epicrisis,
 * comment and heal-date columns and a Discharged choice field. It also references the originating
 * NOTIFICATION_ABOUT_HOSPITAL, a head doctor post and a V009_RESULT, and exposes two child lists.
 * Properties reach the base Fields collection through name constants, with column and child-list
 * properties returning the typed field and reference properties casting and assigning its Value.
 * Initialize runs the base initialization first and then sets Discharged to _Discharged._1, while
 * GetInstance resolves instances through BaseObject or an Apartment by _Entity.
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
    /// Уведомление о результате госпитализации пациента  
    /// </summary>
    
    [Serializable]
    public class NOTIFICATION_END_HOSPITALIZATION : AKUZDataObject
    {
        #region Choices

        /// <summary>
        /// Integer codes for the Discharged choice field; only _1 is used in this class, as the
        /// default that Initialize sets.
        /// </summary>
        public static class _Discharged
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
        }
        #endregion

        #region Field Constants
        public const string aEndHospitalizationID = "EndHospitalizationID";
        public const string adiagnosis = "diagnosis";
        public const string aepicrisis = "epicrisis";
        public const string acomment = "comment";
        public const string aHealDate = "HealDate";
        /// <summary>
        /// Key of the ChoiceField returned by Discharged, whose value is one of the _Discharged
        /// codes.
        /// </summary>
        public const string chDischarged = "Discharged";
        /// <summary>
        /// Reference back to a NOTIFICATION_ABOUT_HOSPITAL, which itself holds a reference of this
        /// type under its lNotificationEndHospitalization key; setting one of the two does not set
        /// the other here.
        /// </summary>
        public const string pAmbulanceNotificationAboutHospital = "AmbulanceNotificationAboutHospital";
        public const string pheadDoctorPost = "headDoctorPost";
        public const string pV009Result = "V009Result";
        /// <summary>
        /// Keys of the two child lists; the second uses the same string as the child-list key in
        /// NOTIFICATION_ABOUT_HOSPITAL.
        /// </summary>
        public const string cNotificationEndHospitalizationOperations = "NotificationEndHospitalizationOperations";
        public const string cNotificationAboutHospitalSendInfos = "NotificationAboutHospitalSendInfos";
        #endregion Field Constants

        #region Object Description
        /// <summary>
        /// Description text for the entity; no member of this class reads it.
        /// </summary>
        public const string ObjectDescription = "Уведомление о результате госпитализации пациента ";

        /// <summary>
        /// Entity name used by the public constructor and by both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.NOTIFICATION_END_HOSPITALIZATION";
        #endregion Object Description

        #region Constructors
        /// <summary>
        /// Конструктор
        /// </summary>
        public NOTIFICATION_END_HOSPITALIZATION()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected NOTIFICATION_END_HOSPITALIZATION(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected NOTIFICATION_END_HOSPITALIZATION(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected NOTIFICATION_END_HOSPITALIZATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
            return new NOTIFICATION_END_HOSPITALIZATION(od, apartment, pkValue);
        }
        /// <summary>
        /// Protected method to implement call of constructor with same signature.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Creates a new instance that carries the current object's DataName rather than
            // _Entity.
            return new NOTIFICATION_END_HOSPITALIZATION(base.DataName);
        }
        #endregion Constructors

        #region Properties

        #region Columns
        public GuidField EndHospitalizationID
        {
            get
            {
                return (GuidField)Fields[aEndHospitalizationID];
            }
        }

        public StringField diagnosis
        {
            get
            {
                return (StringField)Fields[adiagnosis];
            }
        }

        public StringField epicrisis
        {
            get
            {
                return (StringField)Fields[aepicrisis];
            }
        }

        public StringField comment
        {
            get
            {
                return (StringField)Fields[acomment];
            }
        }

        /// <summary>
        /// Typed as a DateTimeField and given no default, so it stays unset until a caller writes
        /// it.
        /// </summary>
        public DateTimeField HealDate
        {
            get
            {
                return (DateTimeField)Fields[aHealDate];
            }
        }

        /// <summary>
        /// Returns the ChoiceField itself; after Initialize its Value is 1 (_Discharged._1) until a
        /// caller changes it.
        /// </summary>
        public ChoiceField Discharged
        {
            get
            {
                return (ChoiceField)Fields[chDischarged];
            }
        }
        #endregion Columns

        #region Parents
        /// <summary>
        /// The getter casts Value to NOTIFICATION_ABOUT_HOSPITAL, giving null for a null Value and
        /// throwing InvalidCastException for another type; the setter stores the given object as
        /// is.
        /// </summary>
        public NOTIFICATION_ABOUT_HOSPITAL AmbulanceNotificationAboutHospital
        {
            get
            {
                return (NOTIFICATION_ABOUT_HOSPITAL)Fields[pAmbulanceNotificationAboutHospital].Value;
            }
            set
            {
                Fields[pAmbulanceNotificationAboutHospital].Value = value;
            }
        }

        public POST headDoctorPost
        {
            get
            {
                return (POST)Fields[pheadDoctorPost].Value;
            }
            set
            {
                Fields[pheadDoctorPost].Value = value;
            }
        }

        /// <summary>
        /// Same cast-and-assign pattern, typed as V009_RESULT.
        /// </summary>
        public V009_RESULT V009Result
        {
            get
            {
                return (V009_RESULT)Fields[pV009Result].Value;
            }
            set
            {
                Fields[pV009Result].Value = value;
            }
        }

        #endregion // Parents
        #region Children

        /// <summary>
        /// Child lists return the ChildList field itself, and the cast requires the field stored
        /// under each key to be a ChildList.
        /// </summary>
        public ChildList NotificationEndHospitalizationOperations
        {
            get
            {
                return (ChildList)Fields[cNotificationEndHospitalizationOperations];
            }
        }

        public ChildList NotificationAboutHospitalSendInfos
        {
            get
            {
                return (ChildList)Fields[cNotificationAboutHospitalSendInfos];
            }
        }

        #endregion // Children
        #endregion Properties

        #region Static Access
        /// <summary>
        /// Routes to BaseObject.GetInstance when apartment is null and to the apartment otherwise;
        /// a bool argument always binds to this overload rather than the primaryKey one.
        /// </summary>
        public static NOTIFICATION_END_HOSPITALIZATION GetInstance(bool isNew = true, Apartment apartment=null)
        {
            if (apartment == null) { return (NOTIFICATION_END_HOSPITALIZATION)BaseObject.GetInstance(_Entity, isNew); }
            return (NOTIFICATION_END_HOSPITALIZATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key through the same apartment-or-BaseObject split and casts the result
        /// to this type.
        /// </summary>
        public static NOTIFICATION_END_HOSPITALIZATION GetInstance(object primaryKey, Apartment apartment=null)
        {
            if (apartment == null) { return (NOTIFICATION_END_HOSPITALIZATION)BaseObject.GetInstance(_Entity, primaryKey); }
            return (NOTIFICATION_END_HOSPITALIZATION)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion // Static Access

        /// <summary>
        /// base.Initialize runs first and Discharged is assigned afterwards, so _Discharged._1
        /// replaces any value the base leaves there; NOTIFICATION_ABOUT_HOSPITAL does the reverse
        /// and sets its defaults before the base call.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            Discharged.Value = _Discharged._1;
        }
        #region Step Items

        #region Columns
        /// <summary>
        /// Step items built from the name constants, including the ch key for Discharged, so they
        /// follow any change to those strings.
        /// </summary>
        public static readonly StepString siaEndHospitalizationID = new StepString(aEndHospitalizationID);
        public static readonly StepString siadiagnosis = new StepString(adiagnosis);
        public static readonly StepString siaepicrisis = new StepString(aepicrisis);
        public static readonly StepString siacomment = new StepString(acomment);
        public static readonly StepString siaHealDate = new StepString(aHealDate);
        public static readonly StepString sichDischarged = new StepString(chDischarged);
        #endregion Columns

        #region Parents

        public static readonly StepString sipAmbulanceNotificationAboutHospital = new StepString(pAmbulanceNotificationAboutHospital);
        public static readonly StepString sipheadDoctorPost = new StepString(pheadDoctorPost);
        public static readonly StepString sipV009Result = new StepString(pV009Result);
        #endregion Parents

        #region Children

        /// <summary>
        /// Step items for the two child lists, one per c constant.
        /// </summary>
        public static readonly StepString sicNotificationEndHospitalizationOperations = new StepString(cNotificationEndHospitalizationOperations);
        public static readonly StepString sicNotificationAboutHospitalSendInfos = new StepString(cNotificationAboutHospitalSendInfos);
        #endregion Children
        #endregion Step Items
    }
}
