namespace VCLib.WinForms.Controls
{
	/// <summary>The half of a day of the temperature sheet a measurement belongs to.</summary>
	public enum DayPeriod
	{
		Morning,
		Evening
	}
}
