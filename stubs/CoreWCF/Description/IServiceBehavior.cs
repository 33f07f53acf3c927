// Stand-in for CoreWCF.Description.IServiceBehavior: a behaviour a host applies to a whole service.
namespace CoreWCF.Description
{
    public interface IServiceBehavior
    {
    }
}
