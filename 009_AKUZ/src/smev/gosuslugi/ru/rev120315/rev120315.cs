/*
 * Describes an XML message envelope for XmlSerializer. BaseMessageType pairs a MessageType block
 * (sender, recipient and originator organisations, service name, type code, status, date, request
 * references, case number and sub-messages) with MessageDataType, which holds an AppDataType
 * payload and an AppDocumentType attachment, both carried as base64 bytes. HeaderType is a
 * separate block with node, message id, timestamp, message class and packet ids. Every element has
 * an explicit Order, which fixes the sequence written and expected when reading, and enum fields
 * are written as their member names, such as REQUEST.
 */
namespace smev.gosuslugi.ru.rev120315 {
    using System.Xml.Serialization;

    
    /// <summary>
    /// The root allows nil, so serializing a null AppDataType as the document root yields an empty
    /// element marked xsi:nil instead of nothing.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
    [System.Xml.Serialization.XmlRootAttribute("AppData", Namespace="http://smev.gosuslugi.ru/rev120315", IsNullable=true)]
    public class AppDataType {
        
        /// <summary>
        /// Both fields are qualified with their own namespace instead of the type's, so when
        /// reading, same-named elements in the type's namespace do not match and the fields stay
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://dev.cyrizo.ru/ws/smev/rev120913", Order=0)]
        public string MessageType;
        
        /// <summary>
        /// Bytes travel as base64 text; a null array leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Namespace="http://dev.cyrizo.ru/ws/smev/rev120913", Order=1)]
        public byte[] Message;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
    [System.Xml.Serialization.XmlRootAttribute("AppDocument", Namespace="http://smev.gosuslugi.ru/rev120315", IsNullable=true)]
    public class AppDocumentType {
        
        /// <summary>
        /// RequestCode and BinaryData use the type's own namespace, unlike the fields of
        /// AppDataType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string RequestCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] BinaryData;
    }

    /// <summary>
    /// Root of the envelope: the Message block comes first (Order 0), then the MessageData payload.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
    [System.Xml.Serialization.XmlRootAttribute("BaseMessage", Namespace="http://smev.gosuslugi.ru/rev120315", IsNullable=false)]
    public class BaseMessageType {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageType Message;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MessageDataType MessageData;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
    [System.Xml.Serialization.XmlRootAttribute("Header", Namespace="http://smev.gosuslugi.ru/rev120315", IsNullable=false)]
    public class HeaderType {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string NodeId;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MessageId;
        
        /// <summary>
        /// TimeStamp and MessageClass are value types, so they are always written; if never set
        /// they go out as DateTime.MinValue and REQUEST.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime TimeStamp;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public MessageClassType MessageClass;
        
        /// <summary>
        /// Produces a PacketIds wrapper holding one Id element per entry; a null array omits the
        /// wrapper entirely.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Id", IsNullable=false)]
        public PacketIdType[] PacketIds;
        
        /// <summary>
        /// Written as an unqualified actor attribute on the Header element, not as a child element,
        /// so it takes no Order.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string actor;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
    [System.Xml.Serialization.XmlRootAttribute("MessageClass", Namespace="http://smev.gosuslugi.ru/rev120315", IsNullable=false)]
    public enum MessageClassType {
        
        REQUEST,
        
        RESPONSE,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
    [System.Xml.Serialization.XmlRootAttribute("MessageData", Namespace="http://smev.gosuslugi.ru/rev120315", IsNullable=false)]
    public class MessageDataType {
        
        /// <summary>
        /// Either part may be null, and a null part is simply omitted from the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AppDataType AppData;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AppDocumentType AppDocument;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
    [System.Xml.Serialization.XmlRootAttribute("Message", Namespace="http://smev.gosuslugi.ru/rev120315", IsNullable=false)]
    public class MessageType {
        
        /// <summary>
        /// Element names come from the field names, so orgExternalType appears here as Sender,
        /// Recipient and Originator; its own Sender root name matters only when it is serialized by
        /// itself.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Namespace="http://smev.gosuslugi.ru/rev120315")]
        public orgExternalType Sender;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Namespace="http://smev.gosuslugi.ru/rev120315")]
        public orgExternalType Recipient;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Namespace="http://smev.gosuslugi.ru/rev120315")]
        public orgExternalType Originator;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Namespace="http://smev.gosuslugi.ru/rev120315")]
        public string ServiceName;
        
