namespace AKUZ.Client
{
    partial class CdaRouteInfoForm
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
            this.RouteIdLabel = new System.Windows.Forms.Label();
            this.EhrRusUfv619e3suLabel = new System.Windows.Forms.Label();
            this.RouteIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RouteIdExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusUfv619e3suVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // RouteIdLabel
            // 
            this.RouteIdLabel.AutoSize = true;
            this.RouteIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.RouteIdLabel.Location = new System.Drawing.Point(3, 13);
            this.RouteIdLabel.Name = "RouteIdLabel";
            this.RouteIdLabel.Size = new System.Drawing.Size(224, 13);
            this.RouteIdLabel.TabIndex = 0;
            this.RouteIdLabel.Text = "Уникальный идентификатор направления:";
            // 
            // EhrRusUfv619e3suLabel
            // 
            this.EhrRusUfv619e3suLabel.AutoSize = true;
            this.EhrRusUfv619e3suLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusUfv619e3suLabel.Location = new System.Drawing.Point(3, 39);
            this.EhrRusUfv619e3suLabel.Name = "EhrRusUfv619e3suLabel";
            this.EhrRusUfv619e3suLabel.Size = new System.Drawing.Size(176, 13);
            this.EhrRusUfv619e3suLabel.TabIndex = 4;
            this.EhrRusUfv619e3suLabel.Text = "Виды медицинских направлений:";
            // 
            // RouteIdDbcTextBox
            // 
            this.RouteIdDbcTextBox.Location = new System.Drawing.Point(240, 10);
            this.RouteIdDbcTextBox.Name = "RouteIdDbcTextBox";
            this.RouteIdDbcTextBox.Size = new System.Drawing.Size(329, 20);
            this.RouteIdDbcTextBox.TabIndex = 0;
            // 
            // RouteIdExtensionDbcTextBox
            // 
            this.RouteIdExtensionDbcTextBox.Location = new System.Drawing.Point(575, 10);
            this.RouteIdExtensionDbcTextBox.Name = "RouteIdExtensionDbcTextBox";
            this.RouteIdExtensionDbcTextBox.Size = new System.Drawing.Size(285, 20);
            this.RouteIdExtensionDbcTextBox.TabIndex = 1;
            // 
            // EhrRusUfv619e3suVCLibLinkBox
            // 
            this.EhrRusUfv619e3suVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusUfv619e3suVCLibLinkBox.EnteredText = "";
            this.EhrRusUfv619e3suVCLibLinkBox.Location = new System.Drawing.Point(240, 36);
            this.EhrRusUfv619e3suVCLibLinkBox.Name = "EhrRusUfv619e3suVCLibLinkBox";
            this.EhrRusUfv619e3suVCLibLinkBox.Size = new System.Drawing.Size(620, 20);
            this.EhrRusUfv619e3suVCLibLinkBox.TabIndex = 2;
            // 
            // CdaRouteInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.RouteIdLabel);
            this.Controls.Add(this.RouteIdDbcTextBox);
            this.Controls.Add(this.RouteIdExtensionDbcTextBox);
            this.Controls.Add(this.EhrRusUfv619e3suLabel);
            this.Controls.Add(this.EhrRusUfv619e3suVCLibLinkBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(864, 64);
            this.MinimumSize = new System.Drawing.Size(864, 64);
            this.Name = "CdaRouteInfoForm";
            this.Size = new System.Drawing.Size(864, 64);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.DbcTextBox RouteIdDbcTextBox;
        private PriteTra.UI.DbcTextBox RouteIdExtensionDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusUfv619e3suVCLibLinkBox;
        private System.Windows.Forms.Label RouteIdLabel;
        private System.Windows.Forms.Label EhrRusUfv619e3suLabel;
    }
}
