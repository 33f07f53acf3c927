// Added (moved from UserArm/src/MainForm.cs): the main window of the AKUZ client lives beside its callers in 001, which
// cast the shell's window to it (AddStatusLabel, RemoveGuiConfig) and read its icon (AKUZ.UserArm.MainForm.resources
// in added/Resources). The program UserArm keeps the Main.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.UserArm
{
	/// <summary>
	/// The main window of the AKUZ client: the framework's shell with the AKUZ caption and icon, and status labels
	/// that modules add (AddStatusLabel).
	/// </summary>
	public class MainForm : VCLib.Client.UserInterface.MainForm
	{
		public MainForm(string[] args)
			: base("AKUZ", args)
		{
			var resources = new ComponentResourceManager(typeof(MainForm));
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "MainForm";
			Text = "АКУЗ";
		}

		/// <summary>
		/// A label of the status bar named name, width pixels wide, for a module to write to.
		/// </summary>
		public ToolStripStatusLabel AddStatusLabel(int width, string name)
		{
			var label = new ToolStripStatusLabel { Name = name, Width = width, AutoSize = false, BorderSides = ToolStripStatusLabelBorderSides.Left };
			statusStrip.Items.Add(label);
			return label;
		}

		protected override void OnStart()
		{
			base.OnStart();
			// the streets of the patients' addresses, which the address controls of the patient search and the parents
			// form wait for (no file starts their reading)
			AKUZ.Client.SickAddressControl.FillPatientStreets();
			AKUZ.Client.SickAddressControlStretchable.FillPatientStreets();
			Text = "АКУЗ | " + Settings.User;
			Activate();
		}
	}
}
