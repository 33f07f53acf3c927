namespace AKUZ.Client
{
    partial class CdaServiceSemdForm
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
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.DateTimeOfServiceLabel = new System.Windows.Forms.Label();
            this.QuantityLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.QuantityAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.vcLibDateTimeControl1 = new PriteTra.UI.VCLibDateTimeControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 10);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(184, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 0;
            this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг:";
            // 
            // DateTimeOfServiceLabel
            // 
            this.DateTimeOfServiceLabel.AutoSize = true;
            this.DateTimeOfServiceLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateTimeOfServiceLabel.Location = new System.Drawing.Point(12, 54);
            this.DateTimeOfServiceLabel.Name = "DateTimeOfServiceLabel";
            this.DateTimeOfServiceLabel.Size = new System.Drawing.Size(167, 13);
            this.DateTimeOfServiceLabel.TabIndex = 2;
            this.DateTimeOfServiceLabel.Text = "Дата и время оказания услуги:";
            // 
            // QuantityLabel
            // 
            this.QuantityLabel.AutoSize = true;
            this.QuantityLabel.BackColor = System.Drawing.Color.Transparent;
            this.QuantityLabel.Location = new System.Drawing.Point(12, 98);
            this.QuantityLabel.Name = "QuantityLabel";
            this.QuantityLabel.Size = new System.Drawing.Size(69, 13);
            this.QuantityLabel.TabIndex = 4;
            this.QuantityLabel.Text = "Количество:";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(15, 28);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(406, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 0;
            // 
            // QuantityAKUZNumBox
            // 
            this.QuantityAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.QuantityAKUZNumBox.Editing = false;
            this.QuantityAKUZNumBox.Location = new System.Drawing.Point(15, 116);
            this.QuantityAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.QuantityAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.QuantityAKUZNumBox.Name = "QuantityAKUZNumBox";
            this.QuantityAKUZNumBox.Size = new System.Drawing.Size(66, 20);
            this.QuantityAKUZNumBox.TabIndex = 2;
            // 
            // vcLibDateTimeControl1
            // 
            this.vcLibDateTimeControl1.BackColor = System.Drawing.SystemColors.Control;
            this.vcLibDateTimeControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vcLibDateTimeControl1.Location = new System.Drawing.Point(15, 72);
            this.vcLibDateTimeControl1.MinimumSize = new System.Drawing.Size(151, 20);
            this.vcLibDateTimeControl1.Name = "vcLibDateTimeControl1";
            this.vcLibDateTimeControl1.Size = new System.Drawing.Size(151, 20);
            this.vcLibDateTimeControl1.TabIndex = 5;
            // 
            // CdaServiceSemdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.vcLibDateTimeControl1);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.DateTimeOfServiceLabel);
            this.Controls.Add(this.QuantityLabel);
            this.Controls.Add(this.QuantityAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(1000, 146);
            this.MinimumSize = new System.Drawing.Size(436, 146);
            this.Name = "CdaServiceSemdForm";
            this.Size = new System.Drawing.Size(436, 146);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox QuantityAKUZNumBox;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label DateTimeOfServiceLabel;
        private System.Windows.Forms.Label QuantityLabel;        
        private PriteTra.UI.VCLibDateTimeControl vcLibDateTimeControl1;
    }
}
