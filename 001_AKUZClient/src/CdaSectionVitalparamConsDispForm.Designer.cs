namespace AKUZ.Client
{
    partial class CdaSectionVitalparamConsDispForm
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
            this.components = new System.ComponentModel.Container();
            this.CdaVitalparamssLabel = new System.Windows.Forms.Label();
            this.CdaVitalparamssDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaVitalparamssLabel
            // 
            this.CdaVitalparamssLabel.AutoSize = true;
            this.CdaVitalparamssLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaVitalparamssLabel.Location = new System.Drawing.Point(182, 8);
            this.CdaVitalparamssLabel.Name = "CdaVitalparamssLabel";
            this.CdaVitalparamssLabel.Size = new System.Drawing.Size(126, 13);
            this.CdaVitalparamssLabel.TabIndex = 4;
            this.CdaVitalparamssLabel.Text = "Витальные параметры:";
            // 
            // CdaVitalparamssDbcListView2
            // 
            this.CdaVitalparamssDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaVitalparamssDbcListView2.CanOpenObjects = true;
            this.CdaVitalparamssDbcListView2.ForceReadOnly = false;
            this.CdaVitalparamssDbcListView2.FullRowSelect = true;
            this.CdaVitalparamssDbcListView2.GridLines = true;
            this.CdaVitalparamssDbcListView2.HideSelection = false;
            this.CdaVitalparamssDbcListView2.Location = new System.Drawing.Point(3, 31);
            this.CdaVitalparamssDbcListView2.Name = "CdaVitalparamssDbcListView2";
            this.CdaVitalparamssDbcListView2.SelectedObject = null;
            this.CdaVitalparamssDbcListView2.ShowItemToolTips = true;
            this.CdaVitalparamssDbcListView2.Size = new System.Drawing.Size(484, 176);
            this.CdaVitalparamssDbcListView2.StyleType = null;
            this.CdaVitalparamssDbcListView2.TabIndex = 5;
            this.CdaVitalparamssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaVitalparamssDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionVitalparamConsDispForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaVitalparamssLabel);
            this.Controls.Add(this.CdaVitalparamssDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(490, 210);
            this.Name = "CdaSectionVitalparamConsDispForm";
            this.Size = new System.Drawing.Size(490, 210);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcListView2 CdaVitalparamssDbcListView2;
        private System.Windows.Forms.Label CdaVitalparamssLabel;
    }
}
