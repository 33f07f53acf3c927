/*
 * Defines a data object bound to the entity name "AKUZ.USER_CASH_MACHINE_LINK" whose only content
 * is a Guid key and two references, one to a CASH_MACHINE and one to a BASE_USERS object from
 * VCLib.Entities. Each instance therefore records one pairing of those two objects. Properties go
 * through the inherited Fields collection by the name constants, the StepString fields wrap the
 * same names for Path expressions, and instances come from GetInstance or the KernelGetObject
 * overrides.
 */
using System;

using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using System.Runtime.Serialization;
using VCLib.Entities;

namespace AKUZ.Entities
{
    [Serializable()]
    public class USER_CASH_MACHINE_LINK : AKUZDataObject
    {
       #region Constants

        /// <summary>
        /// These names are used both as keys into Fields and as the text of the StepString fields,
        /// so they must stay identical in both places.
        /// </summary>
        public const string aUserCashMachineLinkID = "UserCashMachineLinkID";
        public const string pCashMachine = "CashMachine";
        public const string pBaseUsers = "BaseUsers";
        public const string ObjectDescription = "Связь пользователя с кассовым аппаратом";
        public new const string _Entity = "AKUZ.USER_CASH_MACHINE_LINK";
        
        #endregion
        #region Methods

        #region Basic

        public USER_CASH_MACHINE_LINK() : 
            base(_Entity)
        {
        }

        protected USER_CASH_MACHINE_LINK(string DataName)
            : base(DataName)
        {
        }

        protected USER_CASH_MACHINE_LINK(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected USER_CASH_MACHINE_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new USER_CASH_MACHINE_LINK(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new USER_CASH_MACHINE_LINK(this.DataName); }

        #endregion

        #region Access



        #region Properties

        public GuidField UserCashMachineLinkID{get{return (GuidField)this.Fields[aUserCashMachineLinkID];}}
        /// <summary>
        /// The getters cast the stored reference and return null when it is unset; the setters
        /// replace the reference through IObjectField.Value.
        /// </summary>
        public CASH_MACHINE CashMachine{get{return (CASH_MACHINE)((IObjectField)this.Fields[pCashMachine]).Value;}set{((IObjectField)this.Fields[pCashMachine]).Value = value;}}
        public BASE_USERS BaseUsers{get{return (BASE_USERS)((IObjectField)this.Fields[pBaseUsers]).Value;}set{((IObjectField)this.Fields[pBaseUsers]).Value = value;}}
      
        #endregion
        #region Static Methods

        public static new USER_CASH_MACHINE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        { 
            // A null apartment sends the request to BaseObject.GetInstance; otherwise the given
            // apartment handles it. The cast throws if the entity name resolves to another type.
            return (USER_CASH_MACHINE_LINK)((apartment == null) ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)); 
        }

        public static new USER_CASH_MACHINE_LINK GetInstance(object primaryKey, Apartment apartment = null)
        { 
            return (USER_CASH_MACHINE_LINK)((apartment == null) ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)); 
        }
        #endregion

        #endregion
        
        #endregion
       
        #region Methods UI

         

        #endregion
        #region Static Fields

        public static readonly StepString siaUserCashMachineLinkID = new StepString(aUserCashMachineLinkID);
        public static readonly StepString sipCashMachine = new StepString(pCashMachine);
        public static readonly StepString sipBaseUsers = new StepString(pBaseUsers);

        #endregion

    }
}
