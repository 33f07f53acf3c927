// Added (no file of 001 declares it): the roles that the actions ask the business rules about.
namespace AKUZ.Const
{
	/// <summary>The identifiers of the user roles.</summary>
	public static class IdRole
	{
		public const string ReceptionDoctor = "ReceptionDoctor";
	}
}
