using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>What to look a birth certificate (ERS) up by: its number or the SNILS of the woman.</summary>
	[Serializable]
	public class ErsSearchParams
	{
		/// <summary>The number of the certificate.</summary>
		public string ersNumber;

		/// <summary>The SNILS of the woman.</summary>
		public string snils;
	}
}
