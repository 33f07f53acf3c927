/*
 * Binds the two link boxes of a CDA_PLANSUR_RISK form to the entity's two reference paths. Each
 * box gets its path through SetDataPath before it is passed to Connect, and the form adds no event
 * handlers of its own.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaPlansurRiskForm : AKUZDataForm
    {

        private AKUZ.Entities.CDA_PLANSUR_RISK CdaPlansurRisk
        {
            get { return (AKUZ.Entities.CDA_PLANSUR_RISK)DataObjectAtPath; }
        }

        public CdaPlansurRiskForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Инициализация элементов формы. В этом методе загрузки данных с сервера не происходит.
            EhrRusEhndeh99siVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_PLANSUR_RISK.sipEhrRusEhndeh99si);
            Connect(EhrRusEhndeh99siVCLibLinkBox);

            EhrRusBl1q5ar6fuVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_PLANSUR_RISK.sipEhrRusBl1q5ar6fu);
            Connect(EhrRusBl1q5ar6fuVCLibLinkBox);
        }

    }
}
