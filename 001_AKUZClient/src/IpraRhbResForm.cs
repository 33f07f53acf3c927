/*
 * Edit form for an IPRA_RHB_RES record. The designer part builds name and short-name text boxes
 * and a change-date box. CustomInitControls binds each control to a field path and passes it to
 * Connect.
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
    public partial class IpraRhbResForm : AKUZDataForm
    {
        public IpraRhbResForm()
        {
            // Only creates and lays out the controls; their bindings come from the
            // CustomInitControls override.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its field path before it is passed to Connect.
            NAMEDbcTextBox.SetDataPath(IPRA_RHB_RES.siaNAME);
            this.Connect(NAMEDbcTextBox);

            SHNAMEDbcTextBox.SetDataPath(IPRA_RHB_RES.siaSHNAME);
            this.Connect(SHNAMEDbcTextBox);

            UDTVCLibDateBox.SetDataPath(IPRA_RHB_RES.siaUDT);
            this.Connect(UDTVCLibDateBox);
        }

        /// <summary>
        /// Typed view of the bound object; the cast throws if the object at the data path has
        /// another type.
        /// </summary>
        private IPRA_RHB_RES IpraRhbRes
        {
            get { return (IPRA_RHB_RES)this.DataObjectAtPath; }
        }
    }
}
