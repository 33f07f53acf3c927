/*
 * Declares a persisted INTOXICATION_ACT_CHOICE subclass with its own entity name and no added
 * fields; INTOXICATION_ACT_DIV_PLACE and INTOXICATION_ACT_SUB_PLACE in turn extend it. Typed
 * instances come from the static GetInstance overloads, through BaseObject or a supplied
 * Apartment.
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
    public class INTOXICATION_ACT_PLACE : INTOXICATION_ACT_CHOICE
    {
        #region Objects

        public const string ObjectDescription = "Место освидетельствования";
        /// <summary>
        /// Both subclasses hide this with their own _Entity, so this value serves only
        /// INTOXICATION_ACT_PLACE itself.
        /// </summary>
        public new const string _Entity = "AKUZ.INTOXICATION_ACT_PLACE";

        public INTOXICATION_ACT_PLACE() : base(_Entity) { }
        /// <summary>
        /// Lets the two subclasses pass their own entity names up to INTOXICATION_ACT_CHOICE in
        /// place of this class's name.
        /// </summary>
        protected INTOXICATION_ACT_PLACE(string DataName) : base(DataName) { }
        protected INTOXICATION_ACT_PLACE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected INTOXICATION_ACT_PLACE(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new INTOXICATION_ACT_PLACE(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new INTOXICATION_ACT_PLACE(DataName); }

        public new static INTOXICATION_ACT_PLACE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (INTOXICATION_ACT_PLACE)BaseObject.GetInstance(_Entity, isNew);
            return (INTOXICATION_ACT_PLACE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks the key up under this class's entity name, not a subclass's; a bool argument would
        /// bind to the overload above instead.
        /// </summary>
        public new static INTOXICATION_ACT_PLACE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (INTOXICATION_ACT_PLACE)BaseObject.GetInstance(_Entity, primaryKey);
            return (INTOXICATION_ACT_PLACE)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Objects
    }
}
