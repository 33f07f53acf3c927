/*
 * Defines a queued outgoing message record for a message broker. It holds the queue name, routing
 * key, compressed content, headers, ids, timestamps, a send order and a three-code State choice.
 * Accessors read typed fields from the inherited Fields collection by name, and GetInstance and
 * KernelGetObject produce this concrete type. Initialize sets State to 0 and stamps CreateDateTime
 * when an instance is set up. SendDateTime is left for later code to fill in.
 */
namespace AKUZ.Entities {
    using System;
    using System.Data;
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
    
    /// <summary>Отправка объекта в Rabbit (AKUZ.RABBIT_SEND_OBJECT)</summary>
    [Serializable()]
    public class RABBIT_SEND_OBJECT : AKUZDataObject {
        #region " Constructor "

        /// <summary>
        /// The entity name here must match _Entity, which GetInstance uses to find this class.
        /// </summary>
        public RABBIT_SEND_OBJECT() : base("AKUZ.RABBIT_SEND_OBJECT") {
        }
        protected RABBIT_SEND_OBJECT(string DataName) : base(DataName) {
        }
        protected RABBIT_SEND_OBJECT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        }
        protected RABBIT_SEND_OBJECT(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    
        /// <summary>
        /// Returns this concrete type so that the casts in both GetInstance overloads hold.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new RABBIT_SEND_OBJECT(od, apartment, pkValue);
        }
       
        protected override BaseObject KernelGetObject() {
            // Keeps the current DataName, so a copy has the same entity name as its source.
            return new RABBIT_SEND_OBJECT(base.DataName);
        }
        #endregion

        // Fields
        public const string aRabbitSendObjectID = "RabbitSendObjectID";
        
        /// <summary>
        /// QueueName and RoutingKey are both stored as plain strings. This class does not check
        /// that either one is set before sending.
        /// </summary>
        public const string aQueueName = "QueueName";
        
        public const string aContent = "Content";
        
        public const string aMessageID = "MessageID";
        
        public const string aHeaders = "Headers";
        
        public const string aContentEncoding = "ContentEncoding";
        
        /// <summary>
        /// The C# property Type, defined below, hides nothing in System, but inside this class an
        /// unqualified Type refers to that StringField rather than System.Type.
        /// </summary>
        public const string aType = "Type";
        
        public const string aUserID = "UserID";
        
        public const string aSendDateTime = "SendDateTime";
        
        public const string aCreateDateTime = "CreateDateTime";
        
        public const string aOwnerID = "OwnerID";
        
        public const string aRoutingKey = "RoutingKey";
        
        /// <summary>
        /// SendOrder is an integer position stored with each message. This class never assigns it,
        /// so it stays empty until a caller sets it.
        /// </summary>
        public const string aSendOrder = "SendOrder";
        
        public const string aCorrelationId = "CorrelationId";
        
        // Choice fields
        public const string chState = "State";
        
        /// <summary>
        /// Path form of each field name, for code that addresses fields by path.
        /// </summary>
        public static readonly StepString siaRabbitSendObjectID = new StepString("RabbitSendObjectID");
        
        public static readonly StepString siaQueueName = new StepString("QueueName");
        
        public static readonly StepString siaContent = new StepString("Content");
        
        public static readonly StepString siaMessageID = new StepString("MessageID");
        
        public static readonly StepString siaHeaders = new StepString("Headers");
        
        public static readonly StepString siaContentEncoding = new StepString("ContentEncoding");
        
        public static readonly StepString siaType = new StepString("Type");
        
        public static readonly StepString siaUserID = new StepString("UserID");
        
        public static readonly StepString siaSendDateTime = new StepString("SendDateTime");
        
        public static readonly StepString siaCreateDateTime = new StepString("CreateDateTime");
        
        public static readonly StepString siaOwnerID = new StepString("OwnerID");
        
        public static readonly StepString siaRoutingKey = new StepString("RoutingKey");
        
        public static readonly StepString siaSendOrder = new StepString("SendOrder");
        
        public static readonly StepString siaCorrelationId = new StepString("CorrelationId");

        // Choice steps
        public static readonly StepString sichState = new StepString("State");

        public const string ObjectDescription = "Отправка объекта в Rabbit";

        /// <summary>
        /// Entity key used by both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.RABBIT_SEND_OBJECT";


        #region " Fields "
        #region " RabbitSendObjectID "
        /// <summary>Первичный ключ</summary>
        public GuidField RabbitSendObjectID {
            get {
                return ((GuidField)(base.Fields[aRabbitSendObjectID]));
            }
        }
        #endregion

