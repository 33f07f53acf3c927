// Added: the newborn whose documents the newborn actions make (AddNewbornPassportAction,
// AddBirthCertificateAction, AddPerinatalDeathCertificateAction); a new child registration (ChildRegistrationAction,
// NewbornRegistrationAction).
using AKUZ.Entities;
using PriteTra.Common;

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

		/// <summary>Opens the form of a new child registration of the mother's chart registration.</summary>
		protected void RegisterChild(MEDICALCARD_REGISTRATION registration)
		{
			var childRegistration = (CHILD_REGISTRATION)BaseObject.GetInstance(CHILD_REGISTRATION._Entity, true);
			childRegistration.MedicalcardRegistration = registration;
			childRegistration.EmergencyEvent = registration.EmergencyEvent;
			childRegistration.MedCardNumber.Value = registration.MedCardNumber.Value;
			PriteTra.Processes.UI.OpenFormProcess.Run(childRegistration, true, Context);
		}
	}
}
