/*
 * Declares a persisted entity that derives from INTOXICATION_ACT_CHOICE, changing only its entity
 * name and adding no fields. The static GetInstance overloads return typed instances: from
 * BaseObject when no Apartment is passed, or from that Apartment.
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
    public class INTOXICATION_ACT_MENTAL_STATE : INTOXICATION_ACT_CHOICE
    {
        #region Objects

        public const string ObjectDescription = "Изменения психической деятельности освидетельствуемого";
        /// <summary>
        /// new hides the inherited constant, so the constructor and the GetInstance overloads below
        /// use this entity name rather than the parent's.
        /// </summary>
        public new const string _Entity = "AKUZ.INTOXICATION_ACT_MENTAL_STATE";

        public INTOXICATION_ACT_MENTAL_STATE() : base(_Entity) { }
        protected INTOXICATION_ACT_MENTAL_STATE(string DataName) : base(DataName) { }
        /// <summary>
        /// The factory override below uses this constructor to build an instance tied to a
        /// description, an apartment and a key value.
        /// </summary>
        protected INTOXICATION_ACT_MENTAL_STATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected INTOXICATION_ACT_MENTAL_STATE(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new INTOXICATION_ACT_MENTAL_STATE(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new INTOXICATION_ACT_MENTAL_STATE(DataName); }

        /// <summary>
        /// GetInstance() with no arguments resolves here with isNew true; a null apartment sends
        /// the request to BaseObject.
        /// </summary>
        public new static INTOXICATION_ACT_MENTAL_STATE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (INTOXICATION_ACT_MENTAL_STATE)BaseObject.GetInstance(_Entity, isNew);
            return (INTOXICATION_ACT_MENTAL_STATE)apartment.GetInstance(_Entity, isNew);
        }

        public new static INTOXICATION_ACT_MENTAL_STATE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (INTOXICATION_ACT_MENTAL_STATE)BaseObject.GetInstance(_Entity, primaryKey);
            return (INTOXICATION_ACT_MENTAL_STATE)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Objects
    }
}
