namespace ws.telritec.fer3N.Callback
{
	/// <summary>
	/// Where an appointment was made, in the fer3N status callback (Appointment_Book_Data.Source_Code): Fer3SendHolder maps the entry place to it (0, 1 desk; 3, 7 doctor's workplace; 5 call centre; 6 EPGU; 8 infomat; 4 other web; 2, 9 regional portal).
	/// </summary>
	public enum Code
	{
		REG,
		MED_ARM,
		CC,
		EPGU,
		INFOMAT,
		OTHER_WEB,
		RPGU
	}
}
