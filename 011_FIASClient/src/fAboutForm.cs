/*
 * About dialog that fills in the client version, the server version and the OS version when it
 * loads. It closes on OK or Escape, and the system button launches the Windows system information
 * tool.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.IO;
using VCLib.Processes;

namespace FIAS.Client
{
	public partial class fAboutForm: Form
	{		
		/// <summary>
		/// Relative path, so it is resolved against the process's current directory, not the
		/// assembly directory.
		/// </summary>
		const string VersionFile = "version.txt";

		public fAboutForm()
		{
			InitializeComponent();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void fAboutForm_Load(object sender, EventArgs e)
		{
			// Номер версии
			string clientVersion = Assembly.GetExecutingAssembly().GetName().Version.Major.ToString() + ".";
			// Example: assembly major version 1 with first line "32.128" gives "1.32.128". A
			// missing or empty file leaves "1.".
			if (File.Exists(VersionFile))
			{
				string[] lines = File.ReadAllLines(VersionFile);
				if (lines.Length > 0)
				{
					clientVersion += lines[0];
				}
			}
			this.lblClientVersion.Text = clientVersion;
			try
			{
				// Any exception from the server call is caught and replaced by a
				// server-unavailable message, so the dialog still opens offline.
				this.lblServerVersion.Text = GetServerVersionProcess.Run();
			}
			catch
			{
				this.lblServerVersion.Text = "Сервер недоступен";
			}
			lblSystem.Text = "Дополнительная информация.";
			// копирайт
			lblCopyright.Text = @"Программа защищена законами и международными соглашениями об авторских правах. Полное или частичное копирование и распространение продукта любыми средствами запрещено без особого разрешения компании ЗАО «Ralrafen» и будет преследоваться по всей строгости международных законов.";

			// The label ends up showing the OS version string.
			lblSystem.Text = Environment.OSVersion.ToString();
		}

		private void fAboutForm_KeyDown(object sender, KeyEventArgs e)
		{
			// The designer turns on KeyPreview, so Escape reaches this handler even when a child
			// control has focus.
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
		}

		private void btnSystem_Click(object sender, EventArgs e)
		{
		 	try
			{
				// Disposing the Process object releases only the handle; the launched tool keeps
				// running. Any failure to start it shows a message box instead.
				using (Process proc = new Process())
				{
					proc.StartInfo.FileName = "MSINFO32.EXE";
					proc.Start();
				}
			}
			catch
			{
				MessageBox.Show("System Information Is Unavailable At This Time");
			}
		}
	}
}
