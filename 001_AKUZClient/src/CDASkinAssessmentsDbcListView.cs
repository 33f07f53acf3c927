using PriteTra.UI;
using AKUZ.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// List view for the skin assessments of the examination section; it only names which child
    /// path it edits.
    /// </summary>
    public class CdaSkinAssessmentsDbcListView: CommonChildFormsDbcListView
    {
        public override string ActiveStepName
        {
            get { return AKUZConstants.EntityPath.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS.CDA_SKIN_ASSESSMENT; }
        }
    }
}
