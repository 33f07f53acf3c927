namespace EHR.Common
{
	/// <summary>
	/// Bits of the pay type of a medical service (MEDICAL_SERVICE.PayType, a bit set). The registers bill a service
	/// only when bit 1 is set (the builders test PayType &amp; 1; 4 and 8 mark diagnostics and research).
	/// </summary>
	public static class enumMedicalServicePayType
	{
		/// <summary>Paid under the compulsory insurance, billed in the registers (bit 1).</summary>
		public const int OMS = 1;
	}
}
