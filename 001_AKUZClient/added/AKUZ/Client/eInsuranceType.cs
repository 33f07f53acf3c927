namespace AKUZ.Client
{
	/// <summary>
	/// Codes of the kind of an insurance company (INSURANCE_COMPANY.InsuranceType, codes 0 to 3 of its _InsuranceType)
	/// as PatientIdentityResponse compares them.
	/// </summary>
	public static class eInsuranceType
	{
		/// <summary>
		/// Compulsory medical insurance: 0, the kind whose OMS policies the personified-data export writes with the
		/// policy number and company code (ExportPersonifiedData); our reading, no file names the code.
		/// </summary>
		public const int OMS = AKUZ.Entities.INSURANCE_COMPANY._InsuranceType._0;
	}
}
