/*
 * Main client window that sets its icon and titles in the constructor and shows the current user
 * in the title at start. OnStart calls the base start first and only then reads the user identity
 * for the caption. The About command opens fAboutForm as a modal dialog and disposes it when the
 * dialog closes.
 */
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using FIAS.Entities;
using PriteTra.UI.Common;
using VCLib.Client.UserInterface;
using VCLib.Common;
using VCLib.Client;
using FIAS.Client.Properties;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Processes;

namespace FIAS.Client
{
	public class MainForm : VCLib.Client.UserInterface.MainForm
	{
		public MainForm()
		{
			ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.Text = "FIAS";
			this.AppName = "FIAS";
		}

		protected override void OnStart()
		{
			base.OnStart();

			// Example: for identity name "ivanov" the title becomes "ФИАС | ivanov".
			this.Text = string.Format("ФИАС | {0}", LocalConfiguration.CurrentUser.Identity.IdentityName.Value);

			this.Activate();
		}
		
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
		}

		protected override void ShowAbout()
		{
			using (fAboutForm form = new fAboutForm())
			{ 
				form.ShowDialog(this);
			}
		}	

	}
}
