namespace AKUZ.Entities
{
	/// <summary>
	/// The general state of a tooth (STATE_OF_TOOTH.TypeTooth). The codes 0 to 2 are the ones the tree gives:
	/// ToothCardClientModule makes the teeth of a milk-teeth chart with 1 and the others with 0; ToothControl and
	/// StateOfToothForm_ lock the surfaces of any type above 2 (above Current, the crown). The server clears the whole
	/// state of a tooth that is neither healthy nor milk.
	/// </summary>
	public enum ToothGeneralStatus
	{
		/// <summary>A permanent tooth in its own state.</summary>
		Healthy = 0,

		/// <summary>A milk tooth.</summary>
		Dairy = 1,

		/// <summary>A crown ("Кор").</summary>
		Current = 2,

		/// <summary>An implant ("Imp"). Value ours: the tree gives none.</summary>
		Implant = 3,

		/// <summary>An artificial tooth ("Иск"). Value ours: the tree gives none.</summary>
		Artificial = 4,

		/// <summary>No tooth ("О"). Value ours: the tree gives none.</summary>
		NotFound = 5
	}
}
