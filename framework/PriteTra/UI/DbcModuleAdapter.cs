using System.Windows.Forms;

namespace PriteTra.UI
{
	/// <summary>
	/// What the data forms ask of the client program they run in: its caption for message boxes.
	/// </summary>
	public class DbcModuleAdapter
	{
		/// <summary>The caption of the client's main form, or the product name when no main form is open.</summary>
		public string ModuleCaption()
		{
			var main = VCLib.Client.UserInterface.MainForm.Form;
			return main != null && !string.IsNullOrEmpty(main.Text) ? main.Text : Application.ProductName;
		}
	}
}
