/*
 * Defines the WARRANTY_PROGRAM_GROUP entity, which refers to a WARRANTY_PROGRAM and an ENTITIES
 * object and owns five child lists, among them its fields, rates and sorts. Criteria and
 * GroupLexem are parsed lazily from XmlHRSerializer strings into cached lexems, which OnReset
 * drops. The attribute CurrentRatio2 has no property of its own. CalculateAttribute resolves it on
 * request by picking, among WarrantyProgramGroupRates, the latest rate already in effect at the
 * local current date and copying its Ratio2, and it throws when no rate qualifies. Creation
 * follows the same GetInstance and KernelGetObject pattern as the other entities.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using VCLib.Entities;
using System.Data;

namespace AKUZ.Entities
{
    /// <summary>
    /// Группа программы страхования
    /// </summary>
    [Serializable]
    public class WARRANTY_PROGRAM_GROUP : AKUZDataObject
    {
        #region Константы
        /// <summary>
        /// Keys into Fields. Criteria and GroupLexem hold serialized lexems read by Condition and
        /// GroupLexemValue, while DatePath, DateLexem, CriteriaExist, PackNameLexem, CorrCriteria
        /// and MOCriteria are exposed only as raw strings in this class.
        /// </summary>
        public const string aWarrantyProgramGroupID = "WarrantyProgramGroupID";
        public const string aName = "Name";
        public const string aCriteria = "Criteria";
        public const string aDatePath = "DatePath";
        public const string aDateLexem = "DateLexem";
        public const string aCriteriaExist = "CriteriaExist";
        public const string aPackNameLexem = "PackNameLexem";
        public const string aCorrCriteria = "CorrCriteria";
        public const string aGroupLexem = "GroupLexem";
        public const string aMOCriteria = "MOCriteria";
        /// <summary>
        /// The p constants name references to other entities, and the c constants name the five
        /// child lists.
        /// </summary>
        public const string pEntity = "Entity";
        public const string pWarrantyProgram = "WarrantyProgram";
        public const string cWarrantyProgramItems = "WarrantyProgramItems";
        public const string cWarrantyProgramGroupRates = "WarrantyProgramGroupRates";
        public const string cWarrantyProgramFields = "WarrantyProgramFields";
        public const string cWarrantyProgramGroupSorts = "WarrantyProgramGroupSorts";
        public const string cWarrantyProgramGroupFields = "WarrantyProgramGroupFields";
        /// <summary>
        /// Содержит описание объекта
        /// </summary>
        public const string ObjectDescription = "Группа программы страхования";
        /// <summary>
        /// Содержит полный путь к объекту
        /// </summary>
        public const string _Entity = "AKUZ.WARRANTY_PROGRAM_GROUP";
        #endregion

        #region Steps constants

        public static readonly StepString siaWarrantyProgramGroupID =
            new StepString(aWarrantyProgramGroupID);

        public static readonly StepString siaName =
            new StepString(aName);

        public static readonly StepString siaCriteria =
            new StepString(aCriteria);

        public static readonly StepString siaDatePath =
            new StepString(aDatePath);

        public static readonly StepString siaDateLexem =
            new StepString(aDateLexem);

        public static readonly StepString siaCriteriaExist =
            new StepString(aCriteriaExist);

        public static readonly StepString siaPackNameLexem =
            new StepString(aPackNameLexem);

        public static readonly StepString siaCorrCriteria =
            new StepString(aCorrCriteria);

        public static readonly StepString siaGroupLexem =
            new StepString(aGroupLexem);

        public static readonly StepString siaMOCriteria =
            new StepString(aMOCriteria);

        public static readonly StepString sipEntity =
            new StepString(pEntity);

        public static readonly StepString sipWarrantyProgram =
            new StepString(pWarrantyProgram);

        public static readonly StepString sicWarrantyProgramItems =
            new StepString(cWarrantyProgramItems);

        public static readonly StepString sicWarrantyProgramGroupRates =
            new StepString(cWarrantyProgramGroupRates);

        public static readonly StepString sicWarrantyProgramFields =
            new StepString(cWarrantyProgramFields);

        public static readonly StepString sicWarrantyProgramGroupSorts =
            new StepString(cWarrantyProgramGroupSorts);

        public static readonly StepString sicWarrantyProgramGroupFields =
            new StepString(cWarrantyProgramGroupFields);

        /// <summary>
        /// Step for the calculated CurrentRatio2 attribute. It can use aCurrentRatio2 even though
        /// that constant is declared further down, because constants are resolved at compile time.
        /// </summary>
        public static readonly StepString siaCurrentRatio2 =
            new StepString(aCurrentRatio2);

        #endregion

        #region Методы

        /// <summary>
        /// Создает экземпляр данного класса 
        /// <para>Example : PROCEDURE myProcedure = (PROCEDURE)PROCEDURE.GetInstance();</para>
        /// </summary>
        /// <param name="isNew">Признак того, что сущность создается впервые</param>
        /// <param name="apartment"></param>
        /// <returns>Сущность</returns>
        public static WARRANTY_PROGRAM_GROUP GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Routes creation through the given Apartment or, when none is passed, through
            // BaseObject, then casts the result to this class.
            if (apartment == null)
                return (WARRANTY_PROGRAM_GROUP)BaseObject.GetInstance(_Entity, isNew);
            else
                return (WARRANTY_PROGRAM_GROUP)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создает экземпляр данного класса 
        /// <para>Example : PROCEDURE myProcedure = (PROCEDURE)PROCEDURE.GetInstance(myProcedureGUID);</para>
        /// </summary>
        /// <param name="primaryKey">Первичны ключ</param>
        /// <param name="apartment"></param>
        /// <returns>Сущность</returns>
        public static WARRANTY_PROGRAM_GROUP GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Uses the same routing for a lookup by primary key.
            if (apartment == null)
                return (WARRANTY_PROGRAM_GROUP)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (WARRANTY_PROGRAM_GROUP)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Свойства
        public new GuidField WarrantyProgramGroupID
        {
            get
            {
                return (GuidField)Fields[aWarrantyProgramGroupID];
            }
        }
        public new StringField Name
        {
            get
            {
                return (StringField)Fields[aName];
            }
        }
        public new StringField Criteria
        {
            get
            {
                return (StringField)Fields[aCriteria];
            }
        }
        public new StringField DatePath
        {
            get
            {
                return (StringField)Fields[aDatePath];
            }
        }
        public new StringField DateLexem
        {
            get
            {
                return (StringField)Fields[aDateLexem];
            }
        }
        public new StringField CriteriaExist
        {
            get
            {
                return (StringField)Fields[aCriteriaExist];
            }
        }
        public new StringField PackNameLexem
        {
            get
            {
                return (StringField)Fields[aPackNameLexem];
            }
        }
        public new StringField CorrCriteria
        {
            get
            {
                return (StringField)Fields[aCorrCriteria];
            }
        }
        public new StringField GroupLexem
        {
            get
            {
                return (StringField)Fields[aGroupLexem];
            }
        }
        public new StringField MOCriteria
        {
            get
            {
                return (StringField)Fields[aMOCriteria];
            }
        }
        /// <summary>
        /// The Entity reference stores an ENTITIES object through the field's Value;
        /// WarrantyProgram below works the same way and points to the owning program.
        /// </summary>
        public new ENTITIES Entity
        {
            get
            {
                return (ENTITIES)Fields[pEntity].Value;
            }
            set
            {
                Fields[pEntity].Value = value;
            }
        }
        public new WARRANTY_PROGRAM WarrantyProgram
        {
            get
            {
                return (WARRANTY_PROGRAM)Fields[pWarrantyProgram].Value;
            }
            set
            {
                Fields[pWarrantyProgram].Value = value;
            }
        }
        public new ChildList WarrantyProgramItems
        {
            get
            {
                return (ChildList)Fields[cWarrantyProgramItems];
            }
        }
        /// <summary>
        /// CalculateAttribute reads these rate rows to find CurrentRatio2. A row that is not a
        /// WARRANTY_PROGRAM_GROUP_RATE makes that loop throw InvalidCastException.
        /// </summary>
        public new ChildList WarrantyProgramGroupRates
        {
            get
            {
                return (ChildList)Fields[cWarrantyProgramGroupRates];
            }
        }
        public new ChildList WarrantyProgramFields
        {
            get
            {
                return (ChildList)Fields[cWarrantyProgramFields];
            }
        }
        public new ChildList WarrantyProgramGroupSorts
        {
            get
            {
                return (ChildList)Fields[cWarrantyProgramGroupSorts];
            }
        }
        public new ChildList WarrantyProgramGroupFields
        {
            get
            {
                return (ChildList)Fields[cWarrantyProgramGroupFields];
            }
        }
        #endregion

        #region Overridables methods

        /// <summary>
        /// Passes the entity path, which equals _Entity, to the base class.
        /// </summary>
        public WARRANTY_PROGRAM_GROUP() : base("AKUZ.WARRANTY_PROGRAM_GROUP")
        {
        }

        protected WARRANTY_PROGRAM_GROUP(String DataName) : base(DataName)
        {
        }

        protected WARRANTY_PROGRAM_GROUP(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        protected WARRANTY_PROGRAM_GROUP(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// Both factory overrides build this concrete class, so the framework's objects keep the
        /// lexem caches and the CurrentRatio2 calculation.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new WARRANTY_PROGRAM_GROUP(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new WARRANTY_PROGRAM_GROUP(DataName);
        }

        #endregion

        /// <summary>
        /// Caches for the parsed lexems of Criteria and GroupLexem; null means the value has not
        /// been parsed yet.
        /// </summary>
        private ILexem condition = null;
        private ILexem group = null;
        /// <summary>
        /// Drops both caches so the next read of Condition or GroupLexemValue parses the current
        /// text. Edits to Criteria or GroupLexem are not seen until this runs.
        /// </summary>
        protected override void OnReset()
        {
            condition = null;
            group = null;
        }

        public ILexem Condition
        {
            get
            {
                // An empty Criteria gives null and leaves the cache as it is.
                if (this.Criteria.IsEmpty)
                    return null;
                if (condition == null)
                {
                    // Parses the stored string with XmlHRSerializer once and keeps the result. A
                    // null result is not cached, and a result that is not an ILexem throws
                    // InvalidCastException.
                    condition = (ILexem)XmlHRSerializer.ReadString(this.Criteria.Value);
                }
                return condition;
            }
        }

        public ILexem GroupLexemValue
        {
            get
            {
                // Uses the same lazy parse as Condition, but from GroupLexem into its own cache.
                if (this.GroupLexem.IsEmpty)
                    return null;
                if (group == null)
                {
                    group = (ILexem)XmlHRSerializer.ReadString(this.GroupLexem.Value);
                }
                return group;
            }
        }

        /// <summary>
        /// Name of the calculated attribute; CalculateAttribute compares it with the field
        /// description's name.
        /// </summary>
        public const string aCurrentRatio2 = "CurrentRatio2";
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // Only CurrentRatio2 is computed here; every other attribute falls through to the base
            // calculation.
            if (of.Description.Name == aCurrentRatio2) 
            {
                WARRANTY_PROGRAM_GROUP_RATE rate = null;
                foreach (WARRANTY_PROGRAM_GROUP_RATE item in this.WarrantyProgramGroupRates)
                {
                    // Keeps the latest rate whose EffectiveDate is not after today's local date.
                    // An item replaces the current pick only when it is newer and not in the
                    // future, and a row with an equal date does not replace the earlier one.
                    // Example: rates effective 10 days ago (Ratio2 1.2), 3 days ago (1.5) and 5
                    // days ahead (1.8) give 1.5.
                    if (rate == null || 
                        (rate != null && rate.EffectiveDate.Value < item.EffectiveDate.Value))
                        if (item.EffectiveDate.Value <= LocalConfiguration.GetDateTime().Date) 
                            rate = item;
                }
                // The pick stays null when there are no rows or every row is dated in the future.
                if (rate != null)
                {
                    of.Value = rate.Ratio2.Value;
                }
                else 
                {
                    // Raises a plain Exception saying the individual coefficient is not set,
                    // instead of leaving the value empty.
                    throw new Exception("Не задан индивидуальный коэффициент");
                }
                // Returns here so base.CalculateAttribute does not also handle CurrentRatio2 after
                // it has been set.
                return;
            }
            base.CalculateAttribute(of, step);
        }
    }
}
