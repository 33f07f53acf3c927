/*
 * Shows an int attribute of bit flags as a checked list and writes the edited flags back.
 * RefreshData calls ShowValue, which builds the items once for each attribute and then checks
 * every item whose code bits are all set in the value. When the user checks or unchecks an item,
 * OnItemCheck ORs the codes of the checked items and writes the sum through dc. The refreshing
 * flag stops the checks that ShowValue sets from being written back as edits.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI.Common;

namespace PriteTra.UI
{
	/// <summary>
	/// A checked list bound to an int attribute holding bit flags: an item per code of the choice attribute (or per
	/// entry of ItemsList, a DbcComboBoxItem with an int code, or an int); the value is the sum of the checked codes.
	/// </summary>
	public class DbcBitCheckedListBox : CheckedListBox, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		/// <summary>
		/// Holds the bound object, the path and the access flags; every IDataControl member here
		/// forwards to it.
		/// </summary>
		private readonly CommonDCProcessing dc;
		private bool refreshing;
		/// <summary>
		/// The attribute the items were last built for. While it stays the same, the items are not
		/// rebuilt, so a new ItemsList only shows once the attribute changes.
		/// </summary>
		private IAttributeDescription filledFor;

		public DbcBitCheckedListBox()
		{
			dc = new CommonDCProcessing(this);
			CheckOnClick = true;
		}

		/// <summary>The items instead of the codes of the choice attribute.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IList ItemsList { get; set; }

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
		/// A DbcComboBoxItem gives its Object and any other item is converted as it is; a null
		/// converts to 0.
		/// </summary>
		private static int Code(object item)
		{
			var dbcItem = item as DbcComboBoxItem;
			return Convert.ToInt32(dbcItem != null ? dbcItem.Object : item);
		}

		private void ShowValue()
		{
			if (DataObject == null || DataPath == null)
				return;
			var attribute = dc.AttributeDescription;
			refreshing = true;
			try
			{
				if (attribute != filledFor)
				{
					filledFor = attribute;
					Items.Clear();
					if (ItemsList != null)
					{
						foreach (var item in ItemsList)
							Items.Add(item);
					}
					else
					{
						foreach (var code in ChoiceValues.GetCodes(attribute))
							Items.Add(new DbcComboBoxItem(code, code.ToString()));
					}
				}
				var value = dc.GetValue();
				// An empty value clears every check; a value of 5 checks codes 1 and 4 but not
				// code 2.
				var bits = value == null ? 0 : Convert.ToInt32(value);
				for (var i = 0; i < Items.Count; i++)
				{
					var code = Code(Items[i]);
					// Code 0 is never checked, since bits & 0 equals 0 for any value. A code with
					// several bits, such as 6, is checked only when both 2 and 4 are set.
					SetItemChecked(i, code != 0 && (bits & code) == code);
				}
			}
			finally
			{
				refreshing = false;
			}
		}

		protected override void OnItemCheck(ItemCheckEventArgs ice)
		{
			// When read-only, the user's change is undone before base raises ItemCheck, so
			// handlers see no change and the return below skips the write.
			if (!refreshing && dc.EffectiveReadOnly)
				ice.NewValue = ice.CurrentValue;
			base.OnItemCheck(ice);
			if (refreshing || ice.NewValue == ice.CurrentValue)
				return;
			var bits = 0;
			// ItemCheck is raised before the check state changes, so GetItemChecked still gives
			// the old state; the clicked item takes its state from ice instead. With items 1, 2
			// and 4 and only 1 checked, checking 4 writes 5.
			for (var i = 0; i < Items.Count; i++)
			{
				var isChecked = i == ice.Index ? ice.NewValue == CheckState.Checked : GetItemChecked(i);
				if (isChecked)
					bits |= Code(Items[i]);
			}
			dc.SetValue(bits);
		}

		private void UpdateAccess()
		{
		}
	}
}
