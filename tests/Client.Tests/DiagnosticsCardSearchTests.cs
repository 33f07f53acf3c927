using System;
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
			var runner = VCLib.Common.Process.Runner;
			VCLib.Common.Process.Runner = new ServerProcessor();
			var form = new AKUZ.Client.AmbulanceCardEditForm("diagnostics", "diagnostics");
			try
			{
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
				VCLib.Common.Process.Runner = runner;
			}
		}
	}
}
