namespace AKUZ.Entities
{
	/// <summary>
	/// Added half of the shipped USERS: the name of the user property that holds the user's e-mail address (a Section of
	/// that name in the user's USER_CONFIG value, an XML-serialized string; TelemedicineHolder and
	/// RouteToDoctorInspectionForm read it to mail the user).
	/// </summary>
	public partial class USERS
	{
		public const string UserEmail = "UserEmail";
	}
}
