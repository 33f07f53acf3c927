namespace AKUZ.Client
{
    partial class CdaOnkoEpicrisisDailyDrugDoseForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.VCLibLinkBox EhrRusDvl105VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox DoseQuantityAKUZNumBox;
        private System.Windows.Forms.Label EhrRusDvl105Label;
        private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
        private System.Windows.Forms.Label DoseQuantityLabel;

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
            this.EhrRusDvl105Label = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
            this.DoseQuantityLabel = new System.Windows.Forms.Label();
            this.EhrRusDvl105VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DoseQuantityAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusDvl105Label
            // 
            this.EhrRusDvl105Label.AutoSize = true;
            this.EhrRusDvl105Label.Location = new System.Drawing.Point(3, 6);
            this.EhrRusDvl105Label.Name = "EhrRusDvl105Label";
            this.EhrRusDvl105Label.Size = new System.Drawing.Size(132, 13);
            this.EhrRusDvl105Label.TabIndex = 0;
            this.EhrRusDvl105Label.Text = "Действующее вещество";
            // 
            // EhrRusS0JLHGTLBJLabel
            // 
            this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(3, 31);
            this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
            this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(109, 13);
            this.EhrRusS0JLHGTLBJLabel.TabIndex = 2;
            this.EhrRusS0JLHGTLBJLabel.Text = "Единица измерения";
            // 
            // DoseQuantityLabel
            // 
            this.DoseQuantityLabel.AutoSize = true;
            this.DoseQuantityLabel.Location = new System.Drawing.Point(3, 56);
            this.DoseQuantityLabel.Name = "DoseQuantityLabel";
            this.DoseQuantityLabel.Size = new System.Drawing.Size(64, 13);
            this.DoseQuantityLabel.TabIndex = 4;
            this.DoseQuantityLabel.Text = "Дозировка";
            // 
            // EhrRusDvl105VCLibLinkBox
            // 
            this.EhrRusDvl105VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusDvl105VCLibLinkBox.EnteredText = "";
            this.EhrRusDvl105VCLibLinkBox.Location = new System.Drawing.Point(141, 3);
            this.EhrRusDvl105VCLibLinkBox.Name = "EhrRusDvl105VCLibLinkBox";
            this.EhrRusDvl105VCLibLinkBox.Size = new System.Drawing.Size(242, 20);
            this.EhrRusDvl105VCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusS0JLHGTLBJVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(141, 28);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(242, 20);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 3;
            // 
            // DoseQuantityAKUZNumBox
            // 
            this.DoseQuantityAKUZNumBox.Editing = false;
            this.DoseQuantityAKUZNumBox.Location = new System.Drawing.Point(73, 54);
            this.DoseQuantityAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DoseQuantityAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DoseQuantityAKUZNumBox.Name = "DoseQuantityAKUZNumBox";
            this.DoseQuantityAKUZNumBox.Size = new System.Drawing.Size(310, 20);
            this.DoseQuantityAKUZNumBox.TabIndex = 5;
            // 
            // CdaOnkoEpicrisisDailyDrugDoseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusDvl105Label);
            this.Controls.Add(this.EhrRusDvl105VCLibLinkBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
            this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            this.Controls.Add(this.DoseQuantityLabel);
            this.Controls.Add(this.DoseQuantityAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(385, 76);
            this.MinimumSize = new System.Drawing.Size(385, 76);
            this.Name = "CdaOnkoEpicrisisDailyDrugDoseForm";
            this.Size = new System.Drawing.Size(385, 76);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
