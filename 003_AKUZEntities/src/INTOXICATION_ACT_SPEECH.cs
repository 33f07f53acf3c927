/*
 * Declares a persisted entity derived from INTOXICATION_ACT_CHOICE that sets its own entity name
 * and adds no fields. The static GetInstance overloads hand out typed instances, taken from
 * BaseObject without an Apartment or from the Apartment when one is passed.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.DataAccess;
using System.Runtime.Serialization;
using System.Linq.Expressions;

namespace AKUZ.Entities
{
    [Serializable]
    public class INTOXICATION_ACT_SPEECH : INTOXICATION_ACT_CHOICE
    {
        #region Objects

        public const string ObjectDescription = "Речь освидетельствуемого";
        /// <summary>
        /// Hiding the parent's constant means every name-based call in this class refers to this
        /// entity and not to INTOXICATION_ACT_CHOICE.
        /// </summary>
        public new const string _Entity = "AKUZ.INTOXICATION_ACT_SPEECH";

        public INTOXICATION_ACT_SPEECH() : base(_Entity) { }
        protected INTOXICATION_ACT_SPEECH(string DataName) : base(DataName) { }
        protected INTOXICATION_ACT_SPEECH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected INTOXICATION_ACT_SPEECH(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Each override builds INTOXICATION_ACT_SPEECH, so instances made through these hooks keep
        /// the subclass type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new INTOXICATION_ACT_SPEECH(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new INTOXICATION_ACT_SPEECH(DataName); }

        public new static INTOXICATION_ACT_SPEECH GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (INTOXICATION_ACT_SPEECH)BaseObject.GetInstance(_Entity, isNew);
            return (INTOXICATION_ACT_SPEECH)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A key passed as object selects this overload; without an apartment the lookup goes to
        /// BaseObject.GetInstance, and the cast throws if the result is of another type.
        /// </summary>
        public new static INTOXICATION_ACT_SPEECH GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (INTOXICATION_ACT_SPEECH)BaseObject.GetInstance(_Entity, primaryKey);
            return (INTOXICATION_ACT_SPEECH)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Objects
    }
}
