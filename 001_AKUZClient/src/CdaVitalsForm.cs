/*
 * Binds the date, time, comment and list controls to four CDA_VITALS paths, each by SetDataPath
 * followed by Connect on the form.
 */
using System.Windows.Forms;

using AKUZ.Entities;

using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaVitalsForm : AKUZDataForm
    {
        private CDA_VITALS CdaVitals
        {
            // The cast throws InvalidCastException for any data object that is not CDA_VITALS.
            get { return (CDA_VITALS)this.DataObjectAtPath; }
        }

        public CdaVitalsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            DateMeasureVCLibDateBox.SetDataPath(CDA_VITALS.siaDateMeasure);
            this.Connect(DateMeasureVCLibDateBox);

            // The time box has its own path, siaTimeMeasure, and takes HH:mm input, separate from
            // the date box.
            TimeMeasureVCLibDateBox.SetDataPath(CDA_VITALS.siaTimeMeasure);
            this.Connect(TimeMeasureVCLibDateBox);

            CommentDbcTextBox.SetDataPath(CDA_VITALS.siaComment);
            this.Connect(CommentDbcTextBox);
            CdaTalrafenParametersDbcListView2.SetDataPath(CDA_VITALS.sicCdaTalrafenParameters);
            this.Connect(CdaTalrafenParametersDbcListView2);
        }
    }
}
