/*
 * Shows a route record and its diagnostic research entries as a checkbox tree of analysis
 * templates, and writes the user's ticks back into each record's serialized template context.
 * RefreshData rebuilds the tree through InternalRefreshData, which gives each record one top-level
 * branch whose root node carries the record in its tag. BeforeCheck and AfterCheck pass user
 * clicks to CheckUnCheck, which cascades the state up and down the branch and serializes the
 * branch data again. The IDataControl members are forwarded to a CommonDCProcessing instance. Two
 * flags, firstRefresh and internalRefresh, stop the control's own Checked changes from starting
 * the cascade again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.SDProcessing;
using Path = PriteTra.Expression.Path;

using DataObject = VCLib.SDProcessing.DataObject;
namespace AKUZ.Client
{
    /// <summary>
    /// Each node tag built by InternalRefreshData is a KeyValuePair of the node's template data and
    /// a record; only branch roots hold a non-null record, and the check logic finds a branch's
    /// root by that.
    /// </summary>
    public class MergeRouteTreeControl : TreeView, IDataControl, IRequiredAttributes, IDataControlProperties
    {
        /// <summary>
        /// Handlers are added to and removed from the processing object, so it holds them rather
        /// than this control.
        /// </summary>
        public event CancelEventHandler ApplyingChanges
        {
            add
            {
                this._dc.ApplyingChanges += value;
            }
            remove
            {
                this._dc.ApplyingChanges -= value;
            }
        }

        public event EventHandler OnEdited
        {
            add
            {
                this._dc.OnEdited += value;
            }
            remove
            {
                this._dc.OnEdited -= value;
            }
        }

        public void Connect(IDataControl control)
        {
            this._dc.Connect(control);
        }

        /// <summary>
        /// Returns null for a null or empty result, and an empty array when no control is
        /// connected. Otherwise it adds one key for each pair of connected control and result
        /// object, built from that control's DataPath, plus the keys that control returns for the
        /// same result.
        /// </summary>
        public ValidateErrorObjectKey[] GetConnectedObjects(QueryResult qr)
        {
            if ((qr == null) || (qr.Count == 0))
            {
                return null;
            }
            System.Collections.ArrayList array = new System.Collections.ArrayList();
            foreach (IDataControl iDataControl in this._dc.ConnectedControls)
            {
                foreach (BaseObject baseObject in qr)
                {
                    array.Add(new ValidateErrorObjectKey((BaseObject)baseObject, iDataControl.DataPath));
                    ValidateErrorObjectKey[] connectedObjects = iDataControl.GetConnectedObjects(qr);
                    if (connectedObjects != null)
                    {
                        array.AddRange(connectedObjects);
                    }
                }
            }
            return (ValidateErrorObjectKey[])array.ToArray(typeof(ValidateErrorObjectKey));
        }

        public void InitControls(IObjectDescription od)
        {
            this._dc.InitControls(od);
        }

        public IObjectDescription ObjectDescription
        {
            get
            {
                return this._dc.ObjectDescription;
            }
        }

        /// <summary>
        /// Delegates to the parent control, so ParentControl must be set before this is called.
        /// </summary>
        public bool NeedMoreData()
        {
            return ParentControl.NeedMoreData();
        }

        /// <summary>
        /// The tree is rebuilt before the processing object refreshes. The background then shows
        /// the read-only state, which BeforeCheck enforces by cancelling check changes.
        /// </summary>
        public void RefreshData()
        {
            this.InternalRefreshData();
            this._dc.RefreshData();
            if (this.ForceReadOnly)
            {
                this.BackColor = System.Drawing.Color.LightGray;
            }
            else
            {
                this.BackColor = System.Drawing.Color.White;
            }
        }

        public void SetDataPath(Path path)
        {
            this._dc.DataPath = path;
        }

        /// <summary>
        /// Wraps the single step in a one-step path.
        /// </summary>
        public void SetDataPath(Step step)
        {
            this._dc.DataPath = new Path(step);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BaseObject DataObject
        {
            get
            {
                return this._dc.DataObject;
            }
            set
            {
                this._dc.DataObject = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Path DataPath
        {
            get
            {
                return this._dc.DataPath;
            }
        }

        [DefaultValue(false)]
        public bool ForceEditable
        {
            get
            {
                return this._dc.ForceEditable;
            }
            set
            {
                this._dc.ForceEditable = value;
            }
        }

        [DefaultValue(false)]
        public bool ForceReadOnly
        {
            get
            {
                return this._dc.ForceReadOnly;
            }
            set
            {
                this._dc.ForceReadOnly = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsUserConfigured
        {
            get
            {
                return this._dc.IsUserConfigured;
            }
            set
            {
                this._dc.IsUserConfigured = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IDataControl ParentControl
        {
            get
            {
                return this._dc.ParentControl;
            }
            set
            {
                this._dc.ParentControl = value;
            }
        }

        /// <summary>
        /// Only a null context yields paths; any other context gets an empty collection. The list
        /// covers the control's own path, the route's template context, and the research name and
        /// analysis template link that InternalRefreshData follows, plus whatever the processing
        /// object adds.
        /// </summary>
        public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = new PathsCollection();
            if (context == null)
            {
                paths.Add(this.DataPath);
                paths.Add(new Path(new ILexem[] { ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName }));
                paths.Add(new Path(ROUTE_TO_DIAGNOSTICS.siaTemplateContext));
                paths.Add(new Path(new ILexem[] { ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate }));

                // These paths start at the record's DiagnosticResearchs collection, so they reach
                // the same research fields for each entry.
                paths.Add(new Path(new ILexem[] { ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.siaName }));
                paths.Add(new Path(new ILexem[] { ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate }));
                this._dc.CollectRequiredAttributes(paths);
            }
            return paths;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        protected CommonDCProcessing _dc = null;
        /// <summary>
        /// Starts true, so AfterCheck ignores every Checked change until the first
        /// InternalRefreshData finishes. CheckUnCheck sets it again around its own cascades so the
        /// nodes it changes do not call back into it.
        /// </summary>
        private bool firstRefresh = true;
        /// <summary>
        /// True only while InternalRefreshData rebuilds the nodes. CreateNodes sets Checked on
        /// nodes that are already attached and so raises AfterCheck, and CheckUnCheck returns at
        /// once while this flag is set.
        /// </summary>
        private bool internalRefresh = false;
        private IContainer components;

        /// <summary>
        /// Turns on check boxes and keeps the selection visible when the control loses focus. The
        /// check handlers are wired before the processing object exists; they run only on later
        /// check changes.
        /// </summary>
        public MergeRouteTreeControl()
        {
            this.InitializeComponent();
            this.CheckBoxes = true;
            this.HideSelection = false;
            this.AfterCheck += new TreeViewEventHandler(this.AnalysisTemplateSelectionControl_AfterCheck);
            this.BeforeCheck += new TreeViewCancelEventHandler(this.AnalysisTemplateSelectionControl_BeforeCheck);
            this._dc = new CommonDCProcessing(this);
        }

        /// <summary>
        /// Clears and rebuilds the whole tree: one branch for the bound record itself, then one for
        /// each entry of its DiagnosticResearchs list. The bound object is cast both to
        /// ROUTE_TO_DIAGNOSTICS and to ROUTE_RECORD, so it must be both, or an InvalidCastException
        /// is thrown.
        /// </summary>
        private void InternalRefreshData()
        {
            // Adds one top-level node for a record, and treats any object that is not a
            // DIAGNOSTIC_RESEARCHS as the route. When the research's full template loads, the
            // branch follows the template and ticks the template IDs that the saved context marks;
            // otherwise it is drawn from the saved context's own IsChecked flags.
            void CreateNodeForRoute(BaseObject bobject)
            {
                DIAGNOSTIC_RESEARCHS diagnosticResearch = null;
                ROUTE_TO_DIAGNOSTICS routeToDiagnostic = null;

                TreeNode tn = new TreeNode();

                if (bobject is DIAGNOSTIC_RESEARCHS)
                    diagnosticResearch = (DIAGNOSTIC_RESEARCHS)bobject;
                else routeToDiagnostic = (ROUTE_TO_DIAGNOSTICS)bobject;

                // The node is attached before CreateNodes fills it, so its Checked changes already
                // raise AfterCheck; internalRefresh keeps them from reaching CheckUnCheck.
                this.Nodes.Add(tn);
                DataObject context = null;
                if (routeToDiagnostic != null)
                {
                    // Read with the V1 XML format, the same format every write in this class uses.
                    string str = routeToDiagnostic.GetAttributeAsString(ROUTE_TO_DIAGNOSTICS.siaTemplateContext);
                    if (!string.IsNullOrEmpty(str))
                    {
                        context = VCLib.SDProcessing.DataObject.Deserialize(str, VCLib.SDProcessing.DataObject.XmlVersion.V1);
                    }
                    // When there is no saved context, GetCheckedList returns null and the
                    // template's own IsChecked flags decide. When there is one, template entries
                    // whose IDs it does not mark start unchecked.
                    DataObject dOparam = LoadTemplate(routeToDiagnostic.Research);
                    if (dOparam != null)
                    {
                        CreateNodes(tn, dOparam, GetCheckedList(context), routeToDiagnostic);
                    }
                    else
                    {
                        // Without a template only the saved context is drawn; if that is null too,
                        // the node stays empty.
                        CreateNodes(tn, context, null, routeToDiagnostic);
                    }

                }
                // A research entry without an analysis link or template gets a node with no text,
                // no tag and no children, which CheckUnCheck then ignores.
                if (diagnosticResearch != null && diagnosticResearch.Research.AnalysisMedicalServiceLink != null && diagnosticResearch.Research.AnalysisMedicalServiceLink.AnalysisTemplate != null)
                {
                    string str = diagnosticResearch.GetAttributeAsString(DIAGNOSTIC_RESEARCHS.siaTemplateContext);
                    if (!string.IsNullOrEmpty(str))
                    {
                        context = VCLib.SDProcessing.DataObject.Deserialize(str, VCLib.SDProcessing.DataObject.XmlVersion.V1);
                    }
                    DataObject dOparam = LoadTemplate(diagnosticResearch.Research);
                    if (dOparam != null)
                    {
                        CreateNodes(tn, dOparam, GetCheckedList(context), diagnosticResearch);
                    }
                    else
                    {
                        CreateNodes(tn, context, null, diagnosticResearch);
                    }

                }
                tn.Expand();
            }
            // Wraps only the rebuild. It is cleared before firstRefresh, so later user clicks go
            // through AfterCheck.
            internalRefresh = true;
            this.Nodes.Clear();

            CreateNodeForRoute(this.DataObject);
            foreach (DIAGNOSTIC_RESEARCHS research in ((ROUTE_RECORD)this.DataObject).DiagnosticResearchs)
            {
                CreateNodeForRoute(research);
            }
            internalRefresh = false;

            this.firstRefresh = false;
        }

        /// <summary>
        /// The research must have an analysis link, which is read to reach its template.
        /// </summary>
        private DataObject LoadTemplate(RESEARCH research)
        {
            return AKUZ.Entities.ANALYSIS_TEMPLATE.CreateFullContext(research.AnalysisMedicalServiceLink.AnalysisTemplate);
        }


        /// <summary>
        /// Vetoes every check change while ForceReadOnly is set.
        /// </summary>
        private void AnalysisTemplateSelectionControl_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            e.Cancel = this.ForceReadOnly;
        }

        /// <summary>
        /// Walks up from the node, itself included, to the nearest node whose tag pair holds a
        /// non-null record. That is the branch root made by CreateNodeForRoute, because the nested
        /// CreateNodes calls leave the record null. Nodes with other tags are passed over.
        /// </summary>
        private TreeNode GetAnalisisTrueNode(TreeNode initialNode)
        {
            if (initialNode.Tag is KeyValuePair<DataObject, BaseObject> tag)
            {
                if (tag.Value != null)
                    return initialNode;
            }
            var nnode = GetAnalisisTrueNode(initialNode.Parent);
            if (nnode != null)
                return nnode;
            return null;
        }

        /// <summary>
        /// Handles one check change. For a branch root it rebuilds the whole context from the
        /// analysis template, stores it and sets all descendants to match. For an inner node it
        /// writes the flag and cascades through ancestors and descendants. Both paths sit between
        /// BeforeEditDepended and RefreshDepended and mark the control dirty; nodes without a tag
        /// are ignored.
        /// </summary>
        private void CheckUnCheck(TreeNode treeNode)
        {
            if (internalRefresh)
                return;
            // Sets the parent to this node's state, stores it, and climbs further while the parent
            // is checked or all its siblings share its state. Example: unchecking the last checked
            // child of A unchecks A, while unchecking one of two checked children never reaches A,
            // because the caller's needUp test fails.
            void CheckNodesUp(TreeNode tn)
            {
                TreeNode parent = tn.Parent;
                if (parent != null)
                {
                    parent.Checked = tn.Checked;
                    this.CheckUnCheckChild(parent, parent.Checked);
                    if (parent.Checked || needUp(parent))
                    {
                        CheckNodesUp(parent);
                    }
                }
            }

            // Pushes the node's state to every descendant and stores each flag on the way.
            void CheckNodesDown(TreeNode tn)
            {
                foreach (TreeNode node in tn.Nodes)
                {
                    node.Checked = tn.Checked;
                    this.CheckUnCheckChild(node, node.Checked);
                    CheckNodesDown(node);
                }
            }

            // True when the node has a parent and every sibling has the same Checked state; a node
            // without siblings always passes and a top-level node never does.
            bool needUp(TreeNode tn)
            {
                if (tn.Parent != null)
                {
                    foreach (TreeNode node in tn.Parent.Nodes)
                    {
                        if (node != tn && node.Checked != tn.Checked)
                            return false;
                    }
                    return true;
                }
                return false;
            }

            // Sets Checked on the node and its whole subtree without storing any flags.
            void CheckNodes(TreeNode tn, bool check)
            {
                tn.Checked = check;
                foreach (TreeNode node in tn.Nodes)
                {
                    CheckNodes(node, check);
                }
            }

            if (treeNode.Tag != null)
            {
                // The tag is cast directly, so a non-null tag of another type throws here.
                var taggedObj = (KeyValuePair<DataObject, BaseObject>)treeNode.Tag;
                if (taggedObj.Value != null)
                {
                    _dc.BeforeEditDepended();
                    var routeDiagnostic = taggedObj.Value as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
                    if (routeDiagnostic != null)
                    {
                        var analTemplate = routeDiagnostic.Research.AnalysisMedicalServiceLink.AnalysisTemplate;
                        DataObject nDO = null;
                        // The new state goes to CreateFullContext as its last argument, and the
                        // resulting context replaces both the stored string and the root's tag
                        // data.
                        if (treeNode.Checked)
                        {
                            nDO = AKUZ.Entities.ANALYSIS_TEMPLATE.CreateFullContext(analTemplate, true, null, true);
                        }
                        else
                        {
                            nDO = AKUZ.Entities.ANALYSIS_TEMPLATE.CreateFullContext(analTemplate, true, null, false);
                        }
                        // The route branch's record is the control's own bound object, so the
                        // context is written through this.DataObject.
                        this.DataObject.SetAttribute(new Path(AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.siaTemplateContext), VCLib.SDProcessing.DataObject.Serialize(nDO, VCLib.SDProcessing.DataObject.XmlVersion.V1));
                        treeNode.Tag = new KeyValuePair<DataObject, BaseObject>(nDO, routeDiagnostic);
                    }
                    else
                    {
                        var researchDiagnostic = taggedObj.Value as AKUZ.Entities.DIAGNOSTIC_RESEARCHS;
                        if (researchDiagnostic != null)
                        {
                            var analTemplate = researchDiagnostic.Research.AnalysisMedicalServiceLink.AnalysisTemplate;
                            DataObject nDO = null;
                            if (treeNode.Checked)
                            {
                                nDO = AKUZ.Entities.ANALYSIS_TEMPLATE.CreateFullContext(analTemplate, true, null, true);
                            }
                            else
                            {
                                nDO = AKUZ.Entities.ANALYSIS_TEMPLATE.CreateFullContext(analTemplate, true, null, false);
                            }
                            researchDiagnostic.SetAttribute(new Path(AKUZ.Entities.DIAGNOSTIC_RESEARCHS.siaTemplateContext), VCLib.SDProcessing.DataObject.Serialize(nDO, VCLib.SDProcessing.DataObject.XmlVersion.V1));
                            treeNode.Tag = new KeyValuePair<DataObject, BaseObject>(nDO, researchDiagnostic);
                        }
                    }
                    // While firstRefresh is set, AfterCheck ignores the Checked changes that
                    // CheckNodes causes, so they do not rebuild or serialize the context again.
                    firstRefresh = true;
                    CheckNodes(treeNode, treeNode.Checked);
                    firstRefresh = false;
                    _dc.RefreshDepended();
                    _dc.SetDirty();
                }
                else
                {
                    // Set first so the cascade's own Checked changes skip AfterCheck; it is
                    // cleared only after RefreshDepended and SetDirty.
                    firstRefresh = true;
                    _dc.BeforeEditDepended();
                    this.CheckUnCheckChild(treeNode, treeNode.Checked);
                    // Only a checked node, or one whose siblings all match it, changes its
                    // ancestors; the subtree then follows the node in every case.
                    if (treeNode.Checked || needUp(treeNode))
                    {
                        CheckNodesUp(treeNode);
                    }
                    CheckNodesDown(treeNode);
                    _dc.RefreshDepended();
                    _dc.SetDirty();
                    firstRefresh = false;
                }
            }
        }

        /// <summary>
        /// Writes the flag into the node's own data and mirrors it into the first item with the
        /// same Name in any list field of the branch root. The root's serialized context is then
        /// written back to the root's record, the route or the research entry. The tag is cast
        /// directly, so every node must carry a KeyValuePair tag.
        /// </summary>
        private void CheckUnCheckChild(TreeNode treeNode, bool state)
        {
            var odata = (KeyValuePair<DataObject, BaseObject>)treeNode.Tag;
            var data = odata.Key;
            if (state)
            {
                data.SetInt("IsChecked", 1);
            }
            else
            {
                data.SetInt("IsChecked", 0);
            }
            // The root is found by walking up from the node, and its data is what gets serialized
            // below.
            var trueNode = GetAnalisisTrueNode(treeNode);
            var otrueData = (KeyValuePair<DataObject, BaseObject>)trueNode.Tag;
            var trueData = (DataObject)otrueData.Key;
            // When the node is the root itself there is nothing to mirror, and only the
            // serialization runs.
            if (trueNode != treeNode)
            {
                // Items nested deeper than the lists held directly in the root's fields are not
                // searched here.
                foreach (var par in trueData.Fields)
                {
                    if (par.Value is DataObjectList)
                    {
                        foreach (DataObject dobj in (DataObjectList)par.Value)
                        {
                            if (dobj.Name == data.Name)
                            {
                                dobj.SetInt("IsChecked", ((state) ? 1 : 0));
                                break;
                            }
                        }
                    }
                }
            }
            // Both records are tested by type; for the route the bound object is written, which is
            // the same record in trees built by InternalRefreshData.
            if (otrueData.Value is ROUTE_TO_DIAGNOSTICS)
            {
                this.DataObject.SetAttribute(new Path(AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.siaTemplateContext), VCLib.SDProcessing.DataObject.Serialize(trueData, VCLib.SDProcessing.DataObject.XmlVersion.V1));
            }
            else
            {
                if (otrueData.Value is DIAGNOSTIC_RESEARCHS)
                {
                    otrueData.Value.SetAttribute(new Path(AKUZ.Entities.DIAGNOSTIC_RESEARCHS.siaTemplateContext), VCLib.SDProcessing.DataObject.Serialize(trueData, VCLib.SDProcessing.DataObject.XmlVersion.V1));
                }
            }
        }

        /// <summary>
        /// Ignores changes while firstRefresh is set, which covers the time before the first
        /// rebuild finishes and the cascades inside CheckUnCheck.
        /// </summary>
        private void AnalysisTemplateSelectionControl_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (this.firstRefresh)
                return;
            CheckUnCheck(e.Node);
        }

        /// <summary>
        /// Flattens a context into the AnalysisTemplateIDs it counts as checked: an entry with
        /// IsChecked 1 or no IsChecked field counts, and Children are walked depth first, even
        /// below an unchecked entry. Example: a root with IsChecked 1 and children A with IsChecked
        /// 0 and B without the field yields the root's ID, then B's. A null context gives null,
        /// which CreateNodes reads as having no list.
        /// </summary>
        private static List<Guid> GetCheckedList(DataObject dObj)
        {
            if (dObj != null)
            {
                var cList = new List<Guid>();
                if (!dObj.Contains("IsChecked") || dObj.GetInt("IsChecked") == 1)
                    cList.Add(dObj.GetGuid("AnalysisTemplateID"));
                if (dObj.Contains("Children"))
                {
                    foreach (DataObject chld in dObj.GetList("Children"))
                    {
                        cList.AddRange(GetCheckedList(chld));
                    }
                }
                return cList;
            }
            return null;
        }

        /// <summary>
        /// Builds a display subtree from ANALYSIS entities: the text is the name, then ": " and the
        /// result string when there is one, then the normative text and the condition result in
        /// brackets. Example: name X, result 5 and normative text 1-4 give "X: 5  (1-4)". Any
        /// non-null condition result paints the node red, and every node is checked.
        /// </summary>
        private static void CreateNodes(TreeNode tn, AKUZ.Entities.ANALYSIS a)
        {
            if (a != null)
            {
                tn.Checked = true;
                StringBuilder str = new StringBuilder(a.Name.Value);
                if (a.GetResultString(true) != null)
                    str.Append($": {a.GetResultString(true)}");
                if (!a.NormativText.IsEmpty)
                {
                    str.Append("  (" + a.NormativText.Value + ")");
                }
                if (a.NormativCondition != null)
                {
                    if (a.NormativCondition.Evaluate(a, null) is object res)
                    {
                        tn.ForeColor = System.Drawing.Color.Red;
                        if (res.ToString() != String.Empty)
                        {
                            str.Append("  (" + res.ToString() + ")");
                        }
                    }
                }
                tn.Text = str.ToString();
                tn.Tag = a;
                if (a.Children.Count > 0)
                {
                    // Sorts the entity's own Children list in place by tab order before adding
                    // child nodes.
                    a.Children.Sort(new PathsList(AKUZ.Entities.ANALYSIS.siaTabOrder));
                    foreach (AKUZ.Entities.ANALYSIS item in a.Children)
                    {
                        TreeNode child_tn = new TreeNode();
                        tn.Nodes.Add(child_tn);
                        CreateNodes(child_tn, item);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a node and its subtree from a template data object. With no list, the IsChecked
        /// flag decides, and a node without the flag is checked. With a list, the node is checked
        /// exactly when its AnalysisTemplateID is in it, and that result is written back into
        /// IsChecked. Only the top call passes a record, so only branch roots carry one.
        /// </summary>
        private static void CreateNodes(TreeNode tn, DataObject dOparam, List<Guid> checkedTemplates, BaseObject baseObject = null)
        {
            if (dOparam != null)
            {
                tn.Checked = true;
                if (checkedTemplates == null)
                {
                    if (dOparam.Contains("IsChecked"))
                        tn.Checked = (dOparam.GetInt("IsChecked") == 1);
                }
                else
                {
                    tn.Checked = checkedTemplates.Contains(dOparam.GetGuid("AnalysisTemplateID"));
                    dOparam.SetInt("IsChecked", (tn.Checked ? 1 : 0));
                }
                tn.Text = dOparam.GetString("Name");
                tn.Tag = new KeyValuePair<DataObject, BaseObject>(dOparam, baseObject);

                // A node with a Children field is then checked exactly when at least one child
                // ended up checked, which overrides the state chosen above; an empty Children list
                // leaves it unchecked.
                if (dOparam.Contains("Children"))
                {
                    var oList = dOparam.GetList("Children");
                    bool isChecked = false;
                    foreach (DataObject item in oList)
                    {
                        TreeNode child_tn = new TreeNode();
                        tn.Nodes.Add(child_tn);
                        CreateNodes(child_tn, item, checkedTemplates);
                        isChecked = isChecked || child_tn.Checked;
                    }
                    tn.Checked = isChecked;
                }
            }
        }

        /// <summary>
        /// Keeps ancestors in line with a node: a checked node checks each unchecked ancestor in
        /// turn. An unchecked node clears its parent only when none of the parent's children stays
        /// checked, then repeats from the parent.
        /// </summary>
        private void SetParents(TreeNode treeNode)
        {
            if (treeNode.Parent != null)
            {
                if (treeNode.Checked)
                {
                    if (treeNode.Parent != null && !treeNode.Parent.Checked)
                    {
                        treeNode.Parent.Checked = true;
                        this.SetParents(treeNode.Parent);
                    }
                }
                else
                {
                    bool flag = false;
                    foreach (TreeNode node in treeNode.Parent.Nodes)
                    {
                        if (node.Checked)
                        {
                            flag = true;
                            break;
                        }
                    }
                    if (!flag)
                    {
                        treeNode.Parent.Checked = false;
                        this.SetParents(treeNode.Parent);
                    }
                }
            }
        }

        /// <summary>
        /// Resets Checked from each node's IsChecked flag, checked when the flag is absent. It
        /// walks down only through nodes whose tag is itself a data object, so a node with any
        /// other tag ends the walk for its subtree.
        /// </summary>
        private void RefreshNode(TreeNode tn)
        {
            var dOparam = tn.Tag as DataObject;
            if (dOparam != null)
            {
                tn.Checked = true;
                if (dOparam.Contains("IsChecked"))
                    tn.Checked = (dOparam.GetInt("IsChecked") == 1);
                foreach (TreeNode child_tn in tn.Nodes)
                {
                    RefreshNode(child_tn);
                }
            }
        }

        /// <summary>
        /// The container is released only on an explicit dispose, and the TreeView base then cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases; nothing in this class adds components to
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
