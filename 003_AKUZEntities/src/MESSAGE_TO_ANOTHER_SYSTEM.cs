/*
 * Base record for messages to other systems. It holds a compressed body and error text, an
 * address, send and creation times, the GUID of a related object, two choice fields, and
 * references to a user and an entity. Accessors index the inherited Fields collection by the
 * constants declared here, and GetInstance and KernelGetObject route creation back to this type.
 * The Initialize override stamps CreateDateTime from LocalConfiguration, and derived message types
 * reuse all of this under their own _Entity.
 */
using System;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сообщение в другие системы
    /// </summary>
    [System.Serializable]
    public class MESSAGE_TO_ANOTHER_SYSTEM : AKUZDataObject
    {
        #region Const

        /// <summary>
        /// Shared base for MESSAGE_TO_DARS and MESSAGE_TO_DALLENIA. Both inherit these fields, the
        /// Status choice and the Initialize stamp.
        /// </summary>
        public const string aMessageToAnotherSystemID = "MessageToAnotherSystemID";
        public const string aMessage = "Message";
        public const string aAdress = "Adress";
        public const string aDateSent = "DateSent";
        public const string aError = "Error";
        public const string aObjId = "ObjId";
        public const string aCreateDateTime = "CreateDateTime";
        /// <summary>
        /// Constants starting with ch name ChoiceField slots, whose allowed integers are listed in
        /// the Choices region. Those starting with p name reference slots that are read through
        /// Value.
        /// </summary>
        public const string chStatus = "Status";
        public const string chRequestType = "RequestType";
        public const string pUsers = "Users";
        public const string pEntities = "Entities";
        public const string ObjectDescription = @"Сообщение в другие системы";
        /// <summary>
        /// Derived classes hide this with their own _Entity, but code inside this class,
        /// GetInstance included, always resolves to this value.
        /// </summary>
        public const string _Entity = @"AKUZ.MESSAGE_TO_ANOTHER_SYSTEM";

        #endregion


        #region Constructor

        public MESSAGE_TO_ANOTHER_SYSTEM() : base(_Entity)
        {
        }

        protected MESSAGE_TO_ANOTHER_SYSTEM(string DataName) : base(DataName)
        {
        }

        protected MESSAGE_TO_ANOTHER_SYSTEM(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected MESSAGE_TO_ANOTHER_SYSTEM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
        {
        }

        #endregion


        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new MESSAGE_TO_ANOTHER_SYSTEM(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Keeps the DataName of the current instance instead of falling back to _Entity.
            return new MESSAGE_TO_ANOTHER_SYSTEM(DataName);
        }


        public GuidField MessageToAnotherSystemID
        {
            get { return (GuidField)Fields[MESSAGE_TO_ANOTHER_SYSTEM.aMessageToAnotherSystemID]; }
        }
        /// <summary>
        /// Message and Error are GZipStringField slots, unlike the plain StringField used for
        /// Adress.
        /// </summary>
        public GZipStringField Message
        {
            get { return (GZipStringField)Fields[MESSAGE_TO_ANOTHER_SYSTEM.aMessage]; }
        }
        public StringField Adress
        {
            get { return (StringField)Fields[MESSAGE_TO_ANOTHER_SYSTEM.aAdress]; }
        }
        public DateTimeField DateSent
        {
            get { return (DateTimeField)Fields[MESSAGE_TO_ANOTHER_SYSTEM.aDateSent]; }
        }
        public GZipStringField Error
        {
            get { return (GZipStringField)Fields[MESSAGE_TO_ANOTHER_SYSTEM.aError]; }
        }
        /// <summary>
        /// ObjId is a bare GUID rather than a typed reference, so the class does not say which kind
        /// of object it points to.
        /// </summary>
        public GuidField ObjId
        {
            get { return (GuidField)Fields[MESSAGE_TO_ANOTHER_SYSTEM.aObjId]; }
        }
        public DateTimeField CreateDateTime
        {
            get { return (DateTimeField)Fields[MESSAGE_TO_ANOTHER_SYSTEM.aCreateDateTime]; }
        }
        public ChoiceField Status
        {
            get { return (ChoiceField)Fields[chStatus]; }
        }
        public ChoiceField RequestType
        {
            get { return (ChoiceField)Fields[chRequestType]; }
        }


        public USERS Users
        {
            get
            {
                // Uses the same cast-through-Value pattern as Entities, so a value of another type
                // in the slot throws InvalidCastException.
                return (USERS)Fields[pUsers].Value;
            }
            set
            {
                Fields[pUsers].Value = value;
            }
        }
        public ENTITIES Entities
        {
            get
            {
                return (ENTITIES)Fields[MESSAGE_TO_ANOTHER_SYSTEM.pEntities].Value;
            }
            set
            {
                Fields[MESSAGE_TO_ANOTHER_SYSTEM.pEntities].Value = value;
            }
        }

        public static MESSAGE_TO_ANOTHER_SYSTEM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Requests the base entity name. To get a derived message type, call that type's own
            // GetInstance instead.
            return apartment == null
                ? (MESSAGE_TO_ANOTHER_SYSTEM)BaseObject.GetInstance(_Entity, isNew)
                : (MESSAGE_TO_ANOTHER_SYSTEM)apartment.GetInstance(_Entity, isNew);
        }

        public static MESSAGE_TO_ANOTHER_SYSTEM GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null
                ? (MESSAGE_TO_ANOTHER_SYSTEM)BaseObject.GetInstance(_Entity, primaryKey)
                : (MESSAGE_TO_ANOTHER_SYSTEM)apartment.GetInstance(_Entity, primaryKey);
        }


        protected override void Initialize()
        {
            // Base initialisation runs first, so the creation stamp is written after it and
            // replaces anything it put into CreateDateTime.
            base.Initialize();

            // The time comes from LocalConfiguration.GetDateTime rather than straight from the
            // system clock.
            CreateDateTime.Value = LocalConfiguration.GetDateTime();
        }


        /// <summary>
        /// Each StepString wraps the same text as the matching constant above.
        /// </summary>
        public static readonly StepString siaMessageToAnotherSystemID = new StepString("MessageToAnotherSystemID");
        public static readonly StepString siaMessage = new StepString("Message");
        public static readonly StepString siaAdress = new StepString("Adress");
        public static readonly StepString siaDateSent = new StepString("DateSent");
        public static readonly StepString siaError = new StepString("Error");
        public static readonly StepString siaObjId = new StepString("ObjId");
        public static readonly StepString siaCreateDateTime = new StepString("CreateDateTime");
        public static readonly StepString sichStatus = new StepString("Status");
        public static readonly StepString sichRequestType = new StepString("RequestType");
        public static readonly StepString sipUsers = new StepString("Users");
        public static readonly StepString sipEntities = new StepString("Entities");


        #region Choices

        /// <summary>
        /// RequestType stores one of these integers; only 0 and 1 are declared.
        /// </summary>
        public static class _RequestType
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }

        /// <summary>
        /// Status allows 0, 1 and 2. Renumbering them would change the meaning of values already
        /// stored.
        /// </summary>
        public static class _Status
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        #endregion
    }
}
