using System;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
    partial class RehabRegistryMokResultForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ResultDateLabel = new System.Windows.Forms.Label();
            this.CurationLevelLabel = new System.Windows.Forms.Label();
            this.MedicalOrgLabel = new System.Windows.Forms.Label();
            this.ResultDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CurationLevelDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ResponsibleTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SubmitButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.BranchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LPUvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ResultDateLabel
            // 
            this.ResultDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ResultDateLabel.AutoSize = true;
            this.ResultDateLabel.Location = new System.Drawing.Point(14, 10);
            this.ResultDateLabel.Name = "ResultDateLabel";
            this.ResultDateLabel.Size = new System.Drawing.Size(169, 13);
            this.ResultDateLabel.TabIndex = 2;
            this.ResultDateLabel.Text = "Дата установления результата:";
            // 
            // CurationLevelLabel
            // 
            this.CurationLevelLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.CurationLevelLabel.AutoSize = true;
            this.CurationLevelLabel.Location = new System.Drawing.Point(14, 113);
            this.CurationLevelLabel.Name = "CurationLevelLabel";
            this.CurationLevelLabel.Size = new System.Drawing.Size(98, 13);
            this.CurationLevelLabel.TabIndex = 4;
            this.CurationLevelLabel.Text = "Уровень курации:";
            // 
            // MedicalOrgLabel
            // 
            this.MedicalOrgLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.MedicalOrgLabel.AutoSize = true;
            this.MedicalOrgLabel.Location = new System.Drawing.Point(14, 141);
            this.MedicalOrgLabel.Name = "MedicalOrgLabel";
            this.MedicalOrgLabel.Size = new System.Drawing.Size(51, 13);
            this.MedicalOrgLabel.TabIndex = 6;
            this.MedicalOrgLabel.Text = "Филиал:";
            // 
            // ResultDateVCLibDateBox
            // 
            this.ResultDateVCLibDateBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ResultDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResultDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ResultDateVCLibDateBox.Location = new System.Drawing.Point(240, 10);
            this.ResultDateVCLibDateBox.MaximumSize = new System.Drawing.Size(900, 25);
            this.ResultDateVCLibDateBox.Name = "ResultDateVCLibDateBox";
            this.ResultDateVCLibDateBox.Size = new System.Drawing.Size(226, 20);
            this.ResultDateVCLibDateBox.TabIndex = 3;
            // 
            // CurationLevelDbcComboBoxTbl
            // 
            this.CurationLevelDbcComboBoxTbl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.CurationLevelDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CurationLevelDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CurationLevelDbcComboBoxTbl.FormattingEnabled = true;
            this.CurationLevelDbcComboBoxTbl.Location = new System.Drawing.Point(240, 110);
            this.CurationLevelDbcComboBoxTbl.MaximumSize = new System.Drawing.Size(900, 0);
            this.CurationLevelDbcComboBoxTbl.Name = "CurationLevelDbcComboBoxTbl";
            this.CurationLevelDbcComboBoxTbl.Size = new System.Drawing.Size(226, 21);
            this.CurationLevelDbcComboBoxTbl.TabIndex = 5;
            this.CurationLevelDbcComboBoxTbl.OnEdited += new System.EventHandler(this.CurationLevelDbcComboBoxTbl_OnEdited);
            // 
            // ResponsibleTextBox
            // 
            this.ResponsibleTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ResponsibleTextBox.Location = new System.Drawing.Point(240, 39);
            this.ResponsibleTextBox.MaximumSize = new System.Drawing.Size(900, 25);
            this.ResponsibleTextBox.Name = "ResponsibleTextBox";
            this.ResponsibleTextBox.Size = new System.Drawing.Size(226, 20);
            this.ResponsibleTextBox.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Ответственный:";
            // 
            // SubmitButton
            // 
            this.SubmitButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.SubmitButton.Location = new System.Drawing.Point(16, 73);
            this.SubmitButton.MaximumSize = new System.Drawing.Size(195, 25);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(195, 23);
            this.SubmitButton.TabIndex = 23;
            this.SubmitButton.Text = "Направить на реабилитацию";
            this.SubmitButton.UseVisualStyleBackColor = true;
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.CancelButton.Location = new System.Drawing.Point(240, 73);
            this.CancelButton.MaximumSize = new System.Drawing.Size(900, 25);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(226, 23);
            this.CancelButton.TabIndex = 24;
            this.CancelButton.Text = "Отказать в реабилитации";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelClick);
            // 
            // BranchVCLibLinkBox
            // 
            this.BranchVCLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.BranchVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BranchVCLibLinkBox.EnteredText = "";
            this.BranchVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BranchVCLibLinkBox.Location = new System.Drawing.Point(241, 141);
            this.BranchVCLibLinkBox.MaximumSize = new System.Drawing.Size(900, 25);
            this.BranchVCLibLinkBox.Name = "BranchVCLibLinkBox";
            this.BranchVCLibLinkBox.Size = new System.Drawing.Size(225, 20);
            this.BranchVCLibLinkBox.TabIndex = 7;
            this.BranchVCLibLinkBox.OnEdited += new System.EventHandler(this.BranchVCLibLinkBox_OnEdited);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 169);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(147, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "Медицинская организация:";
            // 
            // LPUvcLibLinkBox
            // 
            this.LPUvcLibLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.LPUvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LPUvcLibLinkBox.Enabled = false;
            this.LPUvcLibLinkBox.EnteredText = "";
            this.LPUvcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LPUvcLibLinkBox.Location = new System.Drawing.Point(242, 169);
            this.LPUvcLibLinkBox.MaximumSize = new System.Drawing.Size(900, 25);
            this.LPUvcLibLinkBox.Name = "LPUvcLibLinkBox";
            this.LPUvcLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.LPUvcLibLinkBox.TabIndex = 26;
            // 
            // RehabRegistryMokResultForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LPUvcLibLinkBox);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SubmitButton);
            this.Controls.Add(this.ResponsibleTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ResultDateLabel);
            this.Controls.Add(this.ResultDateVCLibDateBox);
            this.Controls.Add(this.CurationLevelLabel);
            this.Controls.Add(this.CurationLevelDbcComboBoxTbl);
            this.Controls.Add(this.MedicalOrgLabel);
            this.Controls.Add(this.BranchVCLibLinkBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(475, 195);
            this.Name = "RehabRegistryMokResultForm";
            this.Size = new System.Drawing.Size(475, 195);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.VCLibDateBox ResultDateVCLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl CurationLevelDbcComboBoxTbl;
        private System.Windows.Forms.Label ResultDateLabel;
        private System.Windows.Forms.Label CurationLevelLabel;
        private System.Windows.Forms.Label MedicalOrgLabel;
        private PriteTra.UI.DbcTextBox ResponsibleTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button SubmitButton;
        private System.Windows.Forms.Button CancelButton;
        private PriteTra.UI.VCLibLinkBox BranchVCLibLinkBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox LPUvcLibLinkBox;
    }
}
