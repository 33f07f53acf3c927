namespace AKUZ.Client
{
    public partial class BskDirectionDataForm 
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) {
             if( disposing && components != null ) {
                components.Dispose();
            }
             base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.BenefitsAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BenefitsLabel = new System.Windows.Forms.Label();
            this.DoctorLabel = new System.Windows.Forms.Label();
            this.DoctorPostLinkBox = new PriteTra.UI.PostLinkBox();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DiagDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateDiagLabel = new System.Windows.Forms.Label();
            this.PatientInfoLabel = new PriteTra.UI.DbcLabel();
            this.PatientBenefitsLabel = new System.Windows.Forms.Label();
            this.BenefitViewsLabel = new System.Windows.Forms.Label();
            this.BenefitViewsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ChangeTypeLabel = new System.Windows.Forms.Label();
            this.ChangeTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ServiceLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ConcomitantMkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ConcomitantDiseaseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // BenefitsAKUZLinkBox
            // 
            this.BenefitsAKUZLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BenefitsAKUZLinkBox.EnteredText = "";
            this.BenefitsAKUZLinkBox.Location = new System.Drawing.Point(127, 90);
            this.BenefitsAKUZLinkBox.Name = "BenefitsAKUZLinkBox";
            this.BenefitsAKUZLinkBox.Size = new System.Drawing.Size(338, 20);
            this.BenefitsAKUZLinkBox.TabIndex = 3;
            this.BenefitsAKUZLinkBox.OnSelecting += new System.EventHandler(this.BenefitsAKUZLinkBox_OnSelecting);
            // 
            // BenefitsLabel
            // 
            this.BenefitsLabel.AutoSize = true;
            this.BenefitsLabel.Location = new System.Drawing.Point(12, 94);
            this.BenefitsLabel.Name = "BenefitsLabel";
            this.BenefitsLabel.Size = new System.Drawing.Size(48, 13);
            this.BenefitsLabel.TabIndex = 19;
            this.BenefitsLabel.Text = "Льготы:";
            // 
            // DoctorLabel
            // 
            this.DoctorLabel.AutoSize = true;
            this.DoctorLabel.Location = new System.Drawing.Point(12, 248);
            this.DoctorLabel.Name = "DoctorLabel";
            this.DoctorLabel.Size = new System.Drawing.Size(34, 13);
            this.DoctorLabel.TabIndex = 23;
            this.DoctorLabel.Text = "Врач:";
            // 
            // DoctorPostLinkBox
            // 
            this.DoctorPostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DoctorPostLinkBox.EnteredText = "";
            this.DoctorPostLinkBox.Location = new System.Drawing.Point(127, 248);
            this.DoctorPostLinkBox.Name = "DoctorPostLinkBox";
            this.DoctorPostLinkBox.Size = new System.Drawing.Size(338, 20);
            this.DoctorPostLinkBox.TabIndex = 7;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(127, 143);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(115, 20);
            this.MkbLinkBox.TabIndex = 5;
            this.MkbLinkBox.OnSelecting += new System.EventHandler(this.MkbLinkBox_OnSelecting);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 147);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "МКБ:";
            // 
            // DiagDateBox
            // 
            this.DiagDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagDateBox.EditTextInShortDateFromat = true;
            this.DiagDateBox.Location = new System.Drawing.Point(350, 143);
            this.DiagDateBox.Name = "DiagDateBox";
            this.DiagDateBox.Size = new System.Drawing.Size(115, 20);
            this.DiagDateBox.TabIndex = 6;
            // 
            // DateDiagLabel
            // 
            this.DateDiagLabel.AutoSize = true;
            this.DateDiagLabel.Location = new System.Drawing.Point(258, 147);
            this.DateDiagLabel.Name = "DateDiagLabel";
            this.DateDiagLabel.Size = new System.Drawing.Size(86, 13);
            this.DateDiagLabel.TabIndex = 2;
            this.DateDiagLabel.Text = "Дата диагноза:";
            // 
            // PatientInfoLabel
            // 
            this.PatientInfoLabel.AutoSize = true;
            this.PatientInfoLabel.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientInfoLabel.ForeColor = System.Drawing.Color.Green;
            this.PatientInfoLabel.Location = new System.Drawing.Point(127, 6);
            this.PatientInfoLabel.Name = "PatientInfoLabel";
            this.PatientInfoLabel.Size = new System.Drawing.Size(107, 17);
            this.PatientInfoLabel.TabIndex = 0;
            this.PatientInfoLabel.Text = "< не выбран >";
            // 
            // PatientBenefitsLabel
            // 
            this.PatientBenefitsLabel.AutoSize = true;
            this.PatientBenefitsLabel.Location = new System.Drawing.Point(12, 9);
            this.PatientBenefitsLabel.Name = "PatientBenefitsLabel";
            this.PatientBenefitsLabel.Size = new System.Drawing.Size(53, 13);
            this.PatientBenefitsLabel.TabIndex = 13;
            this.PatientBenefitsLabel.Text = "Пациент:";
            // 
            // BenefitViewsLabel
            // 
            this.BenefitViewsLabel.AutoSize = true;
            this.BenefitViewsLabel.Location = new System.Drawing.Point(12, 66);
            this.BenefitViewsLabel.Name = "BenefitViewsLabel";
            this.BenefitViewsLabel.Size = new System.Drawing.Size(68, 13);
            this.BenefitViewsLabel.TabIndex = 17;
            this.BenefitViewsLabel.Text = "Вид льготы:";
            // 
            // BenefitViewsDbcComboBoxTbl
            // 
            this.BenefitViewsDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.BenefitViewsDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BenefitViewsDbcComboBoxTbl.ForceReadOnly = true;
            this.BenefitViewsDbcComboBoxTbl.FormattingEnabled = true;
            this.BenefitViewsDbcComboBoxTbl.Location = new System.Drawing.Point(127, 63);
            this.BenefitViewsDbcComboBoxTbl.Name = "BenefitViewsDbcComboBoxTbl";
            this.BenefitViewsDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.BenefitViewsDbcComboBoxTbl.TabIndex = 2;
            // 
            // ChangeTypeLabel
            // 
            this.ChangeTypeLabel.AutoSize = true;
            this.ChangeTypeLabel.Location = new System.Drawing.Point(12, 39);
            this.ChangeTypeLabel.Name = "ChangeTypeLabel";
            this.ChangeTypeLabel.Size = new System.Drawing.Size(88, 13);
            this.ChangeTypeLabel.TabIndex = 15;
            this.ChangeTypeLabel.Text = "Вид изменения:";
            // 
            // ChangeTypeDbcComboBoxTbl
            // 
            this.ChangeTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ChangeTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChangeTypeDbcComboBoxTbl.ForceReadOnly = true;
            this.ChangeTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ChangeTypeDbcComboBoxTbl.Location = new System.Drawing.Point(127, 36);
            this.ChangeTypeDbcComboBoxTbl.Name = "ChangeTypeDbcComboBoxTbl";
            this.ChangeTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.ChangeTypeDbcComboBoxTbl.TabIndex = 1;
            // 
            // ServiceLinkBox
            // 
            this.ServiceLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ServiceLinkBox.EnteredText = "";
            this.ServiceLinkBox.Location = new System.Drawing.Point(127, 116);
            this.ServiceLinkBox.Name = "ServiceLinkBox";
            this.ServiceLinkBox.Size = new System.Drawing.Size(338, 20);
            this.ServiceLinkBox.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 25;
            this.label2.Text = "Услуга:";
            // 
            // ConcomitantMkbLinkBox
            // 
            this.ConcomitantMkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ConcomitantMkbLinkBox.EnteredText = "";
            this.ConcomitantMkbLinkBox.Location = new System.Drawing.Point(127, 169);
            this.ConcomitantMkbLinkBox.Name = "ConcomitantMkbLinkBox";
            this.ConcomitantMkbLinkBox.Size = new System.Drawing.Size(115, 20);
            this.ConcomitantMkbLinkBox.TabIndex = 26;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 172);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 27;
            this.label3.Text = "Сопутств. МКБ:";
            // 
            // ConcomitantDiseaseDbcTextBox
            // 
            this.ConcomitantDiseaseDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ConcomitantDiseaseDbcTextBox.Location = new System.Drawing.Point(127, 195);
            this.ConcomitantDiseaseDbcTextBox.Multiline = true;
            this.ConcomitantDiseaseDbcTextBox.Name = "ConcomitantDiseaseDbcTextBox";
            this.ConcomitantDiseaseDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ConcomitantDiseaseDbcTextBox.Size = new System.Drawing.Size(338, 47);
            this.ConcomitantDiseaseDbcTextBox.TabIndex = 28;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 195);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 26);
            this.label4.TabIndex = 29;
            this.label4.Text = "Сопутствующее \r\nзаболевание:\r\n";
            // 
            // BskDirectionDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ConcomitantDiseaseDbcTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ConcomitantMkbLinkBox);
            this.Controls.Add(this.ServiceLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.MkbLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BenefitsAKUZLinkBox);
            this.Controls.Add(this.DiagDateBox);
            this.Controls.Add(this.BenefitsLabel);
            this.Controls.Add(this.DateDiagLabel);
            this.Controls.Add(this.DoctorLabel);
            this.Controls.Add(this.DoctorPostLinkBox);
            this.Controls.Add(this.PatientInfoLabel);
            this.Controls.Add(this.PatientBenefitsLabel);
            this.Controls.Add(this.BenefitViewsLabel);
            this.Controls.Add(this.BenefitViewsDbcComboBoxTbl);
            this.Controls.Add(this.ChangeTypeLabel);
            this.Controls.Add(this.ChangeTypeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(471, 279);
            this.MinimumSize = new System.Drawing.Size(471, 279);
            this.Name = "BskDirectionDataForm";
            this.Size = new System.Drawing.Size(471, 279);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox BenefitsAKUZLinkBox;
        private System.Windows.Forms.Label BenefitsLabel;
        private System.Windows.Forms.Label DoctorLabel;
        private PriteTra.UI.PostLinkBox DoctorPostLinkBox;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox DiagDateBox;
        private System.Windows.Forms.Label DateDiagLabel;
        private PriteTra.UI.DbcLabel PatientInfoLabel;
        private System.Windows.Forms.Label PatientBenefitsLabel;
        private System.Windows.Forms.Label BenefitViewsLabel;
        private PriteTra.UI.DbcComboBoxTbl BenefitViewsDbcComboBoxTbl;
        private System.Windows.Forms.Label ChangeTypeLabel;
        private PriteTra.UI.DbcComboBoxTbl ChangeTypeDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox ServiceLinkBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.MKBCodeLinkBox ConcomitantMkbLinkBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox ConcomitantDiseaseDbcTextBox;
        private System.Windows.Forms.Label label4;
    }
}
