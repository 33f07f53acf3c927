/*
 * A data-entry panel for one surgical-treatment record, with a date box and a multiline
 * description box. The constructor builds the controls through InitializeComponent, so they exist
 * before CustomInitControls binds each one. Binding gives a control its field path on the record
 * and then passes it to Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class CdaDgnPerformedSurgicalTreatmentAcsForm : AKUZDataForm
    {
        private PriteTra.UI.VCLibDateBox DateACSVCLibDateBox;
        private PriteTra.UI.DbcTextBox MedicalDescriptionACSDbcTextBox;
        private System.Windows.Forms.Label DateACSLabel;
        private System.Windows.Forms.Label MedicalDescriptionACSLabel;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Casts whatever object the base form holds at its data path, so an object of any other
        /// type throws InvalidCastException when read.
        /// </summary>
        private AKUZ.Entities.CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS CdaDgnPerformedSurgicalTreatmentAcs
        {
            get { return (AKUZ.Entities.CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS)DataObjectAtPath; }
        }
        public CdaDgnPerformedSurgicalTreatmentAcsForm()
            : base()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            DateACSVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS.siaDateACS);
            Connect(DateACSVCLibDateBox);
            MedicalDescriptionACSDbcTextBox.SetDataPath(AKUZ.Entities.CDA_DGN_PERFORMED_SURGICAL_TREATMENT_ACS.siaMedicalDescriptionACS);
            Connect(MedicalDescriptionACSDbcTextBox);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer created it, so the check keeps a null
            // container from being disposed; base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaDgnPerformedSurgicalTreatmentAcsForm));
            this.DateACSLabel = new System.Windows.Forms.Label();
            this.MedicalDescriptionACSLabel = new System.Windows.Forms.Label();
            this.DateACSVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MedicalDescriptionACSDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateACSLabel
            // 
            this.DateACSLabel.AutoSize = true;
            this.DateACSLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateACSLabel.Location = new System.Drawing.Point(18, 14);
            this.DateACSLabel.Name = "DateACSLabel";
            this.DateACSLabel.Size = new System.Drawing.Size(99, 13);
            this.DateACSLabel.TabIndex = 4;
            this.DateACSLabel.Text = "Дата проведения:";
            // 
            // MedicalDescriptionACSLabel
            // 
            this.MedicalDescriptionACSLabel.AutoSize = true;
            this.MedicalDescriptionACSLabel.BackColor = System.Drawing.Color.Transparent;
            this.MedicalDescriptionACSLabel.Location = new System.Drawing.Point(18, 59);
            this.MedicalDescriptionACSLabel.Name = "MedicalDescriptionACSLabel";
            this.MedicalDescriptionACSLabel.Size = new System.Drawing.Size(363, 13);
            this.MedicalDescriptionACSLabel.TabIndex = 6;
            this.MedicalDescriptionACSLabel.Text = "Врачебное описание выполненного хирургического лечения при ОКС:";
            // 
            // DateACSVCLibDateBox
            // 
            this.DateACSVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateACSVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateACSVCLibDateBox.Location = new System.Drawing.Point(15, 32);
            this.DateACSVCLibDateBox.Name = "DateACSVCLibDateBox";
            this.DateACSVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateACSVCLibDateBox.TabIndex = 5;
            // 
            // MedicalDescriptionACSDbcTextBox
            // 
            this.MedicalDescriptionACSDbcTextBox.Location = new System.Drawing.Point(15, 77);
            this.MedicalDescriptionACSDbcTextBox.Multiline = true;
            this.MedicalDescriptionACSDbcTextBox.Name = "MedicalDescriptionACSDbcTextBox";
            this.MedicalDescriptionACSDbcTextBox.Size = new System.Drawing.Size(404, 170);
            this.MedicalDescriptionACSDbcTextBox.TabIndex = 7;
            // 
            // CdaDgnPerformedSurgicalTreatmentAcsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DateACSLabel);
            this.Controls.Add(this.DateACSVCLibDateBox);
            this.Controls.Add(this.MedicalDescriptionACSLabel);
            this.Controls.Add(this.MedicalDescriptionACSDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaDgnPerformedSurgicalTreatmentAcsForm";
            this.Size = new System.Drawing.Size(435, 263);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
