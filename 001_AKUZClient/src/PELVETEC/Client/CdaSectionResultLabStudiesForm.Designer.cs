namespace AKUZ.Client
{
    partial class CdaSectionResultLabStudiesForm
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
            this.CdaInformationMaterialssLabel = new System.Windows.Forms.Label();
            this.CdaInformationMaterialssDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaInformationMaterialssLabel
            // 
            this.CdaInformationMaterialssLabel.AutoSize = true;
            this.CdaInformationMaterialssLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaInformationMaterialssLabel.Location = new System.Drawing.Point(12, 24);
            this.CdaInformationMaterialssLabel.Name = "CdaInformationMaterialssLabel";
            this.CdaInformationMaterialssLabel.Size = new System.Drawing.Size(236, 13);
            this.CdaInformationMaterialssLabel.TabIndex = 2;
            this.CdaInformationMaterialssLabel.Text = "Информация об исследованных материалах:";
            // 
            // CdaInformationMaterialssDbcListView2
            // 
            this.CdaInformationMaterialssDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.CdaInformationMaterialssDbcListView2.CanOpenObjects = true;
            this.CdaInformationMaterialssDbcListView2.ForceReadOnly = false;
            this.CdaInformationMaterialssDbcListView2.FullRowSelect = true;
            this.CdaInformationMaterialssDbcListView2.GridLines = true;
            this.CdaInformationMaterialssDbcListView2.HideSelection = false;
            this.CdaInformationMaterialssDbcListView2.Location = new System.Drawing.Point(15, 40);
            this.CdaInformationMaterialssDbcListView2.Name = "CdaInformationMaterialssDbcListView2";
            this.CdaInformationMaterialssDbcListView2.OwnerDraw = true;
            this.CdaInformationMaterialssDbcListView2.SelectedObject = null;
            this.CdaInformationMaterialssDbcListView2.ShowItemToolTips = true;
            this.CdaInformationMaterialssDbcListView2.Size = new System.Drawing.Size(230, 86);
            this.CdaInformationMaterialssDbcListView2.StyleType = null;
            this.CdaInformationMaterialssDbcListView2.TabIndex = 0;
            this.CdaInformationMaterialssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaInformationMaterialssDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionResultLabStudiesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaInformationMaterialssLabel);
            this.Controls.Add(this.CdaInformationMaterialssDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSectionResultLabStudiesForm";
            this.Size = new System.Drawing.Size(263, 137);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcListView2 CdaInformationMaterialssDbcListView2;
        private System.Windows.Forms.Label CdaInformationMaterialssLabel;
    }
}
