using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>The closing of a sick-leave certificate (ELN): the outcome of the medical and social examination (MSE), the next certificate and the dates.</summary>
	[Serializable]
	public class MedCertCloseInfo
	{
		/// <summary>The reference of the signed block.</summary>
		public string RefUri;

		/// <summary>The result of the medical and social examination.</summary>
		public string MseResult;

		/// <summary>The code of the next certificate.</summary>
		public string NextLnCode;

		/// <summary>The date of another outcome; null when none.</summary>
		public DateTime? OtherDate;

		/// <summary>The date to return to work; null when none.</summary>
		public DateTime? ReturnDate;
	}
}
