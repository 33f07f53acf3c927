// Added: ApplyReadOnly, which RouteToDiagnosticsForm.2 calls at the end of its refresh and that no half holds; written
// as its sibling route forms hold it (RouteToDoctorInspectionForm, RouteToOperationFormNew): the form-wide read-only
// state locks the referral's fields, never unlocks one.
namespace AKUZ.Client
{
	/// <summary>RouteToDiagnosticsForm: the form-wide read-only state applied to the referral's fields.</summary>
	public partial class RouteToDiagnosticsForm
	{
		/// <summary>
		/// Locks the fields when the form is read-only: flags are OR-ed in and enabled states AND-ed, so an earlier lock
		/// always remains.
		/// </summary>
		private void ApplyReadOnly()
		{
			ResearchLinkBox.ForceReadOnly |= ForceReadOnly;
			MkbLinkBox.ForceReadOnly |= ForceReadOnly;
			MkbTextBox.ForceReadOnly |= ForceReadOnly;
			RefferalCommentTextBox.ForceReadOnly |= ForceReadOnly;
			RouteDateDateBox.ForceReadOnly |= ForceReadOnly;
			PostLinkBox.ForceReadOnly |= ForceReadOnly;
			currentLpuRadioButton.Enabled &= !ForceReadOnly;
			anotherLpuRadioButton.Enabled &= !ForceReadOnly;
			LpuMainLinkBox.ForceReadOnly |= ForceReadOnly;
			RequiredEntryDbcCheckBox.ForceReadOnly |= ForceReadOnly;
			EntryDateBox.ForceReadOnly |= ForceReadOnly;
			TimeTextBox.ForceReadOnly |= ForceReadOnly;
			EntryPostLinkBox.ForceReadOnly |= ForceReadOnly;
		}
	}
}
