namespace PeltaNo.IndividualService
{
	/// <summary>
	/// An address of a portal individual: the id of the address in the address storage.
	/// </summary>
	[System.Serializable]
	public class xIndividualAddress
	{
		public string addressId { get; set; }
	}
}
