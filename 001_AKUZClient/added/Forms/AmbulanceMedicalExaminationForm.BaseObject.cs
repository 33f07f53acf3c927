// Added: AmbulanceMedicalExaminationForm.BaseObject, which AmbulanceMedicalExaminationForm.3.cs reads (IsNew, Fields)
// and no half of the form declares.
using PriteTra.Common;

namespace AKUZ.Client
{
	public partial class AmbulanceMedicalExaminationForm
	{
		/// <summary>
		/// The record the form edits, the data object at the form's path (as RoutePointAutoForm.BaseObject is); the
		/// examination the form shows as MedicalExamination.
		/// </summary>
		private BaseObject BaseObject
		{
			get { return DataObjectAtPath; }
		}
	}
}
