/*
 * Binds the fields of an ONK_DOCTOR_VISIT_STAGES record to the controls laid out in the designer
 * part, and keeps the diagnosis text in step with the chosen code. CustomInitControls gives each
 * control its data path and connects it. Editing the code box then runs MkbOsnLinkBox_OnEdited,
 * which writes the code's name into the record and refreshes the diagnosis box.
 */
using System;
using System.Windows.Forms;
using Entities = AKUZ.Entities;
using OnkFields = AKUZ.Entities.ONK_DOCTOR_VISIT_STAGES;

namespace AKUZ.Client
{
    public partial class OnkDoctorVisitStagesForm : AKUZDataForm
    {
        /// <summary>
        /// The cast throws if the object at the form's data path is of another type.
        /// </summary>
        private Entities.ONK_DOCTOR_VISIT_STAGES OnkDoctorVisitStages
        {
            get { return (Entities.ONK_DOCTOR_VISIT_STAGES)this.DataObjectAtPath; }
        }

        public OnkDoctorVisitStagesForm()
        {
            this.InitializeComponent();
        }
        #region Инициализация формы
        /// <summary>
        /// Инициализация элементов формы
        /// </summary>
        protected override void CustomInitControls()
        {
            this.LpuMainVCLibLinkBox.SetDataPath(OnkFields.sipLpuMain);
            Connect(this.LpuMainVCLibLinkBox);

            this.VisitDateVCLibDateBox.SetDataPath(OnkFields.siaVisitDate);
            Connect(this.VisitDateVCLibDateBox);

            this.DiagnosticMethodsDbcTextBox.SetDataPath(OnkFields.siaDiagnosticMethods);
            Connect(this.DiagnosticMethodsDbcTextBox);

            this.TreatmentDbcTextBox.SetDataPath(OnkFields.siaTreatment);
            Connect(this.TreatmentDbcTextBox);

            this.MKBCodeDbcTextBox.SetDataPath(OnkFields.siaMKBCode);
            Connect(this.MKBCodeDbcTextBox);
            this.DiagnosisDbcTextBox.SetDataPath(OnkFields.siaDiagnosis);
            Connect(this.DiagnosisDbcTextBox);
        }

        private void MkbOsnLinkBox_OnEdited(object sender, EventArgs e)
        {
            Entities.MKB mkb = this.MKBCodeDbcTextBox.DataObject as Entities.MKB;
            // When the code box holds no resolved MKB object, the diagnosis is set to null so it
            // does not keep the previous code's name.
            if (mkb != null)
            {
                this.OnkDoctorVisitStages.Diagnosis.Value = mkb.Name.Value;
            }
            else
            {
                this.OnkDoctorVisitStages.Diagnosis.IsNull = true;
            }
            // The value was written straight to the entity, so the bound box shows the old text
            // until it is refreshed.
            this.DiagnosisDbcTextBox.RefreshData();
		}
		#endregion
	}
}
