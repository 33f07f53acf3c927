using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;
using PriteTra.Common;

namespace VCLib.Server.Holders
{
	/// <summary>
	/// The register of the web services that a schema's server starter publishes (AddService: the service's name,
	/// its caption and its implementing class). The starters add to it while they register their components, before
	/// any component runs, so the one register of the process exists from the start (CurrentHolder). Once the
	/// components run, the server hosts (Open) each service that has a System.ServiceModel contract with operations:
	/// SOAP at the base address with the service's name as the path; the others stay recorded only.
	/// </summary>
	public class WebServiceHolder
	{
		private static readonly WebServiceHolder current = new WebServiceHolder();

		private readonly Dictionary<string, KeyValuePair<string, Type>> services = new Dictionary<string, KeyValuePair<string, Type>>();
		private readonly List<ServiceHost> hosts = new List<ServiceHost>();

		public static WebServiceHolder CurrentHolder
		{
			get { return current; }
		}

		/// <summary>
		/// Records the service under its name (a later service of the same name replaces the earlier one).
		/// </summary>
		public void AddService(string name, string caption, Type serviceType)
		{
			if (string.IsNullOrEmpty(name))
				throw new ArgumentNullException("name");
			if (serviceType == null)
				throw new ArgumentNullException("serviceType");
			lock (services)
				services[name] = new KeyValuePair<string, Type>(caption, serviceType);
			TraceWrapper.WriteLine("Web service " + name + " (" + caption + "): " + serviceType.FullName, "WebServiceHolder");
		}

		/// <summary>
		/// Hosts the recorded services at baseAddress + name: BasicHttpBinding, or SOAP 1.1 with WS-Addressing 1.0 for the
		/// services whose name begins with one of addressing (they read the WS-Addressing headers). A service with no
		/// System.ServiceModel contract of operations (none, or the REST ones on the CoreWCF stand-in) is not hosted.
		/// </summary>
		public void Open(string baseAddress, ICollection<string> addressing)
		{
			List<KeyValuePair<string, KeyValuePair<string, Type>>> list;
			lock (services)
				list = services.ToList();
			foreach (var service in list)
			{
				var type = service.Value.Value;
				var contracts = Contracts(type);
				if (contracts.Count == 0)
				{
					TraceWrapper.WriteLine("Web service " + service.Key + ": " + type.FullName + " has no System.ServiceModel contract with operations, not hosted", "WebServiceHolder");
					continue;
				}
				var address = new Uri(baseAddress.TrimEnd('/') + "/" + service.Key);
				Binding binding = new BasicHttpBinding();
				if (addressing != null && addressing.Any(a => service.Key.StartsWith(a, StringComparison.Ordinal)))
					binding = new CustomBinding(new TextMessageEncodingBindingElement(MessageVersion.Soap11WSAddressing10, System.Text.Encoding.UTF8), new HttpTransportBindingElement());
				var elements = binding.CreateBindingElements();
				var encoding = elements.Find<MessageEncodingBindingElement>();
				elements[elements.IndexOf(encoding)] = new CheckedEncoding(encoding);
				binding = new CustomBinding(elements);
				var host = new ServiceHost(type, address);
				try
				{
					foreach (var contract in contracts)
						host.AddServiceEndpoint(contract, binding, "");
					// Mono's XmlSerializer format reads the parts of an unwrapped message contract in the body's namespace,
					// not in their MessageBodyMember's: the body takes the namespace of its parts
					foreach (var message in host.Description.Endpoints.SelectMany(e => e.Contract.Operations).SelectMany(o => o.Messages))
						if (message.Body.WrapperName == null && message.Body.Parts.Count > 0)
							message.Body.WrapperNamespace = message.Body.Parts[0].Namespace;
					host.Description.Behaviors.Add(new FaultBehavior());
					host.Open();
					lock (hosts)
						hosts.Add(host);
					TraceWrapper.WriteLine("Web service " + service.Key + " hosted at " + address, "WebServiceHolder");
				}
				catch (Exception ex)
				{
					host.Abort();
					TraceWrapper.WriteLine("Web service " + service.Key + " at " + address + " could not be hosted: " + ex.Message, "WebServiceHolder", VCLib.Common.Logging.LogLevel.Error);
				}
			}
		}

		/// <summary>
		/// Closes the hosts that Open opened.
		/// </summary>
		public void Close()
		{
			List<ServiceHost> open;
			lock (hosts)
			{
				open = hosts.ToList();
				hosts.Clear();
			}
			foreach (var host in open)
			{
				try
				{
					host.Close();
				}
				catch (Exception)
				{
					host.Abort();
				}
			}
		}

