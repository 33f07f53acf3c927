namespace AKUZ.Entities
{
	/// <summary>
	/// The named values of DeviceType (_DeviceType): a blood pressure monitor is 0, a glucose meter 1, as the
	/// monitoring programme forms set them.
	/// </summary>
	public partial class PATIENT_MONITORING_PROGRAM_DEVICE_LINK
	{
		public enum Type
		{
			TONOMETR = _DeviceType._0,
			GLUCOMETR = _DeviceType._1
		}
	}
}
