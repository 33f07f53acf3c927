using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client {
    partial class CdaVimisPastOperationsForm {
        private IContainer components;

        private VCLibLinkBox EhrRusE9KQBO3QN3VCLibLinkBox;
        private VCLibDateBox DateOperationVCLibDateBox;
        private Label EhrRusE9KQBO3QN3Label;
        private Label DateOperationLabel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the control in the Visual Designer
        /// </summary>
        private void InitializeComponent() {
            this.EhrRusE9KQBO3QN3Label = new System.Windows.Forms.Label();
            this.DateOperationLabel = new System.Windows.Forms.Label();
            this.EhrRusE9KQBO3QN3VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateOperationVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            //
            //EhrRusE9KQBO3QN3Label
            //
            this.EhrRusE9KQBO3QN3Label.AutoSize = true;
            this.EhrRusE9KQBO3QN3Label.Location = new System.Drawing.Point(12, 19);
            this.EhrRusE9KQBO3QN3Label.Name = "EhrRusE9KQBO3QN3Label";
            this.EhrRusE9KQBO3QN3Label.Size = new System.Drawing.Size(272, 13);
            this.EhrRusE9KQBO3QN3Label.TabIndex = 2;
            this.EhrRusE9KQBO3QN3Label.Text = "Федеральный справочник хирургических операций:";
            //
            //DateOperationLabel
            //
            this.DateOperationLabel.AutoSize = true;
            this.DateOperationLabel.Location = new System.Drawing.Point(12, 74);
            this.DateOperationLabel.Name = "DateOperationLabel";
            this.DateOperationLabel.Size = new System.Drawing.Size(142, 13);
            this.DateOperationLabel.TabIndex = 4;
            this.DateOperationLabel.Text = "Год проведения операции:";
            //
            //EhrRusE9KQBO3QN3VCLibLinkBox
            //
            this.EhrRusE9KQBO3QN3VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusE9KQBO3QN3VCLibLinkBox.EnteredText = "";
            this.EhrRusE9KQBO3QN3VCLibLinkBox.Location = new System.Drawing.Point(15, 37);
            this.EhrRusE9KQBO3QN3VCLibLinkBox.Name = "EhrRusE9KQBO3QN3VCLibLinkBox";
            this.EhrRusE9KQBO3QN3VCLibLinkBox.Size = new System.Drawing.Size(265, 20);
            this.EhrRusE9KQBO3QN3VCLibLinkBox.TabIndex = 3;
            //
            //DateOperationVCLibDateBox
            //
            this.DateOperationVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateOperationVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateOperationVCLibDateBox.Location = new System.Drawing.Point(172, 67);
            this.DateOperationVCLibDateBox.Name = "DateOperationVCLibDateBox";
            this.DateOperationVCLibDateBox.Size = new System.Drawing.Size(108, 20);
            this.DateOperationVCLibDateBox.TabIndex = 5;
            //
            //CdaVimisPastOperationsForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.EhrRusE9KQBO3QN3Label);
            this.Controls.Add(this.EhrRusE9KQBO3QN3VCLibLinkBox);
            this.Controls.Add(this.DateOperationLabel);
            this.Controls.Add(this.DateOperationVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "CdaVimisPastOperationsForm";
            this.Size = new System.Drawing.Size(301, 110);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
