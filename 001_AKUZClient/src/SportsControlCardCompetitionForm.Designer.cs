namespace AKUZ.Client {
    /// <summary>
    /// Форма <see cref="SPORTS_CONTROL_CARD_COMPETITION">SportsControlCardCompetition.</see>
    /// </summary>
    partial class SportsControlCardCompetitionForm {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SportsControlCardCompetitionForm));
            this.SportsControlCardLabel = new System.Windows.Forms.Label();
            this.SportsCompetitionsLabel = new System.Windows.Forms.Label();
            this.SportsControlCardVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SportsCompetitionsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CompetitionPartitionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SportDegreeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DegreeDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SportDegreeLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SportsControlCardLabel
            // 
            this.SportsControlCardLabel.AutoSize = true;
            this.SportsControlCardLabel.Location = new System.Drawing.Point(12, 14);
            this.SportsControlCardLabel.Name = "SportsControlCardLabel";
            this.SportsControlCardLabel.Size = new System.Drawing.Size(222, 13);
            this.SportsControlCardLabel.TabIndex = 0;
            this.SportsControlCardLabel.Text = "Врачебно-контрольная карта спортсмена:";
            // 
            // SportsCompetitionsLabel
            // 
            this.SportsCompetitionsLabel.AutoSize = true;
            this.SportsCompetitionsLabel.Location = new System.Drawing.Point(12, 39);
            this.SportsCompetitionsLabel.Name = "SportsCompetitionsLabel";
            this.SportsCompetitionsLabel.Size = new System.Drawing.Size(75, 13);
            this.SportsCompetitionsLabel.TabIndex = 2;
            this.SportsCompetitionsLabel.Text = "Виды спорта:";
            // 
            // SportsControlCardVCLibLinkBox
            // 
            this.SportsControlCardVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SportsControlCardVCLibLinkBox.EnteredText = "";
            this.SportsControlCardVCLibLinkBox.Location = new System.Drawing.Point(240, 10);
            this.SportsControlCardVCLibLinkBox.Name = "SportsControlCardVCLibLinkBox";
            this.SportsControlCardVCLibLinkBox.Size = new System.Drawing.Size(247, 20);
            this.SportsControlCardVCLibLinkBox.TabIndex = 0;
            // 
            // SportsCompetitionsVCLibLinkBox
            // 
            this.SportsCompetitionsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SportsCompetitionsVCLibLinkBox.EnteredText = "";
            this.SportsCompetitionsVCLibLinkBox.Location = new System.Drawing.Point(240, 35);
            this.SportsCompetitionsVCLibLinkBox.Name = "SportsCompetitionsVCLibLinkBox";
            this.SportsCompetitionsVCLibLinkBox.Size = new System.Drawing.Size(247, 20);
            this.SportsCompetitionsVCLibLinkBox.TabIndex = 1;
            // 
            // CompetitionPartitionDbcCheckBox
            // 
            this.CompetitionPartitionDbcCheckBox.AutoSize = true;
            this.CompetitionPartitionDbcCheckBox.Location = new System.Drawing.Point(15, 60);
            this.CompetitionPartitionDbcCheckBox.Name = "CompetitionPartitionDbcCheckBox";
            this.CompetitionPartitionDbcCheckBox.Size = new System.Drawing.Size(300, 17);
            this.CompetitionPartitionDbcCheckBox.TabIndex = 2;
            this.CompetitionPartitionDbcCheckBox.Text = "Участвовал в соревнованиях по данному виду спорта";
            this.CompetitionPartitionDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // SportDegreeDbcComboBoxTbl
            // 
            this.SportDegreeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SportDegreeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SportDegreeDbcComboBoxTbl.FormattingEnabled = true;
            this.SportDegreeDbcComboBoxTbl.Location = new System.Drawing.Point(240, 82);
            this.SportDegreeDbcComboBoxTbl.Name = "SportDegreeDbcComboBoxTbl";
            this.SportDegreeDbcComboBoxTbl.Size = new System.Drawing.Size(247, 21);
            this.SportDegreeDbcComboBoxTbl.TabIndex = 3;
            // 
            // DegreeDateVCLibDateBox
            // 
            this.DegreeDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DegreeDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DegreeDateVCLibDateBox.Location = new System.Drawing.Point(240, 108);
            this.DegreeDateVCLibDateBox.Name = "DegreeDateVCLibDateBox";
            this.DegreeDateVCLibDateBox.Size = new System.Drawing.Size(114, 20);
            this.DegreeDateVCLibDateBox.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 13);
            this.label3.TabIndex = 51;
            this.label3.Text = "Дата присвоения разряда:";
            // 
            // SportDegreeLabel
            // 
            this.SportDegreeLabel.AutoSize = true;
            this.SportDegreeLabel.Location = new System.Drawing.Point(12, 86);
            this.SportDegreeLabel.Name = "SportDegreeLabel";
            this.SportDegreeLabel.Size = new System.Drawing.Size(111, 13);
            this.SportDegreeLabel.TabIndex = 50;
            this.SportDegreeLabel.Text = "Спортивный разряд:";
            // 
            // SportsControlCardCompetitionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.SportDegreeLabel);
            this.Controls.Add(this.SportDegreeDbcComboBoxTbl);
            this.Controls.Add(this.DegreeDateVCLibDateBox);
            this.Controls.Add(this.SportsControlCardLabel);
            this.Controls.Add(this.SportsControlCardVCLibLinkBox);
            this.Controls.Add(this.SportsCompetitionsLabel);
            this.Controls.Add(this.SportsCompetitionsVCLibLinkBox);
            this.Controls.Add(this.CompetitionPartitionDbcCheckBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(497, 143);
            this.MinimumSize = new System.Drawing.Size(497, 143);
            this.Name = "SportsControlCardCompetitionForm";
            this.Size = new System.Drawing.Size(497, 143);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label SportsControlCardLabel;
        private PriteTra.UI.VCLibLinkBox SportsControlCardVCLibLinkBox;
        private System.Windows.Forms.Label SportsCompetitionsLabel;
        private PriteTra.UI.VCLibLinkBox SportsCompetitionsVCLibLinkBox;
        private PriteTra.UI.DbcCheckBox CompetitionPartitionDbcCheckBox;
        private PriteTra.UI.DbcComboBoxTbl SportDegreeDbcComboBoxTbl;
        private PriteTra.UI.VCLibDateBox DegreeDateVCLibDateBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label SportDegreeLabel;





    }
}
