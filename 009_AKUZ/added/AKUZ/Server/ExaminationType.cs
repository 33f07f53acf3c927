namespace AKUZ.Server
{
	/// <summary>
	/// Examination-type codes (compared with EXAMINATION_TYPE.ExaminationType) that the invoice builders 60 and 116
	/// test. The listed codes 0..12 (CLINIC_EXAMINATION_ITEM._ExaminationType) name none of these types, so each
	/// gets a code outside that list.
	/// </summary>
	public static class ExaminationType
	{
		/// <summary>Additional dispensary examination, by its name (builder 116: a missing RSLT is no error). value ours: the tree gives none</summary>
		public const int DopDisp16 = 15;

		/// <summary>Examination on a legal demand, by its name (builder 116: a missing RSLT is no error). value ours: the tree gives none</summary>
		public const int Prosecution = 16;

		/// <summary>Outpatient help (builder 60: results of another MO carry its code in COMENTU, VID_VME is written). value ours: the tree gives none</summary>
		public const int OutPatientHelp = 17;

		/// <summary>A consultation by telephone (MDC2Holder: not a preventive examination). value ours: the tree gives none</summary>
		public const int Phone = 19;
	}
}
