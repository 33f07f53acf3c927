/*
 * Shows a scheduled vaccination as a fixed-size view. InitializeComponent creates a date box and a
 * link box, and sets ForceReadOnly on both. CustomInitControls points each box at its attribute on
 * SCHEDULED_VACCINATION, then passes it to Connect. MinimumSize and MaximumSize are equal, so the
 * panel stays at 522 by 63.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class ScheduledVaccinationForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.VCLibDateBox ScheduledDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox VaccineTypeVCLibLinkBox;
        private System.Windows.Forms.Label ScheduledDateLabel;
        private System.Windows.Forms.Label VaccineTypeLabel;

        public ScheduledVaccinationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is a hard cast, so an object of another type throws InvalidCastException, while
        /// null passes through as null.
        /// </summary>
        private SCHEDULED_VACCINATION ScheduledVaccination
        {
            get { return (SCHEDULED_VACCINATION)DataObjectAtPath; }
        }

        protected override void CustomInitControls()
        {
            ScheduledDateVCLibDateBox.SetDataPath(SCHEDULED_VACCINATION.siaScheduledDate);
            Connect(ScheduledDateVCLibDateBox);

            VaccineTypeVCLibLinkBox.SetDataPath(SCHEDULED_VACCINATION.sipVaccineLibrary);
            Connect(VaccineTypeVCLibLinkBox);
        }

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
            this.ScheduledDateLabel = new System.Windows.Forms.Label();
            this.VaccineTypeLabel = new System.Windows.Forms.Label();
            this.ScheduledDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.VaccineTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ScheduledDateLabel
            // 
            this.ScheduledDateLabel.AutoSize = true;
            this.ScheduledDateLabel.Location = new System.Drawing.Point(12, 12);
            this.ScheduledDateLabel.Name = "ScheduledDateLabel";
            this.ScheduledDateLabel.Size = new System.Drawing.Size(192, 13);
            this.ScheduledDateLabel.TabIndex = 0;
            this.ScheduledDateLabel.Text = "Дата запланированной вакцинации:";
            // 
            // VaccineTypeLabel
            // 
            this.VaccineTypeLabel.AutoSize = true;
            this.VaccineTypeLabel.Location = new System.Drawing.Point(12, 35);
            this.VaccineTypeLabel.Name = "VaccineTypeLabel";
            this.VaccineTypeLabel.Size = new System.Drawing.Size(164, 13);
            this.VaccineTypeLabel.TabIndex = 2;
            this.VaccineTypeLabel.Text = "Запланированная вакцинация:";
            // 
            // ScheduledDateVCLibDateBox
            // 
            this.ScheduledDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ScheduledDateVCLibDateBox.ForceReadOnly = true;
            this.ScheduledDateVCLibDateBox.Location = new System.Drawing.Point(210, 10);
            this.ScheduledDateVCLibDateBox.Name = "ScheduledDateVCLibDateBox";
            this.ScheduledDateVCLibDateBox.Size = new System.Drawing.Size(300, 20);
            this.ScheduledDateVCLibDateBox.TabIndex = 1;
            // 
            // VaccineTypeVCLibLinkBox
            // 
            this.VaccineTypeVCLibLinkBox.EnteredText = "";
            this.VaccineTypeVCLibLinkBox.ForceReadOnly = true;
            this.VaccineTypeVCLibLinkBox.Location = new System.Drawing.Point(210, 35);
            this.VaccineTypeVCLibLinkBox.Name = "VaccineTypeVCLibLinkBox";
            this.VaccineTypeVCLibLinkBox.Size = new System.Drawing.Size(300, 20);
            this.VaccineTypeVCLibLinkBox.TabIndex = 3;
            // 
            // ScheduledVaccinationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ScheduledDateLabel);
            this.Controls.Add(this.ScheduledDateVCLibDateBox);
            this.Controls.Add(this.VaccineTypeLabel);
            this.Controls.Add(this.VaccineTypeVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(522, 63);
            this.MinimumSize = new System.Drawing.Size(522, 63);
            this.Name = "ScheduledVaccinationForm";
            this.Size = new System.Drawing.Size(522, 63);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
