/*
 * Binds the DbcRadioPanelButtons that are direct children of the panel to one choice attribute
 * through CommonDCProcessing. OnControlAdded hooks each button as it arrives, subscribing
 * ButtonCheckedChanged and applying the current access; OnControlRemoved unhooks it. RefreshData
 * checks the button whose ChoiceIndex equals the stored value, and a user's check writes that
 * ChoiceIndex. The refreshing flag keeps the checks made by ShowValue from being written back.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI.Common;

namespace PriteTra.UI
{
	/// <summary>
	/// A panel bound to a choice attribute through the DbcRadioPanelButtons on it: the button whose ChoiceIndex is
	/// the value is checked (one with no ChoiceIndex stands for no value); checking a button writes its ChoiceIndex.
	/// </summary>
	public class DbcRadioPanel : Panel, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		private readonly CommonDCProcessing dc;
		/// <summary>
		/// True while ShowValue sets Checked on the buttons.
		/// </summary>
		private bool refreshing;

		public DbcRadioPanel()
		{
			dc = new CommonDCProcessing(this);
		}

		#region IDataControl

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BaseObject DataObject
		{
			get { return dc.DataObject; }
			set { dc.DataObject = value; }
		}

		[Browsable(false)]
		public Path DataPath
		{
			get { return dc.DataPath; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IDataControl ParentControl
		{
			get { return dc.ParentControl; }
			set { dc.ParentControl = value; }
		}

		[Browsable(false)]
		public IObjectDescription ObjectDescription
		{
			get { return dc.ObjectDescription; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsUserConfigured
		{
			get { return dc.IsUserConfigured; }
			set { dc.IsUserConfigured = value; }
		}

		[DefaultValue(false)]
		public bool ForceEditable
		{
			get { return dc.ForceEditable; }
			set
			{
				dc.ForceEditable = value;
				UpdateAccess();
			}
		}

		[DefaultValue(false)]
		public bool ForceReadOnly
		{
			get { return dc.ForceReadOnly; }
			set
			{
				dc.ForceReadOnly = value;
				UpdateAccess();
			}
		}

		public event EventHandler OnEdited
		{
			add { dc.OnEdited += value; }
			remove { dc.OnEdited -= value; }
		}

		public event CancelEventHandler ApplyingChanges
		{
			add { dc.ApplyingChanges += value; }
			remove { dc.ApplyingChanges -= value; }
		}

		public void SetDataPath(Path path)
		{
			dc.DataPath = path;
		}

		public void SetDataPath(Step step)
		{
			dc.DataPath = step == null ? null : new Path(step);
		}

		public void Connect(IDataControl control)
		{
			dc.Connect(control);
		}

		public void InitControls(IObjectDescription od)
		{
			dc.InitControls(od);
		}

		public void RefreshData()
		{
			ShowValue();
			dc.RefreshData();
		}

		public bool NeedMoreData()
		{
			return ParentControl != null && ParentControl.NeedMoreData();
		}

		public ValidateErrorObjectKey[] GetConnectedObjects(QueryResult qr)
		{
			return null;
		}

		public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = new PathsCollection();
			dc.CollectRequiredAttributes(paths);
			return paths;
		}

		#endregion

		private void ShowValue()
		{
			if (DataObject == null || DataPath == null)
				return;
			var value = dc.GetValue();
			// The stored value is read as an int, so a long 2 becomes 2; null stays null.
			int? code = value == null ? (int?)null : Convert.ToInt32(value);
			refreshing = true;
			try
			{
				// Every button is set, checked or not. A value of 2 checks the button with
				// ChoiceIndex 2, and null checks the button with no ChoiceIndex. A value that no
				// button has leaves all of them unchecked.
				foreach (var button in Buttons())
					button.Checked = button.ChoiceIndex == code;
			}
			finally
			{
				refreshing = false;
			}
		}

		/// <summary>
		/// Only direct children of the panel are returned; a button inside a nested container is
		/// not seen.
		/// </summary>
		private System.Collections.Generic.IEnumerable<DbcRadioPanelButton> Buttons()
		{
			foreach (Control control in Controls)
			{
				var button = control as DbcRadioPanelButton;
				if (button != null)
					yield return button;
			}
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			var button = e.Control as DbcRadioPanelButton;
			if (button != null)
			{
				button.CheckedChanged += ButtonCheckedChanged;
				// A button added after the access was set still gets that access.
				button.AutoCheck = !dc.EffectiveReadOnly;
			}
		}

		protected override void OnControlRemoved(ControlEventArgs e)
		{
			base.OnControlRemoved(e);
			var button = e.Control as DbcRadioPanelButton;
			if (button != null)
				button.CheckedChanged -= ButtonCheckedChanged;
		}

		private void ButtonCheckedChanged(object sender, EventArgs e)
		{
			var button = (DbcRadioPanelButton)sender;
			// Checking one button unchecks another, and both raise CheckedChanged; only the newly
			// checked one counts.
			if (refreshing || !button.Checked)
				return;
			var value = dc.GetValue();
			int? code = value == null ? (int?)null : Convert.ToInt32(value);
			// Writes only when the choice differs from the stored value. Checking the button with
			// no ChoiceIndex while a value is stored writes null.
			if (code != button.ChoiceIndex)
				dc.SetValue(button.ChoiceIndex);
		}

		private void UpdateAccess()
		{
			// With AutoCheck off a click doesn't check the button, so nothing is written;
			// ShowValue can still check buttons.
			foreach (var button in Buttons())
				button.AutoCheck = !dc.EffectiveReadOnly;
		}
	}
}
