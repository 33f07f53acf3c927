using System.ServiceModel;
using System.CodeDom.Compiler;
namespace AKUZ.Server.Services.Emergency.ADIS;

[GeneratedCode("System.ServiceModel", "3.0.0.0")]
[ServiceContract(ConfigurationName = "ISPService.ISPService")]
public interface ISPService
{
    [OperationContract(Action = "http://tempuri.org/#SendAcceptInfo", ReplyAction = "*")]
    [XmlSerializerFormat(Style = OperationFormatStyle.Rpc, Use = OperationFormatUse.Encoded)]
    [return: MessageParameter(Name = "return")]
    AKUZ.Server.Services.Emergency.ADIS.SendAcceptInfoResponse SendAcceptInfo(
        AKUZ.Server.Services.Emergency.ADIS.SendAcceptInfo parameters);

    [OperationContract(Action = "http://tempuri.org/#SendRejectInfo", ReplyAction = "*")]
    [XmlSerializerFormat(Style = OperationFormatStyle.Rpc, Use = OperationFormatUse.Encoded)]
    [return: MessageParameter(Name = "return")]
    AKUZ.Server.Services.Emergency.ADIS.SendRejectInfoResponse SendRejectInfo(
        AKUZ.Server.Services.Emergency.ADIS.SendRejectInfo parameters);

    [OperationContract(Action = "http://tempuri.org/#SendServiceInfo", ReplyAction = "*")]
    [XmlSerializerFormat(Style = OperationFormatStyle.Rpc, Use = OperationFormatUse.Encoded)]
    [return: MessageParameter(Name = "return")]
    AKUZ.Server.Services.Emergency.ADIS.SendServiceInfoResponse SendServiceInfo(
        AKUZ.Server.Services.Emergency.ADIS.SendServiceInfo parameters);

    [OperationContract(Action = "http://tempuri.org/#EndHospitalization", ReplyAction = "*")]
    [XmlSerializerFormat(Style = OperationFormatStyle.Rpc, Use = OperationFormatUse.Encoded)]
    [return: MessageParameter(Name = "return")]
    AKUZ.Server.Services.Emergency.ADIS.EndHospitalizationResponse EndHospitalization(
        AKUZ.Server.Services.Emergency.ADIS.EndHospitalization parameters);
}
