/*
 * Binds the histology result editor to its stage epicrisis attributes: the study date and time,
 * the source document reference and its extension, and the conclusion. Each control gets its
 * attribute path before Connect.
 */
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaGistresultStageEpicrisisForm : AKUZDataForm
    {
        private CDA_GISTRESULT_STAGE_EPICRISIS CdaGistresultStageEpicrisis
        {
            get { return (CDA_GISTRESULT_STAGE_EPICRISIS)DataObjectAtPath; }
        }

        public CdaGistresultStageEpicrisisForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            ResDateVCLibDateBox.SetDataPath(CDA_GISTRESULT_STAGE_EPICRISIS.siaResDateTime);
            Connect(ResDateVCLibDateBox);
            // Both date boxes bind to siaResDateTime, so they edit one value: the first shows the
            // date, and this one shows only "HH:mm" without a button.
            ResTimeDateBox.SetDataPath(CDA_GISTRESULT_STAGE_EPICRISIS.siaResDateTime);
            Connect(ResTimeDateBox);
            RefMisDocDbcTextBox.SetDataPath(CDA_GISTRESULT_STAGE_EPICRISIS.siaRefMisDoc);
            Connect(RefMisDocDbcTextBox);
            RefMisDocExtdbcTextBox.SetDataPath(CDA_GISTRESULT_STAGE_EPICRISIS.siaRefMisDocExt);
            Connect(RefMisDocExtdbcTextBox);
            ConclusionDbcTextBox.SetDataPath(CDA_GISTRESULT_STAGE_EPICRISIS.siaConclusion);
            Connect(ConclusionDbcTextBox);
        }
    }
}
