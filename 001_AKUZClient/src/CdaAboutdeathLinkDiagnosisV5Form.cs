/*
 * Binds an editing panel to the ABOUTDEATH_LINK_DIAGNOSIS_V5 object found at the form's data path.
 * CustomInitControls wires each control to an attribute and links each code box to a read-only
 * text box that shows the chosen record's NameEHR. RefreshControls sets the read-only state in one
 * place: the operation fields open only when DeathPurpose is 4050, and each code box locks while
 * the other holds a value. Edit handlers change the data object first, then call RefreshControls
 * or refresh a single control. IsValid adds cross-field rules on top of the base checks.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client {
    public partial class CdaAboutdeathLinkDiagnosisV5Form : AKUZDataForm {
        #region Поля и свойства

        /// <summary>
        /// Объект информации о смерти и свидетельствовании о смерти.
        /// </summary>
        private ABOUTDEATH_LINK_DIAGNOSIS_V5 CdaAboutdeathLinkDiagnosisV5 {
            // The cast expects the object at the form's path to be this entity type; any other
            // type throws InvalidCastException on every access.
            get => (ABOUTDEATH_LINK_DIAGNOSIS_V5)DataObjectAtPath;
        }

        /// <summary>
        /// Флаг первого вызова метода <see cref="RefreshData"/>.
        /// </summary>
        private bool firstRefresh = true;
        #endregion

        #region Конструктор

        /// <summary>
        /// Создает экземпляр этого класса.
        /// </summary>
        public CdaAboutdeathLinkDiagnosisV5Form() {
            // Only creates and lays out the controls; their data paths are attached later in
            // CustomInitControls.
            InitializeComponent();
        }
        #endregion

        #region Методы
          
        #region AKUZForm

        /// <summary>
        /// Each control gets its data path before it is connected to the form.
        /// </summary>
        protected override void CustomInitControls() {

            DeathPurposeDbcComboBoxTbl.SetDataPath(ABOUTDEATH_LINK_DIAGNOSIS_V5.sichDeathPurpose);
            Connect(DeathPurposeDbcComboBoxTbl);

            PatologDateVCLibDateBox.SetDataPath(ABOUTDEATH_LINK_DIAGNOSIS_V5.siaDateProcessStart);
            // Overrides the designer's true setting for this box; the time box below gets the same
            // override.
            PatologDateVCLibDateBox.EditTextInShortDateFromat = false;
            Connect(PatologDateVCLibDateBox);

            // Shares the date row but binds to a separate attribute, shown in the designer's HH:mm
            // format.
            TimeVCLibDateBox.SetDataPath(ABOUTDEATH_LINK_DIAGNOSIS_V5.siaTimeProcessStart);
            TimeVCLibDateBox.EditTextInShortDateFromat = false;
            Connect(TimeVCLibDateBox);


            EhrRusPn8k8vmpd5MKB3CodeLinkBox.SetDataPath(ABOUTDEATH_LINK_DIAGNOSIS_V5.sipEhrRusPn8k8vmpd5);
            Connect(EhrRusPn8k8vmpd5MKB3CodeLinkBox);

            EhrRusPn8k8vmpd5DbcTextBox.SetDataPath(EHR.Entities.EHR_RUS_PN8K8VMPD5.siaNameEHR);
            // The text box is connected to the code box rather than to the form, because its
            // NameEHR path belongs to the linked code entity and not to this form's object.
            EhrRusPn8k8vmpd5MKB3CodeLinkBox.Connect(EhrRusPn8k8vmpd5DbcTextBox);

            EhrRusV2LJ680EARMKB3CodeLinkBox.SetDataPath(new Path(ABOUTDEATH_LINK_DIAGNOSIS_V5.sipEhrRusV2LJ680EAR));
            Connect(EhrRusV2LJ680EARMKB3CodeLinkBox);

            EhrRusV2LJ680EARDbcTextBox.SetDataPath(EHR.Entities.EHR_RUS_V2LJ680EAR.siaNameEHR);
            EhrRusV2LJ680EARMKB3CodeLinkBox.Connect(EhrRusV2LJ680EARDbcTextBox);       
         
            OperationVCLibLinkBox.SetDataPath(ABOUTDEATH_LINK_DIAGNOSIS_V5.sipOperation);
            // NameEHR is fetched together with the linked operation;
            // OperationVCLibLinkBox_OnEdited reads it to prefill OperationName, while the box
            // itself displays the code.
            OperationVCLibLinkBox.FetchAttributes = new PathsCollection {
                EHR.Entities.EHR_RUS_5P7QT9V2NB.siaNameEHR
            };
            OperationVCLibLinkBox.DisplayLexem = new Path(EHR.Entities.EHR_RUS_5P7QT9V2NB.siaCodeEHR);
            Connect(OperationVCLibLinkBox);

            OperationNameDbcTextBox.SetDataPath(ABOUTDEATH_LINK_DIAGNOSIS_V5.siaOperationName);
            Connect(OperationNameDbcTextBox);

            OperationDateVCLibDateBox.SetDataPath(ABOUTDEATH_LINK_DIAGNOSIS_V5.siaOperationDate);
            Connect(OperationDateVCLibDateBox);
        }

        /// <summary>
        /// Инициализация данных на экране
        /// </summary>        
        public override void RefreshData() {
            // RefreshControls runs only on the first call here; after that the edit handlers keep
            // the read-only state current.
            if (firstRefresh) {
                RefreshControls();
                firstRefresh = false;
            }
            // In context OpenFormIEMK only an existing record is locked and a new one stays
            // editable; OpenFormIEMKFR locks the form in every case.
            if (Context == "OpenFormIEMK") {
                if (!CdaAboutdeathLinkDiagnosisV5.IsNew) {
                    ForceReadOnly = true;
                }

            } else if (Context == "OpenFormIEMKFR") {
                ForceReadOnly = true;
            }
            base.RefreshData();
        }

        /// <summary>
        /// Возвращает список обязательных атрибутов в контексте текущей формы.
        /// </summary>
        /// <param name="context">Контекст вызова метода.</param>
        /// <returns>Список обязательных атрибутов для контекста.</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            // Extends the base list rather than replacing it, and adds both attributes whatever
            // the context is.
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

            requiredAttributes.Add(new Path(ABOUTDEATH_LINK_DIAGNOSIS_V5.sichDeathPurpose));
            requiredAttributes.Add(new Path(ABOUTDEATH_LINK_DIAGNOSIS_V5.siaCauseIsMissing));

            return requiredAttributes;
        }

        /// <summary>
        /// Проверка заполнения обязательных полей.
        /// </summary>
        /// <returns>Булево значения - это так или нет?</returns>
        public override bool IsValid() {
            // The cross-field rules run only after the base checks pass. For example, with
            // CauseIsMissing true and DeathPurpose 4030, the combo box gets an error and the
            // method returns false.
            bool isValid = base.IsValid();
            if (isValid) {
                // CauseIsMissing is three-state. Null skips every check, true rejects the cause
                // types 4030 and 4050, and false requires one of the two codes. The first branch
                // never checks that DeathPurpose is non-null before reading its value.
                if (!CdaAboutdeathLinkDiagnosisV5.CauseIsMissing.IsNull && CdaAboutdeathLinkDiagnosisV5.CauseIsMissing.Value) {
                    if (CdaAboutdeathLinkDiagnosisV5.DeathPurpose.Value == 4030) {
                        errorProvider.SetError(DeathPurposeDbcComboBoxTbl, "Отсутствие причины смерти невозможно");
                        isValid = false;
                    } else if (CdaAboutdeathLinkDiagnosisV5.DeathPurpose.Value == 4050) {
                        errorProvider.SetError(DeathPurposeDbcComboBoxTbl, "Данная причина смерти необязательна к заполнению");
                        isValid = false;
                    }
                } else if (!CdaAboutdeathLinkDiagnosisV5.CauseIsMissing.IsNull && !CdaAboutdeathLinkDiagnosisV5.CauseIsMissing.Value && CdaAboutdeathLinkDiagnosisV5.EhrRusV2LJ680EAR == null && CdaAboutdeathLinkDiagnosisV5.EhrRusPn8k8vmpd5 == null) {
                    // The error is shown on this box, although a value in either code box
                    // satisfies the rule.
                    errorProvider.SetError(EhrRusV2LJ680EARMKB3CodeLinkBox, "Поле обязательно к заполнению.");
                    isValid = false;
                }
            }
            return isValid;
        }

        #endregion

        #region Обработчики событий

        /// <summary>
        /// Обработчик события "Изменение времени начала патологического процесса"
        /// </summary>
        private void TimeVCLibDateBox_OnEdited(object sender, EventArgs e) {
            // Passes both the date attribute and the time attribute to the shared helper after
            // each time edit.
            CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(CdaAboutdeathLinkDiagnosisV5.DateProcessStart, CdaAboutdeathLinkDiagnosisV5.TimeProcessStart);
        }

        /// <summary>
        /// Обработчик события "Изменение даты начала патологического процесса"
        /// Если дата пустая, время делаем пустым
        /// </summary>
        private void DateVCLibDateBox_OnEdited(object sender, EventArgs e) {
            // Clearing the date also clears the time, so a time is never left without its date.
            // The time box is refreshed in either case.
            if (CdaAboutdeathLinkDiagnosisV5.DateProcessStart.IsNull) {
                CdaAboutdeathLinkDiagnosisV5.TimeProcessStart.IsNull = true;
            }

            TimeVCLibDateBox.RefreshData();
        }

        /// <summary>
        /// Обработчик события "Изменение значения связи с линкбоксом МКБ-кода"
        /// (кода в справочнике единой системы нормативно-справочной информации),
        /// инициирует перерисовку поля.
        /// </summary>
        private void EhrRusV2LJ680EARMKB3CodeLinkBox_OnEdited(object sender, EventArgs e) {
            // RefreshControls re-evaluates the lock between the two code boxes: filling this code
            // locks the other box, and clearing it unlocks the other box.
            RefreshControls();
            EhrRusV2LJ680EARDbcTextBox.RefreshData();
        }

        /// <summary>
        /// Обработчик события "Изменение значения связи с линкбоксом МКБ-кода"
        /// (кода в справочнике единой системы нормативно-справочной информации),
        /// инициирует перерисовку поля.
        /// </summary>
        private void EhrRusPn8k8vmpd5MKB3CodeLinkBox_OnEdited(object sender, EventArgs e) {
            RefreshControls();
            EhrRusPn8k8vmpd5DbcTextBox.RefreshData();
        }

        /// <summary>
        /// Обработчик изменения комбобокса причин смерти
        /// </summary>
        private void DeathPurposeDbcComboBoxTbl_OnEdited(object sender, EventArgs e) {
            // Any value other than 4050 clears the operation link, date and name before they are
            // locked. A null DeathPurpose keeps those values but still locks the fields.
            if (!CdaAboutdeathLinkDiagnosisV5.DeathPurpose.IsNull && CdaAboutdeathLinkDiagnosisV5.DeathPurpose.Value != 4050) {
                CdaAboutdeathLinkDiagnosisV5.Operation = null;
                CdaAboutdeathLinkDiagnosisV5.OperationDate.IsNull = true;
                CdaAboutdeathLinkDiagnosisV5.OperationName.IsNull = true;
            }
            RefreshControls();
        }

        /// <summary>
        /// Выполняет перерисовку полей формы.
        /// </summary>
        private void RefreshControls() {
            // Null counts as "not 4050", so the operation fields stay read-only until a cause is
            // chosen.
            if (!CdaAboutdeathLinkDiagnosisV5.DeathPurpose.IsNull && CdaAboutdeathLinkDiagnosisV5.DeathPurpose.Value == 4050) {
                OperationVCLibLinkBox.ForceReadOnly = false;
                OperationNameDbcTextBox.ForceReadOnly = false;
                OperationDateVCLibDateBox.ForceReadOnly = false;
            } else {
                OperationVCLibLinkBox.ForceReadOnly = true;
                OperationNameDbcTextBox.ForceReadOnly = true;
                OperationDateVCLibDateBox.ForceReadOnly = true;
            }

            // Each code box locks when the other one holds a value. Example: EhrRusPn8k8vmpd5 set
            // and EhrRusV2LJ680EAR null locks only the V2LJ680EAR box; if both are set, both boxes
            // lock.
            EhrRusV2LJ680EARMKB3CodeLinkBox.ForceReadOnly = CdaAboutdeathLinkDiagnosisV5.EhrRusPn8k8vmpd5 != null;
            EhrRusPn8k8vmpd5MKB3CodeLinkBox.ForceReadOnly = CdaAboutdeathLinkDiagnosisV5.EhrRusV2LJ680EAR != null;
            // The refresh comes after the ForceReadOnly changes, so the controls show the new
            // state and any values the combo handler cleared.
            OperationVCLibLinkBox.RefreshData();
            OperationNameDbcTextBox.RefreshData();
            OperationDateVCLibDateBox.RefreshData();
            EhrRusV2LJ680EARMKB3CodeLinkBox.RefreshData();
            EhrRusPn8k8vmpd5MKB3CodeLinkBox.RefreshData();
        }

        /// <summary>
        ///     Обработчик изменения связи на операцию
        /// </summary>
        private void OperationVCLibLinkBox_OnEdited(object sender, EventArgs e) {
            // The name is prefilled only when it is empty, so a typed name is never overwritten.
            // Clearing the link leaves the name as it is.
            if (CdaAboutdeathLinkDiagnosisV5.Operation != null && CdaAboutdeathLinkDiagnosisV5.OperationName.IsEmpty) {
                CdaAboutdeathLinkDiagnosisV5.OperationName.Value = CdaAboutdeathLinkDiagnosisV5.Operation.NameEHR.Value;
                OperationNameDbcTextBox.RefreshData();
            }
        }

        #endregion

        #endregion

    }
}
