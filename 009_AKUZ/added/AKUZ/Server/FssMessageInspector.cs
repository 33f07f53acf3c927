using System.IO;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;

namespace AKUZ.Server
{
	/// <summary>
	/// The message inspector of the FSS clients (ELN FileOperationsLnService, ERS ErsOpenService): the SOAP envelope
	/// that the client built and signed comes to the server as the process object and is kept in FssMessage for the
	/// call; the inspector sends it in place of the message that WCF made from the operation's (placeholder) request.
	/// The handlers write FssMessage to the exchange log and clear it when the call is over.
	/// </summary>
	public class FssMessageInspector : IClientMessageInspector, IEndpointBehavior
	{
		/// <summary>
		/// The signed envelope of the call in progress (UTF-8 XML), null when none.
		/// </summary>
		public static byte[] FssMessage;

		public object BeforeSendRequest(ref Message request, System.ServiceModel.IClientChannel channel)
		{
			var message = FssMessage;
			if (message == null)
				return null;
			var document = new XmlDocument { PreserveWhitespace = true };
			using (var stream = new MemoryStream(message))
				document.Load(stream);
			var signed = Message.CreateMessage(new XmlNodeReader(document), int.MaxValue, request.Version);
			signed.Headers.Action = request.Headers.Action;
			signed.Headers.To = request.Headers.To;
			request = signed;
			return null;
		}

		public void AfterReceiveReply(ref Message reply, object correlationState)
		{
		}

		public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
		{
		}

		public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
		{
			clientRuntime.ClientMessageInspectors.Add(this);
		}

		public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
		{
		}

		public void Validate(ServiceEndpoint endpoint)
		{
		}
	}
}
