/*
 * Defines REK_EXPERTISE_CLAIM, an REK_EXPERTISE subtype that adds two text fields and the
 * ExpertiseType and ExpertiseResult choice fields. It relies on the base class for RekEvent,
 * Conclusion, the computed ExpertiseTypeString and validation. It overrides only object creation
 * and the typed GetInstance helpers.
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
    public class REK_EXPERTISE_CLAIM : REK_EXPERTISE
    {
        #region Конструкторы
        /// <summary>
        /// Passes this class's _Entity into the REK_EXPERTISE string constructor, so the object is
        /// created under AKUZ.REK_EXPERTISE_CLAIM rather than the base name.
        /// </summary>
        public REK_EXPERTISE_CLAIM() : base(_Entity) { }
        protected REK_EXPERTISE_CLAIM(string DataName) : base(DataName) { }
        protected REK_EXPERTISE_CLAIM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected REK_EXPERTISE_CLAIM(SerializationInfo info, StreamingContext context) : base(info, context) { }
        // Материализация
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Overriding both creation methods keeps loaded and blank objects of this type from
            // being built as plain REK_EXPERTISE.
            return new REK_EXPERTISE_CLAIM(od, apartment, pkValue);
        }
        // Новый объект
        protected override BaseObject KernelGetObject()
        {
            return new REK_EXPERTISE_CLAIM(this.DataName);
        }
        #endregion

        #region Свойства
        public StringField ClaimDescr
        {
            get
            {
                return (StringField)this.Fields[aClaimDescr];
            }
        }
        public StringField ExpertiseResultDescr
        {
            get
            {
                return (StringField)this.Fields[aExpertiseResultDescr];
            }
        }
        /// <summary>
        /// Stored under the name ExpertiseType, which the base CalculateAttribute reads to fill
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
        /// Numeric codes for the ExpertiseResult choice field; this type allows three of them.
        /// </summary>
        public static class _ExpertiseResult
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        /// <summary>
        /// Numeric codes for the ExpertiseType choice field of this type.
        /// </summary>
        public static class _ExpertiseType
        {
            public const int _1 = 1;
            public const int _2 = 2;
        }
        #endregion

        /// <summary>
        /// Shadows the base helper with a result typed to this class; it routes by Apartment the
        /// same way and casts the result.
        /// </summary>
        public new static REK_EXPERTISE_CLAIM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (REK_EXPERTISE_CLAIM)GetInstance(_Entity, isNew);
            else
                return (REK_EXPERTISE_CLAIM)apartment.GetInstance(_Entity, isNew);
        }
        public new static REK_EXPERTISE_CLAIM GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (REK_EXPERTISE_CLAIM)GetInstance(_Entity, primaryKey);
            else
                return (REK_EXPERTISE_CLAIM)apartment.GetInstance(_Entity, primaryKey);
        }
        #region Атрибуты
        public static readonly StepString siaClaimDescr = new StepString(aClaimDescr);
        public static readonly StepString siaExpertiseResultDescr = new StepString(aExpertiseResultDescr);
        /// <summary>
        /// Wraps the same attribute name as the other subclasses' sichExpertiseType, but each class
        /// keeps its own copy.
        /// </summary>
        public static readonly StepString sichExpertiseType = new StepString(chExpertiseType);
        public static readonly StepString sichExpertiseResult = new StepString(chExpertiseResult);

        public const string aClaimDescr = "ClaimDescr";
        public const string aExpertiseResultDescr = "ExpertiseResultDescr";
        public const string chExpertiseType = "ExpertiseType";
        public const string chExpertiseResult = "ExpertiseResult";
        #endregion

        #region Прочие константы
        /// <summary>
        /// Readable label of this type, separate from the _Entity key below.
        /// </summary>
        public const string ObjectDescription = "Исковая экспертиза";
        public const string _Entity = "AKUZ.REK_EXPERTISE_CLAIM";
        #endregion
    }
}
