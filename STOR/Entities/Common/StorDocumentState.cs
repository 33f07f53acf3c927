namespace STOR.Common
{
	/// <summary>
	/// The states of a storage document (STORAGE_INVOICE.State) that the code compares with: an accepted
	/// ("проведенная") invoice is 1; what an accepted invoice has delivered to a patient may not be deleted.
	/// </summary>
	public enum StorDocumentState : short
	{
		ACCEPTED = 1
	}
}
