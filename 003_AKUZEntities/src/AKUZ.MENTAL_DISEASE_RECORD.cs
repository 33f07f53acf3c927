/*
 * Defines the entity for records of people with mental illness, backed by the framework's Fields
 * collection. Each scalar attribute is exposed as a typed field object, and each reference as a
 * typed object read from and written to the field's Value. The string constants serve as Fields
 * keys. The matching static StepString values let other code build paths such as
 * required-attribute lists and validation error keys. Instances come from GetInstance through the
 * BaseObject registry or an Apartment, with KernelGetObject supplying the concrete type; no
 * validation or initialisation is added here.
 */
using System;

namespace AKUZ.Entities
{
    [Serializable]
    public partial class MENTAL_DISEASE_RECORD : AKUZDataObject
    {
        #region свойства
        #region const
          /// <summary>
          /// Constants prefixed a name scalar attributes, ch names the choice attribute and p names
          /// the references. Each string must match the key the Fields collection uses, since every
          /// accessor below looks its field up by it.
          /// </summary>
          public const string aMentalDiseaseRecordID = "MentalDiseaseRecordID";
          public const string aIBNumber = "IBNumber";
          public const string aDateFrom = "DateFrom";
          public const string aDateTo = "DateTo";
          public const string aMkb = "Mkb";
          public const string aDiagnosis = "Diagnosis";
          public const string aMkbDop = "MkbDop";
          public const string aDiagnosisDop = "DiagnosisDop";
          public const string aDescr = "Descr";
          public const string aRepresentative = "Representative";
          public const string chPaymentType = "PaymentType";
          public const string pLpuMain = "LpuMain";
          public const string pDirectedLpu = "DirectedLpu";
          public const string pRecordOutcome = "RecordOutcome";
          public const string pPsychoDispanserisationInit = "PsychoDispanserisationInit";
          /// <summary>
          /// Russian display caption of the entity, roughly "cases of people with mental illness".
          /// </summary>
          public const string ObjectDescription = "Обращения людей с психическими заболеваниями";
          /// <summary>
          /// Entity name passed to the base constructor and to every GetInstance lookup, so it
          /// decides which registered type is created or loaded.
          /// </summary>
          public const string _Entity = "AKUZ.MENTAL_DISEASE_RECORD";
        #endregion
        #region поля
          /// <summary>
          /// Accessors return the field object itself, not its value; callers read .Value and test
          /// .IsNull, as MEDICAL_EXAMINATION_RE does with ExaminationDate. Each cast throws
          /// InvalidCastException if the registered field is of a different field type.
          /// </summary>
          public PriteTra.Common.Fields.GuidField MentalDiseaseRecordID
          {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aMentalDiseaseRecordID]; }
          }
          public PriteTra.Common.Fields.IntField IBNumber
          {
            get { return (PriteTra.Common.Fields.IntField)Fields[aIBNumber]; }
          }
          public PriteTra.Common.Fields.DateTimeField DateFrom
          {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDateFrom]; }
          }
          public PriteTra.Common.Fields.DateTimeField DateTo
          {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aDateTo]; }
          }
          public PriteTra.Common.Fields.StringField Mkb
          {
            get { return (PriteTra.Common.Fields.StringField)Fields[aMkb]; }
          }
          public PriteTra.Common.Fields.StringField Diagnosis
          {
            get { return (PriteTra.Common.Fields.StringField)Fields[aDiagnosis]; }
          }
          public PriteTra.Common.Fields.StringField MkbDop
          {
            get { return (PriteTra.Common.Fields.StringField)Fields[aMkbDop]; }
          }
          public PriteTra.Common.Fields.StringField DiagnosisDop
          {
            get { return (PriteTra.Common.Fields.StringField)Fields[aDiagnosisDop]; }
          }
          public PriteTra.Common.Fields.StringField Descr
          {
            get { return (PriteTra.Common.Fields.StringField)Fields[aDescr]; }
          }
          public PriteTra.Common.Fields.StringField Representative
          {
            get { return (PriteTra.Common.Fields.StringField)Fields[aRepresentative]; }
          }
          /// <summary>
          /// Choice field whose integer codes are listed in _PaymentType.
          /// </summary>
          public PriteTra.Common.Fields.ChoiceField PaymentType
          {
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chPaymentType]; }
          }

        #endregion
        #region AttributesDescriptions
          /// <summary>
          /// Path steps used to build PriteTra.Expression.Path values for required-attribute lists and
          /// for validation error keys.
          /// </summary>
          public static readonly PriteTra.Expression.StepString siaMentalDiseaseRecordID = new PriteTra.Expression.StepString(aMentalDiseaseRecordID);
          public static readonly PriteTra.Expression.StepString siaIBNumber = new PriteTra.Expression.StepString(aIBNumber);
          public static readonly PriteTra.Expression.StepString siaDateFrom = new PriteTra.Expression.StepString(aDateFrom);
          public static readonly PriteTra.Expression.StepString siaDateTo = new PriteTra.Expression.StepString(aDateTo);
          public static readonly PriteTra.Expression.StepString siaMkb = new PriteTra.Expression.StepString(aMkb);
          public static readonly PriteTra.Expression.StepString siaDiagnosis = new PriteTra.Expression.StepString(aDiagnosis);
          public static readonly PriteTra.Expression.StepString siaMkbDop = new PriteTra.Expression.StepString(aMkbDop);
          public static readonly PriteTra.Expression.StepString siaDiagnosisDop = new PriteTra.Expression.StepString(aDiagnosisDop);
          public static readonly PriteTra.Expression.StepString siaDescr = new PriteTra.Expression.StepString(aDescr);
          public static readonly PriteTra.Expression.StepString siaRepresentative = new PriteTra.Expression.StepString(aRepresentative);
          public static readonly PriteTra.Expression.StepString sichPaymentType = new PriteTra.Expression.StepString(chPaymentType);
        #endregion
        #region ChildCollectionDescriptions
        #endregion
          /// <summary>
          /// Steps for the four references, usable as the first element of a Path, as
          /// MEDICAL_EXAMINATION_RE does with its own reference step.
          /// </summary>
          public static readonly PriteTra.Expression.StepString sipLpuMain = new PriteTra.Expression.StepString(pLpuMain);
          public static readonly PriteTra.Expression.StepString sipDirectedLpu = new PriteTra.Expression.StepString(pDirectedLpu);
          public static readonly PriteTra.Expression.StepString sipRecordOutcome = new PriteTra.Expression.StepString(pRecordOutcome);
          public static readonly PriteTra.Expression.StepString sipPsychoDispanserisationInit = new PriteTra.Expression.StepString(pPsychoDispanserisationInit);
        #region parent
        #endregion
        #region children
        #endregion
        #region связи
        #endregion
        #endregion
        #region .ctor
        /// <summary>
        /// The public constructor tags new objects with _Entity. The protected overloads serve
        /// KernelGetObject and deserialization of this Serializable type.
        /// </summary>
        public MENTAL_DISEASE_RECORD() : base(MENTAL_DISEASE_RECORD._Entity) { }
        protected MENTAL_DISEASE_RECORD(string DataName) : base(DataName) { }
        protected MENTAL_DISEASE_RECORD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected MENTAL_DISEASE_RECORD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion
        #region методы
        /// <summary>
        /// Called by the base class when it needs an instance for a given description, apartment
        /// and primary key. Returning this concrete type keeps the typed accessors usable on loaded
        /// objects.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new MENTAL_DISEASE_RECORD(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a fresh instance carrying the same DataName as this one.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new MENTAL_DISEASE_RECORD(this.DataName);
        }

        /// <summary>
        /// A null Value casts to null, which is how callers such as MILITARY_DIRECTION test for an
        /// unset reference. Assigning stores the object in the field's Value.
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get { return (LPU_MAIN)Fields[MENTAL_DISEASE_RECORD.pLpuMain].Value; }
            set { Fields[MENTAL_DISEASE_RECORD.pLpuMain].Value = value;; }
        }

        /// <summary>
        /// A second reference of type LPU_MAIN stored under its own key, so LpuMain and DirectedLpu
        /// can point to different objects.
        /// </summary>
        public LPU_MAIN DirectedLpu
        {
            get { return (LPU_MAIN)Fields[MENTAL_DISEASE_RECORD.pDirectedLpu].Value; }
            set { Fields[MENTAL_DISEASE_RECORD.pDirectedLpu].Value = value;; }
        }

        public MENTAL_DISEASE_RECORD_OUTCOME RecordOutcome
        {
            get { return (MENTAL_DISEASE_RECORD_OUTCOME)Fields[MENTAL_DISEASE_RECORD.pRecordOutcome].Value; }
            set { Fields[MENTAL_DISEASE_RECORD.pRecordOutcome].Value = value;; }
        }

        public PSYCHO_DISPANSERISATION_INIT PsychoDispanserisationInit
        {
            get { return (PSYCHO_DISPANSERISATION_INIT)Fields[MENTAL_DISEASE_RECORD.pPsychoDispanserisationInit].Value; }
            set { Fields[MENTAL_DISEASE_RECORD.pPsychoDispanserisationInit].Value = value;; }
        }

        /// <summary>
        /// Integer codes 1 to 14 for PaymentType.Value, named only by their numbers; code elsewhere
        /// can compare the field's value with these constants.
        /// </summary>
        public static class _PaymentType
        {
          public const int _1 = 1;
          public const int _2 = 2;
          public const int _3 = 3;
          public const int _4 = 4;
          public const int _5 = 5;
          public const int _6 = 6;
          public const int _7 = 7;
          public const int _8 = 8;
          public const int _9 = 9;
          public const int _10 = 10;
          public const int _11 = 11;
          public const int _12 = 12;
          public const int _13 = 13;
          public const int _14 = 14;
        }

        /// <summary>
        /// Hides the base GetInstance to return a typed object. isNew is passed through unchanged,
        /// and a null apartment routes the call to the static BaseObject.GetInstance.
        /// </summary>
        public static new MENTAL_DISEASE_RECORD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (MENTAL_DISEASE_RECORD) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (MENTAL_DISEASE_RECORD) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key through the same two routes. A non-null result of another type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public static new  MENTAL_DISEASE_RECORD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (MENTAL_DISEASE_RECORD) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MENTAL_DISEASE_RECORD) apartment.GetInstance(_Entity, primaryKey);

        }
        #endregion

    }
}
