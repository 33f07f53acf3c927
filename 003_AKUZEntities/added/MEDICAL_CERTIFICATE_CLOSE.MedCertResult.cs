namespace AKUZ.Entities
{
	/// <summary>
	/// The named values of MedCertResult (_MedCertResult) that the close form tells apart: the results after which
	/// the certificate is continued by the next one (the FSS closing codes 31, the patient stays ill, and 37, further
	/// treatment in another kind of care).
	/// </summary>
	public partial class MEDICAL_CERTIFICATE_CLOSE
	{
		public enum sicMedCertResult
		{
			Продолжение = _MedCertResult._31,
			ПереводНаДругойТипЛечения = _MedCertResult._37
		}
	}
}
