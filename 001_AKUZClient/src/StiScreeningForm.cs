using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Карта наблюдения беременной: форма для редактирования информации о результатах скрининга на ЗППП
    /// </summary>
    public partial class StiScreeningForm : AKUZDataForm
    {
        #region Navigation

        /// <summary>
        /// Представляемый объект
        /// </summary>
        STI_SCREENING StiScreening
        {
            get
            {
                // The cast through object lets any type compile, so a mismatched object at the
                // path throws InvalidCastException at run time, while null passes through.
                return (STI_SCREENING)(object)DataObjectAtPath;
            }
        }

        #endregion Navigation

        /// <summary>
        /// Конструктор
        /// </summary>
        public StiScreeningForm()
        {
            // Data bindings are not set here; they are made in CustomInitControls.
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация дополнительных компонентов с привязкой к данным
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets its data path first and is then handed to Connect; every field
            // shown on the panel follows this pair.
            DateVCLibDateBox.SetDataPath(PREGNANT_RECORD.siaRecordDate);
            Connect(DateVCLibDateBox);

            OutcomeDbcTextBox.SetDataPath(STI_SCREENING.siaOutcome);
            Connect(OutcomeDbcTextBox);

            SurveyTypeDbcComboBoxTbl.SetDataPath(STI_SCREENING.sichSurveyType);
            Connect(SurveyTypeDbcComboBoxTbl);
        }
    }
}
