/*
 * Edit form for an IPRA_RHB_EVNT record. The designer part builds a link box for the type, name
 * and short-name text boxes, and a date box for the change date and time. CustomInitControls binds
 * each control to a field path and passes it to Connect.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.UI.Util;
using PriteTra.Entities;
using static PriteTra.Expression.Criteria;

using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Entities.Rights;

namespace AKUZ.Client
{
    public partial class IpraRhbEvntForm : AKUZDataForm
    {
        public IpraRhbEvntForm()
        {
            // Only creates and lays out the controls; their bindings come from the
            // CustomInitControls override.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its field path before it is passed to Connect.
            TYPEIDVCLibLinkBox.SetDataPath(IPRA_RHB_EVNT.sipTYPEID);
            this.Connect(TYPEIDVCLibLinkBox);

            NAMEDbcTextBox.SetDataPath(IPRA_RHB_EVNT.siaNAME);
            this.Connect(NAMEDbcTextBox);

            SHNAMEDbcTextBox.SetDataPath(IPRA_RHB_EVNT.siaSHNAME);
            this.Connect(SHNAMEDbcTextBox);

            // The date box edits the date in short format, as set in the designer part.
            UDTVCLibDateBox.SetDataPath(IPRA_RHB_EVNT.siaUDT);
            this.Connect(UDTVCLibDateBox);
        }

        /// <summary>
        /// Typed view of the bound object; the cast throws if the object at the data path has
        /// another type.
        /// </summary>
        private IPRA_RHB_EVNT IpraRhbEvnt
        {
            get { return (IPRA_RHB_EVNT)this.DataObjectAtPath; }
        }
    }
}
