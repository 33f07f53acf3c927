using System;

namespace AKUZ.MessageObjects.DarsModels
{
	/// <summary>
	/// The answer of DARS to a loaded prescription.
	/// </summary>
	public class OutputPrescription
	{
		/// <summary>The prescription's id in DARS (kept in RECIPE_BASE.DarsId).</summary>
		public Guid idBase { get; set; }
	}
}
