using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>What closes a birth certificate (ERS) in the registry: its number and the reason.</summary>
	[Serializable]
	public class CloseParams
	{
		/// <summary>The number of the certificate.</summary>
		public string ersNumber;

		/// <summary>The code of the reason for closing.</summary>
		public int reasonCode;

		/// <summary>The reason for closing as text.</summary>
		public string reasonMessage;
	}
}
