/*
 * Binds the controls created in the designer part of this form to members of a
 * CDA_SECTION_RESLAB_CYT_EXAM data object. CustomInitControls gives each control a data path and
 * then passes it to Connect, one control at a time.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaSectionReslabCytExamForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the base form's DataObjectAtPath: a null object gives null, while an object of any
        /// other type throws InvalidCastException.
        /// </summary>
        private CDA_SECTION_RESLAB_CYT_EXAM CdaSectionReslabCytExam
        {
            get { return (CDA_SECTION_RESLAB_CYT_EXAM)DataObjectAtPath; }
        }

        #region Init
        public CdaSectionReslabCytExamForm()
            : base()
        {
            this.InitializeComponent();
        }
        protected override void CustomInitControls()
        {
            ResearchGroupDbcTextBox.SetDataPath(CDA_SECTION_RESLAB_CYT_EXAM.siaResearchGroup);
            Connect(ResearchGroupDbcTextBox);
            ResearchSampleIdDbcTextBox.SetDataPath(CDA_SECTION_RESLAB_CYT_EXAM.siaResearchSampleId);
            Connect(ResearchSampleIdDbcTextBox);
            ResearchSampleExtensionDbcTextBox.SetDataPath(CDA_SECTION_RESLAB_CYT_EXAM.siaResearchSampleExtension);
            Connect(ResearchSampleExtensionDbcTextBox);
            EhrRusTqa1n9de8gVCLibLinkBox.SetDataPath(CDA_SECTION_RESLAB_CYT_EXAM.sipEhrRusTqa1n9de8g);
            Connect(EhrRusTqa1n9de8gVCLibLinkBox);
            // Unlike the other controls, the list view is given its member wrapped in a new Path.
            CdaCytologicalParameterCytExamsDbcListView2.SetDataPath(new Path(CDA_SECTION_RESLAB_CYT_EXAM.sicCdaCytologicalParameterCytExams));
            Connect(CdaCytologicalParameterCytExamsDbcListView2);
            ConclusionDbcTextBox.SetDataPath(CDA_SECTION_RESLAB_CYT_EXAM.siaConclusion);
            Connect(ConclusionDbcTextBox);
            ConclusionSetDateTimeVCLibDateBox.SetDataPath(CDA_SECTION_RESLAB_CYT_EXAM.siaConclusionSetDateTime);
            Connect(ConclusionSetDateTimeVCLibDateBox);
            // Both date boxes bind to the same member: the one above edits it in short date
            // format, this one edits it as time with the HH:mm format.
            ConclusionSetTimeVcLibDateBox.SetDataPath(CDA_SECTION_RESLAB_CYT_EXAM.siaConclusionSetDateTime);
            Connect(ConclusionSetTimeVcLibDateBox);
            postLinkBox1.SetDataPath(CDA_SECTION_RESLAB_CYT_EXAM.sipPost);
            this.Connect(postLinkBox1);
        }
        #endregion
    }
}
