/*
 * Edits a KKM_SUBAGENT object's purveyor phone, name and VATIN through three text boxes;
 * CustomInitControls gives each box its data path and passes it to Connect.
 */
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common;
using VCLib.Entities;
using AKUZ.Entities;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;


namespace AKUZ.Client
{
    /// <summary>
    /// Форма данных сведений о поставщике
    /// </summary>
    public partial class KkmSubagentForm : AKUZDataForm
    {
        #region Конструктор

        /// <summary>
        /// Recast from DataObjectAtPath on every access; throws InvalidCastException if the form's
        /// object is not a KKM_SUBAGENT.
        /// </summary>
        private KKM_SUBAGENT KkmSubagent => (KKM_SUBAGENT)DataObjectAtPath;

        /// <summary>
        /// конструктор по умолчанию
        /// </summary>
        public KkmSubagentForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Переопределенные методы
        /// <summary>
        /// инициализация компонентов
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each SetDataPath comes before its Connect call, the same order used for every
            // control in these forms.
            PurveyorPhoneDbcTextBox.SetDataPath(KKM_SUBAGENT.siaPurveyorPhone);
            Connect(PurveyorPhoneDbcTextBox);
            PurveyorNameDbcTextBox.SetDataPath(KKM_SUBAGENT.siaPurveyorName);
            Connect(PurveyorNameDbcTextBox);
            PurveyorVATINDbcTextBox.SetDataPath(KKM_SUBAGENT.siaPurveyorVATIN);
            Connect(PurveyorVATINDbcTextBox);
        }
        #endregion
    }
}
