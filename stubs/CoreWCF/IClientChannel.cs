// Stand-in for CoreWCF.IClientChannel: the channel an incoming call came over.
namespace CoreWCF
{
    public interface IClientChannel
    {
    }
}
