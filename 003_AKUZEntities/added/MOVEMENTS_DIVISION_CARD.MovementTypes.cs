namespace AKUZ.Entities
{
	/// <summary>
	/// Added: the named codes of MovementTypeIn and MovementTypeOut that EditMovementDivisionCardForm writes when it
	/// splits a stay into cards (a move to another department, a change of diagnosis or of bed profile, or a card
	/// that goes on in the same place).
	/// </summary>
	public partial class MOVEMENTS_DIVISION_CARD
	{
		/// <summary>How a card of the stay began (MovementTypeIn).</summary>
		public static class MovementTypeInEnum
		{
			/// <summary>The first card of the stay, admitted from the admission department (_MovementTypeIn._0).</summary>
			public const int FromSkorPomouch = _MovementTypeIn._0;

			/// <summary>Moved in from another department of the hospital. Value ours: the tree gives none.</summary>
			public const int FromOtdelenie = 20;

			/// <summary>Goes on after a change of diagnosis. Value ours: the tree gives none.</summary>
			public const int FromChangeMkb = 21;

			/// <summary>Goes on after a change of bed profile. Value ours: the tree gives none.</summary>
			public const int FromChangeStructureBed = 22;

			/// <summary>Goes on in the same place. Value ours: the tree gives none.</summary>
			public const int FromOtstalsyaTamJe = 23;
		}

		/// <summary>How a card of the stay ended (MovementTypeOut).</summary>
		public static class MovementTypeOutEnum
		{
			/// <summary>Moved to another department of the same hospital (_MovementTypeOut._11).</summary>
			public const int ToOtderlenie = _MovementTypeOut._11;

			/// <summary>Ended by a change of diagnosis. Value ours: the tree gives none.</summary>
			public const int ToChangeMkb = 20;

			/// <summary>Ended by a change of bed profile. Value ours: the tree gives none.</summary>
			public const int ToChangeStructureBed = 21;

			/// <summary>Stayed in this hospital (_MovementTypeOut._99).</summary>
			public const int ToOstalsyaTamJe = _MovementTypeOut._99;

			/// <summary>
			/// The stay was cancelled (entered by mistake): it closes the episode on DateOut, as a discharge does.
			/// </summary>
			public const int Cancel = 22; // value ours: the tree gives none

			/// <summary>
			/// The patient left alive by a way the list does not name; it closes the episode on DateOut, as a
			/// discharge does (SaveNotifyHandler.15's "NotDied").
			/// </summary>
			public const int NotDied = 23; // value ours: the tree gives none
		}
	}
}
