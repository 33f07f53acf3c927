namespace N3.EMK.Domain.Enums
{
	/// <summary>
	/// Stand-in for N3.EMK's payment type (source of financing) of a case or step; the handler sends its code as a byte.
	/// The members are ours: no file gives them (1 is the code the handler sends when it has no mapping).
	/// </summary>
	public enum PaymentType : byte
	{
		Oms = 1,
	}
}
