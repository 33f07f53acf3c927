namespace AKUZ.Client
{
    partial class DoctorPatientDrugDemandForm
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.InformationTabPage = new System.Windows.Forms.TabPage();
            this.DrugLinkBox = new PriteTra.UI.LinkBox();
            this.PeriodsGroupBox = new System.Windows.Forms.GroupBox();
            this.PeriodsDataGrid = new PriteTra.UI.DbcDataGridView();
            this.drugLabel = new System.Windows.Forms.Label();
            this.TrnLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.DoseViewTextBox = new PriteTra.UI.DbcTextBox();
            this.CMnnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CMnnLabel = new System.Windows.Forms.Label();
            this.MedicationFormsLabel = new System.Windows.Forms.Label();
            this.MedicationFormsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label22 = new System.Windows.Forms.Label();
            this.SignaTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.BenefitLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.PharmacyLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label21 = new System.Windows.Forms.Label();
            this.CommentTabPage = new System.Windows.Forms.TabPage();
            this.CommentTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.InformationTabPage.SuspendLayout();
            this.PeriodsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodsDataGrid)).BeginInit();
            this.CommentTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Controls.Add(this.InformationTabPage);
            this.MainTabControl.Controls.Add(this.CommentTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(3, 3);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(535, 565);
            this.MainTabControl.TabIndex = 0;
            // 
            // InformationTabPage
            // 
            this.InformationTabPage.Controls.Add(this.DrugLinkBox);
            this.InformationTabPage.Controls.Add(this.PeriodsGroupBox);
            this.InformationTabPage.Controls.Add(this.drugLabel);
            this.InformationTabPage.Controls.Add(this.TrnLinkBox);
            this.InformationTabPage.Controls.Add(this.label3);
            this.InformationTabPage.Controls.Add(this.label4);
            this.InformationTabPage.Controls.Add(this.DoseViewTextBox);
            this.InformationTabPage.Controls.Add(this.CMnnVCLibLinkBox);
            this.InformationTabPage.Controls.Add(this.CMnnLabel);
            this.InformationTabPage.Controls.Add(this.MedicationFormsLabel);
            this.InformationTabPage.Controls.Add(this.MedicationFormsVCLibLinkBox);
            this.InformationTabPage.Controls.Add(this.VCLibLinkBox);
            this.InformationTabPage.Controls.Add(this.label22);
            this.InformationTabPage.Controls.Add(this.SignaTextBox);
            this.InformationTabPage.Controls.Add(this.label6);
            this.InformationTabPage.Controls.Add(this.DiagnosisTextBox);
            this.InformationTabPage.Controls.Add(this.MkbLinkBox);
            this.InformationTabPage.Controls.Add(this.label2);
            this.InformationTabPage.Controls.Add(this.BenefitLinkBox);
            this.InformationTabPage.Controls.Add(this.label5);
            this.InformationTabPage.Controls.Add(this.PharmacyLinkBox);
            this.InformationTabPage.Controls.Add(this.label21);
            this.InformationTabPage.Location = new System.Drawing.Point(4, 22);
            this.InformationTabPage.Name = "InformationTabPage";
            this.InformationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.InformationTabPage.Size = new System.Drawing.Size(527, 539);
            this.InformationTabPage.TabIndex = 0;
            this.InformationTabPage.Text = "Основные данные";
            this.InformationTabPage.UseVisualStyleBackColor = true;
            // 
            // DrugLinkBox
            // 
            this.DrugLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DrugLinkBox.Location = new System.Drawing.Point(71, 174);
            this.DrugLinkBox.Name = "DrugLinkBox";
            this.DrugLinkBox.Size = new System.Drawing.Size(449, 20);
            this.DrugLinkBox.TabIndex = 5;
            this.DrugLinkBox.Tag = "";
            this.DrugLinkBox.OnSelecting += new System.EventHandler(this.DrugFormLinkBox_OnSelecting);
            this.DrugLinkBox.OnEdited += new System.EventHandler(this.DrugFormLinkBox_OnEdited);
            // 
            // PeriodsGroupBox
            // 
            this.PeriodsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PeriodsGroupBox.Controls.Add(this.PeriodsDataGrid);
            this.PeriodsGroupBox.Location = new System.Drawing.Point(6, 330);
            this.PeriodsGroupBox.Name = "PeriodsGroupBox";
            this.PeriodsGroupBox.Size = new System.Drawing.Size(518, 203);
            this.PeriodsGroupBox.TabIndex = 11;
            this.PeriodsGroupBox.TabStop = false;
            this.PeriodsGroupBox.Text = "Потребность";
            // 
            // PeriodsDataGrid
            // 
            this.PeriodsDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PeriodsDataGrid.Context = null;
            this.PeriodsDataGrid.DataObject = null;
            this.PeriodsDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PeriodsDataGrid.ForceEditable = false;
            this.PeriodsDataGrid.ForceReadOnly = false;
            this.PeriodsDataGrid.Location = new System.Drawing.Point(3, 16);
            this.PeriodsDataGrid.Name = "PeriodsDataGrid";
            this.PeriodsDataGrid.ParentControl = null;
            this.PeriodsDataGrid.Size = new System.Drawing.Size(512, 184);
            this.PeriodsDataGrid.StyleType = null;
            this.PeriodsDataGrid.TabIndex = 0;
            this.PeriodsDataGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PeriodsDataGrid_CellContentClick);
            this.PeriodsDataGrid.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.PeriodsDataGrid_CellLeave);
            this.PeriodsDataGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.PeriodsDataGrid_EditingControlShowing);
            // 
            // drugLabel
            // 
            this.drugLabel.AutoSize = true;
            this.drugLabel.Location = new System.Drawing.Point(6, 178);
            this.drugLabel.Name = "drugLabel";
            this.drugLabel.Size = new System.Drawing.Size(59, 13);
            this.drugLabel.TabIndex = 159;
            this.drugLabel.Text = "Препарат:";
            // 
            // TrnLinkBox
            // 
            this.TrnLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TrnLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TrnLinkBox.EnteredText = "";
            this.TrnLinkBox.Location = new System.Drawing.Point(71, 226);
            this.TrnLinkBox.Name = "TrnLinkBox";
            this.TrnLinkBox.Size = new System.Drawing.Size(449, 20);
            this.TrnLinkBox.TabIndex = 7;
            this.TrnLinkBox.OnSelecting += new System.EventHandler(this.TrnLinkBox_OnSelecting);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 230);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 158;
            this.label3.Text = "ТРН:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 278);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 157;
            this.label4.Text = "Дозировка:";
            // 
            // DoseViewTextBox
            // 
            this.DoseViewTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DoseViewTextBox.Location = new System.Drawing.Point(142, 278);
            this.DoseViewTextBox.Name = "DoseViewTextBox";
            this.DoseViewTextBox.Size = new System.Drawing.Size(378, 20);
            this.DoseViewTextBox.TabIndex = 9;
            // 
            // CMnnVCLibLinkBox
            // 
            this.CMnnVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CMnnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CMnnVCLibLinkBox.EnteredText = "";
            this.CMnnVCLibLinkBox.Location = new System.Drawing.Point(71, 200);
            this.CMnnVCLibLinkBox.Name = "CMnnVCLibLinkBox";
            this.CMnnVCLibLinkBox.Size = new System.Drawing.Size(449, 20);
            this.CMnnVCLibLinkBox.TabIndex = 6;
            this.CMnnVCLibLinkBox.OnSelecting += new System.EventHandler(this.CMnnVCLibLinkBox_OnSelecting);
            // 
            // CMnnLabel
            // 
            this.CMnnLabel.AutoSize = true;
            this.CMnnLabel.Location = new System.Drawing.Point(6, 204);
            this.CMnnLabel.Name = "CMnnLabel";
            this.CMnnLabel.Size = new System.Drawing.Size(35, 13);
            this.CMnnLabel.TabIndex = 153;
            this.CMnnLabel.Text = "МНН:";
            // 
            // MedicationFormsLabel
            // 
            this.MedicationFormsLabel.AutoSize = true;
            this.MedicationFormsLabel.Location = new System.Drawing.Point(6, 255);
            this.MedicationFormsLabel.Name = "MedicationFormsLabel";
            this.MedicationFormsLabel.Size = new System.Drawing.Size(130, 13);
            this.MedicationFormsLabel.TabIndex = 155;
            this.MedicationFormsLabel.Text = "Лекарственные формы:";
            // 
            // MedicationFormsVCLibLinkBox
            // 
            this.MedicationFormsVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicationFormsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicationFormsVCLibLinkBox.EnteredText = "";
            this.MedicationFormsVCLibLinkBox.Location = new System.Drawing.Point(142, 252);
            this.MedicationFormsVCLibLinkBox.Name = "MedicationFormsVCLibLinkBox";
            this.MedicationFormsVCLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.MedicationFormsVCLibLinkBox.TabIndex = 8;
            // 
            // VCLibLinkBox
            // 
            this.VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VCLibLinkBox.EnteredText = "";
            this.VCLibLinkBox.ForceReadOnly = true;
            this.VCLibLinkBox.Location = new System.Drawing.Point(71, 6);
            this.VCLibLinkBox.Name = "VCLibLinkBox";
            this.VCLibLinkBox.Size = new System.Drawing.Size(449, 20);
            this.VCLibLinkBox.TabIndex = 0;
            this.VCLibLinkBox.Tag = "";
            this.VCLibLinkBox.OnEdited += new System.EventHandler(this.VCLibLinkBox_OnEdited);
            this.VCLibLinkBox.OnSelecting += new System.EventHandler(this.VCLibLinkBox_OnSelecting);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 10);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(21, 13);
            this.label22.TabIndex = 131;
            this.label22.Text = "ВК";
            // 
            // SignaTextBox
            // 
            this.SignaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SignaTextBox.Location = new System.Drawing.Point(142, 304);
            this.SignaTextBox.Name = "SignaTextBox";
            this.SignaTextBox.Size = new System.Drawing.Size(378, 20);
            this.SignaTextBox.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 307);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 98;
            this.label6.Text = "Signa";
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisTextBox.Location = new System.Drawing.Point(71, 110);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.Size = new System.Drawing.Size(450, 58);
            this.DiagnosisTextBox.TabIndex = 4;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(71, 86);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(118, 20);
            this.MkbLinkBox.TabIndex = 3;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            this.MkbLinkBox.OnSelecting += new System.EventHandler(this.MkbLinkBox_OnSelecting);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 20);
            this.label2.TabIndex = 11;
            this.label2.Text = "МКБ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BenefitLinkBox
            // 
            this.BenefitLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BenefitLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BenefitLinkBox.EnteredText = "";
            this.BenefitLinkBox.Location = new System.Drawing.Point(71, 58);
            this.BenefitLinkBox.Name = "BenefitLinkBox";
            this.BenefitLinkBox.Size = new System.Drawing.Size(449, 20);
            this.BenefitLinkBox.TabIndex = 2;
            this.BenefitLinkBox.OnSelecting += new System.EventHandler(this.BenefitLinkBox_OnSelecting);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Льгота";
            // 
            // PharmacyLinkBox
            // 
            this.PharmacyLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PharmacyLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PharmacyLinkBox.EnteredText = "";
            this.PharmacyLinkBox.Location = new System.Drawing.Point(71, 32);
            this.PharmacyLinkBox.Name = "PharmacyLinkBox";
            this.PharmacyLinkBox.Size = new System.Drawing.Size(449, 20);
            this.PharmacyLinkBox.TabIndex = 1;
            this.PharmacyLinkBox.Tag = "";
            this.PharmacyLinkBox.OnSelecting += new System.EventHandler(this.PharmacyLinkBox_OnSelecting);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 35);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(43, 13);
            this.label21.TabIndex = 5;
            this.label21.Text = "Аптека";
            // 
            // CommentTabPage
            // 
            this.CommentTabPage.Controls.Add(this.CommentTextBox);
            this.CommentTabPage.Location = new System.Drawing.Point(4, 22);
            this.CommentTabPage.Name = "CommentTabPage";
            this.CommentTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CommentTabPage.Size = new System.Drawing.Size(527, 539);
            this.CommentTabPage.TabIndex = 1;
            this.CommentTabPage.Text = "Комментарий";
            this.CommentTabPage.UseVisualStyleBackColor = true;
            // 
            // CommentTextBox
            // 
            this.CommentTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CommentTextBox.Location = new System.Drawing.Point(6, 6);
            this.CommentTextBox.Multiline = true;
            this.CommentTextBox.Name = "CommentTextBox";
            this.CommentTextBox.Size = new System.Drawing.Size(514, 527);
            this.CommentTextBox.TabIndex = 7;
            // 
            // DoctorPatientDrugDemandForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(541, 571);
            this.Name = "DoctorPatientDrugDemandForm";
            this.Size = new System.Drawing.Size(541, 571);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.InformationTabPage.ResumeLayout(false);
            this.InformationTabPage.PerformLayout();
            this.PeriodsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PeriodsDataGrid)).EndInit();
            this.CommentTabPage.ResumeLayout(false);
            this.CommentTabPage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage InformationTabPage;
        private PriteTra.UI.DbcTextBox SignaTextBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox BenefitLinkBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibLinkBox PharmacyLinkBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TabPage CommentTabPage;
        private PriteTra.UI.DbcTextBox CommentTextBox;
        private PriteTra.UI.VCLibLinkBox TrnLinkBox;
        private PriteTra.UI.VCLibLinkBox VCLibLinkBox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label drugLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox DoseViewTextBox;
        private PriteTra.UI.VCLibLinkBox CMnnVCLibLinkBox;
        private System.Windows.Forms.Label CMnnLabel;
        private System.Windows.Forms.Label MedicationFormsLabel;
        private PriteTra.UI.VCLibLinkBox MedicationFormsVCLibLinkBox;
        private System.Windows.Forms.GroupBox PeriodsGroupBox;
        private PriteTra.UI.DbcDataGridView PeriodsDataGrid;
        private PriteTra.UI.LinkBox DrugLinkBox;
    }
}
