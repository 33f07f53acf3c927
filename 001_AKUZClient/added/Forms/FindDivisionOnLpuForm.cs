// Added: FindDivisionOnLpuForm, which HospitalizationReferalFormUZ opens modal to pick the division and bed
// profile of a referral inside the LPU, and reads back as a DIVISION_LINK_STRUCTURE_BED; no file declares it. Written
// in its plainest working form from its caller.
using System;
using AKUZ.Entities;
using PriteTra.Expression;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
	/// <summary>
	/// The links of divisions to bed profiles (DIVISION_LINK_STRUCTURE_BED) of the LPU given; "ОК" returns the one
	/// chosen.
	/// </summary>
	public class FindDivisionOnLpuForm : DivisionLinkDialogForm
	{
		public FindDivisionOnLpuForm(DateTime referralDate, LPU_MAIN lpu, DataObjectList evvevikResultList, int workType)
			: base("Выбор отделения и профиля койки", referralDate, evvevikResultList, workType)
		{
			if (lpu != null)
				Fill(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(lpu)), link => link);
		}
	}
}
