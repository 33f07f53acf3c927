// Added: the half of EventHtmlReportGenerator with SetValueInWebHosp, which its examination rows call and no file
// declares, written from that caller and the rows beside it.
namespace AKUZ.Client
{
	public partial class EventHtmlReportGenerator
	{
		/// <summary>
		/// The text of an examination as HTML for the report: encoded as the other rows' values are, its line breaks kept
		/// as &lt;br&gt;; null gives an empty string.
		/// </summary>
		private static string SetValueInWebHosp(string value)
		{
			if (string.IsNullOrEmpty(value))
				return string.Empty;
			return System.Net.WebUtility.HtmlEncode(value).Replace("\r\n", "\n").Replace("\n", "<br>");
		}
	}
}
