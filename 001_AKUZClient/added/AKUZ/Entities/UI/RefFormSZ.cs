namespace AKUZ.Entities.UI
{
	/// <summary>
	/// The reference form of a social-security document. Named by the CDA module (a using alias); nothing of it is
	/// used yet.
	/// </summary>
	public class RefFormSZ
	{
	}
}
