namespace AKUZ.Client
{
    partial class FrmoservicelocalityForm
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
            this.FrmoMoDepartLabel = new System.Windows.Forms.Label();
            this.localityAddressLabel = new System.Windows.Forms.Label();
            this.FrmoMoDepartVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.localityAddressVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // FrmoMoDepartLabel
            // 
            this.FrmoMoDepartLabel.AutoSize = true;
            this.FrmoMoDepartLabel.Location = new System.Drawing.Point(14, 55);
            this.FrmoMoDepartLabel.Name = "FrmoMoDepartLabel";
            this.FrmoMoDepartLabel.Size = new System.Drawing.Size(174, 13);
            this.FrmoMoDepartLabel.TabIndex = 2;
            this.FrmoMoDepartLabel.Text = "Структурное подразделение МО:";
            // 
            // localityAddressLabel
            // 
            this.localityAddressLabel.AutoSize = true;
            this.localityAddressLabel.Location = new System.Drawing.Point(14, 7);
            this.localityAddressLabel.Name = "localityAddressLabel";
            this.localityAddressLabel.Size = new System.Drawing.Size(235, 13);
            this.localityAddressLabel.TabIndex = 0;
            this.localityAddressLabel.Text = "Адрес для передвижных подразделений МО:";
            // 
            // FrmoMoDepartVCLibLinkBox
            // 
            this.FrmoMoDepartVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FrmoMoDepartVCLibLinkBox.EnteredText = "";
            this.FrmoMoDepartVCLibLinkBox.Enabled = false;
            this.FrmoMoDepartVCLibLinkBox.Location = new System.Drawing.Point(17, 75);
            this.FrmoMoDepartVCLibLinkBox.Name = "FrmoMoDepartVCLibLinkBox";
            this.FrmoMoDepartVCLibLinkBox.Size = new System.Drawing.Size(535, 20);
            this.FrmoMoDepartVCLibLinkBox.TabIndex = 3;
            // 
            // localityAddressVCLibLinkBox
            // 
            this.localityAddressVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.localityAddressVCLibLinkBox.EnteredText = "";
            this.localityAddressVCLibLinkBox.Location = new System.Drawing.Point(17, 27);
            this.localityAddressVCLibLinkBox.Name = "localityAddressVCLibLinkBox";
            this.localityAddressVCLibLinkBox.Size = new System.Drawing.Size(535, 20);
            this.localityAddressVCLibLinkBox.TabIndex = 1;
            // 
            // FrmoservicelocalityForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.FrmoMoDepartLabel);
            this.Controls.Add(this.FrmoMoDepartVCLibLinkBox);
            this.Controls.Add(this.localityAddressLabel);
            this.Controls.Add(this.localityAddressVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.Name = "FrmoservicelocalityForm";
            this.Size = new System.Drawing.Size(566, 111);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox FrmoMoDepartVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox localityAddressVCLibLinkBox;
        private System.Windows.Forms.Label FrmoMoDepartLabel;
        private System.Windows.Forms.Label localityAddressLabel;
    }
}
