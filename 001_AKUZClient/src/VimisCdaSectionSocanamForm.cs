/*
 * A WinForms data-entry panel that shows and edits one CDA_SECTION_SOCANAM record: disability
 * dates, several lookup links, free-text notes and four child collections. InitializeComponent
 * builds the controls and their layout. CustomInitControls binds each control to an attribute path
 * of the record and registers it with Connect. The four list views each show one child collection,
 * and their columns come from attribute paths. When the diagnosis code box is edited, the handler
 * copies the looked-up name into the diagnosis description, but only while that description is
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;

using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using EHR.Client;
using VMP.Client;

namespace AKUZ.Client
{
    public class VimisCdaSectionSocanamForm : AKUZDataForm
    {
        /// <summary>
        /// Disposed in Dispose when not null; InitializeComponent never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private VCLibDateBox DataBeginDisabilityVCLibDateBox;
        private VCLibDateBox DateEndDisabilityVCLibDateBox;
        private VCLibLinkBox EhrRusP360COA3OBVCLibLinkBox;
        private VCLibLinkBox EhrRusU1FH80PJ5VVCLibLinkBox;
        private VCLibLinkBox EhrRusPrk438VCLibLinkBox;
        private DbcTextBox EpidimiogicalAnamnessDbcTextBox;
        private VCLibLinkBox EhrRusH6K2RK7817VCLibLinkBox;
        private System.Windows.Forms.Label DataBeginDisabilityLabel;
        private System.Windows.Forms.Label DateEndDisabilityLabel;
        private System.Windows.Forms.Label EhrRusP360COA3OBLabel;
        private System.Windows.Forms.Label EhrRusU1FH80PJ5VLabel;
        private System.Windows.Forms.Label EhrRusPrk438Label;
        private System.Windows.Forms.Label EpidimiogicalAnamnessLabel;
        private System.Windows.Forms.Label EhrRusH6K2RK7817Label;
        private System.Windows.Forms.Label MkbLabel;
        private TabControl tabControl1;
        private TabPage CdaBadHabbitsTabPage;
        private TabPage CdaHarmfulSocialFactorsTabPage;
        private TabPage CdaOccupationalHazardsTabPage;
        private TabPage CdaPreferentialCategorysTabPage;
        private DbcTextBox MkbDescDbcTextBox;
        private DbcTextBox EmploymentDescDbcTextBox;
        private System.Windows.Forms.Label EmploymentDescLabel;
        /// <summary>
        /// Each list view pairs with a set of column headers built in InitializeComponent and an
        /// attribute list built in CustomInitControls; the two must stay in the same order and
        /// count.
        /// </summary>
        private DbcListView CdaPreferentialCategorysDbcListView;
        private System.Windows.Forms.ColumnHeader EhrRusQjkk2uvpcuColumnHeader;
        private System.Windows.Forms.ColumnHeader DateBeginColumnHeader;
        private System.Windows.Forms.ColumnHeader DateEndColumnHeader;
        private DbcListView CdaHarmfulSocialFactorsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private DbcListView CdaOccupationalHazardsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private DbcListView CdaBadHabbitsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        /// <summary>
        /// Unlike the other link boxes, this one is set up with a search path and fetch attributes,
        /// and it raises OnEdited.
        /// </summary>
        private MKB3CodeLinkBox EhrRusMkb308MKB3CodeLinkBox;

        /// <summary>
        /// Casts the form's current data object; a null object gives null here, and an object of
        /// another type throws InvalidCastException when this property is read.
        /// </summary>
        private CDA_SECTION_SOCANAM CdaSectionSocanam => (CDA_SECTION_SOCANAM)DataObjectAtPath;

        public VimisCdaSectionSocanamForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every control follows the same two steps: SetDataPath names the record attribute it
        /// edits, and Connect registers it with the form. The controls dereferenced here are all
        /// created in InitializeComponent.
        /// </summary>
        protected override void CustomInitControls()
        {
            DataBeginDisabilityVCLibDateBox.SetDataPath(CDA_SECTION_SOCANAM.siaDataBeginDisability);
            Connect(DataBeginDisabilityVCLibDateBox);
            DateEndDisabilityVCLibDateBox.SetDataPath(CDA_SECTION_SOCANAM.siaDateEndDisability);
            Connect(DateEndDisabilityVCLibDateBox);
            EhrRusP360COA3OBVCLibLinkBox.SetDataPath(CDA_SECTION_SOCANAM.sipEhrRusP360COA3OB);
            Connect(EhrRusP360COA3OBVCLibLinkBox);
            EhrRusU1FH80PJ5VVCLibLinkBox.SetDataPath(CDA_SECTION_SOCANAM.sipEhrRusU1FH80PJ5V);
            Connect(EhrRusU1FH80PJ5VVCLibLinkBox);
            EhrRusPrk438VCLibLinkBox.SetDataPath(CDA_SECTION_SOCANAM.sipEhrRusPrk438);
            Connect(EhrRusPrk438VCLibLinkBox);
            EpidimiogicalAnamnessDbcTextBox.SetDataPath(CDA_SECTION_SOCANAM.siaEpidimiogicalAnamness);
            Connect(EpidimiogicalAnamnessDbcTextBox);
            // The collection attribute is wrapped in a Path, and the attribute list that follows
            // supplies one entry per column, in column order.
            CdaBadHabbitsDbcListView.SetDataPath(new Path(CDA_SECTION_SOCANAM.sicCdaBadHabbits));
            LexemList lstBadHabbits = new LexemList();
            // A two-step path reads through the child's link to the referenced record's name, so
            // column one shows the name rather than the link itself; column two shows the child's
            // own description.
            lstBadHabbits.Add(new Path(CDA_BAD_HABBIT.sipEhrRusHbt180, EHR_RUS_HBT180.siaNameEHR));
            lstBadHabbits.Add(CDA_BAD_HABBIT.siaDescription);
            CdaBadHabbitsDbcListView.Attributes = lstBadHabbits;
            Connect(CdaBadHabbitsDbcListView);
            CdaHarmfulSocialFactorsDbcListView.SetDataPath(new Path(CDA_SECTION_SOCANAM.sicCdaHarmfulSocialFactors));
            LexemList lstHarmfulSocialFactor = new LexemList();
            lstHarmfulSocialFactor.Add(new Path(CDA_HARMFUL_SOCIAL_FACTOR.sipEhrRusDng358, EHR_RUS_DNG358.siaNameEHR));
            lstHarmfulSocialFactor.Add(CDA_HARMFUL_SOCIAL_FACTOR.siaDescription);
            CdaHarmfulSocialFactorsDbcListView.Attributes = lstHarmfulSocialFactor;
            Connect(CdaHarmfulSocialFactorsDbcListView);
            CdaOccupationalHazardsDbcListView.SetDataPath(new Path(CDA_SECTION_SOCANAM.sicCdaOccupationalHazards));
            LexemList lstOccupationalHazards = new LexemList();
            lstOccupationalHazards.Add(new Path(CDA_OCCUPATIONAL_HAZARD.sipEhrRusPrf26, EHR_RUS_PRF26.siaNameEHR));
            lstOccupationalHazards.Add(CDA_OCCUPATIONAL_HAZARD.siaDescription);
            CdaOccupationalHazardsDbcListView.Attributes = lstOccupationalHazards;
            Connect(CdaOccupationalHazardsDbcListView);
            // Three attributes here map to the three headers (category name, begin date, end
            // date); the other three list views use two.
            CdaPreferentialCategorysDbcListView.SetDataPath(new Path(CDA_SECTION_SOCANAM.sicCdaPreferentialCategorys));
            LexemList lstPreferentialCategories = new LexemList();
            lstPreferentialCategories.Add(new Path(CDA_PREFERENTIAL_CATEGORY.sipEhrRusQjkk2uvpcu, EHR_RUS_QJKK2UVPCU.siaNameEHR));
            lstPreferentialCategories.Add(CDA_PREFERENTIAL_CATEGORY.siaDateBegin);
            lstPreferentialCategories.Add(CDA_PREFERENTIAL_CATEGORY.siaDateEnd);
            CdaPreferentialCategorysDbcListView.Attributes = lstPreferentialCategories;
            Connect(CdaPreferentialCategorysDbcListView);
            EhrRusH6K2RK7817VCLibLinkBox.SetDataPath(CDA_SECTION_SOCANAM.sipEhrRusH6K2RK7817);
            Connect(EhrRusH6K2RK7817VCLibLinkBox);
            EmploymentDescDbcTextBox.SetDataPath(CDA_SECTION_SOCANAM.siaEmploymentDesc);
            Connect(EmploymentDescDbcTextBox);
            EhrRusMkb308MKB3CodeLinkBox.SetDataPath(CDA_SECTION_SOCANAM.sipEhrRusMkb308);
            // The name is fetched along with the linked record so that the OnEdited handler can
            // read EhrRusMkb308.NameEHR after a code is chosen.
            PathsCollection EhrRusMkb308Attribs = new PathsCollection();
            EhrRusMkb308Attribs.Add(EHR_RUS_MKB308.siaNameEHR);
            EhrRusMkb308MKB3CodeLinkBox.FetchAttributes = EhrRusMkb308Attribs;
            // Lookup matches the typed text against the code attribute rather than the name.
            EhrRusMkb308MKB3CodeLinkBox.SetSearchPath(new Path(EHR_RUS_MKB308.siaMKB_CODE));
            Connect(EhrRusMkb308MKB3CodeLinkBox);
            MkbDescDbcTextBox.SetDataPath(CDA_SECTION_SOCANAM.siaMkbDesc);
            Connect(MkbDescDbcTextBox);
        }

        /// <summary>
        /// All three conditions must hold. For example, if the user picks a code whose record has a
        /// name while the description is empty, the name is copied in. A later pick leaves the
        /// now-filled description alone, so text the user typed is never overwritten.
        /// </summary>
        private void EhrRusMkb308MKB3CodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (CdaSectionSocanam.EhrRusMkb308 != null &&
                !CdaSectionSocanam.EhrRusMkb308.NameEHR.IsEmpty &&
                CdaSectionSocanam.MkbDesc.IsEmpty)
            {
                CdaSectionSocanam.MkbDesc.Value = CdaSectionSocanam.EhrRusMkb308.NameEHR.Value;
                // The value was written to the data object, not through the text box, so the box
                // must re-read it to show the new text.
                MkbDescDbcTextBox.RefreshData();
            }
        }

        /// <summary>
        /// Disposes the component container only on explicit disposal, and only when it exists,
        /// then lets the base form release its own resources.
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
        /// Builds and lays out every control with layout suspended until the end, adds the four
        /// collection pages to one tab control, and subscribes the code box's OnEdited to the
        /// handler above.
        /// </summary>
        private void InitializeComponent()
        {
            DataBeginDisabilityLabel = new System.Windows.Forms.Label();
            DateEndDisabilityLabel = new System.Windows.Forms.Label();
            EhrRusP360COA3OBLabel = new System.Windows.Forms.Label();
            EhrRusU1FH80PJ5VLabel = new System.Windows.Forms.Label();
            EhrRusPrk438Label = new System.Windows.Forms.Label();
            EpidimiogicalAnamnessLabel = new System.Windows.Forms.Label();
            EhrRusH6K2RK7817Label = new System.Windows.Forms.Label();
            MkbLabel = new System.Windows.Forms.Label();
            DataBeginDisabilityVCLibDateBox = new VCLibDateBox();
            DateEndDisabilityVCLibDateBox = new VCLibDateBox();
            EhrRusP360COA3OBVCLibLinkBox = new VCLibLinkBox();
            EhrRusU1FH80PJ5VVCLibLinkBox = new VCLibLinkBox();
            EhrRusPrk438VCLibLinkBox = new VCLibLinkBox();
            EpidimiogicalAnamnessDbcTextBox = new DbcTextBox();
            EhrRusH6K2RK7817VCLibLinkBox = new VCLibLinkBox();
            tabControl1 = new TabControl();
            CdaPreferentialCategorysTabPage = new TabPage();
            CdaPreferentialCategorysDbcListView = new DbcListView();
            EhrRusQjkk2uvpcuColumnHeader = new System.Windows.Forms.ColumnHeader();
            DateBeginColumnHeader = new System.Windows.Forms.ColumnHeader();
            DateEndColumnHeader = new System.Windows.Forms.ColumnHeader();
            CdaHarmfulSocialFactorsTabPage = new TabPage();
            CdaHarmfulSocialFactorsDbcListView = new DbcListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            CdaOccupationalHazardsTabPage = new TabPage();
            CdaOccupationalHazardsDbcListView = new DbcListView();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            columnHeader4 = new System.Windows.Forms.ColumnHeader();
            CdaBadHabbitsTabPage = new TabPage();
            CdaBadHabbitsDbcListView = new DbcListView();
            columnHeader5 = new System.Windows.Forms.ColumnHeader();
            columnHeader6 = new System.Windows.Forms.ColumnHeader();
            MkbDescDbcTextBox = new DbcTextBox();
            EmploymentDescDbcTextBox = new DbcTextBox();
            EmploymentDescLabel = new System.Windows.Forms.Label();
            EhrRusMkb308MKB3CodeLinkBox = new EHR.Client.MKB3CodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            tabControl1.SuspendLayout();
            CdaPreferentialCategorysTabPage.SuspendLayout();
            CdaHarmfulSocialFactorsTabPage.SuspendLayout();
            CdaOccupationalHazardsTabPage.SuspendLayout();
            CdaBadHabbitsTabPage.SuspendLayout();
            SuspendLayout();
            // 
            // DataBeginDisabilityLabel
            // 
            DataBeginDisabilityLabel.AutoSize = true;
            DataBeginDisabilityLabel.Location = new System.Drawing.Point(7, 12);
            DataBeginDisabilityLabel.Name = "DataBeginDisabilityLabel";
            DataBeginDisabilityLabel.Size = new System.Drawing.Size(183, 13);
            DataBeginDisabilityLabel.TabIndex = 4;
            DataBeginDisabilityLabel.Text = "Дата установления инвалидности:";
            // 
            // DateEndDisabilityLabel
            // 
            DateEndDisabilityLabel.AutoSize = true;
            DateEndDisabilityLabel.Location = new System.Drawing.Point(7, 38);
            DateEndDisabilityLabel.Name = "DateEndDisabilityLabel";
            DateEndDisabilityLabel.Size = new System.Drawing.Size(157, 13);
            DateEndDisabilityLabel.TabIndex = 6;
            DateEndDisabilityLabel.Text = "Дата очередного переосвид.:";
            // 
            // EhrRusP360COA3OBLabel
            // 
            EhrRusP360COA3OBLabel.AutoSize = true;
            EhrRusP360COA3OBLabel.Location = new System.Drawing.Point(7, 63);
            EhrRusP360COA3OBLabel.Name = "EhrRusP360COA3OBLabel";
            EhrRusP360COA3OBLabel.Size = new System.Drawing.Size(121, 13);
            EhrRusP360COA3OBLabel.TabIndex = 8;
            EhrRusP360COA3OBLabel.Text = "Группы инвалидности:";
            // 
            // EhrRusU1FH80PJ5VLabel
            // 
            EhrRusU1FH80PJ5VLabel.AutoSize = true;
            EhrRusU1FH80PJ5VLabel.Location = new System.Drawing.Point(7, 88);
            EhrRusU1FH80PJ5VLabel.Name = "EhrRusU1FH80PJ5VLabel";
            EhrRusU1FH80PJ5VLabel.Size = new System.Drawing.Size(201, 13);
            EhrRusU1FH80PJ5VLabel.TabIndex = 10;
            EhrRusU1FH80PJ5VLabel.Text = "Порядок установления инвалидности:";
            // 
            // EhrRusPrk438Label
            // 
            EhrRusPrk438Label.AutoSize = true;
            EhrRusPrk438Label.Location = new System.Drawing.Point(7, 113);
            EhrRusPrk438Label.Name = "EhrRusPrk438Label";
            EhrRusPrk438Label.Size = new System.Drawing.Size(180, 13);
            EhrRusPrk438Label.TabIndex = 12;
            EhrRusPrk438Label.Text = "Признак жителя города или села:";
            // 
            // EpidimiogicalAnamnessLabel
            // 
            EpidimiogicalAnamnessLabel.AutoSize = true;
            EpidimiogicalAnamnessLabel.Location = new System.Drawing.Point(7, 138);
            EpidimiogicalAnamnessLabel.Name = "EpidimiogicalAnamnessLabel";
            EpidimiogicalAnamnessLabel.Size = new System.Drawing.Size(166, 13);
            EpidimiogicalAnamnessLabel.TabIndex = 14;
            EpidimiogicalAnamnessLabel.Text = "Эпидемиологический анамнез:";
            // 
            // EhrRusH6K2RK7817Label
            // 
            EhrRusH6K2RK7817Label.AutoSize = true;
            EhrRusH6K2RK7817Label.Location = new System.Drawing.Point(7, 238);
            EhrRusH6K2RK7817Label.Name = "EhrRusH6K2RK7817Label";
            EhrRusH6K2RK7817Label.Size = new System.Drawing.Size(168, 13);
            EhrRusH6K2RK7817Label.TabIndex = 28;
            EhrRusH6K2RK7817Label.Text = "Занятость (соц. группы) насел.:";
            // 
            // MkbLabel
            // 
            MkbLabel.AutoSize = true;
            MkbLabel.Location = new System.Drawing.Point(7, 336);
            MkbLabel.Name = "MkbLabel";
            MkbLabel.Size = new System.Drawing.Size(176, 13);
            MkbLabel.TabIndex = 30;
            MkbLabel.Text = "Забол. ставшее причиной инвал.:";
            // 
            // DataBeginDisabilityVCLibDateBox
            // 
            DataBeginDisabilityVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            DataBeginDisabilityVCLibDateBox.EditTextInShortDateFromat = true;
            DataBeginDisabilityVCLibDateBox.Location = new System.Drawing.Point(209, 8);
            DataBeginDisabilityVCLibDateBox.Name = "DataBeginDisabilityVCLibDateBox";
            DataBeginDisabilityVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            DataBeginDisabilityVCLibDateBox.TabIndex = 0;
            // 
            // DateEndDisabilityVCLibDateBox
            // 
            DateEndDisabilityVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            DateEndDisabilityVCLibDateBox.EditTextInShortDateFromat = true;
            DateEndDisabilityVCLibDateBox.Location = new System.Drawing.Point(209, 34);
            DateEndDisabilityVCLibDateBox.Name = "DateEndDisabilityVCLibDateBox";
            DateEndDisabilityVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            DateEndDisabilityVCLibDateBox.TabIndex = 1;
            // 
            // EhrRusP360COA3OBVCLibLinkBox
            // 
            EhrRusP360COA3OBVCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            EhrRusP360COA3OBVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            EhrRusP360COA3OBVCLibLinkBox.EnteredText = "";
            EhrRusP360COA3OBVCLibLinkBox.Location = new System.Drawing.Point(209, 60);
            EhrRusP360COA3OBVCLibLinkBox.Name = "EhrRusP360COA3OBVCLibLinkBox";
            EhrRusP360COA3OBVCLibLinkBox.Size = new System.Drawing.Size(396, 20);
            EhrRusP360COA3OBVCLibLinkBox.TabIndex = 2;
            // 
            // EhrRusU1FH80PJ5VVCLibLinkBox
            // 
            EhrRusU1FH80PJ5VVCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            EhrRusU1FH80PJ5VVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            EhrRusU1FH80PJ5VVCLibLinkBox.EnteredText = "";
            EhrRusU1FH80PJ5VVCLibLinkBox.Location = new System.Drawing.Point(209, 85);
            EhrRusU1FH80PJ5VVCLibLinkBox.Name = "EhrRusU1FH80PJ5VVCLibLinkBox";
            EhrRusU1FH80PJ5VVCLibLinkBox.Size = new System.Drawing.Size(396, 20);
            EhrRusU1FH80PJ5VVCLibLinkBox.TabIndex = 3;
            // 
            // EhrRusPrk438VCLibLinkBox
            // 
            EhrRusPrk438VCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            EhrRusPrk438VCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            EhrRusPrk438VCLibLinkBox.EnteredText = "";
            EhrRusPrk438VCLibLinkBox.Location = new System.Drawing.Point(209, 110);
            EhrRusPrk438VCLibLinkBox.Name = "EhrRusPrk438VCLibLinkBox";
            EhrRusPrk438VCLibLinkBox.Size = new System.Drawing.Size(396, 20);
            EhrRusPrk438VCLibLinkBox.TabIndex = 4;
            // 
            // EpidimiogicalAnamnessDbcTextBox
            // 
            EpidimiogicalAnamnessDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            EpidimiogicalAnamnessDbcTextBox.Location = new System.Drawing.Point(209, 135);
            EpidimiogicalAnamnessDbcTextBox.Multiline = true;
            EpidimiogicalAnamnessDbcTextBox.Name = "EpidimiogicalAnamnessDbcTextBox";
            EpidimiogicalAnamnessDbcTextBox.ScrollBars = ScrollBars.Vertical;
            EpidimiogicalAnamnessDbcTextBox.Size = new System.Drawing.Size(396, 95);
            EpidimiogicalAnamnessDbcTextBox.TabIndex = 5;
            // 
            // EhrRusH6K2RK7817VCLibLinkBox
            // 
            EhrRusH6K2RK7817VCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            EhrRusH6K2RK7817VCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            EhrRusH6K2RK7817VCLibLinkBox.EnteredText = "";
            EhrRusH6K2RK7817VCLibLinkBox.Location = new System.Drawing.Point(209, 235);
            EhrRusH6K2RK7817VCLibLinkBox.Name = "EhrRusH6K2RK7817VCLibLinkBox";
            EhrRusH6K2RK7817VCLibLinkBox.Size = new System.Drawing.Size(396, 20);
            EhrRusH6K2RK7817VCLibLinkBox.TabIndex = 6;
            // 
            // tabControl1
            // 
            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.Controls.Add(CdaPreferentialCategorysTabPage);
            tabControl1.Controls.Add(CdaHarmfulSocialFactorsTabPage);
            tabControl1.Controls.Add(CdaOccupationalHazardsTabPage);
            tabControl1.Controls.Add(CdaBadHabbitsTabPage);
            tabControl1.Location = new System.Drawing.Point(10, 438);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(595, 123);
            tabControl1.TabIndex = 10;
            // 
            // CdaPreferentialCategorysTabPage
            // 
            CdaPreferentialCategorysTabPage.Controls.Add(CdaPreferentialCategorysDbcListView);
            CdaPreferentialCategorysTabPage.Location = new System.Drawing.Point(4, 22);
            CdaPreferentialCategorysTabPage.Name = "CdaPreferentialCategorysTabPage";
            CdaPreferentialCategorysTabPage.Size = new System.Drawing.Size(587, 97);
            CdaPreferentialCategorysTabPage.TabIndex = 4;
            CdaPreferentialCategorysTabPage.Text = "Льготные категории";
            CdaPreferentialCategorysTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaPreferentialCategorysDbcListView
            // 
            CdaPreferentialCategorysDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { EhrRusQjkk2uvpcuColumnHeader, DateBeginColumnHeader, DateEndColumnHeader });
            CdaPreferentialCategorysDbcListView.Dock = DockStyle.Fill;
            CdaPreferentialCategorysDbcListView.FullRowSelect = true;
            CdaPreferentialCategorysDbcListView.GridLines = true;
            CdaPreferentialCategorysDbcListView.HideSelection = false;
            CdaPreferentialCategorysDbcListView.Location = new System.Drawing.Point(0, 0);
            CdaPreferentialCategorysDbcListView.MultiSelect = false;
            CdaPreferentialCategorysDbcListView.Name = "CdaPreferentialCategorysDbcListView";
            CdaPreferentialCategorysDbcListView.SelectedObject = null;
            CdaPreferentialCategorysDbcListView.Size = new System.Drawing.Size(587, 97);
            CdaPreferentialCategorysDbcListView.StyleType = null;
            CdaPreferentialCategorysDbcListView.TabIndex = 0;
            CdaPreferentialCategorysDbcListView.UseCompatibleStateImageBehavior = false;
            CdaPreferentialCategorysDbcListView.View = System.Windows.Forms.View.Details;
            CdaPreferentialCategorysDbcListView.ViewFilter = null;
            // 
            // EhrRusQjkk2uvpcuColumnHeader
            // 
            EhrRusQjkk2uvpcuColumnHeader.Text = "Льготная категория";
            EhrRusQjkk2uvpcuColumnHeader.Width = 182;
            // 
            // DateBeginColumnHeader
            // 
            DateBeginColumnHeader.Text = "Дата начала действия льготы";
            DateBeginColumnHeader.Width = 184;
            // 
            // DateEndColumnHeader
            // 
            DateEndColumnHeader.Text = "Дата окончания действия льготы";
            DateEndColumnHeader.Width = 202;
            // 
            // CdaHarmfulSocialFactorsTabPage
            // 
            CdaHarmfulSocialFactorsTabPage.Controls.Add(CdaHarmfulSocialFactorsDbcListView);
            CdaHarmfulSocialFactorsTabPage.Location = new System.Drawing.Point(4, 22);
            CdaHarmfulSocialFactorsTabPage.Name = "CdaHarmfulSocialFactorsTabPage";
            CdaHarmfulSocialFactorsTabPage.Size = new System.Drawing.Size(587, 97);
            CdaHarmfulSocialFactorsTabPage.TabIndex = 2;
            CdaHarmfulSocialFactorsTabPage.Text = "Потенциально-опасные для здоровья социальные факторы";
            CdaHarmfulSocialFactorsTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaHarmfulSocialFactorsDbcListView
            // 
            CdaHarmfulSocialFactorsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader1, columnHeader2 });
            CdaHarmfulSocialFactorsDbcListView.Dock = DockStyle.Fill;
            CdaHarmfulSocialFactorsDbcListView.FullRowSelect = true;
            CdaHarmfulSocialFactorsDbcListView.GridLines = true;
            CdaHarmfulSocialFactorsDbcListView.HideSelection = false;
            CdaHarmfulSocialFactorsDbcListView.Location = new System.Drawing.Point(0, 0);
            CdaHarmfulSocialFactorsDbcListView.MultiSelect = false;
            CdaHarmfulSocialFactorsDbcListView.Name = "CdaHarmfulSocialFactorsDbcListView";
            CdaHarmfulSocialFactorsDbcListView.SelectedObject = null;
            CdaHarmfulSocialFactorsDbcListView.Size = new System.Drawing.Size(587, 97);
            CdaHarmfulSocialFactorsDbcListView.StyleType = null;
            CdaHarmfulSocialFactorsDbcListView.TabIndex = 37;
            CdaHarmfulSocialFactorsDbcListView.UseCompatibleStateImageBehavior = false;
            CdaHarmfulSocialFactorsDbcListView.View = System.Windows.Forms.View.Details;
            CdaHarmfulSocialFactorsDbcListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Наименование";
            columnHeader1.Width = 182;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Описание";
            columnHeader2.Width = 363;
            // 
            // CdaOccupationalHazardsTabPage
            // 
            CdaOccupationalHazardsTabPage.Controls.Add(CdaOccupationalHazardsDbcListView);
            CdaOccupationalHazardsTabPage.Location = new System.Drawing.Point(4, 22);
            CdaOccupationalHazardsTabPage.Name = "CdaOccupationalHazardsTabPage";
            CdaOccupationalHazardsTabPage.Size = new System.Drawing.Size(587, 97);
            CdaOccupationalHazardsTabPage.TabIndex = 3;
            CdaOccupationalHazardsTabPage.Text = "Профессиональные вредности";
            CdaOccupationalHazardsTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaOccupationalHazardsDbcListView
            // 
            CdaOccupationalHazardsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader3, columnHeader4 });
            CdaOccupationalHazardsDbcListView.Dock = DockStyle.Fill;
            CdaOccupationalHazardsDbcListView.FullRowSelect = true;
            CdaOccupationalHazardsDbcListView.GridLines = true;
            CdaOccupationalHazardsDbcListView.HideSelection = false;
            CdaOccupationalHazardsDbcListView.Location = new System.Drawing.Point(0, 0);
            CdaOccupationalHazardsDbcListView.MultiSelect = false;
            CdaOccupationalHazardsDbcListView.Name = "CdaOccupationalHazardsDbcListView";
            CdaOccupationalHazardsDbcListView.SelectedObject = null;
            CdaOccupationalHazardsDbcListView.Size = new System.Drawing.Size(587, 97);
            CdaOccupationalHazardsDbcListView.StyleType = null;
            CdaOccupationalHazardsDbcListView.TabIndex = 38;
            CdaOccupationalHazardsDbcListView.UseCompatibleStateImageBehavior = false;
            CdaOccupationalHazardsDbcListView.View = System.Windows.Forms.View.Details;
            CdaOccupationalHazardsDbcListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Наименование";
            columnHeader3.Width = 182;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "Описание";
            columnHeader4.Width = 363;
            // 
            // CdaBadHabbitsTabPage
            // 
            CdaBadHabbitsTabPage.Controls.Add(CdaBadHabbitsDbcListView);
            CdaBadHabbitsTabPage.Location = new System.Drawing.Point(4, 22);
            CdaBadHabbitsTabPage.Name = "CdaBadHabbitsTabPage";
            CdaBadHabbitsTabPage.Padding = new Padding(3);
            CdaBadHabbitsTabPage.Size = new System.Drawing.Size(587, 97);
            CdaBadHabbitsTabPage.TabIndex = 0;
            CdaBadHabbitsTabPage.Text = "Вредные привычки и зависимости";
            CdaBadHabbitsTabPage.UseVisualStyleBackColor = true;
            // 
            // CdaBadHabbitsDbcListView
            // 
            CdaBadHabbitsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader5, columnHeader6 });
            CdaBadHabbitsDbcListView.Dock = DockStyle.Fill;
            CdaBadHabbitsDbcListView.FullRowSelect = true;
            CdaBadHabbitsDbcListView.GridLines = true;
            CdaBadHabbitsDbcListView.HideSelection = false;
            CdaBadHabbitsDbcListView.Location = new System.Drawing.Point(3, 3);
            CdaBadHabbitsDbcListView.MultiSelect = false;
            CdaBadHabbitsDbcListView.Name = "CdaBadHabbitsDbcListView";
            CdaBadHabbitsDbcListView.SelectedObject = null;
            CdaBadHabbitsDbcListView.Size = new System.Drawing.Size(581, 91);
            CdaBadHabbitsDbcListView.StyleType = null;
            CdaBadHabbitsDbcListView.TabIndex = 39;
            CdaBadHabbitsDbcListView.UseCompatibleStateImageBehavior = false;
            CdaBadHabbitsDbcListView.View = System.Windows.Forms.View.Details;
            CdaBadHabbitsDbcListView.ViewFilter = null;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "Наименование";
            columnHeader5.Width = 182;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "Описание";
            columnHeader6.Width = 363;
            // 
            // MkbDescDbcTextBox
            // 
            MkbDescDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            MkbDescDbcTextBox.Location = new System.Drawing.Point(209, 360);
            MkbDescDbcTextBox.Multiline = true;
            MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            MkbDescDbcTextBox.ScrollBars = ScrollBars.Vertical;
            MkbDescDbcTextBox.Size = new System.Drawing.Size(396, 72);
            MkbDescDbcTextBox.TabIndex = 9;
            // 
            // EmploymentDescDbcTextBox
            // 
            EmploymentDescDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            EmploymentDescDbcTextBox.Location = new System.Drawing.Point(209, 261);
            EmploymentDescDbcTextBox.Multiline = true;
            EmploymentDescDbcTextBox.Name = "EmploymentDescDbcTextBox";
            EmploymentDescDbcTextBox.ScrollBars = ScrollBars.Vertical;
            EmploymentDescDbcTextBox.Size = new System.Drawing.Size(396, 66);
            EmploymentDescDbcTextBox.TabIndex = 7;
            // 
            // EmploymentDescLabel
            // 
            EmploymentDescLabel.AutoSize = true;
            EmploymentDescLabel.Location = new System.Drawing.Point(7, 264);
            EmploymentDescLabel.Name = "EmploymentDescLabel";
            EmploymentDescLabel.Size = new System.Drawing.Size(149, 13);
            EmploymentDescLabel.TabIndex = 28;
            EmploymentDescLabel.Text = "Место работы и должность:";
            // 
            // EhrRusMkb308MKB3CodeLinkBox
            // 
            EhrRusMkb308MKB3CodeLinkBox.BorderStyle = BorderStyle.Fixed3D;
            EhrRusMkb308MKB3CodeLinkBox.EnteredText = "";
            EhrRusMkb308MKB3CodeLinkBox.Location = new System.Drawing.Point(209, 333);
            EhrRusMkb308MKB3CodeLinkBox.Name = "EhrRusMkb308MKB3CodeLinkBox";
            EhrRusMkb308MKB3CodeLinkBox.Size = new System.Drawing.Size(81, 20);
            EhrRusMkb308MKB3CodeLinkBox.TabIndex = 8;
            EhrRusMkb308MKB3CodeLinkBox.OnEdited += new System.EventHandler(EhrRusMkb308MKB3CodeLinkBox_OnEdited);
            // 
            // VimisCdaSectionSocanamForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(EhrRusMkb308MKB3CodeLinkBox);
            Controls.Add(tabControl1);
            Controls.Add(DataBeginDisabilityLabel);
            Controls.Add(DataBeginDisabilityVCLibDateBox);
            Controls.Add(DateEndDisabilityLabel);
            Controls.Add(DateEndDisabilityVCLibDateBox);
            Controls.Add(EhrRusP360COA3OBLabel);
            Controls.Add(EhrRusP360COA3OBVCLibLinkBox);
            Controls.Add(EhrRusU1FH80PJ5VVCLibLinkBox);
            Controls.Add(EhrRusPrk438Label);
            Controls.Add(EhrRusPrk438VCLibLinkBox);
            Controls.Add(EpidimiogicalAnamnessLabel);
            Controls.Add(EmploymentDescDbcTextBox);
            Controls.Add(MkbDescDbcTextBox);
            Controls.Add(EpidimiogicalAnamnessDbcTextBox);
            Controls.Add(EmploymentDescLabel);
            Controls.Add(EhrRusH6K2RK7817Label);
            Controls.Add(EhrRusH6K2RK7817VCLibLinkBox);
            Controls.Add(MkbLabel);
            Controls.Add(EhrRusU1FH80PJ5VLabel);
            FetchMode = FetchMode.Default;
            MinimumSize = new System.Drawing.Size(614, 569);
            Name = "VimisCdaSectionSocanamForm";
            Size = new System.Drawing.Size(614, 569);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            tabControl1.ResumeLayout(false);
            CdaPreferentialCategorysTabPage.ResumeLayout(false);
            CdaHarmfulSocialFactorsTabPage.ResumeLayout(false);
            CdaOccupationalHazardsTabPage.ResumeLayout(false);
            CdaBadHabbitsTabPage.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
