using PriteTra.UI.Common;
using VCLib.Common;

namespace PriteTra.Processes.UI
{
	/// <summary>
	/// The process COMMAND_CLOSE_FORM: closes an open form; with discardData its changes are dropped, otherwise
	/// the form is asked whether it can close (CanClose).
	/// </summary>
	public static class CloseFormProcess
	{
		public const string Name = "COMMAND_CLOSE_FORM";

		public const string DiscardData = "DiscardData";

		public static Process Create(IForm form, bool discardData = false)
		{
			var process = new Process(Name, form);
			process.SetParameterValue(DiscardData, discardData);
			return process;
		}

		/// <summary>
		/// True when the form closed.
		/// </summary>
		public static bool Run(IForm form, bool discardData = false)
		{
			var process = Create(form, discardData);
			return process.Run()[process] as bool? == true;
		}

		/// <summary>
		/// Closes a form held as a control (a parent found by walking up to the IForm): it must be an IForm.
		/// </summary>
		public static bool Run(object form, bool discardData = false)
		{
			return Run((IForm)form, discardData);
		}
	}
}
