/*
 * Binds a check box to a yes/no attribute through dc's GetChecked and SetChecked. RefreshData
 * calls ShowValue to set Checked from the attribute, and a user toggle passes through
 * OnCheckedChanged back to the attribute. The refreshing flag keeps the refresh from being written
 * back. ForceEditable and ForceReadOnly set AutoCheck again through UpdateAccess.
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
	/// A check box bound to a yes/no attribute (a number attribute gets 1 or 0). An empty attribute shows
	/// unchecked, or DefaultCheckedValueWhenDisabled while the box is disabled. Read-only, it does not toggle.
	/// </summary>
	public class DbcCheckBox : CheckBox, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		private readonly CommonDCProcessing dc;
		/// <summary>
		/// True only while ShowValue sets Checked, so OnCheckedChanged does not write that change
		/// back.
		/// </summary>
		private bool refreshing;

		public DbcCheckBox()
		{
			dc = new CommonDCProcessing(this);
		}

		/// <summary>What a disabled box shows for an empty attribute.</summary>
		[DefaultValue(false)]
		public bool DefaultCheckedValueWhenDisabled { get; set; }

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
			// Null means the attribute is empty.
			var value = dc.GetChecked();
			refreshing = true;
			try
			{
				// An empty attribute shows unchecked while the box is enabled. A disabled box
				// shows DefaultCheckedValueWhenDisabled instead. Enabled is read only here, so
				// enabling the box later changes nothing until the next RefreshData.
				Checked = value ?? (!Enabled && DefaultCheckedValueWhenDisabled);
			}
			finally
			{
				refreshing = false;
			}
		}

		protected override void OnCheckedChanged(EventArgs e)
		{
			// Only user toggles are written. base runs afterwards, so CheckedChanged handlers run
			// after SetChecked has been called.
			if (!refreshing)
			{
				dc.SetChecked(Checked);
			}
			base.OnCheckedChanged(e);
		}

		private void UpdateAccess()
		{
			// With AutoCheck off a click does not toggle the box. It is set again only when
			// ForceEditable or ForceReadOnly is assigned.
			AutoCheck = !dc.EffectiveReadOnly;
		}
	}
}