        /// <summary>
        /// TypeCode, Status and Date are value types and are always written; unset, they serialize
        /// as GSRV, REQUEST and DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Namespace="http://smev.gosuslugi.ru/rev120315")]
        public TypeCodeType TypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Namespace="http://smev.gosuslugi.ru/rev120315")]
        public StatusType Status;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6, Namespace="http://smev.gosuslugi.ru/rev120315")]
        public System.DateTime Date;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7, Namespace="http://smev.gosuslugi.ru/rev120315")]
        public string ExchangeType;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8, Namespace="http://smev.gosuslugi.ru/rev120315")]
        public string RequestIdRef;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9, Namespace="http://smev.gosuslugi.ru/rev120315")]
        public string OriginRequestIdRef;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10, Namespace="http://smev.gosuslugi.ru/rev120315")]
        public string ServiceCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11, Namespace="http://smev.gosuslugi.ru/rev120315")]
        public string CaseNumber;
        
        /// <summary>
        /// Wrapped list: a SubMessages element containing SubMessage items, the same shape
        /// SubMessagesType gives as a root.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=12, Namespace="http://smev.gosuslugi.ru/rev120315")]
        [System.Xml.Serialization.XmlArrayItemAttribute("SubMessage", IsNullable=false)]
        public SubMessageType[] SubMessages;
        
        /// <summary>
        /// Unlike the fields above, TestMsg names no namespace and falls back to the type's, which
        /// is the same one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string TestMsg;
    }
    
    /// <summary>
    /// One packet reference pairing a message id with a sub-request number; HeaderType lists these
    /// under PacketIds.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
    [System.Xml.Serialization.XmlRootAttribute("Id", Namespace="http://smev.gosuslugi.ru/rev120315", IsNullable=false)]
    public class PacketIdType {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MessageId;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SubRequestNumber;
    }
    
    /// <summary>
    /// Standalone form of the packet list: Id elements directly under a PacketIds root, matching
    /// the wrapper HeaderType writes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
    [System.Xml.Serialization.XmlRootAttribute("PacketIds", Namespace="http://smev.gosuslugi.ru/rev120315", IsNullable=false)]
    public class PacketIdsType {
        
        [System.Xml.Serialization.XmlElementAttribute("Id", Order=0)]
        public PacketIdType[] Id;
    }

    /// <summary>
    /// Members are written by name; reading a Status text that matches no member makes
    /// XmlSerializer throw.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
    [System.Xml.Serialization.XmlRootAttribute("Status", Namespace="http://smev.gosuslugi.ru/rev120315", IsNullable=false)]
    public enum StatusType {
        
        REQUEST,
        
        RESULT,
        
        REJECT,
        
        INVALID,
        
        ACCEPT,
        
        PING,
        
        PROCESS,
        
        NOTIFY,
        
        FAILURE,
        
        CANCEL,
        
        STATE,
        
        PACKET,
    }

    /// <summary>
    /// Repeats several MessageType fields (status, originator, date, references, service code, case
    /// number) for one sub-request number.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
    [System.Xml.Serialization.XmlRootAttribute("SubMessage", Namespace="http://smev.gosuslugi.ru/rev120315", IsNullable=false)]
    public class SubMessageType {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SubRequestNumber;
        
        /// <summary>
        /// Status and Date are value types, always written, defaulting to REQUEST and
        /// DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StatusType Status;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public orgExternalType Originator;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime Date;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string RequestIdRef;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string OriginRequestIdRef;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string ServiceCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string CaseNumber;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
    [System.Xml.Serialization.XmlRootAttribute("SubMessages", Namespace="http://smev.gosuslugi.ru/rev120315", IsNullable=false)]
    public class SubMessagesType {
        
        [System.Xml.Serialization.XmlElementAttribute("SubMessage", Order=0)]
        public SubMessageType[] SubMessage;
    }
    
    /// <summary>
    /// Written by member name; an unset TypeCode field carries GSRV, the first member.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
    [System.Xml.Serialization.XmlRootAttribute("TypeCode", Namespace="http://smev.gosuslugi.ru/rev120315", IsNullable=false)]
    public enum TypeCodeType {
        
        GSRV,
        
        GFNC,
        
        OTHR,
    }
    
    /// <summary>
    /// Organisation reference with a code and a name; null strings are left out of the XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://smev.gosuslugi.ru/rev120315")]
    [System.Xml.Serialization.XmlRootAttribute("Sender", Namespace="http://smev.gosuslugi.ru/rev120315", IsNullable=false)]
    public class orgExternalType {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Code;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Name;
    }
}
