using System.Linq;
using AKUZ.Entities;

namespace IPC.Server.Service
{
    public partial class GroupPanel
    {
        /// <summary>
        /// The model of a group panel: its device settings and the visit places it shows, in panel order.
        /// </summary>
        public GroupPanel(INDICATOR_GROUP_PANEL panel)
        {
            ProductCode = (byte)panel.ProductCode.Value;
            Address = (byte)panel.PanelAddress.Value;
            RowCount = (byte)panel.PanelRowCount.Value;
            Mute = panel.IsMute.Value;
            BlinkCount = (byte)panel.BlinkCount.Value;
            BlinkRate = (byte)panel.BlinkRate.Value;
            CycleTimeout = panel.CycleTimeout.Value;
            Mode = (byte)panel.Mode.Value;
            CodeLength = (byte)panel.CodeLength.Value;
            PanelLinks = panel.IndicatorPanelLinks.Cast<INDICATOR_PANEL_LINK>().OrderBy(l => l.PanelOrder.Value).Select(l => new PanelLink { Code = l.VisitPlace == null ? null : l.VisitPlace.Code.Value }).ToArray();
        }
    }
}
