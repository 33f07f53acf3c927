/*
 * Declares a persisted entity one level below INTOXICATION_ACT_PLACE, and so two levels below
 * INTOXICATION_ACT_CHOICE, with its own entity name and no extra fields. The static GetInstance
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
    public class INTOXICATION_ACT_DIV_PLACE : INTOXICATION_ACT_PLACE
    {
        #region Objects

        public const string ObjectDescription = "Отделения МО";
        /// <summary>
        /// Hides INTOXICATION_ACT_PLACE._Entity; the parameterless constructor passes this value up
        /// through the parent's protected string constructor.
        /// </summary>
        public new const string _Entity = "AKUZ.INTOXICATION_ACT_DIV_PLACE";

        public INTOXICATION_ACT_DIV_PLACE() : base(_Entity) { }
        protected INTOXICATION_ACT_DIV_PLACE(string DataName) : base(DataName) { }
        protected INTOXICATION_ACT_DIV_PLACE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected INTOXICATION_ACT_DIV_PLACE(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Overrides the parent's factories so that they produce this class instead of
        /// INTOXICATION_ACT_PLACE.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new INTOXICATION_ACT_DIV_PLACE(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new INTOXICATION_ACT_DIV_PLACE(DataName); }

        /// <summary>
        /// isNew defaults to true, so GetInstance() with no arguments asks for a new object; a null
        /// apartment sends the call to BaseObject.
        /// </summary>
        public new static INTOXICATION_ACT_DIV_PLACE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (INTOXICATION_ACT_DIV_PLACE)BaseObject.GetInstance(_Entity, isNew);
            return (INTOXICATION_ACT_DIV_PLACE)apartment.GetInstance(_Entity, isNew);
        }

        public new static INTOXICATION_ACT_DIV_PLACE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (INTOXICATION_ACT_DIV_PLACE)BaseObject.GetInstance(_Entity, primaryKey);
            return (INTOXICATION_ACT_DIV_PLACE)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Objects
    }
}
