/*
 * A fixed-size data form for one linked medical-service record, with a service lookup box, a count
 * box limited to 0 to 100, and a research date-time shown as dd.MM.yyyy HH:mm; the overrides bind
 * each editor to a field of the entity through SetDataPath and Connect.
 */
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI.Common;
using PriteTra.Expression;
using STOR.Client;
namespace AKUZ.Client {
    public class OnkAnatomExamProtMedServLinkForm : AKUZDataForm {
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.VCLibLinkBox MedicalServiceVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox CountAKUZNumBox;
        private System.Windows.Forms.Label MedicalServiceLabel;
        private System.Windows.Forms.Label CountLabel;
        private PriteTra.UI.VCLibDateBox ResearchDateTimeVcLibDateBox;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Casts the base form's DataObjectAtPath to the entity type; an object of any other type
        /// throws InvalidCastException.
        /// </summary>
        private AKUZ.Entities.ONK_ANATOM_EXAM_PROT_MED_SERV_LINK OnkAnatomExamProtMedServLink {
            get { return (AKUZ.Entities.ONK_ANATOM_EXAM_PROT_MED_SERV_LINK)this.DataObjectAtPath; }
        }
        public OnkAnatomExamProtMedServLinkForm() {
            this.InitializeComponent();
        }
        protected override void CustomInitControls() {
            MedicalServiceVCLibLinkBox.SetDataPath(AKUZ.Entities.ONK_ANATOM_EXAM_PROT_MED_SERV_LINK.sipMedicalService);
            Connect(MedicalServiceVCLibLinkBox);
            this.CountAKUZNumBox.SetDataPath(AKUZ.Entities.ONK_ANATOM_EXAM_PROT_MED_SERV_LINK.siaCount);
            Connect(this.CountAKUZNumBox);
            this.ResearchDateTimeVcLibDateBox.SetDataPath(AKUZ.Entities.ONK_ANATOM_EXAM_PROT_MED_SERV_LINK.siaResearchDateTime);
            Connect(this.ResearchDateTimeVcLibDateBox);
        }
        /// <summary>
        /// The designer container is released only on explicit disposal, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The count bounds are built as decimal(new int[] {low, mid, high, flags}), so {100,0,0,0}
        /// gives 100; equal minimum and maximum sizes fix the form at 463x52.
        /// </summary>
        private void InitializeComponent() {
            this.MedicalServiceLabel = new System.Windows.Forms.Label();
            this.CountLabel = new System.Windows.Forms.Label();
            this.MedicalServiceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ResearchDateTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MedicalServiceLabel
            // 
            this.MedicalServiceLabel.AutoSize = true;
            this.MedicalServiceLabel.Location = new System.Drawing.Point(3, 6);
            this.MedicalServiceLabel.Name = "MedicalServiceLabel";
            this.MedicalServiceLabel.Size = new System.Drawing.Size(115, 13);
            this.MedicalServiceLabel.TabIndex = 0;
            this.MedicalServiceLabel.Text = "Медицинские услуги:";
            // 
            // CountLabel
            // 
            this.CountLabel.AutoSize = true;
            this.CountLabel.Location = new System.Drawing.Point(3, 32);
            this.CountLabel.Name = "CountLabel";
            this.CountLabel.Size = new System.Drawing.Size(69, 13);
            this.CountLabel.TabIndex = 2;
            this.CountLabel.Text = "Количество:";
            // 
            // MedicalServiceVCLibLinkBox
            // 
            this.MedicalServiceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicalServiceVCLibLinkBox.EnteredText = "";
            this.MedicalServiceVCLibLinkBox.Location = new System.Drawing.Point(124, 3);
            this.MedicalServiceVCLibLinkBox.Name = "MedicalServiceVCLibLinkBox";
            this.MedicalServiceVCLibLinkBox.Size = new System.Drawing.Size(339, 20);
            this.MedicalServiceVCLibLinkBox.TabIndex = 1;
            // 
            // CountAKUZNumBox
            // 
            this.CountAKUZNumBox.Editing = false;
            this.CountAKUZNumBox.Location = new System.Drawing.Point(124, 29);
            this.CountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CountAKUZNumBox.Name = "CountAKUZNumBox";
            this.CountAKUZNumBox.Size = new System.Drawing.Size(60, 20);
            this.CountAKUZNumBox.TabIndex = 3;
            // 
            // ResearchDateTimeVcLibDateBox
            // 
            this.ResearchDateTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResearchDateTimeVcLibDateBox.DateTimeFormat = "dd.MM.yyyy HH:mm";
            this.ResearchDateTimeVcLibDateBox.Location = new System.Drawing.Point(348, 29);
            this.ResearchDateTimeVcLibDateBox.Name = "ResearchDateTimeVcLibDateBox";
            this.ResearchDateTimeVcLibDateBox.Size = new System.Drawing.Size(115, 21);
            this.ResearchDateTimeVcLibDateBox.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(190, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Дата и время исследования";
            // 
            // OnkAnatomExamProtMedServLinkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ResearchDateTimeVcLibDateBox);
            this.Controls.Add(this.CountAKUZNumBox);
            this.Controls.Add(this.MedicalServiceVCLibLinkBox);
            this.Controls.Add(this.MedicalServiceLabel);
            this.Controls.Add(this.CountLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(463, 52);
            this.MinimumSize = new System.Drawing.Size(463, 52);
            this.Name = "OnkAnatomExamProtMedServLinkForm";
            this.Size = new System.Drawing.Size(463, 52);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
