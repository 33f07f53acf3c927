// Added: FindDivisionOnStructureBedForm, which HospitalizationReferalFormUZ opens modal to pick the division of a
// referral's bed profile, and reads back as a DIVISION; no file declares it. Written
// in its plainest working form from its caller.
using System;
using AKUZ.Entities;
using PriteTra.Expression;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
	/// <summary>
	/// The divisions that have the bed profile given (DIVISION_LINK_STRUCTURE_BED); "ОК" returns the division
	/// chosen.
	/// </summary>
	public class FindDivisionOnStructureBedForm : DivisionLinkDialogForm
	{
		public FindDivisionOnStructureBedForm(DateTime referralDate, STRUCTURE_BED structureBed, DataObjectList evvevikResultList, int workType)
			: base("Выбор отделения", referralDate, evvevikResultList, workType)
		{
			if (structureBed != null)
				Fill(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed), new BaseObjectOperand(structureBed)), link => link.Division);
		}
	}
}
