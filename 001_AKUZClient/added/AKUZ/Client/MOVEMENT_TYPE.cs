namespace AKUZ.Client
{
	/// <summary>
	/// The kinds of a bed-movement card (MOVEMENTS_CARD.MovementType, list codes 0..15 and 99) that the daily
	/// movement report (MovementsSevenForm) counts. Where the tree gives the code it is taken: the server's movement
	/// holder (HospitalServicesProcessHolder) reads 1 as an incoming and 2 as an outgoing transfer between divisions
	/// and writes 5 as the card at the end of the day (the list marks 4 start of day, 5 end of day).
	/// </summary>
	public enum MOVEMENT_TYPE
	{
		/// <summary>Came from another division (incoming transfer): code 1.</summary>
		CameFromOtherDivision = 1,

		/// <summary>Left for another division (outgoing transfer): code 2.</summary>
		QuitToOtherDivision = 2,

		/// <summary>The patient's card at the end of the day: code 5.</summary>
		End = 5,

		/// <summary>Came from another hospital. value ours: the tree gives none</summary>
		CameFromOtherLpu = 16,

		/// <summary>Transferred to another hospital. value ours: the tree gives none</summary>
		QuitToOtherLpu = 17,

		/// <summary>Discharged. value ours: the tree gives none</summary>
		Left = 18,

		/// <summary>Died. value ours: the tree gives none</summary>
		Dead = 19
	}
}