		/// <summary>
		/// The System.ServiceModel contracts of the class (its interfaces or itself) that hold an operation; a contract
		/// that another one of them derives from is served through that one.
		/// </summary>
		private static List<Type> Contracts(Type type)
		{
			var contracts = type.GetInterfaces().Concat(new[] { type })
				.Where(t => t.IsDefined(typeof(ServiceContractAttribute), false)
					&& t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Any(m => m.IsDefined(typeof(OperationContractAttribute), false)))
				.ToList();
			return contracts.Where(c => !contracts.Any(o => o != c && c.IsAssignableFrom(o))).ToList();
		}

		/// <summary>
		/// The binding's message encoding, which first reads the whole request as XML: Mono's HTTP channel answers nothing
		/// to a request it cannot read as XML (and Mono's dispatcher no XML error at all), so such a request becomes a
		/// message whose body reading fails with the XML error's message, which the service answers with a fault.
		/// </summary>
		private class CheckedEncoding : MessageEncodingBindingElement
		{
			private readonly MessageEncodingBindingElement encoding;

			public CheckedEncoding(MessageEncodingBindingElement encoding)
			{
				this.encoding = encoding;
			}

			public override MessageVersion MessageVersion
			{
				get { return encoding.MessageVersion; }
				set { encoding.MessageVersion = value; }
			}

			public override BindingElement Clone()
			{
				return new CheckedEncoding((MessageEncodingBindingElement)encoding.Clone());
			}

			public override MessageEncoderFactory CreateMessageEncoderFactory()
			{
				return new Factory(encoding.CreateMessageEncoderFactory());
			}

			public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context)
			{
				context.BindingParameters.Add(this);
				return context.BuildInnerChannelListener<TChannel>();
			}

			private class Factory : MessageEncoderFactory
			{
				private readonly MessageEncoderFactory factory;

				public Factory(MessageEncoderFactory factory)
				{
					this.factory = factory;
				}

				public override MessageEncoder Encoder
				{
					get { return new Encoder(factory.Encoder); }
				}

				public override MessageVersion MessageVersion
				{
					get { return factory.MessageVersion; }
				}
			}

			private class Encoder : MessageEncoder
			{
				private readonly MessageEncoder encoder;

				public Encoder(MessageEncoder encoder)
				{
					this.encoder = encoder;
				}

				public override string ContentType
				{
					get { return encoder.ContentType; }
				}

				public override string MediaType
				{
					get { return encoder.MediaType; }
				}

				public override MessageVersion MessageVersion
				{
					get { return encoder.MessageVersion; }
				}

				public override bool IsContentTypeSupported(string contentType)
				{
					return encoder.IsContentTypeSupported(contentType);
				}

				public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType)
				{
					return encoder.ReadMessage(buffer, bufferManager, contentType);
				}

				public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType)
				{
					var request = new MemoryStream();
					stream.CopyTo(request);
					try
					{
						request.Position = 0;
						using (var reader = XmlReader.Create(request))
							while (reader.Read())
							{
							}
					}
					catch (XmlException ex)
					{
						return Message.CreateMessage(MessageVersion, null, new Unreadable(ex));
					}
					request.Position = 0;
					return encoder.ReadMessage(request, maxSizeOfHeaders, contentType);
				}

				public override void WriteMessage(Message message, Stream stream)
				{
					encoder.WriteMessage(message, stream);
				}

				public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
				{
					return encoder.WriteMessage(message, maxMessageSize, bufferManager, messageOffset);
				}
			}

			// not an XmlException: Mono's dispatcher sends the fault of any other error
			private class Unreadable : BodyWriter
			{
				private readonly XmlException error;

				public Unreadable(XmlException error)
					: base(false)
				{
					this.error = error;
				}

				protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
				{
					throw new ProtocolException(error.Message, error);
				}
			}
		}

		/// <summary>
		/// Answers an error of a service, or of a request it cannot read, with a SOAP fault of its message.
		/// </summary>
		private class FaultBehavior : IServiceBehavior, IErrorHandler
		{
			public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
			{
			}

			public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
			{
				foreach (ChannelDispatcher dispatcher in serviceHostBase.ChannelDispatchers)
					dispatcher.ErrorHandlers.Add(this);
			}

			public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
			{
			}

			// false: Mono's dispatcher sends no answer at all for an error that a handler says it handled
			public bool HandleError(Exception error)
			{
				TraceWrapper.WriteLine(error.ToString(), "WebServiceHolder", VCLib.Common.Logging.LogLevel.Error);
				return false;
			}

			// a SOAP 1.1 Server fault with the error's message (Mono cannot write the code of a FaultException made from a
			// message alone, and then answers nothing)
			public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
			{
				fault = Message.CreateMessage(version, new FaultCode("Server", "http://schemas.xmlsoap.org/soap/envelope/"), error.Message, (string)null);
			}
		}
	}
}
