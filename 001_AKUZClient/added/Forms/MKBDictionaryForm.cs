// Added (no file of 001 declares it): MKBDictionaryForm, the alternative MKB dictionary window that MKBLinkBox and
// ICDCodeLinkBox open from their search button (DoctorClientModule.UseAlternativeMKBFind) with the box's list
// parameters; they take the chosen MKB from Data. Written from its callers.
using PriteTra.Common.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// The list of the MKB dictionary for the link box's parameters (its filters); with closeOnSelect a choice closes it
	/// and leaves the chosen object in Data.
	/// </summary>
	public class MKBDictionaryForm : StandardListForm
	{
		public MKBDictionaryForm(bool closeOnSelect, StandardListFormParameters parameters)
		{
			parameters.CloseOnSelect = closeOnSelect;
			ListParams = parameters;
		}
	}
}
