/*
 * Defines six persisted entity classes for pregnancy records: risk factors, vaccinations,
 * complications, serology, a smear-on-flora test and STI_SCREENING. Each class is a thin typed
 * view over a field collection held by its base class. String constants name the fields,
 * properties index this.Fields with those names and cast the result to a typed field wrapper, and
 * static StepString values carry the same names for expressions. Callers obtain instances through
 * the static GetInstance overloads, which pass the entity name either to the inherited lookup or
 * to a given Apartment. The KernelGetObject overrides let base-class code construct each concrete
 * type.
 */
namespace AKUZ.Entities
{
    using System;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using STOR.Entities;
    using System.Runtime.Serialization;

    #region AKUZ.PREGNANT_RISK_FACTORS.(Факторы риска беременной)
    #region AKUZ.PREGNANT_RISK_FACTORS.комментарий

    #endregion

    #region AKUZ.PREGNANT_RISK_FACTORS.русскоязычное представление

    #endregion

    /// <summary>
    /// Risk-factor entry on AKUZDataObject, tied to one MOTHERHOOD_EVENT through the
    /// MotherhoodEvent link and keyed by a GUID field. It holds no values in C# fields of its own.
    /// Every property reads from the Fields collection, so each constant string below must equal
    /// the name under which that field is stored for this entity.
    /// </summary>
    [Serializable]
    public class PREGNANT_RISK_FACTORS : AKUZDataObject
    {
        #region AKUZ.PREGNANT_RISK_FACTORS.константы

        #region AKUZ.PREGNANT_RISK_FACTORS.константы.атрибуты атрибутов

        #region PREGNANT_RISK_FACTORS.PregnantRiskFactorsID
        /// <summary>
        /// Атрибут аttr PregnantRiskFactorsID
        /// </summary>
        public const string aPregnantRiskFactorsID = "PregnantRiskFactorsID";
        #endregion PREGNANT_RISK_FACTORS.PregnantRiskFactorsID

        #region PREGNANT_RISK_FACTORS.PPP
        /// <summary>
        /// Атрибут aInt PPP
        /// </summary>
        public const string aPPP = "PPP";
        #endregion PREGNANT_RISK_FACTORS.PPP

        #region PREGNANT_RISK_FACTORS.GSZ
        /// <summary>
        /// Атрибут aInt GSZ
        /// </summary>
        public const string aGSZ = "GSZ";
        #endregion PREGNANT_RISK_FACTORS.GSZ

        #region PREGNANT_RISK_FACTORS.Descr
        /// <summary>
        /// Атрибут aString Descr
        /// </summary>
        public const string aDescr = "Descr";
        #endregion PREGNANT_RISK_FACTORS.Descr

        #endregion AKUZ.PREGNANT_RISK_FACTORS.константы.атрибуты атрибутов

        #region AKUZ.PREGNANT_RISK_FACTORS.константы.атрибуты перечислений

        #region PREGNANT_RISK_FACTORS.PregnancyTerm
        /// <summary>
        /// Перечисление аEnum PregnancyTerm (Срок беременности)
        /// </summary>
        public const string chPregnancyTerm = "PregnancyTerm";
        #endregion PREGNANT_RISK_FACTORS.PregnancyTerm

        #endregion AKUZ.PREGNANT_RISK_FACTORS.константы.атрибуты перечислений

        #region AKUZ.PREGNANT_RISK_FACTORS.константы.связи родительских объектов

        #region PREGNANT_RISK_FACTORS.MotherhoodEvent
        /// <summary>
        /// Связь PREGNANT_RISK_FACTORS.MotherhoodEvent.Факторы риска беременной.Акушерский случай с AKUZ.MOTHERHOOD_EVENT(Акушерский случай).1. Акушерский случай
        /// </summary>
        public const string pMotherhoodEvent = "MotherhoodEvent";
        #endregion PREGNANT_RISK_FACTORS.MotherhoodEvent

        #endregion AKUZ.PREGNANT_RISK_FACTORS.константы.связи родительских объектов

        #region AKUZ.PREGNANT_RISK_FACTORS.константы.постоянные описания объектов
        /// <summary>
        /// Русскоязычное представление(Факторы риска беременной)
        /// </summary>
        public const string ObjectDescription = "Факторы риска беременной";

        /// <summary>
        /// Сущность
        /// </summary>
        public const string _Entity = "AKUZ.PREGNANT_RISK_FACTORS";
        #endregion AKUZ.PREGNANT_RISK_FACTORS.константы.постоянные описания объектов

        #region AKUZ.PREGNANT_RISK_FACTORS.константы.шаги выражений
        /// <summary>
        /// Expression steps repeat the field names as separate string literals instead of reusing
        /// the a, ch and p constants. Renaming a field therefore means editing both the constant
        /// and its step, or the two will name different fields.
        /// </summary>
        public static readonly StepString siaPregnantRiskFactorsID = new StepString("PregnantRiskFactorsID");
        /// <summary>
        /// PPP and GSZ are both integer attributes (IntField below). Their steps hold only the
        /// names and carry no type.
        /// </summary>
        public static readonly StepString siaPPP = new StepString("PPP");
        public static readonly StepString siaGSZ = new StepString("GSZ");
        /// <summary>
        /// Descr here is a separate name from the Descr fields of other classes in this file, even
        /// though the strings are equal.
        /// </summary>
        public static readonly StepString siaDescr = new StepString("Descr");
        /// <summary>
        /// The ch prefix marks a choice field. Its step is built the same way as the attribute
        /// steps above.
        /// </summary>
        public static readonly StepString sichPregnancyTerm = new StepString("PregnancyTerm");
        /// <summary>
        /// The p prefix marks the parent link. The step holds only the link name, MotherhoodEvent.
        /// </summary>
        public static readonly StepString sipMotherhoodEvent = new StepString("MotherhoodEvent");
        #endregion AKUZ.PREGNANT_RISK_FACTORS.константы.шаги выражений

        #endregion AKUZ.PREGNANT_RISK_FACTORS.константы

        #region AKUZ.PREGNANT_RISK_FACTORS.конструкторы
        /// <summary>
        /// Public constructor passes the entity name as a literal that equals _Entity. Keep the two
        /// identical if the entity is renamed, because GetInstance looks objects up by _Entity, not
        /// by this literal.
        /// </summary>
        public PREGNANT_RISK_FACTORS() : base("AKUZ.PREGNANT_RISK_FACTORS") { }

