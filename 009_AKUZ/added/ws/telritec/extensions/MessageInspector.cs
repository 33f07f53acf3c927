/*
 * Makes MessageInspector an endpoint behavior that registers itself as a client message inspector.
 * It adds a debug switch for logging exchanged messages, and helpers that render a message as
 * UTF-8 XML and read the WS-Addressing To address. Only the client hook acts, so service endpoints
 * are not inspected by it.
 */
using System;
using System.IO;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Text;
using System.Xml;

namespace ws.telritec.extensions
{
	internal partial class MessageInspector
	{
		static MessageInspector()
		{
			// The static constructor creates the switch once per process, before any instance is
			// used; it starts off (value "0") until configuration turns it on.
			MessageInspectorDebug = new System.Diagnostics.BooleanSwitch("MessageInspectorDebug", "Вывод сообщений обмена в лог", "0");
		}

		public override Type BehaviorType => typeof(MessageInspector);

		void System.ServiceModel.Description.IEndpointBehavior.AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
		{
		}

		void System.ServiceModel.Description.IEndpointBehavior.ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
		{
			// Registering this same instance makes it see every request and reply passing through
			// the client built on this endpoint.
			clientRuntime.MessageInspectors.Add(this);
		}

		void System.ServiceModel.Description.IEndpointBehavior.ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
		{
		}

		void System.ServiceModel.Description.IEndpointBehavior.Validate(ServiceEndpoint endpoint)
		{
		}

		/// <summary>
		/// The message as UTF-8 XML text; the message is consumed.
		/// </summary>
		private static string SerializeUsingMessageWriter8(System.ServiceModel.Channels.Message message)
		{
			return Serialize(message.WriteMessage);
		}

		private static string SerializeUsingMessageWriter8(CoreWCF.Channels.Message message)
		{
			return Serialize(message.WriteMessage);
		}

		private static string Serialize(Action<XmlWriter> write)
		{
			using (var stream = new MemoryStream())
			{
				// Disposing the writer before ToArray flushes everything into the stream, and
				// without a byte-order mark the decoded string holds only the XML.
				using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
				{
					write(writer);
				}
				return Encoding.UTF8.GetString(stream.ToArray());
			}
		}

		private partial struct MessageWrapper
		{
			public MessageWrapper(ref System.ServiceModel.Channels.Message message)
			{
				_message2 = message;
				// Both fields come from the one message passed in: the original, and a CoreWCF
				// message constructed from it.
				_message1 = new CoreWCF.Channels.Message(message);
			}
		}

		internal partial struct AddrAttrs
		{
			/// <summary>
			/// Reads the addressing values from a WS-Addressing To header; an empty header gives the default.
			/// </summary>
			public static AddrAttrs Deserialize(XmlDocument document, XmlElement toHeader)
			{
				var imported = (XmlElement)document.ImportNode(toHeader, true);
				var text = imported.InnerText.Trim();
				// Parsing needs an absolute URI, so any other text, empty included, falls back to
				// the default value.
				if (!Uri.TryCreate(text, UriKind.Absolute, out var to))
				{
					return default;
				}
				return new AddrAttrs { To = to };
			}
		}
	}
}
