/*
 * Edits one CDA_SURG_INTERVENTION_LINKDOCS_DETAIL record: CustomInitControls ties each of the
 * eight input controls built in InitializeComponent to one field of that entity, and a typed
 * property exposes the bound object.
 */
using AKUZ.Entities;
using PriteTra.Expression;
using VCLib.Entities;
using PriteTra.Data;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaSurgInterventionLinkdocsDetailForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of DataObjectAtPath: the explicit cast gives null when no object is set and
        /// throws InvalidCastException for an object of another type.
        /// </summary>
        AKUZ.Entities.CDA_SURG_INTERVENTION_LINKDOCS_DETAIL CdaSurgInterventionLinkdocsDetail
        {
            get { return (AKUZ.Entities.CDA_SURG_INTERVENTION_LINKDOCS_DETAIL)DataObjectAtPath; }
        }

        public CdaSurgInterventionLinkdocsDetailForm()
        {
          InitializeComponent();
        }

        /// <summary>
        /// Reads the control fields assigned in InitializeComponent, which are still null until the
        /// constructor has run it; each line sets a field path and then calls Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
          EhrRusSlm365VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SURG_INTERVENTION_LINKDOCS_DETAIL.sipEhrRusSlm365); Connect(EhrRusSlm365VCLibLinkBox);
          DocNoteDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SURG_INTERVENTION_LINKDOCS_DETAIL.siaDocNote); Connect(DocNoteDbcTextBox);
          DocCreateDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SURG_INTERVENTION_LINKDOCS_DETAIL.siaDocCreateDate); Connect(DocCreateDateVCLibDateBox);
          DocSeriesDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SURG_INTERVENTION_LINKDOCS_DETAIL.siaDocSeries); Connect(DocSeriesDbcTextBox);
          DocNumberDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SURG_INTERVENTION_LINKDOCS_DETAIL.siaDocNumber); Connect(DocNumberDbcTextBox);
          EhrRusVjqd8ittojVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SURG_INTERVENTION_LINKDOCS_DETAIL.sipEhrRusVjqd8ittoj); Connect(EhrRusVjqd8ittojVCLibLinkBox);
          UniqueMisIdDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SURG_INTERVENTION_LINKDOCS_DETAIL.siaUniqueMisId); Connect(UniqueMisIdDbcTextBox);
          UniqueRemdIdDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SURG_INTERVENTION_LINKDOCS_DETAIL.siaUniqueRemdId); Connect(UniqueRemdIdDbcTextBox);
        }
    }
}
