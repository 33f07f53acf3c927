namespace AKUZ.Entities
{
	/// <summary>
	/// An object that is written again from a newly received document (the IPRA_* records): the server's
	/// ProcessIpraResulstHolder calls Clean before it fills the object, so that no value of the old document stays.
	/// </summary>
	public interface IRewritable
	{
		void Clean();
	}
}
