using PriteTra.Common;
using PriteTra.UI.Common;

namespace VCLib.Client
{
	/// <summary>
	/// Members of the data form that the derived forms use: the refresh and save commands, the caption flag, showing
	/// the errors of the last validation, the name form of a string value, extra required paths, redrawing and
	/// finding the controls.
	/// </summary>
	public partial class VCLibDataForm
	{
		/// <summary>
		/// The form's refresh command: ExecCommand(refreshCommand) reads the object again and shows it; so does a refresh
		/// command of another form (its code), as a form passes its own to the form it holds.
		/// </summary>
		protected FormCommand refreshCommand = new FormCommand("Обновить", "Refresh");

		/// <summary>The form's save command: ExecCommand(saveCommand) checks and saves the object (DoSave).</summary>
		protected FormCommand saveCommand = new FormCommand("Сохранить", "Save");

		/// <summary>
		/// Paths the form reads with its object besides those of its controls (GetRequiredAttributes); null for none.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public PriteTra.Expression.PathsCollection InitialRequiredAttributes { get; set; }

		/// <summary>
		/// Set by a form whose caption depends on data it changed; the caption is computed on each read
		/// (Caption), so the host gets it anew at the next FormStateChanged.
		/// </summary>
		protected bool needRefreshCaption;

		public override object ExecCommand(Command command)
		{
			if (command != null && (command == refreshCommand || command is FormCommand && ((FormCommand)command).Code == refreshCommand.Code))
			{
				DoRefresh();
				return null;
			}
			if (command != null && command == saveCommand)
			{
				DoSave();
				return null;
			}
			return base.ExecCommand(command);
		}

		/// <summary>Redraws the controls connected to the form (after the form connected them).</summary>
		protected void RepaintControls()
		{
			foreach (var control in ConnectedControls)
			{
				var c = control as System.Windows.Forms.Control;
				if (c != null)
					c.Invalidate(true);
			}
			Invalidate(true);
		}

		/// <summary>The controls on the form, at any depth, that are of the type (or derived from it).</summary>
		protected System.Collections.Generic.List<System.Windows.Forms.Control> GetAllControls(System.Type type)
		{
			var found = new System.Collections.Generic.List<System.Windows.Forms.Control>();
			CollectControls(this, type, true, found);
			return found;
		}

		/// <summary>
		/// The data controls on the form of the type (or derived from it): with nested, at any depth, else only
		/// those placed on the form itself.
		/// </summary>
		protected System.Collections.Generic.List<IDataControl> GetAllControls(System.Type type, bool nested)
		{
			var found = new System.Collections.Generic.List<System.Windows.Forms.Control>();
			CollectControls(this, type, nested, found);
			var result = new System.Collections.Generic.List<IDataControl>();
			foreach (var c in found)
			{
				var dataControl = c as IDataControl;
				if (dataControl != null)
					result.Add(dataControl);
			}
			return result;
		}

		private static void CollectControls(System.Windows.Forms.Control parent, System.Type type, bool nested,
			System.Collections.Generic.List<System.Windows.Forms.Control> found)
		{
			foreach (System.Windows.Forms.Control c in parent.Controls)
			{
				if (type.IsInstanceOfType(c))
					found.Add(c);
				if (nested)
					CollectControls(c, type, true, found);
			}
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
