using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A breach of the regime noted on a sick-leave certificate (ELN).</summary>
	[Serializable]
	public class MedCertViolationInfo
	{
		/// <summary>The reference of the signed block.</summary>
		public string RefUri;

		/// <summary>The code of the breach.</summary>
		public string BreachCode;

		/// <summary>The date of the breach.</summary>
		public DateTime BreachDate;
	}
}
