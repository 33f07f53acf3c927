namespace AKUZ.Client
{
    partial class CdaSectionDiagnosisInfoForm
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
            this.CdaIndicationNosologicalUnitsLabel = new System.Windows.Forms.Label();
            this.CdaIndicationNosologicalUnitsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaIndicationNosologicalUnitsLabel
            // 
            this.CdaIndicationNosologicalUnitsLabel.AutoSize = true;
            this.CdaIndicationNosologicalUnitsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaIndicationNosologicalUnitsLabel.Location = new System.Drawing.Point(15, 26);
            this.CdaIndicationNosologicalUnitsLabel.Name = "CdaIndicationNosologicalUnitsLabel";
            this.CdaIndicationNosologicalUnitsLabel.Size = new System.Drawing.Size(253, 13);
            this.CdaIndicationNosologicalUnitsLabel.TabIndex = 4;
            this.CdaIndicationNosologicalUnitsLabel.Text = "Диагноз с указанием нозологической единицы:";
            // 
            // CdaIndicationNosologicalUnitsDbcListView2
            // 
            this.CdaIndicationNosologicalUnitsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaIndicationNosologicalUnitsDbcListView2.CanOpenObjects = true;
            this.CdaIndicationNosologicalUnitsDbcListView2.ForceReadOnly = false;
            this.CdaIndicationNosologicalUnitsDbcListView2.FullRowSelect = true;
            this.CdaIndicationNosologicalUnitsDbcListView2.GridLines = true;
            this.CdaIndicationNosologicalUnitsDbcListView2.HideSelection = false;
            this.CdaIndicationNosologicalUnitsDbcListView2.Location = new System.Drawing.Point(18, 53);
            this.CdaIndicationNosologicalUnitsDbcListView2.Name = "CdaIndicationNosologicalUnitsDbcListView2";
            this.CdaIndicationNosologicalUnitsDbcListView2.SelectedObject = null;
            this.CdaIndicationNosologicalUnitsDbcListView2.ShowItemToolTips = true;
            this.CdaIndicationNosologicalUnitsDbcListView2.Size = new System.Drawing.Size(386, 120);
            this.CdaIndicationNosologicalUnitsDbcListView2.StyleType = null;
            this.CdaIndicationNosologicalUnitsDbcListView2.TabIndex = 5;
            this.CdaIndicationNosologicalUnitsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaIndicationNosologicalUnitsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionDiagnosisInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaIndicationNosologicalUnitsLabel);
            this.Controls.Add(this.CdaIndicationNosologicalUnitsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSectionDiagnosisInfoForm";
            this.Size = new System.Drawing.Size(417, 186);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label CdaIndicationNosologicalUnitsLabel;

        private PriteTra.UI.DbcListView2 CdaIndicationNosologicalUnitsDbcListView2;
    }
}
