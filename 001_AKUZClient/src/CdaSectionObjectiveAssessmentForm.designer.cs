namespace AKUZ.Client
{
    partial class CdaSectionObjectiveAssessmentForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaClinicalScaleInfosLabel = new System.Windows.Forms.Label();
            this.CdaClinicalScaleInfosDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaClinicalScaleInfosLabel
            // 
            this.CdaClinicalScaleInfosLabel.AutoSize = true;
            this.CdaClinicalScaleInfosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaClinicalScaleInfosLabel.Location = new System.Drawing.Point(16, 22);
            this.CdaClinicalScaleInfosLabel.Name = "CdaClinicalScaleInfosLabel";
            this.CdaClinicalScaleInfosLabel.Size = new System.Drawing.Size(294, 13);
            this.CdaClinicalScaleInfosLabel.TabIndex = 4;
            this.CdaClinicalScaleInfosLabel.Text = "Сведения о расчете клинической шкалы или опросника:";
            // 
            // CdaClinicalScaleInfosDbcListView2
            // 
            this.CdaClinicalScaleInfosDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaClinicalScaleInfosDbcListView2.CanOpenObjects = true;
            this.CdaClinicalScaleInfosDbcListView2.ForceReadOnly = false;
            this.CdaClinicalScaleInfosDbcListView2.FullRowSelect = true;
            this.CdaClinicalScaleInfosDbcListView2.GridLines = true;
            this.CdaClinicalScaleInfosDbcListView2.HideSelection = false;
            this.CdaClinicalScaleInfosDbcListView2.Location = new System.Drawing.Point(19, 48);
            this.CdaClinicalScaleInfosDbcListView2.Name = "CdaClinicalScaleInfosDbcListView2";
            this.CdaClinicalScaleInfosDbcListView2.SelectedObject = null;
            this.CdaClinicalScaleInfosDbcListView2.ShowItemToolTips = true;
            this.CdaClinicalScaleInfosDbcListView2.Size = new System.Drawing.Size(397, 120);
            this.CdaClinicalScaleInfosDbcListView2.StyleType = null;
            this.CdaClinicalScaleInfosDbcListView2.TabIndex = 5;
            this.CdaClinicalScaleInfosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaClinicalScaleInfosDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionObjectiveAssessmentForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage =  (System.Drawing.Image)AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaClinicalScaleInfosLabel);
            this.Controls.Add(this.CdaClinicalScaleInfosDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.Name = "CdaSectionObjectiveAssessmentForm";
            this.Size = new System.Drawing.Size(433, 183);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
