/*
 * A WinForms data form for a CDA_MEDICAL_EXAMINATION_DIAGNOSIS entity that it reads through
 * DataObjectAtPath. CustomInitControls binds four controls to entity properties. Picking an MKB
 * code copies that code's name into the free-text diagnosis description. The constructor builds
 * the layout through InitializeComponent.
 */
using System;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class CdaMedicalExaminationDiagnosisForm : AKUZDataForm
    {
        #region  Параметры

        /// <summary>
        /// Casts DataObjectAtPath again on every access. A null stays null, and an object of
        /// another type throws InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_MEDICAL_EXAMINATION_DIAGNOSIS CdaMedicalExaminationDiagnosis
        {
            get { return (AKUZ.Entities.CDA_MEDICAL_EXAMINATION_DIAGNOSIS)DataObjectAtPath; }
        }

        #endregion  Параметры

        #region Код, сгенерированный конструктором форм

        private System.ComponentModel.IContainer components;
        private DbcTextBox DiagnosisDbcTextBox;
        private VCLibLinkBox EhrRusApke6ar2v5RaldaViaLinkBox;
        private VCLibLinkBox EhrRusMk291qg5lnRaldaViaLinkBox;
        private System.Windows.Forms.Label DiagnosisLabel;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label EhrRusApke6ar2v5Label;
        private System.Windows.Forms.Label EhrRusMk291qg5lnLabel;
        private MKBCodeLinkBox MkbDbcTextBox;
        private System.Windows.Forms.LinkLabel linkLabel1;

        #endregion Код, сгенерированный конструктором форм

        public CdaMedicalExaminationDiagnosisForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its entity path and is then registered through Connect, for the
            // diagnosis text, the MKB code and two link boxes.
            DiagnosisDbcTextBox.SetDataPath(AKUZ.Entities.CDA_MEDICAL_EXAMINATION_DIAGNOSIS.siaDiagnosis);
            Connect(DiagnosisDbcTextBox);

            MkbDbcTextBox.SetDataPath(AKUZ.Entities.CDA_MEDICAL_EXAMINATION_DIAGNOSIS.siaMkb);
            Connect(MkbDbcTextBox);
            
            EhrRusApke6ar2v5RaldaViaLinkBox.SetDataPath(AKUZ.Entities.CDA_MEDICAL_EXAMINATION_DIAGNOSIS.sipEhrRusApke6ar2v5);
            Connect(EhrRusApke6ar2v5RaldaViaLinkBox);

            EhrRusMk291qg5lnRaldaViaLinkBox.SetDataPath(AKUZ.Entities.CDA_MEDICAL_EXAMINATION_DIAGNOSIS.sipEhrRusMk291qg5ln);
            Connect(EhrRusMk291qg5lnRaldaViaLinkBox);
        }

        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Runs after the MKB code box is edited. It fills the description from the chosen code.
        /// </summary>
        private void MkbDbcTextBox_OnEdited(object sender, EventArgs e)
        {
            // SelectedObject can be null when no code is selected. In that case the description is
            // left unchanged.
            AKUZ.Entities.MKB mkb = (AKUZ.Entities.MKB)MkbDbcTextBox.SelectedObject;
            if (mkb != null)
            {
                // Writes straight to the entity and replaces any text already in the description.
                CdaMedicalExaminationDiagnosis.Diagnosis.Value = mkb.Name.Value;
                // The value was set on the entity and not through the control, so the text box
                // must re-read it to show the new name.
                DiagnosisDbcTextBox.RefreshData();
            }
        }

        #region Код, сгенерированный конструктором форм

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer added container-owned components.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaMedicalExaminationDiagnosisForm));
            this.DiagnosisLabel = new System.Windows.Forms.Label();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusApke6ar2v5RaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusMk291qg5lnRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MkbDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            //
            // DiagnosisLabel
            //
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisLabel.Location = new System.Drawing.Point(8, 107);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(57, 13);
            this.DiagnosisLabel.TabIndex = 0;
            this.DiagnosisLabel.Text = "Описание";
            //
            // MkbLabel
            //
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(8, 55);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(51, 13);
            this.MkbLabel.TabIndex = 2;
            this.MkbLabel.Text = "Диагноз";
            //
            // EhrRusApke6ar2v5Label
            //
            this.EhrRusApke6ar2v5Label.AutoSize = true;
            this.EhrRusApke6ar2v5Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(8, 81);
            this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
            this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(188, 13);
            this.EhrRusApke6ar2v5Label.TabIndex = 4;
            this.EhrRusApke6ar2v5Label.Text = "Степень обоснованности диагноза:";
            //
            // EhrRusMk291qg5lnLabel
            //
            this.EhrRusMk291qg5lnLabel.AutoSize = true;
            this.EhrRusMk291qg5lnLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(8, 28);
            this.EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
            this.EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(211, 13);
            this.EhrRusMk291qg5lnLabel.TabIndex = 6;
            this.EhrRusMk291qg5lnLabel.Text = "Вид нозологической единицы диагноза:";
            //
            // DiagnosisDbcTextBox
            //
            this.DiagnosisDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(225, 104);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(351, 265);
            this.DiagnosisDbcTextBox.TabIndex = 4;
            //
            // EhrRusApke6ar2v5RaldaViaLinkBox
            //
            this.EhrRusApke6ar2v5RaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.EhrRusApke6ar2v5RaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusApke6ar2v5RaldaViaLinkBox.EnteredText = "";
            this.EhrRusApke6ar2v5RaldaViaLinkBox.Location = new System.Drawing.Point(225, 78);
            this.EhrRusApke6ar2v5RaldaViaLinkBox.Name = "EhrRusApke6ar2v5RaldaViaLinkBox";
            this.EhrRusApke6ar2v5RaldaViaLinkBox.Size = new System.Drawing.Size(351, 20);
            this.EhrRusApke6ar2v5RaldaViaLinkBox.TabIndex = 3;
            //
            // EhrRusMk291qg5lnRaldaViaLinkBox
            //
            this.EhrRusMk291qg5lnRaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.EhrRusMk291qg5lnRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMk291qg5lnRaldaViaLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnRaldaViaLinkBox.Location = new System.Drawing.Point(225, 25);
            this.EhrRusMk291qg5lnRaldaViaLinkBox.Name = "EhrRusMk291qg5lnRaldaViaLinkBox";
            this.EhrRusMk291qg5lnRaldaViaLinkBox.Size = new System.Drawing.Size(351, 20);
            this.EhrRusMk291qg5lnRaldaViaLinkBox.TabIndex = 0;
            //
            // MkbDbcTextBox
            //
            this.MkbDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbDbcTextBox.EnteredText = "";
            this.MkbDbcTextBox.Location = new System.Drawing.Point(225, 52);
            this.MkbDbcTextBox.Name = "MkbDbcTextBox";
            this.MkbDbcTextBox.Size = new System.Drawing.Size(125, 20);
            this.MkbDbcTextBox.TabIndex = 1;
            this.MkbDbcTextBox.OnEdited += new System.EventHandler(this.MkbDbcTextBox_OnEdited);
            //
            // linkLabel1
            //
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Location = new System.Drawing.Point(400, 7);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(176, 13);
            this.linkLabel1.TabIndex = 7;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Лист заключительных диагнозов";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            //
            // CdaMedicalExaminationDiagnosisForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.MkbDbcTextBox);
            this.Controls.Add(this.DiagnosisLabel);
            this.Controls.Add(this.DiagnosisDbcTextBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.EhrRusApke6ar2v5Label);
            this.Controls.Add(this.EhrRusApke6ar2v5RaldaViaLinkBox);
            this.Controls.Add(this.EhrRusMk291qg5lnLabel);
            this.Controls.Add(this.EhrRusMk291qg5lnRaldaViaLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(579, 372);
            this.MinimumSize = new System.Drawing.Size(579, 372);
            this.Name = "CdaMedicalExaminationDiagnosisForm";
            this.Size = new System.Drawing.Size(579, 372);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #endregion Код, сгенерированный конструктором форм
    }
}
