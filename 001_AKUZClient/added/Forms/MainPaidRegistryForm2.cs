// Added: MainPaidRegistryForm2, the booking form of paid services that RegistryClientModule opens instead of
// DoRegistryForm when the paid services module asks for the new form (UseNewDoRegistryForm); no file declares it.
// Written in its plainest working form from its caller: the booking form (DoRegistryForm) of the entry, opened on the
// clinic, branch, speciality, service and resources given; it takes the pay kind from the entry's contract.
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
	/// <summary>
	/// The booking form of paid services: DoRegistryForm of the entry, on the branch of the clinic with the given code.
	/// </summary>
	public class MainPaidRegistryForm2 : DoRegistryForm
	{
		public MainPaidRegistryForm2(LPU_MAIN lpu, string branchCode, string specCode, string serviceId, RegistryData[] resources, ENTRY_BASE entry)
			: base(entry, lpu, FindBranch(lpu, branchCode), specCode, serviceId, resources)
		{
		}

		/// <summary>The clinic's branch with this code, null when there is none.</summary>
		private static BRANCH FindBranch(LPU_MAIN lpu, string branchCode)
		{
			if (lpu == null || string.IsNullOrEmpty(branchCode))
				return null;
			Query query = new Query("AKUZ.BRANCH");
			Criteria criteria = new Criteria();
			criteria.Add(new Criterion(new Path(new ILexem[] { BRANCH.sipLpuMain, LPU_MAIN.siaCode }), new ConstOperand(lpu.Code.Value)));
			criteria.Add(new Criterion(BRANCH.siaBranchCode, new ConstOperand(branchCode)));
			query.Condition = criteria;
			query.Top = 1;
			QueryResult result = query.Run();
			return result.Count == 1 ? (BRANCH)result[0] : null;
		}
	}
}
