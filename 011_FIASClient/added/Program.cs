using System;
using System.Windows.Forms;

namespace FIAS.Client
{
	/// <summary>
	/// The FIAS client: the main window asks for the login (settings Server, Port, User as Name=Value on the command
	/// line or in FIAS.Client.exe.config; Login=auto logs in as User), loads the modules of
	/// FIAS.Client.SchemaClientStarter and shows their menus in the program's MainForm (src/MainForm.cs).
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.ToString(), "ФИАС");
			Application.Run(new MainForm());
		}
	}
}
