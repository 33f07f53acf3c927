// Stand-in for the client message inspector marker of CoreWCF; client calls go through
// System.ServiceModel.Dispatcher.IClientMessageInspector.
namespace CoreWCF.Dispatcher
{
    public interface IClientMessageInspector
    {
    }
}
