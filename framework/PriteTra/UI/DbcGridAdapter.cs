/*
 * Binds a GridAdapter to a child list of the form's object through a CommonDCProcessing helper,
 * like the form's other controls. Rows come from the list read at DataPath, without the children
 * marked for delete. Adding and deleting change that list, mark the data changed and reload the
 * rows. The required attributes are the list's path with the grid's columns nested under it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.UI.Common;

namespace PriteTra.UI
{
	/// <summary>
	/// A grid adapter bound like the form's controls: its rows are the child list at DataPath on the form's object
	/// (Connect it to the form after SetDataPath); the entity of the rows is the list's unless entityName says
	/// another. A new row (Insert, with CanAddObjects) is a new child; Delete (with CanDeleteObjects) removes the
	/// current one from the list; both mark the form changed.
	/// </summary>
	public class DbcGridAdapter : GridAdapter, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		private readonly CommonDCProcessing dc;

		public DbcGridAdapter(string context)
			: base(context)
		{
			dc = new CommonDCProcessing(this);
			Mode = AdapterMode.Childs;
			CanAddObjects = true;
			CanDeleteObjects = true;
		}

		protected override IObjectDescription RowDescription
		{
			get
			{
				// An explicit entityName wins; otherwise the row description comes from the bound
				// attribute, and it is null when DataPath is not a child attribute.
				if (!string.IsNullOrEmpty(entityName))
					return base.RowDescription;
				var child = dc.AttributeDescription as IChildAttributeDescription;
				return child != null ? child.RelatedObjectDescription : null;
			}
		}

		protected override IList<BaseObject> GetObjects()
		{
			var list = dc.GetValue() as IEnumerable;
			// A value that is not a list gives no rows; children with ForDelete set remain in the
			// list but are hidden here.
			return list == null ? new List<BaseObject>() : list.OfType<BaseObject>().Where(o => !o.ForDelete).ToList();
		}

		protected override void AddObject()
		{
			// Works only on a ChildList; any other value makes adding do nothing.
			var list = dc.GetValue() as ChildList;
			if (list == null)
				return;
			var child = list.AddNewChild();
			dc.SetDirty();
			// Reloads before selecting so that the new child already has a row to select.
			RefreshData();
			SelectedObject = child;
		}

		protected override void DeleteSelected()
		{
			var list = dc.GetValue() as ChildList;
			var obj = SelectedObject;
			if (list == null || obj == null)
				return;
			list.Remove(obj);
			dc.SetDirty();
			RefreshData();
		}

		#region IDataControl

		[Browsable(false)]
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
		public bool IsUserConfigured
		{
			get { return dc.IsUserConfigured; }
			set { dc.IsUserConfigured = value; }
		}

		public bool ForceEditable
		{
			get { return dc.ForceEditable; }
			set { dc.ForceEditable = value; }
		}

		/// <summary>
		/// Both interfaces' ForceReadOnly map onto the grid's own ForceReadOnly, not the helper's,
		/// while ForceEditable goes to the helper.
		/// </summary>
		bool IDataControl.ForceReadOnly
		{
			get { return ForceReadOnly; }
			set { ForceReadOnly = value; }
		}

		bool IDataControlProperties.ForceReadOnly
		{
			get { return ForceReadOnly; }
			set { ForceReadOnly = value; }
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

		public bool NeedMoreData()
		{
			return ParentControl != null && ParentControl.NeedMoreData();
		}

		public ValidateErrorObjectKey[] GetConnectedObjects(QueryResult qr)
		{
			return null;
		}

		/// <summary>The child list's path with the columns below it.</summary>
		public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = new PathsCollection();
			// With no path there is nothing to read, so the collection stays empty.
			if (DataPath == null || DataPath.Count == 0)
				return paths;
			paths.Add(DataPath);
			// Each column step is nested under the list's path, so with DataPath Lines and a
			// column Amount, Amount is read on every child in Lines.
			var below = paths.GetCollection(DataPath);
			foreach (var step in GetRequiredAttributes())
				below.Add(new Path(step));
			return paths;
		}

		#endregion
	}
}
