using System.ServiceModel;

namespace VCLib.Communication
{
	/// <summary>
	/// The message service contract: one operation that takes a named request (Name, with its data as bytes or as
	/// XML) and answers with a named result (ResultName, "error" for a failure). The central server and the regional
	/// services (TFOMS, EVVEVIK, MRDS ...) that the handlers call through MsgServiceClient speak it, and the server's
	/// own MsgService implements it.
	/// </summary>
	[ServiceContract]
	public interface IMsgService
	{
		[OperationContract]
		MsgResponse Operation(MsgRequest request);
	}
}
