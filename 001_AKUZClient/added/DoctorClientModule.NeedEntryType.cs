// Added (no file of 001 declares it): the kinds of appointment that DoctorClientModule.GetCriteriaToEntry filters by
// (callers spell it DoctorClientModule.NeedEntryType): to a doctor, to diagnostics, or both.
namespace AKUZ.Client
{
	internal partial class DoctorClientModule
	{
		/// <summary>Which appointments count: to a doctor, to diagnostics (medical services), or both.</summary>
		public enum NeedEntryType
		{
			ToDoctor,
			ToDiagnostics,
			Both
		}
	}
}
