using System;
using System.Collections.Generic;
using System.ComponentModel;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace PriteTra.UI.Common
{
	/// <summary>
	/// The binding state that every data control shares and delegates to: the parent's object (DataObject), the
	/// path of the control's value on it (DataPath), the parent control, the forced modes, the controls connected
	/// to this one (they show the object at DataPath) and the edit events. A control reads its value with
	/// GetValue and writes an edit with SetValue, which asks ApplyingChanges, sets the attribute, raises OnEdited
	/// and refreshes the connected controls.
	/// </summary>
	public class CommonDCProcessing
	{
		private readonly IDataControl owner;
		private readonly List<IDataControl> connected = new List<IDataControl>();

		public CommonDCProcessing(IDataControl owner)
		{
			this.owner = owner;
		}

		/// <summary>The parent's object: DataPath is read on it.</summary>
		public BaseObject DataObject { get; set; }

		public Path DataPath { get; set; }

		public IDataControl ParentControl { get; set; }

		public bool IsUserConfigured { get; set; }

		public bool ForceEditable { get; set; }

		public bool ForceReadOnly { get; set; }

		/// <summary>Read-only unless forced editable.</summary>
		internal bool EffectiveReadOnly
		{
			get { return ForceReadOnly && !ForceEditable; }
		}

		/// <summary>
		/// The description of the object the connected controls show: the entity at the end of DataPath when it is
		/// a link or a child list, otherwise the entity of DataObject.
		/// </summary>
		public IObjectDescription ObjectDescription
		{
			get
			{
				var attribute = AttributeDescription;
				if (attribute is IParentAttributeDescription)
					return ((IParentAttributeDescription)attribute).RelatedObjectDescription;
				if (attribute is IChildAttributeDescription)
					return ((IChildAttributeDescription)attribute).RelatedObjectDescription;
				return DataObject != null ? DataObject.Description : null;
			}
		}

		/// <summary>The description of the attribute at DataPath; null without an object or a path.</summary>
		internal IAttributeDescription AttributeDescription
		{
			get
			{
				if (DataObject == null || DataPath == null || DataPath.Count == 0)
					return null;
				return DataObject.GetAttributeDescription(DataPath, false);
			}
		}

		public IList<IDataControl> ConnectedControls
		{
			get { return connected.AsReadOnly(); }
		}

		public event EventHandler OnEdited;

		public event CancelEventHandler ApplyingChanges;

		/// <summary>Makes control a child of the owner: it shows the object at the owner's path.</summary>
		public void Connect(IDataControl control)
		{
			if (control == null || connected.Contains(control))
				return;
			connected.Add(control);
			control.ParentControl = owner;
			control.OnEdited += ConnectedEdited;
		}

		private void ConnectedEdited(object sender, EventArgs e)
		{
			SetDirty();
		}

		public void InitControls(IObjectDescription od)
		{
			var description = ObjectDescription ?? od;
			foreach (var control in connected)
				control.InitControls(description);
		}

		/// <summary>Shows the object at DataPath (without a path: DataObject) in the connected controls.</summary>
		public void RefreshData()
		{
			RefreshData(DataPath == null || DataPath.Count == 0 ? DataObject : GetValue() as BaseObject);
		}

		/// <summary>Shows value in the connected controls (a list gives them its chosen row's object).</summary>
		public void RefreshData(BaseObject value)
		{
			foreach (var control in connected)
			{
				control.DataObject = value;
				if (ForceReadOnly)
					control.ForceReadOnly = true;
				control.RefreshData();
			}
		}

		/// <summary>Shows again the controls that depend on the owner's value (the connected ones).</summary>
		public void RefreshDepended()
		{
			RefreshData();
		}

		/// <summary>Asks ApplyingChanges before the owner writes its value; false when a handler cancels.</summary>
		public bool BeforeEditDepended()
		{
			var handler = ApplyingChanges;
			if (handler == null)
				return true;
			var args = new CancelEventArgs();
			handler(owner, args);
			return !args.Cancel;
		}

		/// <summary>Raises OnEdited: the owner's value changed.</summary>
		public void SetDirty()
		{
			var handler = OnEdited;
			if (handler != null)
				handler(owner, EventArgs.Empty);
		}

		/// <summary>The form the owner is on: the first IForm up the parent chain.</summary>
		public IForm GetOwner()
		{
			for (var control = ParentControl; control != null; control = control.ParentControl)
			{
				var form = control as IForm;
				if (form != null)
					return form;
			}
			return null;
		}

		/// <summary>
		/// Adds DataPath and the connected controls' paths below it (at the root without a path or with CurrentObject); of a
		/// path of one StepLexem, a value computed on the object (as a list's column), the paths its expression reads.
		/// </summary>
		public void CollectRequiredAttributes(PathsCollection paths)
		{
			var own = new Path();
			if (DataPath != null)
			{
				foreach (var step in DataPath)
				{
					if (!step.Equals(Step.CurrentObject))
						own.Add(step);
				}
			}
			var computed = own.Count == 1 ? own[0] as StepLexem : null;
			if (computed != null)
				paths.Add(LexemProcessor.GetRequiredAttributes(computed.Lexem));
			var below = own.Count == 0 || computed != null ? paths : paths.GetCollection(own);
			foreach (var control in connected)
			{
				var required = control as IRequiredAttributes;
				if (required != null)
					below.Add(required.GetRequiredAttributes(null));
				else if (control.DataPath != null && control.DataPath.Count > 0)
					below.Add(control.DataPath);
			}
		}

		/// <summary>The value at DataPath; null without an object or a path, or when a link on the way is empty.</summary>
		internal object GetValue()
		{
			if (DataObject == null || DataPath == null || DataPath.Count == 0)
				return null;
			return DataObject.GetAttribute(DataPath);
		}

		/// <summary>A check box's reading of the value: null where there is none, else the bool or "not zero".</summary>
		internal bool? GetChecked()
		{
			var value = GetValue();
			return value == null ? (bool?)null : value is bool ? (bool)value : Convert.ToDecimal(value) != 0;
		}

		/// <summary>Writes a check box's state: 1 or 0 to a numeric attribute, else the bool.</summary>
		internal void SetChecked(bool value)
		{
			var attribute = AttributeDescription;
			var numeric = attribute != null && (attribute.Type == DataType.Integer || attribute.Type == DataType.Long || attribute.Type == DataType.Decimal);
			SetValue(numeric ? (object)(value ? 1 : 0) : value);
		}

		/// <summary>
		/// Writes an edit: asks ApplyingChanges, sets the attribute, raises OnEdited and refreshes the connected
		/// controls. False when there is nothing to write on (no object, or an empty link on the way) or a handler
		/// cancelled.
		/// </summary>
		internal bool SetValue(object value)
		{
			if (DataObject == null || DataPath == null || DataPath.Count == 0)
				return false;
			if (!BeforeEditDepended())
				return false;
			if (value != null)
				NewEmptyLinks();
			try
			{
				DataObject.SetAttribute(DataPath, value);
			}
			catch (InvalidOperationException)
			{
				return false;
			}
			SetDirty();
			RefreshDepended();
			return true;
		}

		/// <summary>
		/// An empty link on the way of DataPath gets a new object of its entity, so that a value typed below it (a new
		/// patient's SNILS at SNILS.Snils) has an object to go into.
		/// </summary>
		private void NewEmptyLinks()
		{
			var target = DataObject;
			for (var i = 0; i < DataPath.Count - 1 && target != null; i++)
			{
				var next = DataPath[i].Evaluate(target, null) as BaseObject;
				if (next == null)
				{
					var link = target.GetAttributeDescription(new Path(DataPath[i]), false) as IParentAttributeDescription;
					if (link == null)
						return;
					next = target.Apartment.GetInstance(link.RelatedObjectDescription, true);
					target.SetAttribute(new Path(DataPath[i]), next);
				}
				target = next;
			}
		}
	}
}
