/*
 * Binds a code link box and a diagnosis text box to fields of the form's
 * MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES data object. After each code edit, the selected MKB
 * item's name is copied into the diagnosis field.
 */
using System;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;
using VCLib.WinForms.Controls;
using VCLib.Client;                        

using AKUZ.Entities;
namespace AKUZ.Client
{
    public partial class MentalDispanserisationConcomitantDiseasesForm : AKUZDataForm
    {
        private  MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES ConcomitantDiseases
        {
            // A bound object of another type makes this cast throw; a null one passes through.
            get { return (MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES)DataObjectAtPath; }
        }
        
        public MentalDispanserisationConcomitantDiseasesForm()
        {
            InitializeComponent();
        }
        protected override void CustomInitControls()
        {
            this.MkbCodeMkbLinkBox.SetDataPath(MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES.siaMkb);
            this.Connect(this.MkbCodeMkbLinkBox);
            this.DiagnosisAccompanyingDiseaseDbcTextBox.SetDataPath(MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES.siaDiagnosis);
            this.Connect(this.DiagnosisAccompanyingDiseaseDbcTextBox);
           
        }
        private void MkbCodeMkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            var item = (MKB)MkbCodeMkbLinkBox.SelectedObject;
            // With no item selected, the typed diagnosis is kept.
            if (item != null)
            {
                ConcomitantDiseases.Diagnosis.Value = item.Name.Value;
                // The value was written to the data object, not the control, so the box must
                // reload it.
                this.DiagnosisAccompanyingDiseaseDbcTextBox.RefreshData();
            }          
       }
    }
}
