// Added (no file declares it): the kinds of research that CdaMseReferralSectionProcForm writes into the MSE referral's
// research rows (ResearchType).
namespace AKUZ.Client
{
	/// <summary>Codes of a CDA research's kind (CDA_RESEARCH._ResearchType).</summary>
	public enum ResearchType
	{
		/// <summary>Лабораторное (CDA_RESEARCH._ResearchType._0).</summary>
		LabAndNormal = 0,

		/// <summary>Инструментальное (CDA_RESEARCH._ResearchType._1).</summary>
		Instrumental = 1,
	}
}
