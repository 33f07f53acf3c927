namespace AKUZ.Server
{
	/// <summary>
	/// Values of CITY.CityType that the server tests.
	/// </summary>
	public static class TCityType
	{
		/// <summary>A town: "г" (the client's address forms give Location 0 when CityType is "г", else 1).</summary>
		public const string City = "г";
	}
}
