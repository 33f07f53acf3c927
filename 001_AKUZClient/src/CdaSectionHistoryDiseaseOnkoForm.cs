/*
 * Edits two text members of an oncology disease-history section, the history and the treatment
 * information. Each sits in a multiline text box that CustomInitControls binds before calling
 * Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaSectionHistoryDiseaseOnkoForm : AKUZDataForm
	{
		private IContainer components;

		private DbcTextBox HistoryMedicalDbcTextBox;
		private Label HistoryMedicalLabel;
		private DbcTextBox InfoTreatmentDbcTextBox;
		/// <summary>
		/// This caption is a DbcLabel, unlike the plain Label used for the history caption.
		/// </summary>
		private DbcLabel InfoTreatmentLabel;

		private CDA_SECTION_HISTORY_DISEASE_ONKO CdaSectionHistoryDiseaseOnko 
		{
			get { return (CDA_SECTION_HISTORY_DISEASE_ONKO)DataObjectAtPath; }
		}
		
		public CdaSectionHistoryDiseaseOnkoForm()
		{
			InitializeComponent();              
		}
        
        protected override void CustomInitControls()
        {
            HistoryMedicalDbcTextBox.SetDataPath(CDA_SECTION_HISTORY_DISEASE_ONKO.siaHistoryMedical);
            Connect(HistoryMedicalDbcTextBox);
            InfoTreatmentDbcTextBox.SetDataPath(CDA_SECTION_HISTORY_DISEASE_ONKO.siaInfoTreatment);
            Connect(InfoTreatmentDbcTextBox);
        }
        
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Only the treatment box is anchored at the bottom, so it alone takes extra height when
		/// the form grows. This method never assigns components, so Dispose skips it.
		/// </summary>
		private void InitializeComponent()
		{
			this.HistoryMedicalLabel = new System.Windows.Forms.Label();
			this.HistoryMedicalDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.InfoTreatmentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.InfoTreatmentLabel = new PriteTra.UI.DbcLabel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			this.HistoryMedicalLabel.AutoSize = true;
			this.HistoryMedicalLabel.BackColor = System.Drawing.Color.Transparent;
			this.HistoryMedicalLabel.Location = new System.Drawing.Point(12, 13);
			this.HistoryMedicalLabel.Name = "HistoryMedicalLabel";
			this.HistoryMedicalLabel.Size = new System.Drawing.Size(124, 13);
			this.HistoryMedicalLabel.TabIndex = 4;
			this.HistoryMedicalLabel.Text = "Анамнез заболевания:";
			this.HistoryMedicalDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.HistoryMedicalDbcTextBox.Location = new System.Drawing.Point(163, 13);
			this.HistoryMedicalDbcTextBox.Multiline = true;
			this.HistoryMedicalDbcTextBox.Name = "HistoryMedicalDbcTextBox";
			this.HistoryMedicalDbcTextBox.Size = new System.Drawing.Size(379, 84);
			this.HistoryMedicalDbcTextBox.TabIndex = 0;
			this.InfoTreatmentDbcTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.InfoTreatmentDbcTextBox.Location = new System.Drawing.Point(163, 159);
			this.InfoTreatmentDbcTextBox.Multiline = true;
			this.InfoTreatmentDbcTextBox.Name = "InfoTreatmentDbcTextBox";
			this.InfoTreatmentDbcTextBox.Size = new System.Drawing.Size(327, 65);
			this.InfoTreatmentDbcTextBox.TabIndex = 5;
			this.InfoTreatmentLabel.AutoSize = true;
			this.InfoTreatmentLabel.BackColor = System.Drawing.Color.Transparent;
			this.InfoTreatmentLabel.Location = new System.Drawing.Point(3, 130);
			this.InfoTreatmentLabel.Name = "InfoTreatmentLabel";
			this.InfoTreatmentLabel.Size = new System.Drawing.Size(197, 13);
			this.InfoTreatmentLabel.TabIndex = 6;
			this.InfoTreatmentLabel.Text = "Информация о проведенном лечении";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = Properties.Resources.blueCDAFormFon;
			base.Controls.Add(this.InfoTreatmentLabel);
			base.Controls.Add(this.InfoTreatmentDbcTextBox);
			base.Controls.Add(this.HistoryMedicalLabel);
			base.Controls.Add(this.HistoryMedicalDbcTextBox);
			base.FetchMode = PriteTra.UI.FetchMode.Default;
			base.Name = "CdaSectionHistoryDiseaseOnkoForm";
			base.Size = new System.Drawing.Size(545, 244);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
