/*
 * Shows a fixed-size panel with a caption and a multiline text box bound to the Prescription
 * attribute of a CDA_SECTION_SURG_INTERVENTION_PRESCRIBE object. InitializeComponent lays out the
 * controls in the constructor, and CustomInitControls then binds the text box and connects it to
 * the form.
 */
using System.Windows.Forms;

using EHR.Entities;

using VCLib.Entities;

using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Data;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
	public class CdaSectionSurgInterventionPrescribeForm : AKUZ.Client.AKUZDataForm
	{
		//Designer
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox PrescriptionDbcTextBox;
		private Label PrescriptionLabel;

		private AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_PRESCRIBE CdaSectionSurgInterventionPrescribe
		{
			// The cast throws InvalidCastException if the bound object is of another type.
			get { return (AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_PRESCRIBE)DataObjectAtPath; }
		}

		#region .ctor

		//Designer
		public CdaSectionSurgInterventionPrescribeForm()
		{
			InitializeComponent();
		}

		#endregion .ctor

		protected override void CustomInitControls()
		{
			//Designer
			PrescriptionDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_PRESCRIBE.siaPrescription);
			this.Connect(PrescriptionDbcTextBox);
		}

		/// <summary>
		/// Affect: Disposes the form
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// InitializeComponent here never assigns components, so it stays null and this
				// check skips it.
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer methods

		private void InitializeComponent()
		{
			PrescriptionLabel = new Label();
			PrescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
			SuspendLayout();
			// 
			// PrescriptionLabel
			// 
			PrescriptionLabel.AutoSize = true;
			PrescriptionLabel.BackColor = System.Drawing.Color.Transparent;
			PrescriptionLabel.Location = new System.Drawing.Point(15, 8);
			PrescriptionLabel.Name = "PrescriptionLabel";
			PrescriptionLabel.Size = new System.Drawing.Size(68, 13);
			PrescriptionLabel.TabIndex = 4;
			PrescriptionLabel.Text = "Назначение";
			// 
			// PrescriptionDbcTextBox
			// 
			PrescriptionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			PrescriptionDbcTextBox.Location = new System.Drawing.Point(18, 27);
			PrescriptionDbcTextBox.Multiline = true;
			PrescriptionDbcTextBox.Name = "PrescriptionDbcTextBox";
			PrescriptionDbcTextBox.Size = new System.Drawing.Size(452, 111);
			PrescriptionDbcTextBox.TabIndex = 5;
			// 
			// CdaSectionSurgInterventionPrescribeForm
			// 
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			Controls.Add(PrescriptionLabel);
			Controls.Add(PrescriptionDbcTextBox);
			FetchMode = PriteTra.UI.FetchMode.Default;
			MaximumSize = new System.Drawing.Size(488, 152);
			MinimumSize = new System.Drawing.Size(488, 152);
			Name = "CdaSectionSurgInterventionPrescribeForm";
			Size = new System.Drawing.Size(488, 152);
			((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}

		#endregion
	}
}
