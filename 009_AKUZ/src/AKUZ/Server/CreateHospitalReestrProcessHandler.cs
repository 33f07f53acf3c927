/*
 * Extends the base handler's setup and process list: at initialization it fetches and keeps the
 * component found under BaseEnumHolder.Key, and it adds four process keys, all tied to
 * "AKUZ.HOSPITAL_REESTR", to the keys the base class already returns.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Entities;
using System.Collections.Generic;
using VCLib.Common;

namespace AKUZ.Server
{
    partial class CreateHospitalReestrProcessHandler : BaseHandler
    {
        private ComponentInfo _enumHolder;        

        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);

            // Runs after base initialization and uses the provider reached through the passed
            // info.
            _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
        }


        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();

            // The base list is extended rather than replaced, so keys returned by the base class
            // stay in the result.
            keys.Add(new ProcessKey("CreateHospitalRegisterProcess", "AKUZ.HOSPITAL_REESTR"));
            keys.Add(new ProcessKey("CalculateCostProcess", "AKUZ.HOSPITAL_REESTR"));
            keys.Add(new ProcessKey("CreateHospReestrDbfProcess", "AKUZ.HOSPITAL_REESTR"));
            keys.Add(new ProcessKey("HospReeSetErrorsProcess", "AKUZ.HOSPITAL_REESTR"));

            return keys;
        }
    }
}
