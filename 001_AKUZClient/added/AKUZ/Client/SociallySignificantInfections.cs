using System;

namespace AKUZ.Client
{
	/// <summary>
	/// Bits of the father's socially significant infections (WOMENS_CONSULTATION.FatherSociallySignificantInfections, list _FatherSociallySignificantInfections) as PregnantDispanserisationDataFormPattern
	/// tests them: None is the choice that excludes the others.
	/// </summary>
	[Flags]
	public enum SociallySignificantInfections
	{
		/// <summary>None: bit 64, the bit the father's list has beyond the same list of the husband (the husband's list of MOTHERHOOD_EVENT (_HusbandSociallySignificantInfections) has 1 to 32, the father's has 64 more).</summary>
		None = 64
	}
}
