using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class UnderageExaminationForm : AKUZDataForm
    {
        /// <summary>
        /// Обработка клика по "Уровню психо-физического развития в соответствии с возрастом"
        /// </summary>
        private void PreSpeechAndSpeechGrowthLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // An age group without a MONTHS value counts as unfilled, so speech growth is never
            // filled from a null and only the warning below is shown.
            if (UnderageExamination.AgeGroup != null && !UnderageExamination.AgeGroup.MONTHS.IsNull)
            {
                // Speech growth takes the age group's month count as is, so a group of 24 months
                // gives 24.
                UnderageExamination.PreSpeechAndSpeechGrowth.Value = UnderageExamination.AgeGroup.MONTHS.Value;
                // The number box shows the entity value only after a refresh, since the value was
                // set on the entity and not through the control.
                PreSpeechAndSpeechGrowthDbcNumBox.RefreshData();

                // The form is marked dirty by hand because a value written straight to the entity
                // does not mark it.
                SetDirty();
            }
            else
            {
                MessageBox.Show("Не заполнена возрастная группа!", "Карта диспансеризации несовершеннолетнего", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #region Обработка обработка событий "Группы состояния здоровья ДО"

        /// <summary>
        /// Обработка события "Нет хронических заболеваний; нет предпочтений по результатам обращений в мед.учреждения"
        /// </summary>
        private void HealthGoodBeforeDbcCheckBox_OnEdited(object sender, EventArgs e)
        {
            // Controls are locked first and the diagnosis list is refreshed after, so the list
            // redraws with its new read-only state.
            HealthGoodBeforeDbcCheckBox_OnEditedRefreshControls();

            ExaminationDiagnosisBeforeDbcListView.RefreshData();
        }

        /// <summary>
        /// Метод обновления контролов внутри события "Нет хронических заболеваний; нет предпочтений по результатам обращений в мед.учреждения"
        /// </summary>
        private void HealthGoodBeforeDbcCheckBox_OnEditedRefreshControls()
        {
            // A "healthy before" mark and diagnoses before screening exclude each other: while the
            // mark is set, the list and its choice link are locked.
            if (UnderageExamination.HealthGoodBefore.Value)
            {
                ExaminationDiagnosisBeforeDbcListView.ForceReadOnly = true;
                BeforeChoiceLinkLabel.Enabled = false;
            }
            else
            {
                ExaminationDiagnosisBeforeDbcListView.ForceReadOnly = false;
                BeforeChoiceLinkLabel.Enabled = true;
            }
        }

        #endregion

        #region Обработка событий "Группы состояния здоровья ПОСЛЕ"

        /// <summary>
        /// Обработка события "Нет хронических заболеваний; нет предпочтений по результатам обращений в мед.учреждения"
        /// </summary>
        private void HealthGoodAfterDbcCheckBox_OnEdited(object sender, EventArgs e)
        {
            HealthGoodAfterDbcCheckBox_OnEditedRefreshControls();

            ExaminationDiagnosisAfterDbcListView.RefreshData();
        }

        /// <summary>
        /// Метод обновления контролов внутри события "Нет хронических заболеваний; нет предпочтений по результатам обращений в мед.учреждения"
        /// </summary>
        private void HealthGoodAfterDbcCheckBox_OnEditedRefreshControls()
        {
            // This is the same rule as the before block, applied to the after flag, list and link.
            if (UnderageExamination.HealthGoodAfter.Value)
            {
                ExaminationDiagnosisAfterDbcListView.ForceReadOnly = true;
                AfterChoiceLinkLabel.Enabled = false;
            }
            else
            {
                ExaminationDiagnosisAfterDbcListView.ForceReadOnly = false;
                AfterChoiceLinkLabel.Enabled = true;
            }
        }

        #endregion

        #region Обработка событий изменения списка диагнозов ДО

        /// <summary>
        /// Обработка события изменения списка диагнозов ДО
        /// </summary>
        private void ExaminationDiagnosisBeforeDbcListView_OnEdited(object sender, EventArgs e)
        {
            // This is the other half of the mutual lock, so the checkbox and the diagnosis list
            // can never both be edited into conflict.
            ExaminationDiagnosisBeforeDbcListView_OnEditedRefreshControls();

            HealthGoodBeforeDbcCheckBox.RefreshData();
        }

        /// <summary>
        /// Метод обновления контролов внутри события изменения списка диагнозов ДО
        /// </summary>
        private void ExaminationDiagnosisBeforeDbcListView_OnEditedRefreshControls()
        {
            bool isFound = false;
            // The collection holds diagnoses from both before and after screening, so only the
            // before subtype counts; an empty collection unlocks the checkbox.
            foreach (BaseObject obj in UnderageExamination.ExaminationDiagnosiss)
            {
                // Every item must be an EXAMINATION_DIAGNOSIS, or the cast throws
                // InvalidCastException.
                if ((EXAMINATION_DIAGNOSIS)obj is EXAMINATION_DIAGNOSIS_BEFORE)
                {
                    isFound = true;
                    break;
                }
            }

            if (isFound)
            {
                HealthGoodBeforeDbcCheckBox.ForceReadOnly = true;
            }
            else
            {
                HealthGoodBeforeDbcCheckBox.ForceReadOnly = false;
            }
        }

        #endregion

        #region Обработка событий изменения списка диагнозов ПОСЛЕ

        /// <summary>
        /// Обработка события изменения списка диагнозов ПОСЛЕ
        /// </summary>
        private void ExaminationDiagnosisAfterDbcListView_OnEdited(object sender, EventArgs e)
        {
            ExaminationDiagnosisAfterDbcListView_OnEditedRefreshControls();

            HealthGoodAfterDbcCheckBox.RefreshData();
        }

        /// <summary>
        /// Метод обновления контролов внутри события изменения списка диагнозов ПОСЛЕ
        /// </summary>
        private void ExaminationDiagnosisAfterDbcListView_OnEditedRefreshControls()
        {
            bool isFound = false;
            // Only after-screening diagnoses lock the after checkbox; before diagnoses in the same
            // collection are ignored.
            foreach (BaseObject obj in UnderageExamination.ExaminationDiagnosiss)
            {
                if ((EXAMINATION_DIAGNOSIS)obj is EXAMINATION_DIAGNOSIS_AFTER)
                {
                    isFound = true;
                    break;
                }
            }

            if (isFound)
            {
                HealthGoodAfterDbcCheckBox.ForceReadOnly = true;
            }
            else
            {
                HealthGoodAfterDbcCheckBox.ForceReadOnly = false;
            }
        }

        #endregion

        /// <summary>
        /// Метод обработки события нажатия на ссылку "Обновить ФИО, Дату рождения, пол из амбулаторной карты пациента"
        /// </summary>
        /// <param name="sender">Отправитель события</param>
        /// <param name="e">Аргументы</param>
        private void UpdateDataFromACLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Personal data in the card gets overwritten, so nothing changes unless the user
            // confirms with Yes.
            if (MessageBox.Show("Вы действительно хотите обновить персональные данные пациента в анкете из амбулаторной карты пациента?",
                "Карта диспансеризации несовершеннолетнего", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // This assumes the examination has an outpatient event with a card; a null there
            // throws here.
            DoctorClientModule.PrefillPersDataUnderageExamination(UnderageExamination.AmbulanceEvent.AmbulanceCard, UnderageExamination, true);

            SetDirty();
            // The whole form is refreshed because the prefill can change several fields at once.
            RefreshData();
        }

        /// <summary>
        /// Освободить занятые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемые ресурсы должны быть удалены; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
