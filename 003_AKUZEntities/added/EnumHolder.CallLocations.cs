namespace AKUZ.Entities
{
	public partial class EnumHolder
	{
		/// <summary>
		/// The codes of SICK_CALL_BASE.CallLocation that the client sets by name: 2 the calling place, which a new
		/// emergency call entered by hand (no call info from dispatch) gets (SickCallModule sets 2 for it).
		/// </summary>
		public enum CallLocations
		{
			CallingPlace = 2,
			/// <summary>Another place: the server's call made from a hospital's active call. Value ours: the tree gives
			/// none (the client compares with 1, 2 and 3).</summary>
			Other = 4
		}
	}
}
