namespace AKUZ.Client
{
    partial class FrvichHivDispStageForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.VCLibLinkBox StageIdVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox StageDateVCLibDateBox;

        private System.Windows.Forms.Label StageIdLabel;
        private System.Windows.Forms.Label StageDateLabel;
        private System.Windows.Forms.Label PersonIdLabel;
        private PriteTra.UI.DbcTextBox PersonIdDbcTextBox;
        private System.Windows.Forms.Panel FindPersonIdPanel;
        private PriteTra.UI.VCLibLinkBox PersonIdAsWorkerDbcLinkBox2;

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
            this.StageIdLabel = new System.Windows.Forms.Label();
            this.StageDateLabel = new System.Windows.Forms.Label();
            this.PersonIdLabel = new System.Windows.Forms.Label();
            this.StageIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.StageDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.FindPersonIdPanel = new System.Windows.Forms.Panel();
            this.PersonIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PersonIdAsWorkerDbcLinkBox2 = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // StageIdLabel
            // 
            this.StageIdLabel.AutoSize = true;
            this.StageIdLabel.Location = new System.Drawing.Point(12, 17);
            this.StageIdLabel.Name = "StageIdLabel";
            this.StageIdLabel.Size = new System.Drawing.Size(112, 13);
            this.StageIdLabel.TabIndex = 2;
            this.StageIdLabel.Text = "Стадия заболевания";
            // 
            // StageDateLabel
            // 
            this.StageDateLabel.AutoSize = true;
            this.StageDateLabel.Location = new System.Drawing.Point(12, 42);
            this.StageDateLabel.Name = "StageDateLabel";
            this.StageDateLabel.Size = new System.Drawing.Size(144, 13);
            this.StageDateLabel.TabIndex = 4;
            this.StageDateLabel.Text = "Дата установления стадии";
            // 
            // PersonIdLabel
            // 
            this.PersonIdLabel.AutoSize = true;
            this.PersonIdLabel.Location = new System.Drawing.Point(12, 67);
            this.PersonIdLabel.Name = "PersonIdLabel";
            this.PersonIdLabel.Size = new System.Drawing.Size(149, 13);
            this.PersonIdLabel.TabIndex = 6;
            this.PersonIdLabel.Text = "Врач, установивший стадию";
            // 
            // StageIdVCLibLinkBox
            // 
            this.StageIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.StageIdVCLibLinkBox.EnteredText = "";
            this.StageIdVCLibLinkBox.Location = new System.Drawing.Point(175, 15);
            this.StageIdVCLibLinkBox.Name = "StageIdVCLibLinkBox";
            this.StageIdVCLibLinkBox.Size = new System.Drawing.Size(364, 20);
            this.StageIdVCLibLinkBox.TabIndex = 3;
            // 
            // StageDateVCLibDateBox
            // 
            this.StageDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.StageDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.StageDateVCLibDateBox.Location = new System.Drawing.Point(175, 40);
            this.StageDateVCLibDateBox.Name = "StageDateVCLibDateBox";
            this.StageDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.StageDateVCLibDateBox.TabIndex = 5;
            // 
            // FindPersonIdPanel
            // 
            this.FindPersonIdPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.find_16;
            this.FindPersonIdPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FindPersonIdPanel.Location = new System.Drawing.Point(299, 65);
            this.FindPersonIdPanel.Name = "FindPersonIdPanel";
            this.FindPersonIdPanel.Size = new System.Drawing.Size(20, 20);
            this.FindPersonIdPanel.TabIndex = 8;
            this.FindPersonIdPanel.Click += new System.EventHandler(this.FindPersonIdPanel_Click);
            // 
            // PersonIdDbcTextBox
            // 
            this.PersonIdDbcTextBox.Location = new System.Drawing.Point(175, 65);
            this.PersonIdDbcTextBox.Name = "PersonIdDbcTextBox";
            this.PersonIdDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.PersonIdDbcTextBox.TabIndex = 28;
            // 
            // PersonIdAsWorkerDbcLinkBox2
            // 
            this.PersonIdAsWorkerDbcLinkBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PersonIdAsWorkerDbcLinkBox2.EnteredText = "";
            this.PersonIdAsWorkerDbcLinkBox2.Location = new System.Drawing.Point(325, 65);
            this.PersonIdAsWorkerDbcLinkBox2.Name = "PersonIdAsWorkerDbcLinkBox2";
            this.PersonIdAsWorkerDbcLinkBox2.Size = new System.Drawing.Size(214, 20);
            this.PersonIdAsWorkerDbcLinkBox2.TabIndex = 29;
            this.PersonIdAsWorkerDbcLinkBox2.OnEdited += new System.EventHandler(this.PersonIdAsWorkerDbcLinkBox2_OnEdited);
            // 
            // FrvichHivDispStageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PersonIdAsWorkerDbcLinkBox2);
            this.Controls.Add(this.PersonIdDbcTextBox);
            this.Controls.Add(this.FindPersonIdPanel);
            this.Controls.Add(this.StageIdLabel);
            this.Controls.Add(this.StageIdVCLibLinkBox);
            this.Controls.Add(this.StageDateLabel);
            this.Controls.Add(this.StageDateVCLibDateBox);
            this.Controls.Add(this.PersonIdLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "FrvichHivDispStageForm";
            this.Size = new System.Drawing.Size(551, 97);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
