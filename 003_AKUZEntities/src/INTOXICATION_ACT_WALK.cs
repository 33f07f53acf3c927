/*
 * Declares a persisted entity that extends INTOXICATION_ACT_CHOICE with only a distinct entity
 * name and no fields. Typed instances come from the static GetInstance overloads, which go to
 * BaseObject when the apartment is null and to the given Apartment otherwise.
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
    public class INTOXICATION_ACT_WALK : INTOXICATION_ACT_CHOICE
    {
        #region Objects

        public const string ObjectDescription = "Походка освидетельствуемого";
        /// <summary>
        /// new replaces the parent's _Entity for every name-based call in this class.
        /// </summary>
        public new const string _Entity = "AKUZ.INTOXICATION_ACT_WALK";

        public INTOXICATION_ACT_WALK() : base(_Entity) { }
        protected INTOXICATION_ACT_WALK(string DataName) : base(DataName) { }
        protected INTOXICATION_ACT_WALK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Forwards serialization data unchanged to INTOXICATION_ACT_CHOICE.
        /// </summary>
        protected INTOXICATION_ACT_WALK(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new INTOXICATION_ACT_WALK(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new INTOXICATION_ACT_WALK(DataName); }

        /// <summary>
        /// Chosen for GetInstance() or a bool argument, where isNew defaults to true; the result is
        /// cast to this class, which throws if the returned object is of another type.
        /// </summary>
        public new static INTOXICATION_ACT_WALK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (INTOXICATION_ACT_WALK)BaseObject.GetInstance(_Entity, isNew);
            return (INTOXICATION_ACT_WALK)apartment.GetInstance(_Entity, isNew);
        }

        public new static INTOXICATION_ACT_WALK GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (INTOXICATION_ACT_WALK)BaseObject.GetInstance(_Entity, primaryKey);
            return (INTOXICATION_ACT_WALK)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Objects
    }
}
