namespace VCLib.Common.Logging
{
	/// <summary>
	/// The level of a trace message.
	/// </summary>
	public enum LogLevel
	{
		Debug,
		Info,
		Warning,
		Error
	}
}
