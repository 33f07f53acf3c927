// Added (no file of 001 declares it): GetPatientForm, the patient chooser AccompanyForm opens (context "GetPatient")
// to take the accompanying person from the patients' register; it reads the chosen PATIENT back.
namespace AKUZ.Client
{
	/// <summary>
	/// Chooses a patient for the caller: the patient search of FindPatientForm2 (name words, birth date, SNILS or
	/// policy), started with an empty search text; the chosen PATIENT is the form's result, "Отмена" gives nothing.
	/// </summary>
	public class GetPatientForm : FindPatientForm2
	{
		public GetPatientForm()
			: base(null, true)
		{
		}
	}
}
