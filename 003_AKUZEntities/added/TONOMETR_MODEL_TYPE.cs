namespace AKUZ.Entities
{
	/// <summary>
	/// The kinds of a device given out under a monitoring programme (PATIENT_MONITORING_PROGRAM_DEVICE_LINK.DeviceType,
	/// codes 0 and 1), in the order the server names them.
	/// </summary>
	public enum TONOMETR_MODEL_TYPE
	{
		/// <summary>A blood pressure monitor: code 0.</summary>
		TONOMETR = PATIENT_MONITORING_PROGRAM_DEVICE_LINK._DeviceType._0,

		/// <summary>A glucometer: code 1.</summary>
		GLUCOMETER = PATIENT_MONITORING_PROGRAM_DEVICE_LINK._DeviceType._1
	}
}
