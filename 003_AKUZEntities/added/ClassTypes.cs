namespace AKUZ.Entities
{
	/// <summary>
	/// The kinds of PRG_DEVICE.DeviceType that the dictionaries list separately: 1 the devices of diagnostics (the X-ray,
	/// CT and MRT sample forms offer type 1; new devices get 1), 2 the mammography devices (MmgDiagnosticsForm offers
	/// type 2). cltFlyuro and cltPhysioDevice: values ours, the tree gives none.
	/// </summary>
	public enum ClassTypes
	{
		/// <summary>Fluorography devices. Value ours: the tree gives none.</summary>
		cltFlyuro = 0,
		cltDiagnosticDevice = PRG_DEVICE._DeviceType._1,
		cltMammo = PRG_DEVICE._DeviceType._2,
		/// <summary>Physiotherapy devices. Value ours: the tree gives none.</summary>
		cltPhysioDevice = 3
	}
}
