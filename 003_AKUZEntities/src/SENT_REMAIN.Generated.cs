/*
 * Defines a record that ties a REMAINS object to a sent message. It holds its own Guid key, a
 * modification date, the message as a Guid in RabbitSendObject, and a typed Remains property.
 * Field accessors look up the inherited Fields collection by their name constants, and Remains
 * reads and writes that field's Value. GetInstance and KernelGetObject create or load instances of
 * this concrete type.
 */
namespace AKUZ.Entities {
    using System;
    using System.Runtime.Serialization;
    using System.Security.Principal;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Description;
    using PriteTra.Common.Fields;
    using PriteTra.Expression;
    using STOR;
    using STOR.Entities;
    using OBSC.Entities;
    
    /// <summary>Отправленный остаток (AKUZ.SENT_REMAIN)</summary>
    [Serializable()]
    public class SENT_REMAIN : AKUZDataObject {
        #region " Constructor "

        /// <summary>
        /// The entity name must stay identical to _Entity for GetInstance to return this class.
        /// </summary>
        public SENT_REMAIN() : base("AKUZ.SENT_REMAIN") {
        }
        protected SENT_REMAIN(string DataName) : base(DataName) {
        }
        protected SENT_REMAIN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        }
        protected SENT_REMAIN(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    
        /// <summary>
        /// Factory hook that returns this subtype, so the casts in GetInstance succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new SENT_REMAIN(od, apartment, pkValue);
        }
       
        protected override BaseObject KernelGetObject() {
            return new SENT_REMAIN(base.DataName);
        }
        #endregion

        // Fields
        public const string aSentRemainID = "SentRemainID";
        
        public const string aModifiedDate = "ModifiedDate";
        
        /// <summary>
        /// RabbitSendObject is a plain Guid field, while Remains is an object-valued property. The
        /// a and p prefixes follow that split.
        /// </summary>
        public const string aRabbitSendObject = "RabbitSendObject";
        
        /// <summary>
        /// Name of the object-valued field behind the Remains property.
        /// </summary>
        public const string pRemains = "Remains";
        
        public static readonly StepString siaSentRemainID = new StepString("SentRemainID");
        
        public static readonly StepString siaModifiedDate = new StepString("ModifiedDate");
        
        public static readonly StepString siaRabbitSendObject = new StepString("RabbitSendObject");
        
        public static readonly StepString sipRemains = new StepString("Remains");

        public const string ObjectDescription = "Отправленный остаток";

        public const string _Entity = "AKUZ.SENT_REMAIN";


        #region " Fields "
        #region " SentRemainID "
        /// <summary>Первичный ключ</summary>
        public GuidField SentRemainID {
            get {
                return ((GuidField)(base.Fields[aSentRemainID]));
            }
        }
        #endregion

        #region " ModifiedDate "
        /// <summary>Дата изменения</summary>
        public DateTimeField ModifiedDate {
            get {
                return ((DateTimeField)(base.Fields[aModifiedDate]));
            }
        }
        #endregion

        #region " RabbitSendObject "
        /// <summary>Отправленный объект</summary>
        public GuidField RabbitSendObject {
            get {
                // Gives the raw Guid only. Getting the message object means loading it by that
                // value, for example with RABBIT_SEND_OBJECT.GetInstance(primaryKey).
                return ((GuidField)(base.Fields[aRabbitSendObject]));
            }
        }
        #endregion
        #endregion

        #region " Properties "
        #region " Remains "
        /// <summary>Остаток</summary>
        public REMAINS Remains {
            get {
                // Casts the field's Value to REMAINS. An empty value yields null, and an object of
                // another type throws InvalidCastException.
                return ((REMAINS)(base.Fields[pRemains].Value));
            }
            set {
                // Assigns the object directly as the field's Value; null clears the link.
                base.Fields[pRemains].Value = value;
            }
        }
        #endregion
        #endregion


    #region " GetInstance methods "

        /// <summary>
        /// Uses the apartment's GetInstance when one is given, and otherwise the static
        /// BaseObject.GetInstance.
        /// </summary>
        public static SENT_REMAIN GetInstance(bool isNew = true, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((SENT_REMAIN)(BaseObject.GetInstance(_Entity, isNew)));
            } else {
                return ((SENT_REMAIN)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Loads an existing sent-remain record by primary key with the same apartment routing. A
        /// null result passes through the cast as null.
        /// </summary>
        public static SENT_REMAIN GetInstance(object primaryKey, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((SENT_REMAIN)(BaseObject.GetInstance(_Entity, primaryKey)));
            } else {
                return ((SENT_REMAIN)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
    #endregion    

    
    }
}
