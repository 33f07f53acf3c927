namespace AKUZ.Client
{
    partial class CdaSectionSystemsBodyAutopsyForm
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
            this.CdaSvedenVitAutopsyLabel = new System.Windows.Forms.Label();
            this.CdaSvedenVitAutopsyDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaSvedenVitAutopsyLabel
            // 
            this.CdaSvedenVitAutopsyLabel.AutoSize = true;
            this.CdaSvedenVitAutopsyLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSvedenVitAutopsyLabel.Location = new System.Drawing.Point(12, 10);
            this.CdaSvedenVitAutopsyLabel.Name = "CdaSvedenVitAutopsyLabel";
            this.CdaSvedenVitAutopsyLabel.Size = new System.Drawing.Size(184, 13);
            this.CdaSvedenVitAutopsyLabel.TabIndex = 0;
            this.CdaSvedenVitAutopsyLabel.Text = "Сведения о витальном параметре:";
            // 
            // CdaSvedenVitAutopsyDbcListView2
            // 
            this.CdaSvedenVitAutopsyDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaSvedenVitAutopsyDbcListView2.CanOpenObjects = true;
            this.CdaSvedenVitAutopsyDbcListView2.ForceReadOnly = false;
            this.CdaSvedenVitAutopsyDbcListView2.FullRowSelect = true;
            this.CdaSvedenVitAutopsyDbcListView2.GridLines = true;
            this.CdaSvedenVitAutopsyDbcListView2.HideSelection = false;
            this.CdaSvedenVitAutopsyDbcListView2.Location = new System.Drawing.Point(15, 29);
            this.CdaSvedenVitAutopsyDbcListView2.Name = "CdaSvedenVitAutopsyDbcListView2";
            this.CdaSvedenVitAutopsyDbcListView2.SelectedObject = null;
            this.CdaSvedenVitAutopsyDbcListView2.ShowItemToolTips = true;
            this.CdaSvedenVitAutopsyDbcListView2.Size = new System.Drawing.Size(453, 161);
            this.CdaSvedenVitAutopsyDbcListView2.StyleType = null;
            this.CdaSvedenVitAutopsyDbcListView2.TabIndex = 1;
            this.CdaSvedenVitAutopsyDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSvedenVitAutopsyDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionSystemsBodyAutopsyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaSvedenVitAutopsyLabel);
            this.Controls.Add(this.CdaSvedenVitAutopsyDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(640, 460);
            this.Name = "CdaSectionSystemsBodyAutopsyForm";
            this.Size = new System.Drawing.Size(490, 210);
            ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcListView2 CdaSvedenVitAutopsyDbcListView2;
        private System.Windows.Forms.Label CdaSvedenVitAutopsyLabel;
    }
}
