/*
 * Declares the SOAP contract for seven hospital exchange operations, each taking one message
 * object and returning one, all serialized with the XmlSerializer; SPServiceImpl is the type named
 * by its ServiceName constant.
 */
using System.ServiceModel;
using System.CodeDom.Compiler;
namespace AKUZ.Server.Services.Emergency.DL;

/// <summary>
/// ConfigurationName is the key that endpoint configuration uses to find this contract, so it must
/// match the configured contract name exactly.
/// </summary>
[ServiceContract(ConfigurationName = "DL.ISPService")]
public interface ISPService
{
    /// <summary>
    /// Actions keep the ISelnovioService path, so callers must send exactly these SOAPAction
    /// values.
    /// </summary>
    [OperationContract(Action = "http://tempuri.org/ISelnovioService/SendAcceptInfo")]
    [XmlSerializerFormat]
    AKUZ.Server.Services.Emergency.DL.SendAcceptInfoResult SendAcceptInfo(
        AKUZ.Server.Services.Emergency.DL.SendAcceptInfo parameters);
    
    /// <summary>
    /// No ReplyAction is given here, so the reply carries the default action, which is this Action
    /// with Response appended.
    /// </summary>
    [OperationContract(Action = "http://tempuri.org/ISelnovioService/SendRejectInfo")]
    [XmlSerializerFormat]
    AKUZ.Server.Services.Emergency.DL.SendRejectInfoResult SendRejectInfo(
        AKUZ.Server.Services.Emergency.DL.SendRejectInfo parameters);
    
    [OperationContract(Action = "http://tempuri.org/ISelnovioService/SendServiceInfo")]
    [XmlSerializerFormat]
    AKUZ.Server.Services.Emergency.DL.SendServiceInfoResult SendServiceInfo(
        AKUZ.Server.Services.Emergency.DL.SendServiceInfo parameters);
    
    [OperationContract(Action = "http://tempuri.org/ISelnovioService/EndHospitalization")]
    [XmlSerializerFormat]
    AKUZ.Server.Services.Emergency.DL.EndHospitalizationResponse EndHospitalization(
        AKUZ.Server.Services.Emergency.DL.EndHospitalization parameters);
    
    [OperationContract(Action = "http://tempuri.org/ISelnovioService/SendAcceptNotificationAboutHospital")]
    [XmlSerializerFormat]
    AKUZ.Server.Services.Emergency.DL.SendAcceptNotificationAboutHospitalResult SendAcceptNotificationAboutHospital(
	    AKUZ.Server.Services.Emergency.DL.SendAcceptNotificationAboutHospital parameters);
    /// <summary>
    /// The request and result types carry a 1 suffix, so they are separate types from any class
    /// named EvacuationDemand.
    /// </summary>
    [OperationContract(Action = "http://tempuri.org/ISelnovioService/EvacuationDemand")]
    [XmlSerializerFormat]
    AKUZ.Server.Services.Emergency.DL.EvacuationDemandResult1 EvacuationDemand(
	    AKUZ.Server.Services.Emergency.DL.EvacuationDemand1 request);

    [OperationContract(Action = "http://tempuri.org/ISelnovioService/EvacuationAnnulment")]
    [XmlSerializerFormat]
    AKUZ.Server.Services.Emergency.DL.EvacuationAnnulmentResult1 EvacuationAnnulment(
	    AKUZ.Server.Services.Emergency.DL.EvacuationAnnulment1 request);

}

/// <summary>
/// ServiceName spells out this class's full type name; keep the two in step when renaming or moving
/// the class.
/// </summary>
public class SPServiceImpl : ISPService
{
	public const string ServiceName = "AKUZ.Server.Services.Emergency.DL.SPServiceImpl";
}
