namespace AKUZ.MessageObjects
{
	/// <summary>
	/// An address of an insured person in the fund's message (Insured.AddressLegal / AddressReal): codes and names of the
	/// region, district, city and street, the house, block and flat, and the address as text. RabbitMQProcessHandler
	/// finds the city and street by code, else by name.
	/// </summary>
	public class InsuredAddress
	{
		public string RegionCode { get; set; }
		public string RegionName { get; set; }
		public string RajonCode { get; set; }
		public string RajonName { get; set; }
		public string CityCode { get; set; }
		public string CityName { get; set; }
		public string StreetCode { get; set; }
		public string StreetName { get; set; }
		public string House { get; set; }
		public string Block { get; set; }
		public string Flat { get; set; }
		/// <summary>The whole address as text (kept when the city or street is not found).</summary>
		public string Address { get; set; }
	}
}
