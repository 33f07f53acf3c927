namespace AKUZ.Entities
{
	/// <summary>
	/// The named values of Status (_Status) that the client forms use.
	/// </summary>
	public partial class DEST_EXECUTE_ELEMENT_STATUS
	{
		/// <summary>Values of Status: 0 not done (a wrong value entered), 1 the appointment done.</summary>
		public enum DEExecuteElementStatus
		{
			NotExecute = _Status._0,
			Execute = _Status._1
		}
	}
}
