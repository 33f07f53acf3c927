/*
 * Defines the base questionnaire diagnosis record as a framework data object. Each stored
 * attribute and parent link has a const name, used as the key into the inherited Fields
 * collection, and a StepString used as a path step. Plain attributes come back as field objects
 * whose Value the caller reads or writes. Parent links come back as the referenced object, cast
 * from the field's Value. Objects are obtained through the static GetInstance overloads, either
 * directly or through a given Apartment, and the two KernelGetObject overrides build the concrete
 * instance. EXAMINATION_DIAGNOSIS_BEFORE and EXAMINATION_DIAGNOSIS_AFTER derive from this class
 * and inherit all of its attributes and links.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Summary description for EXAMINATION_DIAGNOSIS.
    /// </summary>
    [Serializable]
    public class EXAMINATION_DIAGNOSIS : AKUZDataObject
    {
        #region Static

        #region Class Description

        /// <summary>
        /// Caption for the entity. Each derived class declares a constant with the same name, which
        /// hides this one when it is referenced through the derived type.
        /// </summary>
        public const string ObjectDescription = "Диагнозы анкеты";

        #endregion

        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.EXAMINATION_DIAGNOSIS";

        #region Attributes
        /// <summary>
        /// The const is the key for this attribute in Fields and the StepString is built from the
        /// same text for use in Path expressions, so when renaming, change the string once and both
        /// stay in step.
        /// </summary>
        public const string aExaminationDiagnosisID = "ExaminationDiagnosisID";
        public static readonly StepString siaExaminationDiagnosisID = new StepString(aExaminationDiagnosisID);

        public const string aMKB = "MKB";
        public static readonly StepString siaMKB = new StepString(aMKB);

        public const string aMKBDescription = "MKBDescription";
        public static readonly StepString siaMKBDescription = new StepString(aMKBDescription);

        #endregion

        #region Parents
        /// <summary>
        /// Parent links store a reference to another entity in the named field instead of a scalar.
        /// Derived classes use sipUnderageExamination as the first step of the path they require
        /// during validation.
        /// </summary>
        public const string pUnderageExamination = "UnderageExamination";
        public static readonly StepString sipUnderageExamination = new StepString(pUnderageExamination);

        public const string pDispensaryObservation = "DispensaryObservation";
        public static readonly StepString sipDispensaryObservation = new StepString(pDispensaryObservation);

        public const string pRehabilConditionOrg = "RehabilConditionOrg";
        public static readonly StepString sipRehabilConditionOrg = new StepString(pRehabilConditionOrg);

        public const string pTreatmentConditionOrg = "TreatmentConditionOrg";
        public static readonly StepString sipTreatmentConditionOrg = new StepString(pTreatmentConditionOrg);

        public const string pTreatmentCondition = "TreatmentCondition";
        public static readonly StepString sipTreatmentCondition = new StepString(pTreatmentCondition);

        public const string pRehabilCondition = "RehabilCondition";
        public static readonly StepString sipRehabilCondition = new StepString(pRehabilCondition);

        #endregion

        #endregion Static

        #region Constructors

        /// <summary>
        /// Конструктор.
        /// </summary>
        public EXAMINATION_DIAGNOSIS() : base(_Entity) { }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="DataName">Имя Сущности данных</param>
        protected EXAMINATION_DIAGNOSIS(string DataName) : base(DataName) { }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="od">Описание класса объекта данных</param>
        /// <param name="apartment">Квартира объекта данных</param>
        /// <param name="pkValue">Значение первичного ключа данных объекта данных</param>
        protected EXAMINATION_DIAGNOSIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

        /// <summary>
        /// Конструктор для десериализации
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming context</param>
        protected EXAMINATION_DIAGNOSIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

        #endregion

        #region Methodes

        #region Internal

        /// <summary>
        /// "Фабрика" для создания экземпляра через рефлексию
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this exact type bound to the given description, apartment and key. Each
            // derived class overrides this again so that the objects built are of its own type
            // rather than this base type.
            return new EXAMINATION_DIAGNOSIS(od, apartment, pkValue);
        }

        /// <summary>
        /// Метод для создания нового объекта
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Hands over the current DataName, so the fresh object carries the same entity name as
            // this one; called on an EXAMINATION_DIAGNOSIS_AFTER, for example, it passes
            // AKUZ.EXAMINATION_DIAGNOSIS_AFTER.
            return new EXAMINATION_DIAGNOSIS(DataName);
        }
        #endregion

        #region Properties
        public GuidField ExaminationDiagnosisID
        {
            // Returns the field object rather than its value. The cast throws InvalidCastException
            // if the field stored under this name is of a different type.
            get { return (GuidField) this.Fields[aExaminationDiagnosisID]; }
        }
        public StringField MKB
        {
            get { return (StringField) this.Fields[aMKB]; }
        }
        public StringField MKBDescription
        {
            get { return (StringField) this.Fields[aMKBDescription]; }
        }
        public UNDERAGE_EXAMINATION UnderageExamination
        {
            // An empty link yields null, because a null reference casts to null. The setter writes
            // the referenced object straight into the field's Value.
            get { return (UNDERAGE_EXAMINATION) Fields[pUnderageExamination].Value; }
            set { Fields[pUnderageExamination].Value = value; }
        }
        public EHR_RUS_23804PFHL1 DispensaryObservation
        {
            get { return (EHR_RUS_23804PFHL1) Fields[pDispensaryObservation].Value; }
            set { Fields[pDispensaryObservation].Value = value; }
        }
        public EHR_RUS_94DS8P2VKF RehabilConditionOrg
        {
            get { return (EHR_RUS_94DS8P2VKF) Fields[pRehabilConditionOrg].Value; }
            set { Fields[pRehabilConditionOrg].Value = value; }
        }
        public EHR_RUS_94DS8P2VKF TreatmentConditionOrg
        {
            get { return (EHR_RUS_94DS8P2VKF) Fields[pTreatmentConditionOrg].Value; }
            set { Fields[pTreatmentConditionOrg].Value = value; }
        }
        public EHR_RUS_C42001 TreatmentCondition
        {
            get { return (EHR_RUS_C42001) Fields[pTreatmentCondition].Value; }
            set { Fields[pTreatmentCondition].Value = value; }
        }
        public EHR_RUS_C42001 RehabilCondition
        {
            get { return (EHR_RUS_C42001) Fields[pRehabilCondition].Value; }
            set { Fields[pRehabilCondition].Value = value; }
        }
        #endregion
        #region GetInstance

        /// <summary>
        /// Создается новый экземпляр объекта данных
        /// </summary>
        public static EXAMINATION_DIAGNOSIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the inherited name-based factory is called; otherwise the
            // apartment's own GetInstance is used. Both receive _Entity and isNew unchanged, and
            // the result is cast to EXAMINATION_DIAGNOSIS.
            return apartment == null ? (EXAMINATION_DIAGNOSIS)GetInstance(_Entity, isNew) : (EXAMINATION_DIAGNOSIS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Осуществляется пробразывание объекта из строки таблицы/записи/и тд.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Квартира объекта данных</param>
        public static EXAMINATION_DIAGNOSIS GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Uses the same apartment-or-framework dispatch, but looks the object up by
            // primaryKey. The cast throws if the object returned is not an EXAMINATION_DIAGNOSIS.
            return apartment == null ? (EXAMINATION_DIAGNOSIS)GetInstance(_Entity, primaryKey) : (EXAMINATION_DIAGNOSIS)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #endregion

    }
}
