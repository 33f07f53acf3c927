using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Запрос на квитанцию по случаю обращения
    /// </summary>
    [Serializable]
    public class RABBIT_BILL_REQUEST : AKUZDataObject
    {

#region Constants...

		// Class specific
		public new const string _Entity = "AKUZ.RABBIT_BILL_REQUEST";

        // Attributes names...

        /// <summary>
        /// Код запроса
        /// </summary>
        public const string aBillRequestID = "BillRequestID";

        /// <summary>
        /// Время запроса
        /// </summary>
        public const string aRequestTime = "RequestTime";

        /// <summary>
        /// Время ответа
        /// </summary>
        public const string aResponseTime = "ResponseTime";

        /// <summary>
        /// Код объекта, по которому делается запрос
        /// </summary>
        public const string aBillObjectID = "BillObjectID";

        /// <summary>
        /// Тип объекта, по которому делается запрос
        /// </summary>
        public const string aBillObjectType = "BillObjectType";


        // Choices names...

        /// <summary>
        /// Направление
        /// </summary>
        public const string chRequestType = "RequestType";


        // Parents names...

        /// <summary>
        /// Пользователь
        /// </summary>
        public const string pUsers = "Users";

#endregion

#region Static properties...

        /// <summary>
        /// Код запроса
        /// </summary>
		public static readonly StepString siaBillRequestID = new StepString(RABBIT_BILL_REQUEST.aBillRequestID);

        /// <summary>
        /// Время запроса
        /// </summary>
		public static readonly StepString siaRequestTime = new StepString(RABBIT_BILL_REQUEST.aRequestTime);

        /// <summary>
        /// Время ответа
        /// </summary>
		public static readonly StepString siaResponseTime = new StepString(RABBIT_BILL_REQUEST.aResponseTime);

        /// <summary>
        /// Код объекта, по которому делается запрос
        /// </summary>
		public static readonly StepString siaBillObjectID = new StepString(RABBIT_BILL_REQUEST.aBillObjectID);

        /// <summary>
        /// Тип объекта, по которому делается запрос
        /// </summary>
		public static readonly StepString siaBillObjectType = new StepString(RABBIT_BILL_REQUEST.aBillObjectType);


        // Choices static names...

        /// <summary>
        /// Направление
        /// </summary>
		public static readonly StepString sichRequestType = new StepString(RABBIT_BILL_REQUEST.chRequestType);


        // Parents static names...

        /// <summary>
        /// Пользователь
        /// </summary>
        public static readonly StepString sipUsers = new StepString(RABBIT_BILL_REQUEST.pUsers);

#endregion

#region Definitions of constants...

       /// <summary>
        /// Направление
        /// </summary>
        public static class _RequestType
        {
            /// <summary>
            /// Запрос
            /// </summary>
            public const int  _0 = 0;
                /// <summary>
            /// Ответ
            /// </summary>
            public const int _1 = 1;
        }

#endregion

#region Constructors...
        
        /// <summary>
        /// This construct recieves name of DataObject. It needed to make instance of
        /// class for queries.
        /// </summary>
        public RABBIT_BILL_REQUEST() : base(_Entity) {}
          
        /// <summary>
        /// Recieves name of DataObject. It needed to make instance of class for queries.
        /// </summary>
        protected RABBIT_BILL_REQUEST( string DataName ) : base(DataName){}

#endregion

#region GetObject...
                                                 
        /// <summary>
        /// Must return RABBIT_BILL_REQUEST, because GetInstance casts the result to this type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new RABBIT_BILL_REQUEST(od ,apartment, pkValue);
        }   
        
        /// <summary>
        /// Blank instance that keeps this object's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new RABBIT_BILL_REQUEST(this.DataName);
        }

#endregion
        
#region Construct...
        /// <summary>
        /// Binds an object to its description, apartment and primary key.
        /// </summary>
        protected RABBIT_BILL_REQUEST( IObjectDescription od, Apartment apartment, object pkValue) : base( od, apartment, pkValue ){}
        /// <summary>
        /// Needed for deserializing this [Serializable] type.
        /// </summary>
        protected RABBIT_BILL_REQUEST( SerializationInfo info, StreamingContext context ): base(info, context){}

#endregion

#region Attributes...

        // Attributes...............................................................................
        
        /// <summary>
        /// Код запроса
        /// </summary>
		public GuidField BillRequestID
        {
            get
            {
                // The explicit cast throws InvalidCastException if the schema gives this attribute
                // another field type. The same holds for every property below.
                return (GuidField)Fields[aBillRequestID];
            }
        }

        /// <summary>
        /// Время запроса
        /// </summary>
		public DateTimeField RequestTime
        {
            get
            {
                return (DateTimeField)Fields[aRequestTime];
            }
        }

        /// <summary>
        /// Время ответа
        /// </summary>
		public DateTimeField ResponseTime
        {
            get
            {
                // Kept separately from RequestTime. Nothing in this class requires it to be later
                // than RequestTime or to be set at all.
                return (DateTimeField)Fields[aResponseTime];
            }
        }

        /// <summary>
        /// Код объекта, по которому делается запрос
        /// </summary>
		public GuidField BillObjectID
        {
            get
            {
                // Read together with BillObjectType to identify the object the receipt is
                // requested for.
                return (GuidField)Fields[aBillObjectID];
            }
        }

        /// <summary>
        /// Тип объекта, по которому делается запрос
        /// </summary>
		public IntField BillObjectType
        {
            get
            {
                // A plain int. This class defines no named values for it, unlike RequestType.
                return (IntField)Fields[aBillObjectType];
            }
        }


        // Choices......................................................................................................
        
        /// <summary>
        /// Направление
        /// </summary>
		public ChoiceField RequestType
        {
            get
            {
                // Takes the _RequestType values, 0 or 1. The class has no Initialize override, so
                // it sets no default here.
                return (ChoiceField)Fields[chRequestType];
            }
        }


        // Parents...................................................................................
        
        /// <summary>
        /// Пользователь
        /// </summary>
        public USERS Users
        {
            get
            {
                // Parent stored as the field's Value. Reading it throws if the value is not a
                // USERS.
                return (USERS)Fields[(string)pUsers].Value;
            }
            set
            {
                // Unlike SPRAVKA_GIBDD, this class does not fill Users with the current user on
                // initialization.
                Fields[(string)pUsers].Value = value;
            } 
        }


#endregion

#region GetInstance...
		/// <summary>
		/// With no apartment, the static lookup by entity name is used; otherwise the apartment
		/// creates the object.
		/// </summary>
		public new static RABBIT_BILL_REQUEST GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (RABBIT_BILL_REQUEST) GetInstance(_Entity, isNew);
			else
				return (RABBIT_BILL_REQUEST)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key. The cast throws if the key yields an object of another type.
		/// </summary>
		public new static RABBIT_BILL_REQUEST GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (RABBIT_BILL_REQUEST) GetInstance(_Entity, primaryKey);
			else
				return (RABBIT_BILL_REQUEST)apartment.GetInstance(_Entity, primaryKey);
		}
#endregion

#region Описание объекта...
        /// <summary>
        /// Because of `new`, code that reads ObjectDescription through the base type gets the base
        /// constant.
        /// </summary>
        public new const string ObjectDescription = "Запрос на квитанцию по случаю обращения";
#endregion
    }
}
