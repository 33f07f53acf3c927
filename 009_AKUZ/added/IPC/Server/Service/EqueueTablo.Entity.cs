using System.Linq;
using AKUZ.Entities;

namespace IPC.Server.Service
{
    public partial class EqueueTablo
    {
        /// <summary>
        /// The model of an electronic-queue tablo: its code, the codes of its branch and of the branch's main
        /// organisation, and the codes of its visit places.
        /// </summary>
        public EqueueTablo(EQUEUE_TABLO tablo)
        {
            Code = tablo.Code.Value;
            BranchCode = tablo.Branch == null ? null : tablo.Branch.BranchCode.Value;
            MoCode = tablo.Branch == null || tablo.Branch.LpuMain == null ? null : tablo.Branch.LpuMain.Code.Value;
            PanelLinks = tablo.EqueueTabloVisitPlaceLinks.Cast<EQUEUE_TABLO_VISIT_PLACE_LINK>().Select(l => new PanelLink { Code = l.VisitPlace == null ? null : l.VisitPlace.Code.Value }).ToArray();
        }
    }
}
