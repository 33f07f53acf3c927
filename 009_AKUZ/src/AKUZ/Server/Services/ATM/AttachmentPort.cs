namespace AKUZ.Server.Services.ATM
{
    /// <summary>
    /// Тип выполнения работ
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public enum ResultType
    {

        /// <remarks/>
        NoData,
        /// <remarks/>
        Response,
        /// <remarks/>
        Error,
    }

    /// <summary>
    /// Тип ошибки
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public enum code
    {

        /// <remarks/>
        NO_REQUEST_FOR_MESSAGE_ID,

        /// <remarks/>
        MEDICAL_ORG_OID_NOT_VALID,

        /// <remarks/>
        SMEV_ERROR,

        /// <remarks/>
        INNER_ERROR,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SMEV_ERROR")]
        SMEV_ERROR1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("INNER_ERROR")]
        INNER_ERROR1,

        /// <remarks/>
        NO_REQUEST_FOR_RESPONSE_RESULT,

        /// <remarks/>
        MEDICAL_ORG_OID_NOT_RESPOND_IS_ID,

        /// <remarks/>
        DOCUMENT_DOES_NOT_MATCH_SCHEMA,

        /// <remarks/>
        ORDER_ID_IS_DUPLICATED,

        /// <remarks/>
        NO_REQUEST_FOR_CANCEL,

        /// <remarks/>
        NO_REQUEST_FOR_DETACH_MEDICAL_ORG,

        /// <remarks/>
        REJECT_RESULT_NOT_VALID,

        /// <remarks/>
        REQUEST_MESSAGE_ID_NOT_UNIQUE,

        /// <remarks/>
        RESPONSE_NOT_VALID_FOR_APPLICATION,
    }

    /// <summary>
    /// Статус отмены заявления
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public enum CancelResponseResultType
    {

        /// <remarks/>
        CANCELLED,

        /// <remarks/>
        REJECTED,
    }

    /// <summary>
    /// Тип сообщения
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public enum MessageType
    {

        /// <remarks/>
        ChoiceMedicalOrgMessage,

        /// <remarks/>
        CancelMessage,

        /// <remarks/>
        DetachMedicalOrgMessage,
    }

    /// <summary>
    /// Причина ПМО
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public enum ChoiceReasonType
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Первичный выбор МО")]
        ПервичныйвыборМО,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Выбор МО в соответствии с правом замены один раз в течение года")]
        ВыборМОвсоответствиисправомзаменыодинразвтечениегода,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Выбор МО в связи со сменой места жительства (места пребывания)")]
        ВыборМОвсвязисосменойместажительстваместапребывания,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Выбор МО в связи с прекращением деятельности медицинской организации")]
        ВыборМОвсвязиспрекращениемдеятельностимедицинскойорганизации,
    }

    /// <summary>
    /// Тип пола
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public enum GenderType
    {

        /// <remarks/>
        Мужской,

        /// <remarks/>
        Женский,
    }

    /// <summary>
    /// Отношения
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public enum RelationType
    {

        /// <remarks/>
        Отец,

        /// <remarks/>
        Мать,

        /// <remarks/>
        Опекун,

        /// <remarks/>
        Попечитель,
    }

    /// <summary>
    /// Тип специальности
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public enum ApplicationSpecType
    {

        /// <remarks/>
        Терапевтический,

        /// <remarks/>
        Гинекологический,

        /// <remarks/>
        Стоматологический,
    }

    /// <summary>
    /// Тип возрастной категории
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public enum AgeCategoryType
    {

        /// <remarks/>
        детское,

        /// <remarks/>
        взрослое,
    }

    /// <summary>
    /// Тип заявителя
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public enum ApplicationPersonType
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Для себя")]
        Длясебя,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Для своего ребёнка")]
        Длясвоегоребёнка,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://egisz.telritec.ru", ConfigurationName = "AttachmentPort")]
    public interface AttachmentPort
    {

        // CODEGEN: Generating message contract since the wrapper name (getMessageRequest) of message getMessageRequest does not match the default value (getMessage)
        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getMessageResponse1 getMessage(getMessageRequest1 request);

        // CODEGEN: Generating message contract since the wrapper name (sendMessageRequest) of message sendMessageRequest does not match the default value (sendMessage)
        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        sendMessageResponse1 sendMessage(sendMessageRequest1 request);
    }
}
