namespace AKUZ.Client
{
	/// <summary>
	/// Kinds of a card note (CARD_NOTE.DocumentType) that MSEDirectionClientModule sets: 1 the electronic medical document
	/// (EMDR) card note - the value EMDRClientModule.5 sets on the CDA card notes it builds the same way (EMDR template,
	/// document type, where to send, VIMIS profiles).
	/// </summary>
	public enum DocumentType
	{
		EMDR = 1
	}
}
