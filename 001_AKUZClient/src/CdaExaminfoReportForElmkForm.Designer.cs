namespace AKUZ.Client
{
    partial class CdaExaminfoReportForElmkForm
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
            this.NoteLabel = new System.Windows.Forms.Label();
            this.DateExamLabel = new System.Windows.Forms.Label();
            this.EhrRus876TV2P893Label = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.DocInMISLabel = new System.Windows.Forms.Label();
            this.DocInREMDLabel = new System.Windows.Forms.Label();
            this.NoteDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DateExamVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRus876TV2P893VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocInMISDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocInREMDDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NoteLabel
            // 
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.BackColor = System.Drawing.Color.Transparent;
            this.NoteLabel.Location = new System.Drawing.Point(12, 10);
            this.NoteLabel.Name = "NoteLabel";
            this.NoteLabel.Size = new System.Drawing.Size(76, 13);
            this.NoteLabel.TabIndex = 0;
            this.NoteLabel.Text = "Примечание :";
            // 
            // DateExamLabel
            // 
            this.DateExamLabel.AutoSize = true;
            this.DateExamLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateExamLabel.Location = new System.Drawing.Point(12, 35);
            this.DateExamLabel.Name = "DateExamLabel";
            this.DateExamLabel.Size = new System.Drawing.Size(82, 13);
            this.DateExamLabel.TabIndex = 2;
            this.DateExamLabel.Text = "Дата осмотра:";
            // 
            // EhrRus876TV2P893Label
            // 
            this.EhrRus876TV2P893Label.AutoSize = true;
            this.EhrRus876TV2P893Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus876TV2P893Label.Location = new System.Drawing.Point(12, 60);
            this.EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
            this.EhrRus876TV2P893Label.Size = new System.Drawing.Size(172, 13);
            this.EhrRus876TV2P893Label.TabIndex = 6;
            this.EhrRus876TV2P893Label.Text = "Заключение врача-специалиста:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(12, 85);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 8;
            this.PostLabel.Text = "Должность:";
            // 
            // DocInMISLabel
            // 
            this.DocInMISLabel.AutoSize = true;
            this.DocInMISLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocInMISLabel.Location = new System.Drawing.Point(12, 113);
            this.DocInMISLabel.Name = "DocInMISLabel";
            this.DocInMISLabel.Size = new System.Drawing.Size(248, 13);
            this.DocInMISLabel.TabIndex = 10;
            this.DocInMISLabel.Text = "Уникальный идентификатор документа в МИС:";
            // 
            // DocInREMDLabel
            // 
            this.DocInREMDLabel.AutoSize = true;
            this.DocInREMDLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocInREMDLabel.Location = new System.Drawing.Point(12, 161);
            this.DocInREMDLabel.Name = "DocInREMDLabel";
            this.DocInREMDLabel.Size = new System.Drawing.Size(256, 13);
            this.DocInREMDLabel.TabIndex = 12;
            this.DocInREMDLabel.Text = "Уникальный идентификатор документа в РЭМД:";
            // 
            // NoteDbcTextBox
            // 
            this.NoteDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NoteDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NoteDbcTextBox.Location = new System.Drawing.Point(199, 10);
            this.NoteDbcTextBox.Name = "NoteDbcTextBox";
            this.NoteDbcTextBox.Size = new System.Drawing.Size(282, 20);
            this.NoteDbcTextBox.TabIndex = 1;
            // 
            // DateExamVCLibDateBox
            // 
            this.DateExamVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DateExamVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateExamVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateExamVCLibDateBox.Location = new System.Drawing.Point(199, 35);
            this.DateExamVCLibDateBox.Name = "DateExamVCLibDateBox";
            this.DateExamVCLibDateBox.Size = new System.Drawing.Size(282, 20);
            this.DateExamVCLibDateBox.TabIndex = 3;
            // 
            // EhrRus876TV2P893VCLibLinkBox
            // 
            this.EhrRus876TV2P893VCLibLinkBox.AllowDrop = true;
            this.EhrRus876TV2P893VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus876TV2P893VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus876TV2P893VCLibLinkBox.EnteredText = "";
            this.EhrRus876TV2P893VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.EhrRus876TV2P893VCLibLinkBox.Location = new System.Drawing.Point(199, 60);
            this.EhrRus876TV2P893VCLibLinkBox.Name = "EhrRus876TV2P893VCLibLinkBox";
            this.EhrRus876TV2P893VCLibLinkBox.Size = new System.Drawing.Size(282, 20);
            this.EhrRus876TV2P893VCLibLinkBox.TabIndex = 7;
            this.EhrRus876TV2P893VCLibLinkBox.OnSelecting += new System.EventHandler(this.EhrRus876TV2P893VCLibLinkBox_OnSelecting);
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.AllowDrop = true;
            this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(199, 85);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(282, 20);
            this.PostVCLibLinkBox.TabIndex = 9;
            this.PostVCLibLinkBox.OnSelecting += new System.EventHandler(this.PostVCLibLinkBox_OnSelecting);
            // 
            // DocInMISDbcTextBox
            // 
            this.DocInMISDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocInMISDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocInMISDbcTextBox.Location = new System.Drawing.Point(15, 132);
            this.DocInMISDbcTextBox.Name = "DocInMISDbcTextBox";
            this.DocInMISDbcTextBox.Size = new System.Drawing.Size(466, 20);
            this.DocInMISDbcTextBox.TabIndex = 11;
            // 
            // DocInREMDDbcTextBox
            // 
            this.DocInREMDDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocInREMDDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocInREMDDbcTextBox.Location = new System.Drawing.Point(15, 180);
            this.DocInREMDDbcTextBox.Name = "DocInREMDDbcTextBox";
            this.DocInREMDDbcTextBox.Size = new System.Drawing.Size(466, 20);
            this.DocInREMDDbcTextBox.TabIndex = 13;
            // 
            // CdaExaminfoReportForElmkForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.NoteLabel);
            this.Controls.Add(this.NoteDbcTextBox);
            this.Controls.Add(this.DateExamLabel);
            this.Controls.Add(this.DateExamVCLibDateBox);
            this.Controls.Add(this.EhrRus876TV2P893Label);
            this.Controls.Add(this.EhrRus876TV2P893VCLibLinkBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.DocInMISLabel);
            this.Controls.Add(this.DocInMISDbcTextBox);
            this.Controls.Add(this.DocInREMDLabel);
            this.Controls.Add(this.DocInREMDDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(640, 216);
            this.MinimumSize = new System.Drawing.Size(0, 216);
            this.Name = "CdaExaminfoReportForElmkForm";
            this.Size = new System.Drawing.Size(490, 216);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox NoteDbcTextBox;
        private PriteTra.UI.VCLibDateBox DateExamVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRus876TV2P893VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private PriteTra.UI.DbcTextBox DocInMISDbcTextBox;
        private PriteTra.UI.DbcTextBox DocInREMDDbcTextBox;
        private System.Windows.Forms.Label NoteLabel;
        private System.Windows.Forms.Label DateExamLabel;
        private System.Windows.Forms.Label EhrRus876TV2P893Label;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label DocInMISLabel;
        private System.Windows.Forms.Label DocInREMDLabel;
    }
}
