namespace AKUZ.Client
{
    partial class FrmoserviceForm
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
            this.servicesLabel = new System.Windows.Forms.Label();
            this.servicesVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // servicesLabel
            // 
            this.servicesLabel.AutoSize = true;
            this.servicesLabel.Location = new System.Drawing.Point(12, 10);
            this.servicesLabel.Name = "servicesLabel";
            this.servicesLabel.Size = new System.Drawing.Size(150, 13);
            this.servicesLabel.TabIndex = 0;
            this.servicesLabel.Text = "Наименование работ/услуг:";
            // 
            // servicesVCLibLinkBox
            // 
            this.servicesVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.servicesVCLibLinkBox.EnteredText = "";
            this.servicesVCLibLinkBox.Location = new System.Drawing.Point(15, 35);
            this.servicesVCLibLinkBox.Name = "servicesVCLibLinkBox";
            this.servicesVCLibLinkBox.Size = new System.Drawing.Size(453, 20);
            this.servicesVCLibLinkBox.TabIndex = 1;
            // 
            // FrmoserviceForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.servicesLabel);
            this.Controls.Add(this.servicesVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(490, 73);
            this.MinimumSize = new System.Drawing.Size(490, 73);
            this.Name = "FrmoserviceForm";
            this.Size = new System.Drawing.Size(490, 73);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label servicesLabel;
        private PriteTra.UI.VCLibLinkBox servicesVCLibLinkBox;

    }
}
