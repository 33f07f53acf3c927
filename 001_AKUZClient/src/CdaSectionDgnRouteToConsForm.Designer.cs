namespace AKUZ.Client
{
    partial class CdaSectionDgnRouteToConsForm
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
            this.components = new System.ComponentModel.Container();
            this.CdaDgnRouteToConssLabel = new System.Windows.Forms.Label();
            this.CdaDgnRouteToConssDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaDgnRouteToConssLabel
            // 
            this.CdaDgnRouteToConssLabel.AutoSize = true;
            this.CdaDgnRouteToConssLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDgnRouteToConssLabel.Location = new System.Drawing.Point(215, 7);
            this.CdaDgnRouteToConssLabel.Name = "CdaDgnRouteToConssLabel";
            this.CdaDgnRouteToConssLabel.Size = new System.Drawing.Size(62, 13);
            this.CdaDgnRouteToConssLabel.TabIndex = 4;
            this.CdaDgnRouteToConssLabel.Text = "Диагнозы:";
            // 
            // CdaDgnRouteToConssDbcListView2
            // 
            this.CdaDgnRouteToConssDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDgnRouteToConssDbcListView2.CanOpenObjects = true;
            this.CdaDgnRouteToConssDbcListView2.ForceReadOnly = false;
            this.CdaDgnRouteToConssDbcListView2.FullRowSelect = true;
            this.CdaDgnRouteToConssDbcListView2.GridLines = true;
            this.CdaDgnRouteToConssDbcListView2.HideSelection = false;
            this.CdaDgnRouteToConssDbcListView2.Location = new System.Drawing.Point(3, 27);
            this.CdaDgnRouteToConssDbcListView2.Name = "CdaDgnRouteToConssDbcListView2";
            this.CdaDgnRouteToConssDbcListView2.SelectedObject = null;
            this.CdaDgnRouteToConssDbcListView2.ShowItemToolTips = true;
            this.CdaDgnRouteToConssDbcListView2.Size = new System.Drawing.Size(484, 180);
            this.CdaDgnRouteToConssDbcListView2.StyleType = null;
            this.CdaDgnRouteToConssDbcListView2.TabIndex = 5;
            this.CdaDgnRouteToConssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDgnRouteToConssDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionDgnRouteToConsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaDgnRouteToConssLabel);
            this.Controls.Add(this.CdaDgnRouteToConssDbcListView2);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(490, 210);
            this.Name = "CdaSectionDgnRouteToConsForm";
            this.Size = new System.Drawing.Size(490, 210);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.DbcListView2 CdaDgnRouteToConssDbcListView2;
        private System.Windows.Forms.Label CdaDgnRouteToConssLabel;
    }
}
