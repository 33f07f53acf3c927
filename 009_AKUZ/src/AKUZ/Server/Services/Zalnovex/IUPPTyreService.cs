/*
 * Declares three JSON-over-HTTP POST endpoints that confirm, cancel or refuse a direction
 * identified by a GUID.
 */
using System;
using CoreWCF;
using CoreWCF.Web;

namespace AKUZ.Server.Services.Zalnovex;

[ServiceContract]
public interface IUPPTyreService
{
    /// <summary>
    /// Wrapped body style means each parameter is a named property of one JSON object, so parameter
    /// names are the wire names; an id that is not a GUID fails binding.
    /// </summary>
    [OperationContract]
    [WebInvoke(BodyStyle = WebMessageBodyStyle.Wrapped,
        Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        UriTemplate = "/patient-flow/ecp/directions/confirm")]
    void confirm(Guid id, string appointmentDate, string appointmentDoctorName, string appointmentDoctorSpecialityCode);
    
    [OperationContract]
    [WebInvoke(BodyStyle = WebMessageBodyStyle.Wrapped,
        Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        UriTemplate = "/patient-flow/ecp/directions/cancel")]
    void cancel(Guid id, string cancelReason);
    
    [OperationContract]
    [WebInvoke(BodyStyle = WebMessageBodyStyle.Wrapped,
        Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        UriTemplate = "/patient-flow/ecp/directions/refuse")]
    void refuse(Guid id, string refuseReason);

}
