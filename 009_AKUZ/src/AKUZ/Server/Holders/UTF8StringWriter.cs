/*
 * Writes text into a caller-supplied StringBuilder but reports UTF-8, not StringWriter's default
 * UTF-16, as its encoding.
 */
using System.Globalization;
using System.IO;
using System.Text;

namespace AKUZ.Server.Holders
{
    public class UTF8StringWriter : StringWriter
    {
        public UTF8StringWriter(StringBuilder sb) : base(sb, CultureInfo.CurrentCulture) { }
        /// <summary>
        /// Only the reported encoding changes; the builder still holds ordinary .NET strings.
        /// </summary>
        public override Encoding Encoding => Encoding.UTF8;    
    }
}
