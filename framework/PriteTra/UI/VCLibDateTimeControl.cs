namespace PriteTra.UI
{
	/// <summary>A date and time box: a VCLibDateBox that takes the date with its time (InputDateFormat DateTime), with a tool tip as VCDateBoxTT.</summary>
	public class VCLibDateTimeControl : VCDateBoxTT
	{
		public VCLibDateTimeControl()
		{
			InputDateFormat = InputFormat.DateTime;
		}
	}
}
