/*
 * Binds a form to one CDA_PRESCRIBED_DRUG record. The designer builds a link box, two date boxes
 * and a list view, and CustomInitControls ties each of them to a member of that entity and
 * connects it to the form.
 */
using System.Windows.Forms;

using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaPrescribedDrugForm : Client.AKUZDataForm
    {
        /// <summary>
        /// This is a direct cast, so a data object of another type throws InvalidCastException,
        /// while null comes back as null.
        /// </summary>
        private CDA_PRESCRIBED_DRUG CdaPrescribedDrug { get { return (CDA_PRESCRIBED_DRUG)this.DataObjectAtPath; } }

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public CdaPrescribedDrugForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация формы
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRus9a9g09e8klVCLibLinkBox.SetDataPath(CDA_PRESCRIBED_DRUG.sipEhrRus9a9g09e8kl);
            this.Connect(EhrRus9a9g09e8klVCLibLinkBox);
            PlannedSstartDrugVCLibDateBox.SetDataPath(CDA_PRESCRIBED_DRUG.siaPlannedSstartDrug);
            this.Connect(PlannedSstartDrugVCLibDateBox);
            PlannedEndDrugVCLibDateBox.SetDataPath(CDA_PRESCRIBED_DRUG.siaPlannedEndDrug);
            this.Connect(PlannedEndDrugVCLibDateBox);
            // Unlike the other three, this member is wrapped in a PriteTra.Expression.Path before
            // it is given to the list view.
            CdaInstructionsUsePreparationsDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_PRESCRIBED_DRUG.sicCdaInstructionsUsePreparations));
            this.Connect(CdaInstructionsUsePreparationsDbcListView2);
        }
    }
}
