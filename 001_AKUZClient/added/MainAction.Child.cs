// Added (issue 36): the newborn whose documents the newborn actions make (AddNewbornPassportAction,
// AddBirthCertificateAction, AddPerinatalDeathCertificateAction).
using AKUZ.Entities;

namespace AKUZ.Client
{
	public abstract partial class MainAction
	{
		/// <summary>
		/// The child registration selected in the pattern: the selected one, or the movement of the selected division
		/// card when it is a child's (as NewbornInfoPattern reads the selection); null for any other selection.
		/// </summary>
		protected CHILD_REGISTRATION SelectedChild
		{
			get
			{
				var card = SelectedObject as MOVEMENTS_DIVISION_CARD;
				return card != null ? card.Movement as CHILD_REGISTRATION : SelectedObject as CHILD_REGISTRATION;
			}
		}
	}
}
