namespace AKUZ.Client
{
	/// <summary>
	/// Keys of VCLib.ENUMS records of the benefit type list (BENEFITS.BenefitType) that PatientReferenceForm offers for
	/// a reference kind. Ours: no file gives the value; none is one of the keys the tree names (24202-24207, 24299).
	/// </summary>
	public enum enumBenefitType
	{
		ДинНаблНетрудоспособный = 24291,
		ЛВН1 = 24292,
		ЛВН2 = 24293,
		ЛПУ2Форма = 24294
	}
}
