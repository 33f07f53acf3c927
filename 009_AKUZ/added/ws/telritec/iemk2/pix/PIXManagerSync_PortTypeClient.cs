// stand-in: the client of the IEMK PIX manager (PIXManagerSync_PortType). The service cannot be reached from here and
// the HL7v3 message types of its generated contract are in no file, so every call refuses as a client with no
// reachable endpoint does (EndpointNotFoundException), as HL7v3IEMK.SendPatientToIEMK does.
using System.ServiceModel;
using System.Xml;

namespace ws.telritec.iemk2.pix
{
    /// <summary>
    /// Stand-in for the PIX manager's client: findCandidates refuses; Close and Abort do nothing.
    /// </summary>
    public class PIXManagerSync_PortTypeClient
    {
        /// <summary>The name of the endpoint configuration the client was made for.</summary>
        public string EndpointConfigurationName { get; private set; }

        public PIXManagerSync_PortTypeClient(string endpointConfigurationName)
        {
            EndpointConfigurationName = endpointConfigurationName;
        }

        /// <summary>
        /// The patient registry query (PRPA_IN201305) and its reply (PRPA_IN201306): refuses, the PIX manager is not
        /// available.
        /// </summary>
        public XmlElement findCandidates(transportHeader transportHeader, XmlDocument request)
        {
            throw new EndpointNotFoundException("The IEMK PIX manager is not available (endpoint " + EndpointConfigurationName + ").");
        }

        public void Close()
        {
        }

        public void Abort()
        {
        }
    }
}
