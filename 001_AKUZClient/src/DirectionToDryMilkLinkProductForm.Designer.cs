namespace AKUZ.Client
{
    public partial class DirectionToDryMilkLinkProductForm
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectionToDryMilkLinkProductForm));
            this.MilkProductsLabel = new System.Windows.Forms.Label();
            this.AmountLabel = new System.Windows.Forms.Label();
            this.MilkProductsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AmountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MilkProductsLabel
            // 
            this.MilkProductsLabel.AutoSize = true;
            this.MilkProductsLabel.Location = new System.Drawing.Point(12, 13);
            this.MilkProductsLabel.Name = "MilkProductsLabel";
            this.MilkProductsLabel.Size = new System.Drawing.Size(226, 13);
            this.MilkProductsLabel.TabIndex = 0;
            this.MilkProductsLabel.Text = "Справочник продуктов молочного питания:";
            // 
            // AmountLabel
            // 
            this.AmountLabel.AutoSize = true;
            this.AmountLabel.Location = new System.Drawing.Point(12, 36);
            this.AmountLabel.Name = "AmountLabel";
            this.AmountLabel.Size = new System.Drawing.Size(69, 13);
            this.AmountLabel.TabIndex = 4;
            this.AmountLabel.Text = "Количество:";
            // 
            // MilkProductsVCLibLinkBox
            // 
            this.MilkProductsVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MilkProductsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MilkProductsVCLibLinkBox.EnteredText = "";
            this.MilkProductsVCLibLinkBox.Location = new System.Drawing.Point(244, 10);
            this.MilkProductsVCLibLinkBox.Name = "MilkProductsVCLibLinkBox";
            this.MilkProductsVCLibLinkBox.Size = new System.Drawing.Size(357, 20);
            this.MilkProductsVCLibLinkBox.TabIndex = 1;
            // 
            // AmountAKUZNumBox
            // 
            this.AmountAKUZNumBox.Editing = false;
            this.AmountAKUZNumBox.Location = new System.Drawing.Point(244, 36);
            this.AmountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.AmountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AmountAKUZNumBox.Name = "AmountAKUZNumBox";
            this.AmountAKUZNumBox.Size = new System.Drawing.Size(78, 20);
            this.AmountAKUZNumBox.TabIndex = 5;
            // 
            // DirectionToDryMilkLinkProductForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MilkProductsLabel);
            this.Controls.Add(this.MilkProductsVCLibLinkBox);
            this.Controls.Add(this.AmountLabel);
            this.Controls.Add(this.AmountAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(605, 61);
            this.Name = "DirectionToDryMilkLinkProductForm";
            this.Size = new System.Drawing.Size(605, 61);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.VCLibLinkBox MilkProductsVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox AmountAKUZNumBox;
        private System.Windows.Forms.Label MilkProductsLabel;
        private System.Windows.Forms.Label AmountLabel;
    }
}
