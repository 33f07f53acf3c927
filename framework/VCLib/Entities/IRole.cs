using PriteTra.Common;

namespace VCLib.Entities
{
	/// <summary>
	/// A role a user holds (an item of BASE_USERS.UserRoles): Object is the role's stored object (a ROLES).
	/// </summary>
	public interface IRole
	{
		BaseObject Object { get; }
	}
}
