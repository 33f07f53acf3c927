/*
 * Calls the remote AllowanceChildService contract over a WCF channel. ClientBase builds the
 * channel from the endpoint the chosen constructor names. Each operation hands its request
 * straight to that channel, once blocking and once as a Task.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace AKUZ.Server.Services.AllowanceChildService
{
    public class AllowanceChildServiceClient : ClientBase<AllowanceChildService>, AllowanceChildService
    {
        public AllowanceChildServiceClient()
        {
        }

        public AllowanceChildServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Needs no configuration entry, because the binding and address are given in code.
        /// </summary>
        public AllowanceChildServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public GetAllowanceChildResponse GetFamilyAllowance(GetAllowanceChildRequest request)
        {
            return Channel.GetFamilyAllowance(request);
        }

        public Task<GetAllowanceChildResponse> GetFamilyAllowanceAsync(GetAllowanceChildRequest request)
        {
            return Channel.GetFamilyAllowanceAsync(request);
        }
    }
}
