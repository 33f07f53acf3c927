/*
 * Models the life anamnesis section: a description string, a date field, a reference of type
 * EHR_RUS_4HR8GH5S7J and a child collection of inner sections, all read through the inherited
 * Fields store by string key. Instances come from the static GetInstance overloads, which route to
 * a given Apartment or to the inherited lookup. GetInnerSection finds a child by its description
 * name and, by default, creates and attaches one when none matches. During validation the required
 * attributes of LANAM_INNER_SECTION and its derived entities are registered under the child
 * collection path. Children are validated only when the collection is non-empty.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Expressions;
using VCLib.Entities;
using ICSharpCode.SharpZipLib.Zip;
using System.Runtime.Serialization;
using VCLib.Common;
using VCLib.SDProcessing;
using PriteTra;
using EHR.Entities;

namespace AKUZ.Entities
{
    [Serializable()]
    public class CDA_HOSP_LANAM : CDA_HOSP_INNER_SECTION
    {
        #region ValueConstants
        /// <summary>
        /// Keys into Fields: the a prefix marks plain attributes, p the reference and c the child
        /// collection; the StepString fields below wrap the same names for use as path steps.
        /// </summary>
        public const string aAnamnesDesc = "AnamnesDesc";
        public const string aResFactorDate = "ResFactorDate";
        public const string pEhrRus4hr8gh5s7j = "EhrRus4hr8gh5s7j";
        public const string cLanamInnerSections = "LanamInnerSections";
        public const string ObjectDescription = "Анамнез жизни";
        /// <summary>
        /// Entity name passed to the base by the public constructor and used by both GetInstance
        /// overloads to resolve this type.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_HOSP_LANAM";
        #endregion ValueConstants

        #region ValueStepConstants
        public static readonly StepString siaAnamnesDesc = new StepString("AnamnesDesc");
        public static readonly StepString siaResFactorDate = new StepString("ResFactorDate");
        public static readonly StepString sipEhrRus4hr8gh5s7j = new StepString("EhrRus4hr8gh5s7j");
        public static readonly StepString sicLanamInnerSections = new StepString("LanamInnerSections");
        #endregion ValueStepConstants

        #region Constructor
        public CDA_HOSP_LANAM()
            : base(_Entity)
        {
        }
        protected CDA_HOSP_LANAM(string DataName)
            : base(DataName)
        {
        }
        /// <summary>
        /// Used by KernelGetObject to build an instance bound to an apartment and a primary key
        /// value.
        /// </summary>
        protected CDA_HOSP_LANAM(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Deserialization constructor; it hands the serialization info to the base to restore
        /// state.
        /// </summary>
        protected CDA_HOSP_LANAM(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Constructor

        #region Kernel
        /// <summary>
        /// Returns a new CDA_HOSP_LANAM rather than the base type, so objects produced through this
        /// hook keep the subclass and its overrides.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_HOSP_LANAM(od, apartment, pkValue);
        }

        /// <summary>
        /// Same as above for the parameterless case, carrying over the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_HOSP_LANAM(DataName);
        }
        #endregion Kernel

        #region Properties
        /// <summary>
        /// Casts the Fields entry to the field type; a field of another type under this key throws
        /// InvalidCastException.
        /// </summary>
        public StringField AnamnesDesc
        {
            get { return (StringField)Fields[aAnamnesDesc]; }
        }

        public DateTimeField ResFactorDate
        {
            get { return (DateTimeField)Fields[aResFactorDate]; }
        }
        /// <summary>
        /// Описание структуры
        /// </summary>
        public EHR_RUS_4HR8GH5S7J EhrRus4hr8gh5s7j
        {
            get
            {
                return (EHR_RUS_4HR8GH5S7J)Fields[pEhrRus4hr8gh5s7j].Value;
            }
            set
            {
                Fields[pEhrRus4hr8gh5s7j].Value = value;
            }
        }

        /// <summary>
        /// Дочерняя коллекция LANAM_INNER_SECTION
        /// </summary>
        public ChildList LanamInnerSections
        {
            get { return (ChildList)Fields[cLanamInnerSections]; }
        }

        #endregion Properties

        #region Методы
        /// <summary>
        /// Создать/получить экземпляр класса
        /// </summary>
        public static new CDA_HOSP_LANAM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the inherited static lookup is used; otherwise the instance is
            // created or fetched within the given apartment.
            if (apartment == null)
            {
                return (CDA_HOSP_LANAM)GetInstance(_Entity, isNew);
            }
            return (CDA_HOSP_LANAM)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр класса
        /// </summary>
        public static new CDA_HOSP_LANAM GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_HOSP_LANAM)GetInstance(_Entity, primaryKey);
            }
            return (CDA_HOSP_LANAM)apartment.GetInstance(_Entity, primaryKey);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);
            // Child requirements are added only for validation contexts; other contexts get just
            // the base set.
            if (context is ValidationContext)
            {
                // Passes the base entity name so that requirements are also collected from
                // entities derived from LANAM_INNER_SECTION, which suits a collection holding
                // section subclasses such as the allergy or disability sections.
                pc.GetCollection(sicLanamInnerSections).Add(GetRequiredAttributesFromDerivedEntities
                    ("AKUZ.LANAM_INNER_SECTION", context, sicLanamInnerSections));
            }
            return pc;
        }

        /// <summary>
        /// Наполняет дочернн. секции и возвращает найденное или создает новое
        /// </summary>
        /// <param name="entityName">Описание секции</param>
        /// <param name="isNeedToNewEntity">Создавать ли новый, если не найден</param>
        public LANAM_INNER_SECTION GetInnerSection(string entityName, bool isNeedToNewEntity = true)
        {
            // Null or empty names return null before the collection is scanned, so nothing is
            // created for them.
            if (String.IsNullOrEmpty(entityName))
            {
                return null;
            }
            // The foreach casts each child to LANAM_INNER_SECTION; an element of another type
            // throws InvalidCastException.
            foreach (LANAM_INNER_SECTION child in LanamInnerSections)
            {
                // Ordinal, case-sensitive match on the description name, and the first match wins;
                // a repeated call with the same name returns the existing child instead of adding
                // a duplicate, as long as the name equals that child's Description.Name.
                if (child.Description.Name == entityName)
                {
                    return child;
                }
            }
            if (isNeedToNewEntity)
            {
                // The name is used as the entity name for the apartment; if the created object is
                // not a LANAM_INNER_SECTION, the cast throws before anything is added.
                var newEntity = ((LANAM_INNER_SECTION)Apartment.GetInstance(entityName, true));
                LanamInnerSections.Add(newEntity);
                return newEntity;
            }
            // Reached only when no child matched and creation was turned off.
            return null;
        }


        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // An empty collection yields no error here; children are validated only when at least
            // one exists.
            if (LanamInnerSections.Count > 0)
            {
                Validate(context, sicLanamInnerSections, errors);
            }
            return errors;
        }

        #endregion Методы

    }
}
