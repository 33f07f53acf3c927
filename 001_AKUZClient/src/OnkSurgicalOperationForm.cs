/*
 * Binds each editor laid out in the designer file to a field of the surgical operation record
 * shown by the form. CustomInitControls gives each control its field path and then passes it to
 * Connect.
 */
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class OnkSurgicalOperationForm : AKUZDataForm
    {
        /// <summary>
        /// A direct cast, so a bound object of another type throws InvalidCastException, while null
        /// passes through as null.
        /// </summary>
        private ONK_SURGICAL_OPERATION OnkSurgicalOperation
        {
            get { return (ONK_SURGICAL_OPERATION)DataObjectAtPath; }
        }

        public OnkSurgicalOperationForm()
        {
            // Creates the controls that CustomInitControls binds.
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            OperationDateVCLibDateBox.SetDataPath(ONK_SURGICAL_OPERATION.siaOperationDate);
            Connect(OperationDateVCLibDateBox);
            OperationNameVCLibLinkBox.SetDataPath(ONK_SURGICAL_OPERATION.sipOperationName);
            Connect(OperationNameVCLibLinkBox);
            TreatmentConditionsDbcComboBoxTbl.SetDataPath(ONK_SURGICAL_OPERATION.sichTreatmentConditions);
            Connect(TreatmentConditionsDbcComboBoxTbl);
            LpuMainVCLibLinkBox.SetDataPath(ONK_SURGICAL_OPERATION.sipLpuMain);
            Connect(LpuMainVCLibLinkBox);
            TreatmentComplicationsVCLibLinkBox.SetDataPath(ONK_SURGICAL_OPERATION.sipTreatmentComplications);
            Connect(TreatmentComplicationsVCLibLinkBox);
            // The service box is bound last, although it sits second on screen.
            MedicalServiceVCLibLinkBox.SetDataPath(ONK_SURGICAL_OPERATION.sipMedicalService);
            Connect(MedicalServiceVCLibLinkBox);
        }
    }
}
