using System;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;

namespace PriteTra.UI
{
	/// <summary>
	/// A list window of an entity's objects (LeafEntityName) with a top panel that chooses which levels of the
	/// tree are shown (ChildrenListType). Initialize loads the objects into ObjectList, all at once unless
	/// LoadNodesOnDemand; the command "Add" opens a new object in its form.
	/// </summary>
	public class VCLibTreeListControl : BaseForm
	{
		public const int MaxRows = 1000;

		protected int _childrenListType;
		private readonly Panel topPanel;
		private readonly ComboBox childrenListType;
		private readonly ObjectList objectList;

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
			topPanel.Controls.Add(childrenListType);
			Controls.Add(objectList);
			Controls.Add(topPanel);
			childrenListType.SelectedIndexChanged += (s, e) =>
			{
				_childrenListType = childrenListType.SelectedIndex;
				if (initialized)
					LoadObjects();
			};
		}

		private bool initialized;

		/// <summary>
		/// The entity whose objects the list shows.
		/// </summary>
		public string LeafEntityName { get; protected set; }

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

		public override void Initialize()
		{
			base.Initialize();
			SetupChildrenListType();
			initialized = true;
			LoadObjects();
		}

		/// <summary>
		/// Loads the objects of the entity (at most MaxRows).
		/// </summary>
		protected virtual void LoadObjects()
		{
			if (string.IsNullOrEmpty(LeafEntityName))
				return;
			var query = new Query(LeafEntityName) { Top = LoadNodesOnDemand ? 200 : MaxRows };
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
