/*
 * Shows the medical-social examination details of the bound object in a fixed 555x144 panel, since
 * its minimum and maximum sizes are equal. CustomInitControls binds each of the five editors to
 * one attribute path of MEDICAL_CERTIFICATE_MSE_INFO and connects it to the form, so the base form
 * moves values between the controls and the object. The designer marks every editor except the
 * direction date box as read-only, so that date is the only field editable here.
 */
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;

namespace AKUZ.Client
{
    public class MedicalCertificateMseInfoForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcComboBoxTbl InabilityGroupDbcComboBoxTbl;
        private PriteTra.UI.VCLibDateBox MSEDirectionDateAKUZDateBox3;
        private PriteTra.UI.VCLibDateBox MSEExaminationDateAKUZDateBox3;
        private PriteTra.UI.VCLibDateBox MSERegistrationDateAKUZDateBox3;
        private System.Windows.Forms.Label InabilityGroupLabel;
        private System.Windows.Forms.Label MSEDirectionDateLabel;
        private System.Windows.Forms.Label MSEExaminationDateLabel;
        private System.Windows.Forms.Label MSERegistrationDateLabel;
        private PriteTra.UI.DbcComboBoxTbl MseInvalidLossDbcComboBoxTbl;
        private System.Windows.Forms.Label MseInvalidLossLabel;

        #region Properties
        private MEDICAL_CERTIFICATE_MSE_INFO MedicalCertificateMseInfo
        {
            get { return (MEDICAL_CERTIFICATE_MSE_INFO)DataObjectAtPath; }
        }
        #endregion

        public MedicalCertificateMseInfoForm()
        {
            InitializeComponent();
        }

        #region Control events

