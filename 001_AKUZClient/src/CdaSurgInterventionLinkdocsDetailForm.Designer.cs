namespace AKUZ.Client
{
    partial class CdaSurgInterventionLinkdocsDetailForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusSlm365Label = new System.Windows.Forms.Label();
            this.DocNoteLabel = new System.Windows.Forms.Label();
            this.DocCreateDateLabel = new System.Windows.Forms.Label();
            this.DocSeriesLabel = new System.Windows.Forms.Label();
            this.DocNumberLabel = new System.Windows.Forms.Label();
            this.EhrRusVjqd8ittojLabel = new System.Windows.Forms.Label();
            this.UniqueMisIdLabel = new System.Windows.Forms.Label();
            this.UniqueRemdIdLabel = new System.Windows.Forms.Label();
            this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocNoteDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocCreateDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DocSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusVjqd8ittojVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.UniqueMisIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UniqueRemdIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 13);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new System.Drawing.Size(180, 13);
            this.EhrRusSlm365Label.TabIndex = 0;
            this.EhrRusSlm365Label.Text = "Виды медицинской документации";
            // 
            // DocNoteLabel
            // 
            this.DocNoteLabel.AutoSize = true;
            this.DocNoteLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocNoteLabel.Location = new System.Drawing.Point(12, 65);
            this.DocNoteLabel.Name = "DocNoteLabel";
            this.DocNoteLabel.Size = new System.Drawing.Size(70, 13);
            this.DocNoteLabel.TabIndex = 2;
            this.DocNoteLabel.Text = "Примечание";
            // 
            // DocCreateDateLabel
            // 
            this.DocCreateDateLabel.AutoSize = true;
            this.DocCreateDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocCreateDateLabel.Location = new System.Drawing.Point(472, 39);
            this.DocCreateDateLabel.Name = "DocCreateDateLabel";
            this.DocCreateDateLabel.Size = new System.Drawing.Size(112, 13);
            this.DocCreateDateLabel.TabIndex = 4;
            this.DocCreateDateLabel.Text = "Дата формирования";
            // 
            // DocSeriesLabel
            // 
            this.DocSeriesLabel.AutoSize = true;
            this.DocSeriesLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocSeriesLabel.Location = new System.Drawing.Point(12, 39);
            this.DocSeriesLabel.Name = "DocSeriesLabel";
            this.DocSeriesLabel.Size = new System.Drawing.Size(38, 13);
            this.DocSeriesLabel.TabIndex = 6;
            this.DocSeriesLabel.Text = "Серия";
            // 
            // DocNumberLabel
            // 
            this.DocNumberLabel.AutoSize = true;
            this.DocNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocNumberLabel.Location = new System.Drawing.Point(208, 39);
            this.DocNumberLabel.Name = "DocNumberLabel";
            this.DocNumberLabel.Size = new System.Drawing.Size(41, 13);
            this.DocNumberLabel.TabIndex = 8;
            this.DocNumberLabel.Text = "Номер";
            // 
            // EhrRusVjqd8ittojLabel
            // 
            this.EhrRusVjqd8ittojLabel.AutoSize = true;
            this.EhrRusVjqd8ittojLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusVjqd8ittojLabel.Location = new System.Drawing.Point(366, 13);
            this.EhrRusVjqd8ittojLabel.Name = "EhrRusVjqd8ittojLabel";
            this.EhrRusVjqd8ittojLabel.Size = new System.Drawing.Size(109, 13);
            this.EhrRusVjqd8ittojLabel.TabIndex = 10;
            this.EhrRusVjqd8ittojLabel.Text = "Формы документов";
            // 
            // UniqueMisIdLabel
            // 
            this.UniqueMisIdLabel.AutoSize = true;
            this.UniqueMisIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.UniqueMisIdLabel.Location = new System.Drawing.Point(12, 111);
            this.UniqueMisIdLabel.Name = "UniqueMisIdLabel";
            this.UniqueMisIdLabel.Size = new System.Drawing.Size(149, 13);
            this.UniqueMisIdLabel.TabIndex = 12;
            this.UniqueMisIdLabel.Text = "Уник. ИД документа в МИС";
            // 
            // UniqueRemdIdLabel
            // 
            this.UniqueRemdIdLabel.AutoSize = true;
            this.UniqueRemdIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.UniqueRemdIdLabel.Location = new System.Drawing.Point(12, 137);
            this.UniqueRemdIdLabel.Name = "UniqueRemdIdLabel";
            this.UniqueRemdIdLabel.Size = new System.Drawing.Size(157, 13);
            this.UniqueRemdIdLabel.TabIndex = 14;
            this.UniqueRemdIdLabel.Text = "Уник. ИД документа в РЭМД";
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(211, 10);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(148, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 1;
            // 
            // DocNoteDbcTextBox
            // 
            this.DocNoteDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocNoteDbcTextBox.Location = new System.Drawing.Point(102, 62);
            this.DocNoteDbcTextBox.Multiline = true;
            this.DocNoteDbcTextBox.Name = "DocNoteDbcTextBox";
            this.DocNoteDbcTextBox.Size = new System.Drawing.Size(609, 40);
            this.DocNoteDbcTextBox.TabIndex = 3;
            // 
            // DocCreateDateVCLibDateBox
            // 
            this.DocCreateDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocCreateDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DocCreateDateVCLibDateBox.Location = new System.Drawing.Point(591, 36);
            this.DocCreateDateVCLibDateBox.Name = "DocCreateDateVCLibDateBox";
            this.DocCreateDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DocCreateDateVCLibDateBox.TabIndex = 5;
            // 
            // DocSeriesDbcTextBox
            // 
            this.DocSeriesDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocSeriesDbcTextBox.Location = new System.Drawing.Point(67, 36);
            this.DocSeriesDbcTextBox.Name = "DocSeriesDbcTextBox";
            this.DocSeriesDbcTextBox.Size = new System.Drawing.Size(125, 20);
            this.DocSeriesDbcTextBox.TabIndex = 7;
            // 
            // DocNumberDbcTextBox
            // 
            this.DocNumberDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocNumberDbcTextBox.Location = new System.Drawing.Point(268, 36);
            this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
            this.DocNumberDbcTextBox.Size = new System.Drawing.Size(196, 20);
            this.DocNumberDbcTextBox.TabIndex = 9;
            // 
            // EhrRusVjqd8ittojVCLibLinkBox
            // 
            this.EhrRusVjqd8ittojVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusVjqd8ittojVCLibLinkBox.EnteredText = "";
            this.EhrRusVjqd8ittojVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusVjqd8ittojVCLibLinkBox.Location = new System.Drawing.Point(494, 10);
            this.EhrRusVjqd8ittojVCLibLinkBox.Name = "EhrRusVjqd8ittojVCLibLinkBox";
            this.EhrRusVjqd8ittojVCLibLinkBox.Size = new System.Drawing.Size(217, 20);
            this.EhrRusVjqd8ittojVCLibLinkBox.TabIndex = 11;
            // 
            // UniqueMisIdDbcTextBox
            // 
            this.UniqueMisIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UniqueMisIdDbcTextBox.Location = new System.Drawing.Point(190, 108);
            this.UniqueMisIdDbcTextBox.Name = "UniqueMisIdDbcTextBox";
            this.UniqueMisIdDbcTextBox.Size = new System.Drawing.Size(521, 20);
            this.UniqueMisIdDbcTextBox.TabIndex = 13;
            // 
            // UniqueRemdIdDbcTextBox
            // 
            this.UniqueRemdIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UniqueRemdIdDbcTextBox.Location = new System.Drawing.Point(190, 134);
            this.UniqueRemdIdDbcTextBox.Name = "UniqueRemdIdDbcTextBox";
            this.UniqueRemdIdDbcTextBox.Size = new System.Drawing.Size(521, 20);
            this.UniqueRemdIdDbcTextBox.TabIndex = 15;
            // 
            // CdaSurgInterventionLinkdocsDetailForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
            this.Controls.Add(this.DocNoteLabel);
            this.Controls.Add(this.DocNoteDbcTextBox);
            this.Controls.Add(this.DocCreateDateLabel);
            this.Controls.Add(this.DocCreateDateVCLibDateBox);
            this.Controls.Add(this.DocSeriesLabel);
            this.Controls.Add(this.DocSeriesDbcTextBox);
            this.Controls.Add(this.DocNumberLabel);
            this.Controls.Add(this.DocNumberDbcTextBox);
            this.Controls.Add(this.EhrRusVjqd8ittojLabel);
            this.Controls.Add(this.EhrRusVjqd8ittojVCLibLinkBox);
            this.Controls.Add(this.UniqueMisIdLabel);
            this.Controls.Add(this.UniqueMisIdDbcTextBox);
            this.Controls.Add(this.UniqueRemdIdLabel);
            this.Controls.Add(this.UniqueRemdIdDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(722, 166);
            this.MinimumSize = new System.Drawing.Size(722, 166);
            this.Name = "CdaSurgInterventionLinkdocsDetailForm";
            this.Size = new System.Drawing.Size(722, 166);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
        private PriteTra.UI.DbcTextBox DocNoteDbcTextBox;
        private PriteTra.UI.VCLibDateBox DocCreateDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox DocSeriesDbcTextBox;
        private PriteTra.UI.DbcTextBox DocNumberDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusVjqd8ittojVCLibLinkBox;
        private PriteTra.UI.DbcTextBox UniqueMisIdDbcTextBox;
        private PriteTra.UI.DbcTextBox UniqueRemdIdDbcTextBox;
        private System.Windows.Forms.Label EhrRusSlm365Label;
        private System.Windows.Forms.Label DocNoteLabel;
        private System.Windows.Forms.Label DocCreateDateLabel;
        private System.Windows.Forms.Label DocSeriesLabel;
        private System.Windows.Forms.Label DocNumberLabel;
        private System.Windows.Forms.Label EhrRusVjqd8ittojLabel;
        private System.Windows.Forms.Label UniqueMisIdLabel;
        private System.Windows.Forms.Label UniqueRemdIdLabel;
    }
}
