/*
 * Defines an editor panel for the patient complaints section. The designer part lays out a caption
 * and a multiline, scrollable text box, and CustomInitControls binds that box to the complaints
 * field.
 */
using System.Windows.Forms;
using PriteTra.Entities.Client;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using AKUZ.Entities;


namespace AKUZ.Client
{
	public partial class CdaSectionPatientComplaintsForm : AKUZDataForm
	{
		#region Controls

		private PriteTra.UI.DbcTextBox PatientComplaintsDbcTextBox;

		private System.Windows.Forms.Label PatientComplaintsLabel;

		#endregion

		#region Properties

		private CDA_SECTION_PATIENT_COMPLAINTS CdaSectionPatientComplaints
		{
			// A null DataObjectAtPath yields null here, and an object of any other type throws
			// InvalidCastException.
			get { return (CDA_SECTION_PATIENT_COMPLAINTS)this.DataObjectAtPath; }
		}

		#endregion


		#region Constructor

		public CdaSectionPatientComplaintsForm()
		{
			InitializeComponent();
		}

		#endregion

		protected override void CustomInitControls()
		{
			PatientComplaintsDbcTextBox.SetDataPath(CDA_SECTION_PATIENT_COMPLAINTS.siaPatientComplaints);

			Connect(PatientComplaintsDbcTextBox);
		}
	}
}
