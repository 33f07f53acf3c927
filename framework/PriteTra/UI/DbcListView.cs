using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using StandardListFormParameters = PriteTra.Common.UI.StandardListFormParameters;

namespace PriteTra.UI
{
	/// <summary>
	/// The list view of the data forms (VCLibListView is its newer name, a subclass that adds nothing): a DbcListView2 whose columns are the paths in Attributes and whose rows meet
	/// ViewFilter. With ParentPath the children are links to other objects: adding chooses objects of the entity at
	/// ParentPath from its list and adds a child linking to each. The chosen row is painted in FocusColor.
	/// </summary>
	public class DbcListView : DbcListView2
	{
		private PathsList attributes;

		public DbcListView()
		{
			FocusColor = SystemColors.Highlight;
		}

		/// <summary>The paths shown as columns.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PathsList Attributes
		{
			get
			{
				if (attributes == null)
					attributes = new PathsList();
				return attributes;
			}
			set { attributes = value; }
		}

		/// <summary>The condition the rows meet.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Lexem ViewFilter
		{
			get { return Filter; }
			set { Filter = value; }
		}

		/// <summary>From a child to the object it links to: what adding chooses.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Path ParentPath { get; set; }

		/// <summary>The colour of the chosen row.</summary>
		public Color FocusColor { get; set; }

		/// <summary>
		/// Raised with ParentPath before the objects to link are chosen: the handler sets the filters of the list
		/// they are chosen from, or cancels.
		/// </summary>
		public event DbcListViewParamsEventHandler OnSelecting;

		/// <summary>The last row, not the first, is chosen when none is.</summary>
		[DefaultValue(false)]
		public bool SelectLast { get; set; }

		protected override IList<Path> ColumnPaths()
		{
			return attributes != null && attributes.Count > 0 ? attributes : base.ColumnPaths();
		}

		/// <summary>With ParentPath: a child for each object chosen from the list of the linked entity.</summary>
		protected override bool AddDefault(List<BaseObject> added)
		{
			if (ParentPath == null || ParentPath.Count == 0)
				return base.AddDefault(added);
			var list = Children as ChildList;
			var od = ObjectDescription;
			var link = od == null ? null : BaseObject.GetAttributeDescription(od, ParentPath, false) as IParentAttributeDescription;
			if (list == null || link == null)
				return false;
			var selecting = new DbcListViewParamsEventArgs(link.RelatedObjectDescription.Name);
			if (OnSelecting != null)
				OnSelecting(this, selecting);
			if (selecting.Cancel)
				return false;
			var result = OpenListProcess.Run(new StandardListFormParameters
			{
				Entity = link.RelatedObjectDescription.Name,
				Context = ListContext,
				MultiSelect = selecting.MultiSelect,
				CloseOnSelect = true,
				PreferedFilterLexem = selecting.PreferedFilter,
				HiddenFilterLexem = selecting.HiddenFilter
			}, true);
			var chosen = result is BaseObject ? new[] { (BaseObject)result }
				: result is IEnumerable<BaseObject> ? ((IEnumerable<BaseObject>)result).ToArray()
				: new BaseObject[0];
			foreach (var obj in chosen)
			{
				if (list.Any(child => BaseObject.Equals(child.GetAttribute(ParentPath) as BaseObject, obj)))
					continue;
				var child = list.AddNewChild();
				child.SetAttribute(ParentPath, obj);
				added.Add(child);
			}
			return added.Count > 0;
		}

		public override void RefreshData()
		{
			base.RefreshData();
			if (SelectedItems.Count == 0 && Items.Count > 0)
			{
				// A hidden list (the schedule's weeks) keeps and tells its chosen row only once it has its window.
				if (!IsHandleCreated)
					CreateHandle();
				Items[SelectLast ? Items.Count - 1 : 0].Selected = true;
			}
		}

		/// <summary>What a zero shows as (none: 0).</summary>
		[DefaultValue(null)]
		public string ZeroValueString { get; set; }

		protected override string CellText(object value)
		{
			if (ZeroValueString != null && (value is int || value is long || value is decimal || value is double) && Convert.ToDecimal(value) == 0)
				return ZeroValueString;
			return base.CellText(value);
		}

		protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
		{
			PriteTra.Controls.SimpleControls.SmartListView.DrawHeader(e, HeaderImages, Font);
		}

		protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
		{
			if (!e.Item.Selected || FocusColor.IsEmpty)
			{
				base.OnDrawSubItem(e);
				return;
			}
			using (var brush = new SolidBrush(FocusColor))
				e.Graphics.FillRectangle(brush, e.Bounds);
			var foreColor = FocusColor == SystemColors.Highlight ? SystemColors.HighlightText : ForeColor;
			TextRenderer.DrawText(e.Graphics, e.SubItem.Text, Font, e.Bounds, foreColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
		}
	}
}
