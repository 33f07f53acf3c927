/*
 * Shows the children held in a collection attribute of the data object, grouped by type. The tree
 * lists the derived types that have objects in the collection, and the list view shows the
 * children of the type picked in the tree. The first RefreshData builds the tree from the
 * collection's contents and selects a node, and each later selection re-points the list view
 * through ListViewInit. InitControls fills the Add menu with the leaf types below Entity. Picking
 * one creates the child in a copy of the data object and opens its form, and only a non-null
 * result is merged back and gets its node in the tree.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Client;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;


namespace AKUZ.Client
{
    public partial class DbcChildCollectionControl : UserControl, IDataControl, IRequiredAttributes, IDataControlProperties
	{
        /// <summary>
        /// Shared data-control logic. The events, DataObject, ParentControl and the Force flags
        /// forward to it, and the list view is connected to it on every ListViewInit.
        /// </summary>
        protected CommonDCProcessing _dc = null;
        /// <summary>
        /// Kept as one delegate instance so every connected control is given the same handler
        /// object.
        /// </summary>
        private EventHandler _OnConnectedEdited = null;
        protected Object _AddButton = null;
        public LexemList Attributes = null;
        private string _Entity = null;
        /// <summary>
        /// Matched against the left side of each ChildControlContexts entry to choose the list
        /// view's form context.
        /// </summary>
        public string Context = null;
        /// <summary>
        /// Custom key on a type description whose value is searched for "Add", "Open" and "Delete"
        /// to turn those commands off for that type.
        /// </summary>
        private const string customName = "ExcludeChildControlCommands";
        /// <summary>
        /// Custom key whose value holds semicolon-separated context:formContext pairs.
        /// </summary>
        private const string secondCustomName = "ChildControlContexts";
        /// <summary>
        /// Type names known to be in the collection; only leaf types in this list get a tree node.
        /// It is filled on the first refresh and extended by registerObject and AddNewNode, and is
        /// null before then.
        /// </summary>
        private List<string> entNames;
        /// <summary>
        /// The first leaf node GetTreeNodes creates, selected once the tree is first built.
        /// </summary>
        private TreeNode firsttn;
        private Path dataPath;
        private bool firstRefresh = true;
        public string StyleType { get; set; }

        public DbcChildCollectionControl()
		{
			InitializeComponent();
			_dc = new CommonDCProcessing(this);
			_OnConnectedEdited = new System.EventHandler(this.OnConnectedEdited);
		}

        public event CancelEventHandler ApplyingChanges
		{
			add { _dc.ApplyingChanges += value; }
			remove { _dc.ApplyingChanges -= value; }
		}

        public event EventHandler OnEdited
		{
			add { _dc.OnEdited += value; }
			remove { _dc.OnEdited -= value; }
		}

        [Browsable(true)]
        public event DbcListViewCancelEventHandler OnAdd;

        /// <summary>
        /// Besides the shared connection, the list view is refreshed whenever the connected control
        /// reports an edit, while something is selected here.
        /// </summary>
        public void Connect(IDataControl control)
        {
            _dc.Connect(control);
            control.OnEdited += _OnConnectedEdited;
        }

        /// <summary>
        /// Flattens the child collections at dataPath of every object in qr into one result, so 2
        /// parents with 3 children each yield 6 objects for InternalGetConnectedObjects. Null or
        /// empty input returns null.
        /// </summary>
        public ValidateErrorObjectKey[] GetConnectedObjects(QueryResult qr)
        {
            if (qr == null || qr.Count == 0)
                return null;
            QueryResult newQr = new QueryResult();
            foreach (BaseObject bo in qr)
                foreach (BaseObject bo1 in (ChildList)bo.GetAttribute(this.dataPath))
                    newQr.Add(bo1);
            return InternalGetConnectedObjects(newQr);
        }

        /// <summary>
        /// Walks Entity's description and every description derived from it, parent before child.
        /// Types that have derived types are skipped, so only leaves can be created, as are types
        /// whose exclusion list contains "Add". Each item's Tag holds the description index later
        /// passed to GetInstance. With no items the whole tool strip is hidden.
        /// </summary>
        public void InitControls(IObjectDescription od)
        {
            List<IObjectDescription> lOD = new List<IObjectDescription>();
            lOD = fillMenu(BaseObject.GetObjectDescription(Entity), lOD);
            foreach (IObjectDescription iod in lOD)
            {
                if ((iod.Custom.Get(DbcChildCollectionControl.customName) != null && iod.Custom.Get(DbcChildCollectionControl.customName).Contains("Add"))) continue;
                if (ObjectDescriptionHelper.CurrentSet.DerivedDescriptions[iod].Count != 0) continue;
                ToolStripItem item = new ToolStripMenuItem();
                item.Name = iod.Name;
                item.Text = iod.Description;
                item.Click += new EventHandler(toolStrip1Item_Click);
                item.Size = new Size(303, 22);
                item.Tag = iod.Index;
                this.AddStripDropDownButton.DropDownItems.Add(item);
            }
            if (this.AddStripDropDownButton.DropDownItems.Count == 0) this.toolStrip1.Visible = false;
            _dc.InitControls(od);
        }

        public IObjectDescription ObjectDescription
        {
            get { return _dc.ObjectDescription; }
        }

        /// <summary>
        /// Points the list view at one type: the index names its context, and the filter keeps only
        /// objects whose type name equals iod.Name. The Tag records the shown description so
        /// InternalRefreshData can skip re-initialising.
        /// </summary>
        private void ListViewInit(IObjectDescription iod)
        {
            this.listView.ListContext = iod.Index.ToString();
            this.listView.Name = "lv" + iod.Index.ToString();
            if (iod.Custom[secondCustomName] != null)
            {
                // For "Edit:Short;View:Full" with Context "View", FormContext becomes "Full"; when
                // several entries match, the last one wins.
                foreach (String fc in iod.Custom[secondCustomName].Split(';'))
                {
                    String[] s = fc.Split(':');
                    if (s[0] == this.Context) this.listView.FormContext = s[1];
                }
            }
            Criteria crit = new Criteria();
            crit.Add(new Criterion(Step.CurrentObject, new ConstOperand(iod.Name), CriterionOperator.Equal));
            this.listView.Filter = crit;
            this.listView.SetDataPath(this.dataPath);
            this._dc.Connect(this.listView);
            this.listView.Tag = iod;
        }

        /// <summary>
        /// Unless the selected object's type excludes "Open", its form is run on a clone and the
        /// form's result is handed back in e.DataObjects.
        /// </summary>
        private void lv_OnOpen(object sender, DbcListViewEventArgs e)
        {
            if (listView.SelectedObject != null)
            {
                if (!(listView.SelectedObject.Description.Custom[customName] != null && listView.SelectedObject.Description.Custom[customName].Contains("Open")))
                {
                    BaseObject bo = listView.SelectedObject.Clone();
                    bo = (BaseObject)PriteTra.Processes.UI.OpenFormProcess.Run(bo, true, this.listView.FormContext, _dc.GetOwner(), listView.DataPath);
                    e.DataObjects.Add(bo);
                }
            }
        }

        /// <summary>
        /// Handled ends true only for a selected object whose type's exclusion list contains
        /// "Delete"; with no selection it stays false.
        /// </summary>
        private void lv_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            e.Handled = false;
            DbcListView2 listView = sender as DbcListView2;
            if (listView.SelectedObject != null && listView.SelectedObject.Description.Custom[customName] != null && listView.SelectedObject.Description.Custom[customName].Contains("Delete"))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Delegates to ParentControl, so one must be set before this is called.
        /// </summary>
        public bool NeedMoreData()
        {
            return this.ParentControl.NeedMoreData();
        }

        public void RefreshData()
        {
            InternalRefreshData();
        }

        public void SetDataPath(Path path)
        {
            dataPath = path;
        }

        public void SetDataPath(Step step)
        {
            dataPath = new Path(step);;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public BaseObject DataObject
        {
            get { return _dc.DataObject; }
            set { _dc.DataObject = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Path DataPath
        {
            get { return this.dataPath; }
        }

        [DefaultValue(false)]
        public bool ForceEditable
        {
            get { return _dc.ForceEditable; }
            set
            {
                // ForceReadOnly sets the Add button the opposite way, so whichever flag is
                // assigned last decides whether it is enabled.
                _dc.ForceEditable = value;
                this.AddStripDropDownButton.Enabled = value;
            }
        }

        [DefaultValue(false)]
        public bool ForceReadOnly
        {
            get { return _dc.ForceReadOnly; }
            set
            {
                _dc.ForceReadOnly = value;
                this.AddStripDropDownButton.Enabled = !value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool IsUserConfigured
        {
            get { return _dc.IsUserConfigured; }
            set { _dc.IsUserConfigured = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IDataControl ParentControl
        {
            get { return this._dc.ParentControl; }
            set { _dc.ParentControl = value; }
        }

        /// <summary>
        /// Only when no context is given: the list view is bound to this control's object and to
        /// the description at its own data path. Its required attributes are nested under this
        /// control's DataPath, then the shared processing adds its own. With a context the
        /// collection comes back empty.
        /// </summary>
        public virtual PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attrs = new PathsCollection();

            if (context == null && listView != null)
            {
                PathsCollection attrsCollection = attrs.GetCollection(this.DataPath);
                listView.DataObject = this.DataObject;
                listView.ParentControl = this;
                listView.InitControls(_dc.ObjectDescription.GetObjectDescription(listView.DataPath, false));
                attrsCollection.Add(listView.GetRequiredAttributes(context));
                _dc.CollectRequiredAttributes(attrs);
            }
            return attrs;
        }

        void OnConnectedEdited(object sender, EventArgs e)
        {
            try
            {
                if (this.SelectedObject != null)
                {
                    listView.RefreshData();
                }
            }
            catch (Exception exception)
            {
                ExceptionHandler.Catch(exception);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public BaseObject SelectedObject
        {
            get
            {
                return this.listView.SelectedObject;
            }
            // Selects every item whose object EqualsTo the value without clearing earlier
            // selections; null clears the selection instead.
            set
            {
                if (value != null)
                {
                    foreach (ListViewItem lvitem in this.listView.Items)
                    {
                        BaseObject bo = lvitem.Tag as BaseObject;
                        if (bo != null && bo.EqualsTo(value))
                            lvitem.Selected = true;
                    }
                }
                else
                    this.listView.SelectedItems.Clear();
            }
        }

        /// <summary>
        /// Resolved lazily as the related type of the reference attribute at dataPath on the owner
        /// form's data. The name is cached only once found, so until then each read tries again and
        /// may return null.
        /// </summary>
        public string Entity
        {
            get
            {
                if (this._Entity == null)
                {
                    IForm form = _dc.GetOwner();
                    if ((form != null) && (form.Data is BaseObject))
                    {
                        IReferenceAttributeDescription iad = (BaseObject.GetAttributeDescription(((BaseObject)form.Data).Description, dataPath, false)) as IReferenceAttributeDescription;
                        if (iad != null)
                            this._Entity = iad.RelatedObjectDescription.Name;
                    }
                }
                return this._Entity;
            }
        }

        /// <summary>
        /// For each connected control and each object, adds a key for that object at the control's
        /// DataPath plus the control's own connected objects for the whole qr. That nested call
        /// therefore runs once per object.
        /// </summary>
        private ValidateErrorObjectKey[] InternalGetConnectedObjects(QueryResult qr)
        {
            ArrayList ar = new ArrayList();
            foreach (IDataControl idc in this._dc.ConnectedControls)
            {
                foreach (BaseObject bo in qr)
                {
                    ar.Add(new ValidateErrorObjectKey(bo, idc.DataPath));
                    ValidateErrorObjectKey[] ObjectArr = idc.GetConnectedObjects(qr);
                    if (ObjectArr != null) 
                        ar.AddRange(ObjectArr);
                }
            }
            return (ValidateErrorObjectKey[])ar.ToArray(typeof(ValidateErrorObjectKey));
        }

        /// <summary>
        /// Later calls compare the selected node's description with the one the list view shows
        /// and, if they differ, re-initialise the list view and request more data. With nothing
        /// selected, the first root is selected, and its AfterSelect runs this method again.
        /// </summary>
        protected virtual void InternalRefreshData()
        {
            if (firstRefresh)
            {
                entNames = new List<string>();
                // Collects distinct type names of the current children; children of types A, A and
                // B give [A, B].
                foreach (BaseObject bo in (ChildList)DataObject.GetAttribute(dataPath))
                {
                    if (!entNames.Contains(bo.DataName))
                    {
                        entNames.Add(bo.DataName);
                    }
                }
                IObjectDescription parentOD = DataObject.Description.GetObjectDescription(dataPath, false);
                // Roots are the types derived directly from the collection's element description;
                // the element type itself never gets a node.
                foreach (IObjectDescription iod in ObjectDescriptionHelper.CurrentSet.DerivedDescriptions[parentOD])
                {
                    TreeNode tn = GetTreeNodes(iod);
                    if (tn != null) this.toolBox.Nodes.Add(tn);
                }
                // The designer sets the height to 8; it is raised once the tree has content.
                this.toolBox.ItemHeight = 16;
                this.toolBox.ExpandAll();
                // Cleared before the selection, whose AfterSelect refreshes again as a later refresh.
                firstRefresh = false;
                if (firsttn != null) this.toolBox.SelectedNode = firsttn;
            }
            if (this.toolBox.SelectedNode != null)
            {
                IObjectDescription iod = (IObjectDescription)this.toolBox.SelectedNode.Tag;
                if (this.listView.Tag != iod)
                {
                    ListViewInit(iod);
                    NeedMoreData();
                }
            }
            else if (this.toolBox.Nodes.Count > 0) this.toolBox.SelectedNode = this.toolBox.Nodes[0];
            if (listView.Tag != null) listView.RefreshData();
        }

        /// <summary>
        /// Depth-first, each type before its derived types; the same list is grown and returned.
        /// </summary>
        private List<IObjectDescription> fillMenu(IObjectDescription od, List<IObjectDescription> menu)
        {
            menu.Add(od);
            foreach (IObjectDescription iod in ObjectDescriptionHelper.CurrentSet.DerivedDescriptions[od])
            {
                menu = fillMenu(iod, menu);
            }
            return menu;
        }

        /// <summary>
        /// When OnAdd has subscribers, Handled starts true, so the built-in add is skipped unless a
        /// handler sets it back to false.
        /// </summary>
        private void toolStrip1Item_Click(object sender, EventArgs e)
        {
            DbcListViewCancelEventArgs args = DbcListViewCancelEventArgs.Empty;
            args.DataObjects = new List<BaseObject>();
            if (OnAdd != null)//Проверка на существование внешнего события
            {
                args.Handled = true;
                OnAdd(sender, args);//Передача упралвения внешнему событию
            }
            if (!args.Handled)//не обрабатывать нативное событие в случае обработки внешнего
            {
                int ind = (int)((ToolStripMenuItem)sender).Tag;
                // The new child is created and edited inside a clone, so a null form result leaves
                // DataObject unchanged; only a confirmed result is merged back with overwrite.
                BaseObject bufferBO = DataObject.Clone();
                BaseObject bo = bufferBO.Apartment.GetInstance(ind, true);
                // Switches the list view to the new type before the form opens, so the form uses
                // that type's form context and the list's data path.
                ListViewInit(bo.Description);
                ((ChildList)bufferBO.GetAttribute(this.dataPath)).Add(bo);
                bo = (BaseObject)PriteTra.Processes.UI.OpenFormProcess.Run(bo, true, this.listView.FormContext, _dc.GetOwner(), listView.DataPath);
                if(bo!=null)
                {
                    DataObject.MergeFrom(bufferBO, MergeOverwriteMode.Overwrite, null);
                    registerObject(bo);
                }
            }
        }

        /// <summary>
        /// A null object is ignored. Otherwise the type goes through AddNewNode, which also marks
        /// the control dirty and refreshes, before the object's name is recorded.
        /// </summary>
        public void registerObject(BaseObject bo)
        {
            if (bo != null)
            {
                AddNewNode(bo.Description);//Учет обработанных типов, дабы в проводнике выгружать только обработанные типы
                entNames.Add(bo.DataName);//Учет объектов, находящихся в workobj
            }
        }

        public void AddNewNode(IObjectDescription Description)//Добавление узла в случае, если такового ещё нет
        {
            // The node is created only for a type not yet in entNames; marking dirty and
            // refreshing happen in every case.
            if (!entNames.Contains(Description.Name))
            {
                entNames.Add(Description.Name);//Помечаем обработанный тип
                createNote(Description);
            }
            _dc.SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Builds the chain of type indices from just below the collection's element type down to
        /// od. If the tree has a top node, the chain is merged into the existing nodes. Otherwise
        /// the subtree of the chain's first type becomes a new root and is expanded.
        /// </summary>
        private void createNote(IObjectDescription od)
        {
            LinkedList<int> path = getPath(od, new LinkedList<int>());
            if (this.toolBox.TopNode != null)
            {
                addNote(this.toolBox.Nodes, path.First);
            }
            else
            {
                this.toolBox.Nodes.Add(GetTreeNodes(BaseObject.GetObjectDescription(path.First.Value)));
                this.toolBox.TopNode.Expand();
            }
        }

        /// <summary>
        /// Descends through nodes whose description index matches the chain. At the first level
        /// with no match, the full subtree for that type is added, and it contains od because
        /// AddNewNode has already put od's name in entNames.
        /// </summary>
        private void addNote(TreeNodeCollection Nodes, LinkedListNode<int> llNode)
        {
            bool exists = false;
            foreach (TreeNode tn in Nodes)
            {
                if (((IObjectDescription)tn.Tag).Index == llNode.Value)
                {
                    exists = true;
                    addNote(tn.Nodes, llNode.Next);
                }
            }
            if (!exists) Nodes.Add(GetTreeNodes(BaseObject.GetObjectDescription(llNode.Value)));
        }

        //Создание поддерева для проводника
        private TreeNode GetTreeNodes(IObjectDescription od)
        {
            // A type with derived types gets a node only if some descendant does, and is never
            // shown for its own objects. A leaf gets a node only if its name is in entNames. With
            // E deriving A and A deriving B and C, and only C known, E gets a node A holding C.
            if (ObjectDescriptionHelper.CurrentSet.DerivedDescriptions[od].Count > 0)
            {
                TreeNode tn = null;
                foreach (IObjectDescription iod in ObjectDescriptionHelper.CurrentSet.DerivedDescriptions[od])
                {
                    TreeNode childNode = GetTreeNodes(iod);
                    if (childNode != null)
                    {
                        if (tn == null)
                        {
                            tn = new TreeNode(od.Description, 0, 1);//Инициализация узла
                            tn.Tag = od;
                        }
                        tn.Nodes.Add(childNode);
                    }
                }
                return tn;
            }
            if (entNames.Contains(od.Name))
            {
                TreeNode tn = new TreeNode(od.Description, 0, 1);
                tn.Tag = od;
                if(firsttn==null) firsttn = tn;
                return tn;
            }
            return null;
        }

        /// <summary>
        /// Recurses up BaseDescription until it reaches the collection's element description,
        /// appending on the way back. For element E with A derived from E and B from A, B gives [A,
        /// B].
        /// </summary>
        private LinkedList<int> getPath(IObjectDescription od, LinkedList<int> toAdd)
        {
            if (od.Index != DataObject.Description.GetObjectDescription(dataPath, false).Index)
            {
                toAdd = getPath(od.BaseDescription, toAdd);
                toAdd.AddLast(od.Index);
            }
            return toAdd; 
        }

        /// <summary>
        /// Selecting a node re-runs the refresh, which points the list view at the node's type.
        /// </summary>
        private void toolBox_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }
	}
}
