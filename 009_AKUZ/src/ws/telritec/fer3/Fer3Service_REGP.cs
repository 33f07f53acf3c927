/*
 * Subclasses Fer3Service and adds only a ServiceName constant equal to this class's full name.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net.Security;
using System.ServiceModel.Description;

namespace ws.telritec.fer3
{
    public class Fer3Service_REGP : Fer3Service
    {
        /// <summary>
        /// The new modifier hides the base constant, so the value read depends on the type named.
        /// </summary>
        public new const string ServiceName = "ws.telritec.fer3.Fer3Service_REGP";
    }
}
