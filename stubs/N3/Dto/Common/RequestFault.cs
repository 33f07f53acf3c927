using System;

namespace N3.EMK.Dto.Common
{
	/// <summary>
	/// Stand-in for N3.EMK's fault detail: the message, the property it concerns and the errors of its parts.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class RequestFault
	{
		[System.Runtime.Serialization.DataMember] public string Message { get; set; }

		[System.Runtime.Serialization.DataMember] public string PropertyName { get; set; }

		[System.Runtime.Serialization.DataMember] public RequestFault[] Errors { get; set; }
	}
}