        #region " QueueName "
        public StringField QueueName {
            get {
                return ((StringField)(base.Fields[aQueueName]));
            }
        }
        #endregion

        #region " Content "
        /// <summary>Сжатые данные</summary>
        public GZipStringField Content {
            // Content is a GZipStringField, a different field type from the plain StringFields, so
            // it must be read through this type and not cast to StringField.
            get {
                return ((GZipStringField)(base.Fields[aContent]));
            }
        }
        #endregion

        #region " MessageID "
        public StringField MessageID {
            get {
                return ((StringField)(base.Fields[aMessageID]));
            }
        }
        #endregion

        #region " Headers "
        public StringField Headers {
            get {
                return ((StringField)(base.Fields[aHeaders]));
            }
        }
        #endregion

        #region " ContentEncoding "
        public StringField ContentEncoding {
            get {
                return ((StringField)(base.Fields[aContentEncoding]));
            }
        }
        #endregion

        #region " Type "
        public StringField Type {
            get {
                return ((StringField)(base.Fields[aType]));
            }
        }
        #endregion

        #region " UserID "
        /// <summary>Кто направил</summary>
        public GuidField UserID {
            // UserID and OwnerID are both raw Guids, not object references, so reading them gives
            // an id and not a loaded object.
            get {
                return ((GuidField)(base.Fields[aUserID]));
            }
        }
        #endregion

        #region " SendDateTime "
        /// <summary>Когда отправили</summary>
        public DateTimeField SendDateTime {
            // SendDateTime is not set anywhere in this class, unlike CreateDateTime, which
            // Initialize stamps.
            get {
                return ((DateTimeField)(base.Fields[aSendDateTime]));
            }
        }
        #endregion

        #region " CreateDateTime "
        /// <summary>Когда экземпляр создан</summary>
        public DateTimeField CreateDateTime {
            get {
                return ((DateTimeField)(base.Fields[aCreateDateTime]));
            }
        }
        #endregion

        #region " OwnerID "
        public GuidField OwnerID {
            get {
                return ((GuidField)(base.Fields[aOwnerID]));
            }
        }
        #endregion

        #region " RoutingKey "
        public StringField RoutingKey {
            get {
                return ((StringField)(base.Fields[aRoutingKey]));
            }
        }
        #endregion

        #region " SendOrder "
        /// <summary>Порядок отправки</summary>
        public IntField SendOrder {
            get {
                return ((IntField)(base.Fields[aSendOrder]));
            }
        }
        #endregion

        #region " CorrelationId "

        public StringField CorrelationId {
            get {
                return ((StringField)(base.Fields[aCorrelationId]));
            }
        }
        #endregion
        #endregion

        #region " Choices "
        #region " State "

        /// <summary>
        /// State takes the integer codes listed in _State. A new instance starts at 0.
        /// </summary>
        public ChoiceField State {
            get {
                return ((ChoiceField)(base.Fields[chState]));
            }
        }
        #endregion
        #endregion

        // Choice typedefs
        public static class _State {
            /// <summary>
            /// State accepts the three codes 0, 1 and 2. Code 0 is the one Initialize assigns.
            /// </summary>
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
    #region " GetInstance methods "

        /// <summary>
        /// Routes through the given apartment if there is one; otherwise it uses
        /// BaseObject.GetInstance. isNew is forwarded unchanged.
        /// </summary>
        public static RABBIT_SEND_OBJECT GetInstance(bool isNew = true, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((RABBIT_SEND_OBJECT)(BaseObject.GetInstance(_Entity, isNew)));
            } else {
                return ((RABBIT_SEND_OBJECT)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Loads by primary key, which should be a Guid to match RabbitSendObjectID.
        /// </summary>
        public static RABBIT_SEND_OBJECT GetInstance(object primaryKey, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((RABBIT_SEND_OBJECT)(BaseObject.GetInstance(_Entity, primaryKey)));
            } else {
                return ((RABBIT_SEND_OBJECT)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
    #endregion    

    /// <summary>
    /// Sets starting values after the base setup. Because it overrides Initialize, these
    /// assignments happen wherever the base class runs its initialization.
    /// </summary>
    protected override void Initialize() {
         // The base runs first, so the two assignments below take effect on top of whatever the
         // base initializes.
         base.Initialize();
         // Sets State to code 0, the same value as _State._0.
         State.Value = 0;
         // The creation time comes from LocalConfiguration.GetDateTime and not directly from
         // DateTime.Now, so every instance is stamped through that one source.
         CreateDateTime.Value = LocalConfiguration.GetDateTime();
         
    }


    }
}
