namespace AKUZ.Server.Services.OrphanedChildren
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://egisz.telritec.ru/types")]
    public enum Sex
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "https://egisz.telritec.ru/", ConfigurationName = "DsServicePortType")]
    public interface DsServicePortType
    {
        [System.ServiceModel.OperationContractAttribute(Action = "createPatient", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style = System.ServiceModel.OperationFormatStyle.Rpc)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "CreatePatientResponse")]
        AKUZ.Server.Services.OrphanedChildren.CreatePatientResponse CreateDSPatient(AKUZ.Server.Services.OrphanedChildren.CreatePatientRequest CreatePatientRequest);

        [System.ServiceModel.OperationContractAttribute(Action = "editPatient", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style = System.ServiceModel.OperationFormatStyle.Rpc)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "EditPatientResponse")]
        AKUZ.Server.Services.OrphanedChildren.EditPatientResponse EditDSPatient(AKUZ.Server.Services.OrphanedChildren.EditPatientRequest EditPatientRequest);

        [System.ServiceModel.OperationContractAttribute(Action = "edutDUL", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style = System.ServiceModel.OperationFormatStyle.Rpc)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "EditPatientDocumResponse")]
        AKUZ.Server.Services.OrphanedChildren.EditPatientDocumResponse EditDSPatientDocum(AKUZ.Server.Services.OrphanedChildren.EditPatientDocumRequest EditPatientDocumRequest);

        [System.ServiceModel.OperationContractAttribute(Action = "getPatient", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style = System.ServiceModel.OperationFormatStyle.Rpc)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "PatientResponse")]
        AKUZ.Server.Services.OrphanedChildren.PatientResponse GetDSPatient(AKUZ.Server.Services.OrphanedChildren.PatientRequest PatientRequest);

        [System.ServiceModel.OperationContractAttribute(Action = "getCard", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style = System.ServiceModel.OperationFormatStyle.Rpc)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "CardResponse")]
        AKUZ.Server.Services.OrphanedChildren.CardResponse GetDSCard(AKUZ.Server.Services.OrphanedChildren.CardRequest CardRequest);

        [System.ServiceModel.OperationContractAttribute(Action = "createCard", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style = System.ServiceModel.OperationFormatStyle.Rpc)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "CreateCardResponse")]
        AKUZ.Server.Services.OrphanedChildren.CreateCardResponse CreateDSCard(AKUZ.Server.Services.OrphanedChildren.CreateCardRequest CreateCardRequest);

        [System.ServiceModel.OperationContractAttribute(Action = "editCard", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style = System.ServiceModel.OperationFormatStyle.Rpc)]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "EditCardResponse")]
        AKUZ.Server.Services.OrphanedChildren.EditCardResponse EditDSCard(AKUZ.Server.Services.OrphanedChildren.EditCardRequest EditCardRequest);
    }
}
