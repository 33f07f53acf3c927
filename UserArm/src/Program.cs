using System;
using System.Windows.Forms;

namespace AKUZ.UserArm
{
	/// <summary>
	/// The AKUZ client: asks for the login (settings Server, Port, User in AKUZ.UserArm.exe.config or the command
	/// line as Name=Value; Login=auto logs in as User), loads the client modules of AKUZ.Client.SchemaClientStarter
	/// and shows the main menu.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.ToString(), "АКУЗ", MessageBoxButtons.OK, MessageBoxIcon.Error);
			Application.Run(new MainForm(args));
		}
	}
}
