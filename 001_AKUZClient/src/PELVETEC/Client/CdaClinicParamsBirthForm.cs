/*
 * Binds a form of two date boxes and two link boxes to a CDA_CLINIC_PARAMS_BIRTH entity obtained
 * from the base form's DataObjectAtPath, and keeps its separate date and time fields in step.
 * CustomInitControls gives each control its entity path and then passes it to Connect. After that,
 * the OnEdited handlers wired in the designer read both fields through CdaClinicParamsBirth and
 * hand them to CDAGreenBaseForm helpers.
 */
using PriteTra.UI;
namespace AKUZ.Client
{
    /// <summary>
    /// Форма редактирования параметров осмотра врача акушера-гинеколога
    /// </summary>
    public partial class CdaClinicParamsBirthForm : PELVETECDataForm
    {
        /// <summary>
        /// Объект редактирования
        /// </summary>
        private AKUZ.Entities.CDA_CLINIC_PARAMS_BIRTH CdaClinicParamsBirth
        {
            get { return (AKUZ.Entities.CDA_CLINIC_PARAMS_BIRTH)DataObjectAtPath; }
        }

        public CdaClinicParamsBirthForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация контролов на форме
        /// </summary>
        protected override void CustomInitControls()
        {
            DateObstetricResearchVCLibDateBox.SetDataPath(
                AKUZ.Entities.CDA_CLINIC_PARAMS_BIRTH.siaDateObstetricResearch);
            Connect(DateObstetricResearchVCLibDateBox);

            // The designer gives this box the "HH:mm" format and hides its button, so it edits the
            // time field while the box above edits the date.
            TimeObstetricResearchVCLibDateBox.SetDataPath(
                AKUZ.Entities.CDA_CLINIC_PARAMS_BIRTH.siaTimeObstetricResearch);
            Connect(TimeObstetricResearchVCLibDateBox);

            EhrRus13G5MCAGRSVCLibLinkBox.SetDataPath(
                AKUZ.Entities.CDA_CLINIC_PARAMS_BIRTH.sipEhrRus13G5MCAGRS);
            Connect(EhrRus13G5MCAGRSVCLibLinkBox);

            vcLibLinkBox1.SetDataPath(
                AKUZ.Entities.CDA_CLINIC_PARAMS_BIRTH.sipEhrRus13G5MCAGRSResult);
            Connect(vcLibLinkBox1);
        }

        private void DateObstetricResearchVCLibDateBox_OnEdited(object sender, System.EventArgs e)
        {
            // Editing the date passes the stored date, the stored time and the time box itself to
            // the helper, so the helper can act on that control.
            CDAGreenBaseForm.SetTimeToControl(CdaClinicParamsBirth.DateObstetricResearch
                , CdaClinicParamsBirth.TimeObstetricResearch
                , TimeObstetricResearchVCLibDateBox);
        }

        private void TimeObstetricResearchVCLibDateBox_OnEdited(object sender, System.EventArgs e)
        {
            // The helper depends on whether a date is stored: with no date UpdateTimeOnControl
            // runs, otherwise UpdateTimeOnControlWithoutCurrentDate.
            if (CdaClinicParamsBirth.DateObstetricResearch.IsNull)
                CDAGreenBaseForm.UpdateTimeOnControl(CdaClinicParamsBirth.DateObstetricResearch
                , CdaClinicParamsBirth.TimeObstetricResearch);
            else
                CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(CdaClinicParamsBirth.DateObstetricResearch
                , CdaClinicParamsBirth.TimeObstetricResearch);
        }
    }
}
