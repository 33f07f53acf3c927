namespace AKUZ.Server
{
	/// <summary>
	/// The EnumID of the begin status of a dispensary observation (DISPANSERISATION_INIT.CheckUpStatusBegin) that
	/// SendingDNHolder sends as a first-time diagnosis. Ours: the tree gives no EnumID of this list.
	/// </summary>
	public static class CheckUpStatusTypeEnum
	{
		public const int Впервые = 2101;
	}
}
