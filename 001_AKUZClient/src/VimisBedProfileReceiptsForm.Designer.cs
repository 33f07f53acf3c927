namespace AKUZ.Client
{
    partial class VimisBedProfileReceiptsForm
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
            this.DateOfReceiptLabel = new System.Windows.Forms.Label();
            this.EhrRusFnjc2avcapLabel = new System.Windows.Forms.Label();
            this.DateOfReceiptVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusFnjc2avcapVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateOfReceiptLabel
            // 
            this.DateOfReceiptLabel.AutoSize = true;
            this.DateOfReceiptLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateOfReceiptLabel.Location = new System.Drawing.Point(12, 10);
            this.DateOfReceiptLabel.Name = "DateOfReceiptLabel";
            this.DateOfReceiptLabel.Size = new System.Drawing.Size(103, 13);
            this.DateOfReceiptLabel.TabIndex = 0;
            this.DateOfReceiptLabel.Text = "Дата поступления:";
            // 
            // EhrRusFnjc2avcapLabel
            // 
            this.EhrRusFnjc2avcapLabel.AutoSize = true;
            this.EhrRusFnjc2avcapLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusFnjc2avcapLabel.Location = new System.Drawing.Point(12, 39);
            this.EhrRusFnjc2avcapLabel.Name = "EhrRusFnjc2avcapLabel";
            this.EhrRusFnjc2avcapLabel.Size = new System.Drawing.Size(106, 13);
            this.EhrRusFnjc2avcapLabel.TabIndex = 2;
            this.EhrRusFnjc2avcapLabel.Text = "Коечный фонд МО :";
  
            // 
            // DateOfReceiptVCLibDateBox
            // 
            this.DateOfReceiptVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateOfReceiptVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateOfReceiptVCLibDateBox.Location = new System.Drawing.Point(240, 10);
            this.DateOfReceiptVCLibDateBox.Name = "DateOfReceiptVCLibDateBox";
            this.DateOfReceiptVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateOfReceiptVCLibDateBox.TabIndex = 1;
 
            // 
            // EhrRusFnjc2avcapVCLibLinkBox
            // 
            this.EhrRusFnjc2avcapVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusFnjc2avcapVCLibLinkBox.EnteredText = "";
            this.EhrRusFnjc2avcapVCLibLinkBox.Location = new System.Drawing.Point(240, 35);
            this.EhrRusFnjc2avcapVCLibLinkBox.Name = "EhrRusFnjc2avcapVCLibLinkBox";
            this.EhrRusFnjc2avcapVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusFnjc2avcapVCLibLinkBox.TabIndex = 3;
            // 
            // VimisBedProfileReceiptsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DateOfReceiptLabel);
            this.Controls.Add(this.DateOfReceiptVCLibDateBox);
            this.Controls.Add(this.EhrRusFnjc2avcapLabel);
            this.Controls.Add(this.EhrRusFnjc2avcapVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 62);
            this.MinimumSize = new System.Drawing.Size(490, 62);
            this.Name = "VimisBedProfileReceiptsForm";
            this.Size = new System.Drawing.Size(490, 62);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.VCLibDateBox DateOfReceiptVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusFnjc2avcapVCLibLinkBox;
        private System.Windows.Forms.Label DateOfReceiptLabel;
        private System.Windows.Forms.Label EhrRusFnjc2avcapLabel;

    }
}
