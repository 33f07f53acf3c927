/*
 * Binds the dropout entrance-condition section editor to its entity: each designer-built control
 * gets a data path into the object at this form's path and is then passed to Connect, and the
 * diagnosis list view also gets the columns it shows for each row.
 */
using System.Windows.Forms;

using VCLib.Client;
using VCLib.Common;
using VCLib.WinForms.Controls;


namespace AKUZ.Client
{
    public partial class CdaSectionDropoutEntranceConditionForm : PELVETECDataForm
    {
        /// <summary>
        /// A plain cast, so a null object stays null and an object of another type throws
        /// InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_DROPOUT_ENTRANCE_CONDITION CdaSectionDropoutEntranceCondition
        {
            get { return (AKUZ.Entities.CDA_SECTION_DROPOUT_ENTRANCE_CONDITION)this.DataObjectAtPath; }
        }

        public CdaSectionDropoutEntranceConditionForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control is given its data path before it is passed to Connect.
            EhrRusA5GB2P232PVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DROPOUT_ENTRANCE_CONDITION.sipEhrRusA5GB2P232P);
            Connect(EhrRusA5GB2P232PVCLibLinkBox);

            isDrunkSignDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DROPOUT_ENTRANCE_CONDITION.siaisDrunkSign);
            Connect(isDrunkSignDbcCheckBox);

            EhrRusC42007VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DROPOUT_ENTRANCE_CONDITION.sipEhrRusC42007);
            Connect(EhrRusC42007VCLibLinkBox);
            
            EhrRusPrk371VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DROPOUT_ENTRANCE_CONDITION.sipEhrRusPrk371);
            Connect(EhrRusPrk371VCLibLinkBox);

            // The designer limits this numeric box to 0–100, and the label beside it reads hours.
            ClarificationTimePeriodTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DROPOUT_ENTRANCE_CONDITION.siaClarificationTimePeriod);
            Connect(ClarificationTimePeriodTextBox);
            
            // The list view is bound to the diagnosis collection, not to a single attribute.
            CdaDropoutEntranceConditionDiagnosListView.SetDataPath(AKUZ.Entities.CDA_SECTION_DROPOUT_ENTRANCE_CONDITION.sicCdaDropoutEntranceConditionDiagnoss);
            // The four paths follow the order of the four designer columns. The first two go
            // through a reference to read the linked entry's name, and the last two read the
            // diagnosis date and code directly.
            this.CdaDropoutEntranceConditionDiagnosListView.Attributes = new PriteTra.Expression.PathsList
            {
                new PriteTra.Expression.Path(
                            new PriteTra.Expression.ILexem[]{
                                AKUZ.Entities.CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS.sipEhrRusMk291qg5ln,
                                EHR.Entities.EHR_RUS_MK291QG5LN.siaNameEHR}),
                new PriteTra.Expression.Path(
                            new PriteTra.Expression.ILexem[]{
                                AKUZ.Entities.CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS.sipEhrRusApke6ar2v5,
                                EHR.Entities.EHR_RUS_APKE6AR2V5.siaNameEHR}),
                new PriteTra.Expression.Path(AKUZ.Entities.CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS.siaDiagnosDate),
                new PriteTra.Expression.Path(AKUZ.Entities.CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS.siaMkbCode)
            };
            // Connect comes after Attributes is set, so the list view is registered with its
            // columns already defined.
            Connect(CdaDropoutEntranceConditionDiagnosListView);
        }
    }
}
