/*
 * Registers the CheckBenefitProcess process key on top of every key BaseHandler already returns.
 */
using System.Collections.Generic;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Server
{
    class CheckBenefitsProcessHandler : BaseHandler
    {
        public override List<ProcessKey> GetProcessKeys()
        {
            var ret = base.GetProcessKeys();
            ret.Add(new ProcessKey("CheckBenefitProcess"));
            return ret;
        }

    }
}
