namespace AKUZ.Server
{
	/// <summary>
	/// The kinds of a link of an examination event (EXAMINATION_TYPE_LINK.BundleType) that MDC2Holder tells apart:
	/// 0 "Услуга", as the entity's list names it.
	/// </summary>
	public enum BUNDLE_TYPE
	{
		MEDICAL_SERVICES = 0
	}
}
