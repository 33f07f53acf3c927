/*
 * Binds three editing controls on a fixed-size panel to attributes of the CDA_HOSP_LABODELI object
 * the form is shown for; each control gets its data path first and is then connected to the form.
 */
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.Common;
using System.Windows.Forms;
using PriteTra.UI.Common;
using VCLib;


namespace AKUZ.Client
{
    public partial class CdaHospLabodeliForm : AKUZDataForm
    {

        /// <summary>
        /// Typed view of the form's current data object; this is a direct cast, so an object of
        /// another type throws InvalidCastException.
        /// </summary>
        CDA_HOSP_LABODELI CdaHospLabodeli
        {
            get
            {
                return (CDA_HOSP_LABODELI)this.DataObjectAtPath;
            }
        }

        public CdaHospLabodeliForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация
        /// </summary>
        protected override void CustomInitControls()
        {
            this.PregnancyOutcomDateVCLibDateBox.SetDataPath(CDA_HOSP_LABODELI.siaPregnancyOutcomDate);
            this.Connect(this.PregnancyOutcomDateVCLibDateBox);

            this.PrgnancyStayLengthDbcTextBox.SetDataPath(CDA_HOSP_LABODELI.siaPrgnancyStayLength);
            this.Connect(this.PrgnancyStayLengthDbcTextBox);

            EhrRus7nc9nhbr0sVcLibLinkBox.SetDataPath(CDA_HOSP_LABODELI.sipEhrRusHvp675);
            this.Connect(EhrRus7nc9nhbr0sVcLibLinkBox);
        }
    }
}
