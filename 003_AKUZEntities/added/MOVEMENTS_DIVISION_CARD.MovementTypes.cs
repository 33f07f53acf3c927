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

			/// <summary>Moved in from another department of the hospital (_MovementTypeIn._2, which needs DivisionFrom:
			/// HospitalServicesProcessHolder writes a return from reanimation with it, which form 007 counts as "came from
			/// another division", code 2).</summary>
			public const int FromOtdelenie = _MovementTypeIn._2;

			/// <summary>Goes on after a change of diagnosis. Value ours: the tree gives none.</summary>
			public const int FromChangeMkb = 21;

			/// <summary>Goes on after a change of bed profile. Value ours: the tree gives none.</summary>
			public const int FromChangeStructureBed = 22;

			/// <summary>Goes on in the same place. Value ours: the tree gives none.</summary>
			public const int FromOtstalsyaTamJe = 23;

			/// <summary>A move within the hospital (HospitalServicesProcessHolder). Value ours: the tree gives none.</summary>
			public const int MovementWithinLPU = 24;

			/// <summary>A move within the division (HospitalServicesProcessHolder). Value ours: the tree gives none.</summary>
			public const int MovementWithinDivision = 25;

			/// <summary>A move within (HospitalServicesProcessHolder). Value ours: the tree gives none.</summary>
			public const int MoveWithin = 26;

			/// <summary>A move that is no hospitalisation (HospitalServicesProcessHolder). Value ours: the tree gives none.</summary>
			public const int NonGospMovement = 27;

			/// <summary>Admitted as an emergency (ArmExtension). Value ours: no file gives the value.</summary>
			public const int emergency = 28;
		}

		/// <summary>How a card of the stay ended (MovementTypeOut).</summary>
		public static class MovementTypeOutEnum
		{
			/// <summary>Moved to another department of the same hospital (_MovementTypeOut._1: DivisionMovenmentForm's
			/// "Переведен в другое отделение", the receiving ward is chosen for 1 and 99 only; HospitalServicesProcessHolder
			/// writes a move into reanimation with it, which form 007 counts as "moved out to another division", code 1).</summary>
			public const int ToOtderlenie = _MovementTypeOut._1;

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

			/// <summary>Died in the division (_MovementTypeOut._6: form 007 counts code 6 as died).</summary>
			public const int DODeath = _MovementTypeOut._6;

			/// <summary>Left by the way HospitalServicesProcessHolder names PAId. Value ours: the tree gives none.</summary>
			public const int PAId = 24;

			/// <summary>Left to patronage (HospitalServicesProcessHolder). Value ours: the tree gives none.</summary>
			public const int ToPatronage = 25;

			/// <summary>Left to accompanying care, as from reanimation (HospitalServicesProcessHolder). Value ours: the tree
			/// gives none.</summary>
			public const int ToVAccompanying = 26;

			/// <summary>A move within the hospital with a change of bed (HospitalServicesProcessHolder). Value ours: the tree
			/// gives none.</summary>
			public const int MoveWithinHosp = 27;

			/// <summary>A move within the division (HospitalServicesProcessHolder). Value ours: the tree gives none.</summary>
			public const int MovementWithinDivision = 28;

			/// <summary>A newborn child's card (IncomingPatientInDivisionPattern). Value ours: no file gives the value.</summary>
			public const int NewBornChild = 29;

			/// <summary>Moved to ZIS (IncomingPatientInDivisionPattern). Value ours: no file gives the value.</summary>
			public const int MoveToZis = 30;

			/// <summary>Moved to the reanimation department "GV" (IncomingPatientInDivisionPattern). Value ours: no file gives
			/// the value.</summary>
			public const int OtdelenieReanimationGV = 31;

			/// <summary>Moved to the reanimation department "RO" (IncomingPatientInDivisionPattern). Value ours: no file gives
			/// the value.</summary>
			public const int OtdelenieReanimationRO = 32;

			/// <summary>Ended in a bed-day service (MovementResultFormV2). Value ours: no file gives the value.</summary>
			public const int ON_BED_DAY_SERVICE = 33;
		}
	}
}
