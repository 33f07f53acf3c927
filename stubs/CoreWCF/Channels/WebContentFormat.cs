// Stand-in for CoreWCF.Channels.WebContentFormat: the format of a web message's body.
namespace CoreWCF.Channels
{
    public enum WebContentFormat
    {
        Xml,
        Json
    }
}
