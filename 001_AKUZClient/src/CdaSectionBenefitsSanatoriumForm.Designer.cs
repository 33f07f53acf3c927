namespace AKUZ.Client
{
    partial class CdaSectionBenefitsSanatoriumForm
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DocSeriesLabel = new System.Windows.Forms.Label();
            this.DocNumberLabel = new System.Windows.Forms.Label();
            this.DocIssueDateLabel = new System.Windows.Forms.Label();
            this.EhrRus6le4ngig4cLabel = new System.Windows.Forms.Label();
            this.DocSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocIssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRus6le4ngig4cVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DocSeriesLabel
            // 
            this.DocSeriesLabel.AutoSize = true;
            this.DocSeriesLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocSeriesLabel.Location = new System.Drawing.Point(5, 3);
            this.DocSeriesLabel.Name = "DocSeriesLabel";
            this.DocSeriesLabel.Size = new System.Drawing.Size(98, 13);
            this.DocSeriesLabel.TabIndex = 4;
            this.DocSeriesLabel.Text = "Серия документа:";
            // 
            // DocNumberLabel
            // 
            this.DocNumberLabel.AutoSize = true;
            this.DocNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocNumberLabel.Location = new System.Drawing.Point(5, 28);
            this.DocNumberLabel.Name = "DocNumberLabel";
            this.DocNumberLabel.Size = new System.Drawing.Size(101, 13);
            this.DocNumberLabel.TabIndex = 6;
            this.DocNumberLabel.Text = "Номер документа:";
            // 
            // DocIssueDateLabel
            // 
            this.DocIssueDateLabel.AutoSize = true;
            this.DocIssueDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocIssueDateLabel.Location = new System.Drawing.Point(5, 53);
            this.DocIssueDateLabel.Name = "DocIssueDateLabel";
            this.DocIssueDateLabel.Size = new System.Drawing.Size(133, 13);
            this.DocIssueDateLabel.TabIndex = 8;
            this.DocIssueDateLabel.Text = "Дата выдачи документа:";
            // 
            // EhrRus6le4ngig4cLabel
            // 
            this.EhrRus6le4ngig4cLabel.AutoSize = true;
            this.EhrRus6le4ngig4cLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus6le4ngig4cLabel.Location = new System.Drawing.Point(5, 78);
            this.EhrRus6le4ngig4cLabel.Name = "EhrRus6le4ngig4cLabel";
            this.EhrRus6le4ngig4cLabel.Size = new System.Drawing.Size(113, 13);
            this.EhrRus6le4ngig4cLabel.TabIndex = 10;
            this.EhrRus6le4ngig4cLabel.Text = "Льготная категория:";
            // 
            // DocSeriesDbcTextBox
            // 
            this.DocSeriesDbcTextBox.Location = new System.Drawing.Point(233, 3);
            this.DocSeriesDbcTextBox.Name = "DocSeriesDbcTextBox";
            this.DocSeriesDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.DocSeriesDbcTextBox.TabIndex = 0;
            // 
            // DocNumberDbcTextBox
            // 
            this.DocNumberDbcTextBox.Location = new System.Drawing.Point(233, 28);
            this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
            this.DocNumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.DocNumberDbcTextBox.TabIndex = 1;
            // 
            // DocIssueDateVCLibDateBox
            // 
            this.DocIssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocIssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DocIssueDateVCLibDateBox.Location = new System.Drawing.Point(233, 53);
            this.DocIssueDateVCLibDateBox.Name = "DocIssueDateVCLibDateBox";
            this.DocIssueDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DocIssueDateVCLibDateBox.TabIndex = 2;
            // 
            // EhrRus6le4ngig4cVCLibLinkBox
            // 
            this.EhrRus6le4ngig4cVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus6le4ngig4cVCLibLinkBox.EnteredText = "";
            this.EhrRus6le4ngig4cVCLibLinkBox.Location = new System.Drawing.Point(233, 78);
            this.EhrRus6le4ngig4cVCLibLinkBox.Name = "EhrRus6le4ngig4cVCLibLinkBox";
            this.EhrRus6le4ngig4cVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRus6le4ngig4cVCLibLinkBox.TabIndex = 3;
            // 
            // CdaSectionBenefitsSanatoriumForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DocSeriesLabel);
            this.Controls.Add(this.DocSeriesDbcTextBox);
            this.Controls.Add(this.DocNumberLabel);
            this.Controls.Add(this.DocNumberDbcTextBox);
            this.Controls.Add(this.DocIssueDateLabel);
            this.Controls.Add(this.DocIssueDateVCLibDateBox);
            this.Controls.Add(this.EhrRus6le4ngig4cLabel);
            this.Controls.Add(this.EhrRus6le4ngig4cVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(460, 103);
            this.MinimumSize = new System.Drawing.Size(460, 103);
            this.Name = "CdaSectionBenefitsSanatoriumForm";
            this.Size = new System.Drawing.Size(460, 103);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox DocSeriesDbcTextBox;
        private PriteTra.UI.DbcTextBox DocNumberDbcTextBox;
        private PriteTra.UI.VCLibDateBox DocIssueDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRus6le4ngig4cVCLibLinkBox;
        private System.Windows.Forms.Label DocSeriesLabel;
        private System.Windows.Forms.Label DocNumberLabel;
        private System.Windows.Forms.Label DocIssueDateLabel;
        private System.Windows.Forms.Label EhrRus6le4ngig4cLabel;
    }
}
