namespace PriteTra.Common
{
	/// <summary>
	/// An object that is filled anew from an imported document: Clean empties the values a new document may
	/// leave out, so that none survives from the earlier import.
	/// </summary>
	public interface IRewritable
	{
		void Clean();
	}
}
