using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using StandardListFormParameters = PriteTra.Common.UI.StandardListFormParameters;

namespace PriteTra.Controls.ObjectList
{
	/// <summary>
	/// A list of many objects in virtual mode: the rows are made as they are shown. InitList sets the entity and
	/// the context of the list; the columns are the list's headers, each showing the attribute of the entity whose
	/// description is the header's text (or the path in the header's Tag), the first one the object's name when no
	/// attribute matches. The owner runs its query with GetRequiredAttributes, gives the objects with
	/// FillBaseObjectList and their number with SetVirtualItemCount. With HandlesActivation a double click or
	/// Enter opens the object's form.
	/// </summary>
	public class VirtualBaseObjectListView : BaseObjectListView
	{
		private readonly List<BaseObject> objects = new List<BaseObject>();
		private StandardListFormParameters parameters;

		public VirtualBaseObjectListView()
		{
			VirtualMode = true;
			View = View.Details;
			FullRowSelect = true;
		}

		/// <summary>Activating a row opens the object's form (in the list's context).</summary>
		[DefaultValue(false)]
		public bool HandlesActivation { get; set; }

		/// <summary>The list is being laid out in the designer (no objects are shown).</summary>
		[DefaultValue(false)]
		public bool OpenDesignMode { get; set; }

		/// <summary>The condition the owner's query adds (given to InitList).</summary>
		[Browsable(false)]
		public ICriterion Filter { get; private set; }

		/// <summary>The objects of the list, in the order of the rows.</summary>
		[Browsable(false)]
		public IList<BaseObject> Objects
		{
			get { return objects; }
		}

		[Browsable(false)]
		public BaseObject SelectedObject
		{
			get
			{
				var index = SelectedIndices.Count > 0 ? SelectedIndices[0] : -1;
				return index >= 0 && index < objects.Count ? objects[index] : null;
			}
		}

		/// <summary>The entity and context of the list (parameters.Entity, parameters.Context) and its condition.</summary>
		public void InitList(StandardListFormParameters parameters, ICriterion filter)
		{
			this.parameters = parameters;
			Filter = filter;
			MultiSelect = parameters != null && parameters.MultiSelect;
		}

		/// <summary>The objects the rows show (a copy is kept).</summary>
		public void FillBaseObjectList(IEnumerable<BaseObject> items)
		{
			objects.Clear();
			if (items != null)
				objects.AddRange(items);
		}

		/// <summary>The number of rows (at most the objects given).</summary>
		public void SetVirtualItemCount(int count)
		{
			SelectedIndices.Clear();
			VirtualListSize = Math.Max(0, Math.Min(count, objects.Count));
			Invalidate();
		}

		/// <summary>Shows the rows again.</summary>
		public void RefreshList()
		{
			VirtualListSize = objects.Count;
			Invalidate();
		}

		/// <summary>The paths the columns show (for the owner's query).</summary>
		public PathsCollection GetRequiredAttributes()
		{
			var paths = new PathsCollection();
			foreach (var path in ColumnPaths())
			{
				if (path != null)
					paths.Add(path);
			}
			return paths;
		}

		private IObjectDescription Description
		{
			get
			{
				var entity = parameters != null ? parameters.Entity : null;
				return string.IsNullOrEmpty(entity) ? null : BaseObject.GetObjectDescription(entity);
			}
		}

		/// <summary>The path of each column (null: the object's name).</summary>
		private List<Path> ColumnPaths()
		{
			var od = Description;
			var result = new List<Path>();
			foreach (ColumnHeader column in Columns)
			{
				var path = column.Tag as Path;
				if (path == null && od != null)
				{
					var attribute = od.Attributes.FirstOrDefault(a => string.Equals(a.Description, column.Text, StringComparison.CurrentCultureIgnoreCase)
						|| string.Equals(a.Name, column.Text, StringComparison.OrdinalIgnoreCase));
					if (attribute != null)
						path = new Path(new StepString(attribute.Name));
				}
				result.Add(path);
			}
			return result;
		}

		protected override void OnRetrieveVirtualItem(RetrieveVirtualItemEventArgs e)
		{
			var obj = e.ItemIndex >= 0 && e.ItemIndex < objects.Count ? objects[e.ItemIndex] : null;
			var paths = ColumnPaths();
			var texts = new string[Math.Max(1, paths.Count)];
			for (var i = 0; i < texts.Length; i++)
			{
				if (obj == null)
				{
					texts[i] = string.Empty;
					continue;
				}
				var path = i < paths.Count ? paths[i] : null;
				try
				{
					texts[i] = path == null ? (i == 0 ? obj.DisplayName : string.Empty) : PriteTra.UI.BoundValueFormat.ToText(obj.GetAttribute(path), null);
				}
				catch (Exception)
				{
					texts[i] = string.Empty;
				}
			}
			e.Item = new ListViewItem(texts) { Tag = obj };
			base.OnRetrieveVirtualItem(e);
		}

		protected override void OnItemActivate(EventArgs e)
		{
			base.OnItemActivate(e);
			var obj = SelectedObject;
			if (!HandlesActivation || obj == null)
				return;
			OpenFormProcess.Run(obj, true, parameters != null ? parameters.Context : null, this);
			Invalidate();
		}
	}
}
