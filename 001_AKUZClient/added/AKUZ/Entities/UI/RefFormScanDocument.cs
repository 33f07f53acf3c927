namespace AKUZ.Entities.UI.FORM
{
	/// <summary>
	/// The reference form of a scanned document. Named by the CDA module (a using alias); nothing of it is used yet.
	/// </summary>
	public class RefFormScanDocument
	{
	}
}
