/*
 * Maps one FRVICH laboratory exam record onto the name-keyed Fields collection it inherits from
 * AKUZDataObject. String constants name the fields. The typed properties look up those names and
 * either return the field object or cast and assign its Value, and a parallel set of StepString
 * statics repeats the same names. The static GetInstance overloads fetch instances by the _Entity
 * name, from the global BaseObject registry or from a given Apartment. The KernelGetObject
 * overrides build concrete objects of this class, and Initialize sets IsNewObj to true after base
 * initialization.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Лабораторное иссследование ФРВИЧ
    /// </summary>
    [Serializable]
    public class FRVICH_HIV_EXAM : AKUZDataObject
    {
        // Наименования
        public const string aFrvichHivExamID = "FrvichHivExamID"; // p
        /// <summary>
        /// These strings are the only link between the properties below and the Fields collection,
        /// so renaming one without the stored field breaks a lookup only at runtime, not at compile
        /// time.
        /// </summary>
        public const string aExamDate = "ExamDate";
        public const string aSampleDate = "SampleDate";
        public const string aTestSystemName = "TestSystemName";
        public const string aTestSystemSerial = "TestSystemSerial";
        public const string aIsNewObj = "IsNewObj";
        public const string aPrevExamDate = "PrevExamDate";
        /// <summary>
        /// The ch-prefixed key backs a ChoiceField whose permitted integers are listed in
        /// _QualitativeResult below.
        /// </summary>
        public const string chQualitativeResult = "QualitativeResult";
        /// <summary>
        /// The p-prefixed keys back reference properties that read and write Fields[...].Value
        /// directly instead of returning the field object.
        /// </summary>
        public const string pExamTypeId = "ExamTypeId";
        public const string pSampleId = "SampleId";
        public const string pMoId = "MoId";
        public const string pFrvichRegistrationRecord = "FrvichRegistrationRecord";
        public const string pPrevExamTypeId = "PrevExamTypeId";
        /// <summary>
        /// The c-prefixed key backs a ChildList, which is exposed only as the field object.
        /// </summary>
        public const string cFrvichResearchResultBases = "FrvichResearchResultBases";
        public const string ObjectDescription = "Лабораторное исследование ФРВИЧ";
        /// <summary>
        /// GetInstance passes this name to the registry, and the public constructor repeats the
        /// same literal, so the two must change together.
        /// </summary>
        public const string _Entity = "AKUZ.FRVICH_HIV_EXAM";
        /// <summary>
        /// Конструктор
        /// </summary>
        public FRVICH_HIV_EXAM()
            : base("AKUZ.FRVICH_HIV_EXAM")
        { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя типа</param>
        protected FRVICH_HIV_EXAM(string DataName)
            : base(DataName)
        { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Контекст объекта</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected FRVICH_HIV_EXAM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="info">Данные для сериализации</param>
        /// <param name="context">Контекст сериализации</param>
        protected FRVICH_HIV_EXAM(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }


        /// <summary>
        /// Builds a new FRVICH_HIV_EXAM through the matching protected constructor, so objects
        /// produced through this hook keep this concrete type and its typed properties.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new FRVICH_HIV_EXAM(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a fresh instance carrying this object's DataName. A subclass that does not
        /// override this would get back a FRVICH_HIV_EXAM with its own type name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new FRVICH_HIV_EXAM(DataName);
        }

        #region Properties

        /// <summary>
        /// Returns the GuidField itself, not the identifier; callers go through its Value, and the
        /// cast assumes the stored field really is a GuidField.
        /// </summary>
        public GuidField FrvichHivExamID
        {
            get { return (GuidField)Fields[aFrvichHivExamID]; }
        }
        public DateTimeField ExamDate
        {
            get { return (DateTimeField)Fields[aExamDate]; }
        }
        public DateTimeField SampleDate
        {
            get { return (DateTimeField)Fields[aSampleDate]; }
        }
        public StringField TestSystemName
        {
            get { return (StringField)Fields[aTestSystemName]; }
        }
        public StringField TestSystemSerial
        {
            get { return (StringField)Fields[aTestSystemSerial]; }
        }
        public BoolField IsNewObj
        {
            get { return (BoolField)Fields[aIsNewObj]; }
        }
        public DateTimeField PrevExamDate
        {
            get { return (DateTimeField)Fields[aPrevExamDate]; }
        }
        /// <summary>
        /// The value is an integer choice; compare it with the _QualitativeResult constants rather
        /// than bare numbers.
        /// </summary>
        public ChoiceField QualitativeResult
        {
            get { return (ChoiceField)Fields[chQualitativeResult]; }
        }
        /// <summary>
        /// The getter casts the stored Value to EHR_RUS_NSL675, so null comes back as null and an
        /// object of another type throws on read; the setter stores whatever is assigned.
        /// </summary>
        public EHR_RUS_NSL675 ExamTypeId
        {
            get { return ((EHR_RUS_NSL675)(Fields[pExamTypeId].Value)); }
            set { Fields[pExamTypeId].Value = value; }
        }
        public EHR_RUS_NSH117 SampleId
        {
            get { return ((EHR_RUS_NSH117)(Fields[pSampleId].Value)); }
            set { Fields[pSampleId].Value = value; }
        }
        public EHR_RUS_MDR308 MoId
        {
            get { return ((EHR_RUS_MDR308)(Fields[pMoId].Value)); }
            set { Fields[pMoId].Value = value; }
        }
        /// <summary>
        /// Reference to the owning FRVICH_REGISTRATION_RECORD, kept in its own field and read and
        /// written through Value.
        /// </summary>
        public FRVICH_REGISTRATION_RECORD FrvichRegistrationRecord
        {
            get { return ((FRVICH_REGISTRATION_RECORD)(Fields[pFrvichRegistrationRecord].Value)); }
            set { Fields[pFrvichRegistrationRecord].Value = value; }
        }
        /// <summary>
        /// Shares its type with ExamTypeId but lives in a separate field, so the current and
        /// previous exam types stay apart; PrevExamDate is its matching date.
        /// </summary>
        public EHR_RUS_NSL675 PrevExamTypeId
        {
            get { return ((EHR_RUS_NSL675)(Fields[pPrevExamTypeId].Value)); }
            set { Fields[pPrevExamTypeId].Value = value; }
        }
        /// <summary>
        /// There is no setter, so callers add to or remove from the returned list rather than
        /// replacing it.
        /// </summary>
        public ChildList FrvichResearchResultBases
        {
            get { return (ChildList)Fields[cFrvichResearchResultBases]; }
        }
        #endregion

        #region Static methods

        /// <summary>
        /// Возвращает экземпляр объекта, заполняя его поля по заданному ключу
        /// </summary>
        public static FRVICH_HIV_EXAM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment means the global BaseObject registry; otherwise the given Apartment
            // creates the object. The cast relies on _Entity resolving to this class. A call with
            // no arguments binds here with isNew true, because the key overload has no default for
            // primaryKey.
            if (apartment == null)
                return (FRVICH_HIV_EXAM)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (FRVICH_HIV_EXAM)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает экземпляр объекта, заполняя его поля по заданному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Контекст получаемого объекта, по умолчанию - глобальный контекст</param>
        public static FRVICH_HIV_EXAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Uses the same null-apartment rule, loading by key. Overload choice is static: an
            // argument typed as bool binds to the isNew overload, while any other key, or a bool
            // typed as object, binds here.
            if (apartment == null)
                return (FRVICH_HIV_EXAM)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (FRVICH_HIV_EXAM)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Constants / Enums
        /// <summary>
        /// Значения перечня "Качественный результат"
        /// </summary>
        public static class _QualitativeResult
        {
            /// <summary>
            /// Permitted QualitativeResult values run from 1 to 3; only the numbers are defined
            /// here.
            /// </summary>
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }
        #endregion

        #region Static initialization

        /// <summary>
        /// Инициализация полей объекта для механизма стэйтов
        /// </summary>
        public static readonly StepString siaFrvichHivExamID = new StepString("FrvichHivExamID");
        /// <summary>
        /// Each StepString repeats the text of one field constant above, the child list included
        /// (fourteen in all), so adding or renaming a field means updating both sets.
        /// </summary>
        public static readonly StepString siaExamDate = new StepString("ExamDate");
        public static readonly StepString siaSampleDate = new StepString("SampleDate");
        public static readonly StepString siaTestSystemName = new StepString("TestSystemName");
        public static readonly StepString siaTestSystemSerial = new StepString("TestSystemSerial");
        public static readonly StepString siaIsNewObj = new StepString("IsNewObj");
        public static readonly StepString siaPrevExamDate = new StepString("PrevExamDate");
        public static readonly StepString sichQualitativeResult = new StepString("QualitativeResult");
        public static readonly StepString sipExamTypeId = new StepString("ExamTypeId");
        public static readonly StepString sipSampleId = new StepString("SampleId");
        public static readonly StepString sipMoId = new StepString("MoId");
        public static readonly StepString sipFrvichRegistrationRecord = new StepString("FrvichRegistrationRecord");
        public static readonly StepString sipPrevExamTypeId = new StepString("PrevExamTypeId");
        public static readonly StepString sicFrvichResearchResultBases = new StepString("FrvichResearchResultBases");

        #endregion

        /// <summary>
        /// Base initialization runs first, so the IsNewObj assignment comes after any value the
        /// base gives it, and a newly initialized object ends with the flag true.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            IsNewObj.Value = true;
        }

    }
}
