/*
 * Edit panel whose constructor lays out eight labelled inputs and whose CustomInitControls gives
 * each one an attribute path on the data object, then registers it with the base form through
 * Connect.
 */
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class OnkHormonimmuntherapieForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of DataObjectAtPath; the explicit cast throws InvalidCastException if the
        /// current object is another type.
        /// </summary>
        private ONK_HORMONIMMUNTHERAPIE OnkHormonimmuntherapie
        {
            get { return (ONK_HORMONIMMUNTHERAPIE)DataObjectAtPath; }
        }

        public OnkHormonimmuntherapieForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its path before Connect is called on it; the first six paths come from
        /// ONK_CONDITION_TREAT.
        /// </summary>
        protected override void CustomInitControls()
        {
            DateBeginVCLibDateBox.SetDataPath(ONK_CONDITION_TREAT.siaDateBegin);
            Connect(DateBeginVCLibDateBox);
            DateEndVCLibDateBox.SetDataPath(ONK_CONDITION_TREAT.siaDateEnd);
            Connect(DateEndVCLibDateBox);
            OnkTreatmentStageVCLibLinkBox.SetDataPath(ONK_CONDITION_TREAT.sipOnkTreatmentStage);
            Connect(OnkTreatmentStageVCLibLinkBox);
            TreatmentConditionsDbcComboBoxTbl.SetDataPath(ONK_CONDITION_TREAT.sichTreatmentConditions);
            Connect(TreatmentConditionsDbcComboBoxTbl);
            LpuMainVCLibLinkBox.SetDataPath(ONK_CONDITION_TREAT.sipLpuMain);
            Connect(LpuMainVCLibLinkBox);
            TreatmentComplicationsVCLibLinkBox.SetDataPath(ONK_CONDITION_TREAT.sipTreatmentComplications);
            Connect(TreatmentComplicationsVCLibLinkBox);
            // These two paths come from ONK_HORMONIMMUNTHERAPIE, the type the typed property casts
            // to.
            HormonimmuntherapieDrugVCLibLinkBox.SetDataPath(ONK_HORMONIMMUNTHERAPIE.sipHormonimmuntherapieDrug);
            Connect(HormonimmuntherapieDrugVCLibLinkBox);
            HormonimmuntherapieTypeVCLibLinkBox.SetDataPath(ONK_HORMONIMMUNTHERAPIE.sipHormonimmuntherapieType);
            Connect(HormonimmuntherapieTypeVCLibLinkBox);
        }
    }
}
