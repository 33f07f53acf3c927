/*
 * Implements the editing panel for a preoperative epicrisis section, which sits on the base data
 * form's current object. CustomInitControls binds each input control to a property path of that
 * object, calling SetDataPath and then Connect for each one. Three list views show the child
 * collections: operating team, possible complications and materials, each with one displayed
 * attribute path. Double-clicking a row edits a clone of the selected child. Only when the edit
 * returns an object of the same type is it merged back into the original, after which the form is
 * marked dirty and refreshed. All controls are created by InitializeComponent in the constructor,
 * so they exist before any binding code touches them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using EHR.Entities;
using Label = System.Windows.Forms.Label;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма раздела "Предоперационного диагностического эпикриза" протоколов операций.
    /// </summary>
    public partial class CdaSectionPlansurPreopEpicrisForm : AKUZDataForm
    {
        /// <summary>
        /// Свойство для доступа к текущему раскрытому разделу.
        /// Обертка над текущим объектом формы.
        /// </summary>
        private CDA_SECTION_PLANSUR_PREOP_EPICRIS CdaSectionPlansurPreopEpicris
        {
            // The cast throws InvalidCastException if the current object is of another type; a
            // null object passes through as null.
            get { return (CDA_SECTION_PLANSUR_PREOP_EPICRIS)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        public CdaSectionPlansurPreopEpicrisForm()
        {
            // Обязательный метод для поддержки конструктора
            InitializeComponent();
        }

        /// <summary>
        /// Настройки контролов на форме и привязка к полям объекта-представителя.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Операция
            ((DbcLinkBox2)EhrRus5p7qt9v2nbVcLibLinkBox).SetDataPath(CDA_SECTION_PLANSUR_PREOP_EPICRIS.sipEhrRus5p7qt9v2nb);
            // Every bound control follows the same pair: set the path first, then Connect it to
            // the form. New fields should keep this order.
            Connect(EhrRus5p7qt9v2nbVcLibLinkBox);

            OperationDescriptionDbcTextBox.SetDataPath(CDA_SECTION_PLANSUR_PREOP_EPICRIS.siaOperationDescription);
            Connect(OperationDescriptionDbcTextBox);

            // This box and OperationTimeDateBox below bind the same siaOperationDateTime value.
            // InitializeComponent gives the second box the "HH:mm" format and Time input, so the
            // two controls edit the date and the time of one value.
            OperationDateVCLibDateBox.SetDataPath(CDA_SECTION_PLANSUR_PREOP_EPICRIS.siaOperationDateTime);
            Connect(OperationDateVCLibDateBox);

            OperationTimeDateBox.SetDataPath(CDA_SECTION_PLANSUR_PREOP_EPICRIS.siaOperationDateTime);
            Connect(OperationTimeDateBox);

            // Вид анестезии
            ((DbcLinkBox2)EhrRusEc7l1a1icmvcLibLinkBox).SetDataPath(CDA_SECTION_PLANSUR_PREOP_EPICRIS.sipEhrRusEc7l1a1icm);
            Connect(EhrRusEc7l1a1icmvcLibLinkBox);

            // Клиническая информация

            SurgeryIndicationsdbcTextBox.SetDataPath(CDA_SECTION_PLANSUR_PREOP_EPICRIS.siaSurgeryIndications);
            Connect(SurgeryIndicationsdbcTextBox);

            SurgeryContraindicationsdbcTextBox.SetDataPath(CDA_SECTION_PLANSUR_PREOP_EPICRIS.siaSurgeryContraindications);
            Connect(SurgeryContraindicationsdbcTextBox);

            // Код срочности операции

            ((DbcLinkBox2)EhrRus1kqrr908p1vcLibLinkBox).SetDataPath(CDA_SECTION_PLANSUR_PREOP_EPICRIS.sipEhrRus1kqrr908p1);
            Connect(EhrRus1kqrr908p1vcLibLinkBox);

            // Особенности операции
            OperationFeaturesdbcTextBox.SetDataPath(CDA_SECTION_PLANSUR_PREOP_EPICRIS.siaOperationFeatures);
            Connect(OperationFeaturesdbcTextBox);

            // Бригада
            ((DbcListView)CdaOperTeamPreopEpicrisvcLibListView).SetDataPath(CDA_SECTION_PLANSUR_PREOP_EPICRIS.sicCdaOperTeamPreopEpicriss);
            // The team list displays a two-step path: from each member's sipPost link to that
            // linked object's SSDisplayName. A row therefore shows the post's display name, not
            // the member object itself.
            var operTeamAttributes = new PathsList();
            operTeamAttributes.Add(new Path(new ILexem[] { CDA_OPER_TEAM_PREOP_EPICRIS.sipPost, BaseObject.SSDisplayName }));
            CdaOperTeamPreopEpicrisvcLibListView.Attributes = operTeamAttributes;
            Connect(CdaOperTeamPreopEpicrisvcLibListView);

            // Возможные осложнения
            ((DbcListView)CdaComplPreopEpicrisvcLibListView).SetDataPath(CDA_SECTION_PLANSUR_PREOP_EPICRIS.sicCdaComplPreopEpicriss);
            var complAttributes = new PathsList();
            // A single property step, cast to Step, is the only attribute, so the complications
            // list shows one column fed by that property.
            complAttributes.Add((Step)CDA_COMPL_PREOP_EPICRIS.sipEhrRusC44003);
            CdaComplPreopEpicrisvcLibListView.Attributes = complAttributes;
            Connect(CdaComplPreopEpicrisvcLibListView);

            // Расходные материалы
            ((DbcListView)CdaMaterialPreopEpicrisvcLibListView).SetDataPath(CDA_SECTION_PLANSUR_PREOP_EPICRIS.sicCdaMaterialPreopEpicriss);
            var materialAttributes = new PathsList();
            // Materials rows likewise show one attribute, the siaMaterialInfo value of each child.
            materialAttributes.Add((Step)CDA_MATERIAL_PREOP_EPICRIS.siaMaterialInfo);
            CdaMaterialPreopEpicrisvcLibListView.Attributes = materialAttributes;
            Connect(CdaMaterialPreopEpicrisvcLibListView);
        }

        /// <summary>
        /// Редактирование сведений о возможных осложнениях.
        /// </summary>
        private void CdaComplPreopEpicrisvcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // SelectedObject cast with "as" yields null when no row is selected or the row holds
            // another type, and the handler then does nothing.
            var dataObject = CdaComplPreopEpicrisvcLibListView.SelectedObject as CDA_COMPL_PREOP_EPICRIS;
            if (dataObject == null) return;
            // The dialog works on a copy, so if Run gives back no object of this type the original
            // child in the collection is left exactly as it was.
            var clone = dataObject.Clone() as CDA_COMPL_PREOP_EPICRIS;
            var result = OpenFormProcess.Run(clone, true, null, this, null) as CDA_COMPL_PREOP_EPICRIS;
            if (result != null)
            {
                // Overwrite mode copies the edited values into the existing child instance, which
                // stays in the collection. SetDirty then flags the form as changed, and
                // RefreshData redraws the list from the updated data.
                dataObject.MergeFrom(result, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Редактирование хирургической бригады.
        /// </summary>
        private void CdaOperTeamPreopEpicrisVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same clone, edit and merge flow as for complications, applied to the selected
            // operating-team member.
            var dataObject = CdaOperTeamPreopEpicrisvcLibListView.SelectedObject as CDA_OPER_TEAM_PREOP_EPICRIS;
            if (dataObject == null) return;
            var clone = dataObject.Clone() as CDA_OPER_TEAM_PREOP_EPICRIS;
            var result = OpenFormProcess.Run(clone, true, null, this, null) as CDA_OPER_TEAM_PREOP_EPICRIS;
            if (result != null)
            {
                dataObject.MergeFrom(result, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Редактирование информации об использованном оборудовании и расходных материалах.
        /// </summary>
        private void CdaMaterialPreopEpicrisvcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same clone, edit and merge flow, applied to the selected materials entry.
            var dataObject = CdaMaterialPreopEpicrisvcLibListView.SelectedObject as CDA_MATERIAL_PREOP_EPICRIS;
            if (dataObject == null) return;
            var clone = dataObject.Clone() as CDA_MATERIAL_PREOP_EPICRIS;
            var result = OpenFormProcess.Run(clone, true, null, this, null) as CDA_MATERIAL_PREOP_EPICRIS;
            if (result != null)
            {
                dataObject.MergeFrom(result, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
            }
        }

        #region Auto generated

        /// <summary>
        /// Container for designer components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DbcTextBox OperationDescriptionDbcTextBox;
        private Label label2;
        private Label label1;
        private Label label4;
        protected VCLibListView CdaComplPreopEpicrisvcLibListView;
        private ColumnHeader columnHeader3;
        private Label AnamnezLabel;
        private DbcTextBox SurgeryIndicationsdbcTextBox;
        private VCLibLinkBox EhrRusEc7l1a1icmvcLibLinkBox;
        private Label label3;
        private Label label5;
        protected VCLibListView CdaMaterialPreopEpicrisvcLibListView;
        private ColumnHeader columnHeader1;
        private DbcTextBox SurgeryContraindicationsdbcTextBox;
        private Label label6;
        private VCLibLinkBox EhrRus1kqrr908p1vcLibLinkBox;
        private Label label7;
        private DbcTextBox OperationFeaturesdbcTextBox;
        private Label label8;
        private VCLibDateBox OperationTimeDateBox;
        private VCLibDateBox OperationDateVCLibDateBox;
        private Label DiagnosisDateLabel;
        protected VCLibListView CdaOperTeamPreopEpicrisvcLibListView;
        private ColumnHeader columnHeader2;
        private VCLibLinkBox EhrRus5p7qt9v2nbVcLibLinkBox;
        private Label label9;

        /// <summary>
        /// Освобождение используемых ресурсов.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Contained components are disposed only on an explicit Dispose call (disposing true),
            // not during finalization. The base class is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows


        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.OperationDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CdaComplPreopEpicrisvcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.AnamnezLabel = new System.Windows.Forms.Label();
            this.SurgeryIndicationsdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusEc7l1a1icmvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CdaMaterialPreopEpicrisvcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.SurgeryContraindicationsdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.EhrRus1kqrr908p1vcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label7 = new System.Windows.Forms.Label();
            this.OperationFeaturesdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.OperationTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.OperationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.CdaOperTeamPreopEpicrisvcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.EhrRus5p7qt9v2nbVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // OperationDescriptionDbcTextBox
            // 
            this.OperationDescriptionDbcTextBox.Location = new System.Drawing.Point(13, 56);
            this.OperationDescriptionDbcTextBox.Multiline = true;
            this.OperationDescriptionDbcTextBox.Name = "OperationDescriptionDbcTextBox";
            this.OperationDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.OperationDescriptionDbcTextBox.Size = new System.Drawing.Size(407, 61);
            this.OperationDescriptionDbcTextBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(10, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(166, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Текстовое описание операции:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 161);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(193, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Сведения об операционной бригаде:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(10, 298);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Сведения о возможных осложнениях:";
            // 
            // CdaComplPreopEpicrisvcLibListView
            // 
            this.CdaComplPreopEpicrisvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaComplPreopEpicrisvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.CdaComplPreopEpicrisvcLibListView.FullRowSelect = true;
            this.CdaComplPreopEpicrisvcLibListView.GridLines = true;
            this.CdaComplPreopEpicrisvcLibListView.HeaderImages = null;
            this.CdaComplPreopEpicrisvcLibListView.HideSelection = false;
            this.CdaComplPreopEpicrisvcLibListView.Location = new System.Drawing.Point(13, 316);
            this.CdaComplPreopEpicrisvcLibListView.MultiSelect = false;
            this.CdaComplPreopEpicrisvcLibListView.Name = "CdaComplPreopEpicrisvcLibListView";
            this.CdaComplPreopEpicrisvcLibListView.OwnerDraw = true;
            this.CdaComplPreopEpicrisvcLibListView.SelectedObject = null;
            this.CdaComplPreopEpicrisvcLibListView.ShowItemToolTips = true;
            this.CdaComplPreopEpicrisvcLibListView.Size = new System.Drawing.Size(407, 77);
            this.CdaComplPreopEpicrisvcLibListView.StyleType = null;
            this.CdaComplPreopEpicrisvcLibListView.TabIndex = 12;
            this.CdaComplPreopEpicrisvcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaComplPreopEpicrisvcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaComplPreopEpicrisvcLibListView.ViewFilter = null;
            this.CdaComplPreopEpicrisvcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaComplPreopEpicrisvcLibListView_MouseDoubleClick);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 400;
            // 
            // AnamnezLabel
            // 
            this.AnamnezLabel.AutoSize = true;
            this.AnamnezLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnamnezLabel.Location = new System.Drawing.Point(10, 498);
            this.AnamnezLabel.Name = "AnamnezLabel";
            this.AnamnezLabel.Size = new System.Drawing.Size(203, 13);
            this.AnamnezLabel.TabIndex = 15;
            this.AnamnezLabel.Text = "Показания к хирургической операции:";
            // 
            // SurgeryIndicationsdbcTextBox
            // 
            this.SurgeryIndicationsdbcTextBox.Location = new System.Drawing.Point(13, 515);
            this.SurgeryIndicationsdbcTextBox.Multiline = true;
            this.SurgeryIndicationsdbcTextBox.Name = "SurgeryIndicationsdbcTextBox";
            this.SurgeryIndicationsdbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SurgeryIndicationsdbcTextBox.Size = new System.Drawing.Size(407, 49);
            this.SurgeryIndicationsdbcTextBox.TabIndex = 16;
            // 
            // EhrRusEc7l1a1icmvcLibLinkBox
            // 
            this.EhrRusEc7l1a1icmvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusEc7l1a1icmvcLibLinkBox.EnteredText = "";
            this.EhrRusEc7l1a1icmvcLibLinkBox.Location = new System.Drawing.Point(13, 275);
            this.EhrRusEc7l1a1icmvcLibLinkBox.Name = "EhrRusEc7l1a1icmvcLibLinkBox";
            this.EhrRusEc7l1a1icmvcLibLinkBox.Size = new System.Drawing.Size(407, 20);
            this.EhrRusEc7l1a1icmvcLibLinkBox.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(10, 258);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Вид анастезии:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(10, 398);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(383, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Информация об использованном оборудовании и расходных материалах:";
            // 
            // CdaMaterialPreopEpicrisvcLibListView
            // 
            this.CdaMaterialPreopEpicrisvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaMaterialPreopEpicrisvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaMaterialPreopEpicrisvcLibListView.FullRowSelect = true;
            this.CdaMaterialPreopEpicrisvcLibListView.GridLines = true;
            this.CdaMaterialPreopEpicrisvcLibListView.HeaderImages = null;
            this.CdaMaterialPreopEpicrisvcLibListView.HideSelection = false;
            this.CdaMaterialPreopEpicrisvcLibListView.Location = new System.Drawing.Point(13, 416);
            this.CdaMaterialPreopEpicrisvcLibListView.MultiSelect = false;
            this.CdaMaterialPreopEpicrisvcLibListView.Name = "CdaMaterialPreopEpicrisvcLibListView";
            this.CdaMaterialPreopEpicrisvcLibListView.OwnerDraw = true;
            this.CdaMaterialPreopEpicrisvcLibListView.SelectedObject = null;
            this.CdaMaterialPreopEpicrisvcLibListView.ShowItemToolTips = true;
            this.CdaMaterialPreopEpicrisvcLibListView.Size = new System.Drawing.Size(407, 77);
            this.CdaMaterialPreopEpicrisvcLibListView.StyleType = null;
            this.CdaMaterialPreopEpicrisvcLibListView.TabIndex = 14;
            this.CdaMaterialPreopEpicrisvcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaMaterialPreopEpicrisvcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaMaterialPreopEpicrisvcLibListView.ViewFilter = null;
            this.CdaMaterialPreopEpicrisvcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaMaterialPreopEpicrisvcLibListView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 400;
            // 
            // SurgeryContraindicationsdbcTextBox
            // 
            this.SurgeryContraindicationsdbcTextBox.Location = new System.Drawing.Point(13, 585);
            this.SurgeryContraindicationsdbcTextBox.Multiline = true;
            this.SurgeryContraindicationsdbcTextBox.Name = "SurgeryContraindicationsdbcTextBox";
            this.SurgeryContraindicationsdbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SurgeryContraindicationsdbcTextBox.Size = new System.Drawing.Size(407, 49);
            this.SurgeryContraindicationsdbcTextBox.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(10, 568);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(244, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "Противопоказания к хирургической операции:";
            // 
            // EhrRus1kqrr908p1vcLibLinkBox
            // 
            this.EhrRus1kqrr908p1vcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus1kqrr908p1vcLibLinkBox.EnteredText = "";
            this.EhrRus1kqrr908p1vcLibLinkBox.Location = new System.Drawing.Point(13, 656);
            this.EhrRus1kqrr908p1vcLibLinkBox.Name = "EhrRus1kqrr908p1vcLibLinkBox";
            this.EhrRus1kqrr908p1vcLibLinkBox.Size = new System.Drawing.Size(407, 20);
            this.EhrRus1kqrr908p1vcLibLinkBox.TabIndex = 20;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(10, 639);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(135, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Код срочности операции:";
            // 
            // OperationFeaturesdbcTextBox
            // 
            this.OperationFeaturesdbcTextBox.Location = new System.Drawing.Point(13, 698);
            this.OperationFeaturesdbcTextBox.Multiline = true;
            this.OperationFeaturesdbcTextBox.Name = "OperationFeaturesdbcTextBox";
            this.OperationFeaturesdbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.OperationFeaturesdbcTextBox.Size = new System.Drawing.Size(407, 49);
            this.OperationFeaturesdbcTextBox.TabIndex = 22;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(10, 682);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(128, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "Особенности операции:";
            // 
            // OperationTimeDateBox
            // 
            this.OperationTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OperationTimeDateBox.ButtonVisible = false;
            this.OperationTimeDateBox.DateTimeFormat = "HH:mm";
            this.OperationTimeDateBox.EditTextInShortDateFromat = true;
            this.OperationTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.OperationTimeDateBox.Location = new System.Drawing.Point(333, 137);
            this.OperationTimeDateBox.Name = "OperationTimeDateBox";
            this.OperationTimeDateBox.Size = new System.Drawing.Size(87, 20);
            this.OperationTimeDateBox.TabIndex = 6;
            // 
            // OperationDateVCLibDateBox
            // 
            this.OperationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OperationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.OperationDateVCLibDateBox.Location = new System.Drawing.Point(13, 137);
            this.OperationDateVCLibDateBox.Name = "OperationDateVCLibDateBox";
            this.OperationDateVCLibDateBox.Size = new System.Drawing.Size(314, 20);
            this.OperationDateVCLibDateBox.TabIndex = 5;
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(10, 120);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(156, 13);
            this.DiagnosisDateLabel.TabIndex = 4;
            this.DiagnosisDateLabel.Text = "Планируемая дата операции:";
            // 
            // CdaOperTeamPreopEpicrisvcLibListView
            // 
            this.CdaOperTeamPreopEpicrisvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaOperTeamPreopEpicrisvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.CdaOperTeamPreopEpicrisvcLibListView.FullRowSelect = true;
            this.CdaOperTeamPreopEpicrisvcLibListView.GridLines = true;
            this.CdaOperTeamPreopEpicrisvcLibListView.HeaderImages = null;
            this.CdaOperTeamPreopEpicrisvcLibListView.HideSelection = false;
            this.CdaOperTeamPreopEpicrisvcLibListView.Location = new System.Drawing.Point(13, 177);
            this.CdaOperTeamPreopEpicrisvcLibListView.MultiSelect = false;
            this.CdaOperTeamPreopEpicrisvcLibListView.Name = "CdaOperTeamPreopEpicrisvcLibListView";
            this.CdaOperTeamPreopEpicrisvcLibListView.OwnerDraw = true;
            this.CdaOperTeamPreopEpicrisvcLibListView.SelectedObject = null;
            this.CdaOperTeamPreopEpicrisvcLibListView.ShowItemToolTips = true;
            this.CdaOperTeamPreopEpicrisvcLibListView.Size = new System.Drawing.Size(407, 77);
            this.CdaOperTeamPreopEpicrisvcLibListView.StyleType = null;
            this.CdaOperTeamPreopEpicrisvcLibListView.TabIndex = 8;
            this.CdaOperTeamPreopEpicrisvcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaOperTeamPreopEpicrisvcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaOperTeamPreopEpicrisvcLibListView.ViewFilter = null;
            this.CdaOperTeamPreopEpicrisvcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaOperTeamPreopEpicrisVcLibListView_MouseDoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 400;
            // 
            // EhrRus5p7qt9v2nbVcLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5p7qt9v2nbVcLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Location = new System.Drawing.Point(13, 17);
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Name = "EhrRus5p7qt9v2nbVcLibLinkBox";
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Size = new System.Drawing.Size(407, 20);
            this.EhrRus5p7qt9v2nbVcLibLinkBox.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(10, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Операция:";
            // 
            // CdaSectionPlansurPreopEpicrisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(0, 20);
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.OperationTimeDateBox);
            this.Controls.Add(this.OperationDateVCLibDateBox);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.AnamnezLabel);
            this.Controls.Add(this.EhrRus1kqrr908p1vcLibLinkBox);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVcLibLinkBox);
            this.Controls.Add(this.EhrRusEc7l1a1icmvcLibLinkBox);
            this.Controls.Add(this.CdaMaterialPreopEpicrisvcLibListView);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.CdaOperTeamPreopEpicrisvcLibListView);
            this.Controls.Add(this.CdaComplPreopEpicrisvcLibListView);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.OperationFeaturesdbcTextBox);
            this.Controls.Add(this.SurgeryContraindicationsdbcTextBox);
            this.Controls.Add(this.SurgeryIndicationsdbcTextBox);
            this.Controls.Add(this.OperationDescriptionDbcTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(1000, 1000);
            this.MinimumSize = new System.Drawing.Size(449, 510);
            this.Name = "CdaSectionPlansurPreopEpicrisForm";
            this.Size = new System.Drawing.Size(432, 569);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
