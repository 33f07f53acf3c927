// Added: OMSPolicyFormZalnovex, which PatientClientModule opens for an OMS policy in region 2 and no file declares.
namespace AKUZ.Client
{
	/// <summary>
	/// The OMS policy form of region 2 (PatientClientModule opens it instead of OMSPolicyForm when
	/// LpuSettings.Region is 2). The tree holds no region-specific form, so it is the general policy form.
	/// </summary>
	public class OMSPolicyFormZalnovex : OMSPolicyForm
	{
	}
}
