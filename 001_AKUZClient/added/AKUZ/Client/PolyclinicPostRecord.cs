namespace AKUZ.Client
{
	/// <summary>
	/// Only the type that OpenProcedureJournalAction gives its PolyclinicPost property, which nothing sets or reads: no
	/// file of the tree declares the type or takes a member from it.
	/// </summary>
	public class PolyclinicPostRecord
	{
	}
}
