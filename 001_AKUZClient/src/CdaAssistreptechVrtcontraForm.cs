/*
 * Edits one CDA_ASSISTREPTECH_VRTCONTRA object in a fixed-size WinForms data form: an MKB code
 * with its description, and the dates a contraindication was established and removed.
 * InitializeComponent builds the layout, CustomInitControls binds each control to a field path,
 * and picking a code copies its name into the description.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
	/// <summary>
	/// CDA ASSISTREPTECH_VRTCONTRA
	/// </summary>
	public class CdaAssistreptechVrtcontraForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label DiagnosisDescriptionLabel;
		private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
		private EHR.Client.MKBCodeLinkBox MkbCodeLinkBox;
		private System.Windows.Forms.Label MkbLabel;
		private System.Windows.Forms.Label DiagnosisDateLabel;
		private PriteTra.UI.VCLibDateBox ContraindicationEstablTimeBox;
		private PriteTra.UI.VCLibDateBox ContraindicationEstablDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox ContraindicationRemoveDateVcLibDateBox;
		private PriteTra.UI.VCLibDateBox ContraindicationRemoveTimeVcLibDateBox;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// ОБЪЕКТ ДАННЫХ
		/// </summary>
		private CDA_ASSISTREPTECH_VRTCONTRA CdaAssistreptechVrtcontra {				
			// A direct cast, so a data object of any other type throws InvalidCastException.
			get { return (CDA_ASSISTREPTECH_VRTCONTRA)DataObjectAtPath; }				
		}				

		/// <summary>
		/// Конструктор
		/// </summary>
		public CdaAssistreptechVrtcontraForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// The code and description bind to paths taken from CDA_DOCTOR_VISIT_MKB_LINK, not
			// from this form's entity class.
			this.MkbDescDbcTextBox.SetDataPath(CDA_DOCTOR_VISIT_MKB_LINK.siaMkbDescription);
			this.Connect(this.MkbDescDbcTextBox);
			this.MkbCodeLinkBox.SetDataPath(CDA_DOCTOR_VISIT_MKB_LINK.siaMkbCode);
			this.Connect(this.MkbCodeLinkBox);
			this.ContraindicationEstablDateVCLibDateBox.SetDataPath(CDA_ASSISTREPTECH_VRTCONTRA.siaContraindicationEstablDate);
			this.Connect(this.ContraindicationEstablDateVCLibDateBox);
			// The date box and time box share one path, so both edit the same value; the time box
			// only shows and edits it as HH:mm.
			this.ContraindicationEstablTimeBox.SetDataPath(CDA_ASSISTREPTECH_VRTCONTRA.siaContraindicationEstablDate);
			this.Connect(this.ContraindicationEstablTimeBox);
			this.ContraindicationRemoveDateVcLibDateBox.SetDataPath(CDA_ASSISTREPTECH_VRTCONTRA.siaContraindicationRemoveDate);
			this.Connect(this.ContraindicationRemoveDateVcLibDateBox);
			this.ContraindicationRemoveTimeVcLibDateBox.SetDataPath(CDA_ASSISTREPTECH_VRTCONTRA.siaContraindicationRemoveDate);
			this.Connect(this.ContraindicationRemoveTimeVcLibDateBox);
		}


		private void MkbCodeLinkBox_OnEdited(object sender, EventArgs e)
		{
			// If no code is chosen, or the chosen object is not an EHR_RUS_MKB308 record, the
			// description is cleared.
			var r = MkbCodeLinkBox.DataObject as EHR.Entities.EHR_RUS_MKB308;
			if (r != null)
				CdaAssistreptechVrtcontra.MkbDescription.Value = r.NameEHR.Value;
			else
				CdaAssistreptechVrtcontra.MkbDescription.IsNull = true;

			// The value was set on the object directly, so the bound text box must be refreshed to
			// show it.
			MkbDescDbcTextBox.RefreshData();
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
			this.DiagnosisDescriptionLabel = new System.Windows.Forms.Label();
			this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
			this.MkbLabel = new System.Windows.Forms.Label();
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.ContraindicationEstablTimeBox = new PriteTra.UI.VCLibDateBox();
			this.ContraindicationEstablDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ContraindicationRemoveDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ContraindicationRemoveTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DiagnosisDescriptionLabel
			// 
			this.DiagnosisDescriptionLabel.AutoSize = true;
			this.DiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDescriptionLabel.Location = new System.Drawing.Point(3, 45);
			this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
			this.DiagnosisDescriptionLabel.Size = new System.Drawing.Size(60, 13);
			this.DiagnosisDescriptionLabel.TabIndex = 2;
			this.DiagnosisDescriptionLabel.Text = "Описание:";
			// 
			// MkbDescDbcTextBox
			// 
			this.MkbDescDbcTextBox.Location = new System.Drawing.Point(6, 64);
			this.MkbDescDbcTextBox.Multiline = true;
			this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
			this.MkbDescDbcTextBox.Size = new System.Drawing.Size(533, 65);
			this.MkbDescDbcTextBox.TabIndex = 3;
			// 
			// MkbCodeLinkBox
			// 
			this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbCodeLinkBox.EnteredText = "";
			this.MkbCodeLinkBox.Location = new System.Drawing.Point(6, 22);
			this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
			this.MkbCodeLinkBox.Size = new System.Drawing.Size(533, 20);
			this.MkbCodeLinkBox.TabIndex = 1;
			this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbCodeLinkBox_OnEdited);
			// 
			// MkbLabel
			// 
			this.MkbLabel.AutoSize = true;
			this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
			this.MkbLabel.Location = new System.Drawing.Point(3, 3);
			this.MkbLabel.Name = "MkbLabel";
			this.MkbLabel.Size = new System.Drawing.Size(80, 13);
			this.MkbLabel.TabIndex = 0;
			this.MkbLabel.Text = "Шифр МКБ-10:";
			// 
			// DiagnosisDateLabel
			// 
			this.DiagnosisDateLabel.AutoSize = true;
			this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDateLabel.Location = new System.Drawing.Point(3, 132);
			this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			this.DiagnosisDateLabel.Size = new System.Drawing.Size(207, 13);
			this.DiagnosisDateLabel.TabIndex = 4;
			this.DiagnosisDateLabel.Text = "Дата установления противопоказания:";
			// 
			// ContraindicationEstablTimeBox
			// 
			this.ContraindicationEstablTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ContraindicationEstablTimeBox.ButtonVisible = false;
			this.ContraindicationEstablTimeBox.DateTimeFormat = "HH:mm";
			this.ContraindicationEstablTimeBox.EditTextInShortDateFromat = true;
			this.ContraindicationEstablTimeBox.InputDateFormat = default(PriteTra.UI.VCLibDateBox.InputFormat);
			this.ContraindicationEstablTimeBox.Location = new System.Drawing.Point(480, 151);
			this.ContraindicationEstablTimeBox.Name = "ContraindicationEstablTimeBox";
			this.ContraindicationEstablTimeBox.Size = new System.Drawing.Size(59, 20);
			this.ContraindicationEstablTimeBox.TabIndex = 6;
			// 
			// ContraindicationEstablDateVCLibDateBox
			// 
			this.ContraindicationEstablDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ContraindicationEstablDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ContraindicationEstablDateVCLibDateBox.Location = new System.Drawing.Point(6, 151);
			this.ContraindicationEstablDateVCLibDateBox.Name = "ContraindicationEstablDateVCLibDateBox";
			this.ContraindicationEstablDateVCLibDateBox.Size = new System.Drawing.Size(468, 20);
			this.ContraindicationEstablDateVCLibDateBox.TabIndex = 5;
			// 
			// ContraindicationRemoveDateVcLibDateBox
			// 
			this.ContraindicationRemoveDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ContraindicationRemoveDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.ContraindicationRemoveDateVcLibDateBox.Location = new System.Drawing.Point(6, 193);
			this.ContraindicationRemoveDateVcLibDateBox.Name = "ContraindicationRemoveDateVcLibDateBox";
			this.ContraindicationRemoveDateVcLibDateBox.Size = new System.Drawing.Size(468, 20);
			this.ContraindicationRemoveDateVcLibDateBox.TabIndex = 8;
			// 
			// ContraindicationRemoveTimeVcLibDateBox
			// 
			this.ContraindicationRemoveTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ContraindicationRemoveTimeVcLibDateBox.ButtonVisible = false;
			this.ContraindicationRemoveTimeVcLibDateBox.DateTimeFormat = "HH:mm";
			this.ContraindicationRemoveTimeVcLibDateBox.EditTextInShortDateFromat = true;
			this.ContraindicationRemoveTimeVcLibDateBox.InputDateFormat = default(PriteTra.UI.VCLibDateBox.InputFormat);
			this.ContraindicationRemoveTimeVcLibDateBox.Location = new System.Drawing.Point(480, 193);
			this.ContraindicationRemoveTimeVcLibDateBox.Name = "ContraindicationRemoveTimeVcLibDateBox";
			this.ContraindicationRemoveTimeVcLibDateBox.Size = new System.Drawing.Size(59, 20);
			this.ContraindicationRemoveTimeVcLibDateBox.TabIndex = 9;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(3, 174);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(172, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "Дата снятия противопоказания:";
			// 
			// CdaAssistreptechVrtcontraForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DiagnosisDateLabel);
			this.Controls.Add(this.ContraindicationRemoveTimeVcLibDateBox);
			this.Controls.Add(this.ContraindicationEstablTimeBox);
			this.Controls.Add(this.ContraindicationRemoveDateVcLibDateBox);
			this.Controls.Add(this.ContraindicationEstablDateVCLibDateBox);
			this.Controls.Add(this.DiagnosisDescriptionLabel);
			this.Controls.Add(this.MkbDescDbcTextBox);
			this.Controls.Add(this.MkbCodeLinkBox);
			this.Controls.Add(this.MkbLabel);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(542, 218);
			this.MinimumSize = new System.Drawing.Size(542, 218);
			this.Name = "CdaAssistreptechVrtcontraForm";
			this.Size = new System.Drawing.Size(542, 218);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
