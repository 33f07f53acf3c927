/*
 * Defines three persisted entity classes: a hospital destination list header, the destinations
 * themselves, and the drug components of a destination. Each class reads and writes its data only
 * through the inherited Fields collection, using string key constants, and exposes that data in
 * three shapes. Scalar values come back as typed field objects whose Value the caller reads or
 * writes, references cast or assign Fields[key].Value, and child collections come back as
 * ChildList. Callers get instances through the static GetInstance overloads, which go through
 * either BaseObject or a supplied Apartment, and the KernelGetObject overrides build the concrete
 * class from the two protected constructors. A list carries a HospitalDestinations child list,
 * each destination holds a HospitalDestinationList reference, and each drug component holds a
 * HospitalDestination reference.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using System.Runtime.Serialization;
using PriteTra;

using EHR.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Destination entity built on AMBULANCE_CARD_RECORD. Initialize gives a new record the current
    /// date, the current post and two false flags, and Post and RecordDate come from the base
    /// class.
    /// </summary>
    [Serializable]
    public class HOSPITAL_DESTINATION : AMBULANCE_CARD_RECORD
    {
        #region Имена полей сущности
        /// <summary>
        /// Keys for scalar fields, prefixed "a". Each property below indexes Fields with one of
        /// these, so renaming a value here changes which stored field the property reads.
        /// </summary>
        public const string aSigna = "Signa";
        public const string aPreparateReserved = "PreparateReserved";
        public const string aCName = "CName";
        public const string aCancelDateTime = "CancelDateTime";
        public const string aProcedureDuration = "ProcedureDuration";
        public const string aIsUntilCancellation = "IsUntilCancellation";
        public const string aProcedureCount = "ProcedureCount";
        public const string aNote = "Note";

        /// <summary>
        /// Keys for reference fields, prefixed "p". The matching properties cast and assign
        /// Fields[key].Value instead of returning the field object.
        /// </summary>
        public const string pEhrRusVls373 = "EhrRusVls373";
        public const string pHospitalDestinationList = "HospitalDestinationList";
        public const string pSubmissionConditionDestination = "SubmissionConditionDestination";
        public const string pMedicalExamination = "MedicalExamination";
        public const string pAppointmentsFrequencyDictionary = "AppointmentsFrequencyDictionary";
        public const string pCancelPost = "CancelPost";
        public const string pEhrRusA4HN5A96VT = "EhrRusA4HN5A96VT";

        /// <summary>
        /// Keys for child collections, prefixed "c", looked up in Fields and cast to ChildList.
        /// </summary>
        public const string cDestinationExecuteElements = "DestinationExecuteElements";
        public const string cHospitalDestinationLekComponents = "HospitalDestinationLekComponents";
        #endregion

        public const string ObjectDescription = "Лечебное назначение";

        #region Имя сущности в системе
        /// <summary>
        /// System name of the entity, passed to the base by the public constructor and used by both
        /// GetInstance overloads to pick the entity type.
        /// </summary>
        public const string _Entity = "AKUZ.HOSPITAL_DESTINATION";
        #endregion

        /// <summary>
        /// Public parameterless constructor that always binds the instance to _Entity.
        /// </summary>
        public HOSPITAL_DESTINATION() : base(_Entity)
        {

        }

        /// <summary>
        /// Used by the parameterless KernelGetObject so that a new object keeps the DataName of the
        /// one that creates it.
        /// </summary>
        protected HOSPITAL_DESTINATION(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Binds the instance to an object description, an apartment and a primary key value. Used
        /// by the three-argument KernelGetObject.
        /// </summary>
        protected HOSPITAL_DESTINATION(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor that hands the stored data straight to the base class and
        /// adds no state of its own.
        /// </summary>
        protected HOSPITAL_DESTINATION(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #region Реализация скрытых методов базового класса

        /// <summary>
        /// Factory hook that returns a HOSPITAL_DESTINATION, never a base type, for the given
        /// description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HOSPITAL_DESTINATION(od, apartment, pkValue);
        }

        /// <summary>
        /// Factory hook that returns a fresh HOSPITAL_DESTINATION with this instance's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new HOSPITAL_DESTINATION(DataName);
        }

        #endregion

        #region Описания полей для языка ODMQL ((get и set)
        /// <summary>
        /// Returns the field object itself, not its value, so callers use Signa.Value. The cast
        /// throws InvalidCastException if the field stored under "Signa" is not a StringField.
        /// </summary>
        new public PriteTra.Common.Fields.StringField Signa
        {
            get
            {
                return (StringField)Fields[aSigna];
            }
        }

        /// <summary>
        /// Flag field that Initialize sets to false on every new destination.
        /// </summary>
        new public PriteTra.Common.Fields.BoolField PreparateReserved
        {
            get
            {
                return (BoolField)Fields[aPreparateReserved];
            }
        }

        /// <summary>
        /// Date-time field read through Value like the other scalar wrappers. No code here sets it.
        /// </summary>
        new public PriteTra.Common.Fields.DateTimeField CancelDateTime
        {
            get
            {
                return (DateTimeField)Fields[aCancelDateTime];
            }
        }

        /// <summary>
        /// Integer field. Its cast fails with InvalidCastException if "ProcedureDuration" is held
        /// as some other field type.
        /// </summary>
        new public PriteTra.Common.Fields.IntField ProcedureDuration
        {
            get
            {
                return (IntField)Fields[aProcedureDuration];
            }
        }

        /// <summary>
        /// Flag field that Initialize sets to false. It sits next to CancelDateTime and CancelPost,
        /// which are also about cancellation.
        /// </summary>
        new public PriteTra.Common.Fields.BoolField IsUntilCancellation
        {
            get
            {
                return (BoolField)Fields[aIsUntilCancellation];
            }
        }

        /// <summary>
        /// Integer field that is read and written through Value.
        /// </summary>
        new public PriteTra.Common.Fields.IntField ProcedureCount
        {
            get
            {
                return (IntField)Fields[aProcedureCount];
            }
        }

        /// <summary>
        /// Free-text field that, like Signa, is returned as a StringField.
        /// </summary>
        new public PriteTra.Common.Fields.StringField Note
        {
            get
            {
                return (StringField)Fields[aNote];
            }
        }

        #region Ссылки
           /// <summary>
        /// Диагноз для госпитализации
        /// </summary>
        new public EHR.Entities.EHR_RUS_VLS373 EhrRusVls373
        {
            get
            {
                // An empty reference gives null, because a cast of null succeeds. A Value of
                // another type throws InvalidCastException.
                return (EHR.Entities.EHR_RUS_VLS373)Fields[pEhrRusVls373].Value;
            }
            set	
            {
                // Assignment goes through the field's Value, so a null clears the reference.
                Fields[pEhrRusVls373].Value = value;
            }
        }

        /// <summary>
        /// Заголовок листа назначений
        /// </summary>
        new public HOSPITAL_DESTINATION_LIST HospitalDestinationList
        {
            get
            {
                // Reference to the list header, which is a HOSPITAL_DESTINATION_LIST declared in
                // this same file.
                return (HOSPITAL_DESTINATION_LIST)Fields[pHospitalDestinationList].Value;
            }
            set	
            {
                Fields[pHospitalDestinationList].Value = value;
            }
        }

        /// <summary>
        /// Условие назначения
        /// </summary>
        new public SUBMISSION_CONDITION_DESTINATION SubmissionConditionDestination
        {
            get
            {
                return (SUBMISSION_CONDITION_DESTINATION)Fields[pSubmissionConditionDestination].Value;
            }
            set	
            {
                Fields[pSubmissionConditionDestination].Value = value;
            }
        }

        /// <summary>
        /// Осмотр
        /// </summary>
        new public MEDICAL_EXAMINATION MedicalExamination
        {
            get
            {
                return (MEDICAL_EXAMINATION)Fields[pMedicalExamination].Value;
            }
            set	
            {
                Fields[pMedicalExamination].Value = value;
            }
        }

        /// <summary>
        /// Reference to a frequency dictionary entry, handled with the same cast and assign pattern
        /// as the other references.
        /// </summary>
        new public APPOINTMENTS_FREQUENCY_DICTIONARY AppointmentsFrequencyDictionary
        {
            get
            {
                return (APPOINTMENTS_FREQUENCY_DICTIONARY)Fields[pAppointmentsFrequencyDictionary].Value;
            }
            set	
            {
                Fields[pAppointmentsFrequencyDictionary].Value = value;
            }
        }

        /// <summary>
        /// Reference to a POST. Its key is separate from the Post that Initialize sets from the
        /// current configuration.
        /// </summary>
        new public POST CancelPost
        {
            get
            {
                return (POST)Fields[pCancelPost].Value;
            }
            set	
            {
                Fields[pCancelPost].Value = value;
            }
        }

        /// <summary>
        /// Бинарный словарь 'Тип листа назначения'
        /// </summary>
        new public EHR.Entities.EHR_RUS_A4HN5A96VT EhrRusA4HN5A96VT
        {
            get
            {
                return (EHR.Entities.EHR_RUS_A4HN5A96VT)Fields[pEhrRusA4HN5A96VT].Value;
            }
            set	
            {
                Fields[pEhrRusA4HN5A96VT].Value = value;
            }
        }
        #endregion

        #region Списки объектов
        /// <summary>
        /// Исполнение одного назначения
        /// </summary>
        new public ChildList DestinationExecuteElements
        {
            get
            {
                // Returns the live ChildList from Fields, so adding to or removing from it changes
                // this destination's children with no setter needed.
                return ((ChildList)Fields[cDestinationExecuteElements]);
            }
        }

        /// <summary>
        /// Лекарственный компонент назначения
        /// </summary>
        new public ChildList HospitalDestinationLekComponents
        {
            get
            {
                // Drug component children. Each HOSPITAL_DESTINATION_LEK_COMPONENT has its own
                // HospitalDestination reference back to a destination.
                return ((ChildList)Fields[cHospitalDestinationLekComponents]);
            }
        }
        #endregion

        #endregion

        #region Методы доступа к экземплярам сущности
        /// <summary>
        /// Creates or fetches an instance by flag. GetInstance() with no arguments and
        /// GetInstance(true) both pick this overload, because a bool argument matches it exactly
        /// and not the object overload.
        /// </summary>
        new public static HOSPITAL_DESTINATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                // Without an apartment the call goes through the static BaseObject factory,
                // otherwise through the apartment. The result is cast to this class either way.
                return (HOSPITAL_DESTINATION)BaseObject.GetInstance(_Entity, isNew);
            }
            return (HOSPITAL_DESTINATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up an instance by primary key, for example a Guid. A bare bool argument never
        /// reaches this overload unless it is first cast to object.
        /// </summary>
        new public static HOSPITAL_DESTINATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (HOSPITAL_DESTINATION)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (HOSPITAL_DESTINATION)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Описание полей для шаблонов (Используется для задания initial-значений, проверок переходов состояния и др.)
        /// <summary>
        /// Step strings built from literal names, not from the a/p/c constants, so a renamed key
        /// must be changed here too. Per the region comment they serve templates for initial values
        /// and state-transition checks.
        /// </summary>
        new public static readonly StepString siaSigna = new StepString("Signa");
        new public static readonly StepString siaPreparateReserved = new StepString("PreparateReserved");
        new public static readonly StepString siaCName = new StepString("CName");
        new public static readonly StepString siaCancelDateTime = new StepString("CancelDateTime");
        new public static readonly StepString siaProcedureDuration = new StepString("ProcedureDuration");
        new public static readonly StepString siaIsUntilCancellation = new StepString("IsUntilCancellation");
        new public static readonly StepString siaProcedureCount = new StepString("ProcedureCount");
        new public static readonly StepString siaNote = new StepString("Note");

        /// <summary>
        /// Step strings for the reference fields. Their text matches the p-constants.
        /// </summary>
        new public static readonly StepString sipEhrRusVls373 = new StepString("EhrRusVls373");
        new public static readonly StepString sipHospitalDestinationList = new StepString("HospitalDestinationList");
        new public static readonly StepString sipSubmissionConditionDestination = new StepString("SubmissionConditionDestination");
        new public static readonly StepString sipMedicalExamination = new StepString("MedicalExamination");
        new public static readonly StepString sipAppointmentsFrequencyDictionary = new StepString("AppointmentsFrequencyDictionary");
        new public static readonly StepString sipCancelPost = new StepString("CancelPost");
        new public static readonly StepString sipEhrRusA4HN5A96VT = new StepString("EhrRusA4HN5A96VT");
        
        /// <summary>
        /// Step strings for the child lists. Their text matches the c-constants.
        /// </summary>
        new public static readonly StepString sicDestinationExecuteElements = new StepString("DestinationExecuteElements");
        new public static readonly StepString sicHospitalDestinationLekComponents = new StepString("HospitalDestinationLekComponents");
        #endregion

        #region Местный метод Инициализация экземпляра сущности
        /// <summary>
        /// Инициализация экземпляра сущности
        /// </summary>
        protected override void Initialize()
        {
            // The base runs first, so the assignments below override any default the base gives
            // these fields.
            base.Initialize();
            // Keeps only the date part, so a configured time of 14:35 on a given day is stored as
            // 00:00 of that day.
            RecordDate.Value = LocalConfiguration.GetDateTime().Date;
            // Assigns the property directly, not a field Value, and takes the post from
            // LocalConfiguration.
            Post = LocalConfiguration.CurrentPost;
            // Both flags start false instead of being left unset.
            PreparateReserved.Value = false;
            IsUntilCancellation.Value = false;
        }
	
      #endregion
    }

    /// <summary>
    /// Drug component of a destination. It has a Guid identifier, decimal dose values, references
    /// to drug, form, dose-unit and device entries, and a child list of barcodes.
    /// </summary>
    [Serializable]
    public class HOSPITAL_DESTINATION_LEK_COMPONENT : AKUZDataObject
    {
        #region Имена полей сущности
        /// <summary>
        /// Key of the component's Guid identifier field.
        /// </summary>
        public const string aHospitalDestinationLekComponentID = "HospitalDestinationLekComponentID";
        public const string aDosa = "Dosa";
        public const string aBaseComponent = "BaseComponent";
        /// <summary>
        /// Key "cName" with a lowercase c, which is a different string from "CName" in
        /// HOSPITAL_DESTINATION.
        /// </summary>
        public const string acName = "cName";
        public const string aDoseCount = "DoseCount";
        public const string aDoseViewNew = "DoseViewNew";
        public const string aMethodology = "Methodology";

        /// <summary>
        /// Reference keys. CMnn, CTrn, DoseView and MedicationForms point into PHARM.Entities, and
        /// the EhrRus keys point into EHR.Entities.
        /// </summary>
        public const string pCMnn = "CMnn";
        public const string pCTrn = "CTrn";
        public const string pDoseView = "DoseView";
        public const string pHospitalDestination = "HospitalDestination";
        public const string pMedicationForms = "MedicationForms";
        public const string pProcedure = "Procedure";
        public const string pEhrRus9a9g09e8kl = "EhrRus9a9g09e8kl";
        public const string pPrgDevice = "PrgDevice";
        public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";

        /// <summary>
        /// Key of the barcode child list that the DestExecuteDrugBarcodes property returns.
        /// </summary>
        public const string cDestExecuteDrugBarcodes = "DestExecuteDrugBarcodes";
        #endregion

        public const string ObjectDescription = "Лекарственный компонент назначения";

        #region Имя сущности в системе
        /// <summary>
        /// Entity name used by the public constructor and by both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.HOSPITAL_DESTINATION_LEK_COMPONENT";
        #endregion

        /// <summary>
        /// Public constructor that always binds the instance to this component entity.
        /// </summary>
        public HOSPITAL_DESTINATION_LEK_COMPONENT() : base(_Entity)
        {

        }

        protected HOSPITAL_DESTINATION_LEK_COMPONENT(string DataName) : base(DataName)
        {
        }

        protected HOSPITAL_DESTINATION_LEK_COMPONENT(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected HOSPITAL_DESTINATION_LEK_COMPONENT(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #region Реализация скрытых методов базового класса

        /// <summary>
        /// Factory hooks that return the concrete component type. They follow the same pattern as
        /// HOSPITAL_DESTINATION.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HOSPITAL_DESTINATION_LEK_COMPONENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new HOSPITAL_DESTINATION_LEK_COMPONENT(DataName);
        }

        #endregion

        #region Описания полей для языка ODMQL ((get и set)
        /// <summary>
        /// Guid field that holds the component's identifier.
        /// </summary>
        new public PriteTra.Common.Fields.GuidField HospitalDestinationLekComponentID
        {
            get
            {
                return (GuidField)Fields[aHospitalDestinationLekComponentID];
            }
        }

        /// <summary>
        /// Количество лекарственных препаратов в одной дозе
        /// </summary>
        new public PriteTra.Common.Fields.DecimalField Dosa
        {
            // Decimal field, so fractional amounts such as 0.5 can be stored.
            get
            {
                return (DecimalField)Fields[aDosa];
            }
        }

        /// <summary>
        /// Признак базового компонента
        /// </summary>
        new public PriteTra.Common.Fields.BoolField BaseComponent
        {
            // Flag field. No code in this file gives it an initial value, because this class does
            // not override Initialize.
            get
            {
                return (BoolField)Fields[aBaseComponent];
            }
        }

        /// <summary>
        /// Количество доз
        /// </summary>
        new public PriteTra.Common.Fields.DecimalField DoseCount
        {
            // Decimal dose count, read separately from Dosa. The two values are not combined
            // anywhere in this code.
            get
            {
                return (DecimalField)Fields[aDoseCount];
            }
        }

        /// <summary>
        /// Новый вид дозировки
        /// </summary>
        new public PriteTra.Common.Fields.StringField DoseViewNew
        {
            // String field, separate from the DoseView reference declared below.
            get
            {
                return (StringField)Fields[aDoseViewNew];
            }
        }

        /// <summary>
        /// Методика
        /// </summary>
        new public PriteTra.Common.Fields.StringField Methodology
        {
            get
            {
                return (StringField)Fields[aMethodology];
            }
        }

        #region Ссылки
        /// <summary>
        /// Код МНН
        /// </summary>
        new public PHARM.Entities.C_MNN CMnn
        {
            get
            {
                return (PHARM.Entities.C_MNN)Fields[pCMnn].Value;
            }
            set	
            {
                Fields[pCMnn].Value = value;
            }
        }

        /// <summary>
        /// Код ТРН
        /// </summary>
        new public PHARM.Entities.C_TRN CTrn
        {
            get
            {
                return (PHARM.Entities.C_TRN)Fields[pCTrn].Value;
            }
            set	
            {
                Fields[pCTrn].Value = value;
            }
        }

        /// <summary>
        /// Единица дозировки препарата
        /// </summary>
        new public PHARM.Entities.DOSE_VIEW DoseView
        {
            get
            {
                return (PHARM.Entities.DOSE_VIEW)Fields[pDoseView].Value;
            }
            set	
            {
                Fields[pDoseView].Value = value;
            }
        }

        /// <summary>
        /// Назначение в стационаре
        /// </summary>
        new public HOSPITAL_DESTINATION HospitalDestination
        {
            get
            {
                // Reference back to the owning destination. Reading it gives null when it is not
                // set.
                return (HOSPITAL_DESTINATION)Fields[pHospitalDestination].Value;
            }
            set	
            {
                Fields[pHospitalDestination].Value = value;
            }
        }

        /// <summary>
        /// Лекарственные формы (Справочник Фермэкс)
        /// </summary>
        new public PHARM.Entities.MEDICATION_FORMS MedicationForms
        {
            get
            {
                return (PHARM.Entities.MEDICATION_FORMS)Fields[pMedicationForms].Value;
            }
            set	
            {
                Fields[pMedicationForms].Value = value;
            }
        }

        /// <summary>
        /// Справочник процедур
        /// </summary>
        new public PROCEDURE Procedure
        {
            get
            {
                // Reference to a PROCEDURE entry, using the same cast and assign pattern.
                return (PROCEDURE)Fields[pProcedure].Value;
            }
            set	
            {
                Fields[pProcedure].Value = value;
            }
        }

        /// <summary>
        /// Бинарный словарь 'Правило округления дозировки'
        /// </summary>
        new public EHR.Entities.EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl
        {
            get
            {
                return (EHR.Entities.EHR_RUS_9A9G09E8KL)Fields[pEhrRus9a9g09e8kl].Value;
            }
            set	
            {
                Fields[pEhrRus9a9g09e8kl].Value = value;
            }
        }

        /// <summary>
        /// Медицинское изделие МОП
        /// </summary>
        new public PRG_DEVICE PrgDevice
        {
            get
            {
                // Reference to a PRG_DEVICE entry.
                return (PRG_DEVICE)Fields[pPrgDevice].Value;
            }
            set	
            {
                Fields[pPrgDevice].Value = value;
            }
        }

        /// <summary>
        /// Бинарный словарь 'Типы назначений лекарственного препарата'
        /// </summary>
        new public EHR.Entities.EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
        {
            get
            {
                return (EHR.Entities.EHR_RUS_DGU0H3GBK1)Fields[pEhrRusDgu0h3gbk1].Value;
            }
            set	
            {
                Fields[pEhrRusDgu0h3gbk1].Value = value;
            }
        }
        #endregion

        #region Списки объектов
        new public ChildList DestExecuteDrugBarcodes
        {
            // Live ChildList of barcodes, fetched from Fields on every call.
            get
            {
                return ((ChildList)Fields[cDestExecuteDrugBarcodes]);
            }
        }
        #endregion

        #endregion

        #region Методы доступа к экземплярам сущности
        /// <summary>
        /// Same overload rules as HOSPITAL_DESTINATION.GetInstance: no argument or a bool picks
        /// this one, and any other object is taken as a primary key.
        /// </summary>
        new public static HOSPITAL_DESTINATION_LEK_COMPONENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (HOSPITAL_DESTINATION_LEK_COMPONENT)BaseObject.GetInstance(_Entity, isNew);
            }
            return (HOSPITAL_DESTINATION_LEK_COMPONENT)apartment.GetInstance(_Entity, isNew);
        }

        new public static HOSPITAL_DESTINATION_LEK_COMPONENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (HOSPITAL_DESTINATION_LEK_COMPONENT)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (HOSPITAL_DESTINATION_LEK_COMPONENT)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Описание полей для шаблонов (Используется для задания initial-значений, проверок переходов состояния и др.)
        /// <summary>
        /// Template step strings written as literals. "cName" here must stay in step with the
        /// acName constant.
        /// </summary>
        new public static readonly StepString siaHospitalDestinationLekComponentID = new StepString("HospitalDestinationLekComponentID");
        new public static readonly StepString siaDosa = new StepString("Dosa");
        new public static readonly StepString siaBaseComponent = new StepString("BaseComponent");
        new public static readonly StepString siacName = new StepString("cName");
        new public static readonly StepString siaDoseCount = new StepString("DoseCount");
        new public static readonly StepString siaDoseViewNew = new StepString("DoseViewNew");
        new public static readonly StepString siaMethodology = new StepString("Methodology");

        /// <summary>
        /// Step strings for the reference fields. Each one matches a p-constant.
        /// </summary>
        new public static readonly StepString sipCMnn = new StepString("CMnn");
        new public static readonly StepString sipCTrn = new StepString("CTrn");
        new public static readonly StepString sipDoseView = new StepString("DoseView");
        new public static readonly StepString sipHospitalDestination = new StepString("HospitalDestination");
        new public static readonly StepString sipMedicationForms = new StepString("MedicationForms");
        new public static readonly StepString sipProcedure = new StepString("Procedure");
        new public static readonly StepString sipEhrRus9a9g09e8kl = new StepString("EhrRus9a9g09e8kl");
        new public static readonly StepString sipPrgDevice = new StepString("PrgDevice");
        new public static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString("EhrRusDgu0h3gbk1");

        new public static readonly StepString sicDestExecuteDrugBarcodes = new StepString("DestExecuteDrugBarcodes");
        #endregion
    }

    /// <summary>
    /// List header entity. It refers to one EVENT_BASE and owns the HospitalDestinations child
    /// list.
    /// </summary>
    [Serializable]
    public class HOSPITAL_DESTINATION_LIST : AKUZDataObject
    {
        #region Имена полей сущности
        /// <summary>
        /// Key of the list's Guid identifier field.
        /// </summary>
        public const string aHospitalDestinationListID = "HospitalDestinationListID";

        /// <summary>
        /// Key of the EVENT_BASE reference.
        /// </summary>
        public const string pEventBase = "EventBase";

        /// <summary>
        /// Key of the child list of destinations.
        /// </summary>
        public const string cHospitalDestinations = "HospitalDestinations";
        #endregion

        /// <summary>
        /// Russian description text of the entity. It is kept as a constant, like those of the
        /// other two classes.
        /// </summary>
        public const string ObjectDescription = "Лист назначений в стационаре";

        #region Имя сущности в системе
        public const string _Entity = "AKUZ.HOSPITAL_DESTINATION_LIST";
        #endregion

        public HOSPITAL_DESTINATION_LIST() : base(_Entity)
        {

        }

        protected HOSPITAL_DESTINATION_LIST(string DataName) : base(DataName)
        {
        }

        protected HOSPITAL_DESTINATION_LIST(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected HOSPITAL_DESTINATION_LIST(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #region Реализация скрытых методов базового класса

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HOSPITAL_DESTINATION_LIST(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new HOSPITAL_DESTINATION_LIST(DataName);
        }

        #endregion

        #region Описания полей для языка ODMQL ((get и set)
        /// <summary>
        /// Guid identifier field of the list.
        /// </summary>
        new public PriteTra.Common.Fields.GuidField HospitalDestinationListID
        {
            get
            {
                return (GuidField)Fields[aHospitalDestinationListID];
            }
        }

        #region Ссылки
        /// <summary>
        /// Контакт пациента с медучреждением (рождение, пребывание в стационаре и тд.)
        /// </summary>
        new public EVENT_BASE EventBase
        {
            get
            {
                // Reference to the patient's contact event. An unset reference reads as null.
                return (EVENT_BASE)Fields[pEventBase].Value;
            }
            set	
            {
                Fields[pEventBase].Value = value;
            }
        }
        #endregion

        #region Списки объектов
        /// <summary>
        /// Назначения в стационаре
        /// </summary>
        new public ChildList HospitalDestinations
        {
            get
            {
                // Live collection of destinations. Changes to it go straight into the list's
                // Fields entry.
                return ((ChildList)Fields[cHospitalDestinations]);
            }
        }
        #endregion

        #endregion

        #region Методы доступа к экземплярам сущности
        /// <summary>
        /// Creates or fetches a list instance, using the apartment when one is given and BaseObject
        /// otherwise.
        /// </summary>
        new public static HOSPITAL_DESTINATION_LIST GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (HOSPITAL_DESTINATION_LIST)BaseObject.GetInstance(_Entity, isNew);
            }
            return (HOSPITAL_DESTINATION_LIST)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up a list by primary key, either through BaseObject or through the given
        /// apartment.
        /// </summary>
        new public static HOSPITAL_DESTINATION_LIST GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (HOSPITAL_DESTINATION_LIST)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (HOSPITAL_DESTINATION_LIST)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Описание полей для шаблонов (Используется для задания initial-значений, проверок переходов состояния и др.)
        /// <summary>
        /// Template step strings for the list. They mirror the three key constants as literal
        /// strings.
        /// </summary>
        new public static readonly StepString siaHospitalDestinationListID = new StepString("HospitalDestinationListID");

        new public static readonly StepString sipEventBase = new StepString("EventBase");

        new public static readonly StepString sicHospitalDestinations = new StepString("HospitalDestinations");
        #endregion
    }
}
