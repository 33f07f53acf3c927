using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>The identity document of a person in a birth-certificate (ERS) message, or the reason it is not given.</summary>
	[Serializable]
	public class IdentifyingDocumentOpt
	{
		/// <summary>The code of the document kind.</summary>
		public int kind;

		/// <summary>The document number.</summary>
		public string docNumber;

		/// <summary>The document series.</summary>
		public string docSerie;

		/// <summary>The date of issue.</summary>
		public DateTime docIssueDate;

		/// <summary>Who issued the document.</summary>
		public string docIssuer;

		/// <summary>Why the document is not given.</summary>
		public string noDataReason;
	}
}
