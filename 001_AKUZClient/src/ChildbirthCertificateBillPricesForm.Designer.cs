namespace AKUZ.Client
{
    partial class ChildbirthCertificateBillPricesForm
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
            this.Talon1PriceLabel = new System.Windows.Forms.Label();
            this.Talon2PriceLabel = new System.Windows.Forms.Label();
            this.Talon31PriceLabel = new System.Windows.Forms.Label();
            this.Talon32PriceLabel = new System.Windows.Forms.Label();
            this.Talon1PriceAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.Talon2PriceAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.Talon31PriceAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.Talon32PriceAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.Talon1MSAPriceNumBox = new PriteTra.UI.AKUZNumBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // Talon1PriceLabel
            // 
            this.Talon1PriceLabel.AutoSize = true;
            this.Talon1PriceLabel.Location = new System.Drawing.Point(12, 10);
            this.Talon1PriceLabel.Name = "Talon1PriceLabel";
            this.Talon1PriceLabel.Size = new System.Drawing.Size(83, 13);
            this.Talon1PriceLabel.TabIndex = 5;
            this.Talon1PriceLabel.Text = "Цена талона 1:";
            // 
            // Talon2PriceLabel
            // 
            this.Talon2PriceLabel.AutoSize = true;
            this.Talon2PriceLabel.Location = new System.Drawing.Point(12, 35);
            this.Talon2PriceLabel.Name = "Talon2PriceLabel";
            this.Talon2PriceLabel.Size = new System.Drawing.Size(83, 13);
            this.Talon2PriceLabel.TabIndex = 7;
            this.Talon2PriceLabel.Text = "Цена талона 2:";
            // 
            // Talon31PriceLabel
            // 
            this.Talon31PriceLabel.AutoSize = true;
            this.Talon31PriceLabel.Location = new System.Drawing.Point(12, 60);
            this.Talon31PriceLabel.Name = "Talon31PriceLabel";
            this.Talon31PriceLabel.Size = new System.Drawing.Size(213, 13);
            this.Talon31PriceLabel.TabIndex = 8;
            this.Talon31PriceLabel.Text = "Цена талона 3-1 в расчете на 1 ребенка:";
            // 
            // Talon32PriceLabel
            // 
            this.Talon32PriceLabel.AutoSize = true;
            this.Talon32PriceLabel.Location = new System.Drawing.Point(12, 85);
            this.Talon32PriceLabel.Name = "Talon32PriceLabel";
            this.Talon32PriceLabel.Size = new System.Drawing.Size(210, 13);
            this.Talon32PriceLabel.TabIndex = 9;
            this.Talon32PriceLabel.Text = "Цена талона 3-2 в расчете на 1 ребенка";
            // 
            // Talon1PriceAKUZNumBox
            // 
            this.Talon1PriceAKUZNumBox.Editing = false;
            this.Talon1PriceAKUZNumBox.Location = new System.Drawing.Point(127, 6);
            this.Talon1PriceAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Talon1PriceAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Talon1PriceAKUZNumBox.Name = "Talon1PriceAKUZNumBox";
            this.Talon1PriceAKUZNumBox.Size = new System.Drawing.Size(105, 20);
            this.Talon1PriceAKUZNumBox.TabIndex = 0;
            // 
            // Talon2PriceAKUZNumBox
            // 
            this.Talon2PriceAKUZNumBox.Editing = false;
            this.Talon2PriceAKUZNumBox.Location = new System.Drawing.Point(231, 31);
            this.Talon2PriceAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Talon2PriceAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Talon2PriceAKUZNumBox.Name = "Talon2PriceAKUZNumBox";
            this.Talon2PriceAKUZNumBox.Size = new System.Drawing.Size(120, 20);
            this.Talon2PriceAKUZNumBox.TabIndex = 2;
            // 
            // Talon31PriceAKUZNumBox
            // 
            this.Talon31PriceAKUZNumBox.Editing = false;
            this.Talon31PriceAKUZNumBox.Location = new System.Drawing.Point(231, 56);
            this.Talon31PriceAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Talon31PriceAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Talon31PriceAKUZNumBox.Name = "Talon31PriceAKUZNumBox";
            this.Talon31PriceAKUZNumBox.Size = new System.Drawing.Size(120, 20);
            this.Talon31PriceAKUZNumBox.TabIndex = 3;
            // 
            // Talon32PriceAKUZNumBox
            // 
            this.Talon32PriceAKUZNumBox.Editing = false;
            this.Talon32PriceAKUZNumBox.Location = new System.Drawing.Point(231, 81);
            this.Talon32PriceAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Talon32PriceAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Talon32PriceAKUZNumBox.Name = "Talon32PriceAKUZNumBox";
            this.Talon32PriceAKUZNumBox.Size = new System.Drawing.Size(120, 20);
            this.Talon32PriceAKUZNumBox.TabIndex = 4;
            // 
            // Talon1MSAPriceNumBox
            // 
            this.Talon1MSAPriceNumBox.Editing = false;
            this.Talon1MSAPriceNumBox.Location = new System.Drawing.Point(362, 6);
            this.Talon1MSAPriceNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Talon1MSAPriceNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Talon1MSAPriceNumBox.Name = "Talon1MSAPriceNumBox";
            this.Talon1MSAPriceNumBox.Size = new System.Drawing.Size(105, 20);
            this.Talon1MSAPriceNumBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(247, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "за доп. услуги :";
            // 
            // ChildbirthCertificateBillPricesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Talon1PriceLabel);
            this.Controls.Add(this.Talon1MSAPriceNumBox);
            this.Controls.Add(this.Talon1PriceAKUZNumBox);
            this.Controls.Add(this.Talon2PriceLabel);
            this.Controls.Add(this.Talon2PriceAKUZNumBox);
            this.Controls.Add(this.Talon31PriceLabel);
            this.Controls.Add(this.Talon31PriceAKUZNumBox);
            this.Controls.Add(this.Talon32PriceLabel);
            this.Controls.Add(this.Talon32PriceAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(490, 126);
            this.MinimumSize = new System.Drawing.Size(490, 126);
            this.Name = "ChildbirthCertificateBillPricesForm";
            this.Size = new System.Drawing.Size(490, 126);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Talon1PriceLabel;
        private System.Windows.Forms.Label Talon2PriceLabel;
        private System.Windows.Forms.Label Talon31PriceLabel;
        private System.Windows.Forms.Label Talon32PriceLabel;
        private PriteTra.UI.AKUZNumBox Talon1PriceAKUZNumBox;
        private PriteTra.UI.AKUZNumBox Talon2PriceAKUZNumBox;
        private PriteTra.UI.AKUZNumBox Talon31PriceAKUZNumBox;
        private PriteTra.UI.AKUZNumBox Talon32PriceAKUZNumBox;
        private PriteTra.UI.AKUZNumBox Talon1MSAPriceNumBox;
        private System.Windows.Forms.Label label1;
    }
}
