/*
 * Binds a TextBox to an attribute of any type through CommonDCProcessing and BoundValueFormat.
 * RefreshData formats the stored value with BoundValueFormat.ToText and sets it only when it
 * differs from the trimmed text. Each text change is parsed with BoundValueFormat.TryParse against
 * the attribute's type and written only if the parse succeeds. The refreshing flag keeps text set
 * by RefreshData from being parsed and written back. DbcTextBoxWaterMark builds on this class by
 * extending OnTextChanged.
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
	/// A text box bound to an attribute: it shows the value at DataPath as text and writes each edit back
	/// (empty text is null; a number or date attribute gets the text parsed).
	/// </summary>
	public class DbcTextBox : TextBox, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		private readonly CommonDCProcessing dc;
		/// <summary>
		/// True while RefreshData sets Text, so OnTextChanged skips that change.
		/// </summary>
		private bool refreshing;
		private bool requiredIndicate;

		public DbcTextBox()
		{
			dc = new CommonDCProcessing(this);
		}

		/// <summary>Only digits can be typed.</summary>
		[DefaultValue(false)]
		public bool OnlyNumber { get; set; }

		/// <summary>Marks the box as one that has to be filled.</summary>
		[DefaultValue(false)]
		public bool RequiredIndicate
		{
			get { return requiredIndicate; }
			set
			{
				requiredIndicate = value;
				// Clearing the mark restores the default background with ResetBackColor.
				if (value)
					BackColor = BoundValueFormat.RequiredBackColor;
				else
					ResetBackColor();
			}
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

		/// <summary>The path of these steps, one after the other.</summary>
		public void SetDataPath(Step[] steps)
		{
			// The steps become one Path and follow the same route as SetDataPath(Path).
			SetDataPath(new Path(steps));
		}

		public void SetDataPath(Step step)
		{
			// A null step clears the path.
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
			refreshing = true;
			try
			{
				var text = BoundValueFormat.ToText(dc.GetValue(), null);
				// the text being typed stays while it gives the value (a space typed between two words)
				if (Text.Trim() != text)
					Text = text;
			}
			finally
			{
				refreshing = false;
			}
			// The text is settled and the flag cleared before the helper's own refresh runs.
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

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// Only digits and control keys such as Backspace get through, with no separator or
			// minus, so OnlyNumber suits whole non-negative numbers.
			if (OnlyNumber && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (refreshing)
				return;
			object value;
			var attribute = dc.AttributeDescription;
			// Without an attribute description the text is parsed as a String. Text that fails to
			// parse for the type writes nothing, so the attribute keeps its last written value.
			if (BoundValueFormat.TryParse(Text, attribute != null ? attribute.Type : DataType.String, null, out value))
				dc.SetValue(value);
		}

		private void UpdateAccess()
		{
			// Called from both force setters, so the box follows the combined access at once.
			ReadOnly = dc.EffectiveReadOnly;
		}
	}
}
