/*
 * Shows one bill talon record in three read-only fields (ERS number, contract service type, price
 * in roubles) and adds a link that opens the childbirth certificate talon it refers to.
 * CustomInitControls binds each control to its attribute path. GetRequiredAttributes adds the
 * talon reference to the paths the base form asks for. RefreshData then shows the link only when
 * that reference is set, and the click handler opens it.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Common.Interfaces;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.Attributes;
using VCLib.WinForms.Controls.Tools;

namespace AKUZ.Client
{
    public partial class ChildbirthCertificateBillTalonForm : AKUZDataForm
    {
        private CHILDBIRTH_CERTIFICATE_BILL_TALON ChildbirthCertificateBillTalon
        {
            get
            {
                return (CHILDBIRTH_CERTIFICATE_BILL_TALON)this.DataObjectAtPath;
            }
        }

        public ChildbirthCertificateBillTalonForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            ErsNumberDbcTextBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL_TALON.siaErsNumber);
            Connect(ErsNumberDbcTextBox);

            ContractServiceTypeDbcComboBoxTbl.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL_TALON.sichContractServiceType);
            Connect(ContractServiceTypeDbcComboBoxTbl);

            PriceAKUZNumBox.SetDataPath(CHILDBIRTH_CERTIFICATE_BILL_TALON.siaPrice);
            Connect(PriceAKUZNumBox);
        }

        /// <summary>
        /// The talon reference is added because RefreshData and the link handler both read it from
        /// the bound object.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection req = base.GetRequiredAttributes(context);
            req.Add(CHILDBIRTH_CERTIFICATE_BILL_TALON.sipChildbirthCertificateTalon);

            return req;
        }

        public override void RefreshData()
        {
            base.RefreshData();

            // With no linked talon the link is hidden, so the click handler never sees a null
            // talon.
            this.openTalon.Visible = (this.ChildbirthCertificateBillTalon.ChildbirthCertificateTalon != null);
        }

        private void openTalon_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The talon object is handed to OpenFormProcess along with the flag true.
            OpenFormProcess.Run(ChildbirthCertificateBillTalon.ChildbirthCertificateTalon, true);
        }
    }
}
