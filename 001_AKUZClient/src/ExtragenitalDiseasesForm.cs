/*
 * Binds a fixed-size data form for an extragenital disease entry to the object at its data path.
 * CustomInitControls gives each control a data path and connects it. Two edit handlers keep
 * dependent fields current: picking an MKB record copies its name into the diagnosis, and editing
 * the date redisplays the read-only gestational age.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class ExtragenitalDiseasesForm : AKUZDataForm
    {
        //---------------------------------------------
        private EXTRAGENITAL_DISEASES ExtragenitalDiseases
        {
            // An explicit cast, so a non-null object of another type throws InvalidCastException.
            get { return (EXTRAGENITAL_DISEASES)DataObjectAtPath; }
        }
        //---------------------------------------------
        public ExtragenitalDiseasesForm()
        {
            InitializeComponent();
        }
        //---------------------------------------------        
        protected override void CustomInitControls()
        {
            // The date and age use PREGNANT_RECORD paths, unlike the other fields.
            PostingDateVCLibDateBox.SetDataPath(PREGNANT_RECORD.siaRecordDate);
            Connect(PostingDateVCLibDateBox);

            PregnancyAgeAKUZNumBox.SetDataPath(PREGNANT_RECORD.siaGestationalAge);
            Connect(PregnancyAgeAKUZNumBox);

            MkbLinkBox.SetDataPath(EXTRAGENITAL_DISEASES.siaMkb);
            // Fetches the MKB name with the link so MkbLinkBox_OnEdited can read mkb.Name.
            MkbLinkBox.FetchAttributes = new PriteTra.Expression.PathsCollection(new PriteTra.Expression.Path(MKB.siaName));
            Connect(MkbLinkBox);

            DiagnosisTextBox.SetDataPath(EXTRAGENITAL_DISEASES.siaDiagnosis);
            Connect(DiagnosisTextBox);

            DescDbcTextBox.SetDataPath(EXTRAGENITAL_DISEASES.siaDescr);
            Connect(DescDbcTextBox);
        }
        //--------------------------------------------------
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            var mkb = (MKB)MkbLinkBox.SelectedObject;
            // Clearing the link leaves the existing diagnosis text unchanged.
            if (mkb != null)
            {
                ExtragenitalDiseases.Diagnosis.Value = mkb.Name.Value;
                // The value was set on the object rather than through the control, so the box must
                // re-read it.
                DiagnosisTextBox.RefreshData();
            }
        }    
        //--------------------------------------------------
        private void PostingDateVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            // The age box is ForceReadOnly, so refreshing it after a date edit is how it shows the
            // current stored value.
            PregnancyAgeAKUZNumBox.RefreshData();
        }
        //---------------------------------------------        
    }
}
