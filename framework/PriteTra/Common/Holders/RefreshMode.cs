namespace PriteTra.Common.Holders
{
	/// <summary>
	/// How a BaseObjectHolder follows saved objects of its entity: it takes the saved object as it is, or reads it
	/// again from the database.
	/// </summary>
	public enum RefreshMode
	{
		UseSavedObject,
		LoadFromDb,
		/// <summary>The holder keeps what it read at start (and on a reload); saves and deletes leave its cache as it is.</summary>
		Never
	}
}
