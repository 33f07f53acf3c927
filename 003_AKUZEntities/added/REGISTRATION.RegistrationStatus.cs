namespace AKUZ.Entities
{
	public partial class REGISTRATION
	{
		/// <summary>
		/// The states of an attachment (Status): the client shows 1 as "Прикреплен" and any other as "Откреплен"
		/// (PersonInfoForm, PatientForm: a history entry of Status 1 is "Прикрепление", any other "Открепление"); the
		/// server reads 1 as the open (active) attachment (ErWebServiceManager: ChoiceOperand 1).
		/// </summary>
		public enum RegistrationStatus
		{
			/// <summary>Attached (the attachment is open): code 1.</summary>
			Attached = 1,

			/// <summary>Not attached: an entry of the fund's attachment history whose RegType is not 0 (detachment;
			/// ImportPatientPolisysProcessHolder). Value ours: the tree gives none (any value but 1 reads as
			/// "Откреплен").</summary>
			Registered = 2
		}
	}
}
