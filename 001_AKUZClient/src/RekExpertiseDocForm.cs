/*
 * Binds the fields of an expertise document form to data paths and lets the user edit five text
 * fields in a separate editor. CustomInitControls gives each control its path with SetDataPath and
 * then passes it to Connect. Paths are taken from both REK_EXPERTISE and REK_EXPERTISE_DOC. Each
 * link handler opens FormalizeValuesEditorForm on the form's DataObject at the same path as its
 * text box, then refreshes that box so it shows the edited value.
 */
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class RekExpertiseDocForm : AKUZDataForm
    {
        #region Конструктор
        /// <summary>
        /// Конструктор формы документа экспертизы
        /// </summary>
        public RekExpertiseDocForm()
        {
            // Only the designer controls are created here; their data paths are assigned in
            // CustomInitControls.
            InitializeComponent();
        }
        #endregion

        #region Перегрузка DataForm
        /// <summary>
        /// Индивидуальная инициализация элементов управления
        /// </summary>
        protected override void CustomInitControls()
        {
            // Время начала экcпертизы
            BeginTimeVCLibDateBox.SetDataPath(REK_EXPERTISE.siaBeginTime);
            // The designer sets this flag to true; here it is switched to false, while the
            // designer's HH:mm format and time input mode stay in place.
            BeginTimeVCLibDateBox.EditTextInShortDateFromat = false;           //HH:mm
            // Each block follows the same order: set the control's path first, then Connect it to
            // the form.
            Connect(BeginTimeVCLibDateBox);

			// Характеристика  экспертизы
			ExpertiseTypeDbcComboBoxTbl.SetDataPath(REK_EXPERTISE_DOC.sichExpertiseType);
			// The type, result and result-description paths come from REK_EXPERTISE_DOC; the other
			// fields use REK_EXPERTISE paths.
			Connect(ExpertiseTypeDbcComboBoxTbl);

            // Результат  экспертизы
            ExpertiseResultDbcComboBoxTbl.SetDataPath(REK_EXPERTISE_DOC.sichExpertiseResult);
            Connect(ExpertiseResultDbcComboBoxTbl);

			// Описание результата 
			ExpertiseResultDescrDbcTextBox.SetDataPath(REK_EXPERTISE_DOC.siaExpertiseResultDescr);
			Connect(ExpertiseResultDescrDbcTextBox);

            // Примечание
            AnnotationTextBox.SetDataPath(REK_EXPERTISE.siaAnnotation);
            Connect(AnnotationTextBox);

            // Достижение результата
            AchievementofresultTextBox.SetDataPath(REK_EXPERTISE.siaAchievementofresult);
            Connect(AchievementofresultTextBox);

            // Заключение
            ConclusionTextBox.SetDataPath(REK_EXPERTISE.siaConclusion);
            Connect(ConclusionTextBox);

            // Дефекты. Результат 
            DefectsResultDbcComboBoxTbl.SetDataPath(REK_EXPERTISE.sichDefectsResult);
            Connect(DefectsResultDbcComboBoxTbl);
            
            // Дефекты. Описание 
            DefectsResultDescrDbcTextBox.SetDataPath(REK_EXPERTISE.siaDefectsResultDescr);
            Connect(DefectsResultDescrDbcTextBox);

		}
		#endregion

		#region События
		/// <summary>
		/// Описание результата
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            // The editor gets the same DataObject and path string as
            // ExpertiseResultDescrDbcTextBox, plus this form's schema component, so both work on
            // one value.
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, new Path(REK_EXPERTISE_DOC.siaExpertiseResultDescr).ToString()) { 
                SchemaComponent = UIHelper.GetSchemaComponent(this) },
                true);
            // The text box re-reads its bound value after Run returns, so text set in the editor
            // appears on the form.
            ExpertiseResultDescrDbcTextBox.RefreshData();
		}

        /// <summary>
        /// Достижение результата
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            // Same editor pattern as the result description, applied to the achievement-of-result
            // path.
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, new Path(REK_EXPERTISE.siaAchievementofresult).ToString()) { 
                SchemaComponent = UIHelper.GetSchemaComponent(this) },
                true);
            AchievementofresultTextBox.RefreshData();
		}

        /// <summary>
        /// Примечание
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same editor pattern, applied to the annotation path.
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, new Path(REK_EXPERTISE.siaAnnotation).ToString()) {
                SchemaComponent = UIHelper.GetSchemaComponent(this)
            },
                true);
            AnnotationTextBox.RefreshData();
        }
        
		/// <summary>
		/// Заключение
		/// </summary>
		private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            // Same editor pattern, applied to the conclusion path.
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, new Path(REK_EXPERTISE.siaConclusion).ToString()) { 
                SchemaComponent = UIHelper.GetSchemaComponent(this) },
                true);
            ConclusionTextBox.RefreshData();
		}

        /// <summary>
        /// Описание дефектов
        /// </summary>
        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same editor pattern, applied to the defects description path that the designer
            // places next to the defects combo box.
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, new Path(REK_EXPERTISE.siaDefectsResultDescr).ToString())
            {
                SchemaComponent = UIHelper.GetSchemaComponent(this)
            },
                true);
            DefectsResultDescrDbcTextBox.RefreshData();
        }
		#endregion
		#region Свойства
		/// <summary>
		/// Casts DataObjectAtPath to REK_EXPERTISE_DOC. A null value comes back as null, and an
		/// object of any other type throws InvalidCastException.
		/// </summary>
		private REK_EXPERTISE_DOC RekExpertiseDoc
        {
            get
            {
                return (REK_EXPERTISE_DOC)DataObjectAtPath;
            }
        }
        #endregion
    }
}
