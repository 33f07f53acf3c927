namespace AKUZ.Client {
    partial class XRayResearchesForm {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.ResearchLabel = new System.Windows.Forms.Label();
            this.SampleDiagnosticsLabel = new System.Windows.Forms.Label();
            this.ResearchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.QuantityDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ResearchLabel
            // 
            this.ResearchLabel.AutoSize = true;
            this.ResearchLabel.Location = new System.Drawing.Point(12, 10);
            this.ResearchLabel.Name = "ResearchLabel";
            this.ResearchLabel.Size = new System.Drawing.Size(84, 13);
            this.ResearchLabel.TabIndex = 0;
            this.ResearchLabel.Text = "Исследование:";
            // 
            // SampleDiagnosticsLabel
            // 
            this.SampleDiagnosticsLabel.AutoSize = true;
            this.SampleDiagnosticsLabel.Location = new System.Drawing.Point(12, 39);
            this.SampleDiagnosticsLabel.Name = "SampleDiagnosticsLabel";
            this.SampleDiagnosticsLabel.Size = new System.Drawing.Size(63, 13);
            this.SampleDiagnosticsLabel.TabIndex = 2;
            this.SampleDiagnosticsLabel.Text = "Кратность:";
            // 
            // ResearchVCLibLinkBox
            // 
            this.ResearchVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResearchVCLibLinkBox.EnteredText = "";
            this.ResearchVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ResearchVCLibLinkBox.Location = new System.Drawing.Point(102, 10);
            this.ResearchVCLibLinkBox.Name = "ResearchVCLibLinkBox";
            this.ResearchVCLibLinkBox.Size = new System.Drawing.Size(362, 20);
            this.ResearchVCLibLinkBox.TabIndex = 1;
            // 
            // QuantityDbcTextBox
            // 
            this.QuantityDbcTextBox.Location = new System.Drawing.Point(102, 36);
            this.QuantityDbcTextBox.Name = "QuantityDbcTextBox";
            this.QuantityDbcTextBox.Size = new System.Drawing.Size(362, 20);
            this.QuantityDbcTextBox.TabIndex = 4;
            // 
            // XRayResearchesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.QuantityDbcTextBox);
            this.Controls.Add(this.ResearchLabel);
            this.Controls.Add(this.ResearchVCLibLinkBox);
            this.Controls.Add(this.SampleDiagnosticsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(477, 65);
            this.MinimumSize = new System.Drawing.Size(477, 65);
            this.Name = "XRayResearchesForm";
            this.Size = new System.Drawing.Size(477, 65);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label ResearchLabel;
        private System.Windows.Forms.Label SampleDiagnosticsLabel;
        private PriteTra.UI.VCLibLinkBox ResearchVCLibLinkBox;
        private PriteTra.UI.DbcTextBox QuantityDbcTextBox;
    }
}
