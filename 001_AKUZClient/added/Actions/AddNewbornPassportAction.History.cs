using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
	/// <summary>
	/// The part of AddNewbornPassportAction that finds a child's newborn development history (the "passport");
	/// PartogramForm reads the Apgar ratings from it.
	/// </summary>
	public partial class AddNewbornPassportAction
	{
		/// <summary>
		/// The newborn development history among the child's hospital records, or null when it has none.
		/// The records are fetched first; if several histories exist, the last one wins (as NewbornInfoPattern
		/// and PatientsInDivisionPattern look it up).
		/// </summary>
		public static NEWBORN_DEVELOPMENT_HISTORY GetHistory(CHILD_REGISTRATION child)
		{
			NEWBORN_DEVELOPMENT_HISTORY history = null;
			child.FetchAttributes.Add(new Path(MOVEMENT.sicHospitalRecords));
			child.Fetch(false);
			foreach (var item in child.HospitalRecords)
			{
				if (item is NEWBORN_DEVELOPMENT_HISTORY)
					history = (NEWBORN_DEVELOPMENT_HISTORY)item;
			}
			return history;
		}
	}
}
