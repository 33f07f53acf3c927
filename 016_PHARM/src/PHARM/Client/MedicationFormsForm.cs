/*
 * Binds a MEDICATION_FORMS record to the controls created in InitializeComponent:
 * CustomInitControls gives each control a data path on the entity, then registers it with Connect.
 */
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PHARM.Entities;

namespace PHARM.Client
{
    public partial class MedicationFormsForm : PHARMDataForm
    {
        #region свойства
        private MEDICATION_FORMS MedicationForms
        {
            // The direct cast throws InvalidCastException if the bound object is of another type,
            // and yields null when no object is bound.
            get { return (MEDICATION_FORMS)DataObjectAtPath; }
        }
        #endregion

        #region методы
        public MedicationFormsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            NameDbcTextBox.SetDataPath(MEDICATION_FORMS.siaName);
            Connect(NameDbcTextBox);

            NameLatTextBox.SetDataPath(MEDICATION_FORMS.siaNameLat);
            Connect(NameLatTextBox);

            IsActiveCheckBox.SetDataPath(MEDICATION_FORMS.siaActive);
            Connect(IsActiveCheckBox);

            ProductTypeDbcComboBoxTbl.SetDataPath(MEDICATION_FORMS.sichFormType);
            Connect(ProductTypeDbcComboBoxTbl);

            RegCodeTextBox.SetDataPath(MEDICATION_FORMS.siaRegCode);
            Connect(RegCodeTextBox);

            FedCodeTextBox.SetDataPath(MEDICATION_FORMS.siaFedCode);
            Connect(FedCodeTextBox);

            // The designer marks this box ForceReadOnly with a range of 0 to 100, so the bound
            // code is shown here rather than typed in.
            CodeNumBox.SetDataPath(MEDICATION_FORMS.siaCode);
            Connect(CodeNumBox);

            PELRIVIOMfLibLinkBox.SetDataPath(MEDICATION_FORMS.sipEhrRusPelrivio431);
            Connect(PELRIVIOMfLibLinkBox);
        }
        #endregion
    }
}
