using System;
using System.Collections.Generic;

namespace AKUZ.Common.Messaging
{
	/// <summary>The third ticket of a birth certificate (ERS): the observation of the children.</summary>
	[Serializable]
	public class ticket3PutInfo : ticketInfo
	{
		/// <summary>The children.</summary>
		public List<child> children;
	}
}
