/*
 * Defines a PAYMENT_BASE subtype bound to the entity name "AKUZ.PAYMENT_LIMIT" that adds one
 * reference, Policy, to a POLICY object. The property goes through the inherited Fields collection
 * by the pPolicy name, and sipPolicy wraps the same name for Path expressions. Instances come from
 * the GetInstance overloads, which choose between the global and an apartment-scoped lookup, and
 * from the KernelGetObject overrides, which return this subclass.
 */
using System;

using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    [Serializable()]
    public class PAYMENT_LIMIT : PAYMENT_BASE
    {
       #region Constants

        public const string pPolicy = "Policy";
        public const string ObjectDescription = "Оплата услуги из средств лимита";
        public new const string _Entity = "AKUZ.PAYMENT_LIMIT";
        
        #endregion
        #region Methods

        #region Basic

        public PAYMENT_LIMIT() : 
            base(_Entity)
        {
        }

        protected PAYMENT_LIMIT(string DataName)
            : base(DataName)
        {
        }

        protected PAYMENT_LIMIT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected PAYMENT_LIMIT(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new PAYMENT_LIMIT(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new PAYMENT_LIMIT(this.DataName); }

        #endregion

        #region Access



        #region Properties

        /// <summary>
        /// The getter casts the field's current value, so it returns null for an unset reference
        /// and throws InvalidCastException if another object type is stored.
        /// </summary>
        public POLICY Policy{get{return (POLICY)((IObjectField)this.Fields[pPolicy]).Value;}set{((IObjectField)this.Fields[pPolicy]).Value = value;}}
      
        #endregion
        #region Static Methods

        public static new PAYMENT_LIMIT GetInstance(bool isNew = true, Apartment apartment = null)
        { 
            // A null apartment sends the lookup to BaseObject.GetInstance; otherwise the given
            // apartment resolves it. Either result is cast to this subclass.
            return (PAYMENT_LIMIT)((apartment == null) ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)); 
        }

        public static new PAYMENT_LIMIT GetInstance(object primaryKey, Apartment apartment = null)
        { 
            return (PAYMENT_LIMIT)((apartment == null) ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)); 
        }
        #endregion

        #endregion
        #region Manipulations

        /// <summary>
        /// This override only calls the base implementation, so new objects get exactly the
        /// PAYMENT_BASE defaults.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
        }
        #endregion

        #endregion
       
        #region Methods UI

         

        #endregion
        #region Static Fields

        public static readonly StepString sipPolicy = new StepString(pPolicy);

        #endregion

    }
}
