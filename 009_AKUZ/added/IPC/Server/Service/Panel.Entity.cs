using System.Linq;
using AKUZ.Entities;

namespace IPC.Server.Service
{
    public partial class Panel
    {
        /// <summary>
        /// The model of a small panel: the code of its visit place, its device settings.
        /// </summary>
        public Panel(INDICATOR_SMALL_PANEL panel)
        {
            ProductCode = (byte)panel.ProductCode.Value;
            Address = panel.PanelAddress.Value;
            Code = panel.VisitPlace == null ? null : panel.VisitPlace.Code.Value;
            Mute = panel.IsMute.Value;
            BlinkCount = (byte)panel.BlinkCount.Value;
            BlinkRate = (byte)panel.BlinkRate.Value;
        }
    }
}
