/*
 * A StringWriter over the caller's StringBuilder that reports windows-1251 as its Encoding.
 */
using System.Text;
using System.IO;
using System.Globalization;
namespace AKUZ.Server {
	public class Win1251StringWriter : StringWriter {
		public Win1251StringWriter(StringBuilder sb) : base(sb, CultureInfo.CurrentCulture) {
		}
		public override Encoding Encoding {
			get {return Encoding.GetEncoding("windows-1251");}
		}
	}
}
