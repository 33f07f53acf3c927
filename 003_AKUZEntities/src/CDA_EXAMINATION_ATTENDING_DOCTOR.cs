/*
 * Models a clinical examination document built from fourteen section objects plus a CardNote
 * reference, on top of CDA_DOCUMENT. CdaSectionsPaths exposes the section paths in a fixed order
 * and caches the list on first use, and DefineCommands supplies create, delete and open-form
 * commands. Validation demands two sections: GetRequiredAttributes reports them as required for a
 * ValidationContext and InternalValidate adds an error for each one that is missing, so those two
 * overrides must name the same paths. Instances come from GetInstance, which routes through
 * BaseObject or an Apartment and relies on KernelGetObject to build this class.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
    ///<summary>
    ///Осмотр лечащим врачом, врачом-специалистом, заведующим отделением, лечащим врачом совместно с врачом-специалистом, лечащим врачом совместно с заведующим отделением
    ///</summary>
    [Serializable]
    public class CDA_EXAMINATION_ATTENDING_DOCTOR : CDA_DOCUMENT
    {

        #region Constructors
        /// <summary>
        /// The literal passed here equals _Entity; keep them identical so new and GetInstance
        /// produce the same entity.
        /// </summary>
        public CDA_EXAMINATION_ATTENDING_DOCTOR()
            : base("AKUZ.CDA_EXAMINATION_ATTENDING_DOCTOR")
        { }

        protected CDA_EXAMINATION_ATTENDING_DOCTOR(string DataName)
            : base(DataName)
        { }

        protected CDA_EXAMINATION_ATTENDING_DOCTOR(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Deserialization constructor; restoring fields and sections is done by the base classes.
        /// </summary>
        protected CDA_EXAMINATION_ATTENDING_DOCTOR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Factory hook called from the base layer; the casts in GetInstance depend on it returning
        /// this type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_EXAMINATION_ATTENDING_DOCTOR(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_EXAMINATION_ATTENDING_DOCTOR(DataName);
        }
        #endregion

        #region Properties

        #region CdaExaminationAttendingDoctorID
        /// <summary>
        /// Identifier field, read as GuidField; a different field type under this name makes the
        /// cast throw.
        /// </summary>
        public const string aCdaExaminationAttendingDoctorID = "CdaExaminationAttendingDoctorID";
        public readonly static StepString siaCdaExaminationAttendingDoctorID = new StepString(aCdaExaminationAttendingDoctorID);
        public GuidField CdaExaminationAttendingDoctorID { get { return (GuidField)Fields[aCdaExaminationAttendingDoctorID]; } }
        #endregion //CdaExaminationAttendingDoctorID

        #region CardNote
        /// <summary>
        /// CardNote is a p-prefixed reference, not a section: it is left out of CdaSectionsPaths
        /// and of the validation checks.
        /// </summary>
        public const string pCardNote = "CardNote";
        public readonly static StepString sipCardNote = new StepString(pCardNote);
        public CN_CDA_EXAMINATION_ATTENDING_DOCTOR CardNote { get { return (CN_CDA_EXAMINATION_ATTENDING_DOCTOR)Fields[pCardNote].Value; } set { Fields[pCardNote].Value = value; } }
        #endregion //CardNote

        #region CdaSectionPatientInfo
        /// <summary>
        /// Each l-prefixed constant below names one section reference; its StepString is the path
        /// used by CdaSectionsPaths and, for two sections, by validation, and its property casts
        /// the field's Value, so an unset section reads as null.
        /// </summary>
        public const string lCdaSectionPatientInfo = "CdaSectionPatientInfo";
        public readonly static StepString silCdaSectionPatientInfo = new StepString(lCdaSectionPatientInfo);
        ///<summary>
        ///Сведения о пациенте
        ///</summary>
        public CDA_SECTION_PATIENT_INFO CdaSectionPatientInfo { get { return (CDA_SECTION_PATIENT_INFO)Fields[lCdaSectionPatientInfo].Value; } set { Fields[lCdaSectionPatientInfo].Value = value; } }
        #endregion //CdaSectionPatientInfo

        #region CdaSectionPatientComplaints
        public const string lCdaSectionPatientComplaints = "CdaSectionPatientComplaints";
        public readonly static StepString silCdaSectionPatientComplaints = new StepString(lCdaSectionPatientComplaints);
        ///<summary>
        ///Жалобы пациента
        ///</summary>
        public CDA_SECTION_PATIENT_COMPLAINTS CdaSectionPatientComplaints { get { return (CDA_SECTION_PATIENT_COMPLAINTS)Fields[lCdaSectionPatientComplaints].Value; } set { Fields[lCdaSectionPatientComplaints].Value = value; } }
        #endregion //CdaSectionPatientComplaints

        #region CdaSectionPatientAnamnesisDisease
        public const string lCdaSectionPatientAnamnesisDisease = "CdaSectionPatientAnamnesisDisease";
        public readonly static StepString silCdaSectionPatientAnamnesisDisease = new StepString(lCdaSectionPatientAnamnesisDisease);
        ///<summary>
        ///Анамнез заболевания
        ///</summary>
        public CDA_SECTION_PATIENT_ANAMNESIS_DISEASE CdaSectionPatientAnamnesisDisease { get { return (CDA_SECTION_PATIENT_ANAMNESIS_DISEASE)Fields[lCdaSectionPatientAnamnesisDisease].Value; } set { Fields[lCdaSectionPatientAnamnesisDisease].Value = value; } }
        #endregion //CdaSectionPatientAnamnesisDisease

        #region CdaSectionPatientAnamnesisLife
        public const string lCdaSectionPatientAnamnesisLife = "CdaSectionPatientAnamnesisLife";
        public readonly static StepString silCdaSectionPatientAnamnesisLife = new StepString(lCdaSectionPatientAnamnesisLife);
        ///<summary>
        ///Анамнез жизни
        ///</summary>
        public CDA_SECTION_PATIENT_ANAMNESIS_LIFE CdaSectionPatientAnamnesisLife { get { return (CDA_SECTION_PATIENT_ANAMNESIS_LIFE)Fields[lCdaSectionPatientAnamnesisLife].Value; } set { Fields[lCdaSectionPatientAnamnesisLife].Value = value; } }
        #endregion //CdaSectionPatientAnamnesisLife

        #region CdaSectionExaminationMedical
        /// <summary>
        /// One of the two mandatory sections: its path is added as required and a null value
        /// produces a validation error.
        /// </summary>
        public const string lCdaSectionExaminationMedical = "CdaSectionExaminationMedical";
        public readonly static StepString silCdaSectionExaminationMedical = new StepString(lCdaSectionExaminationMedical);
        ///<summary>
        ///Осмотр врачей-специалистов
        ///</summary>
        public CDA_SECTION_EXAMINATION_MEDICAL CdaSectionExaminationMedical { get { return (CDA_SECTION_EXAMINATION_MEDICAL)Fields[lCdaSectionExaminationMedical].Value; } set { Fields[lCdaSectionExaminationMedical].Value = value; } }
        #endregion //CdaSectionExaminationMedical

        #region CdaSectionVitalParameters
        public const string lCdaSectionVitalParameters = "CdaSectionVitalParameters";
        public readonly static StepString silCdaSectionVitalParameters = new StepString(lCdaSectionVitalParameters);
        ///<summary>
        ///Жизненно важные показатели
        ///</summary>
        public CDA_SECTION_VITAL_PARAMETERS CdaSectionVitalParameters { get { return (CDA_SECTION_VITAL_PARAMETERS)Fields[lCdaSectionVitalParameters].Value; } set { Fields[lCdaSectionVitalParameters].Value = value; } }
        #endregion //CdaSectionVitalParameters

        #region CdaSectionObjectiveAssessment
        public const string lCdaSectionObjectiveAssessment = "CdaSectionObjectiveAssessment";
        public readonly static StepString silCdaSectionObjectiveAssessment = new StepString(lCdaSectionObjectiveAssessment);
        ///<summary>
        ///Объективная оценка состояния пациента
        ///</summary>
        public CDA_SECTION_OBJECTIVE_ASSESSMENT CdaSectionObjectiveAssessment { get { return (CDA_SECTION_OBJECTIVE_ASSESSMENT)Fields[lCdaSectionObjectiveAssessment].Value; } set { Fields[lCdaSectionObjectiveAssessment].Value = value; } }
        #endregion //CdaSectionObjectiveAssessment

        #region CdaSectionDiagnosisInfo
        /// <summary>
        /// Second mandatory section, checked the same way as CdaSectionExaminationMedical.
        /// </summary>
        public const string lCdaSectionDiagnosisInfo = "CdaSectionDiagnosisInfo";
        public readonly static StepString silCdaSectionDiagnosisInfo = new StepString(lCdaSectionDiagnosisInfo);
        ///<summary>
        ///Диагнозы
        ///</summary>
        public CDA_SECTION_DIAGNOSIS_INFO CdaSectionDiagnosisInfo { get { return (CDA_SECTION_DIAGNOSIS_INFO)Fields[lCdaSectionDiagnosisInfo].Value; } set { Fields[lCdaSectionDiagnosisInfo].Value = value; } }
        #endregion //CdaSectionDiagnosisInfo

        #region CdaSectionAppointments
        public const string lCdaSectionAppointments = "CdaSectionAppointments";
        public readonly static StepString silCdaSectionAppointments = new StepString(lCdaSectionAppointments);
        ///<summary>
        ///Назначения
        ///</summary>
        public CDA_SECTION_APPOINTMENTS CdaSectionAppointments { get { return (CDA_SECTION_APPOINTMENTS)Fields[lCdaSectionAppointments].Value; } set { Fields[lCdaSectionAppointments].Value = value; } }
        #endregion //CdaSectionAppointments

        #region CdaSectionMedicalInterventions
        public const string lCdaSectionMedicalInterventions = "CdaSectionMedicalInterventions";
        public readonly static StepString silCdaSectionMedicalInterventions = new StepString(lCdaSectionMedicalInterventions);
        ///<summary>
        ///Медицинские вмешательства
        ///</summary>
        public CDA_SECTION_MEDICAL_INTERVENTIONS CdaSectionMedicalInterventions { get { return (CDA_SECTION_MEDICAL_INTERVENTIONS)Fields[lCdaSectionMedicalInterventions].Value; } set { Fields[lCdaSectionMedicalInterventions].Value = value; } }
        #endregion //CdaSectionMedicalInterventions

        #region CdaSectionPlannedEvents
        public const string lCdaSectionPlannedEvents = "CdaSectionPlannedEvents";
        public readonly static StepString silCdaSectionPlannedEvents = new StepString(lCdaSectionPlannedEvents);
        ///<summary>
        ///Запланированные мероприятия
        ///</summary>
        public CDA_SECTION_PLANNED_EVENTS CdaSectionPlannedEvents { get { return (CDA_SECTION_PLANNED_EVENTS)Fields[lCdaSectionPlannedEvents].Value; } set { Fields[lCdaSectionPlannedEvents].Value = value; } }
        #endregion //CdaSectionPlannedEvents

        #region CdaSectionStageEpicrisis
        public const string lCdaSectionStageEpicrisis = "CdaSectionStageEpicrisis";
        public readonly static StepString silCdaSectionStageEpicrisis = new StepString(lCdaSectionStageEpicrisis);
        ///<summary>
        ///Эпикриз по этапу лечения
        ///</summary>
        public CDA_SECTION_STAGE_EPICRISIS CdaSectionStageEpicrisis { get { return (CDA_SECTION_STAGE_EPICRISIS)Fields[lCdaSectionStageEpicrisis].Value; } set { Fields[lCdaSectionStageEpicrisis].Value = value; } }
        #endregion //CdaSectionStageEpicrisis

        #region CdaSectionServicesRendered
        public const string lCdaSectionServicesRendered = "CdaSectionServicesRendered";
        public readonly static StepString silCdaSectionServicesRendered = new StepString(lCdaSectionServicesRendered);
        ///<summary>
        ///Оказанные услуги
        ///</summary>
        public CDA_SECTION_SERVICES_RENDERED CdaSectionServicesRendered { get { return (CDA_SECTION_SERVICES_RENDERED)Fields[lCdaSectionServicesRendered].Value; } set { Fields[lCdaSectionServicesRendered].Value = value; } }
        #endregion //CdaSectionServicesRendered

        #region CdaSectionLinkedDocuments
        /// <summary>
        /// Last entry in CdaSectionsPaths; a section added after it must also be appended there to
        /// be listed.
        /// </summary>
        public const string lCdaSectionLinkedDocuments = "CdaSectionLinkedDocuments";
        public readonly static StepString silCdaSectionLinkedDocuments = new StepString(lCdaSectionLinkedDocuments);
        ///<summary>
        ///Связанные документы
        ///</summary>
        public CDA_SECTION_LINKED_DOCUMENTS CdaSectionLinkedDocuments { get { return (CDA_SECTION_LINKED_DOCUMENTS)Fields[lCdaSectionLinkedDocuments].Value; } set { Fields[lCdaSectionLinkedDocuments].Value = value; } }
        #endregion //CdaSectionLinkedDocuments

        #endregion Properties

        #region CDA_DOCUMENT Members

        #region CdaSectionsPaths
        /// <summary>
        /// Built once per instance: when the inherited cdaSectionsPaths is null, a PathsList of all
        /// fourteen section paths is filled in declaration order and stored, and later reads return
        /// that same list. Index 0 is CdaSectionPatientInfo and index 13 is
        /// CdaSectionLinkedDocuments. The list holds paths, not section values, so it stays valid
        /// when sections are assigned later; _s_ is just this.
        /// </summary>
        public override PathsList CdaSectionsPaths { get { if (cdaSectionsPaths == null) { CDA_EXAMINATION_ATTENDING_DOCTOR _s_ = this; PathsList ppl = new PathsList(); ppl.Add(silCdaSectionPatientInfo); ppl.Add(silCdaSectionPatientComplaints); ppl.Add(silCdaSectionPatientAnamnesisDisease); ppl.Add(silCdaSectionPatientAnamnesisLife); ppl.Add(silCdaSectionExaminationMedical); ppl.Add(silCdaSectionVitalParameters); ppl.Add(silCdaSectionObjectiveAssessment); ppl.Add(silCdaSectionDiagnosisInfo); ppl.Add(silCdaSectionAppointments); ppl.Add(silCdaSectionMedicalInterventions); ppl.Add(silCdaSectionPlannedEvents); ppl.Add(silCdaSectionStageEpicrisis); ppl.Add(silCdaSectionServicesRendered); ppl.Add(silCdaSectionLinkedDocuments); _s_.cdaSectionsPaths = ppl; }; return cdaSectionsPaths; } }
        #endregion CdaSectionsPaths

        #region DefineCommands
        /// <summary>
        /// Fills the collection with three commands via AddToAll, each paired with an icon given by
        /// assembly name and resource path.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // Entity-level command: creation runs through a ListCreateProcess for this DataName
            // and the given context, so it needs no existing object.
            collection.AddToAll(ProcessCommand.CreateForEntity(BaseObject.NewObjectCommandName, ListCreateProcess.Create(DataName, true, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
            // Object-level delete command with the Delete purpose; unlike the other two, it passes
            // an extra true flag to AddToAll.
            collection.AddToAll(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
            // Uses CreateForObjectDefault rather than CreateForObject; the OpenFormProcess is
            // bound to this instance and the given context.
            collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
        }

        #endregion DefineCommands

        #region GetRequiredAttributes
        /// <summary>
        /// Extends the base required paths only for a ValidationContext; any other
        /// RequiredAttributeContext receives the base collection unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // These two paths must match the null checks in InternalValidate, so that what is
                // reported as required is what validation enforces.
                paths.Add(silCdaSectionExaminationMedical);
                paths.Add(silCdaSectionDiagnosisInfo);
            }
            return paths;
        }
        #endregion GetRequiredAttributes

        #region InternalValidate
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors are collected first and the section checks are added to the same
            // collection.
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // Each check is independent: a document missing both sections gets two errors, one
            // under each path. For example, with CdaSectionExaminationMedical set and
            // CdaSectionDiagnosisInfo null, only the second message, saying the Diagnoses section
            // must be filled, is recorded.
            if (GetAttribute(silCdaSectionExaminationMedical) == null) { errors[this, silCdaSectionExaminationMedical] = "Секция \"Осмотр врачей-специалистов\" обязательна к заполнению"; }
            if (GetAttribute(silCdaSectionDiagnosisInfo) == null) { errors[this, silCdaSectionDiagnosisInfo] = "Секция \"Диагнозы\" обязательна к заполнению"; }
            return errors;
        }
        #endregion InternalValidate

        #endregion CDA_DOCUMENT Members

        #region Decalring static methods
        /// <summary>
        /// A null apartment routes the request to BaseObject, otherwise to that apartment; with no
        /// arguments this overload is chosen and isNew is true.
        /// </summary>
        public static CDA_EXAMINATION_ATTENDING_DOCTOR GetInstance(bool isNew = true, Apartment apartment = null) { return apartment == null ? (CDA_EXAMINATION_ATTENDING_DOCTOR)BaseObject.GetInstance(_Entity, isNew) : (CDA_EXAMINATION_ATTENDING_DOCTOR)apartment.GetInstance(_Entity, isNew); }
        /// <summary>
        /// Key lookup; a key typed statically as bool would bind to the overload above instead, so
        /// pass such a key as object.
        /// </summary>
        public static CDA_EXAMINATION_ATTENDING_DOCTOR GetInstance(object primaryKey, Apartment apartment = null) { return apartment == null ? (CDA_EXAMINATION_ATTENDING_DOCTOR)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_EXAMINATION_ATTENDING_DOCTOR)apartment.GetInstance(_Entity, primaryKey); }

        #endregion
        /// <summary>
        /// Description text, distinct from the _Entity key that identifies the entity to BaseObject
        /// and Apartment.
        /// </summary>
        public const string ObjectDescription = "Осмотр лечащим врачом, врачом-специалистом, заведующим отделением, лечащим врачом совместно с врачом-специалистом, лечащим врачом совместно с заведующим отделением";

        public const string _Entity = "AKUZ.CDA_EXAMINATION_ATTENDING_DOCTOR";

    }
}
