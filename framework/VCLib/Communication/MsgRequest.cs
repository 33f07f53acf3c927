using System.Runtime.Serialization;

namespace VCLib.Communication
{
	/// <summary>
	/// A request of the message service (IMsgService.Operation): the command's name and its data, either serialized
	/// (Data, e.g. DataObject.SerializeToByteArray) or as XML text.
	/// </summary>
	[DataContract]
	public class MsgRequest
	{
		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public byte[] Data { get; set; }

		[DataMember]
		public string XML { get; set; }
	}
}
