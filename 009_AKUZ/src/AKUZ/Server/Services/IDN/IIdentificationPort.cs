namespace AKUZ.Server.Services.IDN
{
    /// <summary>
    /// Контракт сервиса идентификации
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://egisz.telritec.ru", ConfigurationName = "IdentificationPort")]
    public interface IdentificationPort
    {

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        sendIdentityResponse1 sendIdentity(sendIdentityRequest1 request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getIdentityResponse1 getIdentity(getIdentityRequest1 request);
    }

    /// <summary>
    /// Тип, описывающий статус ответа сервиса идентификации
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public enum IdentityResponseStatusType
    {

        /// <remarks/>
        success,

        /// <remarks/>
        error,
    }

    /// <summary>
    /// Список возможных кодов ошибок ответа сервиса ИДН
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public enum IdentityResponseErrorCodeType
    {

        /// <remarks/>
        NO_REQUEST_FOR_MESSAGE_ID,

        /// <remarks/>
        REQUEST_TYPE_NOT_VALID,

        /// <remarks/>
        MEDICAL_ORG_OID_NOT_VALID,

        /// <remarks/>
        DOC_TYPE_NOT_VALID,

        /// <remarks/>
        ENP_NOT_VALID,

        /// <remarks/>
        SMEV_ERROR,

        /// <remarks/>
        INNER_ERROR,

        /// <remarks/>
        NO_REQUEST_FOR_RESPONSE,

        /// <remarks/>
        MEDICAL_ORG_OID_NOT_RESPOND_IS_ID,

        /// <remarks/>
        DOCUMENT_DOES_NOT_MATCH_SCHEMA,
    }

    /// <summary>
    /// Результат идентификации
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public enum IdentityResultType
    {

        /// <remarks/>
        NoData,

        /// <remarks/>
        Identified,

        /// <remarks/>
        NotIdentified,

        /// <remarks/>
        Error,

        /// <summary>
        /// Ответ не получен
        /// </summary>
        NoResponse,
    }

    /// <summary>
    /// Тип запроса идентификации
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://egisz.telritec.ru")]
    public enum RequestType
    {

        /// <summary>
        ///  Основной документ, удостоверяющий личность
        /// </summary>
        IdentityByDocument,

        /// <summary>
        /// Полис ОМС
        /// </summary>
        IdentityByPolicy,
    }
}
