// Added: BedsCollection, a group of beds of one profile that the division forms list and AddSetOfBedsForm
// fills (how many beds of which settings to add to a structure bed); no file declares it. Written from its callers.
using System.Collections.Generic;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Beds of one structure bed with the same settings: the beds, how many there are and how many of them are out
	/// of work (under repair); for a set of new beds also the division type and how the count is given.
	/// </summary>
	public class BedsCollection
	{
		public BedSettings BedSettings { get; set; } = new BedSettings();

		public STRUCTURE_BED StructureBed { get; set; }

		public List<PERMANENT_BED> Beds { get; set; } = new List<PERMANENT_BED>();

		public int BedsCount { get; set; }

		/// <summary>How many of the beds do not work (DoesNotWork).</summary>
		public int RepeirBedsCount { get; set; }

		/// <summary>The division type the new beds are for.</summary>
		public DIVISION_TYPE DivisionType { get; set; }

		/// <summary>How the number of new beds is given (the choice of AddSetOfBedsForm: 0 or 1).</summary>
		public int CalculationType { get; set; }
	}
}
