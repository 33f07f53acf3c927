/*
 * Declares the VMP case entity on top of VCLibDataObject. String constants name each attribute,
 * the typed properties read those attributes out of Fields by the same strings, and the StepString
 * statics wrap them for paths. Objects come from the static GetInstance overloads, either from
 * BaseObject or from a given apartment. The KernelGetObject overrides let the base build a
 * VMP_EVENT for a description, apartment and key. Initialize stamps a new case with today's date
 * and the Created status, and attaches a new PATIENT_INFO from the same apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace VMP.Entities
{
    /// <summary>
    /// Случай ВМП: пациент, этапы (поликлиника, подтверждение, выбор МО, оказание) и статус
    /// </summary>
    [Serializable]
    public partial class VMP_EVENT : VCLibDataObject
    {
        #region Constants

        /// <summary>
        /// Attribute names. Each property below indexes Fields with one of these, and each
        /// StepString further down wraps the same string, so a renamed constant changes both.
        /// </summary>
        public const string aVmpEventID = "VmpEventID";
        public const string aNumber = "Number";
        public const string aEventDate = "EventDate";
        public const string aCloseDate = "CloseDate";
        public const string pPatientInfo = "PatientInfo";
        public const string cVmpStageFiless = "VmpStageFiless";
        public const string aEmergencyHelp = "EmergencyHelp";
        public const string chCurrentStatus = "CurrentStatus";
        public const string cVmpEventStages = "VmpEventStages";
        public const string lPolyclinicVmpStage = "PolyclinicVmpStage";
        public const string lMedicalCareConfirmationStage = "MedicalCareConfirmationStage";
        public const string lChoiceMedicalCareProviderStage = "ChoiceMedicalCareProviderStage";
        public const string lVmpExecutionResultStage = "VmpExecutionResultStage";

        /// <summary>
        /// Коды статусов случая: те же, что VMP_EVENT_STATUS.enumStatuses
        /// </summary>
        public enum CurrentStatusEnum
        {
            /// <summary>
            /// Every member takes its number from VMP_EVENT_STATUS.enumStatuses, so a code stored
            /// in CurrentStatus compares equal to the matching status code. Initialize writes
            /// Created through an int cast.
            /// </summary>
            Created = (int)VMP_EVENT_STATUS.enumStatuses.Created,
            Open = (int)VMP_EVENT_STATUS.enumStatuses.Open,
            HospZavOtd = (int)VMP_EVENT_STATUS.enumStatuses.HospZavOtd,
            HospMedCategory = (int)VMP_EVENT_STATUS.enumStatuses.HospMedCategory,
            Refusal = (int)VMP_EVENT_STATUS.enumStatuses.Refusal,
            Closed = (int)VMP_EVENT_STATUS.enumStatuses.Closed
        }

        public const string ObjectDescription = "Случай ВМП";
        /// <summary>
        /// The key passed to the base by the public constructor and by both GetInstance overloads;
        /// EntityId and EntityName repeat it.
        /// </summary>
        public const string _Entity = "VMP.VMP_EVENT";
        /// <summary>
        /// The entity name, as the client lists and forms name it.
        /// </summary>
        public const string EntityId = _Entity;
        public const string EntityName = _Entity;

        /// <summary>
        /// StepString wrappers of the attribute names, used where a Path over this entity is built,
        /// for example new Path(siaNumber).
        /// </summary>
        public static readonly StepString siaVmpEventID = new StepString(aVmpEventID);
        public static readonly StepString siaNumber = new StepString(aNumber);
        public static readonly StepString siaEventDate = new StepString(aEventDate);
        public static readonly StepString siaCloseDate = new StepString(aCloseDate);
        public static readonly StepString sipPatientInfo = new StepString(pPatientInfo);
        public static readonly StepString sicVmpStageFiless = new StepString(cVmpStageFiless);
        public static readonly StepString siaEmergencyHelp = new StepString(aEmergencyHelp);
        public static readonly StepString sichCurrentStatus = new StepString(chCurrentStatus);
        /// <summary>
        /// The name of the status choice, as ChoiceOperand takes it.
        /// </summary>
        public const string siaCurrentStatusId = chCurrentStatus;
        /// <summary>
        /// Steps for the stage child list and the four stage links, built from the same constants
        /// as the properties.
        /// </summary>
        public static readonly StepString sicVmpEventStages = new StepString(cVmpEventStages);
        public static readonly StepString silPolyclinicVmpStage = new StepString(lPolyclinicVmpStage);
        public static readonly StepString silMedicalCareConfirmationStage = new StepString(lMedicalCareConfirmationStage);
        public static readonly StepString silChoiceMedicalCareProviderStage = new StepString(lChoiceMedicalCareProviderStage);
        public static readonly StepString silVmpExecutionResultStage = new StepString(lVmpExecutionResultStage);

        #endregion

        #region Constructors

        /// <summary>
        /// Public constructor for a fresh object; the base receives _Entity as its data name.
        /// </summary>
        public VMP_EVENT()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Keeps whatever data name it is given, which lets KernelGetObject() copy the current
        /// object's DataName.
        /// </summary>
        protected VMP_EVENT(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Used by the KernelGetObject override to build an object bound to a description, an
        /// apartment and a primary key value.
        /// </summary>
        protected VMP_EVENT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor; the base restores the fields from info.
        /// </summary>
        protected VMP_EVENT(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Overridden so the base gets a VMP_EVENT, not a plain base object, when it
            // materialises one by key.
            return new VMP_EVENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Passes the current DataName rather than _Entity, so the new object keeps the same
            // data name as this one.
            return new VMP_EVENT(DataName);
        }

        /// <summary>
        /// A new case is created (status Created) on today's date, with its own patient's details (PATIENT_INFO) in
        /// its apartment, which the case form shows and the module's UpdatePatient fills.
        /// </summary>
        protected override void Initialize()
        {
            // The base initialization runs before any field below is written.
            base.Initialize();
            // Only the date part is kept: a reading of 14:35 is stored as 00:00 of the same day.
            EventDate.Value = LocalConfiguration.GetDateTime().Date;
            // The choice field holds the int code, hence the cast of the enum member.
            CurrentStatus.Value = (int)CurrentStatusEnum.Created;
            // The patient details are taken from this case's Apartment, not from the global
            // BaseObject pool.
            PatientInfo = PATIENT_INFO.GetInstance(true, Apartment);
        }

        #endregion

        #region Properties

        public GuidField VmpEventID
        {
            get { return (GuidField)Fields[aVmpEventID]; }
        }

        public StringField Number
        {
            get { return (StringField)Fields[aNumber]; }
        }

        public DateTimeField EventDate
        {
            get { return (DateTimeField)Fields[aEventDate]; }
        }

        public DateTimeField CloseDate
        {
            get { return (DateTimeField)Fields[aCloseDate]; }
        }

        /// <summary>
        /// Сведения о пациенте (PATIENT_INFO)
        /// </summary>
        public PATIENT_INFO PatientInfo
        {
            // The linked object lives in the field's Value; when the field has no value, the cast
            // gives null.
            get { return (PATIENT_INFO)Fields[pPatientInfo].Value; }
            set { Fields[pPatientInfo].Value = value; }
        }

        /// <summary>
        /// Файлы этапов (VMP_STAGE_FILES)
        /// </summary>
        public ChildList VmpStageFiless
        {
            // Returns the child list field itself, so callers add and remove rows on it directly.
            get { return (ChildList)Fields[cVmpStageFiless]; }
        }

        /// <summary>
        /// Экстренная помощь
        /// </summary>
        public BoolField EmergencyHelp
        {
            get { return (BoolField)Fields[aEmergencyHelp]; }
        }

        /// <summary>
        /// Текущий статус случая (CurrentStatusEnum)
        /// </summary>
        public ChoiceField CurrentStatus
        {
            // Holds CurrentStatusEnum codes as ints; read Value and cast to compare, e.g. against
            // (int)CurrentStatusEnum.Closed.
            get { return (ChoiceField)Fields[chCurrentStatus]; }
        }

        /// <summary>
        /// Этапы случая (VMP_EVENT_STAGE)
        /// </summary>
        public ChildList VmpEventStages
        {
            get { return (ChildList)Fields[cVmpEventStages]; }
        }

        /// <summary>
        /// Этап направления поликлиникой
        /// </summary>
        public POLYCLINIC_VMP_STAGE PolyclinicVmpStage
        {
            // Like PatientInfo, each stage link reads and writes its object through Value and
            // casts it to the concrete stage type.
            get { return (POLYCLINIC_VMP_STAGE)Fields[lPolyclinicVmpStage].Value; }
            set { Fields[lPolyclinicVmpStage].Value = value; }
        }

        /// <summary>
        /// Этап подтверждения необходимости помощи
        /// </summary>
        public MEDICAL_CARE_CONFIRMATION_STAGE MedicalCareConfirmationStage
        {
            get { return (MEDICAL_CARE_CONFIRMATION_STAGE)Fields[lMedicalCareConfirmationStage].Value; }
            set { Fields[lMedicalCareConfirmationStage].Value = value; }
        }

        /// <summary>
        /// Этап выбора МО
        /// </summary>
        public CHOICE_MEDICAL_CARE_PROVIDER_STAGE ChoiceMedicalCareProviderStage
        {
            get { return (CHOICE_MEDICAL_CARE_PROVIDER_STAGE)Fields[lChoiceMedicalCareProviderStage].Value; }
            set { Fields[lChoiceMedicalCareProviderStage].Value = value; }
        }

        /// <summary>
        /// Этап оказания помощи
        /// </summary>
        public VMP_EXECUTION_RESULT_STAGE VmpExecutionResultStage
        {
            get { return (VMP_EXECUTION_RESULT_STAGE)Fields[lVmpExecutionResultStage].Value; }
            set { Fields[lVmpExecutionResultStage].Value = value; }
        }

        #endregion

        #region Get instance

        public static VMP_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the object comes from BaseObject; with one it comes from that
            // apartment, as Initialize does for PATIENT_INFO. isNew is passed through unchanged.
            if (apartment == null)
                return (VMP_EVENT)BaseObject.GetInstance(_Entity, isNew);
            else
                return (VMP_EVENT)apartment.GetInstance(_Entity, isNew);
        }

        public static VMP_EVENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads by primary key with the same apartment choice. The cast to VMP_EVENT relies on
            // KernelGetObject building this type.
            if (apartment == null)
                return (VMP_EVENT)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (VMP_EVENT)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
    }
}
