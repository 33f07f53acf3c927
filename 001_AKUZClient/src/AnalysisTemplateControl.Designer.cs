namespace AKUZ.Client
{
    partial class AnalysisTemplateControl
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.EditLinkLabel = new System.Windows.Forms.LinkLabel();
            this.analysisTemplateTreeControl = new AnalysisTemplateTreeControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.EditLinkLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(577, 18);
            this.panel1.TabIndex = 0;
            // 
            // EditLinkLabel
            // 
            this.EditLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EditLinkLabel.AutoSize = true;
            this.EditLinkLabel.Location = new System.Drawing.Point(516, 2);
            this.EditLinkLabel.Name = "EditLinkLabel";
            this.EditLinkLabel.Size = new System.Drawing.Size(58, 13);
            this.EditLinkLabel.TabIndex = 0;
            this.EditLinkLabel.TabStop = true;
            this.EditLinkLabel.Text = "Изменить";
            this.EditLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EditLinkLabel_LinkClicked);
            // 
            // analysisTemplateTreeControl
            // 
            this.analysisTemplateTreeControl.CheckBoxes = true;
            this.analysisTemplateTreeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.analysisTemplateTreeControl.ForceReadOnly = true;
            this.analysisTemplateTreeControl.HideSelection = false;
            this.analysisTemplateTreeControl.Location = new System.Drawing.Point(0, 18);
            this.analysisTemplateTreeControl.Name = "analysisTemplateTreeControl";
            this.analysisTemplateTreeControl.Size = new System.Drawing.Size(577, 343);
            this.analysisTemplateTreeControl.TabIndex = 1;
            this.analysisTemplateTreeControl.TextMode = true;
            this.analysisTemplateTreeControl.OnEdited += new System.EventHandler(this.analysisTemplateTreeControl_OnEdited);
            // 
            // AnalysisTemplateControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.analysisTemplateTreeControl);
            this.Controls.Add(this.panel1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Name = "AnalysisTemplateControl";
            this.Size = new System.Drawing.Size(577, 361);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel EditLinkLabel;
        private AnalysisTemplateTreeControl analysisTemplateTreeControl;
    }
}
