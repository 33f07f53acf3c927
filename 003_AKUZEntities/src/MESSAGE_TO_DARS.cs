/*
 * Message type that adds a SignaStatus choice and a reference to a RECIPE_BASE on top of every
 * slot inherited from MESSAGE_TO_ANOTHER_SYSTEM. Both new slots are reached through the inherited
 * Fields collection by their constants. The hidden _Entity and the new GetInstance overloads keep
 * creation and lookup on this entity name.
 */
using System;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;


namespace AKUZ.Entities
{
    /// <summary>
    /// Сообщение в региональную систему назначений
    /// </summary>
    [System.Serializable]
    public class MESSAGE_TO_DARS : MESSAGE_TO_ANOTHER_SYSTEM
    {
        #region Const

        /// <summary>
        /// SignaStatus is a separate choice slot from the inherited Status. Both allow 0, 1 and 2,
        /// but setting one does not touch the other.
        /// </summary>
        public const string chSignaStatus = "SignaStatus";
        public const string pRecipe = "Recipe";
        public new const string ObjectDescription = @"Сообщение в региональную систему назначений";
        public new const string _Entity = @"AKUZ.MESSAGE_TO_DARS";

        #endregion


        #region Constructor

        public MESSAGE_TO_DARS() : base(_Entity)
        {
        }

        protected MESSAGE_TO_DARS(string DataName) : base(DataName)
        {
        }

        protected MESSAGE_TO_DARS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected MESSAGE_TO_DARS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
        {
        }

        #endregion


        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new MESSAGE_TO_DARS(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new MESSAGE_TO_DARS(DataName);
        }


        public ChoiceField SignaStatus
        {
            get { return (ChoiceField)Fields[chSignaStatus]; }
        }

        public RECIPE_BASE Recipe
        {
            get
            {
                // Casts the Recipe slot's value, so an object not assignable to RECIPE_BASE throws
                // InvalidCastException.
                return (RECIPE_BASE)Fields[MESSAGE_TO_DARS.pRecipe].Value;
            }
            set
            {
                Fields[MESSAGE_TO_DARS.pRecipe].Value = value;
            }
        }

        public static new MESSAGE_TO_DARS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Uses the _Entity declared here, so objects are requested under the MESSAGE_TO_DARS
            // entity name rather than the base one.
            return apartment == null
                ? (MESSAGE_TO_DARS)BaseObject.GetInstance(_Entity, isNew)
                : (MESSAGE_TO_DARS)apartment.GetInstance(_Entity, isNew);
        }

        public static new MESSAGE_TO_DARS GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null
                ? (MESSAGE_TO_DARS)BaseObject.GetInstance(_Entity, primaryKey)
                : (MESSAGE_TO_DARS)apartment.GetInstance(_Entity, primaryKey);
        }


        /// <summary>
        /// These two StepStrings cover only the added slots; the inherited ones stay on the base
        /// class.
        /// </summary>
        public static readonly StepString sichSignaStatus = new StepString("SignaStatus");
        public static readonly StepString sipRecipe = new StepString("Recipe");


        #region Choices

        /// <summary>
        /// Allowed SignaStatus integers: 0, 1 and 2.
        /// </summary>
        public static class _SignaStatus
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        #endregion
    }
}
