using System.Linq;
using AKUZ.Entities;

namespace IPC.Server.Service
{
    public partial class Monitor
    {
        /// <summary>
        /// The model of a monitor group panel: its service address, device number and visit places in panel order.
        /// </summary>
        public Monitor(MONITOR_GROUP_PANEL monitor)
        {
            ServiceAddress = monitor.ServiceAddress.Value;
            Address = monitor.PanelAddress.Value;
            PanelLinks = monitor.IndicatorPanelLinks.Cast<INDICATOR_PANEL_LINK>().OrderBy(l => l.PanelOrder.Value).Select(l => new PanelLink { Code = l.VisitPlace == null ? null : l.VisitPlace.Code.Value }).ToArray();
        }
    }
}
