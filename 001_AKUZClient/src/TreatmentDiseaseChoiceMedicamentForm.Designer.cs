namespace AKUZ.Client
    {
    partial class TreatmentDiseaseChoiceMedicamentForm
        {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        #region Component Designer generated code

        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            this.MetodsColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DosesColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.MedicationFormColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ElementsDataGrid = new PriteTra.UI.DbcDataGridView();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.MedicamentsTabPage = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.GroupsComboBox = new System.Windows.Forms.ComboBox();
            this.CombinationsTabPage = new System.Windows.Forms.TabPage();
            this.GroupsGroupBox = new System.Windows.Forms.GroupBox();
            this.GroupsInfoLabel = new System.Windows.Forms.Label();
            this.CombGroupBox = new System.Windows.Forms.GroupBox();
            this.CombInfoLabel = new System.Windows.Forms.Label();
            this.CombPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.DosesTabControl = new System.Windows.Forms.TabControl();
            this.DosesTabPage = new System.Windows.Forms.TabPage();
            this.DosesListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.MedicationsFormnTabControl = new System.Windows.Forms.TabControl();
            this.MedicationsFormsTabPage = new System.Windows.Forms.TabPage();
            this.MedicalFormsListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.MetodsTabControl = new System.Windows.Forms.TabControl();
            this.MetodsTabPage = new System.Windows.Forms.TabPage();
            this.MetodsListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.CombToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.GroupsToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReturnButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElementsDataGrid)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.MedicamentsTabPage.SuspendLayout();
            this.CombinationsTabPage.SuspendLayout();
            this.GroupsGroupBox.SuspendLayout();
            this.CombGroupBox.SuspendLayout();
            this.DosesTabControl.SuspendLayout();
            this.DosesTabPage.SuspendLayout();
            this.MedicationsFormnTabControl.SuspendLayout();
            this.MedicationsFormsTabPage.SuspendLayout();
            this.MetodsTabControl.SuspendLayout();
            this.MetodsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // ElementsDataGrid
            // 
            this.ElementsDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ElementsDataGrid.CanAddObjects = false;
            this.ElementsDataGrid.CanDeleteObjects = false;
            this.ElementsDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ElementsDataGrid.Context = null;
            this.ElementsDataGrid.DataObject = null;
            this.ElementsDataGrid.ForceEditable = false;
            this.ElementsDataGrid.ForceReadOnly = false;
            this.ElementsDataGrid.Location = new System.Drawing.Point(6, 31);
            this.ElementsDataGrid.Name = "ElementsDataGrid";
            this.ElementsDataGrid.ParentControl = null;
            this.ElementsDataGrid.Size = new System.Drawing.Size(729, 298);
            this.ElementsDataGrid.StyleType = null;
            this.ElementsDataGrid.TabIndex = 3;
            this.ElementsDataGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ElementsDataGrid_CellClick);
            this.ElementsDataGrid.Click += new System.EventHandler(this.ElementsDataGrid_Click);
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.MainTabControl.Controls.Add(this.MedicamentsTabPage);
            this.MainTabControl.Controls.Add(this.CombinationsTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(4, 4);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(749, 361);
            this.MainTabControl.TabIndex = 6;
            this.MainTabControl.SelectedIndexChanged += new System.EventHandler(this.MainTabControl_SelectedIndexChanged);
            // 
            // MedicamentsTabPage
            // 
            this.MedicamentsTabPage.Controls.Add(this.label1);
            this.MedicamentsTabPage.Controls.Add(this.GroupsComboBox);
            this.MedicamentsTabPage.Controls.Add(this.ElementsDataGrid);
            this.MedicamentsTabPage.Location = new System.Drawing.Point(4, 22);
            this.MedicamentsTabPage.Name = "MedicamentsTabPage";
            this.MedicamentsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MedicamentsTabPage.Size = new System.Drawing.Size(741, 335);
            this.MedicamentsTabPage.TabIndex = 0;
            this.MedicamentsTabPage.Text = "Медикаменты";
            this.MedicamentsTabPage.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Группа";
            // 
            // GroupsComboBox
            // 
            this.GroupsComboBox.Location = new System.Drawing.Point(54, 6);
            this.GroupsComboBox.Name = "GroupsComboBox";
            this.GroupsComboBox.Size = new System.Drawing.Size(219, 21);
            this.GroupsComboBox.TabIndex = 4;
            this.GroupsComboBox.SelectedIndexChanged += new System.EventHandler(this.GroupsComboBox_SelectedIndexChanged);
            // 
            // CombinationsTabPage
            // 
            this.CombinationsTabPage.Controls.Add(this.GroupsGroupBox);
            this.CombinationsTabPage.Controls.Add(this.CombGroupBox);
            this.CombinationsTabPage.Location = new System.Drawing.Point(4, 22);
            this.CombinationsTabPage.Name = "CombinationsTabPage";
            this.CombinationsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CombinationsTabPage.Size = new System.Drawing.Size(741, 335);
            this.CombinationsTabPage.TabIndex = 1;
            this.CombinationsTabPage.Text = "Комбинации";
            this.CombinationsTabPage.UseVisualStyleBackColor = true;
            // 
            // GroupsGroupBox
            // 
            this.GroupsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupsGroupBox.Controls.Add(this.GroupsInfoLabel);
            this.GroupsGroupBox.Location = new System.Drawing.Point(6, 261);
            this.GroupsGroupBox.Name = "GroupsGroupBox";
            this.GroupsGroupBox.Size = new System.Drawing.Size(729, 68);
            this.GroupsGroupBox.TabIndex = 1;
            this.GroupsGroupBox.TabStop = false;
            this.GroupsGroupBox.Text = "Укажите для каждой группы медикамент";
            // 
            // GroupsInfoLabel
            // 
            this.GroupsInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.GroupsInfoLabel.Image = global::AKUZ.Client.Properties.Resources.user11;
            this.GroupsInfoLabel.Location = new System.Drawing.Point(225, -3);
            this.GroupsInfoLabel.Name = "GroupsInfoLabel";
            this.GroupsInfoLabel.Size = new System.Drawing.Size(20, 18);
            this.GroupsInfoLabel.TabIndex = 10;
            this.GroupsInfoLabel.Text = "    ";
            this.GroupsInfoLabel.Click += new System.EventHandler(this.GroupsInfoLabel_Click);
            // 
            // CombGroupBox
            // 
            this.CombGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CombGroupBox.Controls.Add(this.CombInfoLabel);
            this.CombGroupBox.Controls.Add(this.CombPanel);
            this.CombGroupBox.Location = new System.Drawing.Point(7, 7);
            this.CombGroupBox.Name = "CombGroupBox";
            this.CombGroupBox.Size = new System.Drawing.Size(728, 248);
            this.CombGroupBox.TabIndex = 0;
            this.CombGroupBox.TabStop = false;
            this.CombGroupBox.Text = "Выберите нужную комбинацию";
            // 
            // CombInfoLabel
            // 
            this.CombInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CombInfoLabel.Image = global::AKUZ.Client.Properties.Resources.user11;
            this.CombInfoLabel.Location = new System.Drawing.Point(172, -3);
            this.CombInfoLabel.Name = "CombInfoLabel";
            this.CombInfoLabel.Size = new System.Drawing.Size(20, 18);
            this.CombInfoLabel.TabIndex = 9;
            this.CombInfoLabel.Text = "    ";
            this.CombInfoLabel.Click += new System.EventHandler(this.CombInfoLabel_Click);
            // 
            // CombPanel
            // 
            this.CombPanel.AutoScroll = true;
            this.CombPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CombPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CombPanel.Location = new System.Drawing.Point(3, 16);
            this.CombPanel.Name = "CombPanel";
            this.CombPanel.Size = new System.Drawing.Size(722, 229);
            this.CombPanel.TabIndex = 3;
            // 
            // DosesTabControl
            // 
            this.DosesTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DosesTabControl.Controls.Add(this.DosesTabPage);
            this.DosesTabControl.Location = new System.Drawing.Point(508, 371);
            this.DosesTabControl.Name = "DosesTabControl";
            this.DosesTabControl.SelectedIndex = 0;
            this.DosesTabControl.Size = new System.Drawing.Size(249, 152);
            this.DosesTabControl.TabIndex = 9;
            // 
            // DosesTabPage
            // 
            this.DosesTabPage.Controls.Add(this.DosesListView);
            this.DosesTabPage.Location = new System.Drawing.Point(4, 22);
            this.DosesTabPage.Name = "DosesTabPage";
            this.DosesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DosesTabPage.Size = new System.Drawing.Size(241, 126);
            this.DosesTabPage.TabIndex = 0;
            this.DosesTabPage.Text = "Дозы";
            this.DosesTabPage.UseVisualStyleBackColor = true;
            // 
            // DosesListView
            // 
            this.DosesListView.AllowDrop = true;
            this.DosesListView.CheckBoxes = true;
            this.DosesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DosesColumnHeader});
            this.DosesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DosesListView.FullRowSelect = true;
            this.DosesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.DosesListView.HideSelection = false;
            this.DosesListView.Location = new System.Drawing.Point(3, 3);
            this.DosesListView.MultiSelect = false;
            this.DosesListView.Name = "DosesListView";
            this.DosesListView.Size = new System.Drawing.Size(235, 120);
            this.DosesListView.TabIndex = 1;
            this.DosesListView.UseCompatibleStateImageBehavior = false;
            this.DosesListView.View = System.Windows.Forms.View.Details;
            this.DosesListView.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.MetodsListView_ItemCheck);
            // 
            // MedicationsFormnTabControl
            // 
            this.MedicationsFormnTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MedicationsFormnTabControl.Controls.Add(this.MedicationsFormsTabPage);
            this.MedicationsFormnTabControl.Location = new System.Drawing.Point(254, 371);
            this.MedicationsFormnTabControl.Name = "MedicationsFormnTabControl";
            this.MedicationsFormnTabControl.SelectedIndex = 0;
            this.MedicationsFormnTabControl.Size = new System.Drawing.Size(248, 152);
            this.MedicationsFormnTabControl.TabIndex = 7;
            // 
            // MedicationsFormsTabPage
            // 
            this.MedicationsFormsTabPage.Controls.Add(this.MedicalFormsListView);
            this.MedicationsFormsTabPage.Location = new System.Drawing.Point(4, 22);
            this.MedicationsFormsTabPage.Name = "MedicationsFormsTabPage";
            this.MedicationsFormsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MedicationsFormsTabPage.Size = new System.Drawing.Size(240, 126);
            this.MedicationsFormsTabPage.TabIndex = 0;
            this.MedicationsFormsTabPage.Text = "Лекарственные формы";
            this.MedicationsFormsTabPage.UseVisualStyleBackColor = true;
            // 
            // MedicalFormsListView
            // 
            this.MedicalFormsListView.AllowDrop = true;
            this.MedicalFormsListView.CheckBoxes = true;
            this.MedicalFormsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.MedicationFormColumnHeader});
            this.MedicalFormsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MedicalFormsListView.FullRowSelect = true;
            this.MedicalFormsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.MedicalFormsListView.HideSelection = false;
            this.MedicalFormsListView.Location = new System.Drawing.Point(3, 3);
            this.MedicalFormsListView.MultiSelect = false;
            this.MedicalFormsListView.Name = "MedicalFormsListView";
            this.MedicalFormsListView.Size = new System.Drawing.Size(234, 120);
            this.MedicalFormsListView.TabIndex = 1;
            this.MedicalFormsListView.UseCompatibleStateImageBehavior = false;
            this.MedicalFormsListView.View = System.Windows.Forms.View.Details;
            this.MedicalFormsListView.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.MetodsListView_ItemCheck);
            // 
            // MetodsTabControl
            // 
            this.MetodsTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MetodsTabControl.Controls.Add(this.MetodsTabPage);
            this.MetodsTabControl.Location = new System.Drawing.Point(4, 371);
            this.MetodsTabControl.Name = "MetodsTabControl";
            this.MetodsTabControl.SelectedIndex = 0;
            this.MetodsTabControl.Size = new System.Drawing.Size(248, 152);
            this.MetodsTabControl.TabIndex = 8;
            // 
            // MetodsTabPage
            // 
            this.MetodsTabPage.Controls.Add(this.MetodsListView);
            this.MetodsTabPage.Location = new System.Drawing.Point(4, 22);
            this.MetodsTabPage.Name = "MetodsTabPage";
            this.MetodsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MetodsTabPage.Size = new System.Drawing.Size(240, 126);
            this.MetodsTabPage.TabIndex = 0;
            this.MetodsTabPage.Text = "Методы приема";
            this.MetodsTabPage.UseVisualStyleBackColor = true;
            // 
            // MetodsListView
            // 
            this.MetodsListView.AllowDrop = true;
            this.MetodsListView.CheckBoxes = true;
            this.MetodsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.MetodsColumnHeader});
            this.MetodsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MetodsListView.FullRowSelect = true;
            this.MetodsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.MetodsListView.HideSelection = false;
            this.MetodsListView.Location = new System.Drawing.Point(3, 3);
            this.MetodsListView.MultiSelect = false;
            this.MetodsListView.Name = "MetodsListView";
            this.MetodsListView.Size = new System.Drawing.Size(234, 120);
            this.MetodsListView.TabIndex = 1;
            this.MetodsListView.UseCompatibleStateImageBehavior = false;
            this.MetodsListView.View = System.Windows.Forms.View.Details;
            this.MetodsListView.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.MetodsListView_ItemCheck);
            // 
            // CombToolTip
            // 
            this.CombToolTip.AutoPopDelay = 25000;
            this.CombToolTip.InitialDelay = 500;
            this.CombToolTip.IsBalloon = true;
            this.CombToolTip.ReshowDelay = 100;
            this.CombToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.CombToolTip.ToolTipTitle = "Информация";
            // 
            // GroupsToolTip
            // 
            this.GroupsToolTip.AutoPopDelay = 25000;
            this.GroupsToolTip.InitialDelay = 500;
            this.GroupsToolTip.IsBalloon = true;
            this.GroupsToolTip.ReshowDelay = 100;
            this.GroupsToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.GroupsToolTip.ToolTipTitle = "Информация";
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CommentDbcTextBox.Enabled = false;
            this.CommentDbcTextBox.ForceReadOnly = true;
            this.CommentDbcTextBox.Location = new System.Drawing.Point(759, 26);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.Size = new System.Drawing.Size(270, 497);
            this.CommentDbcTextBox.TabIndex = 10;
            // 
            // ReturnButton
            // 
            this.ReturnButton.Location = new System.Drawing.Point(759, 2);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new System.Drawing.Size(270, 23);
            this.ReturnButton.TabIndex = 11;
            this.ReturnButton.Text = "Вернутся на предыдущую форму с вопросами ";
            this.ReturnButton.UseVisualStyleBackColor = true;
            this.ReturnButton.Click += new System.EventHandler(this.ReturnButton_Click);
            // 
            // TreatmentDiseaseChoiceMedicamentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ReturnButton);
            this.Controls.Add(this.CommentDbcTextBox);
            this.Controls.Add(this.DosesTabControl);
            this.Controls.Add(this.MedicationsFormnTabControl);
            this.Controls.Add(this.MetodsTabControl);
            this.Controls.Add(this.MainTabControl);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(764, 526);
            this.Name = "TreatmentDiseaseChoiceMedicamentForm";
            this.Size = new System.Drawing.Size(1032, 526);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElementsDataGrid)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.MedicamentsTabPage.ResumeLayout(false);
            this.MedicamentsTabPage.PerformLayout();
            this.CombinationsTabPage.ResumeLayout(false);
            this.GroupsGroupBox.ResumeLayout(false);
            this.CombGroupBox.ResumeLayout(false);
            this.DosesTabControl.ResumeLayout(false);
            this.DosesTabPage.ResumeLayout(false);
            this.MedicationsFormnTabControl.ResumeLayout(false);
            this.MedicationsFormsTabPage.ResumeLayout(false);
            this.MetodsTabControl.ResumeLayout(false);
            this.MetodsTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
            }

        #endregion

        private PriteTra.UI.DbcDataGridView ElementsDataGrid;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage MedicamentsTabPage;
        private System.Windows.Forms.TabPage CombinationsTabPage;
        private System.Windows.Forms.GroupBox CombGroupBox;
        private System.Windows.Forms.FlowLayoutPanel CombPanel;
        private System.Windows.Forms.GroupBox GroupsGroupBox;
        private System.Windows.Forms.TabControl DosesTabControl;
        private System.Windows.Forms.TabPage DosesTabPage;
        private System.Windows.Forms.TabControl MedicationsFormnTabControl;
        private System.Windows.Forms.TabPage MedicationsFormsTabPage;
        private System.Windows.Forms.TabControl MetodsTabControl;
        private System.Windows.Forms.TabPage MetodsTabPage;
        private System.Windows.Forms.Label GroupsInfoLabel;
        private System.Windows.Forms.Label CombInfoLabel;
        private System.Windows.Forms.ToolTip CombToolTip;
        private System.Windows.Forms.ToolTip GroupsToolTip;
        private PriteTra.Controls.SimpleControls.SmartListView DosesListView;
        private PriteTra.Controls.SimpleControls.SmartListView MedicalFormsListView;
        private PriteTra.Controls.SimpleControls.SmartListView MetodsListView;
        private System.Windows.Forms.ColumnHeader MetodsColumnHeader;
        private System.Windows.Forms.ColumnHeader DosesColumnHeader;
        private System.Windows.Forms.ColumnHeader MedicationFormColumnHeader;
        private System.Windows.Forms.ComboBox GroupsComboBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
        private System.Windows.Forms.Button ReturnButton;
        }
    }
