using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>The sending organisation (ChildbirthCertOrgInfo) with the kind of service its contract is for.</summary>
	[Serializable]
	public class ChildbirthCertOrgFullInfo : ChildbirthCertOrgInfo
	{
		/// <summary>The code of the kind of service under the contract.</summary>
		public int contractServiceType;
	}
}
