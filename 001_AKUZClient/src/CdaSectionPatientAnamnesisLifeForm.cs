/*
 * Defines an editor panel for the life anamnesis section. The designer part lays out a caption and
 * a multiline, scrollable text box, and CustomInitControls binds that box to the section's life
 * anamnesis field before passing it to Connect.
 */
using System.Windows.Forms;
using PriteTra.Entities.Client;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using AKUZ.Entities;


namespace AKUZ.Client
{
	public partial class CdaSectionPatientAnamnesisLifeForm : AKUZDataForm
	{
		#region Controls

		private PriteTra.UI.DbcTextBox PatientAnamnesisLifeDbcTextBox;

		private System.Windows.Forms.Label PatientAnamnesisLifeLabel;

		#endregion

		#region Properties

		private CDA_SECTION_PATIENT_ANAMNESIS_LIFE CdaSectionPatientAnamnesisLife
		{
			// A null DataObjectAtPath yields null here, and any other type throws
			// InvalidCastException.
			get { return (CDA_SECTION_PATIENT_ANAMNESIS_LIFE)this.DataObjectAtPath; }
		}

		#endregion


		#region Constructor

		public CdaSectionPatientAnamnesisLifeForm()
		{
			InitializeComponent();
		}

		#endregion

		protected override void CustomInitControls()
		{
			PatientAnamnesisLifeDbcTextBox.SetDataPath(CDA_SECTION_PATIENT_ANAMNESIS_LIFE.siaPatientAnamnesisLife);

			Connect(PatientAnamnesisLifeDbcTextBox);
		}
	}
}
