namespace VCLib.Extensions.BaseObject
{
	using Apartment = PriteTra.Common.Apartment;
	using BaseObject = PriteTra.Common.BaseObject;

	/// <summary>
	/// The typed GetTheSame in the static form that callers name by this class; x.GetTheSame(...) itself is the
	/// extension method of PriteTra.Common.BaseObjectExtensions, so that files importing both namespaces see one.
	/// </summary>
	public static class BaseObjectExtensions
	{
		/// <summary>
		/// The same stored object in another apartment (a new one if none is given).
		/// </summary>
		public static T GetTheSame<T>(T obj, Apartment otherApartment) where T : BaseObject
		{
			return PriteTra.Common.BaseObjectExtensions.GetTheSame(obj, otherApartment);
		}

		/// <summary>
		/// The same stored object in a new apartment.
		/// </summary>
		public static T GetTheSame<T>(T obj) where T : BaseObject
		{
			return PriteTra.Common.BaseObjectExtensions.GetTheSame(obj);
		}
	}
}
