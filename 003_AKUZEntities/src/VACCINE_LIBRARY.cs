/*
 * Defines a stored vaccine record whose values all live in the inherited Fields collection. Each
 * value is reached through a string name declared at the top and exposed by a typed getter. Scalar
 * values come back as field objects whose Value callers read or set. The VaccineType and
 * VaccineNext references are read and assigned directly through the stored field's Value.
 * VaccineNext yields a VACCINE_LINK, whose own references point to VACCINE_LIBRARY objects, so one
 * library record leads to another through a link record. Instances come from the static
 * GetInstance overloads, and Initialize gives IsCompulsory and IsThisVaccine their starting
 * values.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities {
    /// <summary>
    /// The Serializable attribute, together with the protected (SerializationInfo,
    /// StreamingContext) constructor, lets .NET formatters rebuild instances of this exact type.
    /// </summary>
    [Serializable()]
    public class VACCINE_LIBRARY : AKUZDataObject {
        #region Объявления полей
        /// <summary>
        /// Each name here is the key used both by a property getter and by the matching StepString
        /// further down, so changing a string changes which stored field both of them reach. Names
        /// starting with a back scalar fields, p and l back single references read through Value,
        /// and c backs a ChildList collection.
        /// </summary>
        public const string aVaccineLibraryID = "VaccineLibraryID";
        public const string aYearMin = "YearMin";
        public const string aYearMax = "YearMax";
        public const string aMonthMin = "MonthMin";
        public const string aMonthMax = "MonthMax";
        public const string aDayMin = "DayMin";
        public const string aDayMax = "DayMax";
        public const string aIsThisVaccine = "IsThisVaccine";
        public const string aName = "Name";
        public const string aShortName = "ShortName";
        public const string aCode = "Code";
        public const string aIsCompulsory = "IsCompulsory";
        public const string pVaccineType = "VaccineType";
        public const string lVaccineNext = "VaccineNext";
        public const string cVaccinePrev = "VaccinePrev";
        #endregion

        #region Описание
        public const string ObjectDescription = "Справочник по вакцинопрофилактике";
        /// <summary>
        /// The public constructor passes its own literal copy of this string to the base, while
        /// GetInstance passes _Entity, so the two must be kept identical.
        /// </summary>
        public const string _Entity = "AKUZ.VACCINE_LIBRARY";
        #endregion
        /// <summary>
        /// Uses a literal rather than _Entity; if only one of them is renamed, directly constructed
        /// objects and objects from GetInstance carry different entity names.
        /// </summary>
        public VACCINE_LIBRARY()
            : base("AKUZ.VACCINE_LIBRARY")
        {
        }
        /// <summary>
        /// Used by the parameterless KernelGetObject, so the new object carries the current
        /// instance's DataName rather than the fixed entity name.
        /// </summary>
        protected VACCINE_LIBRARY(string DataName) : base(DataName) {}

        protected VACCINE_LIBRARY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
                : base(od, apartment, pkValue) { }

        /// <summary>
        /// Hands all restored state to the base class, so this type adds nothing of its own to the
        /// serialized form.
        /// </summary>
        protected VACCINE_LIBRARY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

        /// <summary>
        /// Factory override that builds a VACCINE_LIBRARY from a description, apartment and key, so
        /// objects made through this hook have this class's typed properties rather than only the
        /// base ones.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            return new VACCINE_LIBRARY(od, apartment, pkValue);
        }

        /// <summary>
        /// Same hook without description or key; the copy reuses this instance's DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new VACCINE_LIBRARY(DataName);
        }

        #region Поля сущности
        /// <summary>
        /// The getter looks up the field by name and casts it, so a field stored under this name
        /// with another type throws InvalidCastException. The property has no setter, so the
        /// identifier changes only through the returned field object.
        /// </summary>
        public PriteTra.Common.Fields.GuidField VaccineLibraryID {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aVaccineLibraryID]; }
        }

        /// <summary>
        /// The year, month and day bounds are six independent integers. Nothing in this class
        /// checks that a Min is not above its Max or that months and days stay in calendar ranges.
        /// </summary>
        public PriteTra.Common.Fields.IntField YearMin {
            get { return (PriteTra.Common.Fields.IntField)Fields[aYearMin]; }
        }

        public PriteTra.Common.Fields.IntField YearMax {
            get { return (PriteTra.Common.Fields.IntField)Fields[aYearMax]; }
        }

        public PriteTra.Common.Fields.IntField MonthMin {
            get { return (PriteTra.Common.Fields.IntField)Fields[aMonthMin]; }
        }

        public PriteTra.Common.Fields.IntField MonthMax {
            get { return (PriteTra.Common.Fields.IntField)Fields[aMonthMax]; }
        }

        public PriteTra.Common.Fields.IntField DayMin {
            get { return (PriteTra.Common.Fields.IntField)Fields[aDayMin]; }
        }

        public PriteTra.Common.Fields.IntField DayMax {
            get { return (PriteTra.Common.Fields.IntField)Fields[aDayMax]; }
        }

        /// <summary>
        /// This is a string field, not a bool. Initialize sets it to "1", so code testing it has to
        /// compare strings.
        /// </summary>
        public PriteTra.Common.Fields.StringField IsThisVaccine {
            get { return (PriteTra.Common.Fields.StringField)Fields[aIsThisVaccine]; }
        }

        public PriteTra.Common.Fields.StringField Name {
            get { return (PriteTra.Common.Fields.StringField)Fields[aName]; }
        }

        public PriteTra.Common.Fields.StringField ShortName {
            get { return (PriteTra.Common.Fields.StringField)Fields[aShortName]; }
        }

        public PriteTra.Common.Fields.StringField Code {
            get { return (PriteTra.Common.Fields.StringField)Fields[aCode]; }
        }

        /// <summary>
        /// Initialize assigns false to this flag on each run.
        /// </summary>
        public PriteTra.Common.Fields.BoolField IsCompulsory {
            get { return (PriteTra.Common.Fields.BoolField)Fields[aIsCompulsory]; }
        }

        /// <summary>
        /// Вид вакцинопрофилактики
        /// </summary>
        public AKUZ.Entities.VACCINE_TYPE VaccineType {
            // Casts the stored reference value: a null value comes back as null, and an object of
            // any other type throws InvalidCastException.
            get { return (AKUZ.Entities.VACCINE_TYPE)Fields[pVaccineType].Value; }
            set { Fields[pVaccineType].Value = value; }
        }

        /// <summary>
        /// Связь с препаратом, следующим в линии в цикле вакцинопрофилактики
        /// </summary>
        public AKUZ.Entities.VACCINE_LINK VaccineNext {
            // Leads to a VACCINE_LINK record, not straight to the next VACCINE_LIBRARY; the link's
            // ComputedVaccineNext picks the actual next record.
            get { return (AKUZ.Entities.VACCINE_LINK)Fields[lVaccineNext].Value; }
            set { Fields[lVaccineNext].Value = value; }
        }

        /// <summary>
        /// Предшествующие препараты
        /// </summary>
        public PriteTra.Common.Collections.ChildList VaccinePrev {
            // Returns the collection field itself with no setter, so entries are changed through
            // the returned ChildList.
            get { return (PriteTra.Common.Collections.ChildList)Fields[cVaccinePrev]; }
        }
        #endregion


        #region Создать экземпляр сущности
        /// <summary>
        /// Создать экземпляр сущности
        /// </summary>
        /// <param name="isNew">Экземпляр будет создан, как "новый"</param>
        /// <param name="apartment">Если указан, то экземпляр будет создан в рамках данного apartment</param>
        /// <returns>Возвращает созданный экземпляр</returns>
        public static AKUZ.Entities.VACCINE_LIBRARY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            // With no apartment the object comes from the global BaseObject.GetInstance, otherwise
            // from the given apartment. Either result is cast, so anything other than a
            // VACCINE_LIBRARY returned for this entity name throws InvalidCastException. Calling
            // GetInstance() with no arguments picks this overload with isNew = true.
            if (apartment == null)
                return (AKUZ.Entities.VACCINE_LIBRARY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (AKUZ.Entities.VACCINE_LIBRARY)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создать экземпляр сущности
        /// </summary>
        /// <param name="primaryKey">Значение Pk по которому будет загружена ранее сохраненная информация в созданный экземпляр сущности</param>
        /// <param name="apartment">Если указан, то экземпляр будет создан в рамках данного apartment</param>
        /// <returns>Возвращает созданный экземпляр</returns>
        public static AKUZ.Entities.VACCINE_LIBRARY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            // Branches the same way but loads by key. Any argument that is not a bool binds here,
            // for example a Guid key is boxed to object. A bool literal always reaches the other
            // overload.
            if (apartment == null)
                return (AKUZ.Entities.VACCINE_LIBRARY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (AKUZ.Entities.VACCINE_LIBRARY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        /// <summary>
        /// Defaults are set before base.Initialize runs, the reverse of the order in VACCINE_LINK.
        /// If the base also assigns these two fields, its values are the ones left in place.
        /// </summary>
        protected override void Initialize() {
            IsCompulsory.Value = false;
            IsThisVaccine.Value = "1";
            base.Initialize();
        }

        #region Атрибуты для выражений
        /// <summary>
        /// Expression steps built from the same name constants, so they name exactly the fields the
        /// getters above use. Each is created once, when the type is initialized.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaVaccineLibraryID = new PriteTra.Expression.StepString(aVaccineLibraryID);
        
        public static readonly PriteTra.Expression.StepString siaYearMin = new PriteTra.Expression.StepString(aYearMin);
        
        public static readonly PriteTra.Expression.StepString siaYearMax = new PriteTra.Expression.StepString(aYearMax);
        
        public static readonly PriteTra.Expression.StepString siaMonthMin = new PriteTra.Expression.StepString(aMonthMin);
        
        public static readonly PriteTra.Expression.StepString siaMonthMax = new PriteTra.Expression.StepString(aMonthMax);
        
        public static readonly PriteTra.Expression.StepString siaDayMin = new PriteTra.Expression.StepString(aDayMin);
        
        public static readonly PriteTra.Expression.StepString siaDayMax = new PriteTra.Expression.StepString(aDayMax);
        
        public static readonly PriteTra.Expression.StepString siaIsThisVaccine = new PriteTra.Expression.StepString(aIsThisVaccine);
        
        public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString(aName);
        
        public static readonly PriteTra.Expression.StepString siaShortName = new PriteTra.Expression.StepString(aShortName);
        
        public static readonly PriteTra.Expression.StepString siaCode = new PriteTra.Expression.StepString(aCode);
        
        public static readonly PriteTra.Expression.StepString siaIsCompulsory = new PriteTra.Expression.StepString(aIsCompulsory);
        
        /// <summary>
        /// The sip, sil and sic steps name the reference and collection fields in the same way.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipVaccineType = new PriteTra.Expression.StepString(pVaccineType);
        
        public static readonly PriteTra.Expression.StepString silVaccineNext = new PriteTra.Expression.StepString(lVaccineNext);
        
        public static readonly PriteTra.Expression.StepString sicVaccinePrev = new PriteTra.Expression.StepString(cVaccinePrev);
        #endregion


        #region Boilerplate
        /// <summary>
        /// Adds nothing to the command collection, so this class offers no commands of its own for
        /// any context or request type.
        /// </summary>
        public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType) {
        }
        #endregion
    }
}
