using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    partial class SportsExaminationBaseForm
    {
        /// <summary> Required designer variable. </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> Clean up any resources being used. </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false. </param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SportsExaminationBaseForm));
            this.SportsOrganisationLabel = new System.Windows.Forms.Label();
            this.CoachFIOLabel = new System.Windows.Forms.Label();
            this.SportsOrganisationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CoachFIODbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ExaminationPanel = new System.Windows.Forms.Panel();
            this.ExaminationEventForm = new ExaminationEventForm(false, false);
            this.panel1 = new System.Windows.Forms.Panel();
            this.SportDegreeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label2 = new System.Windows.Forms.Label();
            this.SportTypeLabel = new System.Windows.Forms.Label();
            this.SportTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.ExaminationPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SportsOrganisationLabel
            // 
            this.SportsOrganisationLabel.AutoSize = true;
            this.SportsOrganisationLabel.Location = new System.Drawing.Point(7, 13);
            this.SportsOrganisationLabel.Name = "SportsOrganisationLabel";
            this.SportsOrganisationLabel.Size = new System.Drawing.Size(111, 13);
            this.SportsOrganisationLabel.TabIndex = 0;
            this.SportsOrganisationLabel.Text = "Спорт. организация:";
            // 
            // CoachFIOLabel
            // 
            this.CoachFIOLabel.AutoSize = true;
            this.CoachFIOLabel.Location = new System.Drawing.Point(7, 40);
            this.CoachFIOLabel.Name = "CoachFIOLabel";
            this.CoachFIOLabel.Size = new System.Drawing.Size(81, 13);
            this.CoachFIOLabel.TabIndex = 0;
            this.CoachFIOLabel.Text = "ФИО тренера:";
            // 
            // SportsOrganisationVCLibLinkBox
            // 
            this.SportsOrganisationVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SportsOrganisationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SportsOrganisationVCLibLinkBox.EnteredText = "";
            this.SportsOrganisationVCLibLinkBox.ForceReadOnly = true;
            this.SportsOrganisationVCLibLinkBox.Location = new System.Drawing.Point(142, 9);
            this.SportsOrganisationVCLibLinkBox.Name = "SportsOrganisationVCLibLinkBox";
            this.SportsOrganisationVCLibLinkBox.Size = new System.Drawing.Size(283, 20);
            this.SportsOrganisationVCLibLinkBox.TabIndex = 1;
            // 
            // CoachFIODbcTextBox
            // 
            this.CoachFIODbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CoachFIODbcTextBox.ForceReadOnly = true;
            this.CoachFIODbcTextBox.Location = new System.Drawing.Point(142, 36);
            this.CoachFIODbcTextBox.Name = "CoachFIODbcTextBox";
            this.CoachFIODbcTextBox.Size = new System.Drawing.Size(283, 20);
            this.CoachFIODbcTextBox.TabIndex = 2;
            // 
            // ExaminationPanel
            // 
            this.ExaminationPanel.Controls.Add(this.ExaminationEventForm);
            this.ExaminationPanel.Location = new System.Drawing.Point(3, 75);
            this.ExaminationPanel.Name = "ExaminationPanel";
            this.ExaminationPanel.Size = new System.Drawing.Size(907, 525);
            this.ExaminationPanel.TabIndex = 1;
            // 
            // ExaminationEventForm
            // 
            this.ExaminationEventForm.DisplayAttributes = null;
            this.ExaminationEventForm.DisplayFormat = null;
            this.ExaminationEventForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.ExaminationEventForm.Location = new System.Drawing.Point(3, 4);
            this.ExaminationEventForm.MinimumSize = new System.Drawing.Size(900, 516);
            this.ExaminationEventForm.Name = "ExaminationEventForm";
            this.ExaminationEventForm.ShowErrorsForm = true;
            this.ExaminationEventForm.Size = new System.Drawing.Size(900, 516);
            this.ExaminationEventForm.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.SportDegreeDbcComboBoxTbl);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.SportTypeLabel);
            this.panel1.Controls.Add(this.SportTypeVCLibLinkBox);
            this.panel1.Controls.Add(this.SportsOrganisationLabel);
            this.panel1.Controls.Add(this.CoachFIODbcTextBox);
            this.panel1.Controls.Add(this.SportsOrganisationVCLibLinkBox);
            this.panel1.Controls.Add(this.CoachFIOLabel);
            this.panel1.Location = new System.Drawing.Point(3, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(907, 68);
            this.panel1.TabIndex = 0;
            // 
            // SportDegreeDbcComboBoxTbl
            // 
            this.SportDegreeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SportDegreeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SportDegreeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SportDegreeDbcComboBoxTbl.FormattingEnabled = true;
            this.SportDegreeDbcComboBoxTbl.Location = new System.Drawing.Point(548, 36);
            this.SportDegreeDbcComboBoxTbl.Name = "SportDegreeDbcComboBoxTbl";
            this.SportDegreeDbcComboBoxTbl.Size = new System.Drawing.Size(339, 21);
            this.SportDegreeDbcComboBoxTbl.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(431, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Спортивный разряд:";
            // 
            // SportTypeLabel
            // 
            this.SportTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SportTypeLabel.AutoSize = true;
            this.SportTypeLabel.Location = new System.Drawing.Point(431, 13);
            this.SportTypeLabel.Name = "SportTypeLabel";
            this.SportTypeLabel.Size = new System.Drawing.Size(67, 13);
            this.SportTypeLabel.TabIndex = 4;
            this.SportTypeLabel.Text = "Вид спорта:";
            // 
            // SportTypeVCLibLinkBox
            // 
            this.SportTypeVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SportTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SportTypeVCLibLinkBox.EnteredText = "";
            this.SportTypeVCLibLinkBox.Location = new System.Drawing.Point(548, 9);
            this.SportTypeVCLibLinkBox.Name = "SportTypeVCLibLinkBox";
            this.SportTypeVCLibLinkBox.Size = new System.Drawing.Size(339, 20);
            this.SportTypeVCLibLinkBox.TabIndex = 5;
            // 
            // SportsExaminationBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ExaminationPanel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(917, 602);
            this.MinimumSize = new System.Drawing.Size(917, 602);
            this.Name = "SportsExaminationBaseForm";
            this.Size = new System.Drawing.Size(917, 602);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ExaminationPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }



        #endregion
        private PriteTra.UI.VCLibLinkBox SportsOrganisationVCLibLinkBox;
        private PriteTra.UI.DbcTextBox CoachFIODbcTextBox;
        private System.Windows.Forms.Label SportsOrganisationLabel;
        private System.Windows.Forms.Label CoachFIOLabel;
        private ExaminationEventForm ExaminationEventForm;
        private System.Windows.Forms.Panel ExaminationPanel;
        private System.Windows.Forms.Panel panel1;
        private PriteTra.UI.DbcComboBoxTbl SportDegreeDbcComboBoxTbl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label SportTypeLabel;
        private PriteTra.UI.VCLibLinkBox SportTypeVCLibLinkBox;

    }
}
