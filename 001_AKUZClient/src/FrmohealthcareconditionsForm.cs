/*
 * Edits an FRMO_healthCareConditions record through two link boxes. CustomInitControls sets each
 * box's data path on the entity and then passes it to Connect.
 */
using VCLib.Controls;
using VCLib.Entities;
using AKUZ.Entities;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class FrmohealthcareconditionsForm : AKUZDataForm
    {
        private FRMO_healthCareConditions Frmohealthcareconditions
        {
            get { return (FRMO_healthCareConditions)DataObjectAtPath; }
		}

        public FrmohealthcareconditionsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRusC42001VCLibLinkBox.SetDataPath(FRMO_healthCareConditions.sipEhrRusC42001);//условия оказания медицинской помощи
            Connect(EhrRusC42001VCLibLinkBox);

            // The designer creates this box disabled, so it shows the linked value but takes no
            // input.
            FrmoMoDepartVCLibLinkBox.SetDataPath(FRMO_healthCareConditions.sipFrmoMoDepart);//структурное подразделение мо
            Connect(FrmoMoDepartVCLibLinkBox);

        }
    }
}
