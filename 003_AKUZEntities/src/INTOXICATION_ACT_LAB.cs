/*
 * Declares a persisted INTOXICATION_ACT_CHOICE subclass with its own entity name and no fields of
 * its own. Code gets typed instances through the static GetInstance overloads, which use
 * BaseObject when the apartment argument is null and the given Apartment otherwise.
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
    public class INTOXICATION_ACT_LAB : INTOXICATION_ACT_CHOICE
    {
        #region Objects

        public const string ObjectDescription = "Наименование лаборатории";
        /// <summary>
        /// This hiding constant, not the parent's, is the value that the parameterless constructor
        /// and both GetInstance overloads here pass on.
        /// </summary>
        public new const string _Entity = "AKUZ.INTOXICATION_ACT_LAB";

        public INTOXICATION_ACT_LAB() : base(_Entity) { }
        protected INTOXICATION_ACT_LAB(string DataName) : base(DataName) { }
        protected INTOXICATION_ACT_LAB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected INTOXICATION_ACT_LAB(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Returns this class, so whatever calls this hook receives an INTOXICATION_ACT_LAB.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new INTOXICATION_ACT_LAB(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new INTOXICATION_ACT_LAB(DataName); }

        public new static INTOXICATION_ACT_LAB GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (INTOXICATION_ACT_LAB)BaseObject.GetInstance(_Entity, isNew);
            // The cast on the result throws InvalidCastException if the apartment returns an
            // object of another type.
            return (INTOXICATION_ACT_LAB)apartment.GetInstance(_Entity, isNew);
        }

        public new static INTOXICATION_ACT_LAB GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (INTOXICATION_ACT_LAB)BaseObject.GetInstance(_Entity, primaryKey);
            return (INTOXICATION_ACT_LAB)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Objects
    }
}
