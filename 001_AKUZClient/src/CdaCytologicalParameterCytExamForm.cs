/*
 * Binds a cytological parameter record to the form's editors and handles two list events.
 * CustomInitControls gives each control a data path and connects it, so edits go to the object
 * exposed through DataObjectAtPath. Adding equipment works on a clone that is merged back only
 * when the picker returns a reference. Choosing performers is filtered by the LpuMain from the
 * local configuration.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	public partial class CdaCytologicalParameterCytExamForm : AKUZDataForm
	{
		/// <summary>
		/// A plain cast, so a data object of any other type throws InvalidCastException when the
		/// property is first read.
		/// </summary>
		private CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM CdaCytologicalParameterCytExam => (CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM)DataObjectAtPath;

		public CdaCytologicalParameterCytExamForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			EhrRusTtn3rj4bcgVCLibLinkBox.SetDataPath(CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM.sipEhrRusTtn3rj4bcg);
			this.Connect(EhrRusTtn3rj4bcgVCLibLinkBox);
			LeadTimeVCLibDateBox.SetDataPath(CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM.siaLeadTime);
			this.Connect(LeadTimeVCLibDateBox);
			// Bound to the same attribute as LeadTimeVCLibDateBox; the designer sets this box to
			// HH:mm time input, so the pair edits the date and the time of one value.
			ResearchTimeVcLibDateBox.SetDataPath(CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM.siaLeadTime);
			this.Connect(ResearchTimeVcLibDateBox);
			ResultDbcTextBox.SetDataPath(CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM.siaResult);
			this.Connect(ResultDbcTextBox);
			EhrRus2glkfs0nqjVCLibLinkBox.SetDataPath(CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM.sipEhrRus2glkfs0nqj);
			this.Connect(EhrRus2glkfs0nqjVCLibLinkBox);
			// The collection holds link records; ParentPath steps from each link to its POST, and
			// the two attribute paths fill the ФИО and Должность columns in that order.
			PostsVcLibListView.SetDataPath(
				new Path(CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM.sicCdaPostLinkReslabCytExams)
			);
			PostsVcLibListView.ParentPath =
				new Path(CDA_POST_LINK_RESLAB_CYT_EXAM.sipPost);
			PostsVcLibListView.Attributes = new PathsList(
				new Path(CDA_POST_LINK_RESLAB_CYT_EXAM.sipPost, POST.sipWorker, WORKER.siaFIO),
				new Path(CDA_POST_LINK_RESLAB_CYT_EXAM.sipPost, POST.sipEhrRus7pjsam6gjm, EHR_RUS_7PJSAM6GJM.siaNameEHR)
			);
			this.Connect(PostsVcLibListView);
			AnalyserRefVcLibListView.SetDataPath(
				new Path(CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM.sicCdaAnalyserRefCytExams)
			);
			AnalyserRefVcLibListView.Attributes = new PathsList(
				new Path(CDA_ANALYSER_REF_CYT_EXAM.sipCdaAnalyserCytExam, CDA_ANALYSER_CYT_EXAM.siaName)
			);
			this.Connect(AnalyserRefVcLibListView);
			CommentDbcTextBox.SetDataPath(CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM.siaComment);
			this.Connect(CommentDbcTextBox);
			CommentSetDateTimeVCLibDateBox.SetDataPath(CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM.siaCommentSetDateTime);
			this.Connect(CommentSetDateTimeVCLibDateBox);
			// Shares siaCommentSetDateTime with the date box above and serves as its time part.
			CommentTimeVcLibDateBox.SetDataPath(CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM.siaCommentSetDateTime);
			this.Connect(CommentTimeVcLibDateBox);
			postLinkBox1.SetDataPath(CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM.sipPost);
			this.Connect(postLinkBox1);
		}

		private void AnalysersVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// Without the protocol's analysers section, the picker below has no list to choose
			// from, so the add stops here.
			if (CdaCytologicalParameterCytExam.CdaSectionReslabCytExam.CdaCytologicalExaminationProtocol.GetAttribute(CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL.silCdaSectionAnalysersCytExam) == null)
			{
				MessageBox.Show(@"Необходимо добавить секцию ""Оборудование и расходные материалы""");
				return;
			}

			// The new child is added to a clone, so a cancelled picker leaves the bound object
			// untouched.
			var newCdaCytologicalParameterCytExam  = (CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM)CdaCytologicalParameterCytExam.Clone();
            if (OpenFormProcess.Run(
				new ReferenceRenmezoForm((CDA_ANALYSER_REF_CYT_EXAM)newCdaCytologicalParameterCytExam.CdaAnalyserRefCytExams.AddNewChild(),
					new Path(
						CDA_ANALYSER_REF_CYT_EXAM.sipCdaCytologicalParameterCytExam,
						CDA_CYTOLOGICAL_PARAMETER_CYT_EXAM.sipCdaSectionReslabCytExam,
						CDA_SECTION_RESLAB_CYT_EXAM.sipCdaCytologicalExaminationProtocol,
						new StepAs("AKUZ.CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL"),
						CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL.silCdaSectionAnalysersCytExam,
						CDA_SECTION_ANALYSERS_CYT_EXAM.sicCdaAnalyserCytExams
					),
					new Path(CDA_ANALYSER_CYT_EXAM.siaName),
					new Path(CDA_ANALYSER_REF_CYT_EXAM.sipCdaAnalyserCytExam)
				)
				{
					SchemaComponent = UIHelper.GetSchemaComponent(this)
				},
				true,
				null,
				this)
				is CDA_ANALYSER_REF_CYT_EXAM)
            {
                // The overwrite merge copies the clone, which now holds the chosen reference, into
                // the bound object; SetDirty marks the change as unsaved and RefreshData redraws
                // the lists.
                CdaCytologicalParameterCytExam.MergeFrom(newCdaCytologicalParameterCytExam, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
		}

		private void PostsVcLibListView_OnSelecting(object sender,DbcListViewParamsEventArgs e)
		{
			// Limits performer choices to resources whose division's branch belongs to the LpuMain
			// from LocalConfiguration.
			var criteria = new Criteria();
			criteria.Add(new Criterion(
							new Path(
								RESOURCE.sipDivision,
								DIVISION.sipBranch,
								BRANCH.sipLpuMain
							),
							new BaseObjectOperand(LocalConfiguration.LpuMain))
			);
			e.PreferedFilter = criteria;
		}
	}
}
