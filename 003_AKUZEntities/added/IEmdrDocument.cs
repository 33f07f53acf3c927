namespace AKUZ.Entities
{
	/// <summary>
	/// A document that is registered in the EMDR (the federal register of electronic medical documents). Named by
	/// the client's CDA module (a using alias); it asks nothing of the documents yet.
	/// </summary>
	public interface IEmdrDocument
	{
	}
}
