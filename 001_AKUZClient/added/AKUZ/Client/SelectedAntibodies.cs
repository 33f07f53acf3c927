using System;

namespace AKUZ.Client
{
	/// <summary>
	/// The monoclonal antibody reagents that TransfusionRequestForm remembers between requests, kept in the user's
	/// window settings (GetGuiConfig / SetGuiConfig, XML): per reagent slot its series and its use-till date as
	/// "dd.MM.yyyy" text (empty when nothing is remembered).
	/// </summary>
	[Serializable]
	public class SelectedAntibodies
	{
		/// <summary>The series of each reagent slot.</summary>
		public string[] Series { get; set; }

		/// <summary>The use-till date of each reagent slot, "dd.MM.yyyy".</summary>
		public string[] UseTill { get; set; }
	}
}
