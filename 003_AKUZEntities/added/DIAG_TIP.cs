namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of the kind of a diagnostic of a tumour (B_DIAG.DIAG_TIP, register field DIAG_TIP): 1 histology
	/// (the codes of N007/N008), 2 immunohistochemistry (N010/N011).
	/// </summary>
	public static class DIAG_TIP
	{
		public static class ENUM
		{
			public static class Values
			{
				/// <summary>Histology (code 1).</summary>
				public const int c1 = 1;

				/// <summary>Immunohistochemistry (code 2).</summary>
				public const int c2 = 2;
			}
		}
	}
}
