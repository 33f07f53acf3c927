/*
 * Edits a sample diagnostics record: name and code go to two text boxes, and its medicament links
 * go to a list view filtered by main LPU. New links are edited on a clone, which is merged back
 * only when the dialog returns a link.
 */
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class SampleDiagnosticsForm : AKUZDataForm
    {
        /// <summary>
        /// The cast throws if the bound object is of another type.
        /// </summary>
        private SAMPLE_DIAGNOSTICS SampleDiagnostics
        {
            get { return (SAMPLE_DIAGNOSTICS)this.DataObjectAtPath; }
        }

        public SampleDiagnosticsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.NameDbcTextBox.SetDataPath(SAMPLE_DIAGNOSTICS.siaName);
            this.Connect(this.NameDbcTextBox);
            this.CodeDbcTextBox.SetDataPath(SAMPLE_DIAGNOSTICS.siaCode);
            this.Connect(this.CodeDbcTextBox);
            this.MedicamentListView.SetDataPath(new Path(SAMPLE_DIAGNOSTICS.sicMedicalServiceSampleLinkMedicaments));                       
            this.MedicamentListView.Attributes = new PathsList(new Path(BaseObject.SSDisplayName));
            // Or-criteria: a link is listed when its main LPU matches either operand.
            Criteria C = new Criteria(ConditionType.Or);
            C.Add(new Criterion(new Path(MEDICAL_SERVICE_LINK_MEDICAMENT.sipLpuMain), new BaseObjectOperand("AKUZ.LPU_MAIN", null, null)));
            C.Add(new Criterion(new Path(MEDICAL_SERVICE_LINK_MEDICAMENT.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
            this.MedicamentListView.ViewFilter = C;
            this.Connect(this.MedicamentListView);
        }
        
        private void MedicamentListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Editing a clone leaves the bound object untouched if the dialog is cancelled.
            SAMPLE_DIAGNOSTICS TmpSample = (SAMPLE_DIAGNOSTICS) SampleDiagnostics.Clone();

            // The is-check is false on null, so only a returned link triggers the merge.
            if ( OpenFormProcess.Run( (MEDICAL_SERVICE_LINK_MEDICAMENT) TmpSample.MedicalServiceSampleLinkMedicaments.AddNewChild(), true, null, this, new Path( SAMPLE_DIAGNOSTICS.sicMedicalServiceSampleLinkMedicaments)) is MEDICAL_SERVICE_LINK_MEDICAMENT)
            {                           
                // Merge, dirty flag, then list refresh, so the list shows the merged links.
                this.SampleDiagnostics.MergeFrom(TmpSample, MergeOverwriteMode.Overwrite, null);
                this.SetDirty();
                this.MedicamentListView.RefreshData();
            }
        }

        public override void RefreshData()
        {            
            // The list is read-only while the storage client module is not loaded.
            this.MedicamentListView.ForceReadOnly = !AKUZStorageClientModule.IsLoaded;
            base.RefreshData();
        }
    }
}
