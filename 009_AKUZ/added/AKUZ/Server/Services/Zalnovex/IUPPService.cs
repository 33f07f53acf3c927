using CoreWCF;

namespace AKUZ.Server.Services.Zalnovex;

/// <summary>
/// The contract of the UPP service (Ekaterinburg) that UPPService implements. Its operations are in no file of the
/// tree, so it declares none and the service answers no call.
/// </summary>
[ServiceContract]
public interface IUPPService
{
}
