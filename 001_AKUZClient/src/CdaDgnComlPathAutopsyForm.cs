/*
 * Binds the controls of the pathological-anatomical autopsy diagnosis form to fields of the entity
 * returned by DataObjectAtPath, cast to CDA_DGN_COML_PATH_AUTOPSY. CustomInitControls links each
 * control to its field. RefreshData renames the clinical diagnosis caption once, for the
 * pathological-anatomical subtype. Picking an ICD-10 code fills the description field from the
 * chosen code's name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма диагноза протокола патолого-анатомического вскрытия
    /// </summary>
    public partial class CdaDgnComlPathAutopsyForm : AKUZDataForm
    {
        #region Конструкторы
        /// <summary>
        /// Создание формы
        /// </summary>
        public CdaDgnComlPathAutopsyForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Свойства
        /// <summary>
        /// СdaDgnComlPathAutopsy
        /// </summary>
        private AKUZ.Entities.CDA_DGN_COML_PATH_AUTOPSY CdaDgnComlPathAutopsy => (AKUZ.Entities.CDA_DGN_COML_PATH_AUTOPSY)DataObjectAtPath;
        #endregion

        #region Разное
        /// <summary>
        /// Первое обновление данных
        /// </summary>
        private bool FirstRefresh = true;
        #endregion

        /// <summary>
        /// Инициализация контролов созданной формы
        /// </summary>
        protected override void CustomInitControls()
        {
            // Вид нозологической единицы диагноза
            EhrRusMk291qg5lnVcLibLinkBox
                .SetDataPath(AKUZ.Entities.CDA_DGN_COML_PATH_AUTOPSY.sipEhrRusMk291qg5ln);
            Connect(EhrRusMk291qg5lnVcLibLinkBox);

            // Дата установления диагноза
            DiagnosisDateVCLibDateBox
                .SetDataPath(AKUZ.Entities.CDA_DGN_COML_PATH_AUTOPSY.siaDiagnosisDateTime);
            Connect(DiagnosisDateVCLibDateBox);

            // Время установления диагноза
            DiagnosisTimeVcLibDateBox
                .SetDataPath(AKUZ.Entities.CDA_DGN_COML_PATH_AUTOPSY.siaDiagnosisDateTime);
            // The date and time boxes share the DiagnosisDateTime field; the time box shows only
            // HH:mm, so both edit one value.
            Connect(DiagnosisTimeVcLibDateBox);

            // Клинический диагноз
            ClinicalDiagnosisdbcTextBox
                .SetDataPath(AKUZ.Entities.CDA_DGN_COML_PATH_AUTOPSY.siaClinicalDiagnosis);
            Connect(ClinicalDiagnosisdbcTextBox);

            // Код по МКБ-10
            MkbCodeMkbLinkBox
                .SetDataPath(AKUZ.Entities.CDA_DGN_COML_PATH_AUTOPSY.siaMkbCode);
            Connect(MkbCodeMkbLinkBox);

            // Описание диагноза по МКБ-10
            MkbDescDbcTextBox
                .SetDataPath(AKUZ.Entities.CDA_DGN_COML_PATH_AUTOPSY.siaMkbDesc);
            Connect(MkbDescDbcTextBox);
        }

        /// <summary>
        /// Обновить данные
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            // The check runs after the base refresh and only on the first call, so the caption is
            // decided once per form instance.
            if (FirstRefresh && CdaDgnComlPathAutopsy is AKUZ.Entities.CDA_PATHANATDGN_COML_PATH_AUTOPSY)
            {
                label20.Text = "Патолого-анатомический диагноз";
            }
            // Cleared on every call, including when the subtype check fails, so later refreshes
            // never touch the caption.
            FirstRefresh = false;
        }

        /// <summary>
        /// Обработчик события о редактировании в строке выбора Кода МКБ-10
        /// </summary>
        private void MkbCodeMkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            // The as-cast gives null when nothing is selected or the object is another type;
            // either way the description is cleared below.
            EHR.Entities.EHR_RUS_MKB308 temp = MkbCodeMkbLinkBox.DataObject as EHR.Entities.EHR_RUS_MKB308;
            if (temp != null)
            {
                CdaDgnComlPathAutopsy.MkbDesc.Value = temp.NameEHR.Value;
            }
            else
            {
                CdaDgnComlPathAutopsy.MkbDesc.IsNull = true;
            }
            // The handler writes to the entity directly, so the description box is refreshed to
            // show the new value.
            MkbDescDbcTextBox.RefreshData();
        }

        #region Освобождение ресурсов

        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the container; a finalizer call skips straight to the
            // base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Освобождение ресурсов
    }
}
