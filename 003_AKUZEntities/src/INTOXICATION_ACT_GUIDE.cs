/*
 * Declares a persisted INTOXICATION_ACT_CHOICE subclass with its own entity name and no fields of
 * its own. Callers get typed instances from the static GetInstance overloads, which use BaseObject
 * when apartment is null and the given Apartment otherwise.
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
    public class INTOXICATION_ACT_GUIDE : INTOXICATION_ACT_CHOICE
    {
        #region Objects

        public const string ObjectDescription = "Информация о направителе";
        /// <summary>
        /// Because this constant hides the parent's, this class registers and looks up objects
        /// under this name rather than INTOXICATION_ACT_CHOICE's.
        /// </summary>
        public new const string _Entity = "AKUZ.INTOXICATION_ACT_GUIDE";

        public INTOXICATION_ACT_GUIDE() : base(_Entity) { }
        protected INTOXICATION_ACT_GUIDE(string DataName) : base(DataName) { }
        protected INTOXICATION_ACT_GUIDE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Forwards the serialization info unchanged to the base constructor, through the same
        /// protected signature.
        /// </summary>
        protected INTOXICATION_ACT_GUIDE(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new INTOXICATION_ACT_GUIDE(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new INTOXICATION_ACT_GUIDE(DataName); }

        public new static INTOXICATION_ACT_GUIDE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (INTOXICATION_ACT_GUIDE)BaseObject.GetInstance(_Entity, isNew);
            return (INTOXICATION_ACT_GUIDE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Passing true here would bind to the bool overload instead, so keys must be non-bool
        /// values, such as a Guid.
        /// </summary>
        public new static INTOXICATION_ACT_GUIDE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (INTOXICATION_ACT_GUIDE)BaseObject.GetInstance(_Entity, primaryKey);
            return (INTOXICATION_ACT_GUIDE)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Objects
    }
}
