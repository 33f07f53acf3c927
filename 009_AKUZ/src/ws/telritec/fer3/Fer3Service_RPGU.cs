/*
 * Subclasses Fer3Service without changing its behaviour and adds only a ServiceName constant
 * holding this class's own fully qualified name.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net.Security;
using System.ServiceModel.Description;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using AKUZ.Entities;


namespace ws.telritec.fer3
{
    public class Fer3Service_RPGU : Fer3Service
    {
        public new const string ServiceName = "ws.telritec.fer3.Fer3Service_RPGU";
    }
}
