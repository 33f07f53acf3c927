using System;

namespace AKUZ.Common.Messaging
{
	/// <summary>A request for the result of an earlier asynchronous request, by its type and identifier.</summary>
	[Serializable]
	public class GetResultByIdInfo
	{
		/// <summary>The type of the earlier request.</summary>
		public string request_type;

		/// <summary>The identifier of the earlier request.</summary>
		public string request_id;

		/// <summary>The address the result is referred to by.</summary>
		public string refUri;
	}
}
