namespace AKUZ.Entities
{
	/// <summary>
	/// Added half of the shipped HOSPITALIZATION_REFERRAL: the named codes of its enum HospitalizationType that the
	/// server's reports look up.
	/// </summary>
	public partial class HOSPITALIZATION_REFERRAL
	{
		/// <summary>
		/// Codes of the enum "HospitalizationType".
		/// </summary>
		public enum HospitalizationType_
		{
			/// <summary>Planned hospitalization: code 1, the kind a new referral is given (Initialize sets
			/// HospitalizationType to code 1, "Задание дефолтного значения для поля Тип/Вид госпитализации").</summary>
			PLANNED = 1
		}
	}
}
