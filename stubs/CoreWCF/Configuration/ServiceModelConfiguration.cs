// Stand-in for the client settings CoreWCF.Configuration.WCFConfiguration.GetConfiguration() gives: the client endpoints
// of the application's configuration file (system.serviceModel/client), by name.
using System.Collections.Generic;
using System.Xml;

namespace CoreWCF.Configuration
{
    /// <summary>
    /// The WCF client settings of the application's configuration file: ClientEndpoints maps each client endpoint's
    /// name to its address (Fer3SendHolder asks whether an endpoint of a given name is configured).
    /// </summary>
    public class ServiceModelConfiguration
    {
        public IDictionary<string, string> ClientEndpoints { get; private set; }

        internal ServiceModelConfiguration(string configurationFile)
        {
            ClientEndpoints = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(configurationFile) || !System.IO.File.Exists(configurationFile))
                return;
            var document = new XmlDocument();
            document.Load(configurationFile);
            var endpoints = document.SelectNodes("/configuration/system.serviceModel/client/endpoint");
            foreach (XmlElement endpoint in endpoints)
            {
                var name = endpoint.GetAttribute("name");
                if (!ClientEndpoints.ContainsKey(name))
                    ClientEndpoints.Add(name, endpoint.GetAttribute("address"));
            }
        }
    }
}
