/*
 * Binds each editor on the form to one field of the CDA_MATERIAL_SAMPLE record that the base data
 * form holds, so that editing a control edits that field. CustomInitControls gives every control a
 * data path and then connects it to the form. The staff list shows the sample's post links, and
 * the handler for picking a new staff member narrows the choices to the locally configured medical
 * organisation.
 */
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Data;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Report;
using System.IO;
using EHR.Entities;
using STOR.Entities;
using VCLib.Entities;
using POST = AKUZ.Entities.POST;
using Path = PriteTra.Expression.Path;


namespace AKUZ.Client
{
    public partial class CdaMaterialSampleForm : AKUZDataForm
    {
        /// <summary>
        /// The cast throws InvalidCastException if the form's bound object is not a
        /// CDA_MATERIAL_SAMPLE.
        /// </summary>
        private CDA_MATERIAL_SAMPLE CdaMaterialSample
        {
            get { return (CDA_MATERIAL_SAMPLE)DataObjectAtPath; }
        }

        public CdaMaterialSampleForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Each control needs SetDataPath before Connect, because Connect binds the control through
        /// the path it already has.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_MATERIAL_SAMPLE.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVCLibLinkBox);

            MedServiceNameDbcTextBox.SetDataPath(CDA_MATERIAL_SAMPLE.siaMedServiceName);
            Connect(MedServiceNameDbcTextBox);

            StartMaterialProcessingDateTimeVCLibDateBox.SetDataPath(CDA_MATERIAL_SAMPLE.siaStartMaterialProcessingDateTime);
            Connect(StartMaterialProcessingDateTimeVCLibDateBox);
            // The date box and this HH:mm time box share one attribute, so the date and the
            // time-of-day edit the same stored value.
            StartVcLibDateBox.SetDataPath(CDA_MATERIAL_SAMPLE.siaStartMaterialProcessingDateTime);
            Connect(StartVcLibDateBox);

            EndMaterialProcessingDateTimeVCLibDateBox.SetDataPath(CDA_MATERIAL_SAMPLE.siaEndMaterialProcessingDateTime);
            Connect(EndMaterialProcessingDateTimeVCLibDateBox);
            EndVcLibDateBox.SetDataPath(CDA_MATERIAL_SAMPLE.siaEndMaterialProcessingDateTime);
            Connect(EndVcLibDateBox);

            EhrRusNbpeonsbp4VCLibLinkBox.SetDataPath(CDA_MATERIAL_SAMPLE.sipEhrRusNbpeonsbp4);
            Connect(EhrRusNbpeonsbp4VCLibLinkBox);

            SampleCountAKUZNumBox.SetDataPath(CDA_MATERIAL_SAMPLE.siaSampleCount);
            Connect(SampleCountAKUZNumBox);

            EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_MATERIAL_SAMPLE.sipEhrRusS0JLHGTLBJ);
            Connect(EhrRusS0JLHGTLBJVCLibLinkBox);

            SamplelDescDbcTextBox.SetDataPath(CDA_MATERIAL_SAMPLE.siaSamplelDesc);
            Connect(SamplelDescDbcTextBox);

            PostsVcLibListView.SetDataPath(new Path(CDA_MATERIAL_SAMPLE.sicCdaPostLinkSamples));
            // ParentPath is followed from each post-link row, so selecting a row gives its POST
            // rather than the link object.
            PostsVcLibListView.ParentPath = new Path(CDA_POST_LINK_SAMPLE.sipPost);
            // The path order matches the column order: the full-name column first, then the
            // position column.
            PostsVcLibListView.Attributes = new PathsList(
            new Path(CDA_POST_LINK_SAMPLE.sipPost, POST.sipWorker, WORKER.siaFIO),
            new Path(CDA_POST_LINK_SAMPLE.sipPost, POST.sipEhrRus7pjsam6gjm, EHR_RUS_7PJSAM6GJM.siaNameEHR)
            );
            Connect(PostsVcLibListView);

            EhrRusGtf3g0oj27VCLibLinkBox.SetDataPath(CDA_MATERIAL_SAMPLE.sipEhrRusGtf3g0oj27);
            Connect(EhrRusGtf3g0oj27VCLibLinkBox);


            LPUVcLibLinkBox.SetDataPath(CDA_MATERIAL_SAMPLE.sipLpuMain);
            Connect(LPUVcLibLinkBox);
        }

        private void CdaPostsVcLibListView_OnSelecting(object sender, DbcListViewParamsEventArgs e)
        {
            // Keeps only resources whose division's branch belongs to LocalConfiguration.LpuMain.
            Criteria postFilter = new Criteria();
            postFilter.Add(new Criterion(
                new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                new BaseObjectOperand(LocalConfiguration.LpuMain)));

            e.PreferedFilter = postFilter;
        }
    }
}
