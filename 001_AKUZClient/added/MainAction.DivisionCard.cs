// Added: what the division doctor's actions share (issue 36): a division card edited on a clone in a form of the
// workspace.
using AKUZ.Entities;

namespace AKUZ.Client
{
	public abstract partial class MainAction
	{
		/// <summary>
		/// Runs process, the form of clone (a clone of card) or of a child of clone; when the form gives its object back
		/// the clone is merged into card, which is saved, and the pattern's list is read again (as the patterns'
		/// double clicks do). False when the form was cancelled.
		/// </summary>
		protected bool RunOnClone(MOVEMENTS_DIVISION_CARD card, MOVEMENTS_DIVISION_CARD clone, VCLib.Common.Process process)
		{
			if (process.Run()[process] == null)
				return false;
			MergeSaveRefresh(card, clone);
			return true;
		}

		/// <summary>
		/// A new reanimation card of clone (a clone of a division card): from the card's division, incoming type 2 (a
		/// transfer from this division), as the card form's reanimation list adds one (MovementsDivisionCardForm).
		/// </summary>
		protected MOVEMENTS_DIVISION_REANIMATION_CARD AddReanimationCard(MOVEMENTS_DIVISION_CARD clone)
		{
			var reanimationCard = (MOVEMENTS_DIVISION_REANIMATION_CARD)clone.MovementsDivisionReanimationCards.AddNewChild();
			reanimationCard.Movement = clone.Movement;
			reanimationCard.MovementsDivisionCard = clone;
			reanimationCard.DivisionFrom = clone.Division;
			reanimationCard.MovementTypeIn.Value = 2;
			return reanimationCard;
		}
	}
}
