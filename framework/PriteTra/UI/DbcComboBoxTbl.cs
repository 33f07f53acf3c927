using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI.Common;

namespace PriteTra.UI
{
	/// <summary>
	/// A combo box bound to an attribute. With ChoiceAttributeMode it lists the codes of the choice attribute (the
	/// texts the designer put into Items are their captions, in the order of the codes, else the attribute's texts); with
	/// EnumAutoFillMode a link attribute gets all objects of the linked entity (of a list value, those of its list: ListName); otherwise the items are the ones the
	/// form adds (FillComboBoxWithBaseObjects, or texts for a text attribute). Choosing an item writes its value
	/// back; typed text is written to a text attribute.
	/// </summary>
	public class DbcComboBoxTbl : ComboBox, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		private readonly CommonDCProcessing dc;
		private bool refreshing;
		private bool requiredIndicate;
		private IAttributeDescription filledFor;
		private bool disabledByReadOnly;

		public DbcComboBoxTbl()
		{
			dc = new CommonDCProcessing(this);
		}

		/// <summary>The attribute is a choice: the items are its codes.</summary>
		[DefaultValue(false)]
		public bool ChoiceAttributeMode { get; set; }

		/// <summary>The attribute is a link: the items are all objects of the linked entity.</summary>
		[DefaultValue(false)]
		public bool EnumAutoFillMode { get; set; }

		/// <summary>
		/// The items are the objects of the child list at ChildDataPath (on the box's object), shown by
		/// ChildDisplayPath; they are read again at every RefreshData, as the list may have grown.
		/// </summary>
		[DefaultValue(false)]
		public bool ChildAttributeMode { get; set; }

		/// <summary>The child list whose objects the box offers (ChildAttributeMode).</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Path ChildDataPath { get; set; }

		/// <summary>The path (on a child) of the text shown for it (ChildAttributeMode; null: its display name).</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Path ChildDisplayPath { get; set; }

		/// <summary>The box is being edited in a grid cell.</summary>
		[DefaultValue(false)]
		public bool Editing { get; set; }

		/// <summary>Marks the box as one that has to be filled.</summary>
		[DefaultValue(false)]
		public bool RequiredIndicate
		{
			get { return requiredIndicate; }
			set
			{
				requiredIndicate = value;
				if (value)
					BackColor = BoundValueFormat.RequiredBackColor;
				else
					ResetBackColor();
			}
		}

		/// <summary>
		/// Replaces the items with the objects (null gives an empty item), shown by displayPath or by their display
		/// names, and shows the bound value among them.
		/// </summary>
		public void FillComboBoxWithBaseObjects(IEnumerable objects, Path displayPath = null)
		{
			refreshing = true;
			try
			{
				BeginUpdate();
				Items.Clear();
				if (objects != null)
				{
					foreach (var item in objects)
					{
						var obj = item as BaseObject;
						var text = obj == null ? string.Empty
							: displayPath != null ? BoundValueFormat.ToText(obj.GetAttribute(displayPath), null) : obj.DisplayName;
						Items.Add(new DbcComboBoxItem(obj, text));
					}
				}
				EndUpdate();
			}
			finally
			{
				refreshing = false;
			}
			ShowValue();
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
			FillItems();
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
			if (ChildAttributeMode && ChildDataPath != null)
				paths.Add(ChildDisplayPath != null ? ChildDataPath.Add(true, ChildDisplayPath) : ChildDataPath);
			return paths;
		}

		#endregion

		/// <summary>Fills the items of a choice (its codes) or of an enumeration link (the linked objects) once; the children of
		/// ChildDataPath every time.</summary>
		private void FillItems()
		{
			if (ChildAttributeMode && ChildDataPath != null && DataObject != null)
			{
				FillComboBoxWithBaseObjects(DataObject.GetAttribute(ChildDataPath) as IEnumerable, ChildDisplayPath);
				return;
			}
			var attribute = dc.AttributeDescription;
			if (attribute == null || attribute == filledFor)
				return;
			if (ChoiceAttributeMode && attribute.IsChoice)
			{
				filledFor = attribute;
				refreshing = true;
				try
				{
					var codes = ChoiceValues.GetCodes(attribute);
					var captions = new System.Collections.Generic.List<string>();
					foreach (var item in Items)
					{
						if (!(item is DbcComboBoxItem))
							captions.Add(item.ToString());
					}
					Items.Clear();
					if (captions.Count > 0)
					{
						for (var i = 0; i < captions.Count; i++)
							Items.Add(new DbcComboBoxItem(captions.Count == codes.Count ? codes[i] : i, captions[i]));
					}
					else
					{
						foreach (var code in codes)
							Items.Add(new DbcComboBoxItem(code, ((IChoiceAttributeDescription)attribute).GetItemString(code)));
					}
				}
				finally
				{
					refreshing = false;
				}
			}
			else if (EnumAutoFillMode && attribute.IsParent && DataProvider.IsSet)
			{
				filledFor = attribute;
				var related = ((IParentAttributeDescription)attribute).RelatedObjectDescription;
				// a link to the lists' values offers those of the attribute's own list
				var condition = related.Name == VCLib.Entities.ENUMS._Entity
					? new Criterion(new Path(VCLib.Entities.ENUMS.sipEnumTypeID, VCLib.Entities.ENUM_TYPES.siaDescription), new ConstOperand(ListName(attribute)))
					: null;
				FillComboBoxWithBaseObjects(new Query(related.Name, condition).Run());
			}
		}

