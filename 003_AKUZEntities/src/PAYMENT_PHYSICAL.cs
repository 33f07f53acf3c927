/*
 * Defines a PAYMENT_BASE subtype bound to the entity name "AKUZ.PAYMENT_PHYSICAL" that declares no
 * fields of its own and relies on PAYMENT_BASE for its data and initialization. Its members only
 * let callers obtain instances typed as this subclass: constructors for each creation path,
 * KernelGetObject overrides, and GetInstance overloads that choose between the global and an
 * apartment-scoped lookup.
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
    public class PAYMENT_PHYSICAL : PAYMENT_BASE
    {
       #region Constants

        public const string ObjectDescription = "Оплата услуги физическим лицом";
        public new const string _Entity = "AKUZ.PAYMENT_PHYSICAL";
        
        #endregion
        #region Methods

        #region Basic

        public PAYMENT_PHYSICAL() : 
            base(_Entity)
        {
        }

        protected PAYMENT_PHYSICAL(string DataName)
            : base(DataName)
        {
        }

        protected PAYMENT_PHYSICAL(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected PAYMENT_PHYSICAL(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Returns this subclass so that objects produced through these factory hooks keep the
        /// PAYMENT_PHYSICAL type and entity name.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new PAYMENT_PHYSICAL(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new PAYMENT_PHYSICAL(this.DataName); }

        #endregion

        #region Access



        #region Properties

       
        #endregion
        #region Static Methods

        public static new PAYMENT_PHYSICAL GetInstance(bool isNew = true, Apartment apartment = null)
        { 
            // The cast throws InvalidCastException if the lookup for this entity name yields an
            // object of another type.
            return (PAYMENT_PHYSICAL)((apartment == null) ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)); 
        }

        public static new PAYMENT_PHYSICAL GetInstance(object primaryKey, Apartment apartment = null)
        { 
            return (PAYMENT_PHYSICAL)((apartment == null) ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)); 
        }
        #endregion

        #endregion
        
        #endregion
       
        #region Methods UI

         

        #endregion

    }
}
