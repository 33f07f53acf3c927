/*
 * Defines an editor panel for the disease anamnesis section. The designer part lays out a caption
 * and a multiline text box that scrolls both ways, and CustomInitControls binds that box to the
 * section's disease anamnesis field.
 */
using System.Windows.Forms;
using PriteTra.Entities.Client;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using AKUZ.Entities;


namespace AKUZ.Client
{
	public partial class CdaSectionPatientAnamnesisDiseaseForm : AKUZDataForm
	{
		#region Controls

		private PriteTra.UI.DbcTextBox PatientAnamnesisDiseaseDbcTextBox;

		private System.Windows.Forms.Label PatientAnamnesisDiseaseLabel;

		#endregion

		#region Properties

		private CDA_SECTION_PATIENT_ANAMNESIS_DISEASE CdaSectionPatientAnamnesisDisease
		{
			// A null DataObjectAtPath yields null here, and an object of any other type throws
			// InvalidCastException.
			get { return (CDA_SECTION_PATIENT_ANAMNESIS_DISEASE)this.DataObjectAtPath; }
		}

		#endregion


		#region Constructor

		public CdaSectionPatientAnamnesisDiseaseForm()
		{
			InitializeComponent();
		}

		#endregion

		protected override void CustomInitControls()
		{
			PatientAnamnesisDiseaseDbcTextBox.SetDataPath(CDA_SECTION_PATIENT_ANAMNESIS_DISEASE.siaPatientAnamnesisDisease);

			Connect(PatientAnamnesisDiseaseDbcTextBox);
		}
	}
}
