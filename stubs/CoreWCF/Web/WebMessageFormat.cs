// Stand-in for CoreWCF.Web.WebMessageFormat.
namespace CoreWCF.Web
{
    public enum WebMessageFormat
    {
        Xml,
        Json
    }
}
