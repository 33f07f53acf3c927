// Added (no file declares it): the age sections of the EHR book of medical interventions (EHR_RUS_NPIJ31VJU7.SECTION)
// that CdaMseReferralSectionProcForm filters by.
namespace AKUZ.Client
{
	/// <summary>Codes of EHR_RUS_NPIJ31VJU7.SECTION, as CdaMseReferralProcResinstrForm filters by them.</summary>
	public enum AgeGroup
	{
		/// <summary>Взрослый: 1.</summary>
		Adult = 1,

		/// <summary>Детский: 2.</summary>
		Child = 2,
	}
}
