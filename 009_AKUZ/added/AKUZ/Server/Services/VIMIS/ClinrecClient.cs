// Added: the WCF client of the VIMIS clinical guidelines service (the shipped contract Clinrec.cs, endpoint
// configuration name "Clinrec"), with the calls VimisClinrecHolder makes: each answers null and gives the error
// when the call fails (no endpoint configured, no answer).
using System;

namespace AKUZ.Server.Services.VIMIS
{
    public class ClinrecClient : System.ServiceModel.ClientBase<Clinrec>, Clinrec
    {
        public ClinrecClient()
            : base("Clinrec")
        {
        }

        public clinrecListResponse clinrecList(getClinrecList request)
        {
            return Channel.clinrecList(request);
        }

        public clinrecInfoResponse clinrecInfo(getClinrecInfo request)
        {
            return Channel.clinrecInfo(request);
        }

        public procPMCListResponse procPMCList(getProcPMCList request)
        {
            return Channel.procPMCList(request);
        }

        public procPMCInfoResponse procPMCInfo(getProcPMCInfo request)
        {
            return Channel.procPMCInfo(request);
        }

        public ListResponse GetClinrecList(out string errors)
        {
            return Call(() => clinrecList(new getClinrecList { transportHeader = GetTransportHeader() }), out errors);
        }

        public InfoResponse GetClinrecInfo(string id, out string errors)
        {
            return Call(() => clinrecInfo(new getClinrecInfo { transportHeader = GetTransportHeader(), id = id }), out errors);
        }

        public ListResponse GetProcPMCList(out string errors)
        {
            return Call(() => procPMCList(new getProcPMCList { transportHeader = GetTransportHeader() }), out errors);
        }

        public InfoResponse GetProcPMCInfo(string id, out string errors)
        {
            return Call(() => procPMCInfo(new getProcPMCInfo { transportHeader = GetTransportHeader(), id = id }), out errors);
        }

        private static T Call<T>(Func<T> call, out string errors) where T : class
        {
            errors = null;
            try
            {
                return call();
            }
            catch (Exception e)
            {
                errors = e.Message;
                return null;
            }
        }

        /// <summary>
        /// Who asks: the platform's client id of the clinic, as for the EMDR register.
        /// </summary>
        private static transportHeader GetTransportHeader()
        {
            return new transportHeader { authInfo = new AKUZ.Server.Services.EMDR.authInfo { clientEntityId = AKUZ.Entities.LocalConfiguration.EmdrClientEntityID } };
        }
    }
}
