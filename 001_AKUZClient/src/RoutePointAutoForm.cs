/*
 * Builds a data form for a route point that generates one editor row per attribute and adds a
 * fixed header, a documents list and a document-generation button. InitControls picks the
 * attributes, either from the object description (Init(od)) or from the extension attribute list
 * passed to the constructor. Init(attrs) creates a control and label for each attribute path in
 * two path-keyed dictionaries. InitControls then lays those pairs out in the grid, binds them to
 * data paths and connects them. Leaving any editor re-checks IsDirty to raise ChangeOk and enable
 * the button. RefreshData reloads the tooltip and button visibility only when the bound object
 * changes, and GenerateDocuments turns each template link into child documents and saves the
 * point.
 */
using System;
using System.ComponentModel;
using PriteTra.Processes.UI;
using System.Collections.Generic;
using PriteTra.UI;
using System.Windows.Forms;
using System.Drawing;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using VCLib.Client;
using PriteTra.Common.Collections;
using PriteTra.UI.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Description.Realization;
using PriteTra.Expression;
using PriteTra.Expression;
using VCLib.Controls;
using VCLib.Entities;
using VCLib.Common.Collections;
using VCLib.Dynamics;
using VCLib.Dynamics.UI;
using PriteTra.DbManipulator.Realization;
using VCLib.Entities.Filters;
using VCLib.Interop;
using PriteTra.DbManipulator;
using PriteTra.DbManipulator.Exceptions;
using static PriteTra.Expression.Query;
using PriteTra.UI.Filters.Expression;
using PriteTra.Common.Temporal.Realization;
using PriteTra.DbManipulator.Validator;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{

    public partial class RoutePointAutoForm : VCLibDataForm
    {
        #region Fields

        /// <summary>
        /// List context given to every generated link box; it is set only by the constructor that
        /// takes extension attributes and stays null otherwise.
        /// </summary>
        private string linkBoxContext;

        /// <summary>
        /// Editor controls keyed by attribute path; Init fills it, InitControls clears it, and the
        /// first control created for a path is the one kept.
        /// </summary>
        private Dictionary<Path, Control> _conectedControls =
            new Dictionary<Path, Control>();

        /// <summary>
        /// Labels keyed by the same paths as _conectedControls; the two dictionaries are always
        /// added to together.
        /// </summary>
        private Dictionary<Path, Label> _conectedLables =
            new Dictionary<Path, Label>();

        /// <summary>
        /// When non-null, InitControls takes the attribute list from these entries instead of from
        /// the object description.
        /// </summary>
        List<VCLib.Entities.DATAFORM_EXTENSION_ADDATTRIBUTE> extensionAttributes;

        /// <summary>
        /// Tooltip text for Infolabel, taken from the route point dictionary description in
        /// RefreshData.
        /// </summary>
        string stringForToolTip = string.Empty;

        // True, если идет обновление контролов формы
        private bool internalRefresh;

        /// <summary>
        /// Created in InitPointsControls, so RefreshData's reload branch needs InitControls to have
        /// run first.
        /// </summary>
        private ToolTip toolTip;

        /// <summary>
        /// Attribute names collected through HideAttr and skipped by Init(od).
        /// </summary>
        IList<string> hideAttrs = new List<string>();

        /// <summary>
        /// Last data object RefreshData reloaded for, used to skip the extra fetch while the same
        /// object is shown.
        /// </summary>
        private PriteTra.Common.BaseObject internalBaseObject;

        #endregion

        /// <summary>
        /// Signature of the ChangeOk event raised when an editor is left while the form is dirty.
        /// </summary>
        public delegate void ApplyChanger();

        #region Constructors

        /// <summary>
        /// ShowChilds is set before InitializeComponent so child attributes are shown by default.
        /// </summary>
        public RoutePointAutoForm()
        {
            ShowChilds = true;
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the default constructor, then overrides its ShowChilds default of true.
        /// </summary>
        public RoutePointAutoForm(bool showChilds)
            : this()
        {
            ShowChilds = showChilds;
        }

        /// <summary>
        /// Supplying attrs switches InitControls to the extension attribute list and gives link
        /// boxes the "Filter UI" list context.
        /// </summary>
        public RoutePointAutoForm(IObjectDescription od, List<DATAFORM_EXTENSION_ADDATTRIBUTE> attrs)
            : this()
        {
            InitObjectDescription = od;

            extensionAttributes = attrs;

            linkBoxContext = "Filter UI";
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Always reads the object at the form's data path; assigned values are ignored.
        /// </summary>
        public BaseObject BaseObject
        {
            get
            {
                return DataObjectAtPath;
            }
            set
            {
            }
        }

        /// <summary>
        /// Builds the attribute entries from the description, skipping calculated attributes,
        /// primary keys unless ShowPrimaryKey, names passed to HideAttr, children unless
        /// ShowChilds, and names listed in the description's custom setting. Each entry is {label
        /// text, path, description, access 1}, and controls are created for them before returning.
        /// </summary>
        private List<object[]> Init(IObjectDescription od)
        {
            List<object[]> attrs = new List<object[]>();
            var notDisplayedAttributes = od.Custom["NotDisplayedColumns"];
            // A value such as "Code;;Note" splits into "Code", "" and "Note"; the length check at
            // the match ignores the empty piece.
            var notDisplayedAttributeNames = notDisplayedAttributes == null ? null : notDisplayedAttributes.Split(';');
            foreach (IAttributeDescription atrDesc in od.Attributes.Values)
            {
                if (atrDesc.IsCalculating)
                {
                    continue;
                }

                if (!ShowPrimaryKey && atrDesc.IsPrimaryKey)
                {
                    continue;
                }

                if (hideAttrs.Contains(atrDesc.Name))
                {
                    continue;
                }

                if (!ShowChilds && atrDesc.IsChild)
                {
                    continue;
                }

                if (notDisplayedAttributeNames != null && Array.Exists(notDisplayedAttributeNames, n => n.Length > 0 && n == atrDesc.Name))
                {
                    continue;
                }

                // Access 1 means the control keeps its default editability; 0 forces read-only and
                // 2 forces editable.
                attrs.Add(new object[]{
                    atrDesc.Description,
                    new Path(new StepString(atrDesc.Name)),
                    atrDesc,
                    1
                });

            }

            // Creates the controls here as well, so callers receive entries whose paths already
            // have controls.
            Init(attrs);

            return attrs;
        }

        /// <summary>
        /// Creates one control and label per entry, choosing the control by attribute kind: value,
        /// choice or enum, parent or link, or child list. Entries matching none of these get no
        /// control and are left out of the dictionaries.
        /// </summary>
        private void Init(List<object[]> attrs)
        {
            foreach (object[] item in attrs)
            {
                string atrName = (string)item[0];
                Path atrPath = (Path)item[1];
                IAttributeDescription atr =
                    (IAttributeDescription)item[2];
                // Read as a boxed int, so every entry must store an int here.
                int access = (int)item[3];

                // create control for atr
                IDataControl c = null;
                if (atr.IsValue)
                {
                    c = GetPrimitiveControl(atr);
                }
                else if (atr.IsChoice || atr.IsEnum)
                {
                    c = GetComboBoxControl(atr);
                }
                else if (atr.IsParent || atr.IsLink)
                {
                    // Link and parent attributes use a 250-pixel link box with the form's list
                    // context.
                    c = new VCLibLinkBox();
                    ((VCLibLinkBox)c).ListContext = linkBoxContext;
                    ((Control)c).Width = 250;
                    ((Control)c).Leave += RoutePointAutoForm_Leave;
                }
                else if (atr.IsChild && ShowChilds)
                {
                    // Child lists are only built when ShowChilds is on; they are 150 pixels tall
                    // and can open their objects.
                    c = new DbcListView2();
                    ((Control)c).Height = 150;
                    ((DbcListView2)c).CanOpenObjects = true;
                    ((Control)c).Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                    ((Control)c).Leave += RoutePointAutoForm_Leave;
                }

                if (c != null)
                {
                    Label atrLabel = new Label();

                    // Access 0 forces read-only, 2 forces editable, and any other value leaves
                    // both flags at their defaults.
                    c.ForceReadOnly = access == 0;
                    if (access == 2)
                    {
                        c.ForceEditable = true;
                    }

                    atrLabel.Visible = ((Control)c).Visible = true;
                    atrLabel.Dock = DockStyle.Fill;

                    atrLabel.TextAlign = ContentAlignment.MiddleLeft;
                    atrLabel.AutoSize = true;
                    atrLabel.Text = atrName;

                    // A path seen again keeps its first control and label; the newly built ones
                    // are dropped.
                    if (!_conectedControls.ContainsKey(atrPath))
                    {
                        _conectedControls.Add(atrPath, (Control)c);
                        _conectedLables.Add(atrPath, atrLabel);
                    }
                }
            }
        }

        /// <summary>
        /// Maps a value attribute's data type to an editor: string to text box, multiline 100
        /// pixels tall for blobs; DateTime to date box; Int32 to a number box with no decimals;
        /// Decimal to a number box; Boolean to a check box. Other types return null, so the
        /// attribute gets no row.
        /// </summary>
        private IDataControl GetPrimitiveControl(IAttributeDescription atr)
        {
            IDataControl res = null;
            if ((atr.Type == DataType.String)
                || ((atr.Type == DataType.String) && ShowGuids))
            {
                res = new DbcTextBox();
                // Assumes every string value attribute implements IValueAttributeDescription,
                // since the cast result is used without a null check.
                if ((atr as IValueAttributeDescription).IsBlob)
                {
                    var dbcTextBox = (DbcTextBox)res;
                    dbcTextBox.Height = 100;
                    dbcTextBox.Multiline = true;
                    dbcTextBox.ScrollBars = ScrollBars.Vertical;

                }
                ((Control)res).Dock = DockStyle.Fill;
            }
            else if (atr.Type == DataType.DateTime)
            {
                res = new VCLibDateBox();
            }
            else if (atr.Type == DataType.Int32)
            {
                res = new DbcNumBox
                {
                    MaxDecimal = 0
                };
            }
            else if (atr.Type == DataType.Decimal)
            {
                res = new DbcNumBox();
            }
            else if (atr.Type == DataType.Boolean)
            {
                res = new DbcCheckBox();
            }

            // Every created primitive editor gets the same 250x21 size and the shared Leave
            // handler.
            if (res != null)
            {
                ((Control)res).Width = 250;
                ((Control)res).Height = 21;
                ((Control)res).Leave += RoutePointAutoForm_Leave;
            }
            return res;
        }

        /// <summary>
        /// Shared Leave handler for generated editors: when the form is dirty it raises ChangeOk
        /// and enables GenerateDocButton, otherwise it disables the button.
        /// </summary>
        private void RoutePointAutoForm_Leave(object sender, EventArgs e)
        {
            // Focus changes while InitControls rebuilds the grid must not raise ChangeOk or toggle
            // the button.
            if (internalRefresh)
            {
                return;
            }
            if (IsDirty)
            {
                if (ChangeOk != null)
                {
                    ChangeOk();
                }
                GenerateDocButton.Enabled = true;
            }
            else
            {
                GenerateDocButton.Enabled = false;
            }
        }

        /// <summary>
        /// Flag choices get a checked list box of bits; other choices get a drop-down in choice
        /// mode, and enums get a drop-down that fills itself from the enum.
        /// </summary>
        private IDataControl GetComboBoxControl(IAttributeDescription atr)
        {
            IDataControl res = null;
            if (atr.IsChoice)
            {
                var ctad = atr as ChoiceAttributeDescription;
                if (ctad != null && ctad.IsFlag)
                {
                    res = new DbcBitCheckedListBox();
                    var bitbox = (DbcBitCheckedListBox)res;
                    var e = ctad.Pairs;
                    e.Reset();
                    // The list width is the widest measured choice text plus 30 pixels, e.g. a
                    // widest text of 120.6 pixels truncates to 120 and gives 150.
                    int maxWidth = 0;
                    while (e.MoveNext())
                    {
                        var current = (KeyValuePair<int, string>)e.Current;
                        using (Graphics graphics = CreateGraphics())
                        {
                            SizeF stringSize = graphics.MeasureString(current.Value, Font);
                            if (stringSize.Width > maxWidth)
                            {
                                maxWidth = (int)stringSize.Width;
                            }
                        }
                    }
                    ((Control)bitbox).Width = maxWidth + 30;
                }
                else
                {
                    // Choice mode with auto-fill off, as a drop-down list that accepts only listed
                    // values.
                    res = new DbcComboBoxTbl {Width = 250};
                    ((DbcComboBoxTbl)res).ChoiceAttributeMode = true;
                    ((DbcComboBoxTbl)res).EnumAutoFillMode = false;
                    ((DbcComboBoxTbl)res).DropDownStyle = ComboBoxStyle.DropDownList;
                }
            }
            else
            {
                // Enum attributes fill the list automatically instead of using choice pairs.
                res = new DbcComboBoxTbl
                {
                    Width = 250,
                    ChoiceAttributeMode = false,
                    EnumAutoFillMode = true,
                    DropDownStyle = ComboBoxStyle.DropDownList
                };
            }
            ((Control)res).Leave += RoutePointAutoForm_Leave;
            return res;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Raised from the Leave handler each time an editor is left while the form is dirty.
        /// </summary>
        public event ApplyChanger ChangeOk;

        /// <summary>
        /// Exposes the live dictionary, so callers see it cleared and refilled by each
        /// InitControls.
        /// </summary>
        public Dictionary<Path, Control> ConectedControls
        {
            get { return _conectedControls; }
        }

        /// <summary>
        /// Looks up a top-level attribute by building a one-step path from its name; nested paths
        /// cannot be found this way, and null is returned when no control exists.
        /// </summary>
        public Control GetControlByAttrName(string name)
        {
            var path = new Path(new StepString(name));
            return _conectedControls.ContainsKey(path) ? _conectedControls[path] : null;
        }

        public Control GetLabelByAttrName(string name)
        {
            var path = new Path(new StepString(name));
            return _conectedLables.ContainsKey(path) ? _conectedLables[path] : null;
        }

        /// <summary>
        /// Rebuilds the whole editor grid: clears old bindings and controls, gathers attribute
        /// entries, creates controls, then places each label and control pair in a new row. Child
        /// lists go into a group box spanning both columns. Each control is bound to its path and
        /// connected before the fixed route point controls are set up and the base provider
        /// initialises.
        /// </summary>
        public override void InitControls(IObjectDescription od)
        {
            // Set until the end of the method so the Leave handler ignores focus changes caused by
            // the rebuild.
            internalRefresh = true;

            // clear prev
            dcp.ConnectedControls.Clear();
            // Column and row styles are switched to AutoSize so rows fit their controls.
            grid.Controls.Clear();
            _conectedControls.Clear();
            _conectedLables.Clear();


            // init colums
            grid.ColumnCount = 2;

            // row for attributes
            grid.RowCount = 0;

            foreach (ColumnStyle cs in grid.ColumnStyles)
            {
                cs.SizeType = SizeType.AutoSize;
            }
            foreach (RowStyle rs in grid.RowStyles)
            {
                rs.SizeType = SizeType.AutoSize;
            }

            // arrange attributes
            var attrs = new List<object[]>();

            // Without extension attributes the entries come from the description itself.
            if (extensionAttributes == null)
            {
                attrs = Init(od);
            }
            else
            {
                foreach (var extToAttr in extensionAttributes)
                {
                    // Each extension entry resolves its path against its own entity's description.
                    var od_ = BaseObject.GetObjectDescription(extToAttr.DataformExtension.Entities.EntityID.Value);
                    var atrPath = LexemProcessor.ParseToPath(od_, extToAttr.AttributePath.Value);
                    var atrDesc = BaseObject.GetAttributeDescription(od_, atrPath, false);
                    // Calculated and primary key attributes are always forced read-only; otherwise
                    // the configured edit value is used.
                    var access = atrDesc.IsCalculating || atrDesc.IsPrimaryKey ? 0 : extToAttr.AttributeEdit.Value;
                    attrs.Add(new object[]{
                    extToAttr.AttributeDescr.Value,
                    atrPath,
                    atrDesc,
                    access
                });
                }
            }
            // On the Init(od) branch this runs a second time on the same entries; existing paths
            // keep their first controls.
            Init(attrs);

            // When od inherits from the description passed to the constructor, each path is
            // prefixed with a cast step to that description's name.
            bool isInherited =
                InitObjectDescription != null && BaseObject.IsInheritedFrom(od, InitObjectDescription, true);
            foreach (var item in attrs)
            {
                string atrName = (string)item[0]; // название атрибута
                Path atrPath = (Path)item[1]; // путь к атрибуту
                IAttributeDescription atr =
                    (IAttributeDescription)item[2]; // само описание атрибута
                IDataControl c = null;
                // Entries that got no control, such as unsupported types, are skipped and take no
                // row.
                if (_conectedControls.ContainsKey(atrPath))
                {
                    c = (IDataControl)_conectedControls[atrPath];

                    // Child lists use their label text as the group box caption instead of a
                    // separate label cell.
                    if (c is DbcListView2)
                    {
                        GroupBox gr = new GroupBox
                        {
                            Text = _conectedLables[atrPath].Text,
                            Dock = DockStyle.Fill
                        };
                        DbcListView2 tmp = (DbcListView2)c;
                        tmp.Dock = DockStyle.Fill;
                        gr.Controls.Add(tmp);
                        grid.Controls.Add(gr, 0, grid.RowCount);
                        grid.SetColumnSpan(gr, 2);
                    }
                    else
                    {
                        Label lab = _conectedLables[atrPath];

                        grid.Controls.Add(lab, 0, grid.RowCount);
                        grid.Controls.Add((Control)c, 1, grid.RowCount);
                    }

                    if (isInherited)
                    {
                        c.SetDataPath(new Path(
                                          new StepAs(InitObjectDescription.Name),
                                          atrPath)
                        );
                    }
                    else
                    {
                        c.SetDataPath(atrPath);
                    }
                    // Connecting after SetDataPath registers the control with its final path.
                    Connect(c);

                    // Each placed attribute takes the current row index and then advances it, so
                    // three attributes use rows 0, 1 and 2.
                    grid.RowCount++;
                }
            }
            // Leaves one extra empty row after the last attribute, giving a RowCount of 4 for
            // three attributes.
            grid.RowCount++;
            InitPointsControls();
            dcp.InitControls(od);

            internalRefresh = false;
        }

        /// <summary>
        /// Binds the fixed controls that do not come from the attribute list: the header label, the
        /// info tooltip and the added-documents list.
        /// </summary>
        private void InitPointsControls()
        {
            // The header shows the name from the route point's dictionary entry.
            RoutePointNameLabel.SetDataPath(new Path(BASE_ROUTE_POINT.sipRoutePointDictionary, ROUTE_POINT_DICTIONARY.siaName));
            Connect(RoutePointNameLabel);

            // Owned by the form's components container, so it is disposed with the form.
            toolTip = new ToolTip(components);
            toolTip.ToolTipIcon = ToolTipIcon.Info;
            toolTip.IsBalloon = true;
            toolTip.ShowAlways = true;

            toolTip.SetToolTip(Infolabel, stringForToolTip);

            DocumentsListView.SetDataPath(new Path(BASE_ROUTE_POINT.sicPointAddedDocuments));

            // The list shows two columns, file description and file name, matching the designer's
            // column headers.
            DocumentsListView.Attributes = new PathsList(new Path(FILE.siaFileDescription), new Path(FILE.siaName));
            Connect(DocumentsListView);
            // Integer division: a height of 335 gives (335 / 4) * 3 = 83 * 3 = 249 pixels for the
            // top panel.
            splitContainer1.SplitterDistance = (Height / 4) * 3;

        }

        /// <summary>
        /// After the base refresh, reloads the dictionary description and template links only when
        /// the bound object differs from the last one handled.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            if (internalBaseObject == null || !BaseObject.Equals(internalBaseObject, dcp.DataObject))
            {
                // Adds the description to the fetch list so the following fetch loads it with the
                // object.
                dcp.DataObject.FetchAttributes.Add(new Path(BASE_ROUTE_POINT.sipRoutePointDictionary,
                    ROUTE_POINT_DICTIONARY.siaDescription));
                dcp.DataObject.Fetch(false);
                stringForToolTip =
                    dcp.DataObject.GetAttributeAsString(new Path(BASE_ROUTE_POINT.sipRoutePointDictionary,
                        ROUTE_POINT_DICTIONARY.siaDescription));
                toolTip.SetToolTip(Infolabel, stringForToolTip);
                // With no template links there is nothing to generate, so the button is hidden. It
                // is shown again when another object with template links is loaded.
                GenerateDocButton.Visible = ((ChildList)dcp.DataObject.GetAttribute(new Path(BASE_ROUTE_POINT.sipRoutePointDictionary,
                                                    ROUTE_POINT_DICTIONARY.sicRouteTemplateLinks))).Count != 0;

                // Remembers the object so later refreshes of the same object skip this fetch.
                internalBaseObject = dcp.DataObject;
            }
        }

        #endregion

        /// <summary>
        /// Returns the form so calls can be chained; only affects attribute lists built by Init(od)
        /// afterwards.
        /// </summary>
        public RoutePointAutoForm HideAttr(string attrName)
        {
            hideAttrs.Add(attrName);
            return this;
        }

        public bool ShowChilds { get; set; }

        public bool ShowPrimaryKey { get; set; }

        public bool ShowGuids { get; set; }

        /// <summary>
        /// Adds the new document to a clone first, so cancelling the opened form leaves the real
        /// object untouched.
        /// </summary>
        private void DocumentsListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            BASE_ROUTE_POINT oTmp = (BASE_ROUTE_POINT)BaseObject.Clone();
            POINT_ADDED_DOCUMENT cTmp = (POINT_ADDED_DOCUMENT)oTmp.PointAddedDocuments.AddNewChild();

            var reprocessData = OpenFormProcess.Run(cTmp, true, null, this, null);
            // Only a returned document counts as confirmed; then the clone is merged back with
            // overwrite and the form marked dirty.
            if (reprocessData is POINT_ADDED_DOCUMENT)
            {
                BaseObject.MergeFrom(oTmp, MergeOverwriteMode.Overwrite);
                SetDirty();
                DocumentsListView.RefreshData();
            }
        }

        /// <summary>
        /// Fetches the file name, then opens the document content as a file under that name.
        /// </summary>
        private void DocumentsListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
            POINT_ADDED_DOCUMENT doc = (POINT_ADDED_DOCUMENT)DocumentsListView.SelectedObject;
            // Requests the name before the fetch so it is loaded along with the content.
            doc.FetchAttributes.Add(FILE.siaName);
            doc.Fetch(true);
            ClientFile.OpenFileSimple(doc.Name.Value, (byte[])doc.Content.Value, null, true);
        }

        /// <summary>
        /// Removes the selected document from the route point's collection and marks the form
        /// dirty; nothing happens when no row is selected.
        /// </summary>
        private void DocumentsListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            if (DocumentsListView.SelectedObject != null)
            {
                ((BASE_ROUTE_POINT)BaseObject).PointAddedDocuments.Remove((POINT_ADDED_DOCUMENT)DocumentsListView.SelectedObject);
                SetDirty();
                DocumentsListView.RefreshData();
            }
        }

        private void GenerateDocButton_Click(object sender, EventArgs e)
        {
            if (BaseObject != null)
                GenerateDocuments((BASE_ROUTE_POINT)BaseObject);
        }

        /// <summary>
        /// Runs the document-creation process once per template link, passing the template name,
        /// content and format handler. Each returned result becomes a new route point document,
        /// which is also added to the controlled route's document list. The point is saved once
        /// after all links are processed.
        /// </summary>
        private void GenerateDocuments(BASE_ROUTE_POINT point)
        {
            foreach (var shablonLink in point.RoutePointDictionary.RouteTemplateLinks)
            {
                VCLib.Common.Process generateDocument = new VCLib.Common.Process("CREATE_DOCUMENT_FROM_MEMORY", point);
                generateDocument.SetParameterValue("TemplateName", shablonLink.Name.Value);
                generateDocument.SetParameterValue("TemplateContent", shablonLink.Content.Value);
                generateDocument.SetParameterValue("FormatHandler", shablonLink.ReportFileFormat.HandlerName.Value);
                generateDocument.SetParameterValue("SMART_FETCH", true);
                // The process result is looked up by the process itself and cast to the report
                // results it produced.
                ReportResults generateResults = (ReportResults)generateDocument.Run()[generateDocument];
                foreach (var reportResult in generateResults)
                {
                    ROUTE_POINT_DOCUMENT document = (ROUTE_POINT_DOCUMENT)point.RoutePointDocuments.AddNewChild();
                    // The same document object is shared by the point's and the route's document
                    // lists.
                    point.BaseControledRoute.RoutePointDocuments.Add(document);
                    document.ShablonCode.Value = shablonLink.ShablonCode.Value;
                    document.SetContent(reportResult.Content);
                    document.CreateDateTime.Value = LocalConfiguration.GetDateTime();
                    // A description is written only when the template link has one, and then it is
                    // replaced by a fixed text with the point name and the current date.
                    if (!shablonLink.FileDescription.IsEmpty)
                        document.FileDescription.Value = "Документ сформирован для точки маршрута:" + point.RoutePointDictionary.Name.Value + " от " + LocalConfiguration.GetDateTime().ToLongDateString();
                    // Appends the extension taken from the template name to that same name, so
                    // "act.docx" becomes "act.docx.docx".
                    document.Name.Value = shablonLink.Name.Value + System.IO.Path.GetExtension(shablonLink.Name.Value);
                }
            }
            // A single save covers all documents added in the loop.
            point.Save();
            MessageBox.Show("Данные подписаны");
        }

        /// <summary>
        /// Only delegates to the base loader; the form adds no loading of its own.
        /// </summary>
        protected override void LoadControlsData()
        {
            base.LoadControlsData();
        }
    }
}
