/*
 * Edits a TSR group entry of the IPRA: a link to the group, the full and short names and the
 * change date. CustomInitControls gives each of the four controls a path on IPRA_RHB_TSR and then
 * passes it to Connect.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;


namespace AKUZ.Client
{
    /// <summary>
    /// Форма для ввода информации о группе ТСР ИПРА РХП
    /// </summary>
    public partial class IpraRhbTsrForm : AKUZDataForm
    {
        /// <summary>
        /// Reading this casts DataObjectAtPath explicitly, throwing InvalidCastException for any
        /// other type.
        /// </summary>
        private IPRA_RHB_TSR IpraRhbTsr { get { return (IPRA_RHB_TSR)DataObjectAtPath; } }

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public IpraRhbTsrForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            GTSRIDVCLibLinkBox.SetDataPath(IPRA_RHB_TSR.sipGTSRID);
            Connect(GTSRIDVCLibLinkBox);
            NAMEDbcTextBox.SetDataPath(IPRA_RHB_TSR.siaNAME);
            Connect(NAMEDbcTextBox);
            SCODEDbcTextBox.SetDataPath(IPRA_RHB_TSR.siaSCODE);
            Connect(SCODEDbcTextBox);
            UDTVCLibDateBox.SetDataPath(IPRA_RHB_TSR.siaUDT);
            Connect(UDTVCLibDateBox);
        }
    }

}
