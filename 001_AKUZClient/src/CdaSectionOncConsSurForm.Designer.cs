namespace AKUZ.Client
{
    partial class CdaSectionOncConsSurForm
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
            this.CdaOncConsSursLabel = new System.Windows.Forms.Label();
            this.CdaOncConsSursDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaOncConsSursLabel
            // 
            this.CdaOncConsSursLabel.AutoSize = true;
            this.CdaOncConsSursLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaOncConsSursLabel.Location = new System.Drawing.Point(13, 11);
            this.CdaOncConsSursLabel.Name = "CdaOncConsSursLabel";
            this.CdaOncConsSursLabel.Size = new System.Drawing.Size(262, 13);
            this.CdaOncConsSursLabel.TabIndex = 4;
            this.CdaOncConsSursLabel.Text = "Сведения о проведенной хирургической операции";
            // 
            // CdaOncConsSursDbcListView2
            // 
            this.CdaOncConsSursDbcListView2.ForceReadOnly = false;
            this.CdaOncConsSursDbcListView2.FullRowSelect = true;
            this.CdaOncConsSursDbcListView2.GridLines = true;
            this.CdaOncConsSursDbcListView2.HideSelection = false;
            this.CdaOncConsSursDbcListView2.Location = new System.Drawing.Point(16, 29);
            this.CdaOncConsSursDbcListView2.Name = "CdaOncConsSursDbcListView2";
            this.CdaOncConsSursDbcListView2.SelectedObject = null;
            this.CdaOncConsSursDbcListView2.ShowItemToolTips = true;
            this.CdaOncConsSursDbcListView2.Size = new System.Drawing.Size(449, 97);
            this.CdaOncConsSursDbcListView2.StyleType = null;
            this.CdaOncConsSursDbcListView2.TabIndex = 5;
            this.CdaOncConsSursDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOncConsSursDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionOncConsSurForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaOncConsSursLabel);
            this.Controls.Add(this.CdaOncConsSursDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(484, 141);
            this.MinimumSize = new System.Drawing.Size(484, 141);
            this.Name = "CdaSectionOncConsSurForm";
            this.Size = new System.Drawing.Size(484, 141);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Controls: [metadata]
        private PriteTra.UI.DbcListView2 CdaOncConsSursDbcListView2;
        private System.Windows.Forms.Label CdaOncConsSursLabel;
        #endregion
    }
}
