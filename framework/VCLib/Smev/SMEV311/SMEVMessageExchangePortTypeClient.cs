using System;
using System.ServiceModel;
using System.Xml;

namespace VCLib.Smev.SMEV311
{
	/// <summary>
	/// Stand-in for the client of the SMEV 3 message exchange service (SendRequest, GetResponse, Ack). The service
	/// cannot be reached from here: a call fails as a client with no reachable endpoint does
	/// (EndpointNotFoundException), which its callers report as a failed exchange.
	/// </summary>
	public class SMEVMessageExchangePortTypeClient : IDisposable
	{
		public void SendRequest(SenderProvidedRequestData senderProvidedRequestData, AttachmentContentType[] attachmentContentList, XmlElement callerInformationSystemSignature, out XmlElement smevSignature)
		{
			throw NotAvailable();
		}

		public GetResponseResponseResponseMessage GetResponse(MessageTypeSelector messageTypeSelector, XmlElement callerInformationSystemSignature)
		{
			throw NotAvailable();
		}

		public void Ack(AckTargetMessage ackTargetMessage, XmlElement callerInformationSystemSignature)
		{
			throw NotAvailable();
		}

		public void Dispose()
		{
		}

		private static Exception NotAvailable()
		{
			return new EndpointNotFoundException("The SMEV 3 message exchange service is not available.");
		}
	}
}
