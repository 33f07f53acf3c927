/*
 * A read-only form that shows one LOCAL_REMOTE_DIRECTION record: patient details, direction date,
 * MKB code, diagnosis and a grid of the specialist appointments it lists. The constructor builds
 * the controls, and CustomInitControls binds each one to an attribute path of the record and
 * registers it with Connect. RefreshData forces read-only mode before the base refresh. Save does
 * nothing, FetchNeededData returns false without fetching and FormCommands is empty. The print
 * button hands the bound record to Utils.Print.
 */
using PriteTra.UI;
using AKUZ.Entities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Expression;

namespace AKUZ.Client
{
    public class LocalRemoteDirectionForm : AKUZDataForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private VCLibDateBox BirthdayVCLibDateBox;
        private VCLibDateBox DateVCLibDateBox;
        private DbcTextBox DirectorDbcTextBox;
        private DbcTextBox DocumentDbcTextBox;
        private DbcTextBox EmploymentDbcTextBox;
        private DbcTextBox FIODbcTextBox;
        private DbcTextBox PolicyDbcTextBox;
        private Label BirthdayLabel;
        private Label DateLabel;
        private Label DirectorLabel;
        private Label DocumentLabel;
        private Label EmploymentLabel;
        private Label FIOLabel;
        private Label PolicyLabel;
        private VCLibListView RemoteEntriesListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private GroupBox groupBox1;
        private Button PrintButton;
        private DbcTextBox PhoneNumberdbcTextBox;
        private Label label1;
        private ColumnHeader columnHeader7;
        private AKUZMaskedTextBox SnilsTextBox;
        public Label label19;
        private ColumnHeader columnHeader8;
        private Label MkbLabel;
        private MKBCodeLinkBox MkbLinkBox;
        private DbcTextBox DiagnosisTextBox;
        private Label DiagnosisLabel;

        /// <summary>
        /// Casts whatever object the base form holds at its data path. Any other type throws
        /// InvalidCastException here or in PrintButton_Click.
        /// </summary>
        private LOCAL_REMOTE_DIRECTION LocalRemoteDirection
        {
            get { return (LOCAL_REMOTE_DIRECTION) DataObjectAtPath; }
        }

