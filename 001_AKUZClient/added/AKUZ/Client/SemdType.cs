// Added (no file declares it): the format of a kind of medical document, for EmdrDocTypeForm.
namespace AKUZ.Client
{
	/// <summary>
	/// Formats of a kind of medical document (EHR_RUS_S2DLJAP3QT.FORMAT, an int code): EmdrDocTypeForm marks an EMDR
	/// document type as a structured one (IsSemd) when the chosen kind's format is XML.
	/// </summary>
	public enum SemdType
	{
		/// <summary>An XML (structured) document. value ours: the tree gives none</summary>
		XML = 1
	}
}
