namespace AKUZ.Client
{
    partial class CdaSurNewbornRenmezoForm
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
            this.CdaOperationAkeneosLabel = new System.Windows.Forms.Label();
            this.CdaOperationAkeneosVcLibListView = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaOperationAkeneosLabel
            // 
            this.CdaOperationAkeneosLabel.AutoSize = true;
            this.CdaOperationAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOperationAkeneosLabel.Location = new System.Drawing.Point(3, 67);
            this.CdaOperationAkeneosLabel.Name = "CdaOperationAkeneosLabel";
            this.CdaOperationAkeneosLabel.Size = new System.Drawing.Size(60, 13);
            this.CdaOperationAkeneosLabel.TabIndex = 4;
            this.CdaOperationAkeneosLabel.Text = "Операции:";
            // 
            // CdaOperationAkeneosVcLibListView
            // 
            this.CdaOperationAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaOperationAkeneosVcLibListView.CanOpenObjects = true;
            this.CdaOperationAkeneosVcLibListView.ForceReadOnly = false;
            this.CdaOperationAkeneosVcLibListView.FullRowSelect = true;
            this.CdaOperationAkeneosVcLibListView.GridLines = true;
            this.CdaOperationAkeneosVcLibListView.HideSelection = false;
            this.CdaOperationAkeneosVcLibListView.Location = new System.Drawing.Point(69, 3);
            this.CdaOperationAkeneosVcLibListView.Name = "CdaOperationAkeneosVcLibListView";
            this.CdaOperationAkeneosVcLibListView.SelectedObject = null;
            this.CdaOperationAkeneosVcLibListView.ShowItemToolTips = true;
            this.CdaOperationAkeneosVcLibListView.Size = new System.Drawing.Size(418, 147);
            this.CdaOperationAkeneosVcLibListView.StyleType = null;
            this.CdaOperationAkeneosVcLibListView.TabIndex = 5;
            this.CdaOperationAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaOperationAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            // 
            // CdaSurNewbornRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaOperationAkeneosVcLibListView);
            this.Controls.Add(this.CdaOperationAkeneosLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(490, 153);
            this.Name = "CdaSurNewbornRenmezoForm";
            this.Size = new System.Drawing.Size(490, 153);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label CdaOperationAkeneosLabel;
        private PriteTra.UI.DbcListView2 CdaOperationAkeneosVcLibListView;
    }
}
