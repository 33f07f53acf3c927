namespace AKUZ.Client
{
    partial class OutcomeOfExaminationProForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.VCLibLinkBox AmbulanceEventVCLibLinkBox;
        private PriteTra.UI.DbcBitCheckedListBox ExaminationConclusionDbcBitCheckedListBox;
        private System.Windows.Forms.Label AmbulanceEventLabel;
        private System.Windows.Forms.Label ExaminationConclusionLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.DbcTextBox DescrTextBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private PriteTra.UI.DbcDataGridView FactorsDataGridView;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.LinkLabel WorkAddLinkLabel;
        private System.Windows.Forms.LinkLabel WorkDelLinkLabel;
        private System.Windows.Forms.Label ExaminationPatientsLabel;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.DbcBitCheckedListBox ConclusionDbcBitCheckedListBox;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage MainDiagnosis;
        private PriteTra.UI.DbcComboBoxTbl StageComboBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcComboBoxTbl SicknessModeComboBox;
        private PriteTra.UI.DbcTextBox MkbTextBox;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage AccompanyDIseasesTabPage;
        private PriteTra.UI.VCLibListView AccompanyDiseasesListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private PriteTra.UI.VCLibListView WorksListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.LinkLabel AcDisAddLinkLabel;
        private System.Windows.Forms.LinkLabel AcDisDelLinkLabel;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            AmbulanceEventLabel = new System.Windows.Forms.Label();
            ExaminationConclusionLabel = new System.Windows.Forms.Label();
            AmbulanceEventVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ExaminationConclusionDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            WorksListView = new PriteTra.UI.VCLibListView();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            columnHeader4 = new System.Windows.Forms.ColumnHeader();
            columnHeader5 = new System.Windows.Forms.ColumnHeader();
            tabControl2 = new System.Windows.Forms.TabControl();
            MainDiagnosis = new System.Windows.Forms.TabPage();
            StageComboBox = new PriteTra.UI.DbcComboBoxTbl();
            label1 = new System.Windows.Forms.Label();
            SicknessModeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            MkbTextBox = new PriteTra.UI.DbcTextBox();
            label8 = new System.Windows.Forms.Label();
            MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            label12 = new System.Windows.Forms.Label();
            AccompanyDIseasesTabPage = new System.Windows.Forms.TabPage();
            AcDisAddLinkLabel = new System.Windows.Forms.LinkLabel();
            AcDisDelLinkLabel = new System.Windows.Forms.LinkLabel();
            AccompanyDiseasesListView = new PriteTra.UI.VCLibListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            groupBox2 = new System.Windows.Forms.GroupBox();
            ConclusionDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            WorkAddLinkLabel = new System.Windows.Forms.LinkLabel();
            WorkDelLinkLabel = new System.Windows.Forms.LinkLabel();
            ExaminationPatientsLabel = new System.Windows.Forms.Label();
            FactorsDataGridView = new PriteTra.UI.DbcDataGridView();
            label17 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            PostLinkBox = new PriteTra.UI.PostLinkBox();
            tabPage2 = new System.Windows.Forms.TabPage();
            DescrTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabControl2.SuspendLayout();
            MainDiagnosis.SuspendLayout();
            AccompanyDIseasesTabPage.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(FactorsDataGridView)).BeginInit();
            tabPage2.SuspendLayout();
            SuspendLayout();
            // 
            // AmbulanceEventLabel
            // 
            AmbulanceEventLabel.AutoSize = true;
            AmbulanceEventLabel.Location = new System.Drawing.Point(12, 685);
            AmbulanceEventLabel.Name = "AmbulanceEventLabel";
            AmbulanceEventLabel.Size = new System.Drawing.Size(105, 13);
            AmbulanceEventLabel.TabIndex = 30;
            AmbulanceEventLabel.Text = "Cлучай обращения:";
            // 
            // ExaminationConclusionLabel
            // 
            ExaminationConclusionLabel.AutoSize = true;
            ExaminationConclusionLabel.Location = new System.Drawing.Point(12, 735);
            ExaminationConclusionLabel.Name = "ExaminationConclusionLabel";
            ExaminationConclusionLabel.Size = new System.Drawing.Size(221, 13);
            ExaminationConclusionLabel.TabIndex = 34;
            ExaminationConclusionLabel.Text = "Заключение по результатам медосмотра:";
            // 
            // AmbulanceEventVCLibLinkBox
            // 
            AmbulanceEventVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            AmbulanceEventVCLibLinkBox.EnteredText = "";
            AmbulanceEventVCLibLinkBox.Location = new System.Drawing.Point(240, 685);
            AmbulanceEventVCLibLinkBox.Name = "AmbulanceEventVCLibLinkBox";
            AmbulanceEventVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            AmbulanceEventVCLibLinkBox.TabIndex = 31;
            // 
            // ExaminationConclusionDbcBitCheckedListBox
            // 
            ExaminationConclusionDbcBitCheckedListBox.CheckOnClick = true;
            ExaminationConclusionDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            ExaminationConclusionDbcBitCheckedListBox.ItemsList = null;
            ExaminationConclusionDbcBitCheckedListBox.Location = new System.Drawing.Point(240, 735);
            ExaminationConclusionDbcBitCheckedListBox.Name = "ExaminationConclusionDbcBitCheckedListBox";
            ExaminationConclusionDbcBitCheckedListBox.Size = new System.Drawing.Size(224, 109);
            ExaminationConclusionDbcBitCheckedListBox.TabIndex = 35;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Location = new System.Drawing.Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(563, 730);
            tabControl1.TabIndex = 36;
            tabControl1.TabStop = false;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(WorksListView);
            tabPage1.Controls.Add(tabControl2);
            tabPage1.Controls.Add(groupBox2);
            tabPage1.Controls.Add(WorkAddLinkLabel);
            tabPage1.Controls.Add(WorkDelLinkLabel);
            tabPage1.Controls.Add(ExaminationPatientsLabel);
            tabPage1.Controls.Add(FactorsDataGridView);
            tabPage1.Controls.Add(label17);
            tabPage1.Controls.Add(label5);
            tabPage1.Controls.Add(PostLinkBox);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(555, 704);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Диагноз";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // WorksListView
            // 
            WorksListView.BackColor = System.Drawing.SystemColors.Window;
            WorksListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader3, columnHeader4, columnHeader5 });
            WorksListView.FocusColor = System.Drawing.SystemColors.Info;
            WorksListView.FullRowSelect = true;
            WorksListView.GridLines = true;
            WorksListView.HideSelection = false;
            WorksListView.Location = new System.Drawing.Point(10, 412);
            WorksListView.MultiSelect = false;
            WorksListView.Name = "WorksListView";
            WorksListView.SelectedObject = null;
            WorksListView.Size = new System.Drawing.Size(534, 146);
            WorksListView.StyleType = null;
            WorksListView.TabIndex = 90;
            WorksListView.TabStop = false;
            WorksListView.UseCompatibleStateImageBehavior = false;
            WorksListView.View = System.Windows.Forms.View.Details;
            WorksListView.ViewFilter = null;
            WorksListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(WorksListView_OnAdd);
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "МКБ";
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "Наименование";
            columnHeader4.Width = 334;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "Тип заболевания";
            columnHeader5.Width = 117;
            // 
            // tabControl2
            // 
            tabControl2.Controls.Add(MainDiagnosis);
            tabControl2.Controls.Add(AccompanyDIseasesTabPage);
            tabControl2.Location = new System.Drawing.Point(6, 12);
            tabControl2.Name = "tabControl2";
            tabControl2.SelectedIndex = 0;
            tabControl2.Size = new System.Drawing.Size(540, 185);
            tabControl2.TabIndex = 89;
            // 
            // MainDiagnosis
            // 
            MainDiagnosis.Controls.Add(StageComboBox);
            MainDiagnosis.Controls.Add(label1);
            MainDiagnosis.Controls.Add(SicknessModeComboBox);
            MainDiagnosis.Controls.Add(MkbTextBox);
            MainDiagnosis.Controls.Add(label8);
            MainDiagnosis.Controls.Add(MkbLinkBox);
            MainDiagnosis.Controls.Add(label12);
            MainDiagnosis.Location = new System.Drawing.Point(4, 22);
            MainDiagnosis.Name = "MainDiagnosis";
            MainDiagnosis.Padding = new System.Windows.Forms.Padding(3);
            MainDiagnosis.Size = new System.Drawing.Size(532, 159);
            MainDiagnosis.TabIndex = 1;
            MainDiagnosis.Text = "Основное заболевание";
            MainDiagnosis.UseVisualStyleBackColor = true;
            // 
            // StageComboBox
            // 
            StageComboBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            StageComboBox.ChoiceAttributeMode = true;
            StageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            StageComboBox.Location = new System.Drawing.Point(140, 121);
            StageComboBox.Name = "StageComboBox";
            StageComboBox.Size = new System.Drawing.Size(376, 21);
            StageComboBox.TabIndex = 23;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(10, 125);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(112, 13);
            label1.TabIndex = 24;
            label1.Text = "Стадия заболевания";
            label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // SicknessModeComboBox
            // 
            SicknessModeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            SicknessModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SicknessModeComboBox.EnumAutoFillMode = true;
            SicknessModeComboBox.Location = new System.Drawing.Point(140, 94);
            SicknessModeComboBox.Name = "SicknessModeComboBox";
            SicknessModeComboBox.Size = new System.Drawing.Size(376, 21);
            SicknessModeComboBox.TabIndex = 20;
            // 
            // MkbTextBox
            // 
            MkbTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            MkbTextBox.Location = new System.Drawing.Point(140, 30);
            MkbTextBox.Multiline = true;
            MkbTextBox.Name = "MkbTextBox";
            MkbTextBox.Size = new System.Drawing.Size(381, 58);
            MkbTextBox.TabIndex = 19;
            // 
            // label8
            // 
            label8.AutoSize = true;
            errorProvider.SetIconAlignment(label8, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            label8.Location = new System.Drawing.Point(10, 10);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(51, 13);
            label8.TabIndex = 21;
            label8.Text = "Диагноз";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MkbLinkBox
            // 
            MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            MkbLinkBox.EnteredText = "";
            MkbLinkBox.Location = new System.Drawing.Point(140, 6);
            MkbLinkBox.Name = "MkbLinkBox";
            MkbLinkBox.Size = new System.Drawing.Size(99, 20);
            MkbLinkBox.TabIndex = 18;
            MkbLinkBox.OnEdited += new System.EventHandler(MkbLinkBox_OnEdited);
            // 
            // label12
            // 
            label12.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(10, 96);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(124, 13);
            label12.TabIndex = 22;
            label12.Text = "Характер заболевания";
            label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // AccompanyDIseasesTabPage
            // 
            AccompanyDIseasesTabPage.Controls.Add(AcDisAddLinkLabel);
            AccompanyDIseasesTabPage.Controls.Add(AcDisDelLinkLabel);
            AccompanyDIseasesTabPage.Controls.Add(AccompanyDiseasesListView);
            AccompanyDIseasesTabPage.Location = new System.Drawing.Point(4, 22);
            AccompanyDIseasesTabPage.Name = "AccompanyDIseasesTabPage";
            AccompanyDIseasesTabPage.Padding = new System.Windows.Forms.Padding(3);
            AccompanyDIseasesTabPage.Size = new System.Drawing.Size(532, 159);
            AccompanyDIseasesTabPage.TabIndex = 0;
            AccompanyDIseasesTabPage.Text = "Сопутствующие заболевания";
            AccompanyDIseasesTabPage.UseVisualStyleBackColor = true;
            // 
            // AcDisAddLinkLabel
            // 
            AcDisAddLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            AcDisAddLinkLabel.AutoSize = true;
            AcDisAddLinkLabel.Location = new System.Drawing.Point(410, 5);
            AcDisAddLinkLabel.Name = "AcDisAddLinkLabel";
            AcDisAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            AcDisAddLinkLabel.TabIndex = 88;
            AcDisAddLinkLabel.TabStop = true;
            AcDisAddLinkLabel.Text = "Добавить";
            // 
            // AcDisDelLinkLabel
            // 
            AcDisDelLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            AcDisDelLinkLabel.AutoSize = true;
            AcDisDelLinkLabel.Location = new System.Drawing.Point(473, 5);
            AcDisDelLinkLabel.Name = "AcDisDelLinkLabel";
            AcDisDelLinkLabel.Size = new System.Drawing.Size(50, 13);
            AcDisDelLinkLabel.TabIndex = 89;
            AcDisDelLinkLabel.TabStop = true;
            AcDisDelLinkLabel.Text = "Удалить";
            // 
            // AccompanyDiseasesListView
            // 
            AccompanyDiseasesListView.BackColor = System.Drawing.SystemColors.Window;
            AccompanyDiseasesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader1, columnHeader2 });
            AccompanyDiseasesListView.FocusColor = System.Drawing.SystemColors.Info;
            AccompanyDiseasesListView.FullRowSelect = true;
            AccompanyDiseasesListView.GridLines = true;
            AccompanyDiseasesListView.HideSelection = false;
            AccompanyDiseasesListView.Location = new System.Drawing.Point(5, 21);
            AccompanyDiseasesListView.MultiSelect = false;
            AccompanyDiseasesListView.Name = "AccompanyDiseasesListView";
            AccompanyDiseasesListView.SelectedObject = null;
            AccompanyDiseasesListView.Size = new System.Drawing.Size(523, 132);
            AccompanyDiseasesListView.StyleType = null;
            AccompanyDiseasesListView.TabIndex = 0;
            AccompanyDiseasesListView.TabStop = false;
            AccompanyDiseasesListView.UseCompatibleStateImageBehavior = false;
            AccompanyDiseasesListView.View = System.Windows.Forms.View.Details;
            AccompanyDiseasesListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "МКБ";
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Диагноз";
            columnHeader2.Width = 436;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(ConclusionDbcBitCheckedListBox);
            groupBox2.Location = new System.Drawing.Point(6, 564);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(538, 132);
            groupBox2.TabIndex = 18;
            groupBox2.TabStop = false;
            groupBox2.Text = "Заключение";
            // 
            // ConclusionDbcBitCheckedListBox
            // 
            ConclusionDbcBitCheckedListBox.CheckOnClick = true;
            ConclusionDbcBitCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            ConclusionDbcBitCheckedListBox.ItemsList = null;
            ConclusionDbcBitCheckedListBox.Location = new System.Drawing.Point(3, 16);
            ConclusionDbcBitCheckedListBox.Name = "ConclusionDbcBitCheckedListBox";
            ConclusionDbcBitCheckedListBox.Size = new System.Drawing.Size(532, 113);
            ConclusionDbcBitCheckedListBox.TabIndex = 88;
            // 
            // WorkAddLinkLabel
            // 
            WorkAddLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            WorkAddLinkLabel.AutoSize = true;
            WorkAddLinkLabel.Location = new System.Drawing.Point(431, 396);
            WorkAddLinkLabel.Name = "WorkAddLinkLabel";
            WorkAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            WorkAddLinkLabel.TabIndex = 86;
            WorkAddLinkLabel.TabStop = true;
            WorkAddLinkLabel.Text = "Добавить";
            // 
            // WorkDelLinkLabel
            // 
            WorkDelLinkLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            WorkDelLinkLabel.AutoSize = true;
            WorkDelLinkLabel.Location = new System.Drawing.Point(494, 396);
            WorkDelLinkLabel.Name = "WorkDelLinkLabel";
            WorkDelLinkLabel.Size = new System.Drawing.Size(50, 13);
            WorkDelLinkLabel.TabIndex = 87;
            WorkDelLinkLabel.TabStop = true;
            WorkDelLinkLabel.Text = "Удалить";
            // 
            // ExaminationPatientsLabel
            // 
            ExaminationPatientsLabel.AutoSize = true;
            ExaminationPatientsLabel.Location = new System.Drawing.Point(12, 396);
            ExaminationPatientsLabel.Name = "ExaminationPatientsLabel";
            ExaminationPatientsLabel.Size = new System.Drawing.Size(181, 13);
            ExaminationPatientsLabel.TabIndex = 84;
            ExaminationPatientsLabel.Text = "Профессиональные заболевания:";
            // 
            // FactorsDataGridView
            // 
            FactorsDataGridView.AllowDrop = true;
            FactorsDataGridView.CanAddObjects = false;
            FactorsDataGridView.CanDeleteObjects = false;
            FactorsDataGridView.Context = null;
            FactorsDataGridView.DataObject = null;
            FactorsDataGridView.ForceEditable = false;
            FactorsDataGridView.ForceReadOnly = false;
            FactorsDataGridView.Location = new System.Drawing.Point(11, 247);
            FactorsDataGridView.MinimumSize = new System.Drawing.Size(533, 70);
            FactorsDataGridView.Name = "FactorsDataGridView";
            FactorsDataGridView.ParentControl = null;
            FactorsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            FactorsDataGridView.Size = new System.Drawing.Size(533, 146);
            FactorsDataGridView.StyleType = null;
            FactorsDataGridView.TabIndex = 83;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(15, 231);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(58, 13);
            label17.TabIndex = 82;
            label17.Text = "Факторы:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(15, 210);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(31, 13);
            label5.TabIndex = 79;
            label5.Text = "Врач";
            // 
            // PostLinkBox
            // 
            PostLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PostLinkBox.EnteredText = "";
            PostLinkBox.Location = new System.Drawing.Point(155, 210);
            PostLinkBox.Name = "PostLinkBox";
            PostLinkBox.Size = new System.Drawing.Size(389, 20);
            PostLinkBox.TabIndex = 78;
            PostLinkBox.TabStop = false;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(DescrTextBox);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(555, 704);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Заключение / Рекомендации";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // DescrTextBox
            // 
            DescrTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            DescrTextBox.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            DescrTextBox.Location = new System.Drawing.Point(3, 3);
            DescrTextBox.Multiline = true;
            DescrTextBox.Name = "DescrTextBox";
            DescrTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            DescrTextBox.Size = new System.Drawing.Size(549, 698);
            DescrTextBox.TabIndex = 0;
            // 
            // OutcomeOfExaminationProForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tabControl1);
            Controls.Add(AmbulanceEventLabel);
            Controls.Add(AmbulanceEventVCLibLinkBox);
            Controls.Add(ExaminationConclusionLabel);
            Controls.Add(ExaminationConclusionDbcBitCheckedListBox);
            FetchMode = PriteTra.UI.FetchMode.Default;
            Name = "OutcomeOfExaminationProForm";
            Size = new System.Drawing.Size(563, 730);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabControl2.ResumeLayout(false);
            MainDiagnosis.ResumeLayout(false);
            MainDiagnosis.PerformLayout();
            AccompanyDIseasesTabPage.ResumeLayout(false);
            AccompanyDIseasesTabPage.PerformLayout();
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(FactorsDataGridView)).EndInit();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
