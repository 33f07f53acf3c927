namespace AKUZ.Client
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class CdaSectionDgnForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.DbcListView2 CdaDgnsDbcListView2;
        private System.Windows.Forms.Label CdaDgnsLabel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaDgnsLabel = new System.Windows.Forms.Label();
            this.CdaDgnsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaDgnsLabel
            // 
            this.CdaDgnsLabel.AutoSize = true;
            this.CdaDgnsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDgnsLabel.Location = new System.Drawing.Point(17, 12);
            this.CdaDgnsLabel.Name = "CdaDgnsLabel";
            this.CdaDgnsLabel.Size = new System.Drawing.Size(54, 13);
            this.CdaDgnsLabel.TabIndex = 4;
            this.CdaDgnsLabel.Text = "Диагноз:";
            // 
            // CdaDgnsDbcListView2
            // 
            this.CdaDgnsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDgnsDbcListView2.CanOpenObjects = true;
            this.CdaDgnsDbcListView2.ForceReadOnly = false;
            this.CdaDgnsDbcListView2.FullRowSelect = true;
            this.CdaDgnsDbcListView2.GridLines = true;
            this.CdaDgnsDbcListView2.HideSelection = false;
            this.CdaDgnsDbcListView2.Location = new System.Drawing.Point(14, 35);
            this.CdaDgnsDbcListView2.Name = "CdaDgnsDbcListView2";
            this.CdaDgnsDbcListView2.SelectedObject = null;
            this.CdaDgnsDbcListView2.ShowItemToolTips = true;
            this.CdaDgnsDbcListView2.Size = new System.Drawing.Size(616, 310);
            this.CdaDgnsDbcListView2.StyleType = null;
            this.CdaDgnsDbcListView2.TabIndex = 5;
            this.CdaDgnsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDgnsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaDgnsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaDgnsDbcListView2_OnAdd);
            this.CdaDgnsDbcListView2.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.CdaDgnsDbcListView2_OnOpen);
            // 
            // CdaSectionDgnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaDgnsLabel);
            this.Controls.Add(this.CdaDgnsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(638, 350);
            this.Name = "CdaSectionDgnForm";
            this.Size = new System.Drawing.Size(644, 358);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
