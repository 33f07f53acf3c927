namespace PriteTra.UI
{
	/// <summary>A date and time box: a VCLibDateBox that takes the date with its time (InputDateFormat DateTime).</summary>
	public class VCLibDateTimeControl : VCLibDateBox
	{
		public VCLibDateTimeControl()
		{
			InputDateFormat = InputFormat.DateTime;
		}
	}
}