        protected override void CustomInitControls()
        {
            // Each pair gives a designer control its attribute and then connects it. The two combo
            // boxes take the inability group and the professional loss choice; the three date
            // boxes take the direction, registration and examination dates.
            InabilityGroupDbcComboBoxTbl.SetDataPath(MEDICAL_CERTIFICATE_MSE_INFO.sichInabilityGroup);
            Connect(InabilityGroupDbcComboBoxTbl);
            MSEDirectionDateAKUZDateBox3.SetDataPath(MEDICAL_CERTIFICATE_MSE_INFO.siaMSEDirectionDate);
            Connect(MSEDirectionDateAKUZDateBox3);
            MSEExaminationDateAKUZDateBox3.SetDataPath(MEDICAL_CERTIFICATE_MSE_INFO.siaMSEExaminationDate);
            Connect(MSEExaminationDateAKUZDateBox3);
            MSERegistrationDateAKUZDateBox3.SetDataPath(MEDICAL_CERTIFICATE_MSE_INFO.siaMSERegistrationDate);
            Connect(MSERegistrationDateAKUZDateBox3);
            MseInvalidLossDbcComboBoxTbl.SetDataPath(MEDICAL_CERTIFICATE_MSE_INFO.sichMseInvalidLoss);
            Connect(MseInvalidLossDbcComboBoxTbl);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // When called with disposing false, only the base cleanup runs and the component
            // container is left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.InabilityGroupLabel = new System.Windows.Forms.Label();
            this.MSEDirectionDateLabel = new System.Windows.Forms.Label();
            this.MSEExaminationDateLabel = new System.Windows.Forms.Label();
            this.MSERegistrationDateLabel = new System.Windows.Forms.Label();
            this.InabilityGroupDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MSEDirectionDateAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.MSEExaminationDateAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.MSERegistrationDateAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.MseInvalidLossDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MseInvalidLossLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            this.InabilityGroupLabel.AutoSize = true;
            this.InabilityGroupLabel.Location = new System.Drawing.Point(9, 90);
            this.InabilityGroupLabel.Name = "InabilityGroupLabel";
            this.InabilityGroupLabel.Size = new System.Drawing.Size(243, 13);
            this.InabilityGroupLabel.TabIndex = 6;
            this.InabilityGroupLabel.Text = "Установлена/изменена группа инвалидности:";
            this.MSEDirectionDateLabel.AutoSize = true;
            this.MSEDirectionDateLabel.Location = new System.Drawing.Point(9, 13);
            this.MSEDirectionDateLabel.Name = "MSEDirectionDateLabel";
            this.MSEDirectionDateLabel.Size = new System.Drawing.Size(169, 13);
            this.MSEDirectionDateLabel.TabIndex = 0;
            this.MSEDirectionDateLabel.Text = "Дата направления в бюро МСЭ:";
            this.MSEExaminationDateLabel.AutoSize = true;
            this.MSEExaminationDateLabel.Location = new System.Drawing.Point(9, 64);
            this.MSEExaminationDateLabel.Name = "MSEExaminationDateLabel";
            this.MSEExaminationDateLabel.Size = new System.Drawing.Size(215, 13);
            this.MSEExaminationDateLabel.TabIndex = 4;
            this.MSEExaminationDateLabel.Text = "Дата освидетельствования в бюро МСЭ:";
            this.MSERegistrationDateLabel.AutoSize = true;
            this.MSERegistrationDateLabel.Location = new System.Drawing.Point(9, 38);
            this.MSERegistrationDateLabel.Name = "MSERegistrationDateLabel";
            this.MSERegistrationDateLabel.Size = new System.Drawing.Size(230, 13);
            this.MSERegistrationDateLabel.TabIndex = 2;
            this.MSERegistrationDateLabel.Text = "Дата регистрации документов в бюро МСЭ:";
            this.InabilityGroupDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.InabilityGroupDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InabilityGroupDbcComboBoxTbl.ForceReadOnly = true;
            this.InabilityGroupDbcComboBoxTbl.FormattingEnabled = true;
            this.InabilityGroupDbcComboBoxTbl.Location = new System.Drawing.Point(258, 86);
            this.InabilityGroupDbcComboBoxTbl.Name = "InabilityGroupDbcComboBoxTbl";
            this.InabilityGroupDbcComboBoxTbl.Size = new System.Drawing.Size(284, 21);
            this.InabilityGroupDbcComboBoxTbl.TabIndex = 7;
            this.MSEDirectionDateAKUZDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MSEDirectionDateAKUZDateBox3.EditTextInShortDateFromat = true;
            this.MSEDirectionDateAKUZDateBox3.Location = new System.Drawing.Point(258, 8);
            this.MSEDirectionDateAKUZDateBox3.Name = "MSEDirectionDateAKUZDateBox3";
            this.MSEDirectionDateAKUZDateBox3.Size = new System.Drawing.Size(133, 20);
            this.MSEDirectionDateAKUZDateBox3.TabIndex = 1;
            this.MSEExaminationDateAKUZDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MSEExaminationDateAKUZDateBox3.EditTextInShortDateFromat = true;
            this.MSEExaminationDateAKUZDateBox3.ForceReadOnly = true;
            this.MSEExaminationDateAKUZDateBox3.Location = new System.Drawing.Point(258, 60);
            this.MSEExaminationDateAKUZDateBox3.Name = "MSEExaminationDateAKUZDateBox3";
            this.MSEExaminationDateAKUZDateBox3.Size = new System.Drawing.Size(133, 20);
            this.MSEExaminationDateAKUZDateBox3.TabIndex = 5;
            this.MSERegistrationDateAKUZDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MSERegistrationDateAKUZDateBox3.EditTextInShortDateFromat = true;
            this.MSERegistrationDateAKUZDateBox3.ForceReadOnly = true;
            this.MSERegistrationDateAKUZDateBox3.Location = new System.Drawing.Point(258, 34);
            this.MSERegistrationDateAKUZDateBox3.Name = "MSERegistrationDateAKUZDateBox3";
            this.MSERegistrationDateAKUZDateBox3.Size = new System.Drawing.Size(133, 20);
            this.MSERegistrationDateAKUZDateBox3.TabIndex = 3;
            this.MseInvalidLossDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.MseInvalidLossDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MseInvalidLossDbcComboBoxTbl.ForceReadOnly = true;
            this.MseInvalidLossDbcComboBoxTbl.FormattingEnabled = true;
            this.MseInvalidLossDbcComboBoxTbl.Location = new System.Drawing.Point(258, 113);
            this.MseInvalidLossDbcComboBoxTbl.Name = "MseInvalidLossDbcComboBoxTbl";
            this.MseInvalidLossDbcComboBoxTbl.Size = new System.Drawing.Size(284, 21);
            this.MseInvalidLossDbcComboBoxTbl.TabIndex = 7;
            this.MseInvalidLossLabel.AutoSize = true;
            this.MseInvalidLossLabel.Location = new System.Drawing.Point(9, 116);
            this.MseInvalidLossLabel.Name = "MseInvalidLossLabel";
            this.MseInvalidLossLabel.Size = new System.Drawing.Size(231, 13);
            this.MseInvalidLossLabel.TabIndex = 6;
            this.MseInvalidLossLabel.Text = "Утрата профессиональной трудоспобности:";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MseInvalidLossLabel);
            this.Controls.Add(this.InabilityGroupLabel);
            this.Controls.Add(this.MseInvalidLossDbcComboBoxTbl);
            this.Controls.Add(this.InabilityGroupDbcComboBoxTbl);
            this.Controls.Add(this.MSEDirectionDateLabel);
            this.Controls.Add(this.MSEDirectionDateAKUZDateBox3);
            this.Controls.Add(this.MSEExaminationDateLabel);
            this.Controls.Add(this.MSEExaminationDateAKUZDateBox3);
            this.Controls.Add(this.MSERegistrationDateLabel);
            this.Controls.Add(this.MSERegistrationDateAKUZDateBox3);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(555, 144);
            this.MinimumSize = new System.Drawing.Size(555, 144);
            this.Name = "MedicalCertificateMseInfoForm";
            this.Size = new System.Drawing.Size(555, 144);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
