/*
 * Shows and edits one DEPARTINFO_PROC_CONSILIUM entity in a fixed 1012×461 panel. The constructor
 * builds the controls, and CustomInitControls then binds each one to an attribute or collection
 * path of the entity and registers it with Connect. Three list views show child collections.
 * Double-clicking a row edits a clone of that child in a separate form, and an accepted result is
 * merged back into the list item.
 */
using AKUZ.Entities;
using PriteTra.Processes.UI;
using PriteTra.UI;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма "Консилиум"
    /// </summary>   
    public class DepartinfoProcConsiliumForm : AKUZDataForm
    {
        /// <summary>
        /// Holds designer components for disposal.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected PriteTra.UI.VCLibListView ProcSectionsMedservicesDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label label2;
        protected PriteTra.UI.VCLibListView ProcConsiliumDgnsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private PriteTra.UI.VCLibDateBox ConsiliumTimeDateBox;
        private PriteTra.UI.VCLibDateBox ConsiliumDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusU311I1V534VcLibLinkBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label MISIdLabel;
        private PriteTra.UI.DbcTextBox ConsDocumentLinkIdDbcTextBox;
        private PriteTra.UI.DbcTextBox ConsDocumentLinkExtensionDbcTextBox;
        private PriteTra.UI.DbcTextBox MedServicesCountDbcTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private PriteTra.UI.DbcTextBox RecomendationsDbcTextBox;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.VCLibLinkBox EhrRusMvuebujfjgVcLibLinkBox;
        private System.Windows.Forms.Label label6;
        protected PriteTra.UI.VCLibListView ProcConsiliumPostLinksVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private PriteTra.UI.VCLibLinkBox EhrRusT2IA7UQPSPVcLibLinkBox;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.DbcTextBox ConsuiliumProtocolDbcTextBox;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcTextBox ConsiliumDecisionDbcTextBox;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Сущность на форме 
        /// </summary>
        private DEPARTINFO_PROC_CONSILIUM DepartinfoProcConsilium
        {
            // A null data object passes through as null. A data object of another type throws
            // InvalidCastException.
            get { return (DEPARTINFO_PROC_CONSILIUM)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public DepartinfoProcConsiliumForm()
        {
            // Creates every control field, so CustomInitControls can dereference them once the
            // base class calls it.
            InitializeComponent();
        }

        /// <summary>
        /// Pairs each control with an entity path before Connect. The list views also get their
        /// Attributes, which give the values shown per column.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusMvuebujfjgVcLibLinkBox.SetDataPath(DEPARTINFO_PROC_CONSILIUM.sipEhrRusMvuebujfjg);
            Connect(EhrRusMvuebujfjgVcLibLinkBox);
            ConsiliumDateVCLibDateBox.SetDataPath(DEPARTINFO_PROC_CONSILIUM.siaConsiliumDate);
            Connect(ConsiliumDateVCLibDateBox);
            // Both date boxes edit the same siaConsiliumDate value. This box shows only the time,
            // through the "HH:mm" format set in InitializeComponent, so changing either box
            // changes one stored date.
            ConsiliumTimeDateBox.SetDataPath(DEPARTINFO_PROC_CONSILIUM.siaConsiliumDate);
            Connect(ConsiliumTimeDateBox);
            ConsDocumentLinkIdDbcTextBox.SetDataPath(DEPARTINFO_PROC_CONSILIUM.siaOriginalDocLinkId);
            Connect(ConsDocumentLinkIdDbcTextBox);
            ConsDocumentLinkExtensionDbcTextBox.SetDataPath(DEPARTINFO_PROC_CONSILIUM.siaOriginalDocLinkExtension);
            Connect(ConsDocumentLinkExtensionDbcTextBox);
            EhrRusU311I1V534VcLibLinkBox.SetDataPath(DEPARTINFO_PROC_CONSILIUM.sipEhrRusU311I1V534);
            Connect(EhrRusU311I1V534VcLibLinkBox);
            EhrRusT2IA7UQPSPVcLibLinkBox.SetDataPath(DEPARTINFO_PROC_CONSILIUM.sipEhrRusT2IA7UQPSP);
            Connect(EhrRusT2IA7UQPSPVcLibLinkBox);
            ConsuiliumProtocolDbcTextBox.SetDataPath(DEPARTINFO_PROC_CONSILIUM.siaConsuiliumProtocol);
            Connect(ConsuiliumProtocolDbcTextBox);
            ConsiliumDecisionDbcTextBox.SetDataPath(DEPARTINFO_PROC_CONSILIUM.siaConsiliumDecision);
            Connect(ConsiliumDecisionDbcTextBox);
            RecomendationsDbcTextBox.SetDataPath(DEPARTINFO_PROC_CONSILIUM.siaRecomendations);
            Connect(RecomendationsDbcTextBox);
            // The designer sets OnlyNumber on this box, so it accepts only digits for the count.
            MedServicesCountDbcTextBox.SetDataPath(DEPARTINFO_PROC_CONSILIUM.siaMedServicesCount);
            Connect(MedServicesCountDbcTextBox);            
            // Bound to a child collection path (sic prefix), not a single attribute.
            ProcSectionsMedservicesDbcListView.SetDataPath(DEPARTINFO_PROC_CONSILIUM.sicProcSectionsMedservices);
            // Gives two paths for the view's two columns: a name reached through
            // sipEhrRus5p7qt9v2nb, then siaServiceDate read directly from the child.
            ProcSectionsMedservicesDbcListView.Attributes = new PriteTra.Expression.PathsList()
            {
                new PriteTra.Expression.Path(PROC_SECTIONS_MEDSERVICE.sipEhrRus5p7qt9v2nb, EHR.Entities.EHR_RUS_5P7QT9V2NB.siaNameEHR),
                PROC_SECTIONS_MEDSERVICE.siaServiceDate
            };
            Connect(ProcSectionsMedservicesDbcListView);
            ProcConsiliumDgnsVcLibListView.SetDataPath(DEPARTINFO_PROC_CONSILIUM.sicProcConsiliumDgns);
            // Gives one path for the single diagnosis column.
            ProcConsiliumDgnsVcLibListView.Attributes = new PriteTra.Expression.PathsList()
            {
                PROC_CONSILIUM_DGN.siaMkbDesc
            };
            Connect(ProcConsiliumDgnsVcLibListView);
            ProcConsiliumPostLinksVcLibListView.SetDataPath(DEPARTINFO_PROC_CONSILIUM.sicProcConsiliumPostLinks);
            // The first path goes post → worker → FIO for the "ФИО" column. The second reads the
            // name through sipEhrRusRl682 for the "Роль" column.
            ProcConsiliumPostLinksVcLibListView.Attributes = new PriteTra.Expression.PathsList()
            {
                new PriteTra.Expression.Path(PROC_CONSILIUM_POST_LINK.sipPost, POST.sipWorker, WORKER.siaFIO),
                new PriteTra.Expression.Path(PROC_CONSILIUM_POST_LINK.sipEhrRusRl682, EHR.Entities.EHR_RUS_RL682.siaNameEHR)
            };
            Connect(ProcConsiliumPostLinksVcLibListView);
        }

        /// <summary>
        /// Double-click handler. It edits the selected medical service row through a separate form
        /// and applies the result only if one comes back.
        /// </summary>
        private void ProcSectionsMedservicesDbcListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var item = ProcSectionsMedservicesDbcListView.SelectedObject as PROC_SECTIONS_MEDSERVICE;
            // A double-click with no row selected, or with an object of another type selected,
            // does nothing.
            if (item == null) return;
            // The opened form works on a copy, so the list item stays untouched unless a result is
            // returned.
            var resultODiag = item.Clone() as PROC_SECTIONS_MEDSERVICE;
            // If Run returns null, or an object the as cast rejects, the branch below is skipped
            // and the original item keeps its values.
            resultODiag = OpenFormProcess.Run(resultODiag, true, null, this) as PROC_SECTIONS_MEDSERVICE;
            if (resultODiag != null)
            {
                // Copies the edited values into the existing item, so the collection keeps the
                // same object instance.
                item.MergeFrom(resultODiag);
                // Marks the form as changed before the data is refreshed on screen.
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Uses the same clone, edit, merge, SetDirty and RefreshData steps as the medical service
        /// handler, for consilium participants.
        /// </summary>
        private void ProcConsiliumPostLinksVcLibListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var item = ProcConsiliumPostLinksVcLibListView.SelectedObject as PROC_CONSILIUM_POST_LINK;
            if (item == null) return;
            var resultODiag = item.Clone() as PROC_CONSILIUM_POST_LINK;
            resultODiag = OpenFormProcess.Run(resultODiag, true, null, this) as PROC_CONSILIUM_POST_LINK;
            if (resultODiag != null)
            {
                item.MergeFrom(resultODiag);
                SetDirty();
                RefreshData();
            }
        }
        /// <summary>
        /// Uses the same clone, edit, merge, SetDirty and RefreshData steps, for the diagnosis
        /// rows.
        /// </summary>
        private void ProcConsiliumDgnsVcLibListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var item = ProcConsiliumDgnsVcLibListView.SelectedObject as PROC_CONSILIUM_DGN;
            if (item == null) return;
            var resultODiag = item.Clone() as PROC_CONSILIUM_DGN;
            resultODiag = OpenFormProcess.Run(resultODiag, true, null, this) as PROC_CONSILIUM_DGN;
            if (resultODiag != null)
            {
                item.MergeFrom(resultODiag);
                SetDirty();
                RefreshData();
            }
        }
        #region Component Designer generated code

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from a finalizer, and managed components
            // must not be touched.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Base disposal also disposes the child controls added to Controls in
            // InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Требуемый метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.ProcSectionsMedservicesDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.ProcConsiliumDgnsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.ConsiliumTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.ConsiliumDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusU311I1V534VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.MISIdLabel = new System.Windows.Forms.Label();
            this.ConsDocumentLinkIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ConsDocumentLinkExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MedServicesCountDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.RecomendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.EhrRusMvuebujfjgVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ProcConsiliumPostLinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusT2IA7UQPSPVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ConsuiliumProtocolDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ConsiliumDecisionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label11 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ProcSectionsMedservicesDbcListView
            // 
            this.ProcSectionsMedservicesDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProcSectionsMedservicesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader2});
            this.ProcSectionsMedservicesDbcListView.FullRowSelect = true;
            this.ProcSectionsMedservicesDbcListView.GridLines = true;
            this.ProcSectionsMedservicesDbcListView.HeaderImages = null;
            this.ProcSectionsMedservicesDbcListView.HideSelection = false;
            this.ProcSectionsMedservicesDbcListView.Location = new System.Drawing.Point(510, 148);
            this.ProcSectionsMedservicesDbcListView.MultiSelect = false;
            this.ProcSectionsMedservicesDbcListView.Name = "ProcSectionsMedservicesDbcListView";
            this.ProcSectionsMedservicesDbcListView.OwnerDraw = true;
            this.ProcSectionsMedservicesDbcListView.SelectedObject = null;
            this.ProcSectionsMedservicesDbcListView.ShowItemToolTips = true;
            this.ProcSectionsMedservicesDbcListView.Size = new System.Drawing.Size(498, 104);
            this.ProcSectionsMedservicesDbcListView.StyleType = null;
            this.ProcSectionsMedservicesDbcListView.TabIndex = 22;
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
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата оказания услуги";
            this.columnHeader2.Width = 175;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(507, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Медицинские услуги:";
            // 
            // ProcConsiliumDgnsVcLibListView
            // 
            this.ProcConsiliumDgnsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProcConsiliumDgnsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.ProcConsiliumDgnsVcLibListView.FullRowSelect = true;
            this.ProcConsiliumDgnsVcLibListView.GridLines = true;
            this.ProcConsiliumDgnsVcLibListView.HeaderImages = null;
            this.ProcConsiliumDgnsVcLibListView.HideSelection = false;
            this.ProcConsiliumDgnsVcLibListView.Location = new System.Drawing.Point(510, 274);
            this.ProcConsiliumDgnsVcLibListView.MultiSelect = false;
            this.ProcConsiliumDgnsVcLibListView.Name = "ProcConsiliumDgnsVcLibListView";
            this.ProcConsiliumDgnsVcLibListView.OwnerDraw = true;
            this.ProcConsiliumDgnsVcLibListView.SelectedObject = null;
            this.ProcConsiliumDgnsVcLibListView.ShowItemToolTips = true;
            this.ProcConsiliumDgnsVcLibListView.Size = new System.Drawing.Size(498, 77);
            this.ProcConsiliumDgnsVcLibListView.StyleType = null;
            this.ProcConsiliumDgnsVcLibListView.TabIndex = 24;
            this.ProcConsiliumDgnsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ProcConsiliumDgnsVcLibListView.View = System.Windows.Forms.View.Details;
            this.ProcConsiliumDgnsVcLibListView.ViewFilter = null;
            this.ProcConsiliumDgnsVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ProcConsiliumDgnsVcLibListView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 475;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(507, 255);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 13);
            this.label3.TabIndex = 23;
            this.label3.Text = "СЕКЦИЯ: Диагнозы:";
            //
            // DiagnosisDateLabel
            //
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(0, 45);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(209, 13);
            this.DiagnosisDateLabel.TabIndex = 2;
            this.DiagnosisDateLabel.Text = "Дата и время выполнения консилиума:";
            //
            // ConsiliumTimeDateBox
            //
            this.ConsiliumTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsiliumTimeDateBox.ButtonVisible = false;
            this.ConsiliumTimeDateBox.DateTimeFormat = "HH:mm";
            this.ConsiliumTimeDateBox.EditTextInShortDateFromat = true;
            this.ConsiliumTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.ConsiliumTimeDateBox.Location = new System.Drawing.Point(442, 64);
            this.ConsiliumTimeDateBox.Name = "ConsiliumTimeDateBox";
            this.ConsiliumTimeDateBox.Size = new System.Drawing.Size(59, 20);
            this.ConsiliumTimeDateBox.TabIndex = 4;
            // 
            // ConsiliumDateVCLibDateBox
            // 
            this.ConsiliumDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsiliumDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ConsiliumDateVCLibDateBox.Location = new System.Drawing.Point(3, 64);
            this.ConsiliumDateVCLibDateBox.Name = "ConsiliumDateVCLibDateBox";
            this.ConsiliumDateVCLibDateBox.Size = new System.Drawing.Size(433, 20);
            this.ConsiliumDateVCLibDateBox.TabIndex = 3;
            // 
            // EhrRusU311I1V534VcLibLinkBox
            // 
            this.EhrRusU311I1V534VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusU311I1V534VcLibLinkBox.EnteredText = "";
            this.EhrRusU311I1V534VcLibLinkBox.Location = new System.Drawing.Point(3, 283);
            this.EhrRusU311I1V534VcLibLinkBox.Name = "EhrRusU311I1V534VcLibLinkBox";
            this.EhrRusU311I1V534VcLibLinkBox.Size = new System.Drawing.Size(498, 20);
            this.EhrRusU311I1V534VcLibLinkBox.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(0, 264);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Цель консилиума:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(389, 222);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Расширение:";
            // 
            // MISIdLabel
            // 
            this.MISIdLabel.AutoSize = true;
            this.MISIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.MISIdLabel.Location = new System.Drawing.Point(0, 222);
            this.MISIdLabel.Name = "MISIdLabel";
            this.MISIdLabel.Size = new System.Drawing.Size(167, 13);
            this.MISIdLabel.TabIndex = 7;
            this.MISIdLabel.Text = "Ссылка на исходный документ:";
            // 
            // ConsDocumentLinkIdDbcTextBox
            // 
            this.ConsDocumentLinkIdDbcTextBox.Location = new System.Drawing.Point(3, 241);
            this.ConsDocumentLinkIdDbcTextBox.Name = "ConsDocumentLinkIdDbcTextBox";
            this.ConsDocumentLinkIdDbcTextBox.Size = new System.Drawing.Size(383, 20);
            this.ConsDocumentLinkIdDbcTextBox.TabIndex = 8;
            // 
            // ConsDocumentLinkExtensionDbcTextBox
            // 
            this.ConsDocumentLinkExtensionDbcTextBox.Location = new System.Drawing.Point(392, 241);
            this.ConsDocumentLinkExtensionDbcTextBox.Name = "ConsDocumentLinkExtensionDbcTextBox";
            this.ConsDocumentLinkExtensionDbcTextBox.Size = new System.Drawing.Size(109, 20);
            this.ConsDocumentLinkExtensionDbcTextBox.TabIndex = 10;
            // 
            // MedServicesCountDbcTextBox
            // 
            this.MedServicesCountDbcTextBox.Location = new System.Drawing.Point(510, 106);
            this.MedServicesCountDbcTextBox.Name = "MedServicesCountDbcTextBox";
            this.MedServicesCountDbcTextBox.OnlyNumber = true;
            this.MedServicesCountDbcTextBox.Size = new System.Drawing.Size(498, 20);
            this.MedServicesCountDbcTextBox.TabIndex = 20;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(507, 87);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(241, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Количество выполненных медицинских услуг:";
            // 
            // RecomendationsDbcTextBox
            // 
            this.RecomendationsDbcTextBox.Location = new System.Drawing.Point(510, 373);
            this.RecomendationsDbcTextBox.Multiline = true;
            this.RecomendationsDbcTextBox.Name = "RecomendationsDbcTextBox";
            this.RecomendationsDbcTextBox.Size = new System.Drawing.Size(498, 81);
            this.RecomendationsDbcTextBox.TabIndex = 26;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(507, 354);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(182, 13);
            this.label8.TabIndex = 25;
            this.label8.Text = "СЕКЦИЯ: Режим и рекомендации:";
            // 
            // EhrRusMvuebujfjgVcLibLinkBox
            // 
            this.EhrRusMvuebujfjgVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMvuebujfjgVcLibLinkBox.EnteredText = "";
            this.EhrRusMvuebujfjgVcLibLinkBox.Location = new System.Drawing.Point(3, 22);
            this.EhrRusMvuebujfjgVcLibLinkBox.Name = "EhrRusMvuebujfjgVcLibLinkBox";
            this.EhrRusMvuebujfjgVcLibLinkBox.Size = new System.Drawing.Size(498, 20);
            this.EhrRusMvuebujfjgVcLibLinkBox.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(0, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Тип консилиума:";
            // 
            // ProcConsiliumPostLinksVcLibListView
            // 
            this.ProcConsiliumPostLinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProcConsiliumPostLinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.ProcConsiliumPostLinksVcLibListView.FullRowSelect = true;
            this.ProcConsiliumPostLinksVcLibListView.GridLines = true;
            this.ProcConsiliumPostLinksVcLibListView.HeaderImages = null;
            this.ProcConsiliumPostLinksVcLibListView.HideSelection = false;
            this.ProcConsiliumPostLinksVcLibListView.Location = new System.Drawing.Point(3, 106);
            this.ProcConsiliumPostLinksVcLibListView.MultiSelect = false;
            this.ProcConsiliumPostLinksVcLibListView.Name = "ProcConsiliumPostLinksVcLibListView";
            this.ProcConsiliumPostLinksVcLibListView.OwnerDraw = true;
            this.ProcConsiliumPostLinksVcLibListView.SelectedObject = null;
            this.ProcConsiliumPostLinksVcLibListView.ShowItemToolTips = true;
            this.ProcConsiliumPostLinksVcLibListView.Size = new System.Drawing.Size(498, 113);
            this.ProcConsiliumPostLinksVcLibListView.StyleType = null;
            this.ProcConsiliumPostLinksVcLibListView.TabIndex = 6;
            this.ProcConsiliumPostLinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ProcConsiliumPostLinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.ProcConsiliumPostLinksVcLibListView.ViewFilter = null;
            this.ProcConsiliumPostLinksVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ProcConsiliumPostLinksVcLibListView_MouseDoubleClick);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "ФИО";
            this.columnHeader3.Width = 250;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Роль";
            this.columnHeader4.Width = 225;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Участники консилиума:";
            // 
            // EhrRusT2IA7UQPSPVcLibLinkBox
            // 
            this.EhrRusT2IA7UQPSPVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusT2IA7UQPSPVcLibLinkBox.EnteredText = "";
            this.EhrRusT2IA7UQPSPVcLibLinkBox.Location = new System.Drawing.Point(3, 325);
            this.EhrRusT2IA7UQPSPVcLibLinkBox.Name = "EhrRusT2IA7UQPSPVcLibLinkBox";
            this.EhrRusT2IA7UQPSPVcLibLinkBox.Size = new System.Drawing.Size(498, 20);
            this.EhrRusT2IA7UQPSPVcLibLinkBox.TabIndex = 14;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(0, 306);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(111, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Форма консилиума:";
            // 
            // ConsuiliumProtocolDbcTextBox
            // 
            this.ConsuiliumProtocolDbcTextBox.Location = new System.Drawing.Point(3, 367);
            this.ConsuiliumProtocolDbcTextBox.Multiline = true;
            this.ConsuiliumProtocolDbcTextBox.Name = "ConsuiliumProtocolDbcTextBox";
            this.ConsuiliumProtocolDbcTextBox.Size = new System.Drawing.Size(498, 87);
            this.ConsuiliumProtocolDbcTextBox.TabIndex = 16;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(0, 348);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(123, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "Протокол консилиума:";
            // 
            // ConsiliumDecisionDbcTextBox
            // 
            this.ConsiliumDecisionDbcTextBox.Location = new System.Drawing.Point(510, 22);
            this.ConsiliumDecisionDbcTextBox.Multiline = true;
            this.ConsiliumDecisionDbcTextBox.Name = "ConsiliumDecisionDbcTextBox";
            this.ConsiliumDecisionDbcTextBox.Size = new System.Drawing.Size(498, 62);
            this.ConsiliumDecisionDbcTextBox.TabIndex = 18;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(507, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(119, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "Решение консилиума:";
            // 
            // DepartinfoProcConsiliumForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.ConsiliumDecisionDbcTextBox);
            this.Controls.Add(this.ConsuiliumProtocolDbcTextBox);
            this.Controls.Add(this.RecomendationsDbcTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.MISIdLabel);
            this.Controls.Add(this.MedServicesCountDbcTextBox);
            this.Controls.Add(this.ConsDocumentLinkIdDbcTextBox);
            this.Controls.Add(this.ConsDocumentLinkExtensionDbcTextBox);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.ConsiliumTimeDateBox);
            this.Controls.Add(this.ConsiliumDateVCLibDateBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.EhrRusT2IA7UQPSPVcLibLinkBox);
            this.Controls.Add(this.EhrRusU311I1V534VcLibLinkBox);
            this.Controls.Add(this.EhrRusMvuebujfjgVcLibLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ProcConsiliumPostLinksVcLibListView);
            this.Controls.Add(this.ProcConsiliumDgnsVcLibListView);
            this.Controls.Add(this.ProcSectionsMedservicesDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(1012, 461);
            this.MinimumSize = new System.Drawing.Size(1012, 461);
            this.Name = "DepartinfoProcConsiliumForm";
            this.Size = new System.Drawing.Size(1012, 461);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        #endregion


        }
    }
}
