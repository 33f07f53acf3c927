using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	/// <summary>
	/// The posting date of a doctor's visit (the date the visit was entered), which DoctorClientModule sets to the day
	/// a visit is made, as the tree's other records keep theirs (MEDICAL_SCALE, BASE_RESEARCH_PROTOCOL: PostingDate).
	/// </summary>
	public partial class DOCTOR_VISIT
	{
		public const string aPostingDate = "PostingDate";

		public DateTimeField PostingDate
		{
			get { return (DateTimeField)Fields[aPostingDate]; }
		}
	}
}
