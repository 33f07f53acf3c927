/*
 * Moves WS-Addressing values out of SOAP headers into a per-thread slot on both a
 * System.ServiceModel client and a CoreWCF service. Buffering and serializing of messages happens
 * only while the MessageInspectorDebug switch is enabled. On the client, BeforeSendRequest stores
 * the parsed "To" attributes and removes the header, and AfterReceiveReply consumes the slot to
 * set the reply's Action. On the service, AfterReceiveRequest merges the "ClientEntityId" and "To"
 * headers into the slot field by field rather than replacing it.
 */
using CoreWCF;
using CoreWCF.Channels;
using CoreWCF.Configuration;
using CoreWCF.Description;
using CoreWCF.Dispatcher;
using System;
using System.Buffers;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using CoreWCF.Security;
using System.Security.Cryptography.Xml;
using System.ServiceModel.Channels;
using System.Xml;
using System.ServiceModel;
using ws.telritec.extensions;

#nullable disable

namespace ws.telritec.extensions
{
	internal partial class MessageInspector : CoreWCF.Configuration.BehaviorExtensionElement, CoreWCF.Description.IServiceBehavior, CoreWCF.Description.IEndpointBehavior, System.ServiceModel.Description.IEndpointBehavior, CoreWCF.Dispatcher.IDispatchMessageInspector, CoreWCF.Dispatcher.IClientMessageInspector, System.ServiceModel.Dispatcher.IClientMessageInspector
	{
		private X509Certificate2 _cert;

		/// <summary>
		/// With Enabled false, every inspector method here leaves messages unbuffered and passes
		/// them on as received.
		/// </summary>
		public static System.Diagnostics.BooleanSwitch MessageInspectorDebug;

		#region IClientMessageInspector

		[ThreadStatic]
		internal static AddrAttrs HeaderAddrAttrs;

		void System.ServiceModel.Dispatcher.IClientMessageInspector.AfterReceiveReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
		{
			var optn = new MessageWrapper(ref reply);

			var headerAttrs = HeaderAddrAttrs;
			// Cleared right after the read so a later reply on this thread starts from an empty
			// slot.
			HeaderAddrAttrs = default;

			// For some reason HttpChannelFactory`1.SendAsync(Message) overrides the action
			optn._message1.Headers.Action = headerAttrs.Action ?? optn._message1.Headers.Action;
		}

		object System.ServiceModel.Dispatcher.IClientMessageInspector.BeforeSendRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel)
		{
			var addrIndex = request.Headers.FindHeader("To", "http://www.w3.org/2005/08/addressing");
			var addrHeader = addrIndex >= 0 ? request.Headers.GetHeader<XmlElement>(addrIndex) : null;
			if (addrHeader is not null)
			{
				var inClientSide = AddrAttrs.Deserialize(new XmlDocument() { PreserveWhitespace = true }, addrHeader);
				// An all-default parse stores nothing and keeps the header; otherwise all "To"
				// headers in that namespace are removed.
				if (!inClientSide.Equals(default(AddrAttrs)))
				{
					HeaderAddrAttrs = inClientSide;
					request.Headers.RemoveAll("To", "http://www.w3.org/2005/08/addressing");
				}
			}

			if (MessageInspectorDebug.Enabled)
			{
				// A message can be read only once, so the buffered copy is serialized and a second
				// fresh copy replaces request.
				var buffer = request.CreateBufferedCopy(int.MaxValue);
				var message = buffer.CreateMessage();
				var xml = SerializeUsingMessageWriter8(message);
				request = buffer.CreateMessage();
			}

			return request;
		}

		private partial struct MessageWrapper
		{
			public CoreWCF.Channels.Message _message1;
			public System.ServiceModel.Channels.Message _message2;
			public bool IsSoap11 => _message1 is { IsEmpty: false };
			public bool IsAddressingNone
				=> _message1.Headers.Action?.Contains("berfor") == true ||
					_message1.Headers.Action?.Contains("asyncapi") == true;
		}

		#endregion IClientMessageInspector

		#region IDispatchMessageInspector

		object CoreWCF.Dispatcher.IDispatchMessageInspector.AfterReceiveRequest(
			ref CoreWCF.Channels.Message request,
			CoreWCF.IClientChannel channel,
			CoreWCF.InstanceContext instanceContext)
		{
			var clientEntityIdIndex = request.Headers.FindHeader("ClientEntityId", "http://www.w3.org/2005/08/addressing");
			var clientEntityIdHeader = clientEntityIdIndex >= 0 ? request.Headers.GetHeader<string>(clientEntityIdIndex) : null;
			var addrIndex = request.Headers.FindHeader("To", "http://www.w3.org/2005/08/addressing");
			var addrHeader = addrIndex >= 0 ? request.Headers.GetHeader<XmlElement>(addrIndex) : null;

			// Each header updates only its own fields, and the slot is never reset here, so values
			// from an earlier request on this thread survive; a request carrying only
			// ClientEntityId keeps the previous To and MessageID.
			if (clientEntityIdHeader is not null)
			{
				var clientEntityId = clientEntityIdHeader;
				HeaderAddrAttrs = HeaderAddrAttrs with { ClientEntityId = string.Intern(clientEntityId) };
			}

			if (addrHeader is not null)
			{
				var inCLientSide = AddrAttrs.Deserialize(new XmlDocument() { PreserveWhitespace = true }, addrHeader);
				// Action and ClientEntityId are not copied from the parsed header, so they keep
				// whatever this thread last held.
				HeaderAddrAttrs = HeaderAddrAttrs with
				{
					To = inCLientSide.To,
					RelatesTo = inCLientSide.RelatesTo,
					ReplyTo = inCLientSide.ReplyTo,
					FaultTo = inCLientSide.FaultTo,
					MessageID = inCLientSide.MessageID,
				};
				request.Headers.RemoveAll("To", "http://www.w3.org/2005/08/addressing");
			}

			if (MessageInspectorDebug.Enabled)
			{
				var buffer = request.CreateBufferedCopy(int.MaxValue);
				var message = buffer.CreateMessage();
				var xml = SerializeUsingMessageWriter8(message);
				request = buffer.CreateMessage();
			}

			// Null is the correlation state passed to BeforeSendReply, which does not read it.
			return null;
		}

		void CoreWCF.Dispatcher.IDispatchMessageInspector.BeforeSendReply(ref CoreWCF.Channels.Message reply, object correlationState)
		{
			if (MessageInspectorDebug.Enabled)
			{
				var buffer = reply.CreateBufferedCopy(int.MaxValue);
				var message = buffer.CreateMessage();
				var xml = SerializeUsingMessageWriter8(message);
				reply = buffer.CreateMessage();
			}

			return;
		}

		#endregion IDispatchMessageInspector

		internal partial struct AddrAttrs
		{
			public Uri To;
			public string RelatesTo;
			public System.ServiceModel.EndpointAddress ReplyTo;
			public System.ServiceModel.EndpointAddress FaultTo;
			public string Action;
			public Guid MessageID;
			public string ClientEntityId;
		}

		/// <summary>
		/// A SignedXml subclass that, in the code here, only adds a namespace constant.
		/// </summary>
		private class SmevSignedXml : SignedXml
		{
			/// <summary>
			/// Namespace URI of the OASIS WS-Security utility schema.
			/// </summary>
			public const string WSSecurityWSUNamespaceUrl = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
		}
	}
}
