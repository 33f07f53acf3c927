/*
 * Shows and edits one pathology-result record as a fixed-size WinForms data form.
 * InitializeComponent only builds and places the controls. CustomInitControls then binds each
 * control to a path on the DEPARTINFO_PROC_GISTRESULT entity and registers it with the base form
 * through Connect. Two of the three list views open a row for editing on double-click. The edit
 * works on a clone, which is merged back only when the child form returns a result, then the form
 * is marked dirty and redrawn.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.ErrorProviderEx;
using PriteTra.Expression;
using PriteTra.Controls.SimpleControls;
using PriteTra.Controls;
using PriteTra.Processes.UI;
namespace AKUZ.Client
{
    /// <summary>
    /// Data form whose bound object is reached through the base class's DataObjectAtPath.
    /// </summary>
    public class DepartinfoProcGistresultForm : AKUZDataForm
    {
        private IContainer components;
        protected VCLibListView DepartinfoProcGistresultDgnsDbcListView;
        private ColumnHeader columnHeader6;
        protected VCLibListView ProcSectionsMedservicesDbcListView;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader4;

        /// <summary>
        /// Typed view of the object the base form is bound to; the cast throws if that object is of
        /// another entity type.
        /// </summary>
        private DEPARTINFO_PROC_GISTRESULT DepartinfoProcGistresult
        {
            get
            {
                return ((DEPARTINFO_PROC_GISTRESULT)(base.DataObjectAtPath));
            }
        }
        private Label DiagnosisDateLabel;
        private VCLibDateBox MorphologicalConclusionTimeDateBox;
        private VCLibDateBox MorphologicalConclusionDateVCLibDateBox;
        private VCLibLinkBox EhrRusRl682VcLibLinkBox;
        private Label label1;
        private VCLibLinkBox PostVcLibLinkBox;
        private Label label3;
        private Label label5;
        private Label MISIdLabel;
        private DbcTextBox OriginalDocIdDbcTextBox;
        private DbcTextBox OriginalDocExtensionDbcTextBox;
        private Label label9;
        private DbcTextBox MedServicesCountDbcTextBox;
        private Label label10;
        private Label label7;
        private Label label6;
        private DbcTextBox MicroscopicDescriptionDbcTextBox;
        private DbcTextBox MorphologicalConclusionDbcTextBox;
        private Label label2;
        private VCLibDateBox ResearchDateVcLibDateBox;
        private VCLibDateBox ResearchTimeVcLibDateBox;
        private Label label4;
        protected VCLibListView ProcGistresult5ghj6na301LinksVcLibListView;
        private ColumnHeader columnHeader1;
        private Label label8;

        /// <summary>
        /// Only builds the controls; data binding happens later, in the CustomInitControls
        /// override.
        /// </summary>
        public DepartinfoProcGistresultForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each control gets a data path before Connect registers it, so the base form knows which
        /// attribute the control reads and writes.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The date box and the time box below share one attribute; the time box is formatted
            // as "HH:mm", so the two edit parts of a single date-time value.
            this.ResearchDateVcLibDateBox.SetDataPath(AKUZ.Entities.DEPARTINFO_PROC_GISTRESULT.siaResearchDate);
            this.Connect(this.ResearchDateVcLibDateBox);
            this.ResearchTimeVcLibDateBox.SetDataPath(AKUZ.Entities.DEPARTINFO_PROC_GISTRESULT.siaResearchDate);
            this.Connect(this.ResearchTimeVcLibDateBox);
            this.EhrRusRl682VcLibLinkBox.SetDataPath(AKUZ.Entities.DEPARTINFO_PROC_GISTRESULT.sipEhrRusRl682);
            this.Connect(this.EhrRusRl682VcLibLinkBox);
            this.PostVcLibLinkBox.SetDataPath(AKUZ.Entities.DEPARTINFO_PROC_GISTRESULT.sipPost);
            this.Connect(this.PostVcLibLinkBox);
            this.PostVcLibLinkBox.SetDataPath(AKUZ.Entities.DEPARTINFO_PROC_GISTRESULT.sipPost);
            this.Connect(this.PostVcLibLinkBox);
            this.MicroscopicDescriptionDbcTextBox.SetDataPath(AKUZ.Entities.DEPARTINFO_PROC_GISTRESULT.siaMicroscopicDescription);
            this.Connect(this.MicroscopicDescriptionDbcTextBox);
            this.MorphologicalConclusionDbcTextBox.SetDataPath(AKUZ.Entities.DEPARTINFO_PROC_GISTRESULT.siaMorphologicalConclusion);
            this.Connect(this.MorphologicalConclusionDbcTextBox);
            // Same pairing as the research date: the time box and the date box both edit one
            // conclusion date-time attribute.
            this.MorphologicalConclusionTimeDateBox.SetDataPath(AKUZ.Entities.DEPARTINFO_PROC_GISTRESULT.siaMorphologicalConclusionDate);
            this.Connect(this.MorphologicalConclusionTimeDateBox);
            this.MorphologicalConclusionDateVCLibDateBox.SetDataPath(AKUZ.Entities.DEPARTINFO_PROC_GISTRESULT.siaMorphologicalConclusionDate);
            this.Connect(this.MorphologicalConclusionDateVCLibDateBox);
            this.OriginalDocIdDbcTextBox.SetDataPath(AKUZ.Entities.DEPARTINFO_PROC_GISTRESULT.siaOriginalDocId);
            this.Connect(this.OriginalDocIdDbcTextBox);
            this.OriginalDocExtensionDbcTextBox.SetDataPath(AKUZ.Entities.DEPARTINFO_PROC_GISTRESULT.siaOriginalDocExstension);
            this.Connect(this.OriginalDocExtensionDbcTextBox);
            this.DepartinfoProcGistresultDgnsDbcListView.SetDataPath(AKUZ.Entities.DEPARTINFO_PROC_GISTRESULT.sicDepartinfoProcGistresultDgns);
            // Each list row shows only the diagnosis description attribute, which fills the single
            // column declared in InitializeComponent.
            this.DepartinfoProcGistresultDgnsDbcListView.Attributes = new PriteTra.Expression.PathsList()
	{ 
		AKUZ.Entities.DEPARTINFO_PROC_GISTRESULT_DGN.siaMkbDesc
	};
            this.Connect(this.DepartinfoProcGistresultDgnsDbcListView);
            this.ProcGistresult5ghj6na301LinksVcLibListView.SetDataPath(AKUZ.Entities.DEPARTINFO_PROC_GISTRESULT.sicProcGistresult5ghj6na301Links);
            // The row text comes through a two-step path: from the link row to the referenced
            // entry, then to that entry's name.
            this.ProcGistresult5ghj6na301LinksVcLibListView.Attributes = new PriteTra.Expression.PathsList()
	{ 
		new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
		{
			AKUZ.Entities.PROC_GISTRESULT_5GHJ6NA301_LINK.sipEhrRus5ghj6na301,
			EHR.Entities.EHR_RUS_5GHJ6NA301.siaNameEHR
		})
	};
            // ParentPath is the link's reference to the entry, the same first step used in the
            // displayed path.
            this.ProcGistresult5ghj6na301LinksVcLibListView.ParentPath = (new Path(AKUZ.Entities.PROC_GISTRESULT_5GHJ6NA301_LINK.sipEhrRus5ghj6na301));
            this.Connect(this.ProcGistresult5ghj6na301LinksVcLibListView);
            this.MedServicesCountDbcTextBox.SetDataPath(AKUZ.Entities.DEPARTINFO_PROC_GISTRESULT.siaMedServicesCount);
            this.Connect(this.MedServicesCountDbcTextBox);
            this.ProcSectionsMedservicesDbcListView.SetDataPath(AKUZ.Entities.DEPARTINFO_PROC_GISTRESULT.sicProcSectionsMedservices);
            // Two attributes, a referenced name reached through a path and the service date, match
            // the two columns set up in InitializeComponent.
            this.ProcSectionsMedservicesDbcListView.Attributes = new PriteTra.Expression.PathsList()
	{ 
		new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
		{
			AKUZ.Entities.PROC_SECTIONS_MEDSERVICE.sipEhrRus5p7qt9v2nb,
			EHR.Entities.EHR_RUS_5P7QT9V2NB.siaNameEHR
		}),
		AKUZ.Entities.PROC_SECTIONS_MEDSERVICE.siaServiceDate
	};
            this.Connect(this.ProcSectionsMedservicesDbcListView);
        }

        /// <summary>
        /// Opens the selected medical-service row in its own form and copies any accepted changes
        /// back.
        /// </summary>
        private void ProcSectionsMedservicesVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AKUZ.Entities.PROC_SECTIONS_MEDSERVICE EditableObject = this.ProcSectionsMedservicesDbcListView.SelectedObject as AKUZ.Entities.PROC_SECTIONS_MEDSERVICE;
            // The child form edits a clone, so cancelling leaves the row in the list untouched.
            AKUZ.Entities.PROC_SECTIONS_MEDSERVICE EditableClone = EditableObject.Clone() as AKUZ.Entities.PROC_SECTIONS_MEDSERVICE;
            // A null result is treated as no change: the cast gives null when the form returns
            // nothing or an object of another type.
            EditableClone = (OpenFormProcess.Run(EditableClone, true, null, this, null) as AKUZ.Entities.PROC_SECTIONS_MEDSERVICE);
            if (EditableClone != null)
            {
                // The edited values overwrite the original row in place, so the row keeps its
                // place in the bound collection.
                EditableObject.MergeFrom(EditableClone, MergeOverwriteMode.Overwrite, null);
                // The form is marked dirty before the refresh, so the change is seen as unsaved
                // and the list redraws the merged values.
                SetDirty();
                RefreshData();
            }
        }
        /// <summary>
        /// Same clone, edit and merge flow as the medical-service handler, applied to a diagnosis
        /// row.
        /// </summary>
        private void DepartinfoProcGistresultDgnsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AKUZ.Entities.DEPARTINFO_PROC_GISTRESULT_DGN EditableObject = this.DepartinfoProcGistresultDgnsDbcListView.SelectedObject as AKUZ.Entities.DEPARTINFO_PROC_GISTRESULT_DGN;
            AKUZ.Entities.DEPARTINFO_PROC_GISTRESULT_DGN EditableClone = EditableObject.Clone() as AKUZ.Entities.DEPARTINFO_PROC_GISTRESULT_DGN;
            EditableClone = (OpenFormProcess.Run(EditableClone, true, null, this, null) as AKUZ.Entities.DEPARTINFO_PROC_GISTRESULT_DGN);
            if (EditableClone != null)
            {
                EditableObject.MergeFrom(EditableClone, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Disposes the designer component container when disposing is true, then hands the rest of
        /// the disposal to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: two columns of controls in a form locked to 1012 by 410 pixels.
        /// Initialisation of the inherited error and preset providers is suspended for the duration
        /// and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.MorphologicalConclusionTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.MorphologicalConclusionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusRl682VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PostVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.MISIdLabel = new System.Windows.Forms.Label();
            this.OriginalDocIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OriginalDocExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.MedServicesCountDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.DepartinfoProcGistresultDgnsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.ProcSectionsMedservicesDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.MicroscopicDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MorphologicalConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ResearchDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ResearchTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ProcGistresult5ghj6na301LinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(0, 227);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(200, 13);
            this.DiagnosisDateLabel.TabIndex = 9;
            this.DiagnosisDateLabel.Text = "Дата морфологического заключения:";
            // 
            // MorphologicalConclusionTimeDateBox
            // 
            this.MorphologicalConclusionTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MorphologicalConclusionTimeDateBox.ButtonVisible = false;
            this.MorphologicalConclusionTimeDateBox.DateTimeFormat = "HH:mm";
            this.MorphologicalConclusionTimeDateBox.EditTextInShortDateFromat = true;
            this.MorphologicalConclusionTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.MorphologicalConclusionTimeDateBox.Location = new System.Drawing.Point(442, 246);
            this.MorphologicalConclusionTimeDateBox.Name = "MorphologicalConclusionTimeDateBox";
            this.MorphologicalConclusionTimeDateBox.Size = new System.Drawing.Size(59, 20);
            this.MorphologicalConclusionTimeDateBox.TabIndex = 11;
            // 
            // MorphologicalConclusionDateVCLibDateBox
            // 
            this.MorphologicalConclusionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MorphologicalConclusionDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.MorphologicalConclusionDateVCLibDateBox.Location = new System.Drawing.Point(3, 246);
            this.MorphologicalConclusionDateVCLibDateBox.Name = "MorphologicalConclusionDateVCLibDateBox";
            this.MorphologicalConclusionDateVCLibDateBox.Size = new System.Drawing.Size(433, 20);
            this.MorphologicalConclusionDateVCLibDateBox.TabIndex = 10;
            // 
            // EhrRusRl682VcLibLinkBox
            // 
            this.EhrRusRl682VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusRl682VcLibLinkBox.EnteredText = "";
            this.EhrRusRl682VcLibLinkBox.Location = new System.Drawing.Point(3, 64);
            this.EhrRusRl682VcLibLinkBox.Name = "EhrRusRl682VcLibLinkBox";
            this.EhrRusRl682VcLibLinkBox.Size = new System.Drawing.Size(498, 20);
            this.EhrRusRl682VcLibLinkBox.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Роль автора документа:";
            // 
            // PostVcLibLinkBox
            // 
            this.PostVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostVcLibLinkBox.EnteredText = "";
            this.PostVcLibLinkBox.Location = new System.Drawing.Point(3, 106);
            this.PostVcLibLinkBox.Name = "PostVcLibLinkBox";
            this.PostVcLibLinkBox.Size = new System.Drawing.Size(498, 20);
            this.PostVcLibLinkBox.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(0, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Автор документа:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(389, 367);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Расширение:";
            // 
            // MISIdLabel
            // 
            this.MISIdLabel.AutoSize = true;
            this.MISIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.MISIdLabel.Location = new System.Drawing.Point(0, 367);
            this.MISIdLabel.Name = "MISIdLabel";
            this.MISIdLabel.Size = new System.Drawing.Size(167, 13);
            this.MISIdLabel.TabIndex = 14;
            this.MISIdLabel.Text = "Ссылка на исходный документ:";
            // 
            // OriginalDocIdDbcTextBox
            // 
            this.OriginalDocIdDbcTextBox.Location = new System.Drawing.Point(3, 386);
            this.OriginalDocIdDbcTextBox.Name = "OriginalDocIdDbcTextBox";
            this.OriginalDocIdDbcTextBox.Size = new System.Drawing.Size(383, 20);
            this.OriginalDocIdDbcTextBox.TabIndex = 15;
            // 
            // OriginalDocExtensionDbcTextBox
            // 
            this.OriginalDocExtensionDbcTextBox.Location = new System.Drawing.Point(392, 386);
            this.OriginalDocExtensionDbcTextBox.Name = "OriginalDocExtensionDbcTextBox";
            this.OriginalDocExtensionDbcTextBox.Size = new System.Drawing.Size(109, 20);
            this.OriginalDocExtensionDbcTextBox.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(508, 235);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(241, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "Количество выполненных медицинских услуг:";
            // 
            // MedServicesCountDbcTextBox
            // 
            this.MedServicesCountDbcTextBox.Location = new System.Drawing.Point(511, 254);
            this.MedServicesCountDbcTextBox.Name = "MedServicesCountDbcTextBox";
            this.MedServicesCountDbcTextBox.OnlyNumber = true;
            this.MedServicesCountDbcTextBox.Size = new System.Drawing.Size(498, 20);
            this.MedServicesCountDbcTextBox.TabIndex = 23;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(508, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(127, 13);
            this.label10.TabIndex = 18;
            this.label10.Text = "Кодирование диагноза:";
            // 
            // DepartinfoProcGistresultDgnsDbcListView
            // 
            this.DepartinfoProcGistresultDgnsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DepartinfoProcGistresultDgnsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.DepartinfoProcGistresultDgnsDbcListView.FullRowSelect = true;
            this.DepartinfoProcGistresultDgnsDbcListView.GridLines = true;
            this.DepartinfoProcGistresultDgnsDbcListView.HeaderImages = null;
            this.DepartinfoProcGistresultDgnsDbcListView.HideSelection = false;
            this.DepartinfoProcGistresultDgnsDbcListView.Location = new System.Drawing.Point(511, 22);
            this.DepartinfoProcGistresultDgnsDbcListView.MultiSelect = false;
            this.DepartinfoProcGistresultDgnsDbcListView.Name = "DepartinfoProcGistresultDgnsDbcListView";
            this.DepartinfoProcGistresultDgnsDbcListView.OwnerDraw = true;
            this.DepartinfoProcGistresultDgnsDbcListView.SelectedObject = null;
            this.DepartinfoProcGistresultDgnsDbcListView.ShowItemToolTips = true;
            this.DepartinfoProcGistresultDgnsDbcListView.Size = new System.Drawing.Size(498, 94);
            this.DepartinfoProcGistresultDgnsDbcListView.StyleType = null;
            this.DepartinfoProcGistresultDgnsDbcListView.TabIndex = 19;
            this.DepartinfoProcGistresultDgnsDbcListView.UseCompatibleStateImageBehavior = false;
            this.DepartinfoProcGistresultDgnsDbcListView.View = System.Windows.Forms.View.Details;
            this.DepartinfoProcGistresultDgnsDbcListView.ViewFilter = null;
            this.DepartinfoProcGistresultDgnsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DepartinfoProcGistresultDgnsDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 475;
            // 
            // ProcSectionsMedservicesDbcListView
            // 
            this.ProcSectionsMedservicesDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProcSectionsMedservicesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader4});
            this.ProcSectionsMedservicesDbcListView.FullRowSelect = true;
            this.ProcSectionsMedservicesDbcListView.GridLines = true;
            this.ProcSectionsMedservicesDbcListView.HeaderImages = null;
            this.ProcSectionsMedservicesDbcListView.HideSelection = false;
            this.ProcSectionsMedservicesDbcListView.Location = new System.Drawing.Point(511, 296);
            this.ProcSectionsMedservicesDbcListView.MultiSelect = false;
            this.ProcSectionsMedservicesDbcListView.Name = "ProcSectionsMedservicesDbcListView";
            this.ProcSectionsMedservicesDbcListView.OwnerDraw = true;
            this.ProcSectionsMedservicesDbcListView.SelectedObject = null;
            this.ProcSectionsMedservicesDbcListView.ShowItemToolTips = true;
            this.ProcSectionsMedservicesDbcListView.Size = new System.Drawing.Size(498, 110);
            this.ProcSectionsMedservicesDbcListView.StyleType = null;
            this.ProcSectionsMedservicesDbcListView.TabIndex = 25;
            this.ProcSectionsMedservicesDbcListView.UseCompatibleStateImageBehavior = false;
            this.ProcSectionsMedservicesDbcListView.View = System.Windows.Forms.View.Details;
            this.ProcSectionsMedservicesDbcListView.ViewFilter = null;
            this.ProcSectionsMedservicesDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ProcSectionsMedservicesVcLibListView_MouseDoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 300;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Время выполнения";
            this.columnHeader4.Width = 175;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(508, 277);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "Медицинских услуги:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(0, 129);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(159, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Микроскопическое описание:";
            // 
            // MicroscopicDescriptionDbcTextBox
            // 
            this.MicroscopicDescriptionDbcTextBox.Location = new System.Drawing.Point(3, 148);
            this.MicroscopicDescriptionDbcTextBox.Multiline = true;
            this.MicroscopicDescriptionDbcTextBox.Name = "MicroscopicDescriptionDbcTextBox";
            this.MicroscopicDescriptionDbcTextBox.Size = new System.Drawing.Size(498, 76);
            this.MicroscopicDescriptionDbcTextBox.TabIndex = 8;
            // 
            // MorphologicalConclusionDbcTextBox
            // 
            this.MorphologicalConclusionDbcTextBox.Location = new System.Drawing.Point(3, 288);
            this.MorphologicalConclusionDbcTextBox.Multiline = true;
            this.MorphologicalConclusionDbcTextBox.Name = "MorphologicalConclusionDbcTextBox";
            this.MorphologicalConclusionDbcTextBox.Size = new System.Drawing.Size(498, 76);
            this.MorphologicalConclusionDbcTextBox.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 269);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(380, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Заключение по прижизненному патолого-анатомическом исследованию:";
            // 
            // ResearchDateVcLibDateBox
            // 
            this.ResearchDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResearchDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.ResearchDateVcLibDateBox.Location = new System.Drawing.Point(3, 22);
            this.ResearchDateVcLibDateBox.Name = "ResearchDateVcLibDateBox";
            this.ResearchDateVcLibDateBox.Size = new System.Drawing.Size(433, 20);
            this.ResearchDateVcLibDateBox.TabIndex = 1;
            // 
            // ResearchTimeVcLibDateBox
            // 
            this.ResearchTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResearchTimeVcLibDateBox.ButtonVisible = false;
            this.ResearchTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.ResearchTimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.ResearchTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.ResearchTimeVcLibDateBox.Location = new System.Drawing.Point(442, 22);
            this.ResearchTimeVcLibDateBox.Name = "ResearchTimeVcLibDateBox";
            this.ResearchTimeVcLibDateBox.Size = new System.Drawing.Size(59, 20);
            this.ResearchTimeVcLibDateBox.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(0, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(174, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Дата проведения исследования:";
            // 
            // ProcGistresult5ghj6na301LinksVcLibListView
            // 
            this.ProcGistresult5ghj6na301LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProcGistresult5ghj6na301LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.ProcGistresult5ghj6na301LinksVcLibListView.FullRowSelect = true;
            this.ProcGistresult5ghj6na301LinksVcLibListView.GridLines = true;
            this.ProcGistresult5ghj6na301LinksVcLibListView.HeaderImages = null;
            this.ProcGistresult5ghj6na301LinksVcLibListView.HideSelection = false;
            this.ProcGistresult5ghj6na301LinksVcLibListView.Location = new System.Drawing.Point(511, 138);
            this.ProcGistresult5ghj6na301LinksVcLibListView.MultiSelect = false;
            this.ProcGistresult5ghj6na301LinksVcLibListView.Name = "ProcGistresult5ghj6na301LinksVcLibListView";
            this.ProcGistresult5ghj6na301LinksVcLibListView.OwnerDraw = true;
            this.ProcGistresult5ghj6na301LinksVcLibListView.SelectedObject = null;
            this.ProcGistresult5ghj6na301LinksVcLibListView.ShowItemToolTips = true;
            this.ProcGistresult5ghj6na301LinksVcLibListView.Size = new System.Drawing.Size(498, 94);
            this.ProcGistresult5ghj6na301LinksVcLibListView.StyleType = null;
            this.ProcGistresult5ghj6na301LinksVcLibListView.TabIndex = 21;
            this.ProcGistresult5ghj6na301LinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ProcGistresult5ghj6na301LinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.ProcGistresult5ghj6na301LinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 475;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(508, 119);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(358, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Выявленные патологии по дополнительным системам кодирования:";
            // 
            // DepartinfoProcGistresultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.MorphologicalConclusionDbcTextBox);
            this.Controls.Add(this.MicroscopicDescriptionDbcTextBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.MedServicesCountDbcTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.ProcSectionsMedservicesDbcListView);
            this.Controls.Add(this.ProcGistresult5ghj6na301LinksVcLibListView);
            this.Controls.Add(this.DepartinfoProcGistresultDgnsDbcListView);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.MISIdLabel);
            this.Controls.Add(this.OriginalDocIdDbcTextBox);
            this.Controls.Add(this.OriginalDocExtensionDbcTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.ResearchTimeVcLibDateBox);
            this.Controls.Add(this.MorphologicalConclusionTimeDateBox);
            this.Controls.Add(this.ResearchDateVcLibDateBox);
            this.Controls.Add(this.MorphologicalConclusionDateVCLibDateBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PostVcLibLinkBox);
            this.Controls.Add(this.EhrRusRl682VcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(1012, 410);
            this.MinimumSize = new System.Drawing.Size(1012, 410);
            this.Name = "DepartinfoProcGistresultForm";
            this.Size = new System.Drawing.Size(1012, 410);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
