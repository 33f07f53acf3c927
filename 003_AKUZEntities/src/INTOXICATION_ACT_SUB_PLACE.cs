/*
 * Declares a persisted entity derived from INTOXICATION_ACT_PLACE, a sibling of
 * INTOXICATION_ACT_DIV_PLACE, with its own entity name and no added fields. The static GetInstance
 * overloads return it typed, through BaseObject or a supplied Apartment.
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
    public class INTOXICATION_ACT_SUB_PLACE : INTOXICATION_ACT_PLACE
    {
        #region Objects

        public const string ObjectDescription = "Кабинеты МОСО";
        /// <summary>
        /// Hides INTOXICATION_ACT_PLACE._Entity, so both constructors that pass a name and both
        /// GetInstance overloads here use this value.
        /// </summary>
        public new const string _Entity = "AKUZ.INTOXICATION_ACT_SUB_PLACE";

        public INTOXICATION_ACT_SUB_PLACE() : base(_Entity) { }
        protected INTOXICATION_ACT_SUB_PLACE(string DataName) : base(DataName) { }
        protected INTOXICATION_ACT_SUB_PLACE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected INTOXICATION_ACT_SUB_PLACE(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Produces this class rather than INTOXICATION_ACT_PLACE, so the subclass type survives
        /// creation through these hooks.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new INTOXICATION_ACT_SUB_PLACE(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new INTOXICATION_ACT_SUB_PLACE(DataName); }

        public new static INTOXICATION_ACT_SUB_PLACE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (INTOXICATION_ACT_SUB_PLACE)BaseObject.GetInstance(_Entity, isNew);
            return (INTOXICATION_ACT_SUB_PLACE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Uses this class's entity name for the key lookup; a null apartment sends it to
        /// BaseObject, and a result of the wrong type makes the cast throw.
        /// </summary>
        public new static INTOXICATION_ACT_SUB_PLACE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (INTOXICATION_ACT_SUB_PLACE)BaseObject.GetInstance(_Entity, primaryKey);
            return (INTOXICATION_ACT_SUB_PLACE)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Objects
    }
}
