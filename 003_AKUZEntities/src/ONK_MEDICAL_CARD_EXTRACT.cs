using System;
using System.Data;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Expressions;
using VCLib.SDProcessing;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
///* собственный доступ к базе данных */
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Extract from an inpatient's medical record for a malignant tumour case. Each typed property
    /// wraps a named entry of the base Fields collection, so the constants below and the entity
    /// description must stay in step.
    /// </summary>
    [Serializable]
    public class ONK_MEDICAL_CARD_EXTRACT : AKUZDataObject
    {
        #region Constants
        // Имена полей и ссылок класса
public const string aDaysCount = "DaysCount";
/// <summary>
/// Every typed accessor looks its field up in Fields by one of these strings, so each value must
/// match the field name the entity description registers. The prefix follows the accessor kind.
/// Constants starting with a map to plain typed fields, ch to a ChoiceField, p to a reference read
/// and written through Value, and c to a ChildList.
/// </summary>
public const string aDeathMKB = "DeathMKB";
public const string aDateOut = "DateOut";
public const string aDeathDiag = "DeathDiag";
public const string aDateIn = "DateIn";
public const string aEventFeatures = "EventFeatures";
public const string aMedicalRecommendations = "MedicalRecommendations";
public const string aDiagDate = "DiagDate";
public const string aMkbCodeOsn = "MkbCodeOsn";
public const string aDiagnosis = "Diagnosis";
public const string aRecordDate = "RecordDate";
public const string aOnkMedicalCardExtractID = "OnkMedicalCardExtractID";
public const string aTumor = "Tumor";
public const string aNodus = "Nodus";
public const string aMetastasis = "Metastasis";
public const string chTreatmentFormat = "TreatmentFormat";
public const string pLpuMain = "LpuMain";
public const string pHospitalizationGoal = "HospitalizationGoal";
public const string pMorphologyType = "MorphologyType";
public const string pMetastasisLocalization = "MetastasisLocalization";
public const string pDiagnosisConfMethods = "DiagnosisConfMethods";
public const string pTumorProcessState = "TumorProcessState";
public const string pAutopsyInfo = "AutopsyInfo";
public const string pLpuTo = "LpuTo";
public const string pRadicalTreatCauses = "RadicalTreatCauses";
public const string pOnkMovementCard = "OnkMovementCard";
public const string pPost = "Post";
public const string pUsers = "Users";
public const string cOnkConcomitantDiseases = "OnkConcomitantDiseases";
public const string cOnkTreatments = "OnkTreatments";
        /// <summary>
        /// Описание объекта.
        /// </summary>
        public const string ObjectDescription = "Выписка из медицинской карты стационарного больного злокачественным новообразованием";
        /// <summary>
        /// Имя сущности базы данных, с которой работает объект в AKUZDataObject
        /// </summary>
        public const string _Entity = "AKUZ.ONK_MEDICAL_CARD_EXTRACT";
        #endregion

        #region Constructors
        /// <summary>
        /// Конструктор используется FormFactory для коннекта
        /// </summary>
        public ONK_MEDICAL_CARD_EXTRACT()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Used by KernelGetObject() to create an instance bound to an existing DataName instead of
        /// _Entity.
        /// </summary>
        protected ONK_MEDICAL_CARD_EXTRACT(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Used by KernelGetObject(od, apartment, pkValue) so that the key-bound construction stays
        /// inside the base.
        /// </summary>
        protected ONK_MEDICAL_CARD_EXTRACT(IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization goes through this constructor into the base, which restores the state.
        /// The [Serializable] class relies on it being kept.
        /// </summary>
        protected ONK_MEDICAL_CARD_EXTRACT(SerializationInfo info, StreamingContext context)
            : base (info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // The base calls this to build instances for a given description, apartment and key.
            // Returning this concrete type is what lets the base's results be cast to
            // ONK_MEDICAL_CARD_EXTRACT in GetInstance.
            return new ONK_MEDICAL_CARD_EXTRACT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // The parameterless variant keeps this object's DataName, so the new instance is bound
            // to the same entity even when it differs from _Entity.
            return new ONK_MEDICAL_CARD_EXTRACT(this.DataName);
        }

        /// <summary>
        /// DeathMKB - Получить поле: Диагноз смерти по МКБ (STR_2,50;10;)
        /// </summary>
        public StringField DeathMKB
        {
            // The field object itself is returned, not its value. Callers read and write through
            // DeathMKB.Value. The cast fails at run time if the registered field is of another
            // type.
            get { return (StringField)this.Fields[aDeathMKB]; }
        }

        /// <summary>
        /// DateOut - Получить поле: Дата и время завершения случая госпитализации (DAT)
        /// </summary>
        public DateTimeField DateOut
        {
            get { return (DateTimeField)this.Fields[aDateOut]; }
        }

        /// <summary>
        /// DeathDiag - Получить поле: Причина смерти (STR_3,250;)
        /// </summary>
        public StringField DeathDiag
        {
            get { return (StringField)this.Fields[aDeathDiag]; }
        }

        /// <summary>
        /// DateIn - Получить поле: Дата и время начала случая госпитализации (DAT)
        /// </summary>
        public DateTimeField DateIn
        {
            get { return (DateTimeField)this.Fields[aDateIn]; }
        }

        /// <summary>
        /// EventFeatures - Получить поле: Особенности течения случая госпитализации (STR_3,250;)
        /// </summary>
        public StringField EventFeatures
        {
            get { return (StringField)this.Fields[aEventFeatures]; }
        }

        /// <summary>
        /// MedicalRecommendations - Получить поле: Рекомендации по дальнейшему лечению (рекомендуемое лечение с указанием кратности его проведения) (STR_3,250;)
        /// </summary>
        public StringField MedicalRecommendations
        {
            get { return (StringField)this.Fields[aMedicalRecommendations]; }
        }

        /// <summary>
        /// DiagDate - Получить поле: Дата установки основного диагноза (DAT)
        /// </summary>
        public DateTimeField DiagDate
        {
            get { return (DateTimeField)this.Fields[aDiagDate]; }
        }

        /// <summary>
        /// MkbCodeOsn - Получить поле: МКБ-10 основного диагноза (STR_2,50;10;)
        /// </summary>
        public StringField MkbCodeOsn
        {
            get { return (StringField)this.Fields[aMkbCodeOsn]; }
        }

        /// <summary>
        /// Diagnosis - Получить поле: Основной диагноз (STR_3,250;)
        /// </summary>
        public StringField Diagnosis
        {
            get { return (StringField)this.Fields[aDiagnosis]; }
        }

        /// <summary>
        /// RecordDate - Получить поле: Дата создания документа (DAT;YMD;)
        /// </summary>
        public DateTimeField RecordDate
        {
            get { return (DateTimeField)this.Fields[aRecordDate]; }
        }

        /// <summary>
        /// OnkMedicalCardExtractID - Получить поле: ID (GUID)
        /// </summary>
        public GuidField OnkMedicalCardExtractID
        {
            get { return (GuidField)this.Fields[aOnkMedicalCardExtractID]; }
        }

        /// <summary>
        /// Tumor - Получить поле: Характеристика первичной опухоли (STR_3,250;)
        /// </summary>
        public StringField Tumor
        {
            get { return (StringField)this.Fields[aTumor]; }
        }

        /// <summary>
        /// Nodus - Получить поле: Характеристика регионарных лимфатических узлов в любом регионе (STR_3,250;)
        /// </summary>
        public StringField Nodus
        {
            get { return (StringField)this.Fields[aNodus]; }
        }

        /// <summary>
        /// Metastasis - Получить поле: Характеристика отдаленных метастазов (STR_3,250;)
        /// </summary>
        public StringField Metastasis
        {
            get { return (StringField)this.Fields[aMetastasis]; }
        }

        /// <summary>
        /// TreatmentFormat - Получить поле: Формат и код лечения (CHC)
        /// </summary>
        public ChoiceField TreatmentFormat
        {
            // TreatmentFormat holds one of the integer codes declared in _TreatmentFormat.
            get { return (ChoiceField)this.Fields[chTreatmentFormat]; }
        }

        /// <summary>
        /// LpuMain - Получить поле: LpuMain 
        /// </summary>
        public LPU_MAIN LpuMain
        {
            // Reference properties unwrap Field.Value. A null Value casts to null, so an unset
            // hospital reads as null rather than failing. Assigning null clears the link.
            get { return (LPU_MAIN)this.Fields[pLpuMain].Value; }
            set { this.Fields[pLpuMain].Value = value; }
        }

        /// <summary>
        /// HospitalizationGoal - Получить поле: HospitalizationGoal 
        /// </summary>
        public EHR_RUS_NK0443 HospitalizationGoal
        {
            get { return (EHR_RUS_NK0443)this.Fields[pHospitalizationGoal].Value; }
            set { this.Fields[pHospitalizationGoal].Value = value; }
        }

        /// <summary>
        /// MorphologyType - Получить поле: MorphologyType 
        /// </summary>
        public EHR_RUS_NK0366 MorphologyType
        {
            get { return (EHR_RUS_NK0366)this.Fields[pMorphologyType].Value; }
            set { this.Fields[pMorphologyType].Value = value; }
        }

        /// <summary>
        /// MetastasisLocalization - Получить поле: MetastasisLocalization 
        /// </summary>
        public EHR_RUS_NK0444 MetastasisLocalization
        {
            get { return (EHR_RUS_NK0444)this.Fields[pMetastasisLocalization].Value; }
            set { this.Fields[pMetastasisLocalization].Value = value; }
        }

        /// <summary>
        /// DiagnosisConfMethods - Получить поле: DiagnosisConfMethods 
        /// </summary>
        public EHR_RUS_NK0445 DiagnosisConfMethods
        {
            get { return (EHR_RUS_NK0445)this.Fields[pDiagnosisConfMethods].Value; }
            set { this.Fields[pDiagnosisConfMethods].Value = value; }
        }

        /// <summary>
        /// TumorProcessState - Получить поле: TumorProcessState 
        /// </summary>
        public EHR_RUS_STM365 TumorProcessState
        {
            get { return (EHR_RUS_STM365)this.Fields[pTumorProcessState].Value; }
            set { this.Fields[pTumorProcessState].Value = value; }
        }

        /// <summary>
        /// AutopsyInfo - Получить поле: AutopsyInfo 
        /// </summary>
        public EHR_RUS_NK0470 AutopsyInfo
        {
            get { return (EHR_RUS_NK0470)this.Fields[pAutopsyInfo].Value; }
            set { this.Fields[pAutopsyInfo].Value = value; }
        }

        /// <summary>
        /// LpuTo - Получить поле: LpuTo 
        /// </summary>
        public LPU_MAIN LpuTo
        {
            // LpuTo uses the same LPU_MAIN type as LpuMain but is a separate field. It is not
            // filled by Initialize.
            get { return (LPU_MAIN)this.Fields[pLpuTo].Value; }
            set { this.Fields[pLpuTo].Value = value; }
        }

        /// <summary>
        /// RadicalTreatCauses - Получить поле: RadicalTreatCauses 
        /// </summary>
        public EHR_RUS_NK0373 RadicalTreatCauses
        {
            get { return (EHR_RUS_NK0373)this.Fields[pRadicalTreatCauses].Value; }
            set { this.Fields[pRadicalTreatCauses].Value = value; }
        }

        /// <summary>
        /// OnkMovementCard - Получить поле: OnkMovementCard 
        /// </summary>
        public ONK_MOVEMENT_CARD OnkMovementCard
        {
            get { return (ONK_MOVEMENT_CARD)this.Fields[pOnkMovementCard].Value; }
            set { this.Fields[pOnkMovementCard].Value = value; }
        }

        /// <summary>
        /// Post - Получить поле: Post 
        /// </summary>
        public POST Post
        {
            get { return (POST)this.Fields[pPost].Value; }
            set { this.Fields[pPost].Value = value; }
        }

        /// <summary>
        /// Users - Получить поле: Users 
        /// </summary>
        public USERS Users
        {
            get { return (USERS)this.Fields[pUsers].Value; }
            set { this.Fields[pUsers].Value = value; }
        }

        /// <summary>
        /// OnkConcomitantDiseases - Получить поле: OnkConcomitantDiseases 
        /// </summary>
        public ChildList OnkConcomitantDiseases
        {
            // Child collections expose only a getter. Callers add and remove items through the
            // returned ChildList rather than replacing it.
            get { return (ChildList)this.Fields[cOnkConcomitantDiseases]; }
        }

        /// <summary>
        /// OnkTreatments - Получить поле: OnkTreatments 
        /// </summary>
        public ChildList OnkTreatments
        {
            get { return (ChildList)this.Fields[cOnkTreatments]; }
        }
        #endregion

        /// <summary>
        /// Имена шагов для класса
        /// </summary>
        public static readonly StepString siaDaysCount = new StepString(aDaysCount);
        /// <summary>
        /// Each step name is built from the matching field-name constant, so renaming a constant
        /// also renames its step.
        /// </summary>
        public static readonly StepString siaDeathMKB = new StepString(aDeathMKB);
        public static readonly StepString siaDateOut = new StepString(aDateOut);
        public static readonly StepString siaDeathDiag = new StepString(aDeathDiag);
        public static readonly StepString siaDateIn = new StepString(aDateIn);
        public static readonly StepString siaEventFeatures = new StepString(aEventFeatures);
        public static readonly StepString siaMedicalRecommendations = new StepString(aMedicalRecommendations);
        public static readonly StepString siaDiagDate = new StepString(aDiagDate);
        public static readonly StepString siaMkbCodeOsn = new StepString(aMkbCodeOsn);
        public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
        public static readonly StepString siaRecordDate = new StepString(aRecordDate);
        public static readonly StepString siaOnkMedicalCardExtractID = new StepString(aOnkMedicalCardExtractID);
        public static readonly StepString siaTumor = new StepString(aTumor);
        public static readonly StepString siaNodus = new StepString(aNodus);
        public static readonly StepString siaMetastasis = new StepString(aMetastasis);
        public static readonly StepString sichTreatmentFormat = new StepString(chTreatmentFormat);
        public static readonly StepString sipLpuMain = new StepString(pLpuMain);
        public static readonly StepString sipHospitalizationGoal = new StepString(pHospitalizationGoal);
        public static readonly StepString sipMorphologyType = new StepString(pMorphologyType);
        public static readonly StepString sipMetastasisLocalization = new StepString(pMetastasisLocalization);
        public static readonly StepString sipDiagnosisConfMethods = new StepString(pDiagnosisConfMethods);
        public static readonly StepString sipTumorProcessState = new StepString(pTumorProcessState);
        public static readonly StepString sipAutopsyInfo = new StepString(pAutopsyInfo);
        public static readonly StepString sipLpuTo = new StepString(pLpuTo);
        public static readonly StepString sipRadicalTreatCauses = new StepString(pRadicalTreatCauses);
        public static readonly StepString sipOnkMovementCard = new StepString(pOnkMovementCard);
        public static readonly StepString sipPost = new StepString(pPost);
        public static readonly StepString sipUsers = new StepString(pUsers);
        public static readonly StepString sicOnkConcomitantDiseases = new StepString(cOnkConcomitantDiseases);
        public static readonly StepString sicOnkTreatments = new StepString(cOnkTreatments);

        #region Method
        /// <summary>
        /// Создает объект типа ONK_MEDICAL_CARD_EXTRACT
        /// </summary>
        /// <param name="isNew">если true, то объект создается как новый. По умолчанию true</param>
        public static ONK_MEDICAL_CARD_EXTRACT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment falls back to the global BaseObject factory; otherwise the object
            // is created within the given apartment. Both paths create by the same _Entity name.
            if (apartment == null)
            {
                return (ONK_MEDICAL_CARD_EXTRACT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            return (ONK_MEDICAL_CARD_EXTRACT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Осуществляет поиск объекта типа ONK_MEDICAL_CARD_EXTRACT в базе данных по первичному ключу
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа объекта, который следует найти</param>
        public static ONK_MEDICAL_CARD_EXTRACT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Overload rule: a call with a bool literal binds to the create overload, and
            // GetInstance() with no arguments creates a new object. Only a non-bool key, or a bool
            // boxed as object, reaches this lookup.
            if (apartment == null)
            {
                return (ONK_MEDICAL_CARD_EXTRACT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (ONK_MEDICAL_CARD_EXTRACT)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Метод вызывается при создании нового экземпляра объекта ONK_MEDICAL_CARD_EXTRACT 
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // RecordDate, Post and LpuMain are assigned after base.Initialize, so each new extract
            // starts with the local configuration's current time, post and hospital on top of
            // whatever the base has set up. Records loaded by primary key do not get these
            // defaults.
            RecordDate.Value = LocalConfiguration.GetDateTime();
            Post = LocalConfiguration.CurrentPost;
            LpuMain = LocalConfiguration.LpuMain;
        }

        #endregion

        /// <summary>
        /// Allowed codes for the TreatmentFormat choice field, from 1 to 6. The constant names
        /// carry only the number.
        /// </summary>
        public static class _TreatmentFormat
        {
            /// <summary>
            /// Values are compile-time constants, so callers compiled against them keep the old
            /// number if these change.
            /// </summary>
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
        }    }
}
