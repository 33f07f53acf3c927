using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    #region HeaderClassDecl
    /// <summary>
    /// Entity record whose values live in the base class's Fields collection, looked up by the name
    /// constants below. Marked Serializable, and it keeps the SerializationInfo constructor so the
    /// base class can restore its state.
    /// </summary>
    [Serializable]
    public class OBSTETRICS_ANAMNESIS_PT3 : AKUZDataObject
    #endregion
    {
        // область атрибутов наименований сущностей, полей, указателей, конвертации сущностей
        // entity, fields, pointers, entity converter attributes

        #region AltovaXML attributes

        public const string aObstetricsAnamnesisPt3ID = "ObstetricsAnamnesisPt3ID";
        /// <summary>
        /// Each constant is the key used to read its field from Fields, and it also feeds the
        /// matching StepString below. Changing a value, spelling included, changes which field is
        /// read. The getters cast to BoolField, so a field stored under that key with another type
        /// throws InvalidCastException.
        /// </summary>
        public const string aPrematurePlacental = "PrematurePlacental";
        public const string aUterineRupture = "UterineRupture";
        public const string aSuperEarly = "SuperEarly";
        public const string aEarlyChildbirth = "EarlyChildbirth";
        public const string aPrematureBirth = "PrematureBirth";
        public const string aPelvicTrauma = "PelvicTrauma";
        public const string aRuptureOfUtetrus = "RuptureOfUtetrus";
        public const string aHistoryOfObstetricsBlood = "HistoryOfObstetricsBlood";
        public const string aPurulentSepticDiseases = "PurulentSepticDiseases";
        public const string aHistoryOfHemotransfusion = "HistoryOfHemotransfusion";
        public const string aClinicallyNarrowPelvis = "ClinicallyNarrowPelvis";
        public const string aWeakLabor = "WeakLabor";
        public const string aDeepTears = "DeepTears";
        public const string aPrematureBirthMom = "PrematureBirthMom";
        public const string aLowWeightMomBirth = "LowWeightMomBirth";
        public const string aLowWeightDadBirth = "LowWeightDadBirth";
        public const string aOrstFirst = "OrstFirst";
        public const string aOrstSecond = "OrstSecond";
        public const string aOrstThird = "OrstThird";
        public const string aFlatPelvis = "FlatPelvis";
        public const string aTransverselyNarrowedPelvis = "TransverselyNarrowedPelvis";
        public const string aPelvisNarrowed = "PelvisNarrowed";
        public const string aObliquePelvis = "ObliquePelvis";
        public const string aOtherFormsPelvis = "OtherFormsPelvis";
        /// <summary>
        /// Uses the "p" prefix because this entry is a pointer to another entity, not a plain
        /// value. The property reads and writes Fields[...].Value directly, so an unset link reads
        /// back as null, and a value of another type makes the getter throw InvalidCastException.
        /// </summary>
        public const string pObstetricsRisksAnketa = "ObstetricsRisksAnketa";
        /// <summary>
        /// Human-readable Russian title of the entity; it is not used as a lookup key.
        /// </summary>
        public const string ObjectDescription = "Акушерско-гинекологический анамнез (3 часть)"; // AltovaXML:Description
        /// <summary>
        /// Entity name passed to the base constructor and to both GetInstance factories. The casts
        /// in those factories assume that whatever is registered under this name produces an
        /// OBSTETRICS_ANAMNESIS_PT3. If it produces another type, the cast throws
        /// InvalidCastException.
        /// </summary>
        public const string _Entity = "AKUZ.OBSTETRICS_ANAMNESIS_PT3"; // AltovaXML:EntityName

        #endregion

        #region конструкторы, деструкторы и методы управления памятью (динамическая генерация объектов и внутреннего состояния)
        /// <summary>
        /// Creates new OBSTETRICS_ANAMNESIS_PT3 object
        /// </summary>
        public OBSTETRICS_ANAMNESIS_PT3()
            : base(_Entity)
        { }
        /// <summary>
        /// Initializes OBSTETRICS_ANAMNESIS_PT3 object with the specification of the object type ("_name")
        /// </summary>
        /// <param name="DataName">Имя объекта</param>
        protected OBSTETRICS_ANAMNESIS_PT3(string DataName)
            : base(DataName)
        { }

        /// <summary>
        /// Initializes OBSTETRICS_ANAMNESIS_PT3 object with the specification of the object type ("_name") and primary key value ("_key")
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Квартира</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected OBSTETRICS_ANAMNESIS_PT3(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming context</param>
        protected OBSTETRICS_ANAMNESIS_PT3(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Returns new OBSTETRICS_ANAMNESIS_PT3 object with given object description and primary key
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Квартира</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        { return new OBSTETRICS_ANAMNESIS_PT3(od, apartment, pkValue); }

        /// <summary>
        /// Returns new OBSTETRICS_ANAMNESIS_PT3 object with the given name of the object description
        /// </summary>
        /// <returns>OBSTETRICS_ANAMNESIS_PT3 object</returns>
        protected override BaseObject KernelGetObject() //: вернем новый объект текущего типа
        {
            // Uses DataName rather than _Entity, so a copy made from an object built through the
            // protected name constructor keeps that object's name instead of falling back to this
            // entity's name.
            return new OBSTETRICS_ANAMNESIS_PT3(DataName);
        }
        #endregion

        #region Доступ к полям сущности

        // область доступа к полям сущностей
        // fields access section

        #region AltovaXML entity fields
        #region Внутренние объекты
        #region Внешние объекты
        #region AltovaXML entity fields getter/setter
        #region getter/setter - fields

        /// <summary>
        /// ObstetricsAnamnesisPt3ID field access (PrimaryKey field)
        /// </summary>
        public GuidField ObstetricsAnamnesisPt3ID { get { return (GuidField)Fields[aObstetricsAnamnesisPt3ID]; } }

        /// <summary>
        /// PrematurePlacental field access
        /// </summary>
        public BoolField PrematurePlacental { get { return (BoolField)Fields[aPrematurePlacental]; } }

        /// <summary>
        /// UterineRupture field access
        /// </summary>
        public BoolField UterineRupture { get { return (BoolField)Fields[aUterineRupture]; } }

        /// <summary>
        /// SuperEarly field access
        /// </summary>
        public BoolField SuperEarly { get { return (BoolField)Fields[aSuperEarly]; } }

        /// <summary>
        /// EarlyChildbirth field access
        /// </summary>
        public BoolField EarlyChildbirth { get { return (BoolField)Fields[aEarlyChildbirth]; } }

        /// <summary>
        /// PrematureBirth field access
        /// </summary>
        public BoolField PrematureBirth { get { return (BoolField)Fields[aPrematureBirth]; } }

        /// <summary>
        /// PelvicTrauma field access
        /// </summary>
        public BoolField PelvicTrauma { get { return (BoolField)Fields[aPelvicTrauma]; } }

        /// <summary>
        /// RuptureOfUtetrus field access
        /// </summary>
        public BoolField RuptureOfUtetrus { get { return (BoolField)Fields[aRuptureOfUtetrus]; } }

        /// <summary>
        /// HistoryOfObstetricsBlood field access
        /// </summary>
        public BoolField HistoryOfObstetricsBlood { get { return (BoolField)Fields[aHistoryOfObstetricsBlood]; } }

        /// <summary>
        /// PurulentSepticDiseases field access
        /// </summary>
        public BoolField PurulentSepticDiseases { get { return (BoolField)Fields[aPurulentSepticDiseases]; } }

        /// <summary>
        /// HistoryOfHemotransfusion field access
        /// </summary>
        public BoolField HistoryOfHemotransfusion { get { return (BoolField)Fields[aHistoryOfHemotransfusion]; } }

        /// <summary>
        /// ClinicallyNarrowPelvis field access
        /// </summary>
        public BoolField ClinicallyNarrowPelvis { get { return (BoolField)Fields[aClinicallyNarrowPelvis]; } }

        /// <summary>
        /// WeakLabor field access
        /// </summary>
        public BoolField WeakLabor { get { return (BoolField)Fields[aWeakLabor]; } }

        /// <summary>
        /// DeepTears field access
        /// </summary>
        public BoolField DeepTears { get { return (BoolField)Fields[aDeepTears]; } }

        /// <summary>
        /// PrematureBirthMom field access
        /// </summary>
        public BoolField PrematureBirthMom { get { return (BoolField)Fields[aPrematureBirthMom]; } }

        /// <summary>
        /// LowWeightMomBirth field access
        /// </summary>
        public BoolField LowWeightMomBirth { get { return (BoolField)Fields[aLowWeightMomBirth]; } }

        /// <summary>
        /// LowWeightDadBirth field access
        /// </summary>
        public BoolField LowWeightDadBirth { get { return (BoolField)Fields[aLowWeightDadBirth]; } }

        /// <summary>
        /// OrstFirst field access
        /// </summary>
        public BoolField OrstFirst { get { return (BoolField)Fields[aOrstFirst]; } }

        /// <summary>
        /// OrstSecond field access
        /// </summary>
        public BoolField OrstSecond { get { return (BoolField)Fields[aOrstSecond]; } }

        /// <summary>
        /// OrstThird field access
        /// </summary>
        public BoolField OrstThird { get { return (BoolField)Fields[aOrstThird]; } }

        /// <summary>
        /// FlatPelvis field access
        /// </summary>
        public BoolField FlatPelvis { get { return (BoolField)Fields[aFlatPelvis]; } }

        /// <summary>
        /// TransverselyNarrowedPelvis field access
        /// </summary>
        public BoolField TransverselyNarrowedPelvis { get { return (BoolField)Fields[aTransverselyNarrowedPelvis]; } }

        /// <summary>
        /// PelvisNarrowed field access
        /// </summary>
        public BoolField PelvisNarrowed { get { return (BoolField)Fields[aPelvisNarrowed]; } }

        /// <summary>
        /// ObliquePelvis field access
        /// </summary>
        public BoolField ObliquePelvis { get { return (BoolField)Fields[aObliquePelvis]; } }

        /// <summary>
        /// OtherFormsPelvis field access
        /// </summary>
        public BoolField OtherFormsPelvis { get { return (BoolField)Fields[aOtherFormsPelvis]; } }
        #endregion
        #region getter/setter - pointers

        /// <summary>
        /// ObstetricsRisksAnketa pointer access
        /// </summary>
        public OBSTETRICS_RISKS_ANKETA ObstetricsRisksAnketa { get { return (OBSTETRICS_RISKS_ANKETA)(Fields[pObstetricsRisksAnketa].Value); } set { Fields[pObstetricsRisksAnketa].Value = value; } }
        #endregion
        #endregion
        #endregion
        #endregion

        #endregion
        #endregion //Доступ к полям сущности

        #region статические методы
        #region фабричные статические методы
        /// <summary>
        /// Возвращает сущность "OBSTETRICS_ANAMNESIS_PT3" по типу сущности
        /// </summary>
        /// <returns>Новый объект OBSTETRICS_ANAMNESIS_PT3</returns>
        public static new OBSTETRICS_ANAMNESIS_PT3 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the base class's static factory is used. Otherwise the given
            // apartment creates the object, so the new instance belongs to that apartment.
            if (apartment == null)
            {
                return (OBSTETRICS_ANAMNESIS_PT3)GetInstance(_Entity, isNew);
            }
            else
            {
                // Direct cast, not "as". A wrong type throws here instead of returning null. A
                // null result from the apartment passes through as null.
                return (OBSTETRICS_ANAMNESIS_PT3)apartment.GetInstance(_Entity, isNew);
            }
        }
        /// <summary>
        /// Возвращает сущность "OBSTETRICS_ANAMNESIS_PT3" по типу сущности и первичному ключу
        /// </summary>
        /// <param name="primaryKey">Значение первичного клоча</param>
        /// <returns></returns>
        public static new OBSTETRICS_ANAMNESIS_PT3 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Overload choice follows the argument's static type. A key typed as bool binds to the
            // isNew overload above, and a call with no arguments does too. Only a key typed as
            // object, or a type with no closer match, reaches this overload.
            if (apartment == null)
            {
                // Looks the record up by primary key through the base class's static factory. The
                // cast throws if the stored object is of another type.
                return (OBSTETRICS_ANAMNESIS_PT3)GetInstance(_Entity, primaryKey);
            }
            else
            {
                // Same lookup, but scoped to the given apartment.
                return (OBSTETRICS_ANAMNESIS_PT3)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion
        #endregion //базовые статические методы

        #region AltovaXML StepString definitions
        #region StepString - fields
        /// <summary>
        /// Built once, at type initialization, from the name constants. Constants are fixed at
        /// compile time, so the order of these initializers relative to the constants does not
        /// matter. Adding a field means adding both a constant and its StepString here.
        /// </summary>
        public static readonly StepString siaObstetricsAnamnesisPt3ID = new StepString(aObstetricsAnamnesisPt3ID);
        public static readonly StepString siaPrematurePlacental = new StepString(aPrematurePlacental);
        public static readonly StepString siaUterineRupture = new StepString(aUterineRupture);
        public static readonly StepString siaSuperEarly = new StepString(aSuperEarly);
        public static readonly StepString siaEarlyChildbirth = new StepString(aEarlyChildbirth);
        public static readonly StepString siaPrematureBirth = new StepString(aPrematureBirth);
        public static readonly StepString siaPelvicTrauma = new StepString(aPelvicTrauma);
        public static readonly StepString siaRuptureOfUtetrus = new StepString(aRuptureOfUtetrus);
        public static readonly StepString siaHistoryOfObstetricsBlood = new StepString(aHistoryOfObstetricsBlood);
        public static readonly StepString siaPurulentSepticDiseases = new StepString(aPurulentSepticDiseases);
        public static readonly StepString siaHistoryOfHemotransfusion = new StepString(aHistoryOfHemotransfusion);
        public static readonly StepString siaClinicallyNarrowPelvis = new StepString(aClinicallyNarrowPelvis);
        public static readonly StepString siaWeakLabor = new StepString(aWeakLabor);
        public static readonly StepString siaDeepTears = new StepString(aDeepTears);
        public static readonly StepString siaPrematureBirthMom = new StepString(aPrematureBirthMom);
        public static readonly StepString siaLowWeightMomBirth = new StepString(aLowWeightMomBirth);
        public static readonly StepString siaLowWeightDadBirth = new StepString(aLowWeightDadBirth);
        public static readonly StepString siaOrstFirst = new StepString(aOrstFirst);
        public static readonly StepString siaOrstSecond = new StepString(aOrstSecond);
        public static readonly StepString siaOrstThird = new StepString(aOrstThird);
        public static readonly StepString siaFlatPelvis = new StepString(aFlatPelvis);
        public static readonly StepString siaTransverselyNarrowedPelvis = new StepString(aTransverselyNarrowedPelvis);
        public static readonly StepString siaPelvisNarrowed = new StepString(aPelvisNarrowed);
        public static readonly StepString siaObliquePelvis = new StepString(aObliquePelvis);
        public static readonly StepString siaOtherFormsPelvis = new StepString(aOtherFormsPelvis);
        #endregion
        #region StepString - pointers
        /// <summary>
        /// Step for the pointer field, built from the same key as the ObstetricsRisksAnketa
        /// property.
        /// </summary>
        public static readonly StepString sipObstetricsRisksAnketa = new StepString(pObstetricsRisksAnketa);
        #endregion
        #endregion
    }
}
