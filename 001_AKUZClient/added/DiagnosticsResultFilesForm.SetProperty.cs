// Added (no file of 001 declares it): the scanner helper that DiagnosticsResultFilesForm calls before Transfer: it writes one
// WIA device-item property (PropertyID 6146 colour mode, 6147/6148 resolution, 6149/6150 start, 6151/6152 extent).
namespace AKUZ.Client
{
	public partial class DiagnosticsResultFilesForm
	{
		/// <summary>Sets the value of a scanner item's property (WIA writes through let_Value).</summary>
		private static void SetProperty(WIA.Property property, object value)
		{
			property.let_Value(ref value);
		}
	}
}
