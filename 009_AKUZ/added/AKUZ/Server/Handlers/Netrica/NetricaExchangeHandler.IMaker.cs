// Added: a member of NetricaExchangeHandler that its halves use and no file declares, written from its callers
// (AmbulanceEventMaker, MedicalStaffMaker: Create(source, errors)). Out of the build with the handler's halves.
using System.Text;

namespace AKUZ.Server.Handlers.Netrica
{
    public partial class NetricaExchangeHandler
    {
        /// <summary>
        /// Makes the data to send from an AKUZ object; errors are appended to strErrors, and a null result means that
        /// nothing is sent.
        /// </summary>
        private interface IMaker<TSource, TResult>
        {
            TResult Create(TSource source, StringBuilder strErrors);
        }
    }
}
