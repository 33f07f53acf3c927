/*
 * Edits one CDA_ONKO_PLANSUR_MKB_LINK record in a fixed-size panel, holding an MKB code, a
 * diagnosis text and a date. CustomInitControls binds each control to its field path and connects
 * it to the form. Editing the code box copies the chosen code's name into the diagnosis text, or
 * clears it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Utils;
using PriteTra.Common;
using PriteTra.UI;

using EHR.Entities;
using AKUZ.Entities;

using EHR.Client;

namespace AKUZ.Client
{
    public class CdaOnkoPlansurMkbLinkForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private DbcTextBox DiagnosisDbcTextBox;
        private Label MkbCodeLabel;
        private Label DiagnosisDateTimeLabel;
        private VCLibDateBox DiagnosisDateTimeVCLibDateBox;
        private EHR.Client.MKBCodeLinkBox MkbCodeMkbCodeLinkBox;

        /// <summary>
        /// Casts the bound object at the form's path, so a bound object of another type throws
        /// InvalidCastException.
        /// </summary>
        private CDA_ONKO_PLANSUR_MKB_LINK CdaOnkoPlansurMkbLink
        {
            get { return (CDA_ONKO_PLANSUR_MKB_LINK)DataObjectAtPath; }
        }

        public CdaOnkoPlansurMkbLinkForm()
			: base()
		{
			InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            MkbCodeMkbCodeLinkBox.SetDataPath(CDA_ONKO_PLANSUR_MKB_LINK.siaMkbCode);
            this.Connect(MkbCodeMkbCodeLinkBox);

            DiagnosisDbcTextBox.SetDataPath(CDA_ONKO_PLANSUR_MKB_LINK.siaDiagnosis);
            this.Connect(DiagnosisDbcTextBox);

            DiagnosisDateTimeVCLibDateBox.SetDataPath(CDA_ONKO_PLANSUR_MKB_LINK.siaDiagnosisDateTime);
            this.Connect(DiagnosisDateTimeVCLibDateBox);
        }

        private void MkbCodeMkbCodeLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            // The as-cast yields null both when no code is chosen and when the object is another
            // type, and either case clears Diagnosis.
            EHR_RUS_MKB308 mkb = MkbCodeMkbCodeLinkBox.DataObject as EHR_RUS_MKB308;
            if (mkb != null)
            {
                CdaOnkoPlansurMkbLink.Diagnosis.Value = mkb.NameEHR.Value;
            }
            else
            {
                CdaOnkoPlansurMkbLink.Diagnosis.IsNull = true;
            }
            // Diagnosis was changed in code rather than through the text box, so the box re-reads
            // it here.
            DiagnosisDbcTextBox.RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.MkbCodeLabel = new Label();
            this.DiagnosisDateTimeLabel = new Label();
            this.DiagnosisDbcTextBox = new DbcTextBox();
            this.DiagnosisDateTimeVCLibDateBox = new VCLibDateBox();
            this.MkbCodeMkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MkbCodeLabel
            // 
            this.MkbCodeLabel.AutoSize = true;
            this.MkbCodeLabel.Location = new Point(3, 32);
            this.MkbCodeLabel.Name = "MkbCodeLabel";
            this.MkbCodeLabel.Size = new Size(241, 13);
            this.MkbCodeLabel.TabIndex = 2;
            this.MkbCodeLabel.Text = "Показание к хирургической операции по МКБ";
            // 
            // DiagnosisDateTimeLabel
            // 
            this.DiagnosisDateTimeLabel.AutoSize = true;
            this.DiagnosisDateTimeLabel.Location = new Point(3, 6);
            this.DiagnosisDateTimeLabel.Name = "DiagnosisDateTimeLabel";
            this.DiagnosisDateTimeLabel.Size = new Size(264, 13);
            this.DiagnosisDateTimeLabel.TabIndex = 6;
            this.DiagnosisDateTimeLabel.Text = "Дата и время выставления показаний к операции";
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Location = new Point(3, 53);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.Size = new Size(423, 79);
            this.DiagnosisDbcTextBox.TabIndex = 5;
            // 
            // DiagnosisDateTimeVCLibDateBox
            // 
            this.DiagnosisDateTimeVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.DiagnosisDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.DiagnosisDateTimeVCLibDateBox.Location = new Point(306, 3);
            this.DiagnosisDateTimeVCLibDateBox.Name = "DiagnosisDateTimeVCLibDateBox";
            this.DiagnosisDateTimeVCLibDateBox.Size = new Size(120, 20);
            this.DiagnosisDateTimeVCLibDateBox.TabIndex = 8;
            // 
            // MkbCodeMkbCodeLinkBox
            // 
            this.MkbCodeMkbCodeLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.MkbCodeMkbCodeLinkBox.EnteredText = "";
            this.MkbCodeMkbCodeLinkBox.Location = new Point(306, 29);
            this.MkbCodeMkbCodeLinkBox.Name = "MkbCodeMkbCodeLinkBox";
            this.MkbCodeMkbCodeLinkBox.Size = new Size(120, 20);
            this.MkbCodeMkbCodeLinkBox.TabIndex = 9;
            this.MkbCodeMkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbCodeMkbCodeLinkBox_OnEdited);
            // 
            // CdaOnkoPlansurMkbLinkForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.MkbCodeMkbCodeLinkBox);
            this.Controls.Add(this.DiagnosisDateTimeVCLibDateBox);
            this.Controls.Add(this.MkbCodeLabel);
            this.Controls.Add(this.DiagnosisDbcTextBox);
            this.Controls.Add(this.DiagnosisDateTimeLabel);
            this.FetchMode = default(FetchMode);
            this.MaximumSize = new Size(429, 135);
            this.MinimumSize = new Size(429, 135);
            this.Name = "CdaOnkoPlansurMkbLinkForm";
            this.Size = new Size(429, 135);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
