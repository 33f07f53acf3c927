using System;

namespace AKUZ.Client
{
	/// <summary>
	/// Bits of the father's bad habits (WOMENS_CONSULTATION.FatherBadHabits, list _FatherBadHabits) as PregnantDispanserisationDataFormPattern
	/// tests them: None is the choice that excludes the others.
	/// </summary>
	[Flags]
	public enum SocialBadHabits
	{
		/// <summary>None: bit 1, the bit the father's list has beyond the same list of the husband (the husband's list of MOTHERHOOD_EVENT (_HusbandPerniciousHabits) has 2, 4, 8, the father's has 1 more).</summary>
		None = 1
	}
}
