namespace AKUZ.Client
{
	/// <summary>
	/// The key patient attribute whose change a PATIENT_FIELD_EDIT_REASON records (its AttributeName choice):
	/// PatientEditFieldReasonForm writes it, PatientForm restores the old value by it. Where the entity's list
	/// (PATIENT_FIELD_EDIT_REASON._AttributeName) names the attribute, its code is taken.
	/// </summary>
	public enum EditPatientAttribute
	{
		/// <summary>Number of the compulsory insurance policy (the united policy number, ENP): list code 1.</summary>
		UnitedPolicyNumber = 1,

		/// <summary>Date of birth: list code 6.</summary>
		Birthday = 6,

		/// <summary>Sex: list code 7.</summary>
		Sex = 7,

		/// <summary>Last name: list code 10.</summary>
		LastName = 10,

		/// <summary>First name: list code 11.</summary>
		FirstName = 11,

		/// <summary>Patronymic: list code 12.</summary>
		FatherName = 12,

		/// <summary>INN. value ours: the tree gives none</summary>
		INN = 13,

		/// <summary>SNILS. value ours: the tree gives none</summary>
		Snils = 14,

		/// <summary>Blood group. value ours: the tree gives none</summary>
		BloodGroup = 15,

		/// <summary>Rhesus factor. value ours: the tree gives none</summary>
		RhFactor = 16,

		/// <summary>Kell (Cellano) group. value ours: the tree gives none</summary>
		Kellano = 17,

		/// <summary>Additional blood information. value ours: the tree gives none</summary>
		BloodGroupAdvancedInfo = 18,

		/// <summary>Number of the hospital case (EMERGENCY_EVENT.NumberIB). value ours: the tree gives none</summary>
		EmergenceEvent_Number = 19
	}
}
