/*
 * A WinForms data form that edits the DGN_CLARIFICATION_ONKO object found at the form's data path.
 * CustomInitControls binds each control to an attribute, link or collection of that object.
 * InitializeComponent lays out the controls and wires their events. Choosing a code in the MKB
 * link box copies that code's name into the description field. Double-clicking a row in any of the
 * five list views edits a clone of that row in a separate form and merges the result back. The
 * first refresh may disable one link box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Entities;
using EHR.Client;
using EHR.Entities;

namespace AKUZ.Client;

/// <summary>
/// Relies on the AKUZDataForm base for DataObjectAtPath, Connect, SetDirty, RefreshData and
/// errorProvider, so every control here reads and writes through that base.
/// </summary>
public class DgnClarificationOnkoForm : AKUZDataForm
{
    private bool _isChildOnko;
    /// <summary>
    /// Starts true and is cleared only by the first RefreshData call that finds a clarification
    /// which is not a child clarification.
    /// </summary>
    private bool _isFirstRefresh = true;

    private IContainer components;
    protected VCLibListView ConsiliumDgnStagingSystemsVcLibListView;
    private ColumnHeader columnHeader3;
    private Label label9;
    private VCLibDateBox SuspicionTimeVcLibDateBox;
    private Label ExecutionTimeLabel;
    private VCLibDateBox SuspicionDateVCLibDateBox;
    private Label DiagnosisDescriptionLabel;
    private DbcTextBox SusDgnDescDbcTextBox;
    private EHR.Client.MKBCodeLinkBox SusDgnMkbLinkBox;
    private Label MkbLabel;
    private DbcTextBox PatientAgeDbcTextBox;
    private Label label1;
    private Label label3;
    private VCLibLinkBox EhrRusLsbf6mftcsVcLibLinkBox;
    private Label label6;
    private VCLibLinkBox EhrRus2hs5m3ssnlVcLibLinkBox;
    private Label label8;
    private VCLibLinkBox EhrRusM9JU40C9NCVcLibLinkBox;
    private Label label10;
    private VCLibLinkBox EhrRusNk0369VcLibLinkBox;
    private Label label11;
    private VCLibLinkBox EhrRus5ghj6na301VLibLinkBox;
    private Label label2;
    private VCLibLinkBox EhrRusP5SPKC6M8QVcLibLinkBox;
    private Label label4;
    protected VCLibListView ConsiliumDgnDgu0h3gbk1LinksVcLibListView;
    private ColumnHeader columnHeader1;
    private Label label5;
    protected VCLibListView ConsiliumDgnNk0444LinksVcLibListView;
    private ColumnHeader columnHeader2;
    private DbcTextBox PatientNumberDbcTextBox;
    private Label label7;
    private DbcCheckBox IsUnderlyingTumorDbcCheckBox;
    private Label label12;
    private Label label13;
    private Label label14;
    protected VCLibListView ConsiliumDgnRiskgroupsVcLibListView;
    private ColumnHeader columnHeader4;
    private Label label15;
    private Label label16;
    private Label label17;
    private Label label18;
    protected VCLibListView ConsiliumDgnConfMethodsVcLibListView;
    private ColumnHeader columnHeader5;
    private VCLibLinkBox EhrRusNk0466VcLibLinkBox;
    private VCLibLinkBox EhrRusVaerkaoh7mVcLibLinkBox;
    private VCLibLinkBox EhrRusNk0467VcLibLinkBox;
    private VCLibLinkBox EhrRusOmgv473n1gVcLibLinkBox;
    private VCLibLinkBox EhrRusKafr0muv26VcLibLinkBox;
    private Label label19;
    private VCLibLinkBox EhrRusKc6jlhpnghVcLibLinkBox1;

    /// <summary>
    /// A hard cast, so a data object of any other type throws InvalidCastException when accessed
    /// rather than yielding null.
    /// </summary>
    private DGN_CLARIFICATION_ONKO DgnClarificationOnko
    {
        get { return (DGN_CLARIFICATION_ONKO)DataObjectAtPath; }
    }

    public DgnClarificationOnkoForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Chains to the parameterless constructor, so InitializeComponent has already built the
    /// controls when the flag is stored.
    /// </summary>
    public DgnClarificationOnkoForm(bool isChildOnko) : this()
    {
        _isChildOnko = isChildOnko;
    }

    /// <summary>
    /// Binding is kept apart from InitializeComponent, which only creates, positions and wires the
    /// controls; each control here gets its data path and is then connected.
    /// </summary>
    protected override void CustomInitControls()
    {
        // The date box and the time box below are bound to the same siaSuspicionDate attribute;
        // the time box only shows it as "HH:mm", so an edit in either box changes one stored
        // value.
        SuspicionDateVCLibDateBox.SetDataPath(DGN_CLARIFICATION_ONKO.siaSuspicionDate);
        Connect(SuspicionDateVCLibDateBox);
        SuspicionTimeVcLibDateBox.SetDataPath(DGN_CLARIFICATION_ONKO.siaSuspicionDate);
        Connect(SuspicionTimeVcLibDateBox);
        SusDgnMkbLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.siaSusDgnMkb);
        Connect(SusDgnMkbLinkBox);
        SusDgnDescDbcTextBox.SetDataPath(DGN_CLARIFICATION_ONKO.siaSusDgnDesc);
        Connect(SusDgnDescDbcTextBox);
        PatientAgeDbcTextBox.SetDataPath(DGN_CLARIFICATION_ONKO.siaPatientAge);
        Connect(PatientAgeDbcTextBox);
        EhrRusLsbf6mftcsVcLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusLsbf6mftcs);
        Connect(EhrRusLsbf6mftcsVcLibLinkBox);

        ConsiliumDgnStagingSystemsVcLibListView.SetDataPath(DGN_CLARIFICATION_ONKO.sicConsiliumDgnStagingSystems);
        // Each row's single column shows the siaNameEHR of the record reached from a
        // CONSILIUM_DGN_STAGING_SYSTEM item through its sipEhrRusEhndeh99si link.
        ConsiliumDgnStagingSystemsVcLibListView.Attributes = new PathsList(new Path(new ILexem[] { CONSILIUM_DGN_STAGING_SYSTEM.sipEhrRusEhndeh99si, EHR_RUS_EHNDEH99SI.siaNameEHR }));
        Connect(ConsiliumDgnStagingSystemsVcLibListView);

        EhrRus2hs5m3ssnlVcLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRus2hs5m3ssnl);
        Connect(EhrRus2hs5m3ssnlVcLibLinkBox);
        EhrRusM9JU40C9NCVcLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusM9JU40C9NC);
        Connect(EhrRusM9JU40C9NCVcLibLinkBox);
        EhrRusNk0369VcLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusNk0369);
        Connect(EhrRusNk0369VcLibLinkBox);
        EhrRus5ghj6na301VLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRus5ghj6na301);
        Connect(EhrRus5ghj6na301VLibLinkBox);
        EhrRusP5SPKC6M8QVcLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusP5SPKC6M8Q);
        Connect(EhrRusP5SPKC6M8QVcLibLinkBox);

        ConsiliumDgnDgu0h3gbk1LinksVcLibListView.SetDataPath(DGN_CLARIFICATION_ONKO.sicConsiliumDgnDgu0h3gbk1Links);
        ConsiliumDgnDgu0h3gbk1LinksVcLibListView.Attributes = new PathsList(new Path(new ILexem[] { CONSILIUM_DGN_DGU0H3GBK1_LINK.sipEhrRusDgu0h3gbk1, EHR_RUS_DGU0H3GBK1.siaNameEHR }));
        // Only this list view and the Nk0444 one get a ParentPath; in both it is the same link
        // step that leads to the displayed name.
        ConsiliumDgnDgu0h3gbk1LinksVcLibListView.ParentPath = new Path((Step)CONSILIUM_DGN_DGU0H3GBK1_LINK.sipEhrRusDgu0h3gbk1);
        Connect(ConsiliumDgnDgu0h3gbk1LinksVcLibListView);

        ConsiliumDgnNk0444LinksVcLibListView.SetDataPath(DGN_CLARIFICATION_ONKO.sicConsiliumDgnNk0444Links);
        ConsiliumDgnNk0444LinksVcLibListView.Attributes = new PathsList(new Path(new ILexem[] { CONSILIUM_DGN_NK0444_LINK.sipEhrRusNk0444, EHR_RUS_NK0444.siaNameEHR }));
        ConsiliumDgnNk0444LinksVcLibListView.ParentPath = new Path((Step)CONSILIUM_DGN_NK0444_LINK.sipEhrRusNk0444);
        Connect(ConsiliumDgnNk0444LinksVcLibListView);

        PatientNumberDbcTextBox.SetDataPath(DGN_CLARIFICATION_ONKO.siaPatientNumber);
        Connect(PatientNumberDbcTextBox);
        IsUnderlyingTumorDbcCheckBox.SetDataPath(DGN_CLARIFICATION_ONKO.siaIsUnderlyingTumor);
        Connect(IsUnderlyingTumorDbcCheckBox);
        EhrRusNk0466VcLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusNk0466);
        Connect(EhrRusNk0466VcLibLinkBox);
        EhrRusVaerkaoh7mVcLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusVaerkaoh7m);
        Connect(EhrRusVaerkaoh7mVcLibLinkBox);

        ConsiliumDgnRiskgroupsVcLibListView.SetDataPath(DGN_CLARIFICATION_ONKO.sicConsiliumDgnRiskgroups);
        // Shows names from the same EHR_RUS_EHNDEH99SI type as the staging systems list, reached
        // through the link on CONSILIUM_DGN_RISKGROUP.
        ConsiliumDgnRiskgroupsVcLibListView.Attributes = new PathsList(new Path(new ILexem[] { CONSILIUM_DGN_RISKGROUP.sipEhrRusEhndeh99si, EHR_RUS_EHNDEH99SI.siaNameEHR }));
        Connect(ConsiliumDgnRiskgroupsVcLibListView);

        EhrRusNk0467VcLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusNk0467);
        Connect(EhrRusNk0467VcLibLinkBox);
        EhrRusOmgv473n1gVcLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusOmgv473n1g);
        Connect(EhrRusOmgv473n1gVcLibLinkBox);
        EhrRusKafr0muv26VcLibLinkBox.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusKafr0muv26);
        Connect(EhrRusKafr0muv26VcLibLinkBox);

        ConsiliumDgnConfMethodsVcLibListView.SetDataPath(DGN_CLARIFICATION_ONKO.sicConsiliumDgnConfMethods);
        ConsiliumDgnConfMethodsVcLibListView.Attributes = new PathsList(new Path(new ILexem[] { CONSILIUM_DGN_CONF_METHOD.sipEhrRusNk0445, EHR_RUS_NK0445.siaNameEHR }));
        Connect(ConsiliumDgnConfMethodsVcLibListView);

        // The box that RefreshData disables on a first refresh of a clarification that is not a
        // child clarification.
        EhrRusKc6jlhpnghVcLibLinkBox1.SetDataPath(DGN_CLARIFICATION_ONKO.sipEhrRusKc6jlhpngh);
        Connect(EhrRusKc6jlhpnghVcLibLinkBox1);
    }

    /// <summary>
    /// Wired to OnEdited in InitializeComponent, so it runs after each edit of the MKB box and
    /// overwrites any description typed by hand.
    /// </summary>
    private void SusDgnMkbLinkBox_OnEdited(object sender, EventArgs e)
    {
        EHR_RUS_MKB308 mkb = SusDgnMkbLinkBox.DataObject as EHR_RUS_MKB308;
        if (mkb != null)
        {
            // Copies the chosen code's name; for example, picking a code record puts its NameEHR
            // text into SusDgnDesc.
            DgnClarificationOnko.SusDgnDesc.Value = mkb.NameEHR.Value;
        }
        else
        {
            // Covers a cleared box and any object that is not EHR_RUS_MKB308; both leave the
            // description null instead of stale text.
            DgnClarificationOnko.SusDgnDesc.IsNull = true;
        }
        // The model was changed directly rather than through the text box, so the box must reload
        // to show the new value.
        SusDgnDescDbcTextBox.RefreshData();
    }

    public override void RefreshData()
    {
        // Base refresh runs first, so every bound control shows current data before the one-time
        // adjustment.
        base.RefreshData();
        // If the first refresh finds a child clarification, the flag stays true and this check
        // repeats on later refreshes until one finds a clarification that is not a child. The box
        // is never re-enabled here.
        if (_isFirstRefresh && !DgnClarificationOnko.IsChildClarification)
        {
            EhrRusKc6jlhpnghVcLibLinkBox1.Enabled = false;
            _isFirstRefresh = false;
        }
    }

    /// <summary>
    /// Shared pattern for all five list views: a null selection returns, and so does a double-click
    /// on empty space.
    /// </summary>
    private void ConsiliumDgnStagingSystemsVcLibListView_DoubleClick(object sender, EventArgs e)
    {
        CONSILIUM_DGN_STAGING_SYSTEM selected = ConsiliumDgnStagingSystemsVcLibListView.SelectedObject as CONSILIUM_DGN_STAGING_SYSTEM;
        if (selected == null) return;
        // The dialog edits a clone, so cancelling, which gives null below, leaves the row in the
        // collection unchanged.
        CONSILIUM_DGN_STAGING_SYSTEM edited = selected.Clone() as CONSILIUM_DGN_STAGING_SYSTEM;
        edited = OpenFormProcess.Run(edited, true, null, this, null) as CONSILIUM_DGN_STAGING_SYSTEM;
        if (edited != null)
        {
            // Overwrite mode copies the dialog's values onto the original object, which keeps its
            // place and identity in the collection.
            selected.MergeFrom(edited, MergeOverwriteMode.Overwrite, null);
            // Marks the form changed, because the edit bypassed the bound controls; the refresh
            // then redraws the list with the merged values.
            SetDirty();
            RefreshData();
        }
    }

    /// <summary>
    /// Same clone, edit and merge flow as the staging systems handler, for
    /// CONSILIUM_DGN_DGU0H3GBK1_LINK rows.
    /// </summary>
    private void ConsiliumDgnDgu0h3gbk1LinksVcLibListView_DoubleClick(object sender, EventArgs e)
    {
        CONSILIUM_DGN_DGU0H3GBK1_LINK selected = ConsiliumDgnDgu0h3gbk1LinksVcLibListView.SelectedObject as CONSILIUM_DGN_DGU0H3GBK1_LINK;
        if (selected == null) return;
        CONSILIUM_DGN_DGU0H3GBK1_LINK edited = selected.Clone() as CONSILIUM_DGN_DGU0H3GBK1_LINK;
        edited = OpenFormProcess.Run(edited, true, null, this, null) as CONSILIUM_DGN_DGU0H3GBK1_LINK;
        if (edited != null)
        {
            selected.MergeFrom(edited, MergeOverwriteMode.Overwrite, null);
            SetDirty();
            RefreshData();
        }
    }

    /// <summary>
    /// Same clone, edit and merge flow, for CONSILIUM_DGN_NK0444_LINK rows.
    /// </summary>
    private void ConsiliumDgnNk0444LinksVcLibListView_DoubleClick(object sender, EventArgs e)
    {
        CONSILIUM_DGN_NK0444_LINK selected = ConsiliumDgnNk0444LinksVcLibListView.SelectedObject as CONSILIUM_DGN_NK0444_LINK;
        if (selected == null) return;
        CONSILIUM_DGN_NK0444_LINK edited = selected.Clone() as CONSILIUM_DGN_NK0444_LINK;
        edited = OpenFormProcess.Run(edited, true, null, this, null) as CONSILIUM_DGN_NK0444_LINK;
        if (edited != null)
        {
            selected.MergeFrom(edited, MergeOverwriteMode.Overwrite, null);
            SetDirty();
            RefreshData();
        }
    }

    /// <summary>
    /// Same clone, edit and merge flow, for CONSILIUM_DGN_RISKGROUP rows.
    /// </summary>
    private void ConsiliumDgnRiskgroupsVcLibListView_DoubleClick(object sender, EventArgs e)
    {
        CONSILIUM_DGN_RISKGROUP selected = ConsiliumDgnRiskgroupsVcLibListView.SelectedObject as CONSILIUM_DGN_RISKGROUP;
        if (selected == null) return;
        CONSILIUM_DGN_RISKGROUP edited = selected.Clone() as CONSILIUM_DGN_RISKGROUP;
        edited = OpenFormProcess.Run(edited, true, null, this, null) as CONSILIUM_DGN_RISKGROUP;
        if (edited != null)
        {
            selected.MergeFrom(edited, MergeOverwriteMode.Overwrite, null);
            SetDirty();
            RefreshData();
        }
    }

    /// <summary>
    /// Same clone, edit and merge flow, for CONSILIUM_DGN_CONF_METHOD rows.
    /// </summary>
    private void ConsiliumDgnConfMethodsVcLibListView_DoubleClick(object sender, EventArgs e)
    {
        CONSILIUM_DGN_CONF_METHOD selected = ConsiliumDgnConfMethodsVcLibListView.SelectedObject as CONSILIUM_DGN_CONF_METHOD;
        if (selected == null) return;
        CONSILIUM_DGN_CONF_METHOD edited = selected.Clone() as CONSILIUM_DGN_CONF_METHOD;
        edited = OpenFormProcess.Run(edited, true, null, this, null) as CONSILIUM_DGN_CONF_METHOD;
        if (edited != null)
        {
            selected.MergeFrom(edited, MergeOverwriteMode.Overwrite, null);
            SetDirty();
            RefreshData();
        }
    }

    /// <summary>
    /// Disposes the designer container only when called from Dispose(), not from a finalizer, then
    /// lets the base form release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: two columns of controls at x≈14 and x≈412 on a form fixed at 800×672,
    /// because minimum and maximum size are equal. Also subscribes the four DoubleClick handlers
    /// and the MKB OnEdited handler. Suspends layout and brackets errorProvider in BeginInit and
    /// EndInit while properties are set.
    /// </summary>
    private void InitializeComponent()
    {
        ConsiliumDgnStagingSystemsVcLibListView = new VCLibListView();
        columnHeader3 = new ColumnHeader();
        label9 = new Label();
        SuspicionTimeVcLibDateBox = new VCLibDateBox();
        ExecutionTimeLabel = new Label();
        SuspicionDateVCLibDateBox = new VCLibDateBox();
        DiagnosisDescriptionLabel = new Label();
        SusDgnDescDbcTextBox = new DbcTextBox();
        SusDgnMkbLinkBox = new EHR.Client.MKBCodeLinkBox();
        MkbLabel = new Label();
        PatientAgeDbcTextBox = new DbcTextBox();
        label1 = new Label();
        label3 = new Label();
        EhrRusLsbf6mftcsVcLibLinkBox = new VCLibLinkBox();
        label6 = new Label();
        EhrRus2hs5m3ssnlVcLibLinkBox = new VCLibLinkBox();
        label8 = new Label();
        EhrRusM9JU40C9NCVcLibLinkBox = new VCLibLinkBox();
        label10 = new Label();
        EhrRusNk0369VcLibLinkBox = new VCLibLinkBox();
        label11 = new Label();
        EhrRus5ghj6na301VLibLinkBox = new VCLibLinkBox();
        label2 = new Label();
        EhrRusP5SPKC6M8QVcLibLinkBox = new VCLibLinkBox();
        label4 = new Label();
        ConsiliumDgnDgu0h3gbk1LinksVcLibListView = new VCLibListView();
        columnHeader1 = new ColumnHeader();
        label5 = new Label();
        ConsiliumDgnNk0444LinksVcLibListView = new VCLibListView();
        columnHeader2 = new ColumnHeader();
        PatientNumberDbcTextBox = new DbcTextBox();
        label7 = new Label();
        IsUnderlyingTumorDbcCheckBox = new DbcCheckBox();
        label12 = new Label();
        label13 = new Label();
        label14 = new Label();
        ConsiliumDgnRiskgroupsVcLibListView = new VCLibListView();
        columnHeader4 = new ColumnHeader();
        label15 = new Label();
        label16 = new Label();
        label17 = new Label();
        label18 = new Label();
        ConsiliumDgnConfMethodsVcLibListView = new VCLibListView();
        columnHeader5 = new ColumnHeader();
        EhrRusNk0466VcLibLinkBox = new VCLibLinkBox();
        EhrRusVaerkaoh7mVcLibLinkBox = new VCLibLinkBox();
        EhrRusNk0467VcLibLinkBox = new VCLibLinkBox();
        EhrRusOmgv473n1gVcLibLinkBox = new VCLibLinkBox();
        EhrRusKafr0muv26VcLibLinkBox = new VCLibLinkBox();
        label19 = new Label();
        EhrRusKc6jlhpnghVcLibLinkBox1 = new VCLibLinkBox();
        ((ISupportInitialize)errorProvider).BeginInit();
        SuspendLayout();
        //
        // ConsiliumDgnStagingSystemsVcLibListView
        //
        ConsiliumDgnStagingSystemsVcLibListView.BorderStyle = BorderStyle.FixedSingle;
        ConsiliumDgnStagingSystemsVcLibListView.Columns.AddRange(new ColumnHeader[] { columnHeader3 });
        ConsiliumDgnStagingSystemsVcLibListView.FullRowSelect = true;
        ConsiliumDgnStagingSystemsVcLibListView.GridLines = true;
        ConsiliumDgnStagingSystemsVcLibListView.HideSelection = false;
        ConsiliumDgnStagingSystemsVcLibListView.Location = new Point(15, 316);
        ConsiliumDgnStagingSystemsVcLibListView.MultiSelect = false;
        ConsiliumDgnStagingSystemsVcLibListView.Name = "ConsiliumDgnStagingSystemsVcLibListView";
        ConsiliumDgnStagingSystemsVcLibListView.SelectedObject = null;
        ConsiliumDgnStagingSystemsVcLibListView.Size = new Size(378, 92);
        ConsiliumDgnStagingSystemsVcLibListView.StyleType = null;
        ConsiliumDgnStagingSystemsVcLibListView.TabIndex = 12;
        ConsiliumDgnStagingSystemsVcLibListView.UseCompatibleStateImageBehavior = false;
        ConsiliumDgnStagingSystemsVcLibListView.View = View.Details;
        ConsiliumDgnStagingSystemsVcLibListView.ViewFilter = null;
        ConsiliumDgnStagingSystemsVcLibListView.DoubleClick += new EventHandler(ConsiliumDgnStagingSystemsVcLibListView_DoubleClick);
        //
        // columnHeader3
        //
        columnHeader3.Text = "Наименование";
        columnHeader3.Width = 500;
        //
        // label9
        //
        label9.AutoSize = true;
        label9.BackColor = Color.Transparent;
        label9.Location = new Point(12, 297);
        label9.Name = "label9";
        label9.Size = new Size(154, 13);
        label9.TabIndex = 11;
        label9.Text = "Система стадирования ЗНО:";
        //
        // SuspicionTimeVcLibDateBox
        //
        SuspicionTimeVcLibDateBox.BorderStyle = BorderStyle.Fixed3D;
        SuspicionTimeVcLibDateBox.ButtonVisible = false;
        SuspicionTimeVcLibDateBox.DateTimeFormat = "HH:mm";
        SuspicionTimeVcLibDateBox.InputDateFormat = VCLibDateBox.InputFormat.Date;
        SuspicionTimeVcLibDateBox.Location = new Point(331, 23);
        SuspicionTimeVcLibDateBox.Name = "SuspicionTimeVcLibDateBox";
        SuspicionTimeVcLibDateBox.Size = new Size(61, 20);
        SuspicionTimeVcLibDateBox.TabIndex = 2;
        //
        // ExecutionTimeLabel
        //
        ExecutionTimeLabel.AutoSize = true;
        ExecutionTimeLabel.BackColor = Color.Transparent;
        ExecutionTimeLabel.Location = new Point(11, 3);
        ExecutionTimeLabel.Name = "ExecutionTimeLabel";
        ExecutionTimeLabel.Size = new Size(264, 13);
        ExecutionTimeLabel.TabIndex = 0;
        ExecutionTimeLabel.Text = "Дата установления признака подозрения на ЗНО:";
        //
        // SuspicionDateVCLibDateBox
        //
        SuspicionDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
        SuspicionDateVCLibDateBox.EditTextInShortDateFromat = true;
        SuspicionDateVCLibDateBox.Location = new Point(14, 23);
        SuspicionDateVCLibDateBox.Name = "SuspicionDateVCLibDateBox";
        SuspicionDateVCLibDateBox.Size = new Size(311, 20);
        SuspicionDateVCLibDateBox.TabIndex = 1;
        //
        // DiagnosisDescriptionLabel
        //
        DiagnosisDescriptionLabel.AutoSize = true;
        DiagnosisDescriptionLabel.BackColor = Color.Transparent;
        DiagnosisDescriptionLabel.Location = new Point(11, 91);
        DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
        DiagnosisDescriptionLabel.Size = new Size(60, 13);
        DiagnosisDescriptionLabel.TabIndex = 5;
        DiagnosisDescriptionLabel.Text = "Описание:";
        //
        // SusDgnDescDbcTextBox
        //
        SusDgnDescDbcTextBox.Location = new Point(14, 110);
        SusDgnDescDbcTextBox.Multiline = true;
        SusDgnDescDbcTextBox.Name = "SusDgnDescDbcTextBox";
        SusDgnDescDbcTextBox.Size = new Size(378, 86);
        SusDgnDescDbcTextBox.TabIndex = 6;
        //
        // SusDgnMkbLinkBox
        //
        SusDgnMkbLinkBox.BorderStyle = BorderStyle.Fixed3D;
        SusDgnMkbLinkBox.EnteredText = "";
        SusDgnMkbLinkBox.Location = new Point(14, 65);
        SusDgnMkbLinkBox.Name = "SusDgnMkbLinkBox";
        SusDgnMkbLinkBox.Size = new Size(378, 20);
        SusDgnMkbLinkBox.TabIndex = 4;
        SusDgnMkbLinkBox.OnEdited += new EventHandler(SusDgnMkbLinkBox_OnEdited);
        //
        // MkbLabel
        //
        MkbLabel.AutoSize = true;
        MkbLabel.BackColor = Color.Transparent;
        MkbLabel.Location = new Point(11, 46);
        MkbLabel.Name = "MkbLabel";
        MkbLabel.Size = new Size(345, 13);
        MkbLabel.TabIndex = 3;
        MkbLabel.Text = "Заболевание (состояние) -  ЗНО, на которое имеется подозрение:";
        //
        // PatientAgeDbcTextBox
        //
        PatientAgeDbcTextBox.Location = new Point(14, 232);
        PatientAgeDbcTextBox.Name = "PatientAgeDbcTextBox";
        PatientAgeDbcTextBox.OnlyNumber = true;
        PatientAgeDbcTextBox.Size = new Size(378, 20);
        PatientAgeDbcTextBox.TabIndex = 8;
        //
        // label1
        //
        label1.AutoSize = true;
        label1.BackColor = Color.Transparent;
        label1.Location = new Point(11, 213);
        label1.Name = "label1";
        label1.Size = new Size(382, 13);
        label1.TabIndex = 7;
        label1.Text = "Возраст пациента на дату установления впервые в жизни диагноза ЗНО:";
        //
        // label3
        //
        label3.AutoSize = true;
        label3.BackColor = Color.Transparent;
        label3.Location = new Point(12, 255);
        label3.Name = "label3";
        label3.Size = new Size(181, 13);
        label3.TabIndex = 9;
        label3.Text = "Стадия опухолевого заболевания:";
        //
        // EhrRusLsbf6mftcsVcLibLinkBox
        //
        EhrRusLsbf6mftcsVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
        EhrRusLsbf6mftcsVcLibLinkBox.EnteredText = "";
        EhrRusLsbf6mftcsVcLibLinkBox.Location = new Point(15, 274);
        EhrRusLsbf6mftcsVcLibLinkBox.Name = "EhrRusLsbf6mftcsVcLibLinkBox";
        EhrRusLsbf6mftcsVcLibLinkBox.Size = new Size(378, 20);
        EhrRusLsbf6mftcsVcLibLinkBox.TabIndex = 10;
        //
        // label6
        //
        label6.AutoSize = true;
        label6.BackColor = Color.Transparent;
        label6.Location = new Point(12, 453);
        label6.Name = "label6";
        label6.Size = new Size(371, 13);
        label6.TabIndex = 15;
        label6.Text = "Диагноз (классиф-я опухолей гемопоэтической и лимфоидной тканей):";
        //
        // EhrRus2hs5m3ssnlVcLibLinkBox
        //
        EhrRus2hs5m3ssnlVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
        EhrRus2hs5m3ssnlVcLibLinkBox.EnteredText = "";
        EhrRus2hs5m3ssnlVcLibLinkBox.Location = new Point(15, 472);
        EhrRus2hs5m3ssnlVcLibLinkBox.Name = "EhrRus2hs5m3ssnlVcLibLinkBox";
        EhrRus2hs5m3ssnlVcLibLinkBox.Size = new Size(378, 20);
        EhrRus2hs5m3ssnlVcLibLinkBox.TabIndex = 16;
        //
        // label8
        //
        label8.AutoSize = true;
        label8.BackColor = Color.Transparent;
        label8.Location = new Point(12, 495);
        label8.Name = "label8";
        label8.Size = new Size(115, 13);
        label8.TabIndex = 17;
        label8.Text = "Топография опухоли:";
        //
        // EhrRusM9JU40C9NCVcLibLinkBox
        //
        EhrRusM9JU40C9NCVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
        EhrRusM9JU40C9NCVcLibLinkBox.EnteredText = "";
        EhrRusM9JU40C9NCVcLibLinkBox.Location = new Point(15, 514);
        EhrRusM9JU40C9NCVcLibLinkBox.Name = "EhrRusM9JU40C9NCVcLibLinkBox";
        EhrRusM9JU40C9NCVcLibLinkBox.Size = new Size(378, 20);
        EhrRusM9JU40C9NCVcLibLinkBox.TabIndex = 18;
        //
        // label10
        //
        label10.AutoSize = true;
        label10.BackColor = Color.Transparent;
        label10.Location = new Point(12, 537);
        label10.Name = "label10";
        label10.Size = new Size(111, 13);
        label10.TabIndex = 19;
        label10.Text = "Сторона поражения:";
        //
        // EhrRusNk0369VcLibLinkBox
        //
        EhrRusNk0369VcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
        EhrRusNk0369VcLibLinkBox.EnteredText = "";
        EhrRusNk0369VcLibLinkBox.Location = new Point(15, 556);
        EhrRusNk0369VcLibLinkBox.Name = "EhrRusNk0369VcLibLinkBox";
        EhrRusNk0369VcLibLinkBox.Size = new Size(378, 20);
        EhrRusNk0369VcLibLinkBox.TabIndex = 20;
        //
        // label11
        //
        label11.AutoSize = true;
        label11.BackColor = Color.Transparent;
        label11.Location = new Point(11, 579);
        label11.Name = "label11";
        label11.Size = new Size(166, 13);
        label11.TabIndex = 21;
        label11.Text = "Морфологический тип опухоли:";
        //
        // EhrRus5ghj6na301VLibLinkBox
        //
        EhrRus5ghj6na301VLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
        EhrRus5ghj6na301VLibLinkBox.EnteredText = "";
        EhrRus5ghj6na301VLibLinkBox.Location = new Point(14, 598);
        EhrRus5ghj6na301VLibLinkBox.Name = "EhrRus5ghj6na301VLibLinkBox";
        EhrRus5ghj6na301VLibLinkBox.Size = new Size(378, 20);
        EhrRus5ghj6na301VLibLinkBox.TabIndex = 22;
        //
        // label2
        //
        label2.AutoSize = true;
        label2.BackColor = Color.Transparent;
        label2.Location = new Point(12, 621);
        label2.Name = "label2";
        label2.Size = new Size(192, 13);
        label2.TabIndex = 23;
        label2.Text = "Степень дифференцировки опухоли:";
        //
        // EhrRusP5SPKC6M8QVcLibLinkBox
        //
        EhrRusP5SPKC6M8QVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
        EhrRusP5SPKC6M8QVcLibLinkBox.EnteredText = "";
        EhrRusP5SPKC6M8QVcLibLinkBox.Location = new Point(15, 640);
        EhrRusP5SPKC6M8QVcLibLinkBox.Name = "EhrRusP5SPKC6M8QVcLibLinkBox";
        EhrRusP5SPKC6M8QVcLibLinkBox.Size = new Size(378, 20);
        EhrRusP5SPKC6M8QVcLibLinkBox.TabIndex = 24;
        //
        // label4
        //
        label4.AutoSize = true;
        label4.BackColor = Color.Transparent;
        label4.Location = new Point(409, 4);
        label4.Name = "label4";
        label4.Size = new Size(141, 13);
        label4.TabIndex = 25;
        label4.Text = "Локализация метастазов:";
        //
        // ConsiliumDgnDgu0h3gbk1LinksVcLibListView
        //
        ConsiliumDgnDgu0h3gbk1LinksVcLibListView.BorderStyle = BorderStyle.FixedSingle;
        ConsiliumDgnDgu0h3gbk1LinksVcLibListView.Columns.AddRange(new ColumnHeader[] { columnHeader1 });
        ConsiliumDgnDgu0h3gbk1LinksVcLibListView.FullRowSelect = true;
        ConsiliumDgnDgu0h3gbk1LinksVcLibListView.GridLines = true;
        ConsiliumDgnDgu0h3gbk1LinksVcLibListView.HideSelection = false;
        ConsiliumDgnDgu0h3gbk1LinksVcLibListView.Location = new Point(412, 23);
        ConsiliumDgnDgu0h3gbk1LinksVcLibListView.MultiSelect = false;
        ConsiliumDgnDgu0h3gbk1LinksVcLibListView.Name = "ConsiliumDgnDgu0h3gbk1LinksVcLibListView";
        ConsiliumDgnDgu0h3gbk1LinksVcLibListView.SelectedObject = null;
        ConsiliumDgnDgu0h3gbk1LinksVcLibListView.Size = new Size(378, 74);
        ConsiliumDgnDgu0h3gbk1LinksVcLibListView.StyleType = null;
        ConsiliumDgnDgu0h3gbk1LinksVcLibListView.TabIndex = 26;
        ConsiliumDgnDgu0h3gbk1LinksVcLibListView.UseCompatibleStateImageBehavior = false;
        ConsiliumDgnDgu0h3gbk1LinksVcLibListView.View = View.Details;
        ConsiliumDgnDgu0h3gbk1LinksVcLibListView.ViewFilter = null;
        ConsiliumDgnDgu0h3gbk1LinksVcLibListView.DoubleClick += new EventHandler(ConsiliumDgnDgu0h3gbk1LinksVcLibListView_DoubleClick);
        //
        // columnHeader1
        //
        columnHeader1.Text = "Наименование";
        columnHeader1.Width = 350;
        //
        // label5
        //
        label5.AutoSize = true;
        label5.BackColor = Color.Transparent;
        label5.Location = new Point(409, 100);
        label5.Name = "label5";
        label5.Size = new Size(351, 13);
        label5.TabIndex = 27;
        label5.Text = "Локализация отдаленных метастазов (при IV стадии заболевания):";
        //
        // ConsiliumDgnNk0444LinksVcLibListView
        //
        ConsiliumDgnNk0444LinksVcLibListView.BorderStyle = BorderStyle.FixedSingle;
        ConsiliumDgnNk0444LinksVcLibListView.Columns.AddRange(new ColumnHeader[] { columnHeader2 });
        ConsiliumDgnNk0444LinksVcLibListView.FullRowSelect = true;
        ConsiliumDgnNk0444LinksVcLibListView.GridLines = true;
        ConsiliumDgnNk0444LinksVcLibListView.HideSelection = false;
        ConsiliumDgnNk0444LinksVcLibListView.Location = new Point(412, 119);
        ConsiliumDgnNk0444LinksVcLibListView.MultiSelect = false;
        ConsiliumDgnNk0444LinksVcLibListView.Name = "ConsiliumDgnNk0444LinksVcLibListView";
        ConsiliumDgnNk0444LinksVcLibListView.SelectedObject = null;
        ConsiliumDgnNk0444LinksVcLibListView.Size = new Size(378, 74);
        ConsiliumDgnNk0444LinksVcLibListView.StyleType = null;
        ConsiliumDgnNk0444LinksVcLibListView.TabIndex = 28;
        ConsiliumDgnNk0444LinksVcLibListView.UseCompatibleStateImageBehavior = false;
        ConsiliumDgnNk0444LinksVcLibListView.View = View.Details;
        ConsiliumDgnNk0444LinksVcLibListView.ViewFilter = null;
        ConsiliumDgnNk0444LinksVcLibListView.DoubleClick += new EventHandler(ConsiliumDgnNk0444LinksVcLibListView_DoubleClick);
        //
        // columnHeader2
        //
        columnHeader2.Text = "Наименование";
        columnHeader2.Width = 350;
        //
        // PatientNumberDbcTextBox
        //
        PatientNumberDbcTextBox.Location = new Point(412, 215);
        PatientNumberDbcTextBox.Name = "PatientNumberDbcTextBox";
        PatientNumberDbcTextBox.OnlyNumber = true;
        PatientNumberDbcTextBox.Size = new Size(378, 20);
        PatientNumberDbcTextBox.TabIndex = 30;
        //
        // label7
        //
        label7.AutoSize = true;
        label7.BackColor = Color.Transparent;
        label7.Location = new Point(409, 196);
        label7.Name = "label7";
        label7.Size = new Size(293, 13);
        label7.TabIndex = 29;
        label7.Text = "Порядковый номер данной опухоли у данного больного:";
        //
        // IsUnderlyingTumorDbcCheckBox
        //
        IsUnderlyingTumorDbcCheckBox.AutoSize = true;
        IsUnderlyingTumorDbcCheckBox.BackColor = Color.Transparent;
        IsUnderlyingTumorDbcCheckBox.Location = new Point(412, 241);
        IsUnderlyingTumorDbcCheckBox.Name = "IsUnderlyingTumorDbcCheckBox";
        IsUnderlyingTumorDbcCheckBox.Size = new Size(164, 17);
        IsUnderlyingTumorDbcCheckBox.TabIndex = 31;
        IsUnderlyingTumorDbcCheckBox.Text = "Признак основной опухоли";
        IsUnderlyingTumorDbcCheckBox.UseVisualStyleBackColor = false;
        //
        // label12
        //
        label12.AutoSize = true;
        label12.BackColor = Color.Transparent;
        label12.Location = new Point(409, 261);
        label12.Name = "label12";
        label12.Size = new Size(206, 13);
        label12.TabIndex = 32;
        label12.Text = "Вид первично-множественной опухоли:";
        //
        // label13
        //
        label13.AutoSize = true;
        label13.BackColor = Color.Transparent;
        label13.Location = new Point(409, 303);
        label13.Name = "label13";
        label13.Size = new Size(181, 13);
        label13.TabIndex = 34;
        label13.Text = "Состояние опухолевого процесса:";
        //
        // label14
        //
        label14.AutoSize = true;
        label14.BackColor = Color.Transparent;
        label14.Location = new Point(409, 345);
        label14.Name = "label14";
        label14.Size = new Size(128, 13);
        label14.TabIndex = 36;
        label14.Text = "Группа риска пациента:";
        //
        // ConsiliumDgnRiskgroupsVcLibListView
        //
        ConsiliumDgnRiskgroupsVcLibListView.BorderStyle = BorderStyle.FixedSingle;
        ConsiliumDgnRiskgroupsVcLibListView.Columns.AddRange(new ColumnHeader[] { columnHeader4 });
        ConsiliumDgnRiskgroupsVcLibListView.FullRowSelect = true;
        ConsiliumDgnRiskgroupsVcLibListView.GridLines = true;
        ConsiliumDgnRiskgroupsVcLibListView.HideSelection = false;
        ConsiliumDgnRiskgroupsVcLibListView.Location = new Point(412, 364);
        ConsiliumDgnRiskgroupsVcLibListView.MultiSelect = false;
        ConsiliumDgnRiskgroupsVcLibListView.Name = "ConsiliumDgnRiskgroupsVcLibListView";
        ConsiliumDgnRiskgroupsVcLibListView.SelectedObject = null;
        ConsiliumDgnRiskgroupsVcLibListView.Size = new Size(378, 74);
        ConsiliumDgnRiskgroupsVcLibListView.StyleType = null;
        ConsiliumDgnRiskgroupsVcLibListView.TabIndex = 37;
        ConsiliumDgnRiskgroupsVcLibListView.UseCompatibleStateImageBehavior = false;
        ConsiliumDgnRiskgroupsVcLibListView.View = View.Details;
        ConsiliumDgnRiskgroupsVcLibListView.ViewFilter = null;
        ConsiliumDgnRiskgroupsVcLibListView.DoubleClick += new EventHandler(ConsiliumDgnRiskgroupsVcLibListView_DoubleClick);
        //
        // columnHeader4
        //
        columnHeader4.Text = "Наименование";
        columnHeader4.Width = 350;
        //
        // label15
        //
        label15.AutoSize = true;
        label15.BackColor = Color.Transparent;
        label15.Location = new Point(409, 441);
        label15.Name = "label15";
        label15.Size = new Size(113, 13);
        label15.TabIndex = 38;
        label15.Text = "Клиническая группа:";
        //
        // label16
        //
        label16.AutoSize = true;
        label16.BackColor = Color.Transparent;
        label16.Location = new Point(409, 483);
        label16.Name = "label16";
        label16.Size = new Size(135, 13);
        label16.TabIndex = 40;
        label16.Text = "Форма бластного криза:";
        //
        // label17
        //
        label17.AutoSize = true;
        label17.BackColor = Color.Transparent;
        label17.Location = new Point(409, 525);
        label17.Name = "label17";
        label17.Size = new Size(231, 13);
        label17.TabIndex = 42;
        label17.Text = "Фаза течения хронического миелолейкоза:";
        //
        // label18
        //
        label18.AutoSize = true;
        label18.BackColor = Color.Transparent;
        label18.Location = new Point(409, 567);
        label18.Name = "label18";
        label18.Size = new Size(174, 13);
        label18.TabIndex = 44;
        label18.Text = "Метод подтверждения диагноза:";
        //
        // ConsiliumDgnConfMethodsVcLibListView
        //
        ConsiliumDgnConfMethodsVcLibListView.BorderStyle = BorderStyle.FixedSingle;
        ConsiliumDgnConfMethodsVcLibListView.Columns.AddRange(new ColumnHeader[] { columnHeader5 });
        ConsiliumDgnConfMethodsVcLibListView.FullRowSelect = true;
        ConsiliumDgnConfMethodsVcLibListView.GridLines = true;
        ConsiliumDgnConfMethodsVcLibListView.HideSelection = false;
        ConsiliumDgnConfMethodsVcLibListView.Location = new Point(412, 586);
        ConsiliumDgnConfMethodsVcLibListView.MultiSelect = false;
        ConsiliumDgnConfMethodsVcLibListView.Name = "ConsiliumDgnConfMethodsVcLibListView";
        ConsiliumDgnConfMethodsVcLibListView.SelectedObject = null;
        ConsiliumDgnConfMethodsVcLibListView.Size = new Size(378, 74);
        ConsiliumDgnConfMethodsVcLibListView.StyleType = null;
        ConsiliumDgnConfMethodsVcLibListView.TabIndex = 45;
        ConsiliumDgnConfMethodsVcLibListView.UseCompatibleStateImageBehavior = false;
        ConsiliumDgnConfMethodsVcLibListView.View = View.Details;
        ConsiliumDgnConfMethodsVcLibListView.ViewFilter = null;
        ConsiliumDgnConfMethodsVcLibListView.DoubleClick += new EventHandler(ConsiliumDgnConfMethodsVcLibListView_DoubleClick);
        //
        // columnHeader5
        //
        columnHeader5.Text = "Наименование";
        columnHeader5.Width = 350;
        //
        // EhrRusNk0466VcLibLinkBox
        //
        EhrRusNk0466VcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
        EhrRusNk0466VcLibLinkBox.EnteredText = "";
        EhrRusNk0466VcLibLinkBox.Location = new Point(412, 280);
        EhrRusNk0466VcLibLinkBox.Name = "EhrRusNk0466VcLibLinkBox";
        EhrRusNk0466VcLibLinkBox.Size = new Size(378, 20);
        EhrRusNk0466VcLibLinkBox.TabIndex = 33;
        //
        // EhrRusVaerkaoh7mVcLibLinkBox
        //
        EhrRusVaerkaoh7mVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
        EhrRusVaerkaoh7mVcLibLinkBox.EnteredText = "";
        EhrRusVaerkaoh7mVcLibLinkBox.Location = new Point(412, 322);
        EhrRusVaerkaoh7mVcLibLinkBox.Name = "EhrRusVaerkaoh7mVcLibLinkBox";
        EhrRusVaerkaoh7mVcLibLinkBox.Size = new Size(378, 20);
        EhrRusVaerkaoh7mVcLibLinkBox.TabIndex = 35;
        //
        // EhrRusNk0467VcLibLinkBox
        //
        EhrRusNk0467VcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
        EhrRusNk0467VcLibLinkBox.EnteredText = "";
        EhrRusNk0467VcLibLinkBox.Location = new Point(412, 460);
        EhrRusNk0467VcLibLinkBox.Name = "EhrRusNk0467VcLibLinkBox";
        EhrRusNk0467VcLibLinkBox.Size = new Size(378, 20);
        EhrRusNk0467VcLibLinkBox.TabIndex = 39;
        //
        // EhrRusOmgv473n1gVcLibLinkBox
        //
        EhrRusOmgv473n1gVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
        EhrRusOmgv473n1gVcLibLinkBox.EnteredText = "";
        EhrRusOmgv473n1gVcLibLinkBox.Location = new Point(412, 502);
        EhrRusOmgv473n1gVcLibLinkBox.Name = "EhrRusOmgv473n1gVcLibLinkBox";
        EhrRusOmgv473n1gVcLibLinkBox.Size = new Size(378, 20);
        EhrRusOmgv473n1gVcLibLinkBox.TabIndex = 41;
        //
        // EhrRusKafr0muv26VcLibLinkBox
        //
        EhrRusKafr0muv26VcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
        EhrRusKafr0muv26VcLibLinkBox.EnteredText = "";
        EhrRusKafr0muv26VcLibLinkBox.Location = new Point(412, 544);
        EhrRusKafr0muv26VcLibLinkBox.Name = "EhrRusKafr0muv26VcLibLinkBox";
        EhrRusKafr0muv26VcLibLinkBox.Size = new Size(378, 20);
        EhrRusKafr0muv26VcLibLinkBox.TabIndex = 43;
        //
        // label19
        //
        label19.AutoSize = true;
        label19.BackColor = Color.Transparent;
        label19.Location = new Point(11, 411);
        label19.Name = "label19";
        label19.Size = new Size(90, 13);
        label19.TabIndex = 13;
        label19.Text = "Диагноз ICCC-3:";
        //
        // EhrRusKc6jlhpnghVcLibLinkBox1
        //
        EhrRusKc6jlhpnghVcLibLinkBox1.BorderStyle = BorderStyle.FixedSingle;
        EhrRusKc6jlhpnghVcLibLinkBox1.EnteredText = "";
        EhrRusKc6jlhpnghVcLibLinkBox1.Location = new Point(14, 430);
        EhrRusKc6jlhpnghVcLibLinkBox1.Name = "EhrRusKc6jlhpnghVcLibLinkBox1";
        EhrRusKc6jlhpnghVcLibLinkBox1.Size = new Size(378, 20);
        EhrRusKc6jlhpnghVcLibLinkBox1.TabIndex = 14;
        //
        // DgnClarificationOnkoForm
        //
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackgroundImage = Properties.Resources.blueCDAFormFon;
        BackgroundImageLayout = ImageLayout.Stretch;
        Controls.Add(IsUnderlyingTumorDbcCheckBox);
        Controls.Add(label17);
        Controls.Add(label16);
        Controls.Add(label15);
        Controls.Add(label13);
        Controls.Add(label12);
        Controls.Add(label7);
        Controls.Add(label1);
        Controls.Add(DiagnosisDescriptionLabel);
        Controls.Add(PatientNumberDbcTextBox);
        Controls.Add(PatientAgeDbcTextBox);
        Controls.Add(SusDgnDescDbcTextBox);
        Controls.Add(SusDgnMkbLinkBox);
        Controls.Add(MkbLabel);
        Controls.Add(SuspicionTimeVcLibDateBox);
        Controls.Add(ExecutionTimeLabel);
        Controls.Add(SuspicionDateVCLibDateBox);
        Controls.Add(ConsiliumDgnRiskgroupsVcLibListView);
        Controls.Add(label14);
        Controls.Add(ConsiliumDgnNk0444LinksVcLibListView);
        Controls.Add(label5);
        Controls.Add(ConsiliumDgnConfMethodsVcLibListView);
        Controls.Add(label18);
        Controls.Add(ConsiliumDgnDgu0h3gbk1LinksVcLibListView);
        Controls.Add(label4);
        Controls.Add(ConsiliumDgnStagingSystemsVcLibListView);
        Controls.Add(label9);
        Controls.Add(EhrRusP5SPKC6M8QVcLibLinkBox);
        Controls.Add(label2);
        Controls.Add(EhrRus5ghj6na301VLibLinkBox);
        Controls.Add(label11);
        Controls.Add(EhrRusNk0369VcLibLinkBox);
        Controls.Add(label10);
        Controls.Add(EhrRusM9JU40C9NCVcLibLinkBox);
        Controls.Add(label8);
        Controls.Add(EhrRusKc6jlhpnghVcLibLinkBox1);
        Controls.Add(label19);
        Controls.Add(EhrRus2hs5m3ssnlVcLibLinkBox);
        Controls.Add(label6);
        Controls.Add(EhrRusKafr0muv26VcLibLinkBox);
        Controls.Add(EhrRusOmgv473n1gVcLibLinkBox);
        Controls.Add(EhrRusNk0467VcLibLinkBox);
        Controls.Add(EhrRusVaerkaoh7mVcLibLinkBox);
        Controls.Add(EhrRusNk0466VcLibLinkBox);
        Controls.Add(EhrRusLsbf6mftcsVcLibLinkBox);
        Controls.Add(label3);
        FetchMode = FetchMode.Default;
        MaximumSize = new Size(800, 672);
        MinimumSize = new Size(800, 672);
        Name = "DgnClarificationOnkoForm";
        Size = new Size(800, 672);
        ((ISupportInitialize)errorProvider).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
