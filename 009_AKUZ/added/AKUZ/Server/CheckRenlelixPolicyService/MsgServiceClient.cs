// Added: the client of the Renlelix policy lookup, written from its caller ImportPatientPolisysProcessHolder
// (GetRenlelixPolisys), which makes it without an endpoint name and calls Open and Operation. It is the message service
// client of the framework on the endpoint "CheckRenlelixPolicyService.MsgService" of system.serviceModel/client (the
// name is ours: no file gives it).
namespace AKUZ.Server.CheckRenlelixPolicyService
{
    public class MsgServiceClient : VCLib.Communication.MsgServiceClient
    {
        public MsgServiceClient()
            : base("CheckRenlelixPolicyService.MsgService")
        {
        }
    }
}
