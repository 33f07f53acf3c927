using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
    partial class OnkSurgicalOperationForm
    {
        /// <summary> 
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.
        ///                         </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code below is related to designing the form

        private void InitializeComponent()
        {
            this.OperationDateLabel = new System.Windows.Forms.Label();
            this.OperationNameLabel = new System.Windows.Forms.Label();
            this.TreatmentConditionsLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.TreatmentComplicationsLabel = new System.Windows.Forms.Label();
            this.OperationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.OperationNameVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TreatmentConditionsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TreatmentComplicationsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.MedicalServiceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // OperationDateLabel
            // 
            this.OperationDateLabel.AutoSize = true;
            this.OperationDateLabel.Location = new System.Drawing.Point(3, 6);

            this.OperationDateLabel.Name = "OperationDateLabel";
            this.OperationDateLabel.Size = new System.Drawing.Size(147, 13);
            this.OperationDateLabel.TabIndex = 0;
            this.OperationDateLabel.Text = "Дата проведения операции";
            // 
            // OperationNameLabel
            // 
            this.OperationNameLabel.AutoSize = true;
            this.OperationNameLabel.Location = new System.Drawing.Point(3, 57);

            this.OperationNameLabel.Name = "OperationNameLabel";
            this.OperationNameLabel.Size = new System.Drawing.Size(108, 13);
            this.OperationNameLabel.TabIndex = 4;
            this.OperationNameLabel.Text = "Название операции";
            // 
            // TreatmentConditionsLabel
            // 
            this.TreatmentConditionsLabel.AutoSize = true;
            this.TreatmentConditionsLabel.Location = new System.Drawing.Point(3, 82);

            this.TreatmentConditionsLabel.Name = "TreatmentConditionsLabel";
            this.TreatmentConditionsLabel.Size = new System.Drawing.Size(158, 13);
            this.TreatmentConditionsLabel.TabIndex = 6;
            this.TreatmentConditionsLabel.Text = "Условия проведения лечения";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(3, 107);

            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(146, 13);
            this.LpuMainLabel.TabIndex = 8;
            this.LpuMainLabel.Text = "Место проведения лечения";
            // 
            // TreatmentComplicationsLabel
            // 
            this.TreatmentComplicationsLabel.AutoSize = true;
            this.TreatmentComplicationsLabel.Location = new System.Drawing.Point(3, 132);

            this.TreatmentComplicationsLabel.Name = "TreatmentComplicationsLabel";
            this.TreatmentComplicationsLabel.Size = new System.Drawing.Size(141, 13);
            this.TreatmentComplicationsLabel.TabIndex = 10;
            this.TreatmentComplicationsLabel.Text = "Осложнения лечения ЗНО";
            // 
            // OperationDateVCLibDateBox
            // 
            this.OperationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OperationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.OperationDateVCLibDateBox.Location = new System.Drawing.Point(175, 3);

            this.OperationDateVCLibDateBox.Name = "OperationDateVCLibDateBox";
            this.OperationDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.OperationDateVCLibDateBox.TabIndex = 1;
            //
            // OperationNameVCLibLinkBox
            // 
            this.OperationNameVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OperationNameVCLibLinkBox.EnteredText = "";
            this.OperationNameVCLibLinkBox.Location = new System.Drawing.Point(175, 54);

            this.OperationNameVCLibLinkBox.Name = "OperationNameVCLibLinkBox";
            this.OperationNameVCLibLinkBox.Size = new System.Drawing.Size(385, 20);
            this.OperationNameVCLibLinkBox.TabIndex = 5;
            // 
            // TreatmentConditionsDbcComboBoxTbl
            // 
            this.TreatmentConditionsDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TreatmentConditionsDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TreatmentConditionsDbcComboBoxTbl.FormattingEnabled = true;
            this.TreatmentConditionsDbcComboBoxTbl.Location = new System.Drawing.Point(175, 79);

            this.TreatmentConditionsDbcComboBoxTbl.Name = "TreatmentConditionsDbcComboBoxTbl";
            this.TreatmentConditionsDbcComboBoxTbl.Size = new System.Drawing.Size(385, 21);
            this.TreatmentConditionsDbcComboBoxTbl.TabIndex = 7;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(175, 104);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(385, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 9;
            // 
            // TreatmentComplicationsVCLibLinkBox
            // 
            this.TreatmentComplicationsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TreatmentComplicationsVCLibLinkBox.EnteredText = "";
            this.TreatmentComplicationsVCLibLinkBox.Location = new System.Drawing.Point(175, 129);
            this.TreatmentComplicationsVCLibLinkBox.Name = "TreatmentComplicationsVCLibLinkBox";
            this.TreatmentComplicationsVCLibLinkBox.Size = new System.Drawing.Size(385, 20);

            this.TreatmentComplicationsVCLibLinkBox.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Услуга";
            // 
            // MedicalServiceVCLibLinkBox
            // 
            this.MedicalServiceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicalServiceVCLibLinkBox.EnteredText = "";
            this.MedicalServiceVCLibLinkBox.Location = new System.Drawing.Point(175, 28);
            this.MedicalServiceVCLibLinkBox.Name = "MedicalServiceVCLibLinkBox";
            this.MedicalServiceVCLibLinkBox.Size = new System.Drawing.Size(385, 20);
            this.MedicalServiceVCLibLinkBox.TabIndex = 3;
            // 
            // OnkSurgicalOperationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MedicalServiceVCLibLinkBox);
            this.Controls.Add(this.TreatmentConditionsDbcComboBoxTbl);
            this.Controls.Add(this.OperationDateLabel);
            this.Controls.Add(this.OperationDateVCLibDateBox);
            this.Controls.Add(this.OperationNameLabel);
            this.Controls.Add(this.OperationNameVCLibLinkBox);
            this.Controls.Add(this.TreatmentConditionsLabel);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.Controls.Add(this.TreatmentComplicationsLabel);
            this.Controls.Add(this.TreatmentComplicationsVCLibLinkBox);

            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(563, 152);
            this.MinimumSize = new System.Drawing.Size(563, 152);

            this.Name = "OnkSurgicalOperationForm";
            this.Size = new System.Drawing.Size(563, 152);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VCLibDateBox OperationDateVCLibDateBox;
        private VCLibLinkBox OperationNameVCLibLinkBox;
        private DbcComboBoxTbl TreatmentConditionsDbcComboBoxTbl;
        private VCLibLinkBox LpuMainVCLibLinkBox;
        private VCLibLinkBox TreatmentComplicationsVCLibLinkBox;
        private Label OperationDateLabel;
        private Label OperationNameLabel;
        private Label TreatmentConditionsLabel;
        private Label LpuMainLabel;
        private Label TreatmentComplicationsLabel;
        private Label label1;
        private VCLibLinkBox MedicalServiceVCLibLinkBox;
    }
}
