/*
 * A panel derived from AKUZDataForm that edits the siaPatientComplSt text of a
 * CDA_SECTION_PATIENT_COMPLAINTS_REC record in one multiline text box. InitializeComponent creates
 * the label and the box. The box is anchored on all four sides, so it grows with the panel.
 * CustomInitControls binds the box to that member and passes it to Connect.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra.Common;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.UI.Common;


namespace AKUZ.Client
{
	public class CdaSectionPatientComplaintsRecForm : AKUZDataForm
	{
		#region Client additions
		/// <summary>
		/// Same cast of DataObjectAtPath as in the other section forms: null yields null, and any
		/// other type throws InvalidCastException.
		/// </summary>
		private CDA_SECTION_PATIENT_COMPLAINTS_REC CdaSectionPatientComplaintsRec
		{
			get { return (CDA_SECTION_PATIENT_COMPLAINTS_REC)DataObjectAtPath; }
		}
		#endregion

		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private PriteTra.UI.DbcTextBox PatientComplStDbcTextBox;
		private System.Windows.Forms.Label PatientComplStLabel;

		public CdaSectionPatientComplaintsRecForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// This method is called in constructor after InitializeComponents
		/// All methods that initializes controls and Connect them must be writed in this method
		/// </summary>
		protected override void CustomInitControls()
		{
			PatientComplStDbcTextBox.SetDataPath(CDA_SECTION_PATIENT_COMPLAINTS_REC.siaPatientComplSt);
			Connect(PatientComplStDbcTextBox);
		}


			/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent here does not assign components, so the null check is what keeps
			// this branch from running against a null field.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated Code
			#region Windows Editor Generated Code
			/// <summary>
			/// Required method for Designer support - do not modify
			/// the contents of this method with the code editor.
			/// </summary>
			private void InitializeComponent()
			{
				this.PatientComplStLabel = new System.Windows.Forms.Label();
				this.PatientComplStDbcTextBox = new PriteTra.UI.DbcTextBox();
				((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
				this.SuspendLayout();
				// 
				// PatientComplStLabel
				// 
				this.PatientComplStLabel.AutoSize = true;
				this.PatientComplStLabel.BackColor = System.Drawing.Color.Transparent;
				this.PatientComplStLabel.Location = new System.Drawing.Point(13, 50);
				this.PatientComplStLabel.Name = "PatientComplStLabel";
				this.PatientComplStLabel.Size = new System.Drawing.Size(103, 13);
				this.PatientComplStLabel.TabIndex = 4;
				this.PatientComplStLabel.Text = "Жалобы пациента:";
				// 
				// PatientComplStDbcTextBox
				// 
				this.PatientComplStDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
				this.PatientComplStDbcTextBox.Location = new System.Drawing.Point(136, 17);
				this.PatientComplStDbcTextBox.Multiline = true;
				this.PatientComplStDbcTextBox.Name = "PatientComplStDbcTextBox";
				this.PatientComplStDbcTextBox.Size = new System.Drawing.Size(351, 79);
				this.PatientComplStDbcTextBox.TabIndex = 0;
				// 
				// CdaSectionPatientComplaintsRecForm
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
				this.Controls.Add(this.PatientComplStLabel);
				this.Controls.Add(this.PatientComplStDbcTextBox);
				this.FetchMode = PriteTra.UI.FetchMode.Default;
				this.Name = "CdaSectionPatientComplaintsRecForm";
				this.Size = new System.Drawing.Size(490, 110);
				((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
				this.ResumeLayout(false);
				this.PerformLayout();
			}
			#endregion
		#endregion
	}
}
