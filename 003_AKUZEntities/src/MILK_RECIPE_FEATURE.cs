/*
 * Declares a serializable entity class bound to the entity name "AKUZ.MILK_RECIPE_FEATURE" that
 * extends BASE_FEATURE_SETTINGS with one string field, Condition. Its constructors pass an entity
 * name, a description with an apartment and key, or serialization data to the base. The
 * KernelGetObject overrides build new objects of this same type. Static GetInstance helpers fetch
 * a new or keyed instance, globally or through an apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

#region SELF MODIFIED CODE
#endregion

#pragma warning disable 1591

namespace AKUZ.Entities
{
    #region OBJECT

    [Serializable]
    public class MILK_RECIPE_FEATURE : BASE_FEATURE_SETTINGS
    {
        #region Constants

        /// <summary>
        /// Field key shared by the Condition accessor and siaCondition.
        /// </summary>
        public const string aCondition = "Condition";
        public const string ObjectDescription = "Фильтр для молочного рецепта";
        public const string _Entity = "AKUZ.MILK_RECIPE_FEATURE";

        #endregion

        #region CONSTRUCTOR

        public MILK_RECIPE_FEATURE() : base(_Entity) {}

        protected MILK_RECIPE_FEATURE(string DataName) : base(DataName) {}

        protected MILK_RECIPE_FEATURE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        protected MILK_RECIPE_FEATURE(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context){}

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new MILK_RECIPE_FEATURE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject() {
            return new MILK_RECIPE_FEATURE(DataName);
        }
        #endregion

        /// <summary>
        /// The explicit cast throws InvalidCastException if the field stored under aCondition is
        /// not a StringField.
        /// </summary>
        public StringField Condition => (StringField) Fields[aCondition];

        #region Addition
        public static readonly StepString siaCondition = new StepString(aCondition);

        public static MILK_RECIPE_FEATURE GetInstance(bool isNew = true, Apartment apartment = null) {
            // A null apartment uses the inherited lookup by entity name; otherwise the apartment
            // resolves the instance.
            return apartment == null ? (MILK_RECIPE_FEATURE) GetInstance(_Entity, isNew) : (MILK_RECIPE_FEATURE) apartment.GetInstance(_Entity, isNew);
        }

        public static MILK_RECIPE_FEATURE GetInstance(object primaryKey, Apartment apartment = null) {
            return apartment == null ? (MILK_RECIPE_FEATURE) GetInstance(_Entity, primaryKey) : (MILK_RECIPE_FEATURE) apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
    #endregion
}
