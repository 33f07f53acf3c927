namespace AKUZ.Client
{
	/// <summary>
	/// The kinds of a patient reference that carry a benefit (PATIENT_REFERENCE.TypeOfReference), as PatientReferenceForm
	/// filters the benefits by them. The codes are the three the form lets choose a benefit for (1, 2 and 4); which is
	/// which is ours: no file gives the value.
	/// </summary>
	public enum enumTypeOfReference
	{
		ДинамическоеНаблюдение = 1,
		ЛВН = 2,
		ЛПУ2 = 4
	}
}
