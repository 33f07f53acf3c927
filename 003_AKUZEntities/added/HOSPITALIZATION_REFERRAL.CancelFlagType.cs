namespace AKUZ.Entities
{
	/// <summary>
	/// Added half of the shipped HOSPITALIZATION_REFERRAL: the named CancelFlag code the client sets on cancelling.
	/// </summary>
	public partial class HOSPITALIZATION_REFERRAL
	{
		/// <summary>
		/// Named codes of the CancelFlag list (_CancelFlag).
		/// </summary>
		public enum CancelFlagType
		{
			/// <summary>The booking is cancelled (_CancelFlag._ОтменаЗанятия).</summary>
			Canceled = _CancelFlag._ОтменаЗанятия
		}
	}
}
