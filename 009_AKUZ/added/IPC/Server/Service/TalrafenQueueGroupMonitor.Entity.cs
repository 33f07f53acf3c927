using System.Linq;
using AKUZ.Entities;

namespace IPC.Server.Service
{
    public partial class TalrafenQueueGroupMonitor
    {
        /// <summary>
        /// The model of a group queue monitor: its number (the panel address), name, broker queue and visit places in
        /// panel order.
        /// </summary>
        public TalrafenQueueGroupMonitor(VITAQUEUE_GROUP_MONITOR monitor)
        {
            Code = monitor.PanelAddress.Value;
            Name = monitor.Name.Value;
            RabbitQueue = monitor.RabbitQueue.Value;
            PanelLinks = monitor.IndicatorPanelLinks.Cast<INDICATOR_PANEL_LINK>().OrderBy(l => l.PanelOrder.Value).Select(l => new PanelLink { Code = l.VisitPlace == null ? null : l.VisitPlace.Code.Value }).ToArray();
        }
    }
}
