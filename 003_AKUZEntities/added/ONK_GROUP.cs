namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of the clinical group of a tumour (ONK_TREATMENT_CASE.ONK_GROUP); the register writes them as
	/// "1а", "1б", "2", "3" and "4".
	/// </summary>
	public static class ONK_GROUP
	{
		public static class ENUM
		{
			public static class Values
			{
				/// <summary>Group 1a (code 11).</summary>
				public const int c11 = 11;

				/// <summary>Group 1b (code 12).</summary>
				public const int c12 = 12;

				/// <summary>Group 2 (code 20).</summary>
				public const int c20 = 20;

				/// <summary>Group 3 (code 30).</summary>
				public const int c30 = 30;

				/// <summary>Group 4 (code 40).</summary>
				public const int c40 = 40;
			}
		}
	}
}
