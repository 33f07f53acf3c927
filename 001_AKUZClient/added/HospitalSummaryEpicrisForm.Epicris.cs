// Added (no version of the form declares it): the form's own object, as its halves use it (Epicris.X).
namespace AKUZ.Client
{
	public partial class HospitalSummaryEpicrisForm
	{
		/// <summary>The HOSPITAL_SUMMARY_EPICRIS the form edits (the object at the form's data path).</summary>
		private AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS Epicris
		{
			get { return (AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS)DataObjectAtPath; }
		}
	}
}
