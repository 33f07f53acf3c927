/*
 * Edits a TSR classification entry: the section link, the full and short names and the change
 * date. In CustomInitControls each of the four controls gets a path on IPRA_RHB_TYPE and is then
 * passed to Connect, in the same order as their tab stops.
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
    /// Форма для ввода информации о классификации ТСР ИПРА РХП
    /// </summary>
    public partial class IpraRhbTypeForm : AKUZDataForm
    {
        /// <summary>
        /// Explicit cast of DataObjectAtPath; a non-IPRA_RHB_TYPE object throws
        /// InvalidCastException.
        /// </summary>
        private IPRA_RHB_TYPE IpraRhbType { get { return (IPRA_RHB_TYPE)DataObjectAtPath; } }

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public IpraRhbTypeForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            GRPIDVCLibLinkBox.SetDataPath(IPRA_RHB_TYPE.sipGRPID);
            Connect(GRPIDVCLibLinkBox);
            NAMEDbcTextBox.SetDataPath(IPRA_RHB_TYPE.siaNAME);
            Connect(NAMEDbcTextBox);
            SHNAMEDbcTextBox.SetDataPath(IPRA_RHB_TYPE.siaSHNAME);
            Connect(SHNAMEDbcTextBox);
            UDTVCLibDateBox.SetDataPath(IPRA_RHB_TYPE.siaUDT);
            Connect(UDTVCLibDateBox);
        }
    }

}
