using System.Linq;
using AKUZ.Entities;

namespace IPC.Server.Service
{
    public partial class TalrafenQueueSingleMonitor
    {
        /// <summary>
        /// The model of a single queue monitor: a small panel with its name and the broker queue it reads.
        /// </summary>
        public TalrafenQueueSingleMonitor(VITAQUEUE_SINGLE_MONITOR monitor)
            : base(monitor)
        {
            Name = monitor.Name.Value;
            RabbitQueue = monitor.RabbitQueue.Value;
        }
    }
}
