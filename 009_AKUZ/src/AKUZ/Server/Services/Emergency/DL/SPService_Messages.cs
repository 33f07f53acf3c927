/*
 * Defines the unwrapped SOAP messages of the DL contract: each class holds exactly one body
 * member, so the element it names sits directly in the SOAP body under the tempuri.org namespace.
 * Request and result classes pair up per operation, and the typed payload inside each field
 * carries the actual data.
 */
using System.ServiceModel;
using System.CodeDom.Compiler;
namespace AKUZ.Server.Services.Emergency.DL;

/// <summary>
/// IsWrapped = false drops the outer wrapper element, so EndHospitalization appears in the body as
/// the payload element itself; adding a second body member would put two sibling elements there.
/// </summary>
[MessageContract(IsWrapped = false)]
public class EndHospitalization
{
    /// <summary>
    /// The element name is set explicitly because C# forbids a member named like its enclosing
    /// class, hence the field suffix 1; renaming the field leaves the wire name unchanged, while
    /// editing Name changes what callers must send.
    /// </summary>
    [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0, Name = "EndHospitalization")]
    public AKUZ.Server.Services.Emergency.DL.EndHospitalizationType EndHospitalization1;
}

[MessageContract(IsWrapped = false)]
public class EndHospitalizationResponse
{
    [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0, Name = "EndHospitalizationResponse")]
    public AKUZ.Server.Services.Emergency.DL.EndHospitalizationResponseType EndHospitalizationResponse1;
}

[MessageContract(IsWrapped = false)]
public class SendAcceptInfo
{
    [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0, Name = "SendAcceptInfo")]
    public AKUZ.Server.Services.Emergency.DL.SendAcceptInfoType SendAcceptInfo1;
}

[MessageContract(IsWrapped = false)]
public class SendAcceptInfoResult
{
    [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0, Name = "SendAcceptInfoResult")]
    public AKUZ.Server.Services.Emergency.DL.SendAcceptInfoResultType SendAcceptInfoResult1;
}

[MessageContract(IsWrapped = false)]
public class SendAcceptNotificationAboutHospital
{
	/// <summary>
	/// Here the field is called SendAcceptNotificationAboutHospitalType1 rather than following its
	/// siblings' pattern; only Name decides the XML element.
	/// </summary>
	[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0, Name = "SendAcceptNotificationAboutHospital")]
	public AKUZ.Server.Services.Emergency.DL.SendAcceptNotificationAboutHospitalType
		SendAcceptNotificationAboutHospitalType1;
}

[MessageContract(IsWrapped = false)]
public class SendAcceptNotificationAboutHospitalResult
{
	[MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0, Name = "SendAcceptNotificationAboutHospitalResult")]
	public AKUZ.Server.Services.Emergency.DL.SendAcceptNotificationAboutHospitalResultType
		SendAcceptNotificationAboutHospitalResult1;
}

[MessageContract(IsWrapped = false)]
public class SendRejectInfo
{
    [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0, Name = "SendRejectInfo")]
    public AKUZ.Server.Services.Emergency.DL.SendRejectInfoType SendRejectInfo1;
}

[MessageContract(IsWrapped = false)]
public class SendRejectInfoResult
{
    [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0, Name = "SendRejectInfoResult")]
    public AKUZ.Server.Services.Emergency.DL.SendRejectInfoResultType SendRejectInfoResult1;
}

[MessageContract(IsWrapped = false)]
public class SendServiceInfo
{
    [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0, Name = "SendServiceInfo")]
    public AKUZ.Server.Services.Emergency.DL.SendServiceInfoType SendServiceInfo1;
}

[MessageContract(IsWrapped = false)]
public class SendServiceInfoResult
{
    [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0, Name = "SendServiceInfoResult")]
    public AKUZ.Server.Services.Emergency.DL.SendServiceInfoResultType SendServiceInfoResult1;
}
