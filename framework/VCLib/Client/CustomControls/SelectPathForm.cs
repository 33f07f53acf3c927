using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI;

namespace VCLib.Client.CustomControls
{
	/// <summary>
	/// Picks the path of an attribute of an entity: a tree of the entity's attributes, the references opening onto the
	/// attributes of their entity (Show* tell which kinds of attribute are offered). Opened modal
	/// (OpenFormProcess.Run(form, true)), it gives the Path picked (Choose or a double click), null when cancelled.
	/// </summary>
	public class SelectPathForm : BaseForm
	{
		private readonly TreeView tree;

		public SelectPathForm()
		{
			Text = "Выбор атрибута";
			Size = new Size(420, 480);
			ShowAttributes = true;
			ShowLink = true;
			ShowParent = true;
			ShowChildren = true;
			ShowCalculated = true;
			ShowPrimaryKey = true;

			tree = new TreeView { Name = "attributesTree", Dock = DockStyle.Fill, HideSelection = false };
			tree.BeforeExpand += (s, e) => FillChildren(e.Node);
			tree.NodeMouseDoubleClick += (s, e) => { if (e.Node.Nodes.Count == 0) Choose(e.Node); };
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
			var choose = new Button { Text = "Выбрать", Width = 90 };
			choose.Click += (s, e) => Choose(tree.SelectedNode);
			buttons.Controls.Add(choose);
			Controls.Add(tree);
			Controls.Add(buttons);
		}

		/// <summary>Value and choice attributes are offered.</summary>
		public bool ShowAttributes { get; set; }

		/// <summary>Back-links are offered.</summary>
		public bool ShowLink { get; set; }

		/// <summary>Parent links are offered.</summary>
		public bool ShowParent { get; set; }

		/// <summary>Parent links are offered as attributes only, without opening onto their entity.</summary>
		public bool NotExpandableParents { get; set; }

		/// <summary>Calculated attributes are offered.</summary>
		public bool ShowCalculated { get; set; }

		/// <summary>Primary keys are offered.</summary>
		public bool ShowPrimaryKey { get; set; }

		/// <summary>Child lists are offered.</summary>
		public bool ShowChildren { get; set; }

		/// <summary>Shows the attributes of the entity.</summary>
		public void Initialise(string entityName)
		{
			Initialise(entityName, null);
		}

		/// <summary>Shows the attributes of the entity, the attribute at selectedPath (if any) selected.</summary>
		public void Initialise(string entityName, Path selectedPath)
		{
			tree.Nodes.Clear();
			var description = BaseObject.GetObjectDescription(entityName);
			AddAttributes(tree.Nodes, description, new List<Step>());
			if (selectedPath == null)
				return;
			var nodes = tree.Nodes;
			TreeNode found = null;
			foreach (var step in selectedPath)
			{
				found = nodes.Cast<TreeNode>().FirstOrDefault(n => ((NodeInfo)n.Tag).Step.Name == step.Name);
				if (found == null)
					break;
				FillChildren(found);
				nodes = found.Nodes;
			}
			if (found != null)
				tree.SelectedNode = found;
		}

		private void AddAttributes(TreeNodeCollection nodes, IObjectDescription description, List<Step> steps)
		{
			foreach (var attribute in description.Attributes.OrderBy(a => a.Name))
			{
				if (!Offered(attribute))
					continue;
				var step = new StepString(attribute.Name);
				var path = new List<Step>(steps) { step };
				var text = string.IsNullOrEmpty(attribute.Description) ? attribute.Name : attribute.Description + " (" + attribute.Name + ")";
				var node = new TreeNode(text) { Tag = new NodeInfo { Step = step, Steps = path } };
				var reference = attribute as IReferenceAttributeDescription;
				if (reference != null && reference.RelatedObjectDescription != null && !(attribute.IsParent && NotExpandableParents))
				{
					((NodeInfo)node.Tag).Related = reference.RelatedObjectDescription;
					node.Nodes.Add(new TreeNode());
				}
				nodes.Add(node);
			}
		}

		private bool Offered(IAttributeDescription attribute)
		{
			if (attribute.IsPrimaryKey)
				return ShowPrimaryKey;
			if (attribute.IsCalculating && !ShowCalculated)
				return false;
			if (attribute.IsChild)
				return ShowChildren;
			if (attribute.IsParent)
				return ShowParent;
			if (attribute.IsLink)
				return ShowLink;
			return ShowAttributes;
		}

		private void FillChildren(TreeNode node)
		{
			var info = (NodeInfo)node.Tag;
			if (info == null || info.Related == null || info.Filled)
				return;
			info.Filled = true;
			node.Nodes.Clear();
			AddAttributes(node.Nodes, info.Related, info.Steps);
		}

		private void Choose(TreeNode node)
		{
			if (node == null || node.Tag == null)
				return;
			Data = new Path(((NodeInfo)node.Tag).Steps.Cast<ILexem>().ToArray());
			var window = FindForm();
			if (window != null && window.Modal)
				window.DialogResult = DialogResult.OK;
		}

		private class NodeInfo
		{
			public Step Step;
			public List<Step> Steps;
			public IObjectDescription Related;
			public bool Filled;
		}
	}
}
