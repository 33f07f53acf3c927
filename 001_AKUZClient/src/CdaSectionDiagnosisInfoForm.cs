/*
 * Binds the diagnosis section's nosological-units collection to the list view built in the
 * designer part, using the data object the AKUZDataForm base class holds.
 */
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Диагноз
    /// </summary>
    public partial class CdaSectionDiagnosisInfoForm : AKUZDataForm
    {
        /// <summary>
        /// A direct cast: it throws if the base holds a different type.
        /// </summary>
        private CDA_SECTION_DIAGNOSIS_INFO CdaSectionDiagnosisInfo
        {
            get { return (CDA_SECTION_DIAGNOSIS_INFO)DataObjectAtPath; }
        }
        public CdaSectionDiagnosisInfoForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The data path is set before Connect, so the control already knows its member when
            // handed to the base form.
            CdaIndicationNosologicalUnitsDbcListView2.SetDataPath(CDA_SECTION_DIAGNOSIS_INFO.sicCdaIndicationNosologicalUnits);
            Connect(CdaIndicationNosologicalUnitsDbcListView2);
        }
    }
}
