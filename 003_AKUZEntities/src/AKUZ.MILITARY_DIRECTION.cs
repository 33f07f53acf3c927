/*
 * Defines the direction issued from a military office: a DIRECTION_BASE with the choice attribute
 * MilitaryDirector, a RAJON reference and a ConscriptDirectionFors child collection. Validation
 * adds one dependent rule: for one MilitaryDirector code, a Rajon must be set.
 * GetRequiredAttributes lists both attributes for validation contexts. The usual GetInstance and
 * KernelGetObject pair supplies typed instances.
 */
using System;

namespace AKUZ.Entities
{
    [Serializable]
    public partial class MILITARY_DIRECTION : DIRECTION_BASE
    {
        #region свойства
        #region const
          /// <summary>
          /// Keys into Fields: ch for the choice attribute, p for the reference, c for the child
          /// collection.
          /// </summary>
          public const string chMilitaryDirector = "MilitaryDirector";
          public const string pRajon = "Rajon";
          public const string cConscriptDirectionFors = "ConscriptDirectionFors";
          public const string ObjectDescription = "Направление из военкомата";
          public const string _Entity = "AKUZ.MILITARY_DIRECTION";
        #endregion
        #region поля
          public PriteTra.Common.Fields.ChoiceField MilitaryDirector
          {
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chMilitaryDirector]; }
          }

        #endregion
        #region AttributesDescriptions
          public static readonly PriteTra.Expression.StepString sichMilitaryDirector = new PriteTra.Expression.StepString(chMilitaryDirector);
        #endregion
        #region ChildCollectionDescriptions
          /// <summary>
          /// Step for the child collection. Unlike references, the collection is read as the field
          /// object itself, not through Value.
          /// </summary>
          public static readonly PriteTra.Expression.StepString sicConscriptDirectionFors = new PriteTra.Expression.StepString(cConscriptDirectionFors);
        #endregion
          public static readonly PriteTra.Expression.StepString sipRajon = new PriteTra.Expression.StepString(pRajon);
        #region parent
        #endregion
        #region children
        #endregion
        #region связи
        #endregion
        #endregion
        #region .ctor
        /// <summary>
        /// The public constructor tags new objects with _Entity. The protected overloads feed
        /// KernelGetObject and deserialization.
        /// </summary>
        public MILITARY_DIRECTION() : base(MILITARY_DIRECTION._Entity) { }
        protected MILITARY_DIRECTION(string DataName) : base(DataName) { }
        protected MILITARY_DIRECTION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected MILITARY_DIRECTION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion
        #region методы
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new MILITARY_DIRECTION(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new MILITARY_DIRECTION(this.DataName);
        }

        public RAJON Rajon
        {
            get { return (RAJON)Fields[MILITARY_DIRECTION.pRajon].Value; }
            set { Fields[MILITARY_DIRECTION.pRajon].Value = value;; }
        }

        /// <summary>
        /// Returns the ChildList field directly, so callers work with the collection object rather
        /// than a Value.
        /// </summary>
        public PriteTra.Common.Collections.ChildList ConscriptDirectionFors
        {
            get { return (PriteTra.Common.Collections.ChildList)Fields[MILITARY_DIRECTION.cConscriptDirectionFors]; }
        }

        /// <summary>
        /// Only two codes are defined. InternalValidate compares with the literal 10910, the value
        /// of _10910.
        /// </summary>
        public static class _MilitaryDirector
        {
          public const int _10909 = 10909;
          public const int _10910 = 10910;
        }

        public static new MILITARY_DIRECTION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (MILITARY_DIRECTION) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (MILITARY_DIRECTION) apartment.GetInstance(_Entity, isNew);
        }

        public static new  MILITARY_DIRECTION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (MILITARY_DIRECTION) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (MILITARY_DIRECTION) apartment.GetInstance(_Entity, primaryKey);

        }

        /// <summary>
        /// Base errors are collected first, and the Rajon rule adds to the same collection.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection res = base.InternalValidate(context);

            // The rule applies only when a code is chosen and it equals 10910. Code 10910 with no
            // Rajon gives the "required field" error keyed by sipRajon, while code 10909 or an
            // empty choice adds nothing.
            if (!MilitaryDirector.IsNull && MilitaryDirector.Value == 10910 && (Rajon == null))
                res[this, MILITARY_DIRECTION.sipRajon] = "Обязательное поле";

            return res;
        }

        /// <summary>
        /// In validation contexts, adds MilitaryDirector and Rajon, the two values InternalValidate
        /// reads, to the base paths. Other contexts get the base list unchanged.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                paths.Add(new PriteTra.Expression.Path(MILITARY_DIRECTION.sichMilitaryDirector));
                paths.Add(new PriteTra.Expression.Path(MILITARY_DIRECTION.sipRajon));
            }
            return paths;
        }
        #endregion

    }
}
