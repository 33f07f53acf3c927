using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>The SNILS of a person in a birth-certificate (ERS) message, or the reason it is not given.</summary>
	[Serializable]
	public class SnilsOpt
	{
		/// <summary>The SNILS number.</summary>
		public string snils;

		/// <summary>Why the SNILS is not given.</summary>
		public string noDataReason;
	}
}
