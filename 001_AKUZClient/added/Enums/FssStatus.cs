// Added (no file declares it): the FSS status of a childbirth certificate ticket's submission
// (CHILDBIRTH_CERTIFICATE_FSS_INFO.FssStatus) that ChildbirthCertificateTalonForm checks.
namespace AKUZ.Client
{
	/// <summary>Codes of CHILDBIRTH_CERTIFICATE_FSS_INFO.FssStatus (_FssStatus: 0..3).</summary>
	public enum FssStatus
	{
		/// <summary>
		/// Accepted and processed by the FSS: 2 (ChildbirthCertificateTalon1Form / Talon3Form read 2 so, with the same
		/// message "Запрос подачи данных по талону принят и обработан ФСС").
		/// </summary>
		Complete = 2,
	}
}
