/*
 * Declares a persisted entity that subclasses INTOXICATION_ACT_CHOICE under its own entity name
 * and adds no fields. Typed instances come from the static GetInstance overloads, which go to
 * BaseObject when no Apartment is given and to the Apartment otherwise.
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
    public class INTOXICATION_ACT_COMPLAINTS : INTOXICATION_ACT_CHOICE
    {
        #region Objects

        public const string ObjectDescription = "Жалобы освидетельствуемого";
        /// <summary>
        /// new hides the parent's _Entity, so the constructor and both GetInstance overloads in
        /// this class use this name and not the parent's.
        /// </summary>
        public new const string _Entity = "AKUZ.INTOXICATION_ACT_COMPLAINTS";

        public INTOXICATION_ACT_COMPLAINTS() : base(_Entity) { }
        protected INTOXICATION_ACT_COMPLAINTS(string DataName) : base(DataName) { }
        protected INTOXICATION_ACT_COMPLAINTS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected INTOXICATION_ACT_COMPLAINTS(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Both factory overrides build this class, so objects made through them keep the subclass
        /// type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new INTOXICATION_ACT_COMPLAINTS(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new INTOXICATION_ACT_COMPLAINTS(DataName); }

        public new static INTOXICATION_ACT_COMPLAINTS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (INTOXICATION_ACT_COMPLAINTS)BaseObject.GetInstance(_Entity, isNew);
            return (INTOXICATION_ACT_COMPLAINTS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A Guid or other non-bool key selects this overload; the cast throws InvalidCastException
        /// if the object found is not of this type.
        /// </summary>
        public new static INTOXICATION_ACT_COMPLAINTS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (INTOXICATION_ACT_COMPLAINTS)BaseObject.GetInstance(_Entity, primaryKey);
            return (INTOXICATION_ACT_COMPLAINTS)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Objects
    }
}
