namespace VCLib.Smev.Fer3
{
	/// <summary>
	/// The patient's attributes as the appointment services code them: Sex.Male is 1, the code (ENUMS "Sex") of a
	/// man, which the booking searches compare Patient.Sex.Code with (ErWebServiceManager; its other halves write 1).
	/// </summary>
	public static class PatientKind
	{
		public static class Sex
		{
			public const int Male = 1;
		}
	}
}
