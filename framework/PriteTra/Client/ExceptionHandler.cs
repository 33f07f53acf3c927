using System;
using System.Windows.Forms;
using VCLib.Client.UserInterface;
using PriteTra.Common;

namespace PriteTra.Client
{
	/// <summary>
	/// Shows an error that a client form caught: through the main window (with details in DebugMode) when it is
	/// open, otherwise in a message box; either way it is written to the trace.
	/// </summary>
	public static class ExceptionHandler
	{
		public static void Catch(Exception ex)
		{
			if (ex == null)
				return;
			if (MainForm.Form != null && !MainForm.Form.IsDisposed)
			{
				MainForm.Form.ShowError(ex);
				return;
			}
			TraceWrapper.WriteLine(ex.ToString(), "ExceptionHandler");
			MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// Shows the error over the window of owner (a form or a control on it, e.g. a dialog that is open over the
		/// main window); as Catch(ex) when owner is in no window of its own.
		/// </summary>
		public static void Catch(Exception ex, object owner)
		{
			if (ex == null)
				return;
			var window = (owner as Control)?.FindForm();
			if (window == null || window == MainForm.Form || window.IsDisposed)
			{
				Catch(ex);
				return;
			}
			TraceWrapper.WriteLine(ex.ToString(), "ExceptionHandler");
			MessageBox.Show(window, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
