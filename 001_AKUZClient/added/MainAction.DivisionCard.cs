// Added: what the division doctor's actions share: a division card edited on a clone in a form of the
// workspace; the chart's sick-leave certificates.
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

		/// <summary>Opens the sick-leave certificates of the selected division card's chart (AddHospitalMedicalCertificateForm).</summary>
		protected void OpenMedicalCertificates()
		{
			var form = new AddHospitalMedicalCertificateForm(Context, Context) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(Pattern) };
			form.Data = ((MOVEMENTS_DIVISION_CARD)SelectedObject).Movement;
			PriteTra.Processes.UI.OpenFormProcess.Run(form, true);
		}
	}
}
