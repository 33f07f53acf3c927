/*
 * A fixed-size data form that binds four editors to fields of a CDA_SECTION_BENEFITS_SANATORIUM
 * entity: document series, number, issue date and the EhrRus6le4ngig4c link box. The constructor
 * builds the controls, then the CustomInitControls override gives each editor its field path and
 * connects it to the form.
 */
using System.Windows.Forms;

// Expression refefences
using PriteTra.Expression;
// UI refefences
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class CdaSectionBenefitsSanatoriumForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of DataObjectAtPath; the explicit cast throws if the object there is of
        /// another type.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_BENEFITS_SANATORIUM CdaSectionBenefitsSanatorium
        {
            get { return (AKUZ.Entities.CDA_SECTION_BENEFITS_SANATORIUM)DataObjectAtPath; }
        }

        public CdaSectionBenefitsSanatoriumForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {

            // Each editor gets its path first, then is connected.
            DocSeriesDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_BENEFITS_SANATORIUM.siaDocSeries);
            this.Connect(DocSeriesDbcTextBox);

            DocNumberDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_BENEFITS_SANATORIUM.siaDocNumber);
            this.Connect(DocNumberDbcTextBox);

            DocIssueDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_BENEFITS_SANATORIUM.siaDocIssueDate);
            this.Connect(DocIssueDateVCLibDateBox);

            EhrRus6le4ngig4cVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_BENEFITS_SANATORIUM.sipEhrRus6le4ngig4c);
            this.Connect(EhrRus6le4ngig4cVCLibLinkBox);

        }
    }
}
