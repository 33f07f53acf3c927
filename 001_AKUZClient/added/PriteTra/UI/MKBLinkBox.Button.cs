using System;
using AKUZ.Client;

namespace PriteTra.UI
{
	/// <summary>
	/// The box's button, as ICDCodeLinkBox has it: while a search that the button started runs, SearchfromButton is set,
	/// and SearchObject then opens the alternative MKB dictionary when the doctor module asks for it.
	/// </summary>
	public partial class MKBLinkBox
	{
		/// <summary>True only while a search started by the box's button runs.</summary>
		public bool SearchfromButton = false;

		protected override void OnButtonClick(object sender, EventArgs e)
		{
			SearchfromButton = true;
			try
			{
				if (DoctorClientModule.IsLoaded() && DoctorClientModule.UseAlternativeMKBFind)
					DoSearchObject();
				else
					base.OnButtonClick(sender, e);
			}
			finally
			{
				SearchfromButton = false;
			}
		}
	}
}
