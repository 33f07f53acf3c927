using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VCLib.WinForms.Controls
{
	/// <summary>
	/// A combo box that drops down a tree: the box shows the path of the chosen node (the texts from the top,
	/// joined by BranchSeparator), a click on it (m_blnSowToggleTreeView) opens or closes the tree, choosing a node
	/// closes it and raises Value_Changed. RootNode is the one top node; with AbsoluteChildrenSelectableOnly only
	/// nodes without children can be chosen. SelectNodeByName chooses the first node with the text.
	/// </summary>
	[DefaultEvent("Value_Changed")]
	public class ComboBoxTree : UserControl
	{
		private readonly TextBox box;
		private readonly Button dropButton;
		private readonly TreeView tree;
		private readonly ToolStripDropDown dropDown;
		private TreeNode selectedNode;

		/// <summary>A click on the box opens or closes the tree.</summary>
		public bool m_blnSowToggleTreeView = true;

		public ComboBoxTree()
		{
			BranchSeparator = "\\";
			box = new TextBox { ReadOnly = true, Dock = DockStyle.Fill, BackColor = SystemColors.Window, Cursor = Cursors.Default };
			dropButton = new Button { Dock = DockStyle.Right, Width = 20, Text = "▾", FlatStyle = FlatStyle.Flat, TabStop = false };
			dropButton.FlatAppearance.BorderSize = 0;
			tree = new TreeView { BorderStyle = BorderStyle.None, HideSelection = false, Size = new Size(250, 220) };
			var host = new ToolStripControlHost(tree) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = tree.Size };
			dropDown = new ToolStripDropDown { Padding = Padding.Empty };
			dropDown.Items.Add(host);
			Controls.Add(box);
			Controls.Add(dropButton);
			Height = box.PreferredHeight;
			box.Click += (s, e) => Toggle();
			dropButton.Click += (s, e) => Toggle();
			tree.NodeMouseClick += (s, e) => Choose(e.Node);
			tree.KeyDown += (s, e) =>
			{
				if (e.KeyCode == Keys.Enter && tree.SelectedNode != null)
					Choose(tree.SelectedNode);
			};
		}

		/// <summary>Raised when another node is chosen.</summary>
		public event EventHandler Value_Changed;

		[DefaultValue("\\")]
		public string BranchSeparator { get; set; }

		/// <summary>Only nodes without children can be chosen.</summary>
		[DefaultValue(false)]
		public bool AbsoluteChildrenSelectableOnly { get; set; }

		[DefaultValue(null)]
		public ImageList Imagelist
		{
			get { return tree.ImageList; }
			set { tree.ImageList = value; }
		}

		[DefaultValue(-1)]
		public int ImageIndex
		{
			get { return tree.ImageIndex; }
			set { tree.ImageIndex = value; }
		}

		[DefaultValue(-1)]
		public int SelectedImageIndex
		{
			get { return tree.SelectedImageIndex; }
			set { tree.SelectedImageIndex = value; }
		}

		[Browsable(false)]
		public TreeNodeCollection Nodes
		{
			get { return tree.Nodes; }
		}

		/// <summary>The top node of the tree (setting it replaces the tree).</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TreeNode RootNode
		{
			get { return tree.Nodes.Count > 0 ? tree.Nodes[0] : null; }
			set
			{
				tree.Nodes.Clear();
				if (value != null)
				{
					tree.Nodes.Add(value);
					value.Expand();
				}
				SelectedNode = null;
			}
		}

		/// <summary>The chosen node (null: none); setting it shows its path without raising Value_Changed.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TreeNode SelectedNode
		{
			get { return selectedNode; }
			set
			{
				selectedNode = value;
				tree.SelectedNode = value;
				box.Text = value == null ? string.Empty : PathOf(value);
			}
		}

		/// <summary>Chooses the first node with the text (raising Value_Changed); false when there is none.</summary>
		public bool SelectNodeByName(string name)
		{
			var node = Find(tree.Nodes, name);
			if (node == null)
				return false;
			Choose(node);
			return true;
		}

		private static TreeNode Find(TreeNodeCollection nodes, string name)
		{
			foreach (TreeNode node in nodes)
			{
				if (node.Text == name)
					return node;
				var inner = Find(node.Nodes, name);
				if (inner != null)
					return inner;
			}
			return null;
		}

		private string PathOf(TreeNode node)
		{
			var parts = new System.Collections.Generic.List<string>();
			for (var n = node; n != null; n = n.Parent)
				parts.Insert(0, n.Text);
			return string.Join(BranchSeparator ?? string.Empty, parts.ToArray());
		}

		private void Choose(TreeNode node)
		{
			if (node == null || AbsoluteChildrenSelectableOnly && node.Nodes.Count > 0)
				return;
			dropDown.Close();
			var changed = node != selectedNode;
			SelectedNode = node;
			if (changed && Value_Changed != null)
				Value_Changed(this, EventArgs.Empty);
		}

		private void Toggle()
		{
			if (!Enabled || !m_blnSowToggleTreeView)
				return;
			if (dropDown.Visible)
			{
				dropDown.Close();
				return;
			}
			tree.Width = Math.Max(Width, 200);
			dropDown.Items[0].Size = tree.Size;
			dropDown.Show(this, new Point(0, Height));
			tree.Focus();
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			box.Enabled = Enabled;
			dropButton.Enabled = Enabled;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				dropDown.Dispose();
			base.Dispose(disposing);
		}
	}
}
