/*
 * An edit form for a fluorography device downtime record that binds the start date, end date,
 * device link and downtime reason list to attributes of the form's data object. The device link
 * box is set to ForceReadOnly in the designer.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;


namespace AKUZ.Client
{
    public partial class PrgDeviceDowntimeForm : AKUZDataForm
    {
        /// <summary>
        /// Получает PrgDeviceDowntime с формы простоя оборудования
        /// </summary>
        private Entities.PRG_DEVICE_DOWNTIME PrgDeviceDowntime
        {
            get { return (Entities.PRG_DEVICE_DOWNTIME)this.DataObjectAtPath; }
        }

        public PrgDeviceDowntimeForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its attribute path and is then connected to the form.
            DownTimeStartRaldaViaDateBox.SetDataPath(Entities.PRG_DEVICE_DOWNTIME.siaDownTimeStart);
            this.Connect(DownTimeStartRaldaViaDateBox);

            DownTimeEndRaldaViaDateBox.SetDataPath(Entities.PRG_DEVICE_DOWNTIME.siaDownTimeEnd);
            this.Connect(DownTimeEndRaldaViaDateBox);

            // The device is bound here but its box is ForceReadOnly, so this form shows the device
            // without changing it.
            PrgDeviceRaldaViaLinkBox.SetDataPath(Entities.PRG_DEVICE_DOWNTIME.sipPrgDevice);
            this.Connect(PrgDeviceRaldaViaLinkBox);

            NameDowntimeDbcComboBoxTbl.SetDataPath(Entities.PRG_DEVICE_DOWNTIME.sichNameDowntime);
            this.Connect(NameDowntimeDbcComboBoxTbl);
        }
    }
}