        public LocalRemoteDirectionForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            
            BirthdayVCLibDateBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaBirthday);
            Connect(BirthdayVCLibDateBox);

            DateVCLibDateBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaDate);
            Connect(DateVCLibDateBox);

            DirectorDbcTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaDirector);
            Connect(DirectorDbcTextBox);

            DocumentDbcTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaDocument);
            Connect(DocumentDbcTextBox);

            // Unlike the other boxes, the SNILS box is given a Path object wrapping the attribute
            // rather than the bare attribute.
            SnilsTextBox.SetDataPath(new Path(LOCAL_REMOTE_DIRECTION.siaSnils));
            Connect(SnilsTextBox);

            EmploymentDbcTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaEmployment);
            Connect(EmploymentDbcTextBox);

            PhoneNumberdbcTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaPhoneNumber);
            Connect(PhoneNumberdbcTextBox);

            FIODbcTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaFIO);
            Connect(FIODbcTextBox);

            PolicyDbcTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaPolicy);
            Connect(PolicyDbcTextBox);

            MkbLinkBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaMkb);
            // Asks for MKB.siaName to be fetched for the linked MKB record.
            MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            Connect(MkbLinkBox);


            DiagnosisTextBox.SetDataPath(LOCAL_REMOTE_DIRECTION.siaDiagnosis);
            Connect(DiagnosisTextBox);

            RemoteEntriesListView.SetDataPath(new Path(LOCAL_REMOTE_DIRECTION.sicLocalRemoteEntrys));
            // The attributes map to the designer's columns by position, with eight attributes for
            // eight columns (waiting list, doctor, division, type, name, hours, appointed time,
            // address). Adding, removing or reordering one side without the other shifts every
            // later column.
            RemoteEntriesListView.Attributes=new LexemList();
            RemoteEntriesListView.Attributes.Add(LOCAL_REMOTE_ENTRY.siaWaitingListInfo);
            RemoteEntriesListView.Attributes.Add(LOCAL_REMOTE_ENTRY.siaDoctorFIO);
            RemoteEntriesListView.Attributes.Add(LOCAL_REMOTE_ENTRY.siaDivision);
            RemoteEntriesListView.Attributes.Add(LOCAL_REMOTE_ENTRY.sichRegType);
            RemoteEntriesListView.Attributes.Add(LOCAL_REMOTE_ENTRY.siaSpeciality);
            RemoteEntriesListView.Attributes.Add(LOCAL_REMOTE_ENTRY.siaSurgery);
            // Builds an expression tree for the seventh column: the date is the first operand, and
            // a nested operator joining a space constant and the time is the second.
            MathOperator p = new MathOperator();
            MathOperator subP = new MathOperator();
            p.Operand1 = LOCAL_REMOTE_ENTRY.siaDate;
            p.Operand2 = subP;
            subP.Operand1 = new ConstOperand(" ");
            subP.Operand2 = LOCAL_REMOTE_ENTRY.siaTime;
            RemoteEntriesListView.Attributes.Add(p);
            RemoteEntriesListView.Attributes.Add(new Path(LOCAL_REMOTE_ENTRY.siaAddress));
            Connect(RemoteEntriesListView);
            // Done after Connect, so the grid rows carry no small icons.
            RemoteEntriesListView.SmallImageList = null;

        }
        public override void RefreshData()
        {
            // Set before the base refresh so every control is read-only during the reload. The
            // designer also sets ForceReadOnly to true.
            ForceReadOnly = true;
            base.RefreshData();
        }

        public override PriteTra.Common.CommandCollection FormCommands
        {
            // Returns a new empty collection on each read, so the form offers no commands.
            get { return new PriteTra.Common.CommandCollection(); }
        }

        /// <summary>
        /// Empty on purpose for a view-only form: nothing is written back to the record.
        /// </summary>
        protected override void Save()
        {
        }

        /// <summary>
        /// Returns false without fetching anything, whatever overwriteChanges is.
        /// </summary>
        protected override bool FetchNeededData(bool overwriteChanges)
        {
            return false;
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            // Prints the bound record with the "RemoteDirection" report, using the print mode from
            // RegistryClientModule.
            Utils.Print(LocalRemoteDirection, "RemoteDirection", false, true, RegistryClientModule.ReportsPrintMode, true);
        }

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not from a finalizer. The base
            // class is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BirthdayLabel = new System.Windows.Forms.Label();
            this.DateLabel = new System.Windows.Forms.Label();
            this.DirectorLabel = new System.Windows.Forms.Label();
            this.DocumentLabel = new System.Windows.Forms.Label();
            this.EmploymentLabel = new System.Windows.Forms.Label();
            this.FIOLabel = new System.Windows.Forms.Label();
            this.PolicyLabel = new System.Windows.Forms.Label();
            this.BirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DirectorDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocumentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EmploymentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FIODbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PolicyDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RemoteEntriesListView = new PriteTra.UI.VCLibListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PrintButton = new System.Windows.Forms.Button();
            this.PhoneNumberdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SnilsTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BirthdayLabel
            // 
            this.BirthdayLabel.AutoSize = true;
            this.BirthdayLabel.Location = new System.Drawing.Point(3, 35);
            this.BirthdayLabel.Name = "BirthdayLabel";
            this.BirthdayLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthdayLabel.TabIndex = 9;
            this.BirthdayLabel.Text = "Дата рождения";
            // 
            // DateLabel
            // 
            this.DateLabel.AutoSize = true;
            this.DateLabel.Location = new System.Drawing.Point(462, 9);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(105, 13);
            this.DateLabel.TabIndex = 14;
            this.DateLabel.Text = "Дата направления";
            // 
            // DirectorLabel
            // 
            this.DirectorLabel.AutoSize = true;
            this.DirectorLabel.Location = new System.Drawing.Point(3, 113);
            this.DirectorLabel.Name = "DirectorLabel";
            this.DirectorLabel.Size = new System.Drawing.Size(81, 13);
            this.DirectorLabel.TabIndex = 12;
            this.DirectorLabel.Text = "Направлен из";
            // 
            // DocumentLabel
            // 
            this.DocumentLabel.AutoSize = true;
            this.DocumentLabel.Location = new System.Drawing.Point(3, 61);
            this.DocumentLabel.Name = "DocumentLabel";
            this.DocumentLabel.Size = new System.Drawing.Size(61, 13);
            this.DocumentLabel.TabIndex = 10;
            this.DocumentLabel.Text = "Документ";
            // 
            // EmploymentLabel
            // 
            this.EmploymentLabel.AutoSize = true;
            this.EmploymentLabel.Location = new System.Drawing.Point(3, 139);
            this.EmploymentLabel.Name = "EmploymentLabel";
            this.EmploymentLabel.Size = new System.Drawing.Size(63, 13);
            this.EmploymentLabel.TabIndex = 13;
            this.EmploymentLabel.Text = "Занятость";
            // 
            // FIOLabel
            // 
            this.FIOLabel.AutoSize = true;
            this.FIOLabel.Location = new System.Drawing.Point(3, 9);
            this.FIOLabel.Name = "FIOLabel";
            this.FIOLabel.Size = new System.Drawing.Size(53, 13);
            this.FIOLabel.TabIndex = 8;
            this.FIOLabel.Text = "Пациент";
            // 
            // PolicyLabel
            // 
            this.PolicyLabel.AutoSize = true;
            this.PolicyLabel.Location = new System.Drawing.Point(3, 87);
            this.PolicyLabel.Name = "PolicyLabel";
            this.PolicyLabel.Size = new System.Drawing.Size(69, 13);
            this.PolicyLabel.TabIndex = 11;
            this.PolicyLabel.Text = "Полис ОМС";
            // 
            // BirthdayVCLibDateBox
            // 
            this.BirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthdayVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthdayVCLibDateBox.Location = new System.Drawing.Point(109, 34);
            this.BirthdayVCLibDateBox.Name = "BirthdayVCLibDateBox";
            this.BirthdayVCLibDateBox.Size = new System.Drawing.Size(100, 20);
            this.BirthdayVCLibDateBox.TabIndex = 1;
            // 
            // DateVCLibDateBox
            // 
            this.DateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateVCLibDateBox.Location = new System.Drawing.Point(573, 8);
            this.DateVCLibDateBox.Name = "DateVCLibDateBox";
            this.DateVCLibDateBox.Size = new System.Drawing.Size(100, 20);
            this.DateVCLibDateBox.TabIndex = 8;
            // 
            // DirectorDbcTextBox
            // 
            this.DirectorDbcTextBox.Location = new System.Drawing.Point(109, 112);
            this.DirectorDbcTextBox.Name = "DirectorDbcTextBox";
            this.DirectorDbcTextBox.Size = new System.Drawing.Size(346, 20);
            this.DirectorDbcTextBox.TabIndex = 5;
            // 
            // DocumentDbcTextBox
            // 
            this.DocumentDbcTextBox.Location = new System.Drawing.Point(109, 60);
            this.DocumentDbcTextBox.Name = "DocumentDbcTextBox";
            this.DocumentDbcTextBox.Size = new System.Drawing.Size(346, 20);
            this.DocumentDbcTextBox.TabIndex = 3;
            // 
            // EmploymentDbcTextBox
            // 
            this.EmploymentDbcTextBox.Location = new System.Drawing.Point(109, 138);
            this.EmploymentDbcTextBox.Name = "EmploymentDbcTextBox";
            this.EmploymentDbcTextBox.Size = new System.Drawing.Size(346, 20);
            this.EmploymentDbcTextBox.TabIndex = 6;
            // 
            // FIODbcTextBox
            // 
            this.FIODbcTextBox.Location = new System.Drawing.Point(109, 8);
            this.FIODbcTextBox.Name = "FIODbcTextBox";
            this.FIODbcTextBox.Size = new System.Drawing.Size(346, 20);
            this.FIODbcTextBox.TabIndex = 0;
            // 
            // PolicyDbcTextBox
            // 
            this.PolicyDbcTextBox.Location = new System.Drawing.Point(109, 86);
            this.PolicyDbcTextBox.Name = "PolicyDbcTextBox";
            this.PolicyDbcTextBox.Size = new System.Drawing.Size(346, 20);
            this.PolicyDbcTextBox.TabIndex = 4;
            // 
            // RemoteEntriesListView
            // 
            this.RemoteEntriesListView.BackColor = System.Drawing.SystemColors.Window;
            this.RemoteEntriesListView.CanAddObjects = false;
            this.RemoteEntriesListView.CanDeleteObjects = false;
            this.RemoteEntriesListView.CanOpenObjects = false;
            this.RemoteEntriesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader7,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.RemoteEntriesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RemoteEntriesListView.FocusColor = System.Drawing.SystemColors.Info;
            this.RemoteEntriesListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RemoteEntriesListView.FullRowSelect = true;
            this.RemoteEntriesListView.GridLines = true;
            this.RemoteEntriesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.RemoteEntriesListView.HideSelection = false;
            this.RemoteEntriesListView.Location = new System.Drawing.Point(3, 16);
            this.RemoteEntriesListView.MultiSelect = false;
            this.RemoteEntriesListView.Name = "RemoteEntriesListView";
            this.RemoteEntriesListView.SelectedObject = null;
            this.RemoteEntriesListView.ShowItemToolTips = true;
            this.RemoteEntriesListView.Size = new System.Drawing.Size(836, 133);
            this.RemoteEntriesListView.StyleType = null;
            this.RemoteEntriesListView.TabIndex = 0;
            this.RemoteEntriesListView.UseCompatibleStateImageBehavior = false;
            this.RemoteEntriesListView.View = System.Windows.Forms.View.Details;
            this.RemoteEntriesListView.ViewFilter = null;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Лист ожидания";
            this.columnHeader8.Width = 105;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Врач";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Отделение";
            this.columnHeader2.Width = 120;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Тип";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Часы приема";
            this.columnHeader4.Width = 90;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Назначенное время";
            this.columnHeader5.Width = 120;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Адрес";
            this.columnHeader6.Width = 190;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RemoteEntriesListView);
            this.groupBox1.Location = new System.Drawing.Point(5, 190);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(842, 152);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "На прием к специалистам";
            // 
            // PrintButton
            // 
            this.PrintButton.Location = new System.Drawing.Point(687, 6);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(100, 23);
            this.PrintButton.TabIndex = 9;
            this.PrintButton.Text = "Печать";
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // PhoneNumberdbcTextBox
            // 
            this.PhoneNumberdbcTextBox.Location = new System.Drawing.Point(109, 164);
            this.PhoneNumberdbcTextBox.Name = "PhoneNumberdbcTextBox";
            this.PhoneNumberdbcTextBox.Size = new System.Drawing.Size(346, 20);
            this.PhoneNumberdbcTextBox.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 165);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Моб.телефон";
            // 
            // SnilsTextBox
            // 
            this.SnilsTextBox.Editing = false;
            this.SnilsTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SnilsTextBox.ForceReadOnly = true;
            this.SnilsTextBox.Location = new System.Drawing.Point(340, 30);
            this.SnilsTextBox.Mask = "999-999-999 99";
            this.SnilsTextBox.Name = "SnilsTextBox";
            this.SnilsTextBox.Size = new System.Drawing.Size(115, 21);
            this.SnilsTextBox.TabIndex = 2;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(289, 35);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(45, 13);
            this.label19.TabIndex = 23;
            this.label19.Text = "СНИЛС";
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.Location = new System.Drawing.Point(467, 89);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(30, 13);
            this.MkbLabel.TabIndex = 26;
            this.MkbLabel.Text = "МКБ";
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MkbLinkBox.ForceReadOnly = true;
            this.MkbLinkBox.Location = new System.Drawing.Point(524, 88);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(80, 20);
            this.MkbLinkBox.TabIndex = 10;
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.DiagnosisTextBox.ForceReadOnly = true;
            this.DiagnosisTextBox.Location = new System.Drawing.Point(524, 114);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisTextBox.Size = new System.Drawing.Size(320, 70);
            this.DiagnosisTextBox.TabIndex = 11;
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.Location = new System.Drawing.Point(467, 115);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(51, 13);
            this.DiagnosisLabel.TabIndex = 27;
            this.DiagnosisLabel.Text = "Диагноз";
            // 
            // LocalRemoteDirectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.MkbLinkBox);
            this.Controls.Add(this.DiagnosisTextBox);
            this.Controls.Add(this.DiagnosisLabel);
            this.Controls.Add(this.SnilsTextBox);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.PrintButton);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.BirthdayLabel);
            this.Controls.Add(this.BirthdayVCLibDateBox);
            this.Controls.Add(this.DateLabel);
            this.Controls.Add(this.DateVCLibDateBox);
            this.Controls.Add(this.DirectorLabel);
            this.Controls.Add(this.DirectorDbcTextBox);
            this.Controls.Add(this.DocumentLabel);
            this.Controls.Add(this.DocumentDbcTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EmploymentLabel);
            this.Controls.Add(this.PhoneNumberdbcTextBox);
            this.Controls.Add(this.EmploymentDbcTextBox);
            this.Controls.Add(this.FIOLabel);
            this.Controls.Add(this.FIODbcTextBox);
            this.Controls.Add(this.PolicyLabel);
            this.Controls.Add(this.PolicyDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.ForceReadOnly = true;
            this.MinimumSize = new System.Drawing.Size(851, 349);
            this.Name = "LocalRemoteDirectionForm";
            this.Size = new System.Drawing.Size(851, 349);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
