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
	/// A masked text box bound to an attribute: it shows the value and writes the typed text back, a partly filled
	/// mask too (null when nothing is typed), so that the entity's rules check what the box shows.
	/// </summary>
	public class DbcMaskBox2 : MaskedTextBox, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		private readonly CommonDCProcessing dc;
		private bool refreshing;

		public DbcMaskBox2()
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

		/// <summary>
		/// The mask. Setting it shows the value again under the new mask and writes nothing to the object (Mono's
		/// MaskedTextBox empties its text on a mask set, with a TextChanged and no MaskChanged).
		/// </summary>
		public new string Mask
		{
			get { return base.Mask; }
			set
			{
				refreshing = true;
				try
				{
					base.Mask = value;
				}
				finally
				{
					refreshing = false;
				}
				ShowValue();
			}
		}

		private void ShowValue()
		{
			if (DataObject == null || DataPath == null)
				return;
			refreshing = true;
			try
			{
				Text = BoundValueFormat.ToText(dc.GetValue(), null);
			}
			finally
			{
				refreshing = false;
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (refreshing)
				return;
			var empty = MaskedTextProvider == null ? Text.Length == 0 : MaskedTextProvider.AssignedEditPositionCount == 0;
			object value;
			var attribute = dc.AttributeDescription;
			// the typed characters (with the mask's literals as TextMaskFormat says), not the prompts that Text shows while a key is typed
			var text = empty ? string.Empty : MaskedTextProvider == null ? Text : MaskedTextProvider.ToString(false, (TextMaskFormat & MaskFormat.IncludeLiterals) != 0);
			if (BoundValueFormat.TryParse(text, attribute != null ? attribute.Type : DataType.String, null, out value))
				dc.SetValue(value);
		}

		private void UpdateAccess()
		{
			ReadOnly = dc.EffectiveReadOnly;
		}
	}
}
