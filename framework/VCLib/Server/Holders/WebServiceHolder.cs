using System;
using System.Collections.Generic;
using PriteTra.Common;

namespace VCLib.Server.Holders
{
	/// <summary>
	/// The register of the web services that a schema's server starter publishes (AddService: the service's name,
	/// its caption and its implementing class). The starters add to it while they register their components, before
	/// any component runs, so the one register of the process exists from the start (CurrentHolder). The server
	/// program hosts no SOAP or REST endpoint: a service added here is recorded and traced, not listened for.
	/// </summary>
	public class WebServiceHolder
	{
		private static readonly WebServiceHolder current = new WebServiceHolder();

		private readonly Dictionary<string, KeyValuePair<string, Type>> services = new Dictionary<string, KeyValuePair<string, Type>>();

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
			TraceWrapper.WriteLine("Web service " + name + " (" + caption + "): " + serviceType.FullName + ", not hosted", "WebServiceHolder");
		}
	}
}
