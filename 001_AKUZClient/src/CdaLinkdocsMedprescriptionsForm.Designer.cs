namespace AKUZ.Client
{
    partial class CdaLinkdocsMedprescriptionsForm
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
            this.EhrRusSlm365Label = new System.Windows.Forms.Label();
            this.DocNumberLabel = new System.Windows.Forms.Label();
            this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MISIdLabel = new System.Windows.Forms.Label();
            this.MISIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MISIdExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.DocIssueTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.DocIssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSlm365Label.Location = new System.Drawing.Point(17, 4);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new System.Drawing.Size(86, 13);
            this.EhrRusSlm365Label.TabIndex = 0;
            this.EhrRusSlm365Label.Text = "Вид документа:";
            // 
            // DocNumberLabel
            // 
            this.DocNumberLabel.AutoSize = true;
            this.DocNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocNumberLabel.Location = new System.Drawing.Point(17, 47);
            this.DocNumberLabel.Name = "DocNumberLabel";
            this.DocNumberLabel.Size = new System.Drawing.Size(101, 13);
            this.DocNumberLabel.TabIndex = 2;
            this.DocNumberLabel.Text = "Номер документа:";
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(15, 24);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(424, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 1;
            // 
            // DocNumberDbcTextBox
            // 
            this.DocNumberDbcTextBox.Location = new System.Drawing.Point(15, 66);
            this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
            this.DocNumberDbcTextBox.Size = new System.Drawing.Size(184, 20);
            this.DocNumberDbcTextBox.TabIndex = 3;
            // 
            // MISIdLabel
            // 
            this.MISIdLabel.AutoSize = true;
            this.MISIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.MISIdLabel.Location = new System.Drawing.Point(15, 89);
            this.MISIdLabel.Name = "MISIdLabel";
            this.MISIdLabel.Size = new System.Drawing.Size(191, 13);
            this.MISIdLabel.TabIndex = 6;
            this.MISIdLabel.Text = "Уникальный идентификатор в МИС:";
            // 
            // MISIdDbcTextBox
            // 
            this.MISIdDbcTextBox.Location = new System.Drawing.Point(15, 108);
            this.MISIdDbcTextBox.Name = "MISIdDbcTextBox";
            this.MISIdDbcTextBox.Size = new System.Drawing.Size(260, 20);
            this.MISIdDbcTextBox.TabIndex = 7;
            // 
            // MISIdExtensionDbcTextBox
            // 
            this.MISIdExtensionDbcTextBox.Location = new System.Drawing.Point(281, 108);
            this.MISIdExtensionDbcTextBox.Name = "MISIdExtensionDbcTextBox";
            this.MISIdExtensionDbcTextBox.Size = new System.Drawing.Size(158, 20);
            this.MISIdExtensionDbcTextBox.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(278, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Расширение:";
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(202, 47);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(76, 13);
            this.DiagnosisDateLabel.TabIndex = 54;
            this.DiagnosisDateLabel.Text = "Дата выдачи:";
            // 
            // DocIssueTimeDateBox
            // 
            this.DocIssueTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocIssueTimeDateBox.ButtonVisible = false;
            this.DocIssueTimeDateBox.DateTimeFormat = "HH:mm";
            this.DocIssueTimeDateBox.EditTextInShortDateFromat = true;
            this.DocIssueTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.DocIssueTimeDateBox.Location = new System.Drawing.Point(380, 66);
            this.DocIssueTimeDateBox.Name = "DocIssueTimeDateBox";
            this.DocIssueTimeDateBox.Size = new System.Drawing.Size(59, 20);
            this.DocIssueTimeDateBox.TabIndex = 56;
            // 
            // DocIssueDateVCLibDateBox
            // 
            this.DocIssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocIssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DocIssueDateVCLibDateBox.Location = new System.Drawing.Point(205, 66);
            this.DocIssueDateVCLibDateBox.Name = "DocIssueDateVCLibDateBox";
            this.DocIssueDateVCLibDateBox.Size = new System.Drawing.Size(166, 20);
            this.DocIssueDateVCLibDateBox.TabIndex = 55;
            // 
            // CdaLinkdocsMedprescriptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.DocIssueTimeDateBox);
            this.Controls.Add(this.DocIssueDateVCLibDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MISIdLabel);
            this.Controls.Add(this.MISIdDbcTextBox);
            this.Controls.Add(this.MISIdExtensionDbcTextBox);
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
            this.Controls.Add(this.DocNumberLabel);
            this.Controls.Add(this.DocNumberDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(442, 138);
            this.MinimumSize = new System.Drawing.Size(442, 138);
            this.Name = "CdaLinkdocsMedprescriptionsForm";
            this.Size = new System.Drawing.Size(442, 138);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
        private PriteTra.UI.DbcTextBox DocNumberDbcTextBox;
        private System.Windows.Forms.Label EhrRusSlm365Label;
        private System.Windows.Forms.Label DocNumberLabel;
        private System.Windows.Forms.Label MISIdLabel;
        private PriteTra.UI.DbcTextBox MISIdDbcTextBox;
        private PriteTra.UI.DbcTextBox MISIdExtensionDbcTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private PriteTra.UI.VCLibDateBox DocIssueTimeDateBox;
        private PriteTra.UI.VCLibDateBox DocIssueDateVCLibDateBox;
    }
}
