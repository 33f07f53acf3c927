namespace AKUZ.Client
{
    partial class CdaSectionServicesNewbornForm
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
            this.CdaInstrumentalResearchServicesLabel = new System.Windows.Forms.Label();
            this.CdaInstrumentalResearchServicesDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaInstrumentalResearchServicesLabel
            // 
            this.CdaInstrumentalResearchServicesLabel.AutoSize = true;
            this.CdaInstrumentalResearchServicesLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaInstrumentalResearchServicesLabel.Location = new System.Drawing.Point(9, 8);
            this.CdaInstrumentalResearchServicesLabel.Name = "CdaInstrumentalResearchServicesLabel";
            this.CdaInstrumentalResearchServicesLabel.Size = new System.Drawing.Size(290, 13);
            this.CdaInstrumentalResearchServicesLabel.TabIndex = 0;
            this.CdaInstrumentalResearchServicesLabel.Text = "Медицинская услуга инструментального исследования";
            // 
            // CdaInstrumentalResearchServicesDbcListView2
            // 
            this.CdaInstrumentalResearchServicesDbcListView2.CanOpenObjects = true;
            this.CdaInstrumentalResearchServicesDbcListView2.ForceReadOnly = false;
            this.CdaInstrumentalResearchServicesDbcListView2.FullRowSelect = true;
            this.CdaInstrumentalResearchServicesDbcListView2.GridLines = true;
            this.CdaInstrumentalResearchServicesDbcListView2.HideSelection = false;
            this.CdaInstrumentalResearchServicesDbcListView2.Location = new System.Drawing.Point(8, 28);
            this.CdaInstrumentalResearchServicesDbcListView2.Name = "CdaInstrumentalResearchServicesDbcListView2";
            this.CdaInstrumentalResearchServicesDbcListView2.SelectedObject = null;
            this.CdaInstrumentalResearchServicesDbcListView2.ShowItemToolTips = true;
            this.CdaInstrumentalResearchServicesDbcListView2.Size = new System.Drawing.Size(450, 114);
            this.CdaInstrumentalResearchServicesDbcListView2.StyleType = null;
            this.CdaInstrumentalResearchServicesDbcListView2.TabIndex = 1;
            this.CdaInstrumentalResearchServicesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaInstrumentalResearchServicesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionServicesNewbornForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaInstrumentalResearchServicesLabel);
            this.Controls.Add(this.CdaInstrumentalResearchServicesDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(467, 155);
            this.MinimumSize = new System.Drawing.Size(467, 155);
            this.Name = "CdaSectionServicesNewbornForm";
            this.Size = new System.Drawing.Size(467, 155);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcListView2 CdaInstrumentalResearchServicesDbcListView2;
        private System.Windows.Forms.Label CdaInstrumentalResearchServicesLabel;

    }
}
