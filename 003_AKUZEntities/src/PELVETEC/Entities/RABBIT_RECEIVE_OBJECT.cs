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
    /// Изъятие пакета из Rabbit
    /// </summary>
    [Serializable]
    public class RABBIT_RECEIVE_OBJECT : AKUZDataObject
    {

#region Constants...

		// Class specific
		public new const string _Entity = "AKUZ.RABBIT_RECEIVE_OBJECT";

        // Attributes names...

        /// <summary>
        /// Изъятие пакета из Rabbit
        /// </summary>
        public const string aRabbitReceiveObjectID = "RabbitReceiveObjectID";

        /// <summary>
        /// Имя сервера
        /// </summary>
        public const string aServerName = "ServerName";

        /// <summary>
        /// Строка ответа
        /// </summary>
        public const string aReply = "Reply";

        /// <summary>
        /// Код объекта
        /// </summary>
        public const string aObjectID = "ObjectID";

        /// <summary>
        /// Message-id (идентификатор сообщения)
        /// </summary>
        public const string aMessageID = "MessageID";

        /// <summary>
        /// Headers
        /// </summary>
        public const string aHeaders = "Headers";

        /// <summary>
        /// ContentEncoding
        /// </summary>
        public const string aContentEncoding = "ContentEncoding";

        /// <summary>
        /// Type (тип/название сообщения)
        /// </summary>
        public const string aType = "Type";

        /// <summary>
        /// User-id (идентификатор пользователя)
        /// </summary>
        public const string aUserID = "UserID";

        /// <summary>
        /// Дата/время выгрузки сообщения
        /// </summary>
        public const string aReceiveDateTime = "ReceiveDateTime";

        /// <summary>
        /// Содержимое сообщения в XML, сжатый в строку
        /// </summary>
        public const string aCondition = "Condition";

        /// <summary>
        /// App-id. MyMis 3.0
        /// </summary>
        public const string aAppId = "AppId";

        /// <summary>
        /// Рассчитывается автоматически, не является частью стандарта AMPQ
        /// </summary>
        public const string aClusterId = "ClusterId";

        /// <summary>
        /// Формат сообщения
        /// </summary>
        public const string aContentType = "ContentType";

        /// <summary>
        /// Correlation-id (опознавательный знак ответного сообщения).  Содержит message-id исходного запроса
        /// </summary>
        public const string aCorrelationId = "CorrelationId";

        /// <summary>
        /// Режим доставки: 0, 1 или 2  0 – временные сообщения (не сохраняются после перезапуска)  Другие значения считаются идентичными 2
        /// </summary>
        public const string aDeliveryMode = "DeliveryMode";

        /// <summary>
        /// Время жизни сообщения (в миллисекундах)
        /// </summary>
        public const string aExpiration = "Expiration";

        /// <summary>
        /// Приоритет, одно значение из {0…9}
        /// </summary>
        public const string aPriority = "Priority";

        /// <summary>
        /// Reply-to (идентификатор получателя в ответном сообщении)
        /// </summary>
        public const string aReplyTo = "ReplyTo";

        /// <summary>
        /// Номер доставки в канале от роутера к клиенту
        /// </summary>
        public const string aDeliveryTag = "DeliveryTag";

        /// <summary>
        /// Ключ роутинга
        /// </summary>
        public const string aExchange = "Exchange";

        /// <summary>
        /// Длина очереди
        /// </summary>
        public const string aMessageCount = "MessageCount";

        /// <summary>
        /// Является ответом на полученный запрос
        /// </summary>
        public const string aRedelivered = "Redelivered";

        /// <summary>
        /// Обычно не применяется (значения ignoreTTL и resultsCacheTTL по умолчанию содержат сутки)
        /// </summary>
        public const string aRoutingKey = "RoutingKey";

#endregion

#region Static properties...

        /// <summary>
        /// Изъятие пакета из Rabbit
        /// </summary>
		public static readonly StepString siaRabbitReceiveObjectID = new StepString(RABBIT_RECEIVE_OBJECT.aRabbitReceiveObjectID);

        /// <summary>
        /// Имя сервера
        /// </summary>
		public static readonly StepString siaServerName = new StepString(RABBIT_RECEIVE_OBJECT.aServerName);

        /// <summary>
        /// Строка ответа
        /// </summary>
		public static readonly StepString siaReply = new StepString(RABBIT_RECEIVE_OBJECT.aReply);

        /// <summary>
        /// Код объекта
        /// </summary>
		public static readonly StepString siaObjectID = new StepString(RABBIT_RECEIVE_OBJECT.aObjectID);

        /// <summary>
        /// Message-id (идентификатор сообщения)
        /// </summary>
		public static readonly StepString siaMessageID = new StepString(RABBIT_RECEIVE_OBJECT.aMessageID);

        /// <summary>
        /// Headers
        /// </summary>
		public static readonly StepString siaHeaders = new StepString(RABBIT_RECEIVE_OBJECT.aHeaders);

        /// <summary>
        /// ContentEncoding
        /// </summary>
		public static readonly StepString siaContentEncoding = new StepString(RABBIT_RECEIVE_OBJECT.aContentEncoding);

        /// <summary>
        /// Type (тип/название сообщения)
        /// </summary>
		public static readonly StepString siaType = new StepString(RABBIT_RECEIVE_OBJECT.aType);

        /// <summary>
        /// User-id (идентификатор пользователя)
        /// </summary>
		public static readonly StepString siaUserID = new StepString(RABBIT_RECEIVE_OBJECT.aUserID);

        /// <summary>
        /// Дата/время выгрузки сообщения
        /// </summary>
		public static readonly StepString siaReceiveDateTime = new StepString(RABBIT_RECEIVE_OBJECT.aReceiveDateTime);

        /// <summary>
        /// Содержимое сообщения в XML, сжатый в строку
        /// </summary>
		public static readonly StepString siaCondition = new StepString(RABBIT_RECEIVE_OBJECT.aCondition);

        /// <summary>
        /// App-id. MyMis 3.0
        /// </summary>
		public static readonly StepString siaAppId = new StepString(RABBIT_RECEIVE_OBJECT.aAppId);

        /// <summary>
        /// Рассчитывается автоматически, не является частью стандарта AMPQ
        /// </summary>
		public static readonly StepString siaClusterId = new StepString(RABBIT_RECEIVE_OBJECT.aClusterId);

        /// <summary>
        /// Формат сообщения
        /// </summary>
		public static readonly StepString siaContentType = new StepString(RABBIT_RECEIVE_OBJECT.aContentType);

        /// <summary>
        /// Correlation-id (опознавательный знак ответного сообщения).  Содержит message-id исходного запроса
        /// </summary>
		public static readonly StepString siaCorrelationId = new StepString(RABBIT_RECEIVE_OBJECT.aCorrelationId);

        /// <summary>
        /// Режим доставки: 0, 1 или 2  0 – временные сообщения (не сохраняются после перезапуска)  Другие значения считаются идентичными 2
        /// </summary>
		public static readonly StepString siaDeliveryMode = new StepString(RABBIT_RECEIVE_OBJECT.aDeliveryMode);

        /// <summary>
        /// Время жизни сообщения (в миллисекундах)
        /// </summary>
		public static readonly StepString siaExpiration = new StepString(RABBIT_RECEIVE_OBJECT.aExpiration);

        /// <summary>
        /// Приоритет, одно значение из {0…9}
        /// </summary>
		public static readonly StepString siaPriority = new StepString(RABBIT_RECEIVE_OBJECT.aPriority);

        /// <summary>
        /// Reply-to (идентификатор получателя в ответном сообщении)
        /// </summary>
		public static readonly StepString siaReplyTo = new StepString(RABBIT_RECEIVE_OBJECT.aReplyTo);

        /// <summary>
        /// Номер доставки в канале от роутера к клиенту
        /// </summary>
		public static readonly StepString siaDeliveryTag = new StepString(RABBIT_RECEIVE_OBJECT.aDeliveryTag);

        /// <summary>
        /// Ключ роутинга
        /// </summary>
		public static readonly StepString siaExchange = new StepString(RABBIT_RECEIVE_OBJECT.aExchange);

        /// <summary>
        /// Длина очереди
        /// </summary>
		public static readonly StepString siaMessageCount = new StepString(RABBIT_RECEIVE_OBJECT.aMessageCount);

        /// <summary>
        /// Является ответом на полученный запрос
        /// </summary>
		public static readonly StepString siaRedelivered = new StepString(RABBIT_RECEIVE_OBJECT.aRedelivered);

        /// <summary>
        /// Обычно не применяется (значения ignoreTTL и resultsCacheTTL по умолчанию содержат сутки)
        /// </summary>
		public static readonly StepString siaRoutingKey = new StepString(RABBIT_RECEIVE_OBJECT.aRoutingKey);

#endregion

#region Константы описания...
#endregion

#region Constructors...
        
        /// <summary>
        /// This construct recieves name of DataObject. It needed to make instance of
        /// class for queries.
        /// </summary>
        public RABBIT_RECEIVE_OBJECT() : base(_Entity) {}
          
        /// <summary>
        /// Recieves name of DataObject. It needed to make instance of class for queries.
        /// </summary>
        protected RABBIT_RECEIVE_OBJECT( string DataName ) : base(DataName){}

#endregion

#region GetObject...
                                                 
        /// <summary>
        /// Must return RABBIT_RECEIVE_OBJECT, because GetInstance casts the result to this type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new RABBIT_RECEIVE_OBJECT(od ,apartment, pkValue);
        }   
        
        /// <summary>
        /// Blank instance that keeps this object's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new RABBIT_RECEIVE_OBJECT(this.DataName);
        }

