// Added: PatientBenefitsFormZalnovex, which PatientClientModule opens for a patient's benefit in region 2 and no file
// declares.
namespace AKUZ.Client
{
	/// <summary>
	/// The patient benefit form of region 2 (PatientClientModule opens it instead of PatientBenefitsForm when
	/// LpuSettings.Region is 2). The tree holds no region-specific form, so it is the general benefit form.
	/// </summary>
	public class PatientBenefitsFormZalnovex : PatientBenefitsForm
	{
	}
}
