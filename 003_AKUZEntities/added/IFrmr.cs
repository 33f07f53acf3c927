namespace AKUZ.Entities
{
	/// <summary>
	/// An entity of the data exchanged with the federal register of medical workers (ФРМР): the FRMR holder
	/// saves, deletes and sends such objects without knowing their classes.
	/// </summary>
	public interface IFrmr
	{
		string DataName { get; }

		void Delete();

		bool IsModified();
	}
}