#endregion
        
#region Construct...
        /// <summary>
        /// Binds an object to its description, apartment and primary key.
        /// </summary>
        protected RABBIT_RECEIVE_OBJECT( IObjectDescription od, Apartment apartment, object pkValue) : base( od, apartment, pkValue ){}
        /// <summary>
        /// Needed for deserializing this [Serializable] type.
        /// </summary>
        protected RABBIT_RECEIVE_OBJECT( SerializationInfo info, StreamingContext context ): base(info, context){}

#endregion

#region Attributes...

        // Attributes...............................................................................
        
        /// <summary>
        /// Изъятие пакета из Rabbit
        /// </summary>
		public GuidField RabbitReceiveObjectID
        {
            get
            {
                // The explicit cast throws InvalidCastException if the schema gives this attribute
                // another field type. The same holds for every property below.
                return (GuidField)Fields[aRabbitReceiveObjectID];
            }
        }

        /// <summary>
        /// Имя сервера
        /// </summary>
		public StringField ServerName
        {
            get
            {
                return (StringField)Fields[aServerName];
            }
        }

        /// <summary>
        /// Строка ответа
        /// </summary>
		public GZipStringField Reply
        {
            get
            {
                // Reply and Condition are the only GZipStringField members. Every other text
                // property here is a plain StringField, so changing a field's type must match how
                // it is stored.
                return (GZipStringField)Fields[aReply];
            }
        }

        /// <summary>
        /// Код объекта
        /// </summary>
		public StringField ObjectID
        {
            get
            {
                // A string, unlike the Guid keys used by the other entities in this namespace.
                return (StringField)Fields[aObjectID];
            }
        }

        /// <summary>
        /// Message-id (идентификатор сообщения)
        /// </summary>
		public StringField MessageID
        {
            get
            {
                return (StringField)Fields[aMessageID];
            }
        }

        /// <summary>
        /// Headers
        /// </summary>
		public StringField Headers
        {
            get
            {
                // AMQP headers are a table, but here they are kept as one string. Any structure
                // lives in whatever text format the writer chooses.
                return (StringField)Fields[aHeaders];
            }
        }

        /// <summary>
        /// ContentEncoding
        /// </summary>
		public StringField ContentEncoding
        {
            get
            {
                return (StringField)Fields[aContentEncoding];
            }
        }

        /// <summary>
        /// Type (тип/название сообщения)
        /// </summary>
		public StringField Type
        {
            get
            {
                return (StringField)Fields[aType];
            }
        }

        /// <summary>
        /// User-id (идентификатор пользователя)
        /// </summary>
		public StringField UserID
        {
            get
            {
                return (StringField)Fields[aUserID];
            }
        }

        /// <summary>
        /// Дата/время выгрузки сообщения
        /// </summary>
		public DateTimeField ReceiveDateTime
        {
            get
            {
                // Records when the message was taken from the queue. It is a separate value from
                // any timestamp carried in the message itself.
                return (DateTimeField)Fields[aReceiveDateTime];
            }
        }

        /// <summary>
        /// Содержимое сообщения в XML, сжатый в строку
        /// </summary>
		public GZipStringField Condition
        {
            get
            {
                // The message body goes through GZipStringField. Read and write it through this
                // property rather than the stored form.
                return (GZipStringField)Fields[aCondition];
            }
        }

        /// <summary>
        /// App-id. MyMis 3.0
        /// </summary>
		public StringField AppId
        {
            get
            {
                return (StringField)Fields[aAppId];
            }
        }

        /// <summary>
        /// Рассчитывается автоматически, не является частью стандарта AMPQ
        /// </summary>
		public StringField ClusterId
        {
            get
            {
                return (StringField)Fields[aClusterId];
            }
        }

        /// <summary>
        /// Формат сообщения
        /// </summary>
		public StringField ContentType
        {
            get
            {
                return (StringField)Fields[aContentType];
            }
        }

        /// <summary>
        /// Correlation-id (опознавательный знак ответного сообщения).  Содержит message-id исходного запроса
        /// </summary>
		public StringField CorrelationId
        {
            get
            {
                return (StringField)Fields[aCorrelationId];
            }
        }

        /// <summary>
        /// Режим доставки: 0, 1 или 2  0 – временные сообщения (не сохраняются после перезапуска)  Другие значения считаются идентичными 2
        /// </summary>
		public ByteField DeliveryMode
        {
            get
            {
                // A byte can hold 0 to 255, and nothing in this class limits it to the 0 to 2
                // range. A received value is kept as it is.
                return (ByteField)Fields[aDeliveryMode];
            }
        }

        /// <summary>
        /// Время жизни сообщения (в миллисекундах)
        /// </summary>
		public StringField Expiration
        {
            get
            {
                // AMQP carries expiration as a short string, which is why this is a StringField.
                // Parse it before doing arithmetic; for example, "60000" means 60 seconds.
                return (StringField)Fields[aExpiration];
            }
        }

        /// <summary>
        /// Приоритет, одно значение из {0…9}
        /// </summary>
		public ByteField Priority
        {
            get
            {
                // Stored as a byte. Nothing in this class enforces the 0 to 9 range.
                return (ByteField)Fields[aPriority];
            }
        }

        /// <summary>
        /// Reply-to (идентификатор получателя в ответном сообщении)
        /// </summary>
		public StringField ReplyTo
        {
            get
            {
                return (StringField)Fields[aReplyTo];
            }
        }

        /// <summary>
        /// Номер доставки в канале от роутера к клиенту
        /// </summary>
		public LongField DeliveryTag
        {
            get
            {
                // An AMQP delivery tag counts deliveries within one channel. It identifies a
                // message only together with that channel, not across connections or restarts.
                return (LongField)Fields[aDeliveryTag];
            }
        }

        /// <summary>
        /// Ключ роутинга
        /// </summary>
		public StringField Exchange
        {
            get
            {
                // Kept as a plain string. It is not checked against any exchange.
                return (StringField)Fields[aExchange];
            }
        }

        /// <summary>
        /// Длина очереди
        /// </summary>
		public IntField MessageCount
        {
            get
            {
                // A count taken at one moment. This class never refreshes it.
                return (IntField)Fields[aMessageCount];
            }
        }

        /// <summary>
        /// Является ответом на полученный запрос
        /// </summary>
		public BoolField Redelivered
        {
            get
            {
                // In AMQP this flag is true when the broker has delivered the message before. The
                // same message can then be logged more than once.
                return (BoolField)Fields[aRedelivered];
            }
        }

        /// <summary>
        /// Обычно не применяется (значения ignoreTTL и resultsCacheTTL по умолчанию содержат сутки)
        /// </summary>
		public StringField RoutingKey
        {
            get
            {
                // Kept as a plain string alongside Exchange. The two are stored independently.
                return (StringField)Fields[aRoutingKey];
            }
        }



#endregion

#region GetInstance...
		/// <summary>
		/// With no apartment, the static lookup by entity name is used; otherwise the apartment
		/// creates the object. The class has no Initialize override, so no field gets a default
		/// here.
		/// </summary>
		public new static RABBIT_RECEIVE_OBJECT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (RABBIT_RECEIVE_OBJECT) GetInstance(_Entity, isNew);
			else
				return (RABBIT_RECEIVE_OBJECT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key. The cast throws if the key yields an object of another type.
		/// </summary>
		public new static RABBIT_RECEIVE_OBJECT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (RABBIT_RECEIVE_OBJECT) GetInstance(_Entity, primaryKey);
			else
				return (RABBIT_RECEIVE_OBJECT)apartment.GetInstance(_Entity, primaryKey);
		}
#endregion

#region Описание объекта...
        /// <summary>
        /// Because of `new`, code that reads ObjectDescription through the base type gets the base
        /// constant.
        /// </summary>
        public new const string ObjectDescription = "Изъятие пакета из Rabbit";
#endregion
    }
}
