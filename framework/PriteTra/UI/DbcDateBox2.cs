/*
 * Binds a DateTimePicker to one date attribute through a CommonDCProcessing, which holds the
 * object, path, parent and read-only flags that the interface members pass on to. RefreshData
 * shows the stored value in the picker under the refreshing flag, then lets dc refresh. A user
 * change reaches OnValueChanged, which writes the date (or null when the check box is cleared)
 * back through dc. Changing ForceEditable or ForceReadOnly recomputes Enabled.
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
	/// A date picker bound to a date attribute. With ShowCheckBox an empty attribute is the box unchecked (and
	/// unchecking writes null); without it an empty attribute shows today until a date is picked.
	/// </summary>
	public class DbcDateBox2 : DateTimePicker, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		private readonly CommonDCProcessing dc;
		/// <summary>
		/// True while ShowValue sets Value and Checked, so OnValueChanged does not write those
		/// shown values back into the attribute.
		/// </summary>
		private bool refreshing;

		public DbcDateBox2()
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
			// With no object or path there is nothing to read, and the picker keeps what it shows.
			if (DataObject == null || DataPath == null)
				return;
			// A value that is null or not a DateTime reads as null, so it shows today's date.
			var value = dc.GetValue() as DateTime?;
			refreshing = true;
			try
			{
				var shown = value ?? DateTime.Now;
				// DateTimePicker rejects a Value outside MinDate..MaxDate, so the value is clamped
				// first; a stored year-1 date shows as MinDate and, with refreshing set, is not
				// written back.
				Value = shown < MinDate ? MinDate : shown > MaxDate ? MaxDate : shown;
				if (ShowCheckBox)
					Checked = value.HasValue;
			}
			finally
			{
				refreshing = false;
			}
		}

		protected override void OnValueChanged(EventArgs eventargs)
		{
			base.OnValueChanged(eventargs);
			if (refreshing)
				return;
			// Once the check box is cleared the picked date is ignored and null is written.
			object value = ShowCheckBox && !Checked ? (object)null : Value;
			// Writing only on a real difference keeps a re-shown, unchanged date from marking the
			// object dirty.
			if (!Equals(value, dc.GetValue()))
				dc.SetValue(value);
		}

		private void UpdateAccess()
		{
			// Disables the whole picker, calendar and check box included.
			Enabled = !dc.EffectiveReadOnly;
		}
	}
}
