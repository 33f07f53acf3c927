namespace PriteTra.Common.Holders
{
	/// <summary>
	/// How a BaseObjectHolder follows saved objects of its entity: it takes the saved object as it is, or reads it
	/// again from the database.
	/// </summary>
	public enum RefreshMode
	{
		UseSavedObject,
		LoadFromDb
	}
}
