namespace AKUZ.Client {
    partial class ExaminationOrgForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.OrgContractLabel = new System.Windows.Forms.Label();
            this.ExaminationPatientsLabel = new System.Windows.Forms.Label();
            this.OrgContractVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ExaminationPatientsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.LastName = new System.Windows.Forms.ColumnHeader();
            this.FirstName = new System.Windows.Forms.ColumnHeader();
            this.FatherName = new System.Windows.Forms.ColumnHeader();
            this.BirthDate = new System.Windows.Forms.ColumnHeader();
            this.LoadFromExcelButton = new System.Windows.Forms.Button();
            this.ClearButton = new System.Windows.Forms.Button();
            this.PatientAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.PatientDelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.SearchButton = new System.Windows.Forms.Button();
            this.CreateExamButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.ExaminationViewLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // OrgContractLabel
            // 
            this.OrgContractLabel.AutoSize = true;
            this.OrgContractLabel.Location = new System.Drawing.Point(12, 17);
            this.OrgContractLabel.Name = "OrgContractLabel";
            this.OrgContractLabel.Size = new System.Drawing.Size(134, 13);
            this.OrgContractLabel.TabIndex = 0;
            this.OrgContractLabel.Text = "Договор с организацией";
            // 
            // ExaminationPatientsLabel
            // 
            this.ExaminationPatientsLabel.AutoSize = true;
            this.ExaminationPatientsLabel.Location = new System.Drawing.Point(12, 123);
            this.ExaminationPatientsLabel.Name = "ExaminationPatientsLabel";
            this.ExaminationPatientsLabel.Size = new System.Drawing.Size(197, 13);
            this.ExaminationPatientsLabel.TabIndex = 2;
            this.ExaminationPatientsLabel.Text = "Пациенты, проходящие медосмотры:";
            // 
            // OrgContractVCLibLinkBox
            // 
            this.OrgContractVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OrgContractVCLibLinkBox.EnteredText = "";
            this.OrgContractVCLibLinkBox.Location = new System.Drawing.Point(201, 10);
            this.OrgContractVCLibLinkBox.Name = "OrgContractVCLibLinkBox";
            this.OrgContractVCLibLinkBox.Size = new System.Drawing.Size(386, 20);
            this.OrgContractVCLibLinkBox.TabIndex = 1;
            // 
            // ExaminationPatientsDbcListView2
            // 
            this.ExaminationPatientsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ExaminationPatientsDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.LastName,
            this.FirstName,
            this.FatherName,
            this.BirthDate});
            this.ExaminationPatientsDbcListView2.ForceReadOnly = false;
            this.ExaminationPatientsDbcListView2.FullRowSelect = true;
            this.ExaminationPatientsDbcListView2.GridLines = true;
            this.ExaminationPatientsDbcListView2.HideSelection = false;
            this.ExaminationPatientsDbcListView2.ListContext = "ChildList";
            this.ExaminationPatientsDbcListView2.Location = new System.Drawing.Point(15, 143);
            this.ExaminationPatientsDbcListView2.Name = "ExaminationPatientsDbcListView2";
            this.ExaminationPatientsDbcListView2.OwnerDraw = true;
            this.ExaminationPatientsDbcListView2.SelectedObject = null;
            this.ExaminationPatientsDbcListView2.Size = new System.Drawing.Size(572, 349);
            this.ExaminationPatientsDbcListView2.StyleType = null;
            this.ExaminationPatientsDbcListView2.TabIndex = 3;
            this.ExaminationPatientsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ExaminationPatientsDbcListView2.View = System.Windows.Forms.View.Details;
            this.ExaminationPatientsDbcListView2.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.ExaminationPatientsDbcListView2_OnAdded);
            this.ExaminationPatientsDbcListView2.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.ExaminationPatientsDbcListView2_OnOpened);
            this.ExaminationPatientsDbcListView2.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.ExaminationPatientsDbcListView2_OnDeleted);
            this.ExaminationPatientsDbcListView2.SelectedIndexChanged += new System.EventHandler(this.ExaminationPatientsDbcListView2_SelectedIndexChanged);
            this.ExaminationPatientsDbcListView2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ExaminationPatientsDbcListView2_KeyPress);
            // 
            // LastName
            // 
            this.LastName.Text = "Фамилия";
            this.LastName.Width = 101;
            // 
            // FirstName
            // 
            this.FirstName.Text = "Имя";
            this.FirstName.Width = 82;
            // 
            // FatherName
            // 
            this.FatherName.Text = "Отчество";
            this.FatherName.Width = 94;
            // 
            // BirthDate
            // 
            this.BirthDate.Text = "Дата рождения";
            this.BirthDate.Width = 110;
            // 
            // LoadFromExcelButton
            // 
            this.LoadFromExcelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LoadFromExcelButton.Location = new System.Drawing.Point(471, 73);
            this.LoadFromExcelButton.Name = "LoadFromExcelButton";
            this.LoadFromExcelButton.Size = new System.Drawing.Size(116, 39);
            this.LoadFromExcelButton.TabIndex = 4;
            this.LoadFromExcelButton.Text = "Загрузить список из Excel";
            this.LoadFromExcelButton.UseVisualStyleBackColor = true;
            this.LoadFromExcelButton.Click += new System.EventHandler(this.LoadFromExcelButton_Click);
            // 
            // ClearButton
            // 
            this.ClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearButton.Location = new System.Drawing.Point(381, 73);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(84, 39);
            this.ClearButton.TabIndex = 8;
            this.ClearButton.Text = "Очистить";
            this.ClearButton.UseVisualStyleBackColor = true;
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // PatientAddLinkLabel
            // 
            this.PatientAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientAddLinkLabel.AutoSize = true;
            this.PatientAddLinkLabel.Location = new System.Drawing.Point(481, 123);
            this.PatientAddLinkLabel.Name = "PatientAddLinkLabel";
            this.PatientAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.PatientAddLinkLabel.TabIndex = 25;
            this.PatientAddLinkLabel.TabStop = true;
            this.PatientAddLinkLabel.Text = "Добавить";
            // 
            // PatientDelLinkLabel
            // 
            this.PatientDelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientDelLinkLabel.AutoSize = true;
            this.PatientDelLinkLabel.Location = new System.Drawing.Point(537, 123);
            this.PatientDelLinkLabel.Name = "PatientDelLinkLabel";
            this.PatientDelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.PatientDelLinkLabel.TabIndex = 26;
            this.PatientDelLinkLabel.TabStop = true;
            this.PatientDelLinkLabel.Text = "Удалить";
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchButton.Location = new System.Drawing.Point(291, 73);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(84, 39);
            this.SearchButton.TabIndex = 27;
            this.SearchButton.Text = "Поиск";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // CreateExamButton
            // 
            this.CreateExamButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CreateExamButton.Location = new System.Drawing.Point(201, 73);
            this.CreateExamButton.Name = "CreateExamButton";
            this.CreateExamButton.Size = new System.Drawing.Size(84, 39);
            this.CreateExamButton.TabIndex = 28;
            this.CreateExamButton.Text = "Создать обращения";
            this.CreateExamButton.UseVisualStyleBackColor = true;
            this.CreateExamButton.Click += new System.EventHandler(this.CreateExamButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Тип медосмотра";
            // 
            // ExaminationViewLinkBox
            // 
            this.ExaminationViewLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ExaminationViewLinkBox.EnteredText = "";
            this.ExaminationViewLinkBox.Location = new System.Drawing.Point(201, 36);
            this.ExaminationViewLinkBox.Name = "ExaminationViewLinkBox";
            this.ExaminationViewLinkBox.Size = new System.Drawing.Size(386, 20);
            this.ExaminationViewLinkBox.TabIndex = 30;
            this.ExaminationViewLinkBox.OnSelecting += new System.EventHandler(this.ExaminationViewLinkBox_OnSelecting);
            // 
            // ExaminationOrgForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ExaminationViewLinkBox);
            this.Controls.Add(this.CreateExamButton);
            this.Controls.Add(this.SearchButton);
            this.Controls.Add(this.PatientAddLinkLabel);
            this.Controls.Add(this.PatientDelLinkLabel);
            this.Controls.Add(this.ClearButton);
            this.Controls.Add(this.LoadFromExcelButton);
            this.Controls.Add(this.OrgContractLabel);
            this.Controls.Add(this.OrgContractVCLibLinkBox);
            this.Controls.Add(this.ExaminationPatientsLabel);
            this.Controls.Add(this.ExaminationPatientsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(600, 500);
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Name = "ExaminationOrgForm";
            this.Size = new System.Drawing.Size(600, 500);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.VCLibLinkBox OrgContractVCLibLinkBox;
        private PriteTra.UI.DbcListView2 ExaminationPatientsDbcListView2;
        private System.Windows.Forms.Label OrgContractLabel;
        private System.Windows.Forms.Label ExaminationPatientsLabel;
        private System.Windows.Forms.Button LoadFromExcelButton;
        private System.Windows.Forms.ColumnHeader LastName;
        private System.Windows.Forms.ColumnHeader FirstName;
        private System.Windows.Forms.ColumnHeader FatherName;
        private System.Windows.Forms.ColumnHeader BirthDate;
        private System.Windows.Forms.Button ClearButton;
        private System.Windows.Forms.LinkLabel PatientAddLinkLabel;
        private System.Windows.Forms.LinkLabel PatientDelLinkLabel;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.Button CreateExamButton;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox ExaminationViewLinkBox;
    }
}
