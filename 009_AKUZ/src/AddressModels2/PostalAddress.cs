/*
 * A mutable value type that holds one postal address as nine separate string parts.
 */
namespace AddressModels2
{
	public struct PostalAddress
	{
		public string Country;
		public string Region;
		public string District;
		public string City;
		public string Street;
		public string House;
		public string Building;
		public string Apartment;
		public string PostalCode;
	}
}
