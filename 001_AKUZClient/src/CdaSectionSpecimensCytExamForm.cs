/*
 * Binds each editor to an attribute or collection of the current CDA_SECTION_SPECIMENS_CYT_EXAM
 * and registers it with Connect in CustomInitControls. The staff list gets row and column paths
 * through the post links. Its OnSelecting handler narrows the candidate choice to the local main
 * LPU.
 */
using System.Windows.Forms;

using PriteTra;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.EntityTypes;
using PriteTra.Expression;

using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
	public partial class CdaSectionSpecimensCytExamForm : AKUZDataForm
	{
        /// <summary>
        /// Casts DataObjectAtPath, so it throws if another entity type is bound.
        /// </summary>
        private CDA_SECTION_SPECIMENS_CYT_EXAM CdaSectionSpecimensCytExam
        {
            get { return (CDA_SECTION_SPECIMENS_CYT_EXAM)DataObjectAtPath; }
        }

        public CdaSectionSpecimensCytExamForm()
        {
            InitializeComponent();

        }

        protected override void CustomInitControls()
        {
            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_SECTION_SPECIMENS_CYT_EXAM.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVCLibLinkBox);

            MaterialCollectDateTimeVCLibDateBox.SetDataPath(CDA_SECTION_SPECIMENS_CYT_EXAM.siaMaterialCollectDateTime);
            Connect(MaterialCollectDateTimeVCLibDateBox);

            // This uses the same attribute as the date box above. With the HH:mm format set for
            // this box, the two controls show one stored value.
            SampleTimeVcLibDateBox.SetDataPath(CDA_SECTION_SPECIMENS_CYT_EXAM.siaMaterialCollectDateTime);
            Connect(SampleTimeVcLibDateBox);

            MaterialCountAKUZNumBox.SetDataPath(CDA_SECTION_SPECIMENS_CYT_EXAM.siaMaterialCount);
            Connect(MaterialCountAKUZNumBox);

            EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_SECTION_SPECIMENS_CYT_EXAM.sipEhrRusS0JLHGTLBJ);
            Connect(EhrRusS0JLHGTLBJVCLibLinkBox);

            MaterialDescDbcTextBox.SetDataPath(CDA_SECTION_SPECIMENS_CYT_EXAM.siaMaterialDesc);
            Connect(MaterialDescDbcTextBox);

            EhrRusNbpeonsbp4LinkBox.SetDataPath(CDA_SECTION_SPECIMENS_CYT_EXAM.sipEhrRusNbpeonsbp4);
            Connect(EhrRusNbpeonsbp4LinkBox);


            // Rows come from the post-link collection, and ParentPath resolves each row to its
            // POST. The two Attributes paths start at the link and give the worker's FIO and the
            // position name, in the order of the ФИО and Должность columns.
            CdaPostsVcLibListView.SetDataPath(new Path(CDA_SECTION_SPECIMENS_CYT_EXAM.sicCdaPostLinks));
            CdaPostsVcLibListView.ParentPath = new Path(CDA_POST_LINK.sipPost);
            CdaPostsVcLibListView.Attributes = new PathsList(
                new Path(CDA_POST_LINK.sipPost, POST.sipWorker, WORKER.siaFIO),
                new Path(CDA_POST_LINK.sipPost, POST.sipEhrRus7pjsam6gjm, EHR.Entities.EHR_RUS_7PJSAM6GJM.siaNameEHR));
            Connect(CdaPostsVcLibListView);

            CdaMatSamplesDbcListView2.SetDataPath(new Path(CDA_SECTION_SPECIMENS_CYT_EXAM.sicCdaMaterialSamples));
            Connect(CdaMatSamplesDbcListView2);
        }

        /// <summary>
        /// The designer attaches this handler to OnSelecting. Its criterion starts at RESOURCE,
        /// goes through division and branch to LpuMain, and requires that to equal
        /// LocalConfiguration.LpuMain.
        /// </summary>
        private void CdaPostsVcLibListView_OnSelecting(object sender, DbcListViewParamsEventArgs e)
        {
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(
                new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
            e.PreferedFilter = criteria;
        }
	}
}