        /// <summary>
        /// Takes an explicit data name so that KernelGetObject() can create a new object under the
        /// same DataName as the object it is called on.
        /// </summary>
        protected PREGNANT_RISK_FACTORS(string DataName) : base(DataName) { }
        #region конструктор объекта
        /// <summary>
        /// Binds a new instance to an object description, an Apartment and a primary-key value. All
        /// three are forwarded to the base unchanged, and this class adds no state of its own.
        /// </summary>
        protected PREGNANT_RISK_FACTORS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }
        #endregion конструктор объекта
        /// <summary>
        /// Deserialization constructor that [Serializable] types with ISerializable-style base
        /// classes need. The base restores the field state from info, and this class adds nothing.
        /// </summary>
        protected PREGNANT_RISK_FACTORS(SerializationInfo info, StreamingContext context) : base(info, context)
        {}
        /// <summary>
        /// Overridden so that objects built from a description, apartment and key come out as
        /// PREGNANT_RISK_FACTORS. The casts in GetInstance need the result to be this type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PREGNANT_RISK_FACTORS(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates an empty object of this type, passing only the current DataName. No field values
        /// are handed over here.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new PREGNANT_RISK_FACTORS(this.DataName);
        }
        #endregion AKUZ.PREGNANT_RISK_FACTORS.конструкторы

        #region AKUZ.PREGNANT_RISK_FACTORS.свойства

        #region PREGNANT_RISK_FACTORS.свойства.простые
        /// <summary>
        /// Свойство для атрибута PregnantRiskFactorsID
        /// </summary>
        public GuidField PregnantRiskFactorsID
        {
            // Returns the GuidField wrapper itself, not the GUID. Read or write the key through
            // that wrapper. The cast throws InvalidCastException if the stored field is of another
            // field type.
            get { return (GuidField)this.Fields[aPregnantRiskFactorsID]; }
        }

        /// <summary>
        /// Свойство для атрибута PPP
        /// </summary>
        public IntField PPP
        {
            // Integer field PPP. Like every simple property in this file it has no setter, so
            // changes go through the returned IntField.
            get { return (IntField)this.Fields[aPPP]; }
        }

        /// <summary>
        /// Свойство для атрибута GSZ
        /// </summary>
        public IntField GSZ
        {
            // Integer field GSZ. The property applies no range check of its own, so any limits
            // belong to the field or its description.
            get { return (IntField)this.Fields[aGSZ]; }
        }

        /// <summary>
        /// Свойство для атрибута Descr
        /// </summary>
        public StringField Descr
        {
            // Free-text Descr of this risk-factor entry. It is looked up in this object's own
            // Fields, regardless of other classes using the same key string.
            get { return (StringField)this.Fields[aDescr]; }
        }

        /// <summary>
        /// Свойство для перечисления PregnancyTerm (Срок беременности)
        /// </summary>
        public ChoiceField PregnancyTerm
        {
            // Choice field. The nested _PregnancyTerm class below lists the four integer codes, 0
            // to 3, declared for this choice.
            get { return (ChoiceField)this.Fields[chPregnancyTerm]; }
        }

        #region PREGNANT_RISK_FACTORS.перечисление PregnancyTerm (Срок беременности)
        /// <summary>
        /// Named integer codes for the PregnancyTerm choice. The names only mirror the numbers, so
        /// comparing against _PregnancyTerm._2 says no more than comparing against 2.
        /// </summary>
        public static class _PregnancyTerm
        {
            /// <summary>
            /// Codes run contiguously from 0. A stored value outside 0 to 3 has no named constant
            /// here.
            /// </summary>
            public const int _0 = 0;

            public const int _1 = 1;

            public const int _2 = 2;

            public const int _3 = 3;
        }
        #endregion PREGNANT_RISK_FACTORS.перечисление PregnancyTerm (Срок беременности)
        #endregion PREGNANT_RISK_FACTORS.свойства.простые

        #region PREGNANT_RISK_FACTORS.свойства.объектные
        /// <summary>
        /// Объект указанный в свойстве MotherhoodEvent
        /// </summary>
        public MOTHERHOOD_EVENT MotherhoodEvent
        {
            // Reads the linked object from the field's Value and casts it. An unset link with a
            // null Value yields null, while a Value of another type throws InvalidCastException.
            get { return (MOTHERHOOD_EVENT)this.Fields[pMotherhoodEvent].Value; }
            // Writes the object straight into the link field's Value, with no check in this
            // setter. Assigning null stores null.
            set { this.Fields[pMotherhoodEvent].Value = value; }
        }
        #endregion PREGNANT_RISK_FACTORS.свойства.объектные
        #endregion AKUZ.PREGNANT_RISK_FACTORS.свойства

        #region AKUZ.PREGNANT_RISK_FACTORS.методы

        #region PREGNANT_RISK_FACTORS.методы.статические
        /// <summary>
        /// Метод возвращает новый (если isNew=true) или последний неопубликованный (если isNew=false) экземпляр класса Объект (AKUZ.PREGNANT_RISK_FACTORS)
        /// Optional параметр apartment позволяет указать областьвидимости запрашиваемых данных
        /// </summary>
        /// <param name="isNew">Новый или существующий</param>
        public static PREGNANT_RISK_FACTORS GetInstance(bool isNew = true, 
			PriteTra.Common.Apartment apartment = null)
        {
			// With a null apartment the call goes to the inherited static GetInstance with the
			// entity name. Otherwise the given Apartment answers it, so the same entity can be
			// served from different scopes. The call does not recurse here, because neither
			// overload declared in this class takes a string followed by a bool. GetInstance()
			// with no arguments binds to this overload, because the key overload has no default
			// for primaryKey, and so requests a new instance.
			if (apartment == null)
				return (PREGNANT_RISK_FACTORS)GetInstance(_Entity, isNew);
			else
				return (PREGNANT_RISK_FACTORS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод возвращает экземпляр класса Объект (AKUZ.PREGNANT_RISK_FACTORS) по ключу PREGNANT_RISK_FACTORSID
        /// Optional параметр apartment позволяет указать областьвидимости запрашиваемых данных
        /// </summary>
        /// <param name="primaryKey">PREGNANT_RISK_FACTORSID</param>
        public static PREGNANT_RISK_FACTORS GetInstance(object primaryKey,
			PriteTra.Common.Apartment apartment = null)
        {
			// Key lookup. The key is forwarded as object without conversion. An argument whose
			// static type is bool binds to the isNew overload instead of this one. A Guid or any
			// other non-bool key binds here. The cast throws InvalidCastException if the lookup
			// returns an object of another type.
			if (apartment == null)
				return (PREGNANT_RISK_FACTORS)GetInstance(_Entity, primaryKey);
			else
				return (PREGNANT_RISK_FACTORS)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion PREGNANT_RISK_FACTORS.методы.статические

        #region PREGNANT_RISK_FACTORS.методы.обыкновенные

        #endregion PREGNANT_RISK_FACTORS.методы.обыкновенные
        #endregion AKUZ.PREGNANT_RISK_FACTORS.методы
    }
    #endregion AKUZ.PREGNANT_RISK_FACTORS.(Факторы риска беременной)

    #region AKUZ.PREGNANT_VACCINATIONS_INFO.(Информация о прививках беременной)
    #region AKUZ.PREGNANT_VACCINATIONS_INFO.комментарий

    #endregion

    #region AKUZ.PREGNANT_VACCINATIONS_INFO.русскоязычное представление

    #endregion

    /// <summary>
    /// Vaccination entry on AKUZDataObject that links one VACCINE_LIBRARY item to one
    /// MOTHERHOOD_EVENT and records a Date. It follows the same layout as PREGNANT_RISK_FACTORS: a
    /// GUID key field, typed wrappers over Fields, and settable object properties for the two
    /// links.
    /// </summary>
    [Serializable]
    public class PREGNANT_VACCINATIONS_INFO : AKUZDataObject
    {
        #region AKUZ.PREGNANT_VACCINATIONS_INFO.константы

        #region AKUZ.PREGNANT_VACCINATIONS_INFO.константы.атрибуты атрибутов

        #region PREGNANT_VACCINATIONS_INFO.PregnantVaccinationsInfoID
        /// <summary>
        /// Атрибут аttr PregnantVaccinationsInfoID
        /// </summary>
        public const string aPregnantVaccinationsInfoID = "PregnantVaccinationsInfoID";
        #endregion PREGNANT_VACCINATIONS_INFO.PregnantVaccinationsInfoID

        #region PREGNANT_VACCINATIONS_INFO.Date
        /// <summary>
        /// Атрибут aDateTime Date
        /// </summary>
        public const string aDate = "Date";
        #endregion PREGNANT_VACCINATIONS_INFO.Date

        #endregion AKUZ.PREGNANT_VACCINATIONS_INFO.константы.атрибуты атрибутов

        #region AKUZ.PREGNANT_VACCINATIONS_INFO.константы.связи родительских объектов

        #region PREGNANT_VACCINATIONS_INFO.VaccineLibrary
        /// <summary>
        /// Связь PREGNANT_VACCINATIONS_INFO.VaccineLibrary.Информация о прививках беременной.Препарат с AKUZ.VACCINE_LIBRARY(Препарат).1. Локальная библиотека препаратов
        /// </summary>
        public const string pVaccineLibrary = "VaccineLibrary";
        #endregion PREGNANT_VACCINATIONS_INFO.VaccineLibrary

        #region PREGNANT_VACCINATIONS_INFO.MotherhoodEvent
        /// <summary>
        /// Связь PREGNANT_VACCINATIONS_INFO.MotherhoodEvent.Информация о прививках беременной.Акушерский случай с AKUZ.MOTHERHOOD_EVENT(Акушерский случай).1. Акушерский случай
        /// </summary>
        public const string pMotherhoodEvent = "MotherhoodEvent";
        #endregion PREGNANT_VACCINATIONS_INFO.MotherhoodEvent

        #endregion AKUZ.PREGNANT_VACCINATIONS_INFO.константы.связи родительских объектов

        #region AKUZ.PREGNANT_VACCINATIONS_INFO.константы.постоянные описания объектов
        /// <summary>
        /// Русскоязычное представление(Информация о прививках беременной)
        /// </summary>
        public const string ObjectDescription = "Информация о прививках беременной";

        /// <summary>
        /// Сущность
        /// </summary>
        public const string _Entity = "AKUZ.PREGNANT_VACCINATIONS_INFO";
        #endregion AKUZ.PREGNANT_VACCINATIONS_INFO.константы.постоянные описания объектов

        #region AKUZ.PREGNANT_VACCINATIONS_INFO.константы.шаги выражений
        /// <summary>
        /// Step names are literals duplicated from the a and p constants. Keep both in agreement
        /// when a field is renamed.
        /// </summary>
        public static readonly StepString siaPregnantVaccinationsInfoID = new StepString("PregnantVaccinationsInfoID");
        public static readonly StepString siaDate = new StepString("Date");
        /// <summary>
        /// One link step for each parent object. Both links are object fields with a settable
        /// Value, not scalar attributes.
        /// </summary>
        public static readonly StepString sipVaccineLibrary = new StepString("VaccineLibrary");
        public static readonly StepString sipMotherhoodEvent = new StepString("MotherhoodEvent");
        #endregion AKUZ.PREGNANT_VACCINATIONS_INFO.константы.шаги выражений

        #endregion AKUZ.PREGNANT_VACCINATIONS_INFO.константы

        #region AKUZ.PREGNANT_VACCINATIONS_INFO.конструкторы
        /// <summary>
        /// The entity name literal here must stay equal to _Entity, the name that GetInstance
        /// passes on.
        /// </summary>
        public PREGNANT_VACCINATIONS_INFO() : base("AKUZ.PREGNANT_VACCINATIONS_INFO") { }

        /// <summary>
        /// Used by KernelGetObject() to make a fresh instance under this object's DataName.
        /// </summary>
        protected PREGNANT_VACCINATIONS_INFO(string DataName) : base(DataName) { }
        #region конструктор объекта
        /// <summary>
        /// Binds the instance to a description, an apartment and a key. All of it is delegated to
        /// the base.
        /// </summary>
        protected PREGNANT_VACCINATIONS_INFO(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }
        #endregion конструктор объекта
        /// <summary>
        /// Deserialization path for [Serializable]. All state is restored by the base constructor.
        /// </summary>
        protected PREGNANT_VACCINATIONS_INFO(SerializationInfo info, StreamingContext context) : base(info, context)
        {}
        /// <summary>
        /// Makes objects created through this hook PREGNANT_VACCINATIONS_INFO, which the casts in
        /// GetInstance require.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PREGNANT_VACCINATIONS_INFO(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a blank instance with the same DataName. No field values are passed along here.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new PREGNANT_VACCINATIONS_INFO(this.DataName);
        }
        #endregion AKUZ.PREGNANT_VACCINATIONS_INFO.конструкторы

        #region AKUZ.PREGNANT_VACCINATIONS_INFO.свойства

        #region PREGNANT_VACCINATIONS_INFO.свойства.простые
        /// <summary>
        /// Свойство для атрибута PregnantVaccinationsInfoID
        /// </summary>
        public GuidField PregnantVaccinationsInfoID
        {
            // GUID key field. Returns the GuidField wrapper, through which the value is read or
            // set.
            get { return (GuidField)this.Fields[aPregnantVaccinationsInfoID]; }
        }

        /// <summary>
        /// Свойство для атрибута Date
        /// </summary>
        public DateTimeField Date
        {
            // Date of the vaccination entry as a DateTimeField. This class assigns it no default,
            // since it has no Initialize override.
            get { return (DateTimeField)this.Fields[aDate]; }
        }
        #endregion PREGNANT_VACCINATIONS_INFO.свойства.простые

        #region PREGNANT_VACCINATIONS_INFO.свойства.объектные
        /// <summary>
        /// Объект указанный в свойстве VaccineLibrary
        /// </summary>
        public VACCINE_LIBRARY VaccineLibrary
        {
            // Casts the stored Value to VACCINE_LIBRARY. The result is null when the link is
            // unset, and the cast throws InvalidCastException when the field holds another type.
            get { return (VACCINE_LIBRARY)this.Fields[pVaccineLibrary].Value; }
            // Stores the library item directly. No validation happens in this setter.
            set { this.Fields[pVaccineLibrary].Value = value; }
        }

        /// <summary>
        /// Объект указанный в свойстве MotherhoodEvent
        /// </summary>
        public MOTHERHOOD_EVENT MotherhoodEvent
        {
            // Same read pattern as VaccineLibrary, for the parent MOTHERHOOD_EVENT.
            get { return (MOTHERHOOD_EVENT)this.Fields[pMotherhoodEvent].Value; }
            // Writes the parent case straight into the link field's Value.
            set { this.Fields[pMotherhoodEvent].Value = value; }
        }
        #endregion PREGNANT_VACCINATIONS_INFO.свойства.объектные
        #endregion AKUZ.PREGNANT_VACCINATIONS_INFO.свойства

        #region AKUZ.PREGNANT_VACCINATIONS_INFO.методы

        #region PREGNANT_VACCINATIONS_INFO.методы.статические
        /// <summary>
        /// Метод возвращает новый (если isNew=true) или последний неопубликованный (если isNew=false) экземпляр класса Объект (AKUZ.PREGNANT_VACCINATIONS_INFO)
        /// Optional параметр apartment позволяет указать областьвидимости запрашиваемых данных
        /// </summary>
        /// <param name="isNew">Новый или существующий</param>
        public static PREGNANT_VACCINATIONS_INFO GetInstance(bool isNew = true, 
			PriteTra.Common.Apartment apartment = null)
        {
			// A null apartment sends the request to the inherited lookup, and a given apartment
			// handles the request itself. With no arguments at all the call lands here with isNew
			// true.
			if (apartment == null)
				return (PREGNANT_VACCINATIONS_INFO)GetInstance(_Entity, isNew);
			else
				return (PREGNANT_VACCINATIONS_INFO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод возвращает экземпляр класса Объект (AKUZ.PREGNANT_VACCINATIONS_INFO) по ключу PREGNANT_VACCINATIONS_INFOID
        /// Optional параметр apartment позволяет указать областьвидимости запрашиваемых данных
        /// </summary>
        /// <param name="primaryKey">PREGNANT_VACCINATIONS_INFOID</param>
        public static PREGNANT_VACCINATIONS_INFO GetInstance(object primaryKey,
			PriteTra.Common.Apartment apartment = null)
        {
			// The key passes through untouched as object. A bool-typed argument binds to the isNew
			// overload above instead.
			if (apartment == null)
				return (PREGNANT_VACCINATIONS_INFO)GetInstance(_Entity, primaryKey);
			else
				return (PREGNANT_VACCINATIONS_INFO)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion PREGNANT_VACCINATIONS_INFO.методы.статические

        #region PREGNANT_VACCINATIONS_INFO.методы.обыкновенные

        #endregion PREGNANT_VACCINATIONS_INFO.методы.обыкновенные
        #endregion AKUZ.PREGNANT_VACCINATIONS_INFO.методы
    }
    #endregion AKUZ.PREGNANT_VACCINATIONS_INFO.(Информация о прививках беременной)

    #region AKUZ.PROBLEMS_OF_PREGNANCY.(Проблемы течения беременности(осложнения))
    #region AKUZ.PROBLEMS_OF_PREGNANCY.комментарий

    #endregion

    #region AKUZ.PROBLEMS_OF_PREGNANCY.русскоязычное представление

    #endregion

    /// <summary>
    /// Complication entry built on PREGNANT_RECORD rather than AKUZDataObject. It adds three string
    /// fields, Descr, Mkb and Diagnosis, and declares no key or link constants of its own.
    /// </summary>
    [Serializable]
    public class PROBLEMS_OF_PREGNANCY : AKUZ.Entities.PREGNANT_RECORD
    {
        #region AKUZ.PROBLEMS_OF_PREGNANCY.константы

        #region AKUZ.PROBLEMS_OF_PREGNANCY.константы.атрибуты атрибутов

        #region PROBLEMS_OF_PREGNANCY.Descr
        /// <summary>
        /// Атрибут аString Descr
        /// </summary>
        public const string aDescr = "Descr";
        #endregion PROBLEMS_OF_PREGNANCY.Descr

        #region PROBLEMS_OF_PREGNANCY.Mkb
        /// <summary>
        /// Атрибут аString Mkb
        /// </summary>
        public const string aMkb = "Mkb";
        #endregion PROBLEMS_OF_PREGNANCY.Mkb

        #region PROBLEMS_OF_PREGNANCY.Diagnosis
        /// <summary>
        /// Атрибут aString Diagnosis
        /// </summary>
        public const string aDiagnosis = "Diagnosis";
        #endregion PROBLEMS_OF_PREGNANCY.Diagnosis

        #endregion AKUZ.PROBLEMS_OF_PREGNANCY.константы.атрибуты атрибутов

        #region AKUZ.PROBLEMS_OF_PREGNANCY.константы.атрибуты перечислений

        #endregion AKUZ.PROBLEMS_OF_PREGNANCY.константы.атрибуты перечислений

        #region AKUZ.PROBLEMS_OF_PREGNANCY.константы.связи родительских объектов

        #endregion AKUZ.PROBLEMS_OF_PREGNANCY.константы.связи родительских объектов

        #region AKUZ.PROBLEMS_OF_PREGNANCY.константы.постоянные описания объектов
        /// <summary>
        /// Русскоязычное представление(Проблемы течения беременности(осложнения))
        /// </summary>
        public const string ObjectDescription = "Проблемы течения беременности(осложнения)";

        /// <summary>
        /// Сущность
        /// </summary>
        public const string _Entity = "AKUZ.PROBLEMS_OF_PREGNANCY";
        #endregion AKUZ.PROBLEMS_OF_PREGNANCY.константы.постоянные описания объектов

        #region AKUZ.PROBLEMS_OF_PREGNANCY.константы.шаги выражений
        /// <summary>
        /// Steps mirror the three attribute names as literals, not through the constants.
        /// </summary>
        public static readonly StepString siaDescr = new StepString("Descr");
        public static readonly StepString siaMkb = new StepString("Mkb");
        public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
        #endregion AKUZ.PROBLEMS_OF_PREGNANCY.константы.шаги выражений

        #endregion AKUZ.PROBLEMS_OF_PREGNANCY.константы

        #region AKUZ.PROBLEMS_OF_PREGNANCY.конструкторы
        /// <summary>
        /// Passes this class's own entity name to the PREGNANT_RECORD constructor, so the base
        /// receives AKUZ.PROBLEMS_OF_PREGNANCY rather than a name of its own. This literal must
        /// equal _Entity.
        /// </summary>
        public PROBLEMS_OF_PREGNANCY() : base("AKUZ.PROBLEMS_OF_PREGNANCY") { }

        /// <summary>
        /// DataName path used by KernelGetObject(). It forwards to PREGNANT_RECORD unchanged.
        /// </summary>
        protected PROBLEMS_OF_PREGNANCY(string DataName) : base(DataName) { }
        #region конструктор объекта
        /// <summary>
        /// Description, apartment and key are forwarded to PREGNANT_RECORD unchanged.
        /// </summary>
        protected PROBLEMS_OF_PREGNANCY(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }
        #endregion конструктор объекта
        /// <summary>
        /// Serialization constructor. All state is restored by the base classes.
        /// </summary>
        protected PROBLEMS_OF_PREGNANCY(SerializationInfo info, StreamingContext context) : base(info, context)
        {}
        /// <summary>
        /// Overrides the PREGNANT_RECORD hook so objects come back as PROBLEMS_OF_PREGNANCY.
        /// Without this override the nearest base override would run and build the wrong type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PROBLEMS_OF_PREGNANCY(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a blank object of this type under the same DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new PROBLEMS_OF_PREGNANCY(this.DataName);
        }
        #endregion AKUZ.PROBLEMS_OF_PREGNANCY.конструкторы

        #region AKUZ.PROBLEMS_OF_PREGNANCY.свойства

        #region PROBLEMS_OF_PREGNANCY.свойства.простые
        /// <summary>
        /// Свойство для атрибута Descr
        /// </summary>
        public StringField Descr
        {
            // Free-text description of the complication, returned as the StringField wrapper.
            get { return (StringField)this.Fields[aDescr]; }
        }

        /// <summary>
        /// Свойство для атрибута Mkb
        /// </summary>
        public StringField Mkb
        {
            // Mkb is stored as a plain string, and nothing in this class checks its format.
            get { return (StringField)this.Fields[aMkb]; }
        }

        /// <summary>
        /// Свойство для атрибута Diagnosis
        /// </summary>
        public StringField Diagnosis
        {
            // Diagnosis text, held apart from Mkb. This class does not keep the two fields
            // consistent with each other.
            get { return (StringField)this.Fields[aDiagnosis]; }
        }
        #endregion PROBLEMS_OF_PREGNANCY.свойства.простые
        #endregion AKUZ.PROBLEMS_OF_PREGNANCY.свойства

        #region AKUZ.PROBLEMS_OF_PREGNANCY.методы

        #region PROBLEMS_OF_PREGNANCY.методы.статические
        /// <summary>
        /// Метод возвращает новый (если isNew=true) или последний неопубликованный (если isNew=false) экземпляр класса Объект (AKUZ.PROBLEMS_OF_PREGNANCY)
        /// Optional параметр apartment позволяет указать областьвидимости запрашиваемых данных
        /// </summary>
        /// <param name="isNew">Новый или существующий</param>
        public static PROBLEMS_OF_PREGNANCY GetInstance(bool isNew = true, 
			PriteTra.Common.Apartment apartment = null)
        {
			// Same routing as the other entities: a null apartment goes to the inherited lookup,
			// and a given apartment handles the call itself.
			if (apartment == null)
				return (PROBLEMS_OF_PREGNANCY)GetInstance(_Entity, isNew);
			else
				return (PROBLEMS_OF_PREGNANCY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод возвращает экземпляр класса Объект (AKUZ.PROBLEMS_OF_PREGNANCY) по ключу PROBLEMS_OF_PREGNANCYID
        /// Optional параметр apartment позволяет указать областьвидимости запрашиваемых данных
        /// </summary>
        /// <param name="primaryKey">PROBLEMS_OF_PREGNANCYID</param>
        public static PROBLEMS_OF_PREGNANCY GetInstance(object primaryKey,
			PriteTra.Common.Apartment apartment = null)
        {
			// Key lookup. The cast to PROBLEMS_OF_PREGNANCY throws InvalidCastException if the key
			// resolves to an object of another type.
			if (apartment == null)
				return (PROBLEMS_OF_PREGNANCY)GetInstance(_Entity, primaryKey);
			else
				return (PROBLEMS_OF_PREGNANCY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion PROBLEMS_OF_PREGNANCY.методы.статические
        #endregion AKUZ.PROBLEMS_OF_PREGNANCY.методы
    }
    #endregion AKUZ.PROBLEMS_OF_PREGNANCY.(Проблемы течения беременности(осложнения))

    #region AKUZ.SEROLOGY.(Серологическое исследование)
    #region AKUZ.SEROLOGY.комментарий

    #endregion

    #region AKUZ.SEROLOGY.русскоязычное представление

    #endregion

    /// <summary>
    /// Serology entry on PREGNANT_RECORD. It has a Husband flag and five choice fields, Rw, HIV,
    /// HBs, HCV and Appearance, each with a nested class of integer codes. It is the only class in
    /// this file that overrides Initialize, which it uses to give Husband a default.
    /// </summary>
    [Serializable]
    public class SEROLOGY : AKUZ.Entities.PREGNANT_RECORD
    {
        #region AKUZ.SEROLOGY.константы

        #region AKUZ.SEROLOGY.константы.атрибуты атрибутов

        #region SEROLOGY.Husband
        /// <summary>
        /// Атрибут аBool Husband
        /// </summary>
        public const string aHusband = "Husband";
        #endregion SEROLOGY.Husband

        #endregion AKUZ.SEROLOGY.константы.атрибуты атрибутов

        #region AKUZ.SEROLOGY.константы.атрибуты перечислений

        #region SEROLOGY.Rw
        /// <summary>
        /// Перечисление аEnum Rw
        /// </summary>
        public const string chRw = "Rw";
        #endregion SEROLOGY.Rw

        #region SEROLOGY.HIV
        /// <summary>
        /// Перечисление аEnum HIV (ВИЧ-инфекция)
        /// </summary>
        public const string chHIV = "HIV";
        #endregion SEROLOGY.HIV

        #region SEROLOGY.HBs
        /// <summary>
        /// Перечисление аEnum HBs
        /// </summary>
        public const string chHBs = "HBs";
        #endregion SEROLOGY.HBs

        #region SEROLOGY.HCV
        /// <summary>
        /// Перечисление аEnum HCV
        /// </summary>
        public const string chHCV = "HCV";
        #endregion SEROLOGY.HCV

        #region SEROLOGY.Appearance
        /// <summary>
        /// Перечисление аEnum Appearance
        /// </summary>
        public const string chAppearance = "Appearance";
        #endregion SEROLOGY.Appearance

        #endregion AKUZ.SEROLOGY.константы.атрибуты перечислений

        #region AKUZ.SEROLOGY.константы.связи родительских объектов

        #endregion AKUZ.SEROLOGY.константы.связи родительских объектов

        #region AKUZ.SEROLOGY.константы.постоянные описания объектов
        /// <summary>
        /// Русскоязычное представление(Серологическое исследование)
        /// </summary>
        public const string ObjectDescription = "Серологическое исследование";

        /// <summary>
        /// Сущность
        /// </summary>
        public const string _Entity = "AKUZ.SEROLOGY";
        #endregion AKUZ.SEROLOGY.константы.постоянные описания объектов

        #region AKUZ.SEROLOGY.константы.шаги выражений
        /// <summary>
        /// Attribute step for the Husband flag. Like the other steps, it is a literal that
        /// duplicates the constant above.
        /// </summary>
        public static readonly StepString siaHusband = new StepString("Husband");
        /// <summary>
        /// The steps for the five choice fields follow, in the same order as their constants.
        /// </summary>
        public static readonly StepString sichRw = new StepString("Rw");
        public static readonly StepString sichHIV = new StepString("HIV");
        public static readonly StepString sichHBs = new StepString("HBs");
        public static readonly StepString sichHCV = new StepString("HCV");
        public static readonly StepString sichAppearance = new StepString("Appearance");
        #endregion AKUZ.SEROLOGY.константы.шаги выражений

        #endregion AKUZ.SEROLOGY.константы

        #region AKUZ.SEROLOGY.конструкторы
        /// <summary>
        /// The entity name literal equals _Entity and is passed on to PREGNANT_RECORD.
        /// </summary>
        public SEROLOGY() : base("AKUZ.SEROLOGY") { }

        /// <summary>
        /// DataName constructor that KernelGetObject() calls.
        /// </summary>
        protected SEROLOGY(string DataName) : base(DataName) { }
        #region конструктор объекта
        /// <summary>
        /// Forwards description, apartment and key to the base.
        /// </summary>
        protected SEROLOGY(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }
        #endregion конструктор объекта
        /// <summary>
        /// Serialization constructor with no state of its own.
        /// </summary>
        protected SEROLOGY(SerializationInfo info, StreamingContext context) : base(info, context)
        {}
        /// <summary>
        /// Hook override that returns SEROLOGY objects for description, apartment and key
        /// construction.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new SEROLOGY(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a blank SEROLOGY instance under the same DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new SEROLOGY(this.DataName);
        }
        #endregion AKUZ.SEROLOGY.конструкторы

        #region AKUZ.SEROLOGY.свойства

        #region SEROLOGY.свойства.простые
        /// <summary>
        /// Свойство для атрибута Husband
        /// </summary>
        public BoolField Husband
        {
            // BoolField wrapper. Initialize below sets its value to false.
            get { return (BoolField)this.Fields[aHusband]; }
        }

        /// <summary>
        /// Свойство для перечисления Rw
        /// </summary>
        public ChoiceField Rw
        {
            // Two-code choice whose codes are listed in _Rw.
            get { return (ChoiceField)this.Fields[chRw]; }
        }

        #region SEROLOGY.перечисление Rw
        /// <summary>
        /// Codes 0 and 1 only. Nothing in this class stops the field from holding another integer.
        /// </summary>
        public static class _Rw
        {
            public const int _0 = 0;

            public const int _1 = 1;
        }
        #endregion SEROLOGY.перечисление Rw

        /// <summary>
        /// Свойство для перечисления HIV (ВИЧ-инфекция)
        /// </summary>
        public ChoiceField HIV
        {
            // Two-code choice whose codes are listed in _HIV.
            get { return (ChoiceField)this.Fields[chHIV]; }
        }

        #region SEROLOGY.перечисление HIV (ВИЧ-инфекция)
        /// <summary>
        /// Codes 0 and 1. _HBs and _HCV hold the same two numbers, so a comparison against the
        /// wrong class still compiles and still matches.
        /// </summary>
        public static class _HIV
        {
            public const int _0 = 0;

            public const int _1 = 1;
        }
        #endregion SEROLOGY.перечисление HIV (ВИЧ-инфекция)

        /// <summary>
        /// Свойство для перечисления HBs
        /// </summary>
        public ChoiceField HBs
        {
            // Two-code choice whose codes are listed in _HBs.
            get { return (ChoiceField)this.Fields[chHBs]; }
        }

        #region SEROLOGY.перечисление HBs
        /// <summary>
        /// Codes 0 and 1, numerically equal to those of _HIV and _HCV.
        /// </summary>
        public static class _HBs
        {
            public const int _0 = 0;

            public const int _1 = 1;
        }
        #endregion SEROLOGY.перечисление HBs

        /// <summary>
        /// Свойство для перечисления HCV
        /// </summary>
        public ChoiceField HCV
        {
            // Two-code choice whose codes are listed in _HCV.
            get { return (ChoiceField)this.Fields[chHCV]; }
        }

        #region SEROLOGY.перечисление HCV
        /// <summary>
        /// Codes 0 and 1 for HCV.
        /// </summary>
        public static class _HCV
        {
            public const int _0 = 0;

            public const int _1 = 1;
        }
        #endregion SEROLOGY.перечисление HCV

        /// <summary>
        /// Свойство для перечисления Appearance
        /// </summary>
        public ChoiceField Appearance
        {
            // Choice field with four codes, listed in _Appearance.
            get { return (ChoiceField)this.Fields[chAppearance]; }
        }

        #region SEROLOGY.перечисление Appearance
        /// <summary>
        /// Codes 0 to 3, contiguous. This is the only choice in SEROLOGY with more than two codes.
        /// </summary>
        public static class _Appearance
        {
            public const int _0 = 0;

            public const int _1 = 1;

            public const int _2 = 2;

            public const int _3 = 3;
        }
        #endregion SEROLOGY.перечисление Appearance
        #endregion SEROLOGY.свойства.простые
        #endregion AKUZ.SEROLOGY.свойства

        #region AKUZ.SEROLOGY.методы

        #region SEROLOGY.методы.статические
        /// <summary>
        /// Метод возвращает новый (если isNew=true) или последний неопубликованный (если isNew=false) экземпляр класса Объект (AKUZ.SEROLOGY)
        /// Optional параметр apartment позволяет указать областьвидимости запрашиваемых данных
        /// </summary>
        /// <param name="isNew">Новый или существующий</param>
        public static SEROLOGY GetInstance(bool isNew = true, 
			PriteTra.Common.Apartment apartment = null)
        {
			// The entity name comes from _Entity. The apartment, when given, answers the request
			// in place of the inherited lookup.
			if (apartment == null)
				return (SEROLOGY)GetInstance(_Entity, isNew);
			else
				return (SEROLOGY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод возвращает экземпляр класса Объект (AKUZ.SEROLOGY) по ключу SEROLOGYID
        /// Optional параметр apartment позволяет указать областьвидимости запрашиваемых данных
        /// </summary>
        /// <param name="primaryKey">SEROLOGYID</param>
        public static SEROLOGY GetInstance(object primaryKey,
			PriteTra.Common.Apartment apartment = null)
        {
			// Key lookup through the inherited method or the apartment. The result is cast to
			// SEROLOGY.
			if (apartment == null)
				return (SEROLOGY)GetInstance(_Entity, primaryKey);
			else
				return (SEROLOGY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion SEROLOGY.методы.статические

        #region SEROLOGY.методы.обыкновенные
        /// <summary>
        /// Метод для инициализации значений по умолчанию атрибутов объекта
        /// </summary>
        protected override void Initialize()
        {
            // base.Initialize runs first so the PREGNANT_RECORD defaults are set before this
            // class's own. Assigning Husband afterwards means the base call cannot overwrite this
            // default.
            base.Initialize();
            // Sets an explicit false so the flag starts with a definite value. The other SEROLOGY
            // fields get no default here.
            this.Husband.Value = false;
        }

        #endregion SEROLOGY.методы.обыкновенные
        #endregion AKUZ.SEROLOGY.методы
    }
    #endregion AKUZ.SEROLOGY.(Серологическое исследование)

    #region AKUZ.SMEAR_ON_FLORA.(Мазок на флору)
    #region AKUZ.SMEAR_ON_FLORA.комментарий

    #endregion

    #region AKUZ.SMEAR_ON_FLORA.русскоязычное представление

    #endregion

    /// <summary>
    /// Smear test result on PREGNANT_RECORD, laid out as a grid of five measures (Leukocytes,
    /// EpithelialCells, Microflora, Mucus, Gonokoki) over four sites (Urethra, Neck, Vagina, Rect).
    /// That gives 20 string fields, plus a free-text Descr, for 21 in all. Every value is a
    /// StringField, so counts or grades are kept as text and nothing here checks them numerically.
    /// </summary>
    [Serializable]
    public class SMEAR_ON_FLORA : AKUZ.Entities.PREGNANT_RECORD
    {
        #region AKUZ.SMEAR_ON_FLORA.константы

        #region AKUZ.SMEAR_ON_FLORA.константы.атрибуты атрибутов

        #region SMEAR_ON_FLORA.LeukocytesUrethra
        /// <summary>
        /// Атрибут аString LeukocytesUrethra
        /// </summary>
        public const string aLeukocytesUrethra = "LeukocytesUrethra";
        #endregion SMEAR_ON_FLORA.LeukocytesUrethra

        #region SMEAR_ON_FLORA.LeukocytesNeck
        /// <summary>
        /// Атрибут аString LeukocytesNeck
        /// </summary>
        public const string aLeukocytesNeck = "LeukocytesNeck";
        #endregion SMEAR_ON_FLORA.LeukocytesNeck

        #region SMEAR_ON_FLORA.LeukocytesVagina
        /// <summary>
        /// Атрибут аString LeukocytesVagina
        /// </summary>
        public const string aLeukocytesVagina = "LeukocytesVagina";
        #endregion SMEAR_ON_FLORA.LeukocytesVagina

        #region SMEAR_ON_FLORA.LeukocytesRect
        /// <summary>
        /// Атрибут аString LeukocytesRect
        /// </summary>
        public const string aLeukocytesRect = "LeukocytesRect";
        #endregion SMEAR_ON_FLORA.LeukocytesRect

        #region SMEAR_ON_FLORA.EpithelialCellsUrethra
        /// <summary>
        /// Атрибут аString EpithelialCellsUrethra
        /// </summary>
        public const string aEpithelialCellsUrethra = "EpithelialCellsUrethra";
        #endregion SMEAR_ON_FLORA.EpithelialCellsUrethra

        #region SMEAR_ON_FLORA.EpithelialCellsNeck
        /// <summary>
        /// Атрибут аString EpithelialCellsNeck
        /// </summary>
        public const string aEpithelialCellsNeck = "EpithelialCellsNeck";
        #endregion SMEAR_ON_FLORA.EpithelialCellsNeck

        #region SMEAR_ON_FLORA.EpithelialCellsVagina
        /// <summary>
        /// Атрибут аString EpithelialCellsVagina
        /// </summary>
        public const string aEpithelialCellsVagina = "EpithelialCellsVagina";
        #endregion SMEAR_ON_FLORA.EpithelialCellsVagina

        #region SMEAR_ON_FLORA.EpithelialCellsRect
        /// <summary>
        /// Атрибут аString EpithelialCellsRect
        /// </summary>
        public const string aEpithelialCellsRect = "EpithelialCellsRect";
        #endregion SMEAR_ON_FLORA.EpithelialCellsRect

        #region SMEAR_ON_FLORA.MicrofloraUrethra
        /// <summary>
        /// Атрибут аString MicrofloraUrethra
        /// </summary>
        public const string aMicrofloraUrethra = "MicrofloraUrethra";
        #endregion SMEAR_ON_FLORA.MicrofloraUrethra

        #region SMEAR_ON_FLORA.MicrofloraNeck
        /// <summary>
        /// Атрибут аString MicrofloraNeck
        /// </summary>
        public const string aMicrofloraNeck = "MicrofloraNeck";
        #endregion SMEAR_ON_FLORA.MicrofloraNeck

        #region SMEAR_ON_FLORA.MicrofloraVagina
        /// <summary>
        /// Атрибут аString MicrofloraVagina
        /// </summary>
        public const string aMicrofloraVagina = "MicrofloraVagina";
        #endregion SMEAR_ON_FLORA.MicrofloraVagina

        #region SMEAR_ON_FLORA.MicrofloraRect
        /// <summary>
        /// Атрибут аString MicrofloraRect
        /// </summary>
        public const string aMicrofloraRect = "MicrofloraRect";
        #endregion SMEAR_ON_FLORA.MicrofloraRect

        #region SMEAR_ON_FLORA.MucusUrethra
        /// <summary>
        /// Атрибут аString MucusUrethra
        /// </summary>
        public const string aMucusUrethra = "MucusUrethra";
        #endregion SMEAR_ON_FLORA.MucusUrethra

        #region SMEAR_ON_FLORA.MucusNeck
        /// <summary>
        /// Атрибут аString MucusNeck
        /// </summary>
        public const string aMucusNeck = "MucusNeck";
        #endregion SMEAR_ON_FLORA.MucusNeck

        #region SMEAR_ON_FLORA.MucusVagina
        /// <summary>
        /// Атрибут аString MucusVagina
        /// </summary>
        public const string aMucusVagina = "MucusVagina";
        #endregion SMEAR_ON_FLORA.MucusVagina

        #region SMEAR_ON_FLORA.MucusRect
        /// <summary>
        /// Атрибут аString MucusRect
        /// </summary>
        public const string aMucusRect = "MucusRect";
        #endregion SMEAR_ON_FLORA.MucusRect

        #region SMEAR_ON_FLORA.Descr
        /// <summary>
        /// Атрибут аString Descr
        /// </summary>
        public const string aDescr = "Descr";
        #endregion SMEAR_ON_FLORA.Descr

        #region SMEAR_ON_FLORA.GonokokiUrethra
        /// <summary>
        /// Атрибут аString GonokokiUrethra
        /// </summary>
        public const string aGonokokiUrethra = "GonokokiUrethra";
        #endregion SMEAR_ON_FLORA.GonokokiUrethra

        #region SMEAR_ON_FLORA.GonokokiNeck
        /// <summary>
        /// Атрибут аString GonokokiNeck
        /// </summary>
        public const string aGonokokiNeck = "GonokokiNeck";
        #endregion SMEAR_ON_FLORA.GonokokiNeck

        #region SMEAR_ON_FLORA.GonokokiVagina
        /// <summary>
        /// Атрибут аString GonokokiVagina
        /// </summary>
        public const string aGonokokiVagina = "GonokokiVagina";
        #endregion SMEAR_ON_FLORA.GonokokiVagina

        #region SMEAR_ON_FLORA.GonokokiRect
        /// <summary>
        /// Атрибут аString GonokokiRect
        /// </summary>
        public const string aGonokokiRect = "GonokokiRect";
        #endregion SMEAR_ON_FLORA.GonokokiRect

        #endregion AKUZ.SMEAR_ON_FLORA.константы.атрибуты атрибутов

        #region AKUZ.SMEAR_ON_FLORA.константы.атрибуты перечислений

        #endregion AKUZ.SMEAR_ON_FLORA.константы.атрибуты перечислений

        #region AKUZ.SMEAR_ON_FLORA.константы.связи родительских объектов

        #endregion AKUZ.SMEAR_ON_FLORA.константы.связи родительских объектов

        #region AKUZ.SMEAR_ON_FLORA.константы.постоянные описания объектов
        /// <summary>
        /// Русскоязычное представление(Мазок на флору)
        /// </summary>
        public const string ObjectDescription = "Мазок на флору";

        /// <summary>
        /// Сущность
        /// </summary>
        public const string _Entity = "AKUZ.SMEAR_ON_FLORA";
        #endregion AKUZ.SMEAR_ON_FLORA.константы.постоянные описания объектов

        #region AKUZ.SMEAR_ON_FLORA.константы.шаги выражений
        /// <summary>
        /// Steps are listed measure by measure, each over the four sites in the order Urethra,
        /// Neck, Vagina, Rect. The names are literals that must match the constants above.
        /// </summary>
        public static readonly StepString siaLeukocytesUrethra = new StepString("LeukocytesUrethra");
        public static readonly StepString siaLeukocytesNeck = new StepString("LeukocytesNeck");
        public static readonly StepString siaLeukocytesVagina = new StepString("LeukocytesVagina");
        public static readonly StepString siaLeukocytesRect = new StepString("LeukocytesRect");
        /// <summary>
        /// Epithelial cell steps for the same four sites.
        /// </summary>
        public static readonly StepString siaEpithelialCellsUrethra = new StepString("EpithelialCellsUrethra");
        public static readonly StepString siaEpithelialCellsNeck = new StepString("EpithelialCellsNeck");
        public static readonly StepString siaEpithelialCellsVagina = new StepString("EpithelialCellsVagina");
        public static readonly StepString siaEpithelialCellsRect = new StepString("EpithelialCellsRect");
        /// <summary>
        /// Microflora steps for the same four sites.
        /// </summary>
        public static readonly StepString siaMicrofloraUrethra = new StepString("MicrofloraUrethra");
        public static readonly StepString siaMicrofloraNeck = new StepString("MicrofloraNeck");
        public static readonly StepString siaMicrofloraVagina = new StepString("MicrofloraVagina");
        public static readonly StepString siaMicrofloraRect = new StepString("MicrofloraRect");
        /// <summary>
        /// Mucus steps for the same four sites.
        /// </summary>
        public static readonly StepString siaMucusUrethra = new StepString("MucusUrethra");
        public static readonly StepString siaMucusNeck = new StepString("MucusNeck");
        public static readonly StepString siaMucusVagina = new StepString("MucusVagina");
        public static readonly StepString siaMucusRect = new StepString("MucusRect");
        /// <summary>
        /// Descr sits between the Mucus and Gonokoki groups in both the constants and the steps.
        /// </summary>
        public static readonly StepString siaDescr = new StepString("Descr");
        /// <summary>
        /// Gonokoki steps come last, again over the four sites.
        /// </summary>
        public static readonly StepString siaGonokokiUrethra = new StepString("GonokokiUrethra");
        public static readonly StepString siaGonokokiNeck = new StepString("GonokokiNeck");
        public static readonly StepString siaGonokokiVagina = new StepString("GonokokiVagina");
        public static readonly StepString siaGonokokiRect = new StepString("GonokokiRect");
        #endregion AKUZ.SMEAR_ON_FLORA.константы.шаги выражений

        #endregion AKUZ.SMEAR_ON_FLORA.константы

        #region AKUZ.SMEAR_ON_FLORA.конструкторы
        /// <summary>
        /// The entity name literal equals _Entity and is passed to PREGNANT_RECORD.
        /// </summary>
        public SMEAR_ON_FLORA() : base("AKUZ.SMEAR_ON_FLORA") { }

        /// <summary>
        /// DataName constructor used by KernelGetObject().
        /// </summary>
        protected SMEAR_ON_FLORA(string DataName) : base(DataName) { }
        #region конструктор объекта
        /// <summary>
        /// Forwards description, apartment and key to the base unchanged.
        /// </summary>
        protected SMEAR_ON_FLORA(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }
        #endregion конструктор объекта
        /// <summary>
        /// Serialization constructor. State lives in the base classes.
        /// </summary>
        protected SMEAR_ON_FLORA(SerializationInfo info, StreamingContext context) : base(info, context)
        {}
        /// <summary>
        /// Hook override that makes description, apartment and key construction yield
        /// SMEAR_ON_FLORA.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new SMEAR_ON_FLORA(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a blank instance under the same DataName, without copying any of the 21 fields.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new SMEAR_ON_FLORA(this.DataName);
        }
        #endregion AKUZ.SMEAR_ON_FLORA.конструкторы

        #region AKUZ.SMEAR_ON_FLORA.свойства

        #region SMEAR_ON_FLORA.свойства.простые
        /// <summary>
        /// Свойство для атрибута LeukocytesUrethra
        /// </summary>
        public StringField LeukocytesUrethra
        {
            // All 21 properties below share one shape: they index Fields by the matching constant,
            // cast the result to StringField and return the wrapper. None has a setter, and this
            // class assigns none of them a default.
            get { return (StringField)this.Fields[aLeukocytesUrethra]; }
        }

        /// <summary>
        /// Свойство для атрибута LeukocytesNeck
        /// </summary>
        public StringField LeukocytesNeck
        {
            // Leukocyte entry for the Neck site.
            get { return (StringField)this.Fields[aLeukocytesNeck]; }
        }

        /// <summary>
        /// Свойство для атрибута LeukocytesVagina
        /// </summary>
        public StringField LeukocytesVagina
        {
            get { return (StringField)this.Fields[aLeukocytesVagina]; }
        }

        /// <summary>
        /// Свойство для атрибута LeukocytesRect
        /// </summary>
        public StringField LeukocytesRect
        {
            // The Rect site closes each group of four.
            get { return (StringField)this.Fields[aLeukocytesRect]; }
        }

        /// <summary>
        /// Свойство для атрибута EpithelialCellsUrethra
        /// </summary>
        public StringField EpithelialCellsUrethra
        {
            // Epithelial cell entries per site, in the same site order.
            get { return (StringField)this.Fields[aEpithelialCellsUrethra]; }
        }

        /// <summary>
        /// Свойство для атрибута EpithelialCellsNeck
        /// </summary>
        public StringField EpithelialCellsNeck
        {
            get { return (StringField)this.Fields[aEpithelialCellsNeck]; }
        }

        /// <summary>
        /// Свойство для атрибута EpithelialCellsVagina
        /// </summary>
        public StringField EpithelialCellsVagina
        {
            get { return (StringField)this.Fields[aEpithelialCellsVagina]; }
        }

        /// <summary>
        /// Свойство для атрибута EpithelialCellsRect
        /// </summary>
        public StringField EpithelialCellsRect
        {
            get { return (StringField)this.Fields[aEpithelialCellsRect]; }
        }

        /// <summary>
        /// Свойство для атрибута MicrofloraUrethra
        /// </summary>
        public StringField MicrofloraUrethra
        {
            // Microflora entries per site.
            get { return (StringField)this.Fields[aMicrofloraUrethra]; }
        }

        /// <summary>
        /// Свойство для атрибута MicrofloraNeck
        /// </summary>
        public StringField MicrofloraNeck
        {
            get { return (StringField)this.Fields[aMicrofloraNeck]; }
        }

        /// <summary>
        /// Свойство для атрибута MicrofloraVagina
        /// </summary>
        public StringField MicrofloraVagina
        {
            get { return (StringField)this.Fields[aMicrofloraVagina]; }
        }

        /// <summary>
        /// Свойство для атрибута MicrofloraRect
        /// </summary>
        public StringField MicrofloraRect
        {
            get { return (StringField)this.Fields[aMicrofloraRect]; }
        }

        /// <summary>
        /// Свойство для атрибута MucusUrethra
        /// </summary>
        public StringField MucusUrethra
        {
            // Mucus entries per site.
            get { return (StringField)this.Fields[aMucusUrethra]; }
        }

        /// <summary>
        /// Свойство для атрибута MucusNeck
        /// </summary>
        public StringField MucusNeck
        {
            get { return (StringField)this.Fields[aMucusNeck]; }
        }

        /// <summary>
        /// Свойство для атрибута MucusVagina
        /// </summary>
        public StringField MucusVagina
        {
            get { return (StringField)this.Fields[aMucusVagina]; }
        }

        /// <summary>
        /// Свойство для атрибута MucusRect
        /// </summary>
        public StringField MucusRect
        {
            get { return (StringField)this.Fields[aMucusRect]; }
        }

        /// <summary>
        /// Свойство для атрибута Descr
        /// </summary>
        public StringField Descr
        {
            // Free-text Descr for the whole smear, not tied to any site.
            get { return (StringField)this.Fields[aDescr]; }
        }

        /// <summary>
        /// Свойство для атрибута GonokokiUrethra
        /// </summary>
        public StringField GonokokiUrethra
        {
            // Gonokoki entries per site, stored as text like the rest of the grid.
            get { return (StringField)this.Fields[aGonokokiUrethra]; }
        }

        /// <summary>
        /// Свойство для атрибута GonokokiNeck
        /// </summary>
        public StringField GonokokiNeck
        {
            get { return (StringField)this.Fields[aGonokokiNeck]; }
        }

        /// <summary>
        /// Свойство для атрибута GonokokiVagina
        /// </summary>
        public StringField GonokokiVagina
        {
            get { return (StringField)this.Fields[aGonokokiVagina]; }
        }

        /// <summary>
        /// Свойство для атрибута GonokokiRect
        /// </summary>
        public StringField GonokokiRect
        {
            get { return (StringField)this.Fields[aGonokokiRect]; }
        }
        #endregion SMEAR_ON_FLORA.свойства.простые
        #endregion AKUZ.SMEAR_ON_FLORA.свойства

        #region AKUZ.SMEAR_ON_FLORA.методы

        #region SMEAR_ON_FLORA.методы.статические
        /// <summary>
        /// Метод возвращает новый (если isNew=true) или последний неопубликованный (если isNew=false) экземпляр класса Объект (AKUZ.SMEAR_ON_FLORA)
        /// Optional параметр apartment позволяет указать областьвидимости запрашиваемых данных
        /// </summary>
        /// <param name="isNew">Новый или существующий</param>
        public static SMEAR_ON_FLORA GetInstance(bool isNew = true, 
			PriteTra.Common.Apartment apartment = null)
        {
			// A null apartment uses the inherited lookup with _Entity, and any other apartment
			// performs the lookup itself. The cast expects SMEAR_ON_FLORA.
			if (apartment == null)
				return (SMEAR_ON_FLORA)GetInstance(_Entity, isNew);
			else
				return (SMEAR_ON_FLORA)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод возвращает экземпляр класса Объект (AKUZ.SMEAR_ON_FLORA) по ключу SMEAR_ON_FLORAID
        /// Optional параметр apartment позволяет указать областьвидимости запрашиваемых данных
        /// </summary>
        /// <param name="primaryKey">SMEAR_ON_FLORAID</param>
        public static SMEAR_ON_FLORA GetInstance(object primaryKey,
			PriteTra.Common.Apartment apartment = null)
        {
			// The key goes to the inherited lookup or the apartment unchanged. The cast throws
			// InvalidCastException if a different type comes back.
			if (apartment == null)
				return (SMEAR_ON_FLORA)GetInstance(_Entity, primaryKey);
			else
				return (SMEAR_ON_FLORA)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion SMEAR_ON_FLORA.методы.статические
        #endregion AKUZ.SMEAR_ON_FLORA.методы
    }
    #endregion AKUZ.SMEAR_ON_FLORA.(Мазок на флору)

    #region AKUZ.STI_SCREENING.(Обследования на ИППП)
    #region AKUZ.STI_SCREENING.комментарий

    #endregion

    #region AKUZ.STI_SCREENING.русскоязычное представление

    #endregion

    /// <summary>
    /// Screening entry on PREGNANT_RECORD with one text Outcome and one SurveyType choice of
    /// fourteen codes, 0 to 13. Each record carries a single survey type.
    /// </summary>
    [Serializable]
    public class STI_SCREENING : AKUZ.Entities.PREGNANT_RECORD
    {
        #region AKUZ.STI_SCREENING.константы

        #region AKUZ.STI_SCREENING.константы.атрибуты атрибутов

        #region STI_SCREENING.Outcome
        /// <summary>
        /// Атрибут аString Outcome (Результат)
        /// </summary>
        public const string aOutcome = "Outcome";
        #endregion STI_SCREENING.Outcome

        #endregion AKUZ.STI_SCREENING.константы.атрибуты атрибутов

        #region AKUZ.STI_SCREENING.константы.атрибуты перечислений

        #region STI_SCREENING.SurveyType
        /// <summary>
        /// Перечисление аEnum SurveyType (Тип обследования)
        /// </summary>
        public const string chSurveyType = "SurveyType";
        #endregion STI_SCREENING.SurveyType

        #endregion AKUZ.STI_SCREENING.константы.атрибуты перечислений

        #region AKUZ.STI_SCREENING.константы.связи родительских объектов

        #endregion AKUZ.STI_SCREENING.константы.связи родительских объектов

        #region AKUZ.STI_SCREENING.константы.постоянные описания объектов
        /// <summary>
        /// Русскоязычное представление(Обследования на ИППП)
        /// </summary>
        public const string ObjectDescription = "Обследования на ИППП";

        /// <summary>
        /// Сущность
        /// </summary>
        public const string _Entity = "AKUZ.STI_SCREENING";
        #endregion AKUZ.STI_SCREENING.константы.постоянные описания объектов

        #region AKUZ.STI_SCREENING.константы.шаги выражений
        /// <summary>
        /// Outcome step. Like the others, it is a literal that must match aOutcome.
        /// </summary>
        public static readonly StepString siaOutcome = new StepString("Outcome");
        /// <summary>
        /// Step for the SurveyType choice field.
        /// </summary>
        public static readonly StepString sichSurveyType = new StepString("SurveyType");
        #endregion AKUZ.STI_SCREENING.константы.шаги выражений

        #endregion AKUZ.STI_SCREENING.константы

        #region AKUZ.STI_SCREENING.конструкторы
        /// <summary>
        /// The entity name literal equals _Entity and is handed to PREGNANT_RECORD.
        /// </summary>
        public STI_SCREENING() : base("AKUZ.STI_SCREENING") { }

        /// <summary>
        /// DataName constructor used by KernelGetObject().
        /// </summary>
        protected STI_SCREENING(string DataName) : base(DataName) { }
        #region конструктор объекта
        /// <summary>
        /// Forwards description, apartment and key to the base.
        /// </summary>
        protected STI_SCREENING(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }
        #endregion конструктор объекта
        /// <summary>
        /// Serialization constructor with no state of its own.
        /// </summary>
        protected STI_SCREENING(SerializationInfo info, StreamingContext context) : base(info, context)
        {}
        /// <summary>
        /// Hook override that returns STI_SCREENING objects.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new STI_SCREENING(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a blank STI_SCREENING under the same DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new STI_SCREENING(this.DataName);
        }
        #endregion AKUZ.STI_SCREENING.конструкторы

        #region AKUZ.STI_SCREENING.свойства

        #region STI_SCREENING.свойства.простые
        /// <summary>
        /// Свойство для атрибута Outcome (Результат)
        /// </summary>
        public StringField Outcome
        {
            // Outcome is free text. No link between its content and SurveyType is enforced in this
            // class.
            get { return (StringField)this.Fields[aOutcome]; }
        }

        /// <summary>
        /// Свойство для перечисления SurveyType (Тип обследования)
        /// </summary>
        public ChoiceField SurveyType
        {
            // Choice field whose fourteen codes are listed in _SurveyType.
            get { return (ChoiceField)this.Fields[chSurveyType]; }
        }

        #region STI_SCREENING.перечисление SurveyType (Тип обследования)
        /// <summary>
        /// Codes 0 to 13 without gaps. The constant names only repeat the numbers, for example
        /// _SurveyType._13 is 13.
        /// </summary>
        public static class _SurveyType
        {
            /// <summary>
            /// A stored code above 13 or below 0 has no named constant here.
            /// </summary>
            public const int _0 = 0;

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
        }
        #endregion STI_SCREENING.перечисление SurveyType (Тип обследования)
        #endregion STI_SCREENING.свойства.простые
        #endregion AKUZ.STI_SCREENING.свойства

        #region AKUZ.STI_SCREENING.методы

        #region STI_SCREENING.методы.статические
        /// <summary>
        /// Метод возвращает новый (если isNew=true) или последний неопубликованный (если isNew=false) экземпляр класса Объект (AKUZ.STI_SCREENING)
        /// Optional параметр apartment позволяет указать областьвидимости запрашиваемых данных
        /// </summary>
        /// <param name="isNew">Новый или существующий</param>
        public static STI_SCREENING GetInstance(bool isNew = true, 
			PriteTra.Common.Apartment apartment = null)
        {
			// A null apartment routes to the inherited lookup, and otherwise the apartment
			// answers. GetInstance() with no arguments lands here and requests a new instance.
			if (apartment == null)
				return (STI_SCREENING)GetInstance(_Entity, isNew);
			else
				return (STI_SCREENING)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод возвращает экземпляр класса Объект (AKUZ.STI_SCREENING) по ключу STI_SCREENINGID
        /// Optional параметр apartment позволяет указать областьвидимости запрашиваемых данных
        /// </summary>
        /// <param name="primaryKey">STI_SCREENINGID</param>
        public static STI_SCREENING GetInstance(object primaryKey,
			PriteTra.Common.Apartment apartment = null)
        {
			// Key lookup. A bool-typed argument would bind to the isNew overload instead, and the
			// result is cast to STI_SCREENING.
			if (apartment == null)
				return (STI_SCREENING)GetInstance(_Entity, primaryKey);
			else
				return (STI_SCREENING)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion STI_SCREENING.методы.статические
        #endregion AKUZ.STI_SCREENING.методы
    }
    #endregion AKUZ.STI_SCREENING.(Обследования на ИППП)
}
