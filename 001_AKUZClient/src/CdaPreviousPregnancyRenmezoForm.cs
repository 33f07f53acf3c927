using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client {
    /// <summary>
    /// Представление AKUZ.CDA_PREVIOUS_PREGNANCY_RENMEZO.
    /// </summary>
    public partial class CdaPreviousPregnancyRenmezoForm : AKUZDataForm {
        /// <summary>
        /// Данные AKUZ.CDA_PREVIOUS_PREGNANCY_RENMEZO.
        /// </summary>
        private CDA_PREVIOUS_PREGNANCY_RENMEZO CdaPreviousPregnancyRenmezo {
            // The cast assumes the form is bound to a CDA_PREVIOUS_PREGNANCY_RENMEZO object; any
            // other bound type throws InvalidCastException when this is read.
            get { return (CDA_PREVIOUS_PREGNANCY_RENMEZO)DataObjectAtPath; }
        }

        /// <summary>
        /// Создает экземпляр формы.
        /// </summary>
        public CdaPreviousPregnancyRenmezoForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Выполняет настройку компонентов при создании формы.
        /// </summary>
        protected override void CustomInitControls() {
            // The designer limits both counts to whole numbers from 0 to 100.
            PreviousPregnancyCountAKUZNumBox.SetDataPath(CDA_PREVIOUS_PREGNANCY_RENMEZO.siaPreviousPregnancyCount);
            Connect(PreviousPregnancyCountAKUZNumBox);
            PreviousBirthsCountAKUZNumBox.SetDataPath(CDA_PREVIOUS_PREGNANCY_RENMEZO.siaPreviousBirthsCount);
            Connect(PreviousBirthsCountAKUZNumBox);

            CdaPreviousPregnancyInfoAkeneosVcLibListView.SetDataPath(new Path(CDA_PREVIOUS_PREGNANCY_RENMEZO.sicCdaPreviousPregnancyInfoAkeneos));
            // Column order must match the designer headers: end year from the info row first, then
            // the outcome name from its linked EHR_RUS_HVP675 entry.
            CdaPreviousPregnancyInfoAkeneosVcLibListView.Attributes = new PathsList(new Path(CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO.siaPreviousPregnancyEndYear),
                                                                                    new Path(CDA_PREVIOUS_PREGNANCY_INFO_RENMEZO.sipEhrRusHvp675, EHR_RUS_HVP675.siaNameEHR));
            Connect(CdaPreviousPregnancyInfoAkeneosVcLibListView);
        }
    }
}
