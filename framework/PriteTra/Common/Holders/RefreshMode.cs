namespace PriteTra.Common.Holders
{
	/// <summary>
	/// How a BaseObjectHolder follows saved objects of its entity: it takes the saved object as it is, reads it
	/// again from the database, does not follow them, or reloads everything.
	/// </summary>
	public enum RefreshMode
	{
		UseSavedObject,
		LoadFromDb,
		/// <summary>The holder keeps what it read at start (and on a reload); saves and deletes leave its cache as it is.</summary>
		Never,
		/// <summary>A save or delete of the entity reloads the whole holder (its component is stopped and started again,
		/// ComponentInfo.Refresh), for a holder that derives more than the cache from what it reads.</summary>
		Reload
	}
}
