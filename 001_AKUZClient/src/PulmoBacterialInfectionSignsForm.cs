/*
 * Binds a fixed-size panel to a bacterial infection signs record: two numeric lab values, two
 * check boxes, the record date and the doctor. The constructor builds the controls, and
 * CustomInitControls then sets each control's data path before passing it to Connect.
 */
using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class PulmoBacterialInfectionSignsForm : AKUZDataForm
    {
        private PULMO_BACTERIAL_INFECTION_SIGNS PulmoBacterialInfectionSigns
        {
            // A null DataObjectAtPath gives null here, and an object of any other type throws
            // InvalidCastException.
            get { return (PULMO_BACTERIAL_INFECTION_SIGNS)DataObjectAtPath; }
        }

        public PulmoBacterialInfectionSignsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            WhiteBloodCellCountAKUZNumBox.SetDataPath(PULMO_BACTERIAL_INFECTION_SIGNS.siaWhiteBloodCellCount);
            Connect(WhiteBloodCellCountAKUZNumBox);
            CRPAKUZNumBox.SetDataPath(PULMO_BACTERIAL_INFECTION_SIGNS.siaCRP);
            Connect(CRPAKUZNumBox);
            PurulentSputumDbcCheckBox.SetDataPath(PULMO_BACTERIAL_INFECTION_SIGNS.siaPurulentSputum);
            Connect(PurulentSputumDbcCheckBox);
            GenitalTractDischargeDbcCheckBox.SetDataPath(PULMO_BACTERIAL_INFECTION_SIGNS.siaGenitalTractDischarge);
            Connect(GenitalTractDischargeDbcCheckBox);
            ((DbcLinkBox2)CreatedPostVCLibLinkBox).SetDataPath(PULMO_RECORD.sipCreatedPost);
            Connect(CreatedPostVCLibLinkBox);
            // The date and doctor paths come from PULMO_RECORD rather than from the signs entity.
            RecordDateVCLibDateBox.SetDataPath(PULMO_RECORD.siaRecordDate);
            Connect(RecordDateVCLibDateBox);
        }
    }
}
