/*
 * Binds a NumericUpDown to a number attribute through CommonDCProcessing. RefreshData shows the
 * stored value clamped to Minimum..Maximum. Each ValueChanged not caused by that refresh writes
 * Value back, cast to the attribute's type. UpdateAccess stops both typing and the arrows when the
 * control is read-only.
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
	/// <summary>A numeric up-down bound to a number attribute: it shows the value and writes each change back.</summary>
	public class DbcNumericUpDown : NumericUpDown, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		private readonly CommonDCProcessing dc;
		/// <summary>
		/// True while ShowValue sets Value, so OnValueChanged doesn't write the shown value back.
		/// </summary>
		private bool refreshing;

		public DbcNumericUpDown()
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
			// With no parent this is false; otherwise the parent decides.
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
			refreshing = true;
			try
			{
				// An empty attribute shows Minimum.
				var number = value == null ? Minimum : Convert.ToDecimal(value);
				// Value throws outside Minimum..Maximum, so the number is clamped. With 0..100, a
				// stored 250 shows 100 and -5 shows 0. The clamped number is not written back.
				Value = Math.Max(Minimum, Math.Min(Maximum, number));
			}
			finally
			{
				refreshing = false;
			}
		}

		protected override void OnValueChanged(EventArgs e)
		{
			base.OnValueChanged(e);
			if (refreshing)
				return;
			var attribute = dc.AttributeDescription;
			var type = attribute != null ? attribute.Type : DataType.Decimal;
			// For Integer and Long attributes the cast truncates toward zero, so 2.7 is written as
			// 2. The value is written as decimal otherwise or when there is no description.
			dc.SetValue(type == DataType.Integer ? (object)(int)Value : type == DataType.Long ? (object)(long)Value : Value);
		}

		private void UpdateAccess()
		{
			// ReadOnly stops only typing, and the arrows would still step Value, so Increment 0
			// makes them step by nothing. Going back to editable sets Increment to 1, whatever it
			// was before.
			ReadOnly = dc.EffectiveReadOnly;
			Increment = ReadOnly ? 0 : 1;
		}
	}
}
