namespace AKUZ.Server
{
	/// <summary>
	/// Bits of LPU_SETTINGS.Preferences that the save handler tests by name.
	/// </summary>
	public static class BIT_FLAG_LPU_PREFERENCES
	{
		/// <summary>
		/// The clinic keeps its dispensary plan (CLINIC_EXAMINATION_ITEM) in step with the examinations: a linked
		/// plan item gets its status from the examination's save. Value ours: the tree gives none (2^23, a bit that
		/// no file uses).
		/// </summary>
		public const int CONTROL_FLAG = 8388608;
	}
}
