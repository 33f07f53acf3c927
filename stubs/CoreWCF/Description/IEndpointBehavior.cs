// Stand-in for CoreWCF.Description.IEndpointBehavior: a behaviour a host applies to one endpoint.
namespace CoreWCF.Description
{
    public interface IEndpointBehavior
    {
    }
}
