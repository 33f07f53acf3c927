/*
 * Shows and edits a HOSP_LANAM_GENETICD_DIS record in a fixed 542 by 212 panel with a code link
 * box, a multiline description and begin and end date boxes. The constructor builds the controls
 * and wires the code box's OnEdited event. CustomInitControls binds the four controls to the
 * record's field paths, and the edit handler keeps MkbDesc in step with the chosen code.
 */
using System;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common;
using VCLib.Client;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using VCLib.Crypto;
using AKUZ.Entities;
using EHR.Entities;
using EHR.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма для данных об заболевании у родственника пациента.
	/// </summary>
	public class HospLanamGeneticdDisForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private VCLibDateBox DiseaseBeginDateVcLibDateBox;
		private Label label5;
		private Label DiagnosisDescriptionLabel;
		private DbcTextBox MkbDescDbcTextBox;
		private EHR.Client.MKBCodeLinkBox MkbCodeLinkBox;
		private Label MkbLabel;
		private VCLibDateBox DiseaseEndDateVcLibDateBox;
		private Label label1;

		/// <summary>
		/// Throws InvalidCastException if DataObjectAtPath holds a non-null object of another type.
		/// </summary>
		private HOSP_LANAM_GENETICD_DIS HospLanamGeneticdDis
		{
			get { return (HOSP_LANAM_GENETICD_DIS)DataObjectAtPath; }
		}

		public HospLanamGeneticdDisForm()
		{
			InitializeComponent();
		}

		//----------------------------------------------------------------------

		protected override void CustomInitControls()
		{
			MkbCodeLinkBox.SetDataPath(HOSP_LANAM_GENETICD_DIS.siaMkbCode);
			Connect(MkbCodeLinkBox);

			MkbDescDbcTextBox.SetDataPath(HOSP_LANAM_GENETICD_DIS.siaMkbDesc);
			Connect(MkbDescDbcTextBox);

			DiseaseBeginDateVcLibDateBox.SetDataPath(HOSP_LANAM_GENETICD_DIS.siaDisBeginDate);
			Connect(DiseaseBeginDateVcLibDateBox);

			DiseaseEndDateVcLibDateBox.SetDataPath(HOSP_LANAM_GENETICD_DIS.siaDisEndDate);
			Connect(DiseaseEndDateVcLibDateBox);
		}

		//----------------------------------------------------------------------

		private void MkbLinkBox_OnEdited(object sender, EventArgs e)
		{
			// A null DataObject, or one of another type, clears MkbDesc instead of leaving the old
			// text; a chosen entry supplies its NameEHR value.
			var mkb = MkbCodeLinkBox.DataObject as EHR_RUS_MKB308;

			if (mkb != null)
			{
				HospLanamGeneticdDis.MkbDesc.Value = mkb.NameEHR.Value;
			}
			else
			{
				HospLanamGeneticdDis.MkbDesc.IsNull = true;
			}

			// Needed because the value was set on the entity, not through the text box.
			MkbDescDbcTextBox.RefreshData();
		}

		//----------------------------------------------------------------------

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
			this.DiseaseBeginDateVcLibDateBox = new VCLibDateBox();
			this.label5 = new Label();
			this.DiagnosisDescriptionLabel = new Label();
			this.MkbDescDbcTextBox = new DbcTextBox();
			this.MkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
			this.MkbLabel = new Label();
			this.DiseaseEndDateVcLibDateBox = new VCLibDateBox();
			this.label1 = new Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DiseaseBeginDateVcLibDateBox
			// 
			this.DiseaseBeginDateVcLibDateBox.BorderStyle = BorderStyle.FixedSingle;
			this.DiseaseBeginDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.DiseaseBeginDateVcLibDateBox.Location = new Point(6, 144);
			this.DiseaseBeginDateVcLibDateBox.Name = "DiseaseBeginDateVcLibDateBox";
			this.DiseaseBeginDateVcLibDateBox.Size = new Size(533, 20);
			this.DiseaseBeginDateVcLibDateBox.TabIndex = 5;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = Color.Transparent;
			this.label5.Location = new Point(3, 125);
			this.label5.Name = "label5";
			this.label5.Size = new Size(135, 13);
			this.label5.TabIndex = 4;
			this.label5.Text = "Год начала заболевания:";
			// 
			// DiagnosisDescriptionLabel
			// 
			this.DiagnosisDescriptionLabel.AutoSize = true;
			this.DiagnosisDescriptionLabel.BackColor = Color.Transparent;
			this.DiagnosisDescriptionLabel.Location = new Point(3, 45);
			this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
			this.DiagnosisDescriptionLabel.Size = new Size(60, 13);
			this.DiagnosisDescriptionLabel.TabIndex = 2;
			this.DiagnosisDescriptionLabel.Text = "Описание:";
			// 
			// MkbDescDbcTextBox
			// 
			this.MkbDescDbcTextBox.Location = new Point(6, 64);
			this.MkbDescDbcTextBox.Multiline = true;
			this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
			this.MkbDescDbcTextBox.Size = new Size(533, 58);
			this.MkbDescDbcTextBox.TabIndex = 3;
			// 
			// MkbCodeLinkBox
			// 
			this.MkbCodeLinkBox.BorderStyle = BorderStyle.Fixed3D;
			this.MkbCodeLinkBox.EnteredText = "";
			this.MkbCodeLinkBox.Location = new Point(6, 22);
			this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
			this.MkbCodeLinkBox.Size = new Size(533, 20);
			this.MkbCodeLinkBox.TabIndex = 1;
			this.MkbCodeLinkBox.OnEdited += new EventHandler(this.MkbLinkBox_OnEdited);
			// 
			// MkbLabel
			// 
			this.MkbLabel.AutoSize = true;
			this.MkbLabel.BackColor = Color.Transparent;
			this.MkbLabel.Location = new Point(3, 3);
			this.MkbLabel.Name = "MkbLabel";
			this.MkbLabel.Size = new Size(209, 13);
			this.MkbLabel.TabIndex = 0;
			this.MkbLabel.Text = "Заболевание у родственника пациента:";
			// 
			// DiseaseEndDateVcLibDateBox
			// 
			this.DiseaseEndDateVcLibDateBox.BorderStyle = BorderStyle.FixedSingle;
			this.DiseaseEndDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.DiseaseEndDateVcLibDateBox.Location = new Point(6, 186);
			this.DiseaseEndDateVcLibDateBox.Name = "DiseaseEndDateVcLibDateBox";
			this.DiseaseEndDateVcLibDateBox.Size = new Size(533, 20);
			this.DiseaseEndDateVcLibDateBox.TabIndex = 7;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(3, 167);
			this.label1.Name = "label1";
			this.label1.Size = new Size(153, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "Год окончания заболевания:";
			// 
			// HospLanamGeneticdDisForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DiagnosisDescriptionLabel);
			this.Controls.Add(this.MkbDescDbcTextBox);
			this.Controls.Add(this.MkbCodeLinkBox);
			this.Controls.Add(this.MkbLabel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.DiseaseEndDateVcLibDateBox);
			this.Controls.Add(this.DiseaseBeginDateVcLibDateBox);
			this.FetchMode = FetchMode.Default;
			this.MaximumSize = new Size(542, 212);
			this.MinimumSize = new Size(542, 212);
			this.Name = "HospLanamGeneticdDisForm";
			this.Size = new Size(542, 212);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
