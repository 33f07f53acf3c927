/*
 * Defines REK_EXPERTISE_DOC, an REK_EXPERTISE subtype with a result description and the
 * ExpertiseType and ExpertiseResult choice fields. Everything else, including RekEvent,
 * Conclusion, the computed ExpertiseTypeString and validation, comes from the base class. The
 * class itself only supplies creation overrides and the typed GetInstance helpers.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class REK_EXPERTISE_DOC : REK_EXPERTISE
    {
        #region Конструкторы
        /// <summary>
        /// Hands this class's _Entity to the base string constructor, so the object is created
        /// under AKUZ.REK_EXPERTISE_DOC.
        /// </summary>
        public REK_EXPERTISE_DOC() : base(_Entity) { }
        protected REK_EXPERTISE_DOC(string DataName) : base(DataName) { }
        protected REK_EXPERTISE_DOC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected REK_EXPERTISE_DOC(SerializationInfo info, StreamingContext context) : base(info, context) { }
        // Материализация
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Both creation overrides return REK_EXPERTISE_DOC; without them the base versions
            // would build plain REK_EXPERTISE objects.
            return new REK_EXPERTISE_DOC(od, apartment, pkValue);
        }
        // Новый объект
        protected override BaseObject KernelGetObject()
        {
            return new REK_EXPERTISE_DOC(this.DataName);
        }
        #endregion

        #region Свойства
        public StringField ExpertiseResultDescr
        {
            get
            {
                return (StringField)this.Fields[aExpertiseResultDescr];
            }
        }
        /// <summary>
        /// Uses the name ExpertiseType, so the base CalculateAttribute reads this field for
        /// ExpertiseTypeString.
        /// </summary>
        public ChoiceField ExpertiseType
        {
            get
            {
                return (ChoiceField)this.Fields[chExpertiseType];
            }
        }
        public ChoiceField ExpertiseResult
        {
            get
            {
                return (ChoiceField)this.Fields[chExpertiseResult];
            }
        }
        #endregion

        #region Вспомогательные классы
        /// <summary>
        /// Numeric codes for ExpertiseResult; only two are defined here, unlike the claim type.
        /// </summary>
        public static class _ExpertiseResult
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        /// <summary>
        /// Numeric codes for ExpertiseType, eight of them for this type.
        /// </summary>
        public static class _ExpertiseType
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
            public const int _7 = 7;
            public const int _8 = 8;
        }
        #endregion

        /// <summary>
        /// Typed factory: it routes by Apartment like the base and casts the result to
        /// REK_EXPERTISE_DOC.
        /// </summary>
        public new static REK_EXPERTISE_DOC GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (REK_EXPERTISE_DOC)GetInstance(_Entity, isNew);
            else
                return (REK_EXPERTISE_DOC)apartment.GetInstance(_Entity, isNew);
        }
        public new static REK_EXPERTISE_DOC GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (REK_EXPERTISE_DOC)GetInstance(_Entity, primaryKey);
            else
                return (REK_EXPERTISE_DOC)apartment.GetInstance(_Entity, primaryKey);
        }
        #region Атрибуты
        /// <summary>
        /// Path and error-key wrappers for the three attributes this type adds.
        /// </summary>
        public static readonly StepString siaExpertiseResultDescr = new StepString(aExpertiseResultDescr);
        public static readonly StepString sichExpertiseType = new StepString(chExpertiseType);
        public static readonly StepString sichExpertiseResult = new StepString(chExpertiseResult);

        public const string aExpertiseResultDescr = "ExpertiseResultDescr";
        public const string chExpertiseType = "ExpertiseType";
        public const string chExpertiseResult = "ExpertiseResult";
        #endregion

        #region Прочие константы
        /// <summary>
        /// Readable label of this type, separate from the _Entity key.
        /// </summary>
        public const string ObjectDescription = "Экспертиза обоснованности выдачи направления";
        public const string _Entity = "AKUZ.REK_EXPERTISE_DOC";
        #endregion
    }
}
