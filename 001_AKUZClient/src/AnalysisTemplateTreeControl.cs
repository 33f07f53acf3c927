/*
 * Shows a checkable tree for choosing analysis templates, bound to an attribute of a data object
 * through a CommonDCProcessing helper that holds the path, connections and edit flags. In text
 * mode the attribute holds the selection as V1 XML. RefreshData deserializes it and, once
 * LoadTemplate has supplied the full template, lays the stored checks over that full tree. Every
 * check is written into the full template, copied and serialized back into the attribute.
 * Otherwise the attribute holds an ANALYSIS, drawn with results, normative text and red marking.
 * Parent and child checks are kept consistent after user clicks.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using System.Collections;
using PriteTra;
using PriteTra.XmlSerialization;

using VCLib.SDProcessing;
using AKUZ.Entities;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
    public class AnalysisTemplateTreeControl : System.Windows.Forms.TreeView, IDataControl, IRequiredAttributes, IDataControlProperties
    {
        #region События интерфейса IDataControl
        /// <summary>
        /// Subscriptions are forwarded to the shared helper, so handlers are stored on _dc and fire
        /// when it raises them.
        /// </summary>
        public event CancelEventHandler ApplyingChanges
        {
            add
            {
                _dc.ApplyingChanges += value;
            }
            remove
            {
                _dc.ApplyingChanges -= value;
            }
        }

        public event EventHandler OnEdited
        {
            add
            {
                _dc.OnEdited += value;
            }
            remove
            {
                _dc.OnEdited -= value;
            }
        }
        #endregion

        public AnalysisTemplateTreeControl()
            : base()
        {
            InitializeComponent();
            CheckBoxes = true;
            HideSelection = false;
            AfterCheck += new TreeViewEventHandler(AnalysisTemplateSelectionControl_AfterCheck);
            BeforeCheck += new TreeViewCancelEventHandler(AnalysisTemplateSelectionControl_BeforeCheck);
            // All IDataControl members and both events below delegate to this helper, which owns
            // the data object, path, connections and read-only flags.
            _dc = new CommonDCProcessing(this);

        }

        protected CommonDCProcessing _dc;

        /// <summary>
        /// Selection read from or written to the bound attribute in text mode. Null means the next
        /// refresh must rebuild the tree from the attribute.
        /// </summary>
        protected DataObject readOnlyTemplate;
        /// <summary>
        /// Complete template loaded by LoadTemplate. User checks update its IsChecked flags, and it
        /// is the source copied for each serialization.
        /// </summary>
        protected DataObject fullTemplate;

        public bool TextMode
        {
            get
            {
                return textMode;
            }
            set
            {
                textMode = value;
                // Entering text mode drops the current analysis, and leaving it drops the
                // deserialized selection, so stale data from the other mode is not reused.
                if (textMode)
                {
                    CurAnalysis = null;

                }
                else
                {
                    readOnlyTemplate = null;
                }
            }
        }
        private bool textMode=true;
        /// <summary>
        /// Loads only in text mode, and only when no template or a different one is held. It
        /// returns whether a load happened: calling twice with the same id gives true, then false.
        /// Nodes are not rebuilt here, so RefreshData must follow for the tree to show the
        /// template, which also lifts the read-only state.
        /// </summary>
        public bool LoadTemplate(Guid analysisTemplateId)
        {
            if (TextMode)
            {
                if (fullTemplate == null || !fullTemplate.GetGuid("AnalysisTemplateID").Equals(analysisTemplateId))
                {
                    ANALYSIS_TEMPLATE at = (ANALYSIS_TEMPLATE)BaseObject.GetInstance("AKUZ.ANALYSIS_TEMPLATE", analysisTemplateId);
                    fullTemplate = AKUZ.Entities.ANALYSIS_TEMPLATE.CreateFullContext(at);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// When set, the whole template with all its IsChecked flags is serialized. Otherwise the
        /// copy goes through CleanUnchecked first.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool SaveFullTemplate
        { get; set; }

        /// <summary>
        /// RefreshData потому, что этот метод вызывается изнутри RefreshData
        /// </summary>
        private void InternalRefreshData()
        {
            // Nothing is built until a data object is bound.
            if (DataObject == null) return;

            if (readOnlyTemplate == null)
            {
                TreeNode tn = new TreeNode();
                if (TextMode)
                {
                    // In text mode the attribute at DataPath is a V1 XML string. An empty or
                    // missing string leaves readOnlyTemplate null.
                    string analysisTemplateData = this.DataObject.GetAttributeAsString(this.DataPath);
                    if (!string.IsNullOrEmpty(analysisTemplateData))
                    {
                        readOnlyTemplate = VCLib.SDProcessing.DataObject.Deserialize(analysisTemplateData, VCLib.SDProcessing.DataObject.XmlVersion.V1);
                    }
                    // With a full template, the stored selection only supplies the ids to tick, so
                    // the nodes come from the full tree. If nothing is stored, GetCheckedList
                    // returns null and the full template's own IsChecked flags are used.
                    if (fullTemplate != null)
                    {
                        CreateNodes(tn, fullTemplate, GetCheckedList(readOnlyTemplate));
                    }
                    else
                    {
                        // Without a full template only the stored selection can be shown, and
                        // ForceReadOnly then blocks checking.
                        CreateNodes(tn, readOnlyTemplate, null);
                    }
                }
                else
                {
                    // In analysis mode the attribute is expected to be an ANALYSIS. Anything else
                    // leaves the tree empty.
                    ANALYSIS a = DataObject.GetAttribute(DataPath) as ANALYSIS;
                    if (a != null)
                    {
                        CurAnalysis = a;
                        CreateNodes(tn, CurAnalysis);
                    }
                }

                // The tree is built under a detached root and swapped in at once. An empty root is
                // not added, so the view stays blank.
                Nodes.Clear();
                if (tn.Nodes.Count > 0)
                {
                    tn.Expand();
                    Nodes.Add(tn);
                }


            }
            else
            {
                // The check handlers are detached while stored flags are copied onto nodes, so
                // these programmatic changes do not write back to the attribute.
                AfterCheck -= new TreeViewEventHandler(AnalysisTemplateSelectionControl_AfterCheck);
                BeforeCheck -= new TreeViewCancelEventHandler(AnalysisTemplateSelectionControl_BeforeCheck);
                TreeNode tn = Nodes[0];
                RefreshNode(tn);
                AfterCheck += new TreeViewEventHandler(AnalysisTemplateSelectionControl_AfterCheck);
                BeforeCheck += new TreeViewCancelEventHandler(AnalysisTemplateSelectionControl_BeforeCheck);
            }
        }

        /// <summary>
        /// Создание дерева из списка шаблонов исследований
        /// </summary>
        /// <param name="checkedTemplates">Guid'ы шаблонов исследований, которые должны быть активны</param>
        private static void CreateNodes(TreeNode tn, DataObject dOparam, List<Guid> checkedTemplates)
        {
            // A node defaults to checked. With no id list it takes the stored IsChecked flag when
            // present; otherwise it is checked if its AnalysisTemplateID is in the list.
            if (dOparam == null) return;
            tn.Checked = true;
            if (checkedTemplates == null)
            {
                if (dOparam.Contains("IsChecked"))
                {
                    tn.Checked = (dOparam.GetInt("IsChecked") == 1);
                }
            }
            else
            {
                tn.Checked = checkedTemplates.Contains(dOparam.GetGuid("AnalysisTemplateID"));
                // Writing the computed state back keeps the full template's flags in line with the
                // tree, so the next serialization matches what is shown.
                dOparam.SetInt("IsChecked", tn.Checked ? 1 : 0);
            }
            tn.Text = dOparam.GetString("Name");
            tn.Tag = dOparam;
            if (dOparam.Contains("Children"))
            {
                DataObjectList dos = dOparam.GetList("Children");
                bool subNodesChecked = false;
                foreach (DataObject analysis in dos)
                {
                    TreeNode tnChild = new TreeNode();
                    tn.Nodes.Add(tnChild);
                    CreateNodes(tnChild, analysis, checkedTemplates);
                    subNodesChecked |= tnChild.Checked;
                }
                // A node with a Children list ends up checked only if at least one child is, which
                // overrides its own flag. For example, a listed parent whose two children are both
                // unlisted is shown unchecked.
                tn.Checked = subNodesChecked;
            }


        }
        /// <summary>
        /// Labels each analysis as its name, then ": result" when a result string exists, then the
        /// normative text in parentheses. For example, name X, result 5 and normative 3-4 give "X:
        /// 5  (3-4)", with two spaces before the bracket.
        /// </summary>
        private static void CreateNodes(TreeNode tn, ANALYSIS a)
        {
            if (a == null) return;
            tn.Checked = true;
            StringBuilder tnText = new StringBuilder(a.Name.Value);
            if (a.GetResultString(true) != null)
                tnText.Append(String.Format(": {0}",a.GetResultString(true)));
            if (!a.NormativText.IsEmpty)
            {
                tnText.Append("  (");
                tnText.Append(a.NormativText.Value);
                tnText.Append(")");
            }
            if (a.NormativCondition!=null)
            {
                // A non-null value from the normative condition paints the node red, and its text
                // is appended in parentheses when not empty.
                object normativConditionResult = a.NormativCondition.Evaluate(a, null);
                if (normativConditionResult != null)
                {
                    tn.ForeColor = System.Drawing.Color.Red;
                    // здесь можно было бы расстрелять нормальные состояния
                    // но если выше была указана норма, то и нефиг
                    if (normativConditionResult.ToString()!=string.Empty)
                    {
                        tnText.Append("  (");
                        tnText.Append(normativConditionResult.ToString());
                        tnText.Append(")");
                    }
                }
            }
            tn.Text = tnText.ToString();
            tn.Tag = a;
            if (a.Children.Count > 0)
            {
                // The analysis's own children list is sorted in place by tab order before nodes
                // are added, so the tree follows that order.
                a.Children.Sort(new PathsList(ANALYSIS.siaTabOrder));
                foreach (ANALYSIS ca in a.Children)
                {
                    TreeNode tnChild = new TreeNode();
                    tn.Nodes.Add(tnChild);
                    CreateNodes(tnChild, ca);
                }
            }
        }

        public void Connect(IDataControl control)
        {
            _dc.Connect(control);
        }

        public ValidateErrorObjectKey[] GetConnectedObjects(PriteTra.Common.QueryResult qr)
        {
            // A missing or empty result gives null rather than an empty array.
            if (qr == null || qr.Count == 0) return null;

            ArrayList res = new ArrayList();
            foreach (IDataControl control in _dc.ConnectedControls)
            {
                foreach (PriteTra.Common.BaseObject o in qr)
                {
                    // For every connected control and every object, a key pairs the object with
                    // that control's path, followed by whatever the control reports for the whole
                    // result.
                    res.Add(new ValidateErrorObjectKey(o, control.DataPath));
                    ValidateErrorObjectKey[] controlRes = control.GetConnectedObjects(qr);
                    if (controlRes != null) res.AddRange(controlRes);
                }
            }

            return (ValidateErrorObjectKey[])res.ToArray(typeof(ValidateErrorObjectKey));
        }

        #region IDataControl Members

        /// <summary>
        /// Представление свойств для последнего объекта в DataPath
        /// </summary>
        public void InitControls(IObjectDescription od)
        {
            _dc.InitControls(od);
        }

        /// <summary>
        /// Представление свойств для последнего объекта в DataPath
        /// </summary>
        public IObjectDescription ObjectDescription
        {
            get { return _dc.ObjectDescription; }
        }


        public bool NeedMoreData()
        {
            // Defers to the parent control, so a parent must be set before this is called.
            return ParentControl.NeedMoreData();
        }


        public void RefreshData()
        {
            // Clearing the selection forces InternalRefreshData to deserialize the attribute and
            // rebuild every node, rather than only refresh check states.
            readOnlyTemplate = null;// deserialize will do, forse
            InternalRefreshData();
            _dc.RefreshData();
            // A grey background marks the read-only state, which includes text mode with no full
            // template loaded.
            if (ForceReadOnly)
            {
                BackColor = System.Drawing.Color.LightGray;
            }
            else
            {
                BackColor = System.Drawing.Color.White;
            }
        }

        public void SetDataPath(Path path)
        {
            _dc.DataPath = path;
        }

        public void SetDataPath(PriteTra.Expression.Step step)
        {
            _dc.DataPath = new Path(step);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BaseObject DataObject
        {
            get
            {
                return _dc.DataObject;
            }
            set
            {
                _dc.DataObject = value;
            }
        }

        /// <summary>
        /// Путь к представляемому атрибуту
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Path DataPath
        {
            get { return _dc.DataPath; }
        }

        /// <summary>
        /// Возможность редактирования всегда
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool ForceEditable
        {
            get { return _dc.ForceEditable; }
            set { _dc.ForceEditable = value; }
        }

        /// <summary>
        /// Возможность редактирования никогда
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool ForceReadOnly
        {
            // In text mode without a full template there is no template to copy a selection from,
            // so the control is read-only whatever the helper's flag says.
            get { return _dc.ForceReadOnly || (TextMode && fullTemplate == null); }
            set { _dc.ForceReadOnly = value; }
        }

        /// <summary>
        /// Указывает, был ли изменен контрол
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsUserConfigured
        {
            get { return _dc.IsUserConfigured; }
            set { _dc.IsUserConfigured = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IDataControl ParentControl
        {
            get
            {
                return _dc.ParentControl;
            }
            set
            {
                _dc.ParentControl = value;
            }
        }
        #endregion

        #region IRequiredAttributes Members
        /// <summary>
        /// Получить необходимые для контрола атрибуты
        /// </summary>
        public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = new PathsCollection();
            // Attributes are collected only for a null context; any other context gets an empty
            // collection. In analysis mode the attributes ANALYSIS needs are added under DataPath.
            if (context == null)
            {
                pc.Add(DataPath);
                if (!TextMode)
                { // первоначальный рефреш был с объектом ANALYSIS, сделаем дополнительную прогрузку... 
                  // надеемся, что все объекты приходят в кэш... 

                    pc.GetCollection(DataPath).Add(ANALYSIS.PrepareRequiredAttrs(null));
                }
                _dc.CollectRequiredAttributes(pc);

            }
            return pc;
        }
        #endregion

        /// <summary>
        /// Установка состояния IsChecked у узлов
        /// </summary>
        private void RefreshNode(TreeNode tn)
        {
            // A node whose tag is not a DataObject is left alone together with its whole subtree.
            // Otherwise a node is checked unless its IsChecked flag is present and not 1.
            DataObject tnTag = tn.Tag as DataObject;
            if (tnTag != null)
            {
                tn.Checked = true;
                if (tnTag.Contains("IsChecked"))
                {
                    tn.Checked = (tnTag.GetInt("IsChecked") == 1);
                }
                foreach (TreeNode tnChild in tn.Nodes)
                {
                    RefreshNode(tnChild);
                }
            }
        }

        private void AnalysisTemplateSelectionControl_AfterCheck(object sender, TreeViewEventArgs e)
        {
            DataObject tag = e.Node.Tag as DataObject;
            // Checks are recorded only on template-backed nodes while editable. The flag goes into
            // the full template, which is then merged into a fresh instance of the same name.
            if (tag != null && !ForceReadOnly)
            {
                tag.SetInt("IsChecked", e.Node.Checked ? 1 : 0);
                this._dc.BeforeEditDepended();

                readOnlyTemplate = VCLib.SDProcessing.DataObject.GetNewInstance(fullTemplate.Name);
                readOnlyTemplate.MergeFrom(fullTemplate, true);

                // Unless SaveFullTemplate is set, the copy goes through CleanUnchecked before it
                // is serialized as V1 XML into the attribute. Each check therefore rewrites the
                // whole stored value.
                if (!SaveFullTemplate) AKUZ.Entities.ANALYSIS_TEMPLATE.CleanUnchecked(readOnlyTemplate);
                DataObject.SetAttribute(DataPath, VCLib.SDProcessing.DataObject.Serialize(readOnlyTemplate, VCLib.SDProcessing.DataObject.XmlVersion.V1));

            }

            // Propagation runs only for user actions. The parent and child checks it sets
            // programmatically raise this handler again with another action, so each records its
            // own flag above without cascading further. Dependants are then refreshed and the
            // control marked dirty once.
            if (e.Action == TreeViewAction.ByMouse || e.Action == TreeViewAction.ByKeyboard)
            {
                SetParents(e.Node);
                SetChilds(e.Node);

                _dc.RefreshDepended();
                _dc.SetDirty();
            }
        }

        private void AnalysisTemplateSelectionControl_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            // Cancelling here keeps a read-only tree unchanged, for both user and programmatic
            // checks.
            e.Cancel = this.ForceReadOnly;
        }

        /// <summary>
        /// Рекурсивная функция
        /// Проверка состояний родителей и дочерних элементов
        /// </summary>
        private void SetChilds(TreeNode treeNode)
        {
            // Only children whose state differs are flipped and descended into. A child that
            // already matches is skipped, so its own descendants keep their states.
            if (treeNode.Checked)
            {
                foreach (TreeNode tn in treeNode.Nodes)
                {
                    if (!tn.Checked)
                    {
                        tn.Checked = true;
                        SetChilds(tn);
                    }
                }
            }
            else
            {
                foreach (TreeNode tn in treeNode.Nodes)
                {
                    if (tn.Checked)
                    {
                        tn.Checked = false;
                        SetChilds(tn);
                    }
                }
            }
        }

        /// <summary>
        /// Рекурсивная функция
        /// Проверка состояний родителей
        /// </summary>
        private void SetParents(TreeNode treeNode)
        {
            // проходим до самого верхнего родителя
            if (treeNode.Parent != null)
            {
                // Checking a node checks every unchecked ancestor upward. Unchecking clears the
                // parent only when none of its children stays checked. For example, unchecking one
                // of two checked siblings leaves the parent checked.
                if (treeNode.Checked)
                {
                    if (treeNode.Parent != null && !treeNode.Parent.Checked)
                    {
                        treeNode.Parent.Checked = true;
                        SetParents(treeNode.Parent);
                    }
                }
                else
                {
                    // родители и дети могут быть включены независимо
                    bool nodeUsed = false;
                    foreach (TreeNode tn in treeNode.Parent.Nodes)
                    {
                        if (tn.Checked)
                        {
                            nodeUsed = true;
                            break;
                        }
                    }
                    if (!nodeUsed)
                    {
                        treeNode.Parent.Checked = false;
                        SetParents(treeNode.Parent);
                    }
                }
            }
        }

        /// <summary>
        /// Метод возвращает список Guidов выбранных узлов дерева 
        /// </summary>
        private static List<Guid> GetCheckedList(DataObject dObj)
        {
            if (dObj != null)
            {
                List<Guid> ret = new List<Guid>();
                // A node without an IsChecked flag counts as selected, so a template stored
                // without flags yields every id in it, the root's included.
                if (!dObj.Contains("IsChecked") || dObj.GetInt("IsChecked") == 1)
                    ret.Add(dObj.GetGuid("AnalysisTemplateID"));
                if (dObj.Contains("Children"))
                {
                    foreach (DataObject child in dObj.GetList("Children"))
                    {
                        ret.AddRange(GetCheckedList(child));
                    }
                }
                return ret;
            }
            // A null template gives null, which CreateNodes treats as having no id list.
            return null;
        }

        /// <summary>
        /// Analysis shown in analysis mode; set on each rebuild and cleared when switching to text
        /// mode.
        /// </summary>
        protected ANALYSIS CurAnalysis;
        #region Component Designer generated code

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
