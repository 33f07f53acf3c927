using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PriteTra.DataAccess;
using PriteTra.Server.Processing;
using PriteTra.UI.UserInterface;
using Xunit;

namespace Client.Tests
{
	/// <summary>
	/// Диагностика › Назначенные исследования › «Создать» opens the card search dialog (AmbulanceCardEditForm) in a
	/// modal dialog (issue 26, item 14).
	/// </summary>
	public sealed class DiagnosticsCardSearchTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		public DiagnosticsCardSearchTests(AkuzModuleTests.Database db)
		{
			DataProvider.Current = db.Provider;
			AKUZ.Entities.LocalConfiguration.CurrentUser = db.User;
			AKUZ.Entities.LocalConfiguration.CurrentPost = db.Post;
		}

		public void Dispose()
		{
			AKUZ.Entities.LocalConfiguration.CurrentPost = null;
			AKUZ.Entities.LocalConfiguration.CurrentUser = null;
		}

		/// <summary>
		/// Enter in the dialog's search box is the search box's (the shipped form searches on it), not the dialog's OK.
		/// </summary>
		[Fact]
		public void EnterInTheCardSearchBoxDoesNotCloseTheDialog()
		{
			// the streets of the address boxes, which the main window starts to load
			foreach (var control in new[] { typeof(AKUZ.Client.SickAddressControl), typeof(AKUZ.Client.SickAddressControlStretchable) })
				control.GetMethod("FillPatientStreets", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
			// the card form's address box reads the streets through the server's services handler
			ServerProcessor.Register((PriteTra.Common.BaseHandler)Activator.CreateInstance(typeof(AKUZ.Server.CreateSchetReestrProcessHandler).Assembly.GetType("AKUZ.Server.ServicesProcessHandler", true), true));
			var runner = VCLib.Common.Process.Runner;
			VCLib.Common.Process.Runner = new ServerProcessor();
			var form = new AKUZ.Client.AmbulanceCardEditForm("diagnostics", "diagnostics");
			// the messages of the form's load (no address service, no policy reader here) are closed
			var watch = new Timer { Interval = 200 };
			watch.Tick += (s, e) =>
			{
				foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
					box.Close();
			};
			watch.Start();
			try
			{
				// the client's main window, whose machine settings the card dialog reads
				using (new VCLib.Client.UserInterface.MainForm("Tests", new string[0]))
				using (var dialog = new ModalForm(form, "Поиск амбулаторной карты"))
				{
					dialog.Show();
					var search = form.Controls.Find("SearchTextBox", true)[0];
					search.Select();
					var msg = Message.Create(search.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
					Assert.False(search.PreProcessMessage(ref msg));
					Assert.Equal(DialogResult.None, dialog.DialogResult);
				}
			}
			finally
			{
				watch.Dispose();
				VCLib.Common.Process.Runner = runner;
			}
		}
	}
}
