using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>The residence address of a person in a birth-certificate (ERS) message, or the reason it is not given.</summary>
	[Serializable]
	public class ResidenceAddressOpt
	{
		/// <summary>The address as text.</summary>
		public string residenceAddress;

		/// <summary>Why the address is not given.</summary>
		public string noDataReason;
	}
}
