/*
 * Binds the editing form for a FRVZN_RECORD object to that object's fields. The constructor builds
 * the two-tab layout from the designer part, and CustomInitControls then pairs each control with
 * one FRVZN_RECORD field by calling SetDataPath and then Connect. The FrvznRecord property reads
 * the bound object back from DataObjectAtPath as a typed record.
 */
using System.Windows.Forms;

using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Controls.ObjectList;

namespace AKUZ.Client
{
    public partial class FrvznRecordForm : AKUZDataForm
    {
        /// <summary>
        /// Casts DataObjectAtPath to FRVZN_RECORD. A null object yields null, and an object of any
        /// other type throws InvalidCastException.
        /// </summary>
        private FRVZN_RECORD FrvznRecord
        {
            get { return (FRVZN_RECORD)this.DataObjectAtPath; }
        }

        public FrvznRecordForm()
        {
            // Creates every control field. The fields stay null until this runs, so
            // CustomInitControls would throw NullReferenceException if it were reached before the
            // constructor finished.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Every control below follows the same order: its FRVZN_RECORD path is set first, and
            // only then is it passed to Connect.
            RegistryNumberDbcTextBox.SetDataPath(FRVZN_RECORD.siaRegistryNumber);
            this.Connect(RegistryNumberDbcTextBox);

            MoIdDbcTextBox.SetDataPath(FRVZN_RECORD.siaMoId);
            this.Connect(MoIdDbcTextBox);

            MoIdAsMdr308VCLibLinkBox.SetDataPath(FRVZN_RECORD.sipMoIdAsMdr308);
            this.Connect(MoIdAsMdr308VCLibLinkBox);

            IncludeDateVCLibDateBox.SetDataPath(FRVZN_RECORD.siaIncludeDate);
            this.Connect(IncludeDateVCLibDateBox);

            ExcludeDateVCLibDateBox.SetDataPath(FRVZN_RECORD.siaExcludeDate);
            this.Connect(ExcludeDateVCLibDateBox);

            PolicTypeIdVCLibLinkBox.SetDataPath(FRVZN_RECORD.sipPolicTypeId);
            this.Connect(PolicTypeIdVCLibLinkBox);

            PolicSerialDbcTextBox.SetDataPath(FRVZN_RECORD.siaPolicSerial);
            this.Connect(PolicSerialDbcTextBox);

            PolicNumberDbcTextBox.SetDataPath(FRVZN_RECORD.siaPolicNumber);
            this.Connect(PolicNumberDbcTextBox);

            ImcCodeVCLibLinkBox.SetDataPath(FRVZN_RECORD.sipImcCode);
            this.Connect(ImcCodeVCLibLinkBox);

            DeathDateVCLibDateBox.SetDataPath(FRVZN_RECORD.siaDeathDate);
            this.Connect(DeathDateVCLibDateBox);

            IsInclRegistryDbcCheckBox.SetDataPath(FRVZN_RECORD.siaIsInclRegistry);
            this.Connect(IsInclRegistryDbcCheckBox);

            IsDrugSupplyDbcCheckBox.SetDataPath(FRVZN_RECORD.siaIsDrugSupply);
            this.Connect(IsDrugSupplyDbcCheckBox);

            // The diagnoses list is the only control whose path is wrapped in a new
            // PriteTra.Expression.Path built from the field, rather than passed as the field
            // itself.
            FrvznRecordDeseasesDbcListView2.SetDataPath(new PriteTra.Expression.Path(FRVZN_RECORD.sicFrvznRecordDeseases));
            this.Connect(FrvznRecordDeseasesDbcListView2);

            DisabilityGroupIdVCLibLinkBox.SetDataPath(FRVZN_RECORD.sipDisabilityGroupId);
            this.Connect(DisabilityGroupIdVCLibLinkBox);

            ExcludeReasonIdVCLibLinkBox.SetDataPath(FRVZN_RECORD.sipExcludeReasonId);
            this.Connect(ExcludeReasonIdVCLibLinkBox);

            ExcludeMoIdDbcTextBox.SetDataPath(FRVZN_RECORD.siaExcludeMoId);
            this.Connect(ExcludeMoIdDbcTextBox);

            ExcludeMoIdAsMdr308VCLibLinkBox.SetDataPath(FRVZN_RECORD.sipExcludeMoIdAsMdr308);
            this.Connect(ExcludeMoIdAsMdr308VCLibLinkBox);

            TerritoryIdVCLibLinkBox.SetDataPath(FRVZN_RECORD.sipTerritoryId);
            this.Connect(TerritoryIdVCLibLinkBox);

            NoteDbcTextBox.SetDataPath(FRVZN_RECORD.siaNote);
            this.Connect(NoteDbcTextBox);

            SignedPersonDbcTextBox.SetDataPath(FRVZN_RECORD.siaSignedPerson);
            this.Connect(SignedPersonDbcTextBox);

        }

    }
}
