/*
 * Binds a fixed-size coagulogram panel of four numeric lab values, plus the record date and the
 * doctor, to a data object. CustomInitControls gives each control created in InitializeComponent
 * its data path, then passes it to Connect.
 */
using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class PulmoCoagulogramForm : AKUZDataForm
    {
        private PULMO_COAGULOGRAM PulmoCoagulogram
        {
            // A null DataObjectAtPath gives null here, and an object of any other type throws
            // InvalidCastException.
            get { return (PULMO_COAGULOGRAM)DataObjectAtPath; }
        }

        public PulmoCoagulogramForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            APTTAKUZNumBox.SetDataPath(PULMO_COAGULOGRAM.siaAPTT);
            Connect(APTTAKUZNumBox);
            PlateletsAKUZNumBox.SetDataPath(PULMO_COAGULOGRAM.siaPlatelets);
            Connect(PlateletsAKUZNumBox);
            FibrinogenAKUZNumBox.SetDataPath(PULMO_COAGULOGRAM.siaFibrinogen);
            Connect(FibrinogenAKUZNumBox);
            DDimerAKUZNumBox.SetDataPath(PULMO_COAGULOGRAM.siaDDimer);
            Connect(DDimerAKUZNumBox);
            ((DbcLinkBox2)CreatedPostVCLibLinkBox).SetDataPath(PULMO_RECORD.sipCreatedPost);
            Connect(CreatedPostVCLibLinkBox);
            // This uses the same PULMO_RECORD date path as the bacterial infection signs form.
            RecordDateVCLibDateBox.SetDataPath(PULMO_RECORD.siaRecordDate);
            Connect(RecordDateVCLibDateBox);
        }
    }
}
