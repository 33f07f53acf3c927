/*
 * Rewrites WS-Addressing headers as messages pass through a System.ServiceModel client and a
 * CoreWCF service, and re-buffers each message so one copy can be serialized while a fresh, unread
 * copy travels on. On the client, BeforeSendRequest moves the "To" header's parsed attributes into
 * the per-thread HeaderAddrAttrs slot and drops the header. AfterReceiveReply then reads and
 * clears that slot to restore the saved Action. On the service, AfterReceiveRequest fills the same
 * slot from the "To" and "ClientEntityId" headers, and BeforeSendReply only re-buffers the reply.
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
#pragma warning disable 618

namespace ws.telritec.extensions
{
	internal partial class FerzlMessageInspector : CoreWCF.Configuration.BehaviorExtensionElement, CoreWCF.Description.IServiceBehavior, CoreWCF.Description.IEndpointBehavior, System.ServiceModel.Description.IEndpointBehavior, CoreWCF.Dispatcher.IDispatchMessageInspector, CoreWCF.Dispatcher.IClientMessageInspector, System.ServiceModel.Dispatcher.IClientMessageInspector
	{
		private X509Certificate2 _cert;

		#region IClientMessageInspector

		/// <summary>
		/// Each thread has its own copy, so AfterReceiveReply sees what BeforeSendRequest stored
		/// only when both run on the same thread.
		/// </summary>
		[ThreadStatic]
		internal static AddrAttrs HeaderAddrAttrs;

		void System.ServiceModel.Dispatcher.IClientMessageInspector.AfterReceiveReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
		{
			var optn = new MessageWrapper(ref reply);

			var headerAttrs = HeaderAddrAttrs;
			// Cleared at once so a later reply on this thread cannot pick up attributes left from
			// this exchange.
			HeaderAddrAttrs = default;

			// For some reason HttpChannelFactory`1.SendAsync(Message) overrides the action
			if (headerAttrs.Action is not null) optn._message1.Headers.Action = headerAttrs.Action;
		}

		object System.ServiceModel.Dispatcher.IClientMessageInspector.BeforeSendRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel)
		{
			var addrIndex = request.Headers.FindHeader("To", "http://www.w3.org/2005/08/addressing");
			var addrHeader = addrIndex >= 0 ? request.Headers.GetHeader<XmlElement>(addrIndex) : null;
			if (addrHeader is not null)
			{
				var inClientSide = AddrAttrs.Deserialize(new XmlDocument() { PreserveWhitespace = true }, addrHeader);
				// An all-default result stores nothing and leaves the header in place; otherwise
				// every "To" header in that namespace is removed before sending.
				if (!inClientSide.Equals(default(AddrAttrs)))
				{
					HeaderAddrAttrs = inClientSide;
					request.Headers.RemoveAll("To", "http://www.w3.org/2005/08/addressing");
				}
			}

			// A message can be read only once, so it is buffered, one copy is serialized, and a
			// second fresh copy replaces request for the rest of the channel.
			var buffer = request.CreateBufferedCopy(int.MaxValue);
			var message = buffer.CreateMessage();

			var xml = SerializeUsingMessageWriter8(message);

			request = buffer.CreateMessage();
			return request;
		}

		private partial struct MessageWrapper
		{
			public CoreWCF.Channels.Message _message1;
			public System.ServiceModel.Channels.Message _message2;
			/// <summary>
			/// The property pattern also yields false when _message1 is null.
			/// </summary>
			public bool IsSoap11 => _message1 is { IsEmpty: false };
			/// <summary>
			/// A null Action makes both tests false instead of throwing.
			/// </summary>
			public bool IsAddressingNone
				=> _message1.Headers.Action?.Contains("berfor") == true ||
					_message1.Headers.Action?.Contains("asyncapi") == true;
		}

		#endregion IClientMessageInspector

		#region IDispatchMessageInspector

		object CoreWCF.Dispatcher.IDispatchMessageInspector.AfterReceiveRequest(ref CoreWCF.Channels.Message request, CoreWCF.IClientChannel channel, CoreWCF.InstanceContext instanceContext)
		{
			var clientEntityIdIndex = request.Headers.FindHeader("ClientEntityId", "http://www.w3.org/2005/08/addressing");
			var clientEntityIdHeader = clientEntityIdIndex >= 0 ? request.Headers.GetHeader<string>(clientEntityIdIndex) : null;
			var addrIndex = request.Headers.FindHeader("To", "http://www.w3.org/2005/08/addressing");
			var addrHeader = addrIndex >= 0 ? request.Headers.GetHeader<XmlElement>(addrIndex) : null;
			// Both headers must be present; if either is missing, the slot keeps what this thread
			// held before and "To" stays.
			if (addrHeader is not null && clientEntityIdHeader is not null)
			{
				var clientEntityId = clientEntityIdHeader;
				// Replaces the whole slot, so fields from an earlier request on this thread are
				// dropped.
				var inCLientSide = AddrAttrs.Deserialize(new XmlDocument() { PreserveWhitespace = true }, addrHeader) with { ClientEntityId = string.Intern(clientEntityId) };
				HeaderAddrAttrs = inCLientSide;
				request.Headers.RemoveAll("To", "http://www.w3.org/2005/08/addressing");
			}

			var buffer = request.CreateBufferedCopy(int.MaxValue);
			var message = buffer.CreateMessage();

			var xml = SerializeUsingMessageWriter8(message);

			request = buffer.CreateMessage();
			// Null becomes the correlation state for BeforeSendReply, which ignores it.
			return null;
		}

		void CoreWCF.Dispatcher.IDispatchMessageInspector.BeforeSendReply(ref CoreWCF.Channels.Message reply, object correlationState)
		{
			var buffer = reply.CreateBufferedCopy(int.MaxValue);
			var message = buffer.CreateMessage();

			var xml = SerializeUsingMessageWriter8(message);

			reply = buffer.CreateMessage();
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
	}
}
