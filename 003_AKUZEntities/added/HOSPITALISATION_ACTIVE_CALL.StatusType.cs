namespace AKUZ.Entities
{
	/// <summary>
	/// The flags of ActiveCallStatus that mark a call as not handled in time: the lists of unhandled calls show
	/// the calls with none of them set. _ActiveCallStatus holds the bits 1, 2, 4, 8, 128 and 256; these take the
	/// free bits between them.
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
