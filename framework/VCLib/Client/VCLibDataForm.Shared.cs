using PriteTra.Common;
using PriteTra.UI.Common;

namespace VCLib.Client
{
	/// <summary>
	/// Members of the data form that the derived forms use: the refresh command, the caption flag, showing the
	/// errors of the last validation and the name form of a string value.
	/// </summary>
	public partial class VCLibDataForm
	{
		/// <summary>The form's refresh command: ExecCommand(refreshCommand) reads the object again and shows it.</summary>
		protected FormCommand refreshCommand = new FormCommand("Обновить", "Refresh");

		/// <summary>
		/// Set by a form whose caption depends on data it changed; the caption is computed on each read
		/// (Caption), so the host gets it anew at the next FormStateChanged.
		/// </summary>
		protected bool needRefreshCaption;

		public override object ExecCommand(Command command)
		{
			if (command != null && command == refreshCommand)
			{
				DoRefresh();
				return null;
			}
			return base.ExecCommand(command);
		}

		/// <summary>Shows beside each connected control the message of validationResult for its attribute.</summary>
		public void ShowErrors()
		{
			foreach (var control in ConnectedControls)
				ShowErrorOnControl(control);
		}

		/// <summary>
		/// Puts the string value of the control into name form (trimmed, the first letter upper case, the rest
		/// lower case; blank becomes null) and shows it again.
		/// </summary>
		protected void SetStringDataToNameFormat(IDataControl control)
		{
			if (control == null || control.DataObject == null || control.DataPath == null)
				return;
			var s = control.DataObject.GetAttribute(control.DataPath) as string;
			if (s != null)
			{
				s = s.Trim();
				s = s.Length == 0 ? null : s.Substring(0, 1).ToUpperInvariant() + s.Substring(1).ToLowerInvariant();
			}
			control.DataObject.SetAttribute(control.DataPath, s);
			control.RefreshData();
		}
	}
}
