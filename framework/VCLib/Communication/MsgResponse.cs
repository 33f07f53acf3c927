using System.Runtime.Serialization;

namespace VCLib.Communication
{
	/// <summary>
	/// The answer of the message service (IMsgService.Operation): the result's name ("error" when the command failed)
	/// and its data, serialized (Data) or as XML text; a caller reads Data when it is set, else XML.
	/// </summary>
	[DataContract]
	public class MsgResponse
	{
		[DataMember]
		public string ResultName { get; set; }

		[DataMember]
		public byte[] Data { get; set; }

		[DataMember]
		public string XML { get; set; }
	}
}
