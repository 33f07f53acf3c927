namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of the sex of a person in the registers (field W): 1 male, 2 female.
	/// </summary>
	public static class W
	{
		public static class Id
		{
			/// <summary>Male (code 1).</summary>
			public const int Male = 1;

			/// <summary>Female (code 2).</summary>
			public const int Female = 2;
		}
	}
}
