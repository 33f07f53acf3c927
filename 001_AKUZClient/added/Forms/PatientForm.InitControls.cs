// Added (issue 7): PatientForm's binding of its personal data boxes to the patient, which no piece of PatientForm
// holds (its designer part gives the boxes no path and connects none, so the form opened for a patient showed
// empty boxes): the paths of the PATIENT attributes the boxes are named after.
using AKUZ.Entities;

namespace AKUZ.Client
{
	partial class PatientForm
	{
		protected override void CustomInitControls()
		{
			LastNameTextBox.SetDataPath(PATIENT.siaLastName);
			Connect(LastNameTextBox);
			FirstNameTextBox.SetDataPath(PATIENT.siaFirstName);
			Connect(FirstNameTextBox);
			FatherNameTextBox.SetDataPath(PATIENT.siaFatherName);
			Connect(FatherNameTextBox);
			BirthDayDateBox.SetDataPath(PATIENT.siaBirthday);
			Connect(BirthDayDateBox);
			SexComboBox.SetDataPath(PATIENT.sipSex);
			Connect(SexComboBox);
			InnTextBox.SetDataPath(PATIENT.siaInn);
			Connect(InnTextBox);
			EnpDbcTextBox.SetDataPath(PATIENT.siaENP);
			Connect(EnpDbcTextBox);
			PlaceOfBirthTextBox.SetDataPath(PATIENT.siaPlaceOfBirth);
			Connect(PlaceOfBirthTextBox);
			DocumentTextBox.SetDataPath(PATIENT.siaDocument);
			Connect(DocumentTextBox);
		}
	}
}
