namespace AKUZ.Entities.AKUZBusinessLogic
{
	/// <summary>
	/// The outcome a hospitalisation notice reports (NOTIFICATION_RESULT_HOSPITALISATION.Hospitalization, choice 1..2), as
	/// HospitalisationPatientPattern names it. Values read off its sibling SMMPatientPattern:405-456, which runs the same two
	/// branches with literals: the taken-over patient 2, the patient registered with a medical card number 1 (as
	/// MedicalcardRegistrationForm.4:133 writes 1 from the registration form).
	/// </summary>
	public enum TypeHospitalization
	{
		Зарегистрирован = 1,
		Госпитализирован = 2
	}
}
