using System;

namespace AKUZ.MessageObjects
{
	/// <summary>A service of the electronic queue that a client can be redirected to (RedirectData.ServiceList).</summary>
	[Serializable]
	public class RService
	{
		/// <summary>The service's code, sent back by redirecttoservice; null for an entry that is not shown.</summary>
		public string Code;

		/// <summary>The service's name; may be empty.</summary>
		public string Name;

		/// <summary>The colour of the service's row as hex RGB, with or without a leading '#'; may be empty.</summary>
		public string Color;
	}
}
