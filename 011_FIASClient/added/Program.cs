using System;
using System.Windows.Forms;

namespace FIAS.Client
{
	/// <summary>
	/// The FIAS client: the main window asks for the login (settings Server, Port, User as Name=Value on the command
	/// line or in FIAS.Client.exe.config; Login=auto logs in as User), loads the modules of
	/// FIAS.Client.SchemaClientStarter and shows their menus. Until src/MainForm.cs is in the build (see the
	/// csproj) the window is the framework's main window captioned ФИАС.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.ToString(), "ФИАС");
			var form = new VCLib.Client.UserInterface.MainForm("FIAS", args) { Text = "ФИАС" };
			var resources = new System.Resources.ResourceManager("FIAS.Client.MainForm", typeof(Program).Assembly);
			form.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			Application.Run(form);
		}
	}
}
