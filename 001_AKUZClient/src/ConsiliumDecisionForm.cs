/*
 * A WinForms control for editing a consilium decision. It holds an HTML protocol editor, a grid of
 * recommended medical services and, under some conditions, an embedded rehabilitation sub-form.
 * CustomInitControls binds each control to a data path and connects it to the form. OnLoad fixes
 * the reference date that the service lookup filter compares against. The editor's context menu
 * can paste content picked from the patient's archive, and the editor's own BeforeValidate runs
 * before validation and before a template list command.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using VCLib.WinForms.Controls;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using static PriteTra.Expression.Criteria;
using PriteTra.Client;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Processes.UI;

using AKUZ.Entities;


namespace AKUZ.Client
{
	/// <summary>
	/// Контрол ConsiliumDecisionForm.
	/// </summary>
	public class ConsiliumDecisionForm : AKUZDataForm
	{
        /// <summary>
        /// Reference moment for the service lookup filter. OnLoad sets it, and until then it holds
        /// default(DateTime), so the filter built in LinkBox_OnSelecting relies on OnLoad having
        /// run.
        /// </summary>
        DateTime currentDateTime;

        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel2;
        public DbcWordProcessor ExaminationBox;
        private Label label1;
        private DbcDataGridView ConsiliumLinkServicesDbcListView2;
		
        /// <summary>
        /// A direct cast of the object bound at the form's path. A null object yields null, and an
        /// object of another type makes the cast throw.
        /// </summary>
        CONSILIUM_DECISION ConsiliumDecision
        {
            get
            {
                return (CONSILIUM_DECISION)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public ConsiliumDecisionForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            //Протокол
            ExaminationBox.SetDataPath(CONSILIUM_DECISION.siaHtmlResult);
            ExaminationBox.ReadContentMode = DbcWordProcessor.ReadMode.Html;
            ExaminationBox.ObjectType = DbcWordProcessor.DataObjectType.Document;
            // Deep editing is turned on only when the local admin module is loaded.
            ExaminationBox.EnableDeepEditMode = LocalAdminClientModule.IsLoaded;
            this.Connect(ExaminationBox);

            //Рекомендованные к назначению услуги
            ConsiliumLinkServicesDbcListView2.SetDataPath(new Path(CONSILIUM_DECISION.sicConsiliumLinkServices));
            // The column shows the service's display name but edits the service link through a
            // VCLibLinkBox. That editor type is what the EditingControlShowing handler checks for.
            ConsiliumLinkServicesDbcListView2.Columns.Add(new DbcDataGridViewColumn(new Path(CONSILIUM_LINK_SERVICE.sipMedicalService, BaseObject.SSDisplayName), new Path(CONSILIUM_LINK_SERVICE.sipMedicalService), typeof(VCLibLinkBox), null, null) { HeaderText = "Услуга", Width = 500 });
            this.Connect(ConsiliumLinkServicesDbcListView2);

            //Данные реабилитации
            ARMMainForm arm = AKUZ.Client.ArmExtension.GetSelectedArm();
            // The rehabilitation section is added only when a workstation is selected and the
            // rehab registry module is loaded. Otherwise the table keeps the four rows set up by
            // InitializeComponent.
            if (arm != null && RehabRegistryClientModule.IsLoaded)
            {
                RehabilitationConsiliumDecisionForm rehabConsiliumForm = new RehabilitationConsiliumDecisionForm();
                rehabConsiliumForm.Dock = DockStyle.Fill;
                // Adds a fifth row, fixed at 200 pixels, so the sub-form sits at row index 4,
                // below the services grid at index 3.
                tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 200f));
                tableLayoutPanel2.Controls.Add(rehabConsiliumForm, 0, 4);
                rehabConsiliumForm.SetDataPath(new StepAs("AKUZ.REHABILITATION_CONSILIUM_DECISION"));
                // In any workstation context other than "MokWorkSpace", the rehab sub-form is
                // shown read-only.
                if (arm.Context != "MokWorkSpace")
                {
                    rehabConsiliumForm.ForceReadOnly = true;
                }
                this.Connect(rehabConsiliumForm);
            }
        }

		/// <summary>
		/// Заголовок формы
		/// </summary>
		public override string Caption
		{
			get
			{
				return "Решение консилиума (реалибитационные данные)";
			}
		}

        /// <summary>
        /// Обработчик события загрузки формы
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                ARMMainForm arm = AKUZ.Client.ArmExtension.GetSelectedArm();
                if (arm != null)
                {
                    // This unboxing cast throws if the attribute is null or is not a DateTime.
                    currentDateTime = (DateTime)arm.GetArmAttribute("CurrentDateTime");
                }
                else
                {
                    currentDateTime = LocalConfiguration.GetDateTime();
                }
                // Here only the protocol editor is disabled for a forced read-only form. Other
                // controls are left to their own settings.
                if (ForceReadOnly)
                {
                    ExaminationBox.Enabled = false;
                }
            }
        }

        /// <summary>Производит проверку данных на валидность.
        /// </summary>
        protected override bool BeforeValidate()
        {
            ExaminationBox.BeforeValidate();
            return base.BeforeValidate();
        }

        /// <summary>Выполняет команду.
        /// </summary>
        /// <param name="command">Команда.</param>
        public override object ExecCommand(Command command)
        {
            ProcessCommand patientEventCommand = command as ProcessCommand;
            // Three conditions must all hold: the command is a ProcessCommand, it is named
            // "OpenTemplatesList", and HideOldDesignControls is set. Only then does the editor's
            // BeforeValidate run before the base class handles the command.
            if (patientEventCommand != null && patientEventCommand.ProcessName.Equals("OpenTemplatesList") && AKUZ.Client.DoctorClientModule.HideOldDesignControls)
            {
                ExaminationBox.BeforeValidate();
            }
            return base.ExecCommand(command);
        }

        private void ExaminationBox_ContextMenuEnterEventMain(object sender, WordProcessor.ContextMenuEventArgs e)
        {
            ContextMenuStrip contextMenuStrip = e.contextMenu;
            // The separator and item are appended each time the event fires, each with a fresh
            // Click subscription.
            contextMenuStrip.Items.Add("-");
            ToolStripMenuItem insertInArchive = new ToolStripMenuItem("Вставить из архива") { Name = "Вставить из архива" };
            insertInArchive.Click += new EventHandler(insertInArchiveItem_Click);
            contextMenuStrip.Items.Add(insertInArchive);
        }

        private void insertInArchiveItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The archive picker is limited to these three entity types.
                List<string> archiveEntities = new List<string>();
                archiveEntities.Add("AKUZ.MEDICAL_EXAMINATION");
                archiveEntities.Add("AKUZ.DIAGNOSTICS_RESULTS");
                archiveEntities.Add("AKUZ.SURGICAL_OPERATION");
                PatientArxiveForm patientArchiveForm = new PatientArxiveForm(archiveEntities, PatientArxiveForm.ArchiveSort.Dafault, true);
                patientArchiveForm.SchemaComponent = UIHelper.GetSchemaComponent(this);
                patientArchiveForm.NeedReturnObject = true;
                patientArchiveForm.Patient = ConsiliumDecision.Consilium.AmbulanceEvent.AmbulanceCard.Patient;
                // The current ambulance event is excluded from the archive list.
                patientArchiveForm.ExcludeEventId = ConsiliumDecision.Consilium.AmbulanceEvent.EventID.Value;
                patientArchiveForm.Init(ConsiliumDecision.Consilium.Post);
                // The pick counts as accepted only when the process returns a BaseObject. Null or
                // any other result skips the paste.
                bool dialogResult = (OpenFormProcess.Run(patientArchiveForm, true) is BaseObject);
                if (dialogResult)
                {
                    ExaminationBox.SuperPaste(patientArchiveForm.DataHtml);
                }
            }
            catch (Exception tx)
            {
                // Any failure while building or running the picker goes to ExceptionHandler
                // instead of leaving the click handler.
                ExceptionHandler.Catch(tx);
            }
        }

        private void ConsiliumLinkServicesDbcListView2_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (ConsiliumLinkServicesDbcListView2.EditingControl is VCLibLinkBox)
            {
                VCLibLinkBox vcLinkBox = (VCLibLinkBox)ConsiliumLinkServicesDbcListView2.EditingControl;
                // Unsubscribing first keeps a reused editing control from collecting duplicate
                // handlers. Link boxes for other entities end up with no handler at all.
                vcLinkBox.OnSelecting -= new EventHandler(LinkBox_OnSelecting);
                if (vcLinkBox.Entity == "AKUZ.MEDICAL_SERVICE")
                {
                    vcLinkBox.OnSelecting += new EventHandler(LinkBox_OnSelecting);
                }
            }
        }

        void LinkBox_OnSelecting(object sender, EventArgs e)
        {
            LinkBox sendLinkBox = (LinkBox)(VCLibLinkBox)sender;
            // The filter built here reads DateBegin <= currentDateTime AND (DateEnd is null OR
            // DateEnd >= currentDateTime.Date) AND ((PerformerLpu is null AND IsCommonService) OR
            // PerformerLpu = LpuMain). The begin check uses the full time. With currentDateTime at
            // 14:30 on the 10th, a service beginning at 15:00 that day is not offered.
            Criteria criteria1 = new Criteria();
            criteria1.Add(new Criterion(MEDICAL_SERVICE.siaDateBegin, new ConstOperand(currentDateTime), CriterionOperator.LessOrEqual));
            Criteria criteria2 = new Criteria(ConditionType.Or);
            criteria2.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand(null)));
            // Services whose end date is today or later count as valid. With
            // currentDateTime at 14:30 on the 10th, the end date must be on or after the 10th at 00:00,
            // so a service ending today or at midnight that starts the 11th is still offered.
            criteria2.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand(currentDateTime.Date), CriterionOperator.GreaterOrEqual));
            criteria1.Add(criteria2);
            Criteria criteria10 = new Criteria(ConditionType.Or);
            Criteria criteria3 = new Criteria(ConditionType.And);
            criteria3.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
            criteria3.Add(new Criterion(MEDICAL_SERVICE.siaIsCommonService, new ConstOperand(true)));
            criteria10.Add(criteria3);
            criteria10.Add(new Criterion(new Path(MEDICAL_SERVICE.sipPerformerLpu), new ConstOperand(LocalConfiguration.LpuMain)));
            criteria1.Add(criteria10);
            // The filter and search paths are set on the link box when the Selecting event fires,
            // so each lookup uses the current value of currentDateTime.
            sendLinkBox.PreferredFilter = criteria1;
            PathsList searchPath = new PathsList();
            // Typed text is matched against the service name and code.
            searchPath.Add(new Path(MEDICAL_SERVICE.siaName));
            searchPath.Add(new Path(MEDICAL_SERVICE.siaCode));
            sendLinkBox.SetSearchPath(searchPath);
        }

        /// <summary>
        /// Освобождает используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this check is what keeps the
            // call from failing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The table has four rows: the editor (auto), the 27-pixel label, an auto row left without
        /// a control, and the 100-pixel services grid. CustomInitControls may add a fifth.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.ExaminationBox = new DbcWordProcessor();
            this.label1 = new Label();
            this.ConsiliumLinkServicesDbcListView2 = new DbcDataGridView();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.presetProvider)).BeginInit();
            ((ISupportInitialize)(this.helpProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)(this.ConsiliumLinkServicesDbcListView2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = SystemColors.Control;
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(646, 581);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoScroll = true;
            this.tableLayoutPanel2.BackColor = SystemColors.Control;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.ExaminationBox, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ConsiliumLinkServicesDbcListView2, 0, 3);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 0);
            this.tableLayoutPanel2.MinimumSize = new Size(646, 570);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            this.tableLayoutPanel2.Size = new Size(646, 581);
            this.tableLayoutPanel2.TabIndex = 8;
            // 
            // ExaminationBox
            // 
            this.ExaminationBox.BackColor = Color.Transparent;
            this.ExaminationBox.Dock = DockStyle.Fill;
            this.ExaminationBox.Location = new Point(4, 4);
            this.ExaminationBox.Margin = new Padding(4);
            this.ExaminationBox.Mode = WordProcessor.ModeType.Full;
            this.ExaminationBox.Name = "ExaminationBox";
            this.ExaminationBox.ObjectType = DbcWordProcessor.DataObjectType.None;
            this.ExaminationBox.Printable = true;
            this.ExaminationBox.Size = new Size(638, 424);
            this.ExaminationBox.TabIndex = 55;
            this.ExaminationBox.ContextMenuEnterEventMain += new EventHandler<WordProcessor.ContextMenuEventArgs>(this.ExaminationBox_ContextMenuEnterEventMain);
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new Point(3, 432);
            this.label1.Name = "label1";
            this.label1.Size = new Size(640, 27);
            this.label1.TabIndex = 66;
            this.label1.Text = "Рекомендованные к назначению услуги:";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ConsiliumLinkServicesDbcListView2
            // 
            this.ConsiliumLinkServicesDbcListView2.AllowUserToAddRows = false;
            this.ConsiliumLinkServicesDbcListView2.AllowUserToDeleteRows = false;
            this.ConsiliumLinkServicesDbcListView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ConsiliumLinkServicesDbcListView2.Context = null;
            this.ConsiliumLinkServicesDbcListView2.DataObject = null;
            this.ConsiliumLinkServicesDbcListView2.Dock = DockStyle.Fill;
            this.ConsiliumLinkServicesDbcListView2.ForceEditable = false;
            this.ConsiliumLinkServicesDbcListView2.ForceReadOnly = false;
            this.ConsiliumLinkServicesDbcListView2.Location = new Point(3, 462);
            this.ConsiliumLinkServicesDbcListView2.Name = "ConsiliumLinkServicesDbcListView2";
            this.ConsiliumLinkServicesDbcListView2.ParentControl = null;
            this.ConsiliumLinkServicesDbcListView2.Size = new Size(640, 116);
            this.ConsiliumLinkServicesDbcListView2.StyleType = null;
            this.ConsiliumLinkServicesDbcListView2.TabIndex = 68;
            this.ConsiliumLinkServicesDbcListView2.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.ConsiliumLinkServicesDbcListView2_EditingControlShowing);
            // 
            // ConsiliumDecisionForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.FetchMode = FetchMode.Default;
            this.MinimumSize = new Size(646, 570);
            this.Name = "ConsiliumDecisionForm";
            this.Size = new Size(646, 581);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.presetProvider)).EndInit();
            ((ISupportInitialize)(this.helpProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((ISupportInitialize)(this.ConsiliumLinkServicesDbcListView2)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
