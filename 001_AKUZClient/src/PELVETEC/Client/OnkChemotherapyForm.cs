/*
 * Binds the chemotherapy form's nine input controls to entity attribute paths so that the base
 * data form can work with their values. Each control first gets its path through SetDataPath and
 * is then passed to Connect, one pair of calls per control.
 */
namespace AKUZ.Client
{
   public partial class OnkChemotherapyForm : PELVETECDataForm
    {
       public OnkChemotherapyForm()
        {
            // Creates the controls that CustomInitControls binds; until this runs, those control
            // fields are null.
            InitializeComponent();
        }
       
        protected override void CustomInitControls()
        {
           // The first six bindings take their paths from ONK_CONDITION_TREAT.
           this.DateBeginVCLibDateBox.SetDataPath(AKUZ.Entities.ONK_CONDITION_TREAT.siaDateBegin);
           Connect(this.DateBeginVCLibDateBox);

           this.DateEndVCLibDateBox.SetDataPath(AKUZ.Entities.ONK_CONDITION_TREAT.siaDateEnd);
           Connect(this.DateEndVCLibDateBox);

           this.OnkTreatmentStageVCLibLinkBox.SetDataPath(AKUZ.Entities.ONK_CONDITION_TREAT.sipOnkTreatmentStage);
           Connect(this.OnkTreatmentStageVCLibLinkBox);

           this.TreatmentConditionsDbcComboBoxTbl.SetDataPath(AKUZ.Entities.ONK_CONDITION_TREAT.sichTreatmentConditions);
           Connect(this.TreatmentConditionsDbcComboBoxTbl);

           this.LpuMainVCLibLinkBox.SetDataPath(AKUZ.Entities.ONK_CONDITION_TREAT.sipLpuMain);
           Connect(this.LpuMainVCLibLinkBox);

           this.TreatmentComplicationsVCLibLinkBox.SetDataPath(AKUZ.Entities.ONK_CONDITION_TREAT.sipTreatmentComplications);
           Connect(this.TreatmentComplicationsVCLibLinkBox);

           // The last three bindings take their paths from ONK_CHEMOTHERAPY.
           this.ChemotherapyDrugVCLibLinkBox.SetDataPath(AKUZ.Entities.ONK_CHEMOTHERAPY.sipChemotherapyDrug);
           Connect(this.ChemotherapyDrugVCLibLinkBox);

           this.ChemotherapyTypeVCLibLinkBox.SetDataPath(AKUZ.Entities.ONK_CHEMOTHERAPY.sipChemotherapyType);
           Connect(this.ChemotherapyTypeVCLibLinkBox);

           this.AnticancerDrugSchemaVCLibLinkBox.SetDataPath(AKUZ.Entities.ONK_CHEMOTHERAPY.sipAnticancerDrugSchema);
           Connect(this.AnticancerDrugSchemaVCLibLinkBox);
        }
    }
}
