namespace AKUZ.Server
{
	/// <summary>
	/// Code sets of the hospital's daily movement report (HospitalServicesProcessHolder, form 007) under the names it
	/// uses.
	/// </summary>
	public static class Enums
	{
		/// <summary>
		/// The kinds of a daily movement card (MOVEMENTS_CARD.MovementType) that the report counts. The values are those
		/// the holder's comments give ("«0" ... "«7"); MovementsSevenForm counts the same codes in the same columns.
		/// </summary>
		public enum VIDTRANSFER
		{
			/// <summary>Came from the admission ward.</summary>
			HO = 0,
			/// <summary>Moved out to another division.</summary>
			OO = 1,
			/// <summary>Came from another division.</summary>
			OT = 2,
			/// <summary>Discharged.</summary>
			WW = 3,
			/// <summary>In the division at the start of the day.</summary>
			OP = 4,
			/// <summary>In the division at the end of the day.</summary>
			SS = 5,
			/// <summary>Died.</summary>
			WI = 6,
			/// <summary>Moved out to another hospital.</summary>
			OV = 7
		}

		/// <summary>The codes of the sex list (PATIENT.Sex, holder["Sex", code]) that the report tells apart.</summary>
		public enum SEX
		{
			/// <summary>Man: 0, as its name gives. Other files look up the list's values with the codes 1 and 2.</summary>
			_0 = 0
		}
	}
}
