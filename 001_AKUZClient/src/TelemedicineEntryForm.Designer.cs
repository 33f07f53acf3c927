namespace AKUZ.Client
{
    partial class TelemedicineEntryForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private PriteTra.UI.StandardListForm TeleEntryStandardListForm;
        private PatientInfoCardCommonForm PatientInfoCardCommonForm0;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TeleEntryStandardListForm = new PriteTra.UI.StandardListForm();
            this.PatientInfoCardCommonForm0 = new AKUZ.Client.PatientInfoCardCommonForm();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.BenefitsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader24 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader29 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader25 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader27 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader34 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.FedBenefitLabel = new PriteTra.UI.DbcLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.BenefitsTabPage = new System.Windows.Forms.TabPage();
            this.RecipesTabPage = new System.Windows.Forms.TabPage();
            this.ValidRecipesStandardListForm = new PriteTra.UI.StandardListForm();
            this.TeleconsultationRecordButton = new PriteTra.UI.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.BenefitsTabPage.SuspendLayout();
            this.RecipesTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TeleEntryStandardListForm);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 152);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(880, 219);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Записи на телеконсультацию";
            // 
            // TeleEntryStandardListForm
            // 
            this.TeleEntryStandardListForm.AutoRefreshAllowed = false;
            this.TeleEntryStandardListForm.AutoScroll = true;
            this.TeleEntryStandardListForm.AutoScrollMinSize = new System.Drawing.Size(0, 124);
            this.TeleEntryStandardListForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TeleEntryStandardListForm.Filterable = false;
            this.TeleEntryStandardListForm.ForceReadOnly = false;
            this.TeleEntryStandardListForm.HideSelection = false;
            this.TeleEntryStandardListForm.Location = new System.Drawing.Point(3, 16);
            this.TeleEntryStandardListForm.MinimumSize = new System.Drawing.Size(535, 336);
            this.TeleEntryStandardListForm.Name = "TeleEntryStandardListForm";
            this.TeleEntryStandardListForm.ProcessIndicatorVisible = false;
            this.TeleEntryStandardListForm.Size = new System.Drawing.Size(874, 336);
            this.TeleEntryStandardListForm.TabIndex = 4;
            // 
            // PatientInfoCardCommonForm0
            // 
            this.PatientInfoCardCommonForm0.DisplayAttributes = null;
            this.PatientInfoCardCommonForm0.DisplayFormat = null;
            this.PatientInfoCardCommonForm0.Dock = System.Windows.Forms.DockStyle.Top;
            this.PatientInfoCardCommonForm0.InModalState = false;
            this.PatientInfoCardCommonForm0.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.PatientInfoCardCommonForm0.Location = new System.Drawing.Point(0, 0);
            this.PatientInfoCardCommonForm0.Name = "PatientInfoCardCommonForm0";
            this.PatientInfoCardCommonForm0.ShowErrorsForm = true;
            this.PatientInfoCardCommonForm0.Size = new System.Drawing.Size(880, 129);
            this.PatientInfoCardCommonForm0.TabIndex = 1;
            this.PatientInfoCardCommonForm0.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.BenefitsListView);
            this.groupBox8.Controls.Add(this.FedBenefitLabel);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(3, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(866, 212);
            this.groupBox8.TabIndex = 6;
            this.groupBox8.TabStop = false;
            // 
            // BenefitsListView
            // 
            this.BenefitsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BenefitsListView.CanAddObjects = false;
            this.BenefitsListView.CanDeleteObjects = false;
            this.BenefitsListView.CanOpenObjects = false;
            this.BenefitsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader24,
            this.columnHeader29,
            this.columnHeader25,
            this.columnHeader27,
            this.columnHeader34});
            this.BenefitsListView.FullRowSelect = true;
            this.BenefitsListView.GridLines = true;
            this.BenefitsListView.HeaderImages = null;
            this.BenefitsListView.HideSelection = false;
            this.BenefitsListView.Location = new System.Drawing.Point(2, 33);
            this.BenefitsListView.MultiSelect = false;
            this.BenefitsListView.Name = "BenefitsListView";
            this.BenefitsListView.OwnerDraw = true;
            this.BenefitsListView.SelectedObject = null;
            this.BenefitsListView.ShowItemToolTips = true;
            this.BenefitsListView.Size = new System.Drawing.Size(858, 173);
            this.BenefitsListView.StyleType = null;
            this.BenefitsListView.TabIndex = 0;
            this.BenefitsListView.UseCompatibleStateImageBehavior = false;
            this.BenefitsListView.View = System.Windows.Forms.View.Details;
            this.BenefitsListView.ViewFilter = null;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Вид льготы";
            this.columnHeader24.Width = 156;
            // 
            // columnHeader29
            // 
            this.columnHeader29.Text = "Льгота";
            this.columnHeader29.Width = 234;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "Дата начала";
            this.columnHeader25.Width = 100;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "Дата окончания";
            this.columnHeader27.Width = 100;
            // 
            // columnHeader34
            // 
            this.columnHeader34.Text = "МО";
            this.columnHeader34.Width = 70;
            // 
            // FedBenefitLabel
            // 
            this.FedBenefitLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.FedBenefitLabel.ForeColor = System.Drawing.Color.Navy;
            this.FedBenefitLabel.Location = new System.Drawing.Point(6, 9);
            this.FedBenefitLabel.Name = "FedBenefitLabel";
            this.FedBenefitLabel.Size = new System.Drawing.Size(839, 21);
            this.FedBenefitLabel.TabIndex = 2;
            this.FedBenefitLabel.Text = "FedBenefitLabel";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.BenefitsTabPage);
            this.tabControl1.Controls.Add(this.RecipesTabPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 371);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(880, 244);
            this.tabControl1.TabIndex = 3;
            // 
            // BenefitsTabPage
            // 
            this.BenefitsTabPage.Controls.Add(this.groupBox8);
            this.BenefitsTabPage.Location = new System.Drawing.Point(4, 22);
            this.BenefitsTabPage.Name = "BenefitsTabPage";
            this.BenefitsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.BenefitsTabPage.Size = new System.Drawing.Size(872, 218);
            this.BenefitsTabPage.TabIndex = 0;
            this.BenefitsTabPage.Text = "Льготы";
            this.BenefitsTabPage.UseVisualStyleBackColor = true;
            // 
            // RecipesTabPage
            // 
            this.RecipesTabPage.Controls.Add(this.ValidRecipesStandardListForm);
            this.RecipesTabPage.Location = new System.Drawing.Point(4, 22);
            this.RecipesTabPage.Name = "RecipesTabPage";
            this.RecipesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RecipesTabPage.Size = new System.Drawing.Size(872, 218);
            this.RecipesTabPage.TabIndex = 1;
            this.RecipesTabPage.Text = "Рецепты";
            this.RecipesTabPage.UseVisualStyleBackColor = true;
            // 
            // ValidRecipesStandardListForm
            // 
            this.ValidRecipesStandardListForm.AutoRefreshAllowed = false;
            this.ValidRecipesStandardListForm.AutoScroll = true;
            this.ValidRecipesStandardListForm.AutoScrollMinSize = new System.Drawing.Size(0, 124);
            this.ValidRecipesStandardListForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ValidRecipesStandardListForm.Filterable = false;
            this.ValidRecipesStandardListForm.ForceReadOnly = false;
            this.ValidRecipesStandardListForm.HideSelection = false;
            this.ValidRecipesStandardListForm.Location = new System.Drawing.Point(3, 3);
            this.ValidRecipesStandardListForm.MinimumSize = new System.Drawing.Size(535, 336);
            this.ValidRecipesStandardListForm.Name = "ValidRecipesStandardListForm";
            this.ValidRecipesStandardListForm.ProcessIndicatorVisible = false;
            this.ValidRecipesStandardListForm.Size = new System.Drawing.Size(866, 336);
            this.ValidRecipesStandardListForm.TabIndex = 5;
            // 
            // TeleconsultationRecordButton
            // 
            this.TeleconsultationRecordButton.BackColor = System.Drawing.Color.Transparent;
            this.TeleconsultationRecordButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.TeleconsultationRecordButton.Enabled = false;
            this.TeleconsultationRecordButton.ForeColor = System.Drawing.Color.Black;
            this.TeleconsultationRecordButton.GlowColor = System.Drawing.Color.Navy;
            this.TeleconsultationRecordButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TeleconsultationRecordButton.Location = new System.Drawing.Point(0, 129);
            this.TeleconsultationRecordButton.Name = "TeleconsultationRecordButton";
            this.TeleconsultationRecordButton.Size = new System.Drawing.Size(880, 23);
            this.TeleconsultationRecordButton.TabIndex = 11;
            this.TeleconsultationRecordButton.Text = "Записать на телеконсультацию";
            this.TeleconsultationRecordButton.Click += new System.EventHandler(this.TeleconsultationRecordButton_Click);
            // 
            // TelemedicineEntryForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.TeleconsultationRecordButton);
            this.Controls.Add(this.PatientInfoCardCommonForm0);
            this.Controls.Add(this.tabControl1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(880, 615);
            this.Name = "TelemedicineEntryForm";
            this.Size = new System.Drawing.Size(880, 615);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.BenefitsTabPage.ResumeLayout(false);
            this.RecipesTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox8;
        private PriteTra.UI.VCLibListView BenefitsListView;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader29;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.ColumnHeader columnHeader34;
        private PriteTra.UI.DbcLabel FedBenefitLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage BenefitsTabPage;
        private System.Windows.Forms.TabPage RecipesTabPage;
        private PriteTra.UI.StandardListForm ValidRecipesStandardListForm;
        private PriteTra.UI.GlassButton TeleconsultationRecordButton;



    }
}
