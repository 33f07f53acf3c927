/*
 * Edits one DEPARTINFO_PROC_RESINFO record, taken from the base form's DataObjectAtPath, through a
 * fixed-size panel of bound controls. InitializeComponent creates and places the controls. The
 * CustomInitControls override then gives each control a data path on the record and registers it
 * with Connect. The device, medical-service and diagnosis lists open a double-clicked row in its
 * own form through OpenFormProcess.Run, working on a clone. Any returned object of the row's type
 * is merged back into the row, after which the form is marked dirty and refreshed.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Client;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class DepartinfoProcResinfoForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private Label label6;
        private DbcTextBox InstrumentalResearchDbcTextBox;
        private VCLibLinkBox EhrRusQbreemvdruVcLibLinkBox;
        private Label label2;
        private Label DiagnosisDateLabel;
        private VCLibDateBox InstrResearchTimeDateBox;
        private VCLibDateBox InstrResearchDateVCLibDateBox;
        private VCLibLinkBox EhrRusRl682VcLibLinkBox;
        private Label label1;
        private VCLibLinkBox PostVcLibLinkBox;
        private Label label3;
        private Label label4;
        protected VCLibListView DepartinfoProcResinfoDevsVcLibListView;
        private ColumnHeader columnHeader1;
        private Label label5;
        private Label MISIdLabel;
        private DbcTextBox OriginalDocIdDbcTextBox;
        private DbcTextBox OriginalDocExtensionDbcTextBox;
        private DbcTextBox ConclusionDbcTextBox;
        private Label label7;
        protected VCLibListView ProcResinfoS1MBEGI1T7LinksVcLibListView;
        private ColumnHeader columnHeader2;
        private Label label8;
        private Label label9;
        private DbcTextBox MedServicesCountDbcTextBox;
        private Label label10;
        protected VCLibListView ProcSectionsMedservicesDbcListView;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader3;
        private Label label11;
        protected VCLibListView ProcResinfoDgnsVcLibListView;
        private ColumnHeader columnHeader4;

        /// <summary>
        /// Casts DataObjectAtPath: null passes through as null, while an object of any other type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        private DEPARTINFO_PROC_RESINFO DepartinfoProcResinfo
        {
            get
            {
                return (DEPARTINFO_PROC_RESINFO) this.DataObjectAtPath;
            }
        }

        /// <summary>
        /// Only builds the controls; their data bindings are set in CustomInitControls, not here.
        /// </summary>
        public DepartinfoProcResinfoForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each control gets its path, and each list also gets its column Attributes, before it is
        /// passed to Connect; new controls follow the same order.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.EhrRusQbreemvdruVcLibLinkBox.SetDataPath((Step) DEPARTINFO_PROC_RESINFO.sipEhrRusQbreemvdru);
            this.Connect((IDataControl) this.EhrRusQbreemvdruVcLibLinkBox);
            this.InstrResearchDateVCLibDateBox.SetDataPath((Step) DEPARTINFO_PROC_RESINFO.siaInstrResearchDate);
            this.Connect((IDataControl) this.InstrResearchDateVCLibDateBox);
            // Bound to the same siaInstrResearchDate as the wider date box. With DateTimeFormat
            // "HH:mm" and its button hidden in InitializeComponent, this 59-pixel box shows the
            // time part of that single value, next to the date.
            this.InstrResearchTimeDateBox.SetDataPath((Step) DEPARTINFO_PROC_RESINFO.siaInstrResearchDate);
            this.Connect((IDataControl) this.InstrResearchTimeDateBox);
            this.EhrRusRl682VcLibLinkBox.SetDataPath((Step) DEPARTINFO_PROC_RESINFO.sipEhrRusRl682);
            this.Connect((IDataControl) this.EhrRusRl682VcLibLinkBox);
            this.PostVcLibLinkBox.SetDataPath((Step) DEPARTINFO_PROC_RESINFO.sipPost);
            this.Connect((IDataControl) this.PostVcLibLinkBox);
            this.DepartinfoProcResinfoDevsVcLibListView.SetDataPath((Step) DEPARTINFO_PROC_RESINFO.sicDepartinfoProcResinfoDevs);
            // Attributes map to the list's columns in order; here one attribute fills the single
            // name column, columnHeader1.
            this.DepartinfoProcResinfoDevsVcLibListView.Attributes = new PathsList()
            {
                (Step) DEPARTINFO_PROC_RESINFO_DEV.siaEquipmentName
            };
            this.Connect((IDataControl) this.DepartinfoProcResinfoDevsVcLibListView);
            this.OriginalDocIdDbcTextBox.SetDataPath((Step) DEPARTINFO_PROC_RESINFO.siaOriginalDocId);
            this.Connect((IDataControl) this.OriginalDocIdDbcTextBox);
            this.OriginalDocExtensionDbcTextBox.SetDataPath((Step) DEPARTINFO_PROC_RESINFO.siaOriginalDocExtension);
            this.Connect((IDataControl) this.OriginalDocExtensionDbcTextBox);
            this.InstrumentalResearchDbcTextBox.SetDataPath((Step) DEPARTINFO_PROC_RESINFO.siaInstrumentalResearch);
            this.Connect((IDataControl) this.InstrumentalResearchDbcTextBox);
            this.ConclusionDbcTextBox.SetDataPath((Step) DEPARTINFO_PROC_RESINFO.siaConclusion);
            this.Connect((IDataControl) this.ConclusionDbcTextBox);
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView.SetDataPath((Step) DEPARTINFO_PROC_RESINFO.sicProcResinfoS1MBEGI1T7Links);
            // The column value takes two steps: first the link row's sipEhrRusS1MBEGI1T7
            // reference, then siaNameEHR on the referenced EHR_RUS_S1MBEGI1T7.
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView.Attributes = new PathsList()
            {
                new Path((ILexem) PROC_RESINFO_S1MBEGI1T7_LINK.sipEhrRusS1MBEGI1T7, (ILexem) EHR_RUS_S1MBEGI1T7.siaNameEHR)
            };
            // ParentPath is the reference step alone, without the name attribute used for display.
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView.ParentPath = new Path((Step) PROC_RESINFO_S1MBEGI1T7_LINK.sipEhrRusS1MBEGI1T7);
            this.Connect((IDataControl) this.ProcResinfoS1MBEGI1T7LinksVcLibListView);
            this.MedServicesCountDbcTextBox.SetDataPath((Step) DEPARTINFO_PROC_RESINFO.siaMedServicesCount);
            this.Connect((IDataControl) this.MedServicesCountDbcTextBox);
            this.ProcSectionsMedservicesDbcListView.SetDataPath((Step) DEPARTINFO_PROC_RESINFO.sicProcSectionsMedservices);
            // Two attributes for the two columns, in order. The first is the referenced service's
            // siaNameEHR under columnHeader6 (width 300), and the second is siaServiceDate under
            // columnHeader3 (width 175). 300 + 175 = 475 matches the single 475-wide column of the
            // other 498-pixel lists.
            this.ProcSectionsMedservicesDbcListView.Attributes = new PathsList()
            {
                new Path((ILexem) PROC_SECTIONS_MEDSERVICE.sipEhrRus5p7qt9v2nb, (ILexem) EHR_RUS_5P7QT9V2NB.siaNameEHR),
                (Step) PROC_SECTIONS_MEDSERVICE.siaServiceDate
            };
            this.Connect((IDataControl) this.ProcSectionsMedservicesDbcListView);
            this.ProcResinfoDgnsVcLibListView.SetDataPath((Step) DEPARTINFO_PROC_RESINFO.sicProcResinfoDgns);
            this.ProcResinfoDgnsVcLibListView.Attributes = new PathsList()
            {
                (Step) PROC_RESINFO_DGN.siaMkbDesc
            };
            this.Connect((IDataControl) this.ProcResinfoDgnsVcLibListView);
        }

        /// <summary>
        /// Does nothing when no device row is selected. The opened form edits a clone, so a null
        /// result or one that is not a DEPARTINFO_PROC_RESINFO_DEV leaves both the row and the
        /// dirty state unchanged.
        /// </summary>
        private void DepartinfoProcResinfoDevsVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DEPARTINFO_PROC_RESINFO_DEV object1 = this.DepartinfoProcResinfoDevsVcLibListView.SelectedObject as DEPARTINFO_PROC_RESINFO_DEV;
            if (object1 == null)
                return;
            DEPARTINFO_PROC_RESINFO_DEV object2 = object1.Clone() as DEPARTINFO_PROC_RESINFO_DEV;
            BaseObject baseObject = (BaseObject)OpenFormProcess.Run((object) object2, true, (string) null, (object) this, (Path) null);
            DEPARTINFO_PROC_RESINFO_DEV medService = baseObject as DEPARTINFO_PROC_RESINFO_DEV;
            if (medService == null)
                return;
            // Overwrite merge copies the edited values into the list's own row object rather than
            // replacing it. SetDirty then records the unsaved change, and RefreshData updates the
            // bound controls.
            object1.MergeFrom((BaseObject) medService, MergeOverwriteMode.Overwrite, (PathsCollection) null);
            this.SetDirty();
            this.RefreshData();
        }

        /// <summary>
        /// Same select, clone, edit and merge sequence as the device handler, applied to a
        /// PROC_SECTIONS_MEDSERVICE row.
        /// </summary>
        private void ProcSectionsMedservicesDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PROC_SECTIONS_MEDSERVICE object1 = this.ProcSectionsMedservicesDbcListView.SelectedObject as PROC_SECTIONS_MEDSERVICE;
            if (object1 == null)
                return;
            PROC_SECTIONS_MEDSERVICE object2 = object1.Clone() as PROC_SECTIONS_MEDSERVICE;
            BaseObject baseObject = (BaseObject)OpenFormProcess.Run((object) object2, true, (string) null, (object) this, (Path) null);
            PROC_SECTIONS_MEDSERVICE medService = baseObject as PROC_SECTIONS_MEDSERVICE;
            if (medService == null)
                return;
            object1.MergeFrom((BaseObject) medService, MergeOverwriteMode.Overwrite, (PathsCollection) null);
            this.SetDirty();
            this.RefreshData();
        }

        /// <summary>
        /// Same sequence again, for a PROC_RESINFO_DGN row; a missing selection or a result of
        /// another type returns early.
        /// </summary>
        private void ProcResinfoDgnsVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PROC_RESINFO_DGN object1 = this.ProcResinfoDgnsVcLibListView.SelectedObject as PROC_RESINFO_DGN;
            if (object1 == null)
                return;
            PROC_RESINFO_DGN object2 = object1.Clone() as PROC_RESINFO_DGN;
            BaseObject baseObject = (BaseObject)OpenFormProcess.Run((object) object2, true, (string) null, (object) this, (Path) null);
            PROC_RESINFO_DGN procResinfoDgn = baseObject as PROC_RESINFO_DGN;
            if (procResinfoDgn == null)
                return;
            object1.MergeFrom((BaseObject) procResinfoDgn, MergeOverwriteMode.Overwrite, (PathsCollection) null);
            this.SetDirty();
            this.RefreshData();
        }

        /// <summary>
        /// Disposes the components container only for an explicit Dispose call where the container
        /// exists; the base disposal runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two columns of controls, at x = 3 and x = 511 and each 498 pixels wide. Equal
        /// minimum and maximum sizes fix the form at 1012 × 462. Layout is suspended and the
        /// inherited errorProvider and presetProvider are held in BeginInit until every control is
        /// added. MedServicesCountDbcTextBox is set to OnlyNumber. The three MouseDoubleClick
        /// handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.label6 = new System.Windows.Forms.Label();
            this.InstrumentalResearchDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusQbreemvdruVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.InstrResearchTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.InstrResearchDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusRl682VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PostVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.DepartinfoProcResinfoDevsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label5 = new System.Windows.Forms.Label();
            this.MISIdLabel = new System.Windows.Forms.Label();
            this.OriginalDocIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OriginalDocExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.MedServicesCountDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ProcSectionsMedservicesDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label11 = new System.Windows.Forms.Label();
            this.ProcResinfoDgnsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(0, 328);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(237, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Протокол инструментального исследования:";
            // 
            // InstrumentalResearchDbcTextBox
            // 
            this.InstrumentalResearchDbcTextBox.Location = new System.Drawing.Point(3, 347);
            this.InstrumentalResearchDbcTextBox.Multiline = true;
            this.InstrumentalResearchDbcTextBox.Name = "InstrumentalResearchDbcTextBox";
            this.InstrumentalResearchDbcTextBox.Size = new System.Drawing.Size(498, 109);
            this.InstrumentalResearchDbcTextBox.TabIndex = 16;
            // 
            // EhrRusQbreemvdruVcLibLinkBox
            // 
            this.EhrRusQbreemvdruVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusQbreemvdruVcLibLinkBox.EnteredText = "";
            this.EhrRusQbreemvdruVcLibLinkBox.Location = new System.Drawing.Point(3, 22);
            this.EhrRusQbreemvdruVcLibLinkBox.Name = "EhrRusQbreemvdruVcLibLinkBox";
            this.EhrRusQbreemvdruVcLibLinkBox.Size = new System.Drawing.Size(498, 20);
            this.EhrRusQbreemvdruVcLibLinkBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(207, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Вид инструментального исследования:";
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(0, 45);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(321, 13);
            this.DiagnosisDateLabel.TabIndex = 2;
            this.DiagnosisDateLabel.Text = "Дата и время проведения инструментального исследования:";
            // 
            // InstrResearchTimeDateBox
            // 
            this.InstrResearchTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InstrResearchTimeDateBox.ButtonVisible = false;
            this.InstrResearchTimeDateBox.DateTimeFormat = "HH:mm";
            this.InstrResearchTimeDateBox.EditTextInShortDateFromat = true;
            this.InstrResearchTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.InstrResearchTimeDateBox.Location = new System.Drawing.Point(442, 64);
            this.InstrResearchTimeDateBox.Name = "InstrResearchTimeDateBox";
            this.InstrResearchTimeDateBox.Size = new System.Drawing.Size(59, 20);
            this.InstrResearchTimeDateBox.TabIndex = 4;
            // 
            // InstrResearchDateVCLibDateBox
            // 
            this.InstrResearchDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InstrResearchDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.InstrResearchDateVCLibDateBox.Location = new System.Drawing.Point(3, 64);
            this.InstrResearchDateVCLibDateBox.Name = "InstrResearchDateVCLibDateBox";
            this.InstrResearchDateVCLibDateBox.Size = new System.Drawing.Size(433, 20);
            this.InstrResearchDateVCLibDateBox.TabIndex = 3;
            // 
            // EhrRusRl682VcLibLinkBox
            // 
            this.EhrRusRl682VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusRl682VcLibLinkBox.EnteredText = "";
            this.EhrRusRl682VcLibLinkBox.Location = new System.Drawing.Point(3, 106);
            this.EhrRusRl682VcLibLinkBox.Name = "EhrRusRl682VcLibLinkBox";
            this.EhrRusRl682VcLibLinkBox.Size = new System.Drawing.Size(498, 20);
            this.EhrRusRl682VcLibLinkBox.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Роль автора документа:";
            // 
            // PostVcLibLinkBox
            // 
            this.PostVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostVcLibLinkBox.EnteredText = "";
            this.PostVcLibLinkBox.Location = new System.Drawing.Point(3, 148);
            this.PostVcLibLinkBox.Name = "PostVcLibLinkBox";
            this.PostVcLibLinkBox.Size = new System.Drawing.Size(498, 20);
            this.PostVcLibLinkBox.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(0, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Автор документа:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(0, 171);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(164, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Оборудование или устройство:";
            // 
            // DepartinfoProcResinfoDevsVcLibListView
            // 
            this.DepartinfoProcResinfoDevsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DepartinfoProcResinfoDevsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.DepartinfoProcResinfoDevsVcLibListView.FullRowSelect = true;
            this.DepartinfoProcResinfoDevsVcLibListView.GridLines = true;
            this.DepartinfoProcResinfoDevsVcLibListView.HeaderImages = null;
            this.DepartinfoProcResinfoDevsVcLibListView.HideSelection = false;
            this.DepartinfoProcResinfoDevsVcLibListView.Location = new System.Drawing.Point(3, 190);
            this.DepartinfoProcResinfoDevsVcLibListView.MultiSelect = false;
            this.DepartinfoProcResinfoDevsVcLibListView.Name = "DepartinfoProcResinfoDevsVcLibListView";
            this.DepartinfoProcResinfoDevsVcLibListView.OwnerDraw = true;
            this.DepartinfoProcResinfoDevsVcLibListView.SelectedObject = null;
            this.DepartinfoProcResinfoDevsVcLibListView.ShowItemToolTips = true;
            this.DepartinfoProcResinfoDevsVcLibListView.Size = new System.Drawing.Size(498, 93);
            this.DepartinfoProcResinfoDevsVcLibListView.StyleType = null;
            this.DepartinfoProcResinfoDevsVcLibListView.TabIndex = 10;
            this.DepartinfoProcResinfoDevsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.DepartinfoProcResinfoDevsVcLibListView.View = System.Windows.Forms.View.Details;
            this.DepartinfoProcResinfoDevsVcLibListView.ViewFilter = null;
            this.DepartinfoProcResinfoDevsVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DepartinfoProcResinfoDevsVcLibListView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 475;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(389, 286);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Расширение:";
            // 
            // MISIdLabel
            // 
            this.MISIdLabel.AutoSize = true;
            this.MISIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.MISIdLabel.Location = new System.Drawing.Point(0, 286);
            this.MISIdLabel.Name = "MISIdLabel";
            this.MISIdLabel.Size = new System.Drawing.Size(167, 13);
            this.MISIdLabel.TabIndex = 11;
            this.MISIdLabel.Text = "Ссылка на исходный документ:";
            // 
            // OriginalDocIdDbcTextBox
            // 
            this.OriginalDocIdDbcTextBox.Location = new System.Drawing.Point(3, 305);
            this.OriginalDocIdDbcTextBox.Name = "OriginalDocIdDbcTextBox";
            this.OriginalDocIdDbcTextBox.Size = new System.Drawing.Size(383, 20);
            this.OriginalDocIdDbcTextBox.TabIndex = 12;
            // 
            // OriginalDocExtensionDbcTextBox
            // 
            this.OriginalDocExtensionDbcTextBox.Location = new System.Drawing.Point(392, 305);
            this.OriginalDocExtensionDbcTextBox.Name = "OriginalDocExtensionDbcTextBox";
            this.OriginalDocExtensionDbcTextBox.Size = new System.Drawing.Size(109, 20);
            this.OriginalDocExtensionDbcTextBox.TabIndex = 14;
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(511, 22);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(498, 62);
            this.ConclusionDbcTextBox.TabIndex = 18;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(508, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Заключение:";
            // 
            // ProcResinfoS1MBEGI1T7LinksVcLibListView
            // 
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView.FullRowSelect = true;
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView.GridLines = true;
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView.HeaderImages = null;
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView.HideSelection = false;
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView.Location = new System.Drawing.Point(511, 106);
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView.MultiSelect = false;
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView.Name = "ProcResinfoS1MBEGI1T7LinksVcLibListView";
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView.OwnerDraw = true;
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView.SelectedObject = null;
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView.ShowItemToolTips = true;
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView.Size = new System.Drawing.Size(498, 93);
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView.StyleType = null;
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView.TabIndex = 20;
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.ProcResinfoS1MBEGI1T7LinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 475;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(508, 87);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "Выявленные патологии:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(508, 202);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(241, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Количество выполненных медицинских услуг:";
            // 
            // MedServicesCountDbcTextBox
            // 
            this.MedServicesCountDbcTextBox.Location = new System.Drawing.Point(511, 221);
            this.MedServicesCountDbcTextBox.Name = "MedServicesCountDbcTextBox";
            this.MedServicesCountDbcTextBox.OnlyNumber = true;
            this.MedServicesCountDbcTextBox.Size = new System.Drawing.Size(498, 20);
            this.MedServicesCountDbcTextBox.TabIndex = 22;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(508, 244);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(115, 13);
            this.label10.TabIndex = 23;
            this.label10.Text = "Медицинские услуги:";
            // 
            // ProcSectionsMedservicesDbcListView
            // 
            this.ProcSectionsMedservicesDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProcSectionsMedservicesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader3});
            this.ProcSectionsMedservicesDbcListView.FullRowSelect = true;
            this.ProcSectionsMedservicesDbcListView.GridLines = true;
            this.ProcSectionsMedservicesDbcListView.HeaderImages = null;
            this.ProcSectionsMedservicesDbcListView.HideSelection = false;
            this.ProcSectionsMedservicesDbcListView.Location = new System.Drawing.Point(511, 263);
            this.ProcSectionsMedservicesDbcListView.MultiSelect = false;
            this.ProcSectionsMedservicesDbcListView.Name = "ProcSectionsMedservicesDbcListView";
            this.ProcSectionsMedservicesDbcListView.OwnerDraw = true;
            this.ProcSectionsMedservicesDbcListView.SelectedObject = null;
            this.ProcSectionsMedservicesDbcListView.ShowItemToolTips = true;
            this.ProcSectionsMedservicesDbcListView.Size = new System.Drawing.Size(498, 94);
            this.ProcSectionsMedservicesDbcListView.StyleType = null;
            this.ProcSectionsMedservicesDbcListView.TabIndex = 24;
            this.ProcSectionsMedservicesDbcListView.UseCompatibleStateImageBehavior = false;
            this.ProcSectionsMedservicesDbcListView.View = System.Windows.Forms.View.Details;
            this.ProcSectionsMedservicesDbcListView.ViewFilter = null;
            this.ProcSectionsMedservicesDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ProcSectionsMedservicesDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 300;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата оказания услуги";
            this.columnHeader3.Width = 175;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(508, 360);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 13);
            this.label11.TabIndex = 25;
            this.label11.Text = "СЕКЦИЯ: Диагнозы:";
            // 
            // ProcResinfoDgnsVcLibListView
            // 
            this.ProcResinfoDgnsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProcResinfoDgnsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.ProcResinfoDgnsVcLibListView.FullRowSelect = true;
            this.ProcResinfoDgnsVcLibListView.GridLines = true;
            this.ProcResinfoDgnsVcLibListView.HeaderImages = null;
            this.ProcResinfoDgnsVcLibListView.HideSelection = false;
            this.ProcResinfoDgnsVcLibListView.Location = new System.Drawing.Point(511, 379);
            this.ProcResinfoDgnsVcLibListView.MultiSelect = false;
            this.ProcResinfoDgnsVcLibListView.Name = "ProcResinfoDgnsVcLibListView";
            this.ProcResinfoDgnsVcLibListView.OwnerDraw = true;
            this.ProcResinfoDgnsVcLibListView.SelectedObject = null;
            this.ProcResinfoDgnsVcLibListView.ShowItemToolTips = true;
            this.ProcResinfoDgnsVcLibListView.Size = new System.Drawing.Size(498, 77);
            this.ProcResinfoDgnsVcLibListView.StyleType = null;
            this.ProcResinfoDgnsVcLibListView.TabIndex = 26;
            this.ProcResinfoDgnsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ProcResinfoDgnsVcLibListView.View = System.Windows.Forms.View.Details;
            this.ProcResinfoDgnsVcLibListView.ViewFilter = null;
            this.ProcResinfoDgnsVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ProcResinfoDgnsVcLibListView_MouseDoubleClick);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Наименование";
            this.columnHeader4.Width = 475;
            // 
            // DepartinfoProcResinfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.label11);
            this.Controls.Add(this.ProcResinfoDgnsVcLibListView);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.MedServicesCountDbcTextBox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.ProcSectionsMedservicesDbcListView);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.MISIdLabel);
            this.Controls.Add(this.OriginalDocIdDbcTextBox);
            this.Controls.Add(this.OriginalDocExtensionDbcTextBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ProcResinfoS1MBEGI1T7LinksVcLibListView);
            this.Controls.Add(this.DepartinfoProcResinfoDevsVcLibListView);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.InstrResearchTimeDateBox);
            this.Controls.Add(this.InstrResearchDateVCLibDateBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ConclusionDbcTextBox);
            this.Controls.Add(this.InstrumentalResearchDbcTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PostVcLibLinkBox);
            this.Controls.Add(this.EhrRusRl682VcLibLinkBox);
            this.Controls.Add(this.EhrRusQbreemvdruVcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(1012, 462);
            this.MinimumSize = new System.Drawing.Size(1012, 462);
            this.Name = "DepartinfoProcResinfoForm";
            this.Size = new System.Drawing.Size(1012, 462);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
