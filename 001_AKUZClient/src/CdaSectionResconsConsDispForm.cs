/*
 * Binds a consultation result section's editors to fields of the data object bound to this form.
 * The constructor builds the controls through InitializeComponent, then CustomInitControls gives
 * each of the six editors the path of one field and connects it to the form. The typed property
 * exposes the same bound object.
 */
using VCLib.Common;
using System.Windows.Forms;
using VCLib.Client.Common;
using PriteTra.UI;
using PriteTra.UI.Common;

using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaSectionResconsConsDispForm : AKUZDataForm
    {
        /// <summary>
        /// An explicit cast of DataObjectAtPath: a null object gives null, and an object of any
        /// other type throws InvalidCastException.
        /// </summary>
        CDA_SECTION_RESCONS_CONS_DISP CdaSectionResconsConsDisp
        {
            get
            {
                return (CDA_SECTION_RESCONS_CONS_DISP)DataObjectAtPath;
            }
        }

        public CdaSectionResconsConsDispForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each editor's path is set just before Connect registers that editor with the form.
            EhrRusC42010VCLibLinkBox.SetDataPath(CDA_SECTION_RESCONS_CONS_DISP.sipEhrRusC42010);
            this.Connect(EhrRusC42010VCLibLinkBox);

            ObjectivelyDbcTextBox.SetDataPath(CDA_SECTION_RESCONS_CONS_DISP.siaObjectively);
            this.Connect(ObjectivelyDbcTextBox);

            ConclusionDbcTextBox.SetDataPath(CDA_SECTION_RESCONS_CONS_DISP.siaConclusion);
            this.Connect(ConclusionDbcTextBox);

            DiagnosisDbcTextBox.SetDataPath(CDA_SECTION_RESCONS_CONS_DISP.siaDiagnosis);
            this.Connect(DiagnosisDbcTextBox);

            DiagnosisChangedDbcCheckBox.SetDataPath(CDA_SECTION_RESCONS_CONS_DISP.siaDiagnosisChanged);
            this.Connect(DiagnosisChangedDbcCheckBox);

            RegimeAndRecommendationsDbcTextBox.SetDataPath(CDA_SECTION_RESCONS_CONS_DISP.siaRegimeAndRecommendations);
            this.Connect(RegimeAndRecommendationsDbcTextBox);
        }
    }
}
