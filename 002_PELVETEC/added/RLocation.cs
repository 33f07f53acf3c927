using System;

namespace AKUZ.MessageObjects
{
	/// <summary>A place of service of the electronic queue that a client can be redirected to (RedirectData.LocationList).</summary>
	[Serializable]
	public class RLocation
	{
		/// <summary>The place's code, sent back by the redirect to a place.</summary>
		public string Code;

		/// <summary>The place's name.</summary>
		public string Name;
	}
}
