using PriteTra.Expression;

namespace PriteTra.Common
{
	/// <summary>
	/// Members of BaseObject typed as the object they are called on.
	/// </summary>
	public static class BaseObjectExtensions
	{
		/// <summary>
		/// The same stored object in another apartment (a new one if none is given).
		/// </summary>
		public static T GetTheSame<T>(this T obj, Apartment otherApartment = null) where T : BaseObject
		{
			return obj.GetTheSame<T>(otherApartment);
		}

		/// <summary>
		/// The same stored object in another apartment (a new one if none is given), with the attributes of paths
		/// (links followed) fetched.
		/// </summary>
		public static T GetTheSame<T>(this T obj, PathsCollection paths, Apartment otherApartment = null) where T : BaseObject
		{
			return obj.GetTheSame<T>(paths, otherApartment);
		}
	}
}
