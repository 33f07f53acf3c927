/*
 * GenerateCDASpravkaGIBDD ignores its settings, patient and post arguments and returns an empty
 * string.
 */
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Server.Handlers
{
    public class SMEDExchangeHandler
    {
        public string GenerateCDASpravkaGIBDD(LPU_SETTINGS settings, PATIENT patient, POST post)
        {
            var result = string.Empty;

            return result;
        }
    }
}
