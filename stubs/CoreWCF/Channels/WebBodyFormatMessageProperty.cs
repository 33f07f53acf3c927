// Stand-in for CoreWCF.Channels.WebBodyFormatMessageProperty: the message property that tells the web encoder the
// format of a message's body.
namespace CoreWCF.Channels
{
    public sealed class WebBodyFormatMessageProperty
    {
        public const string Name = "WebBodyFormatMessageProperty";

        public WebBodyFormatMessageProperty(WebContentFormat format)
        {
            Format = format;
        }

        public WebContentFormat Format { get; }
    }
}
