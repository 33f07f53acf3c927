/*
 * Edits a CDA_DOCTOR_VISIT_MKB_LINK record with only an MKB code box and a description box.
 * CustomInitControls gives both controls a data path and passes them to Connect. Editing the code
 * box runs a handler that copies the chosen entry's name into the description, or nulls it, and
 * then refreshes the box.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using AKUZ.Client.Properties;
using AKUZ.Entities;
using PriteTra.UI.Common;
using EHR.Client;
using EHR.Entities;
using RecipeCommon;

namespace AKUZ.Client
{
	public partial class CdaDoctorVisitMkbLinkForm : AKUZDataForm
	{
		public CdaDoctorVisitMkbLinkForm()
		{
			InitializeComponent();
		}

		#region Property

		private CDA_DOCTOR_VISIT_MKB_LINK CdaDoctorVisitMkbLink
		{
			// A non-null object of another type at the data path makes this cast throw.
			get { return (CDA_DOCTOR_VISIT_MKB_LINK)DataObjectAtPath; }
		}

		#endregion

		#region Overrides
		protected override void CustomInitControls()
		{
			MkbDescDbcTextBox.SetDataPath(CDA_DOCTOR_VISIT_MKB_LINK.siaMkbDescription);
			Connect(MkbDescDbcTextBox);

			MkbCodeLinkBox.SetDataPath(CDA_DOCTOR_VISIT_MKB_LINK.siaMkbCode);
			Connect(MkbCodeLinkBox);
		}
		#endregion
		private void MkbCodeLinkBox_OnEdited(object sender, EventArgs e)
		{
			// Any result other than an EHR_RUS_MKB308, including null, clears the description.
			EHR_RUS_MKB308 mkbEntity = MkbCodeLinkBox.DataObject as EHR_RUS_MKB308;
			if (mkbEntity != null) {
				CdaDoctorVisitMkbLink.MkbDescription.Value = mkbEntity.NameEHR.Value;
			}
			else {
				CdaDoctorVisitMkbLink.MkbDescription.IsNull = true;
			}

			MkbDescDbcTextBox.RefreshData();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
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
			this.DiagnosisDescriptionLabel = new System.Windows.Forms.Label();
			this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
			this.MkbLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
			this.presetProvider.BeginInit();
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
			// CdaDoctorVisitMkbLinkForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DiagnosisDescriptionLabel);
			this.Controls.Add(this.MkbDescDbcTextBox);
			this.Controls.Add(this.MkbCodeLinkBox);
			this.Controls.Add(this.MkbLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 135);
			this.MinimumSize = new System.Drawing.Size(542, 135);
			this.Name = "CdaDoctorVisitMkbLinkForm";
			this.Size = new System.Drawing.Size(542, 135);
			((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
			this.presetProvider.EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
