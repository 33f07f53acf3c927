namespace AKUZ.Client
{
    partial class ExtragenitalDiseasesForm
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
            this.PostingDateLabel = new System.Windows.Forms.Label();
            this.PregnancyAgeLabel = new System.Windows.Forms.Label();
            this.PostingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PregnancyAgeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.label6 = new System.Windows.Forms.Label();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.DescLabel = new System.Windows.Forms.Label();
            this.DescDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PostingDateLabel
            // 
            this.PostingDateLabel.AutoSize = true;
            this.PostingDateLabel.Location = new System.Drawing.Point(6, 6);
            this.PostingDateLabel.Name = "PostingDateLabel";
            this.PostingDateLabel.Size = new System.Drawing.Size(36, 13);
            this.PostingDateLabel.TabIndex = 2;
            this.PostingDateLabel.Text = "Дата:";
            // 
            // PregnancyAgeLabel
            // 
            this.PregnancyAgeLabel.AutoSize = true;
            this.PregnancyAgeLabel.Location = new System.Drawing.Point(198, 6);
            this.PregnancyAgeLabel.Name = "PregnancyAgeLabel";
            this.PregnancyAgeLabel.Size = new System.Drawing.Size(111, 13);
            this.PregnancyAgeLabel.TabIndex = 4;
            this.PregnancyAgeLabel.Text = "Срок беременности:";
            // 
            // PostingDateVCLibDateBox
            // 
            this.PostingDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PostingDateVCLibDateBox.Location = new System.Drawing.Point(72, 3);
            this.PostingDateVCLibDateBox.Name = "PostingDateVCLibDateBox";
            this.PostingDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.PostingDateVCLibDateBox.TabIndex = 0;
            this.PostingDateVCLibDateBox.OnEdited += new System.EventHandler(this.PostingDateVCLibDateBox_OnEdited);
            // 
            // PregnancyAgeAKUZNumBox
            // 
            this.PregnancyAgeAKUZNumBox.Editing = false;
            this.PregnancyAgeAKUZNumBox.ForceReadOnly = true;
            this.PregnancyAgeAKUZNumBox.Location = new System.Drawing.Point(315, 3);
            this.PregnancyAgeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PregnancyAgeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PregnancyAgeAKUZNumBox.Name = "PregnancyAgeAKUZNumBox";
            this.PregnancyAgeAKUZNumBox.Size = new System.Drawing.Size(66, 20);
            this.PregnancyAgeAKUZNumBox.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(6, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 15);
            this.label6.TabIndex = 10;
            this.label6.Text = "МКБ:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(72, 29);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(120, 20);
            this.MkbLinkBox.TabIndex = 1;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.DiagnosisTextBox.Location = new System.Drawing.Point(72, 55);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisTextBox.Size = new System.Drawing.Size(411, 50);
            this.DiagnosisTextBox.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(6, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 15);
            this.label7.TabIndex = 11;
            this.label7.Text = "Диагноз:";
            // 
            // DescLabel
            // 
            this.DescLabel.AutoSize = true;
            this.DescLabel.Location = new System.Drawing.Point(6, 114);
            this.DescLabel.Name = "DescLabel";
            this.DescLabel.Size = new System.Drawing.Size(60, 13);
            this.DescLabel.TabIndex = 12;
            this.DescLabel.Text = "Описание:";
            // 
            // DescDbcTextBox
            // 
            this.DescDbcTextBox.Location = new System.Drawing.Point(72, 111);
            this.DescDbcTextBox.Multiline = true;
            this.DescDbcTextBox.Name = "DescDbcTextBox";
            this.DescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DescDbcTextBox.Size = new System.Drawing.Size(411, 55);
            this.DescDbcTextBox.TabIndex = 3;
            // 
            // ExtragenitalDiseasesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DescLabel);
            this.Controls.Add(this.DescDbcTextBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.MkbLinkBox);
            this.Controls.Add(this.DiagnosisTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.PostingDateLabel);
            this.Controls.Add(this.PostingDateVCLibDateBox);
            this.Controls.Add(this.PregnancyAgeLabel);
            this.Controls.Add(this.PregnancyAgeAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(487, 169);
            this.MinimumSize = new System.Drawing.Size(487, 169);
            this.Name = "ExtragenitalDiseasesForm";
            this.Size = new System.Drawing.Size(487, 169);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox PostingDateVCLibDateBox;
        private PriteTra.UI.AKUZNumBox PregnancyAgeAKUZNumBox;
        private System.Windows.Forms.Label PostingDateLabel;
        private System.Windows.Forms.Label PregnancyAgeLabel;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label DescLabel;
        private PriteTra.UI.DbcTextBox DescDbcTextBox;

    }
}