		private static readonly System.Collections.Generic.Dictionary<IAttributeDescription, string> listNames = new System.Collections.Generic.Dictionary<IAttributeDescription, string>();

		/// <summary>
		/// The list of a list-value attribute: the list whose value the code of its entity (or of an entity derived from
		/// it) sets it to, the string that the method loads last before it asks the enum holder for the value it sets
		/// (EXAMINATION_BASE.Initialize: EVENT_BASE.EventPerpose = holder["DirectionPerpose", 5, null]), read from the
		/// methods' IL; else the list named as the attribute (WORKER.Sex: "Sex").
		/// </summary>
		private static string ListName(IAttributeDescription attribute)
		{
			lock (listNames)
			{
				string name;
				if (listNames.TryGetValue(attribute, out name))
					return name;
				var owner = attribute.Owner;
				var setter = "set_" + attribute.Name;
				var entities = new[] { owner }.Concat(owner.OwnerSet == null ? new IObjectDescription[0] : owner.OwnerSet.GetDerivedDescriptions(owner, true))
					.OfType<ReflectedObjectDescription>().Where(d => d.EntityType != null);
				foreach (var method in entities.SelectMany(d => d.EntityType.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)))
				{
					var body = method.GetMethodBody();
					var il = body == null ? new byte[0] : body.GetILAsByteArray();
					string loaded = null, asked = null;
					for (var i = 0; name == null && i + 4 < il.Length; i++)
					{
						try
						{
							// ldstr (0x72) with a user-string token (table 0x70)
							if (il[i] == 0x72 && il[i + 4] == 0x70)
								loaded = method.Module.ResolveString(BitConverter.ToInt32(il, i + 1));
							// call (0x28) or callvirt (0x6F) of a method (tables 0x06, 0x0A)
							else if ((il[i] == 0x28 || il[i] == 0x6F) && (il[i + 4] == 0x06 || il[i + 4] == 0x0A))
							{
								var called = method.Module.ResolveMethod(BitConverter.ToInt32(il, i + 1));
								if (called.Name == "get_Item" && typeof(PriteTra.Entities.BaseEnumHolder).IsAssignableFrom(called.DeclaringType))
									asked = loaded;
								else if (called.Name.StartsWith("set_", StringComparison.Ordinal))
								{
									if (called.Name == setter)
										name = asked;
									asked = null;
								}
							}
						}
						catch (Exception)
						{
							// the bytes were an operand, not an instruction, or the method's assembly is not here
						}
					}
					if (name != null)
						break;
				}
				return listNames[attribute] = name ?? attribute.Name;
			}
		}

		/// <summary>Selects the item of the bound value; an object not among the items is added.</summary>
		private void ShowValue()
		{
			if (DataObject == null || DataPath == null)
				return;
			var value = dc.GetValue();
			var index = IndexOf(value);
			refreshing = true;
			try
			{
				if (index < 0 && value is BaseObject)
					index = Items.Add(new DbcComboBoxItem(value, ((BaseObject)value).DisplayName));
				if (index < 0 && value != null && DropDownStyle != ComboBoxStyle.DropDownList)
				{
					SelectedIndex = -1;
					Text = BoundValueFormat.ToText(value, null);
				}
				else
				{
					SelectedIndex = index;
				}
			}
			finally
			{
				refreshing = false;
			}
		}

		private int IndexOf(object value)
		{
			for (var i = 0; i < Items.Count; i++)
			{
				if (SameValue(ItemValue(Items[i]), value))
					return i;
			}
			return -1;
		}

		/// <summary>The value an item stands for: its Object, or the text of a plain item.</summary>
		private object ItemValue(object item)
		{
			var dbcItem = item as DbcComboBoxItem;
			if (dbcItem != null)
				return dbcItem.Object;
			return item == null ? null : item.ToString();
		}

		private static bool SameValue(object a, object b)
		{
			if (a is BaseObject || b is BaseObject)
				return BaseObject.Equals(a as BaseObject, b as BaseObject);
			return object.Equals(a, b);
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (refreshing || SelectedIndex < 0)
				return;
			var value = ItemValue(SelectedItem);
			if (!SameValue(value, dc.GetValue()))
				dc.SetValue(value);
		}

		protected override void OnTextUpdate(EventArgs e)
		{
			base.OnTextUpdate(e);
			var attribute = dc.AttributeDescription;
			if (refreshing || attribute == null || attribute.Type != DataType.String)
				return;
			dc.SetValue(Text.Length == 0 ? null : Text);
		}

		/// <summary>A read-only box is disabled; it is enabled again only if it was disabled for that.</summary>
		private void UpdateAccess()
		{
			if (dc.EffectiveReadOnly)
			{
				disabledByReadOnly |= Enabled;
				Enabled = false;
			}
			else if (disabledByReadOnly)
			{
				disabledByReadOnly = false;
				Enabled = true;
			}
		}
	}
}
