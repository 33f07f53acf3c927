#region

using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.UI;

#endregion

namespace AKUZ.Client {
    /// <summary>
    /// Форма результата исхода пульмонологии
    /// </summary>
    public partial class PulmoOutcomeForm : AKUZDataForm {
        public PulmoOutcomeForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Возвращает объект данных, на которого должна "смотреть" форма
        /// </summary>
        private PULMO_OUTCOME PulmoOutcome { get { return (PULMO_OUTCOME)DataObjectAtPath; } }

        /// <summary>
        /// Конфигурирует и связывает элементы с данными
        /// </summary>
        protected override void CustomInitControls() {
            // Each control gets its data path before Connect. On this form the record date is
            // shown as the closing date, and the created post as whoever closed the record.
            OutcomeDbcComboBoxTbl.SetDataPath(PULMO_OUTCOME.sichOutcome);
            Connect(OutcomeDbcComboBoxTbl);
            RecordDateVCLibDateBox.SetDataPath(PULMO_OUTCOME.siaRecordDate);
            Connect(RecordDateVCLibDateBox);
            CreatedPostVCLibLinkBox.SetDataPath(PULMO_OUTCOME.sipCreatedPost);
            Connect(CreatedPostVCLibLinkBox);
        }
    }
}
