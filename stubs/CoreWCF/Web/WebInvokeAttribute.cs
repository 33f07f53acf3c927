// Stand-in for CoreWCF.Web.WebInvokeAttribute: the HTTP method, address template and formats of a web operation.
using System;

namespace CoreWCF.Web
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class WebInvokeAttribute : Attribute
    {
        public string Method { get; set; } = "POST";

        public string UriTemplate { get; set; }

        public WebMessageBodyStyle BodyStyle { get; set; }

        public WebMessageFormat RequestFormat { get; set; }

        public WebMessageFormat ResponseFormat { get; set; }
    }
}
