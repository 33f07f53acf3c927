using CoreWCF;

namespace AKUZ.Server.Services.Zalnovex;

/// <summary>
/// The contract of the UPP service of the referring organization (Ekaterinburg) that UPPSenderService implements. Its
/// operations are in no file of the tree, so it declares none and the service answers no call.
/// </summary>
[ServiceContract]
public interface IUPPSenderService
{
}
