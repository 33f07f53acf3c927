using System;

namespace AKUZ.Client
{
	/// <summary>
	/// Bits of the father's vaccinations (WOMENS_CONSULTATION.FatherVaccinations, list _FatherVaccinations) as PregnantDispanserisationDataFormPattern
	/// tests them: None is the choice that excludes the others.
	/// </summary>
	[Flags]
	public enum Vaccinations
	{
		/// <summary>None: bit 32, the bit the father's list has beyond the same list of the husband (the husband's list of MOTHERHOOD_EVENT (_HusbandVaccinations) has 1 to 16, the father's has 32 more).</summary>
		None = 32
	}
}
