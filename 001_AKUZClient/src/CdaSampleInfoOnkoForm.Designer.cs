namespace AKUZ.Client
{
    partial class CdaSampleInfoOnkoForm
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

        private void InitializeComponent()
        {
            this.EhrRusNbpeonsbp4Label = new System.Windows.Forms.Label();
            this.QuantityLabel = new System.Windows.Forms.Label();
            this.BarcodeLabel = new System.Windows.Forms.Label();
            this.EhrRusNbpeonsbp4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.QuantityDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BarcodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusNbpeonsbp4Label
            // 
            this.EhrRusNbpeonsbp4Label.AutoSize = true;
            this.EhrRusNbpeonsbp4Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNbpeonsbp4Label.Location = new System.Drawing.Point(4, 7);
            this.EhrRusNbpeonsbp4Label.Name = "EhrRusNbpeonsbp4Label";
            this.EhrRusNbpeonsbp4Label.Size = new System.Drawing.Size(54, 13);
            this.EhrRusNbpeonsbp4Label.TabIndex = 0;
            this.EhrRusNbpeonsbp4Label.Text = "Образец:";
            // 
            // QuantityLabel
            // 
            this.QuantityLabel.AutoSize = true;
            this.QuantityLabel.BackColor = System.Drawing.Color.Transparent;
            this.QuantityLabel.Location = new System.Drawing.Point(4, 37);
            this.QuantityLabel.Name = "QuantityLabel";
            this.QuantityLabel.Size = new System.Drawing.Size(69, 13);
            this.QuantityLabel.TabIndex = 2;
            this.QuantityLabel.Text = "Количество:";
            // 
            // BarcodeLabel
            // 
            this.BarcodeLabel.AutoSize = true;
            this.BarcodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.BarcodeLabel.Location = new System.Drawing.Point(4, 67);
            this.BarcodeLabel.Name = "BarcodeLabel";
            this.BarcodeLabel.Size = new System.Drawing.Size(59, 13);
            this.BarcodeLabel.TabIndex = 5;
            this.BarcodeLabel.Text = "Штрихкод:";
            // 
            // EhrRusNbpeonsbp4VCLibLinkBox
            // 
            this.EhrRusNbpeonsbp4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNbpeonsbp4VCLibLinkBox.EnteredText = "";
            this.EhrRusNbpeonsbp4VCLibLinkBox.Location = new System.Drawing.Point(84, 7);
            this.EhrRusNbpeonsbp4VCLibLinkBox.Name = "EhrRusNbpeonsbp4VCLibLinkBox";
            this.EhrRusNbpeonsbp4VCLibLinkBox.Size = new System.Drawing.Size(300, 20);
            this.EhrRusNbpeonsbp4VCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusS0JLHGTLBJVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(230, 36);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(154, 20);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 4;
            // 
            // QuantityDbcTextBox
            // 
            this.QuantityDbcTextBox.Location = new System.Drawing.Point(84, 36);
            this.QuantityDbcTextBox.Name = "QuantityDbcTextBox";
            this.QuantityDbcTextBox.Size = new System.Drawing.Size(140, 20);
            this.QuantityDbcTextBox.TabIndex = 3;
            // 
            // BarcodeDbcTextBox
            // 
            this.BarcodeDbcTextBox.Location = new System.Drawing.Point(84, 67);
            this.BarcodeDbcTextBox.Name = "BarcodeDbcTextBox";
            this.BarcodeDbcTextBox.Size = new System.Drawing.Size(300, 20);
            this.BarcodeDbcTextBox.TabIndex = 6;
            // 
            // CdaSampleInfoOnkoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusNbpeonsbp4Label);
            this.Controls.Add(this.EhrRusNbpeonsbp4VCLibLinkBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            this.Controls.Add(this.QuantityLabel);
            this.Controls.Add(this.QuantityDbcTextBox);
            this.Controls.Add(this.BarcodeLabel);
            this.Controls.Add(this.BarcodeDbcTextBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(391, 93);
            this.MinimumSize = new System.Drawing.Size(391, 93);
            this.Name = "CdaSampleInfoOnkoForm";
            this.Size = new System.Drawing.Size(391, 93);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.VCLibLinkBox EhrRusNbpeonsbp4VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        private PriteTra.UI.DbcTextBox QuantityDbcTextBox;
        private PriteTra.UI.DbcTextBox BarcodeDbcTextBox;
        private System.Windows.Forms.Label EhrRusNbpeonsbp4Label;
        private System.Windows.Forms.Label QuantityLabel;
        private System.Windows.Forms.Label BarcodeLabel;
    }
}
