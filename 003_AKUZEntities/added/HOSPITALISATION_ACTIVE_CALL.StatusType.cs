namespace AKUZ.Entities
{
	/// <summary>
	/// The flags of ActiveCallStatus that the outside active-call service's answer sets: OVERDUE the call was taken
	/// (the client's list «Принятые»), BROKEN or ERROR it was refused («Отказанные»); the calls with none of them
	/// set are unprocessed. 009's ActiveCallService names them Processed, HasReason (registration not found) and
	/// PatientNotFound. _ActiveCallStatus holds the bits 1, 2, 4, 8, 128 and 256; these take the free bits between them.
	/// </summary>
	public partial class HOSPITALISATION_ACTIVE_CALL
	{
		public enum SichActiveCallStatusType
		{
			// value ours: the tree gives none
			OVERDUE = 16,
			// value ours: the tree gives none
			BROKEN = 32,
			// value ours: the tree gives none
			ERROR = 64
		}
	}
}
