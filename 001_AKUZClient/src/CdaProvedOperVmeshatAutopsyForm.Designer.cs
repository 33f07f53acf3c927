using PriteTra.UI;

namespace AKUZ.Client
{
    partial class CdaProvedOperVmeshatAutopsyForm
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
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.StatusCodeLabel = new System.Windows.Forms.Label();
            this.DateInterventionLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.StatusCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DateInterventionVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 10);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(184, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 0;
            this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг:";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.BackColor = System.Drawing.Color.Transparent;
            this.NameLabel.Location = new System.Drawing.Point(12, 35);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(242, 13);
            this.NameLabel.TabIndex = 2;
            this.NameLabel.Text = "Наименование оперативного вмешательства:";
            // 
            // StatusCodeLabel
            // 
            this.StatusCodeLabel.AutoSize = true;
            this.StatusCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.StatusCodeLabel.Location = new System.Drawing.Point(12, 60);
            this.StatusCodeLabel.Name = "StatusCodeLabel";
            this.StatusCodeLabel.Size = new System.Drawing.Size(44, 13);
            this.StatusCodeLabel.TabIndex = 4;
            this.StatusCodeLabel.Text = "Статус:";
            // 
            // DateInterventionLabel
            // 
            this.DateInterventionLabel.AutoSize = true;
            this.DateInterventionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateInterventionLabel.Location = new System.Drawing.Point(12, 85);
            this.DateInterventionLabel.Name = "DateInterventionLabel";
            this.DateInterventionLabel.Size = new System.Drawing.Size(255, 13);
            this.DateInterventionLabel.TabIndex = 6;
            this.DateInterventionLabel.Text = "Дата проведения оперативного вмешательства:";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(276, 9);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 1;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.NameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NameDbcTextBox.Location = new System.Drawing.Point(276, 34);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NameDbcTextBox.TabIndex = 3;
            // 
            // StatusCodeDbcTextBox
            // 
            this.StatusCodeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.StatusCodeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StatusCodeDbcTextBox.Location = new System.Drawing.Point(276, 59);
            this.StatusCodeDbcTextBox.Name = "StatusCodeDbcTextBox";
            this.StatusCodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.StatusCodeDbcTextBox.TabIndex = 5;
            // 
            // DateInterventionVCLibDateBox
            // 
            this.DateInterventionVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DateInterventionVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateInterventionVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateInterventionVCLibDateBox.Location = new System.Drawing.Point(277, 85);
            this.DateInterventionVCLibDateBox.Name = "DateInterventionVCLibDateBox";
            this.DateInterventionVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateInterventionVCLibDateBox.TabIndex = 7;
            // 
            // CdaProvedOperVmeshatAutopsyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.StatusCodeLabel);
            this.Controls.Add(this.StatusCodeDbcTextBox);
            this.Controls.Add(this.DateInterventionLabel);
            this.Controls.Add(this.DateInterventionVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(642, 644);
            this.Name = "CdaProvedOperVmeshatAutopsyForm";
            this.Size = new System.Drawing.Size(513, 119);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label NameLabel;
        private DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label StatusCodeLabel;
        private DbcTextBox StatusCodeDbcTextBox;
        private System.Windows.Forms.Label DateInterventionLabel;
        private VCLibDateBox DateInterventionVCLibDateBox;
    }
}
