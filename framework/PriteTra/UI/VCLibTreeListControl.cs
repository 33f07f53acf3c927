using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace PriteTra.UI
{
	/// <summary>
	/// A list window of an entity's objects (LeafEntityName) with a top panel that chooses which levels of the
	/// tree are shown (ChildrenListType). Initialize loads the objects into ObjectList, all at once unless
	/// LoadNodesOnDemand; the command "Add" opens a new object in its form.
	/// A subclass that gives a tree entity (SetupDescriptions sets Description; LeafDescription is the listed entity)
	/// gets a tree at the left: ReloadTreeNodes fills the top nodes under the root node "Все", a node's children come
	/// from GetChildNodes when it is opened (all at once without LoadNodesOnDemand), and choosing a node lists the
	/// objects that GetFilterForChildEntity keeps for it (for the root: the filter of a null node). With
	/// GetParentStep (the step from a tree object to its parent) the base class finds the children itself.
	/// </summary>
	public class VCLibTreeListControl : BaseForm
	{
		public const int MaxRows = 1000;

		/// <summary>What a tree node holds: its object, whether it can have no children, whether they are loaded.</summary>
		public class NodeTag
		{
			public NodeTag(BaseObject data)
			{
				Data = data;
			}

			public BaseObject Data { get; private set; }

			/// <summary>The node has no children (no query is run for them).</summary>
			public bool LastLevel { get; set; }

			public bool ChildrenLoaded { get; set; }
		}

		protected int _childrenListType;
		private readonly Panel topPanel;
		private readonly ComboBox childrenListType;
		private readonly ObjectList objectList;
		private readonly TreeView treeView;
		private readonly Splitter splitter;
		private readonly Dictionary<object, TreeNode> objects2Nodes = new Dictionary<object, TreeNode>();

		public VCLibTreeListControl()
			: this(null, false)
		{
		}

		public VCLibTreeListControl(string entityName, bool modal)
		{
			LeafEntityName = entityName;
			InModalState = modal;
			objectList = new ObjectList { Dock = DockStyle.Fill, Name = "ObjectList" };
			childrenListType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 4, Top = 4, Width = 240, Name = "ChildrenListType" };
			topPanel = new Panel { Dock = DockStyle.Top, Height = 30, Name = "TopPanel" };
			treeView = new TreeView { Dock = DockStyle.Left, Width = 260, HideSelection = false, Name = "TreeView", Visible = false };
			splitter = new Splitter { Dock = DockStyle.Left, Visible = false };
			topPanel.Controls.Add(childrenListType);
			Controls.Add(objectList);
			Controls.Add(splitter);
			Controls.Add(treeView);
			Controls.Add(topPanel);
			childrenListType.SelectedIndexChanged += (s, e) =>
			{
				_childrenListType = childrenListType.SelectedIndex;
				if (initialized)
					LoadObjects();
			};
			// a list opened to choose (CloseOnSelect) closes with the activated object as its data, as StandardListForm does
			objectList.RunProcesses += (s, e) =>
			{
				if (ListParams == null || !ListParams.CloseOnSelect || objectList.SelectedObject == null)
					return;
				e.Cancel = true;
				Data = objectList.SelectedObject;
				PriteTra.Processes.UI.CloseFormProcess.Run(this, true);
			};
			treeView.BeforeExpand += TreeView_BeforeExpand;
			treeView.AfterSelect += (s, e) =>
			{
				if (initialized)
					LoadObjects();
			};
		}

		private bool initialized;

		/// <summary>
		/// The entity whose objects the list shows.
		/// </summary>
		public string LeafEntityName { get; protected set; }

		/// <summary>
		/// The parameters the list was opened with; the objects listed also meet their HiddenFilterLexem. Null: none.
		/// </summary>
		public PriteTra.Common.UI.StandardListFormParameters ListParams { get; set; }

		public Panel TopPanel
		{
			get { return topPanel; }
		}

		public ComboBox ChildrenListType
		{
			get { return childrenListType; }
		}

		public ObjectList ObjectList
		{
			get { return objectList; }
		}

		/// <summary>The tree at the left (shown when there is a tree entity); its node 0 is the root.</summary>
		public TreeView TreeView
		{
			get { return treeView; }
		}

		/// <summary>The entity of the tree's nodes (null: no tree).</summary>
		protected IObjectDescription Description { get; set; }

		/// <summary>The entity of the listed objects.</summary>
		protected IObjectDescription LeafDescription { get; set; }

		/// <summary>The nodes of the tree by their objects' primary keys.</summary>
		protected Dictionary<object, TreeNode> Objects2Nodes
		{
			get { return objects2Nodes; }
		}

		public override string Caption
		{
			get
			{
				var od = LeafEntityName == null ? null : BaseObject.GetObjectDescription(LeafEntityName);
				return od != null && !string.IsNullOrEmpty(od.Description) ? od.Description : LeafEntityName;
			}
		}

		/// <summary>
		/// Whether the levels below a node load when it opens rather than with the list.
		/// </summary>
		protected virtual bool LoadNodesOnDemand
		{
			get { return true; }
		}

		/// <summary>
		/// Fills the choice of levels: the top level, its direct children, all descendants, everything.
		/// </summary>
		protected virtual void SetupChildrenListType()
		{
			childrenListType.Items.Clear();
			childrenListType.Items.AddRange(new object[] { "Верхний уровень", "Прямые потомки", "Все потомки", "Все объекты" });
			childrenListType.SelectedIndex = 0;
			_childrenListType = 0;
		}

		/// <summary>
		/// Sets LeafDescription (the entity listed) and Description (the tree's entity); the base class has no tree.
		/// </summary>
		protected virtual void SetupDescriptions(string entityName)
		{
			LeafDescription = string.IsNullOrEmpty(entityName) ? null : BaseObject.GetObjectDescription(entityName);
		}

		private readonly List<KeyValuePair<ILexem, bool>> orderBy = new List<KeyValuePair<ILexem, bool>>();

		/// <summary>
		/// Adds a sort key (descending when set) of the tree's objects, or of the listed objects when there is no
		/// tree; the keys sort in the order added.
		/// </summary>
		protected void AddLexemToOrderBy(ILexem lexem, bool descending)
		{
			orderBy.Add(new KeyValuePair<ILexem, bool>(lexem, descending));
		}

		private Query Ordered(Query query)
		{
			foreach (var key in orderBy)
				query.AddLexemToOrderBy(key.Key, key.Value);
			return query;
		}

		/// <summary>The step from a tree object to its parent (null: the subclass finds the children itself).</summary>
		protected virtual Step GetParentStep()
		{
			return null;
		}

		/// <summary>The condition of the listed objects for a node (null: the root) added to innerCondition.</summary>
		protected virtual Criteria GetFilterForChildEntity(NodeTag tag, Criteria innerCondition)
		{
			return innerCondition;
		}

		/// <summary>The children of a node: with GetParentStep the objects whose parent is the node's object.</summary>
		protected virtual QueryResult GetChildNodes(NodeTag tag)
		{
			var parent = GetParentStep();
			if (Description == null || parent == null || tag == null || tag.Data == null)
				return null;
			return Ordered(new Query(Description.Name, new Criterion(new Path(parent), new BaseObjectOperand(tag.Data)))).Run();
		}

		/// <summary>A node for each object of collection (below the node of baseobj, null: the root), its tag from GetNodeTag.</summary>
		protected virtual void FillTreeNode(TreeNodeCollection nodes, IList<BaseObject> collection, BaseObject baseobj)
		{
			foreach (var obj in collection)
			{
				var node = new TreeNode(obj.DisplayName);
				nodes.Add(node);
				if (obj.PrimaryKey != null && !objects2Nodes.ContainsKey(obj.PrimaryKey))
					objects2Nodes.Add(obj.PrimaryKey, node);
				var tag = GetNodeTag(obj);
				node.Tag = tag;
				if (!LoadNodesOnDemand && !tag.LastLevel)
					LoadChildren(node, tag);
				else if (!tag.ChildrenLoaded && !tag.LastLevel)
					node.Nodes.Add(new TreeNode(string.Empty));
			}
		}

		/// <summary>The tag of an object's node.</summary>
		protected NodeTag GetNodeTag(BaseObject obj)
		{
			return new NodeTag(obj);
		}

		/// <summary>
		/// Fills the tree again: the top objects (with GetParentStep those without a parent) under the root.
		/// </summary>
		public virtual void ReloadTreeNodes()
		{
			objects2Nodes.Clear();
			if (treeView.Nodes.Count == 0)
				return;
			treeView.Nodes[0].Nodes.Clear();
			var parent = GetParentStep();
			if (Description == null || parent == null)
				return;
			var top = Ordered(new Query(Description.Name, new Criterion(new Path(parent), new ConstOperand(null)))).Run();
			FillTreeNode(treeView.Nodes[0].Nodes, top, null);
		}

		private void LoadChildren(TreeNode node, NodeTag tag)
		{
			node.Nodes.Clear();
			tag.ChildrenLoaded = true;
			var children = GetChildNodes(tag);
			if (children != null && children.Count > 0)
				FillTreeNode(node.Nodes, children, tag.Data);
		}

		private void TreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			var tag = e.Node.Tag as NodeTag;
			if (tag != null && !tag.ChildrenLoaded && !tag.LastLevel)
				LoadChildren(e.Node, tag);
		}

		public override void Initialize()
		{
			base.Initialize();
			SetupChildrenListType();
			SetupDescriptions(LeafEntityName);
			if (Description != null)
			{
				treeView.Nodes.Clear();
				var root = new TreeNode("Все");
				treeView.Nodes.Add(root);
				treeView.Visible = true;
				splitter.Visible = true;
				ReloadTreeNodes();
				root.Expand();
				treeView.SelectedNode = root;
			}
			initialized = true;
			LoadObjects();
		}

		/// <summary>
		/// Loads the objects of the entity (at most MaxRows); with a tree, those GetFilterForChildEntity keeps for the
		/// chosen node.
		/// </summary>
		protected virtual void LoadObjects()
		{
			if (string.IsNullOrEmpty(LeafEntityName))
				return;
			var query = new Query(LeafEntityName) { Top = LoadNodesOnDemand ? 200 : MaxRows };
			if (Description == null)
				Ordered(query);
			if (Description != null)
			{
				var node = treeView.SelectedNode;
				var condition = GetFilterForChildEntity(node != null ? node.Tag as NodeTag : null, new Criteria());
				if (condition != null && condition.Any())
					query.Condition = condition;
			}
			var hidden = ListParams != null ? ListParams.HiddenFilterLexem : null;
			if (hidden != null)
				query.Condition = query.Condition == null ? hidden : new Criteria((ICriterion)query.Condition, (ICriterion)hidden);
			objectList.SetObjects(query.Run().ToList());
		}

		public override object ExecCommand(Command command)
		{
			if (command != null && command.Name == "Add")
			{
				Processes.UI.ListCreateProcess.Create(LeafEntityName, InModalState, null, this, null).Run();
				LoadObjects();
				return null;
			}
			return base.ExecCommand(command);
		}
	}
}
