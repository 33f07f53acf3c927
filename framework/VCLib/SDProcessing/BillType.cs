namespace VCLib.SDProcessing
{
	/// <summary>
	/// The kind of a bank account number checked by U.IsBillNumberValid; the check digit depends on it.
	/// </summary>
	public enum BillType
	{
		/// <summary>The correspondent account of a bank (корреспондентский счёт), checked with the bank's BIK.</summary>
		CorrespondentAccount,
		/// <summary>A settlement account at a bank (расчётный счёт), checked with the bank's BIK.</summary>
		SettlementAccount
	}
}
