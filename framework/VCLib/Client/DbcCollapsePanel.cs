using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI.Common;
using VCLib.WinForms.Controls;

namespace VCLib.Client
{
	/// <summary>
	/// A panel with a check box in its header (CollapsePanelCaption) over InternalPanel, which holds the panel's
	/// controls. The check is bound to the yes/no attribute at CheckBoxDataPath; the panel collapses to its header
	/// when the box is unchecked (checked, with CollapsedWhenChecked) and opens to OpenedHeight (from RefreshData on,
	/// so the designer's size is the open one). The controls
	/// connected to the panel show the object at its DataPath.
	/// </summary>
	public class DbcCollapsePanel : Panel, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		private const int HeaderHeight = 24;

		private readonly CommonDCProcessing dc;
		private readonly WinUICheckBox checkBox;
		private readonly Panel internalPanel;
		private bool refreshing;
		private bool bottomBorderVisible = true;
		private bool collapsedWhenChecked;
		private int openedHeight;
		private bool? shownCollapsed;

		public DbcCollapsePanel()
		{
			dc = new CommonDCProcessing(this);
			internalPanel = new Panel { Dock = DockStyle.Fill };
			checkBox = new WinUICheckBox { Dock = DockStyle.Top, Height = HeaderHeight };
			checkBox.CheckStateChanged += CheckBoxCheckStateChanged;
			Controls.Add(internalPanel);
			Controls.Add(checkBox);
		}

		/// <summary>The panel that holds the controls shown below the header.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Panel InternalPanel
		{
			get { return internalPanel; }
		}

		/// <summary>The height of the open panel (0: the height it has when it first collapses).</summary>
		[DefaultValue(0)]
		public int OpenedHeight
		{
			get { return openedHeight; }
			set { openedHeight = value; }
		}

		/// <summary>A line is drawn along the bottom of the panel.</summary>
		[DefaultValue(true)]
		public bool BottomBorderVisible
		{
			get { return bottomBorderVisible; }
			set
			{
				bottomBorderVisible = value;
				Invalidate();
			}
		}

		[DefaultValue(WinUICheckBox.WinUICheckBoxType.CheckBox)]
		public WinUICheckBox.WinUICheckBoxType CheckBoxControlType
		{
			get { return checkBox.BoxType; }
			set
			{
				checkBox.BoxType = value;
				checkBox.Invalidate();
			}
		}

		/// <summary>The panel collapses when its box is checked (rather than when it is unchecked).</summary>
		[DefaultValue(false)]
		public bool CollapsedWhenChecked
		{
			get { return collapsedWhenChecked; }
			set { collapsedWhenChecked = value; }
		}

		[DefaultValue("")]
		public string CollapsePanelCaption
		{
			get { return checkBox.Text; }
			set { checkBox.Text = value; }
		}

		/// <summary>The yes/no attribute of the check, on the parent's object.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Path CheckBoxDataPath { get; set; }

		[Browsable(false)]
		public bool IsCollapsed
		{
			get { return checkBox.Checked == collapsedWhenChecked; }
		}

		/// <summary>Whether the panel is open or collapsed.</summary>
		public enum CollapsePanelState
		{
			Opened,
			Collapsed
		}

		/// <summary>The panel's state; setting it sets the header's check the way that opens or collapses the panel.</summary>
		[DefaultValue(CollapsePanelState.Collapsed)]
		public CollapsePanelState PanelState
		{
			get { return IsCollapsed ? CollapsePanelState.Collapsed : CollapsePanelState.Opened; }
			set { checkBox.Checked = (value == CollapsePanelState.Opened) != collapsedWhenChecked; }
		}

		/// <summary>The panel is disabled: its header's check and the controls on it take no input.</summary>
		[DefaultValue(false)]
		public bool NotEnable
		{
			get { return !checkBox.Enabled; }
			set
			{
				checkBox.Enabled = !value;
				internalPanel.Enabled = !value;
			}
		}

		public event EventHandler CollapseStateChanged;

		/// <summary>Sets the check as the user would (the attribute is written and the panel opens or collapses).</summary>
		public void ManualStateChange(CheckState state)
		{
			checkBox.CheckState = state;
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
			if (DataObject == null || CheckBoxDataPath == null)
			{
				UpdateCollapsed();
				return;
			}
			var value = DataObject.GetAttribute(CheckBoxDataPath);
			refreshing = true;
			try
			{
				checkBox.Checked = value is bool ? (bool)value : value != null && Convert.ToDecimal(value) != 0;
			}
			finally
			{
				refreshing = false;
			}
			UpdateCollapsed();
		}

		private void CheckBoxCheckStateChanged(object sender, EventArgs e)
		{
			if (!refreshing && DataObject != null && CheckBoxDataPath != null && !dc.EffectiveReadOnly)
			{
				if (dc.BeforeEditDepended())
				{
					try
					{
						DataObject.SetAttribute(CheckBoxDataPath, checkBox.Checked);
						dc.SetDirty();
					}
					catch (InvalidOperationException)
					{
					}
				}
			}
			UpdateCollapsed();
		}

		private void UpdateCollapsed()
		{
			var collapsed = IsCollapsed;
			if (collapsed && openedHeight == 0 && Height > HeaderHeight)
				openedHeight = Height;
			internalPanel.Visible = !collapsed;
			Height = collapsed ? HeaderHeight : openedHeight > 0 ? openedHeight : Height;
			if (shownCollapsed == collapsed)
				return;
			shownCollapsed = collapsed;
			var handler = CollapseStateChanged;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		private void UpdateAccess()
		{
			checkBox.AutoCheck = !dc.EffectiveReadOnly;
			foreach (var control in dc.ConnectedControls)
			{
				if (dc.ForceReadOnly)
					control.ForceReadOnly = true;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (bottomBorderVisible)
				e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
		}
	}
}
