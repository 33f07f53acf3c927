// Stand-in for CoreWCF.Web.WebMessageBodyStyle: whether parameters and results are wrapped in an element named
// after the operation.
namespace CoreWCF.Web
{
    public enum WebMessageBodyStyle
    {
        Bare,
        Wrapped,
        WrappedRequest,
        WrappedResponse
    }
}
