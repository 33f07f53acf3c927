namespace AKUZ.Entities
{
	/// <summary>
	/// The extra measurements of a device link (PATIENT_MONITORING_PROGRAM_DEVICE_LINK.ExtraOptions, bits 1, 2, 4), in
	/// the order the server sends them (platform codes 4, 5, 6); a new link has the intermediate one.
	/// </summary>
	public enum PROGRAM_MONITORING_EXTRA_OPTIONS
	{
		TEST_MEASUREMENT = PATIENT_MONITORING_PROGRAM_DEVICE_LINK._ExtraOptions._1,
		UNSCHEDULED_MEASUREMENT = PATIENT_MONITORING_PROGRAM_DEVICE_LINK._ExtraOptions._2,
		INTERMEDIATE_MEASUREMENT = PATIENT_MONITORING_PROGRAM_DEVICE_LINK._ExtraOptions._4
	}
}
