using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    partial class CdaDeathCertificateV5IdentityDocForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private VCLibLinkBox IdentityCardTypeIdVCLibLinkBox;
        private DbcTextBox SeriesDbcTextBox;
        private DbcTextBox NumberDbcTextBox;
        private DbcTextBox IssueOrgNameDbcTextBox;
        private DbcTextBox IssueOrgCodeDbcTextBox;
        private VCLibDateBox IssueDateVCLibDateBox;
        private Label IdentityCardTypeIdLabel;
        private Label SeriesLabel;
        private Label NumberLabel;
        private Label IssueOrgNameLabel;
        private Label IssueOrgCodeLabel;
        private Label IssueDateLabel;

        
        private AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC CdaDeathCertificateV5IdentityDoc
        {
            get
            {
                return (AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC)DataObjectAtPath;
            }
        }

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
            this.IdentityCardTypeIdLabel = new System.Windows.Forms.Label();
            this.SeriesLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.IssueOrgNameLabel = new System.Windows.Forms.Label();
            this.IssueOrgCodeLabel = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.IdentityCardTypeIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueOrgNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueOrgCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // IdentityCardTypeIdLabel
            // 
            this.IdentityCardTypeIdLabel.AutoSize = true;
            this.IdentityCardTypeIdLabel.Location = new System.Drawing.Point(12, 10);
            this.IdentityCardTypeIdLabel.Name = "IdentityCardTypeIdLabel";
            this.IdentityCardTypeIdLabel.Size = new System.Drawing.Size(86, 13);
            this.IdentityCardTypeIdLabel.TabIndex = 0;
            this.IdentityCardTypeIdLabel.Text = "Тип документа:";
            // 
            // SeriesLabel
            // 
            this.SeriesLabel.AutoSize = true;
            this.SeriesLabel.Location = new System.Drawing.Point(12, 35);
            this.SeriesLabel.Name = "SeriesLabel";
            this.SeriesLabel.Size = new System.Drawing.Size(98, 13);
            this.SeriesLabel.TabIndex = 2;
            this.SeriesLabel.Text = "Серия документа:";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(12, 60);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(101, 13);
            this.NumberLabel.TabIndex = 4;
            this.NumberLabel.Text = "Номер документа:";
            // 
            // IssueOrgNameLabel
            // 
            this.IssueOrgNameLabel.AutoSize = true;
            this.IssueOrgNameLabel.Location = new System.Drawing.Point(12, 85);
            this.IssueOrgNameLabel.Name = "IssueOrgNameLabel";
            this.IssueOrgNameLabel.Size = new System.Drawing.Size(117, 13);
            this.IssueOrgNameLabel.TabIndex = 6;
            this.IssueOrgNameLabel.Text = "Кем выдан документ:";
            // 
            // IssueOrgCodeLabel
            // 
            this.IssueOrgCodeLabel.AutoSize = true;
            this.IssueOrgCodeLabel.Location = new System.Drawing.Point(12, 110);
            this.IssueOrgCodeLabel.Name = "IssueOrgCodeLabel";
            this.IssueOrgCodeLabel.Size = new System.Drawing.Size(110, 13);
            this.IssueOrgCodeLabel.TabIndex = 8;
            this.IssueOrgCodeLabel.Text = "Код подразделения:";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.Location = new System.Drawing.Point(12, 135);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(133, 13);
            this.IssueDateLabel.TabIndex = 10;
            this.IssueDateLabel.Text = "Дата выдачи документа:";
            // 
            // IdentityCardTypeIdVCLibLinkBox
            // 
            this.IdentityCardTypeIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IdentityCardTypeIdVCLibLinkBox.EnteredText = "";
            this.IdentityCardTypeIdVCLibLinkBox.Location = new System.Drawing.Point(148, 10);
            this.IdentityCardTypeIdVCLibLinkBox.Name = "IdentityCardTypeIdVCLibLinkBox";
            this.IdentityCardTypeIdVCLibLinkBox.Size = new System.Drawing.Size(316, 20);
            this.IdentityCardTypeIdVCLibLinkBox.TabIndex = 1;
            // 
            // SeriesDbcTextBox
            // 
            this.SeriesDbcTextBox.Location = new System.Drawing.Point(148, 35);
            this.SeriesDbcTextBox.Name = "SeriesDbcTextBox";
            this.SeriesDbcTextBox.Size = new System.Drawing.Size(316, 20);
            this.SeriesDbcTextBox.TabIndex = 3;
            // 
            // NumberDbcTextBox
            // 
            this.NumberDbcTextBox.Location = new System.Drawing.Point(148, 60);
            this.NumberDbcTextBox.Name = "NumberDbcTextBox";
            this.NumberDbcTextBox.Size = new System.Drawing.Size(316, 20);
            this.NumberDbcTextBox.TabIndex = 5;
            // 
            // IssueOrgNameDbcTextBox
            // 
            this.IssueOrgNameDbcTextBox.Location = new System.Drawing.Point(148, 85);
            this.IssueOrgNameDbcTextBox.Name = "IssueOrgNameDbcTextBox";
            this.IssueOrgNameDbcTextBox.Size = new System.Drawing.Size(316, 20);
            this.IssueOrgNameDbcTextBox.TabIndex = 7;
            // 
            // IssueOrgCodeDbcTextBox
            // 
            this.IssueOrgCodeDbcTextBox.Location = new System.Drawing.Point(148, 110);
            this.IssueOrgCodeDbcTextBox.Name = "IssueOrgCodeDbcTextBox";
            this.IssueOrgCodeDbcTextBox.Size = new System.Drawing.Size(316, 20);
            this.IssueOrgCodeDbcTextBox.TabIndex = 9;
            // 
            // IssueDateVCLibDateBox
            // 
            this.IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(148, 135);
            this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
            this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.IssueDateVCLibDateBox.TabIndex = 11;
            // 
            // CdaDeathCertificateV5IdentityDocForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.IdentityCardTypeIdLabel);
            this.Controls.Add(this.IdentityCardTypeIdVCLibLinkBox);
            this.Controls.Add(this.SeriesLabel);
            this.Controls.Add(this.SeriesDbcTextBox);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.NumberDbcTextBox);
            this.Controls.Add(this.IssueOrgNameLabel);
            this.Controls.Add(this.IssueOrgNameDbcTextBox);
            this.Controls.Add(this.IssueOrgCodeLabel);
            this.Controls.Add(this.IssueOrgCodeDbcTextBox);
            this.Controls.Add(this.IssueDateLabel);
            this.Controls.Add(this.IssueDateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(477, 167);
            this.MinimumSize = new System.Drawing.Size(477, 167);
            this.Name = "CdaMseReferralPatientIdentityDocForm";
            this.Size = new System.Drawing.Size(477, 167);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
