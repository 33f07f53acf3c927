namespace PriteTra
{
	/// <summary>
	/// A client module that decides at start whether it loads (for example, not for a user without a post).
	/// </summary>
	public interface ILoadableClientModule
	{
		bool CanLoad();
	}
}
