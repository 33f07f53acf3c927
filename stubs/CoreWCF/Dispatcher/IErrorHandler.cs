// Stand-in for CoreWCF.Dispatcher.IErrorHandler: a service's handler of the errors its operations throw. No caller
// here implements or calls its members, so it declares none.
namespace CoreWCF.Dispatcher
{
    public interface IErrorHandler
    {
    }
}
