namespace AKUZ.Entities
{
	/// <summary>
	/// The Status code of a registration's cancellation that StatePassportClientModule names: a registration whose
	/// cancellation has it no longer counts.
	/// </summary>
	public partial class REGISTRATION_CANCEL
	{
		/// <summary>
		/// Code 2 (_Status._2): the tree's criteria of the same shape ("no cancellation, or one whose Status is not ...")
		/// give 2 (StatePassportClientModule.2:245, the server's AttachedListProcessHandler:128, ErWebServiceManager.14).
		/// </summary>
		public const int CHSTATUS_CANCELED = _Status._2;
	}
}
