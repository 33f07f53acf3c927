#region

using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;

#endregion

namespace AKUZ.Client {
    /// <summary>
    /// Форма результата инструментального исследования в пульмонологии
    /// </summary>
    public partial class PulmoInstrumentalResearchForm : AKUZDataForm {
        public PulmoInstrumentalResearchForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Возвращает объект данных, на которого должна "смотреть" форма
        /// </summary>
        private PULMO_INSTRUMENTAL_RESEARCH PulmoInstrumentalResearch { get { return (PULMO_INSTRUMENTAL_RESEARCH)DataObjectAtPath; } }

        /// <summary>
        /// Конфигурирует и связывает элементы с данными
        /// </summary>
        protected override void CustomInitControls() {
            // Date and doctor use data paths from PULMO_RECORD, while result and type below use
            // paths from PULMO_INSTRUMENTAL_RESEARCH. Each control gets its path before Connect,
            // so it is already pointed at its field when connected.
            CreatedPostVCLibLinkBox.SetDataPath(PULMO_RECORD.sipCreatedPost);
            Connect(CreatedPostVCLibLinkBox);
            RecordDateVCLibDateBox.SetDataPath(PULMO_RECORD.siaRecordDate);
            Connect(RecordDateVCLibDateBox);
            // The result box is multiline, so the bound text may span several lines.
            ResultDbcTextBox.SetDataPath(PULMO_INSTRUMENTAL_RESEARCH.siaResult);
            Connect(ResultDbcTextBox);
            TypeDbcComboBoxTbl.SetDataPath(PULMO_INSTRUMENTAL_RESEARCH.sichType);
            Connect(TypeDbcComboBoxTbl);
        }
    }
}
