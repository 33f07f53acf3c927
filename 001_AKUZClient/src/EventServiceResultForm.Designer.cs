using PriteTra.UI;

namespace AKUZ.Client
{
    partial class EventServiceResultForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CostLabel = new System.Windows.Forms.Label();
            this.ServiceCodeLabel = new System.Windows.Forms.Label();
            this.ServiceNameLabel = new System.Windows.Forms.Label();
            this.CostAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ServiceCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ServiceNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.patientInfoForm1 = new AKUZ.Client.PatientInfoForm();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label17 = new System.Windows.Forms.Label();
            this.PostAKUZLinkBox = new PriteTra.UI.PostLinkBox();
            this.DateAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ServiceGroupBox = new System.Windows.Forms.GroupBox();
            this.StatusComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.RewardsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.ServiceGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // CostLabel
            // 
            this.CostLabel.AutoSize = true;
            this.CostLabel.Location = new System.Drawing.Point(371, 22);
            this.CostLabel.Name = "CostLabel";
            this.CostLabel.Size = new System.Drawing.Size(65, 13);
            this.CostLabel.TabIndex = 0;
            this.CostLabel.Text = "Стоимость:";
            // 
            // ServiceCodeLabel
            // 
            this.ServiceCodeLabel.AutoSize = true;
            this.ServiceCodeLabel.Location = new System.Drawing.Point(16, 19);
            this.ServiceCodeLabel.Name = "ServiceCodeLabel";
            this.ServiceCodeLabel.Size = new System.Drawing.Size(29, 13);
            this.ServiceCodeLabel.TabIndex = 16;
            this.ServiceCodeLabel.Text = "Код:";
            // 
            // ServiceNameLabel
            // 
            this.ServiceNameLabel.AutoSize = true;
            this.ServiceNameLabel.Location = new System.Drawing.Point(16, 44);
            this.ServiceNameLabel.Name = "ServiceNameLabel";
            this.ServiceNameLabel.Size = new System.Drawing.Size(86, 13);
            this.ServiceNameLabel.TabIndex = 18;
            this.ServiceNameLabel.Text = "Наименование:";
            // 
            // CostAKUZNumBox
            // 
            this.CostAKUZNumBox.Editing = false;
            this.CostAKUZNumBox.Location = new System.Drawing.Point(442, 19);
            this.CostAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CostAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CostAKUZNumBox.Name = "CostAKUZNumBox";
            this.CostAKUZNumBox.Size = new System.Drawing.Size(117, 20);
            this.CostAKUZNumBox.TabIndex = 1;
            // 
            // ServiceCodeDbcTextBox
            // 
            this.ServiceCodeDbcTextBox.Location = new System.Drawing.Point(122, 19);
            this.ServiceCodeDbcTextBox.Name = "ServiceCodeDbcTextBox";
            this.ServiceCodeDbcTextBox.Size = new System.Drawing.Size(75, 20);
            this.ServiceCodeDbcTextBox.TabIndex = 17;
            // 
            // ServiceNameDbcTextBox
            // 
            this.ServiceNameDbcTextBox.Location = new System.Drawing.Point(122, 44);
            this.ServiceNameDbcTextBox.Name = "ServiceNameDbcTextBox";
            this.ServiceNameDbcTextBox.Size = new System.Drawing.Size(437, 20);
            this.ServiceNameDbcTextBox.TabIndex = 19;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.patientInfoForm1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(569, 81);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Пациент";
            // 
            // patientInfoForm1
            // 
            this.patientInfoForm1.BackColor = System.Drawing.SystemColors.Control;
            this.patientInfoForm1.DisplayAttributes = null;
            this.patientInfoForm1.DisplayFormat = null;
            this.patientInfoForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.patientInfoForm1.InModalState = false;
            this.patientInfoForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.patientInfoForm1.Location = new System.Drawing.Point(3, 16);
            this.patientInfoForm1.MinimumSize = new System.Drawing.Size(414, 61);
            this.patientInfoForm1.Name = "patientInfoForm1";
            this.patientInfoForm1.ShowErrorsForm = true;
            this.patientInfoForm1.Size = new System.Drawing.Size(563, 62);
            this.patientInfoForm1.TabIndex = 0;
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(128, 226);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(437, 63);
            this.DiagnosisDbcTextBox.TabIndex = 132;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(4, 203);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(30, 13);
            this.label59.TabIndex = 137;
            this.label59.Text = "МКБ";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(128, 200);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(104, 20);
            this.MkbLinkBox.TabIndex = 131;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(4, 229);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(51, 13);
            this.label17.TabIndex = 136;
            this.label17.Text = "Диагноз";
            // 
            // PostAKUZLinkBox
            // 
            this.PostAKUZLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostAKUZLinkBox.EnteredText = "";
            this.PostAKUZLinkBox.Location = new System.Drawing.Point(238, 295);
            this.PostAKUZLinkBox.Name = "PostAKUZLinkBox";
            this.PostAKUZLinkBox.Size = new System.Drawing.Size(327, 20);
            this.PostAKUZLinkBox.TabIndex = 134;
            // 
            // DateAKUZDateBox3
            // 
            this.DateAKUZDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DateAKUZDateBox3.Location = new System.Drawing.Point(128, 295);
            this.DateAKUZDateBox3.Name = "DateAKUZDateBox3";
            this.DateAKUZDateBox3.Size = new System.Drawing.Size(104, 20);
            this.DateAKUZDateBox3.TabIndex = 133;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 299);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 13);
            this.label8.TabIndex = 135;
            this.label8.Text = "Дата / Врач";
            // 
            // ServiceGroupBox
            // 
            this.ServiceGroupBox.Controls.Add(this.ServiceCodeDbcTextBox);
            this.ServiceGroupBox.Controls.Add(this.ServiceNameDbcTextBox);
            this.ServiceGroupBox.Controls.Add(this.ServiceNameLabel);
            this.ServiceGroupBox.Controls.Add(this.ServiceCodeLabel);
            this.ServiceGroupBox.Controls.Add(this.CostAKUZNumBox);
            this.ServiceGroupBox.Controls.Add(this.CostLabel);
            this.ServiceGroupBox.Location = new System.Drawing.Point(6, 115);
            this.ServiceGroupBox.Name = "ServiceGroupBox";
            this.ServiceGroupBox.Size = new System.Drawing.Size(566, 79);
            this.ServiceGroupBox.TabIndex = 138;
            this.ServiceGroupBox.TabStop = false;
            this.ServiceGroupBox.Text = "Услуга";
            // 
            // StatusComboBox
            // 
            this.StatusComboBox.ChoiceAttributeMode = true;
            this.StatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusComboBox.ForceReadOnly = true;
            this.StatusComboBox.Location = new System.Drawing.Point(128, 90);
            this.StatusComboBox.Name = "StatusComboBox";
            this.StatusComboBox.Size = new System.Drawing.Size(153, 21);
            this.StatusComboBox.TabIndex = 140;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 93);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 139;
            this.label7.Text = "Действие";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 334);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 135;
            this.label1.Text = "Исполнители услуги";
            // 
            // RewardsListView
            // 
            this.RewardsListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RewardsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.RewardsListView.FullRowSelect = true;
            this.RewardsListView.GridLines = true;
            this.RewardsListView.HideSelection = false;
            this.RewardsListView.Location = new System.Drawing.Point(128, 321);
            this.RewardsListView.MultiSelect = false;
            this.RewardsListView.Name = "RewardsListView";
            this.RewardsListView.SelectedObject = null;
            this.RewardsListView.Size = new System.Drawing.Size(437, 162);
            this.RewardsListView.StyleType = null;
            this.RewardsListView.TabIndex = 141;
            this.RewardsListView.UseCompatibleStateImageBehavior = false;
            this.RewardsListView.View = System.Windows.Forms.View.Details;
            this.RewardsListView.ViewFilter = null;
            this.RewardsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.RewardsListView_OnAdd);
            this.RewardsListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.RewardsListView_OnDel);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Сотрудник";
            this.columnHeader1.Width = 357;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Комментарий";
            this.columnHeader2.Width = 155;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(128, 486);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(328, 13);
            this.label2.TabIndex = 142;
            this.label2.Text = "* основной исполнитель услуги будет добавлен автоматически";
            // 
            // EventServiceResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.RewardsListView);
            this.Controls.Add(this.StatusComboBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.ServiceGroupBox);
            this.Controls.Add(this.DiagnosisDbcTextBox);
            this.Controls.Add(this.label59);
            this.Controls.Add(this.MkbLinkBox);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.PostAKUZLinkBox);
            this.Controls.Add(this.DateAKUZDateBox3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(575, 505);
            this.MinimumSize = new System.Drawing.Size(575, 505);
            this.Name = "EventServiceResultForm";
            this.Size = new System.Drawing.Size(575, 505);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ServiceGroupBox.ResumeLayout(false);
            this.ServiceGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DbcTextBox ServiceCodeDbcTextBox;
        private DbcTextBox ServiceNameDbcTextBox;
        private System.Windows.Forms.Label CostLabel;
        private System.Windows.Forms.Label ServiceCodeLabel;
        private System.Windows.Forms.Label ServiceNameLabel;
        private PriteTra.UI.AKUZNumBox CostAKUZNumBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private PatientInfoForm patientInfoForm1;
        private DbcTextBox DiagnosisDbcTextBox;
        private System.Windows.Forms.Label label59;
        private MKBCodeLinkBox MkbLinkBox;
        private System.Windows.Forms.Label label17;
        private PostLinkBox PostAKUZLinkBox;
        private VCLibDateBox DateAKUZDateBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox ServiceGroupBox;
        private PriteTra.UI.DbcComboBoxTbl StatusComboBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibListView RewardsListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label2;
    }
}
