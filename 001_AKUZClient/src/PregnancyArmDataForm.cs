/*
 * Pregnancy dispensary workplace form built on ArmDataForm. It adds a patient info panel at the
 * top, requests many extra attributes under the event's sipcPregnantDispanserisation link, checks
 * two required fields and, on save, clears fields that other answers make irrelevant. The
 * constructor lays out the form and hosts the panel, and CustomInitControls gives the panel the
 * current date and division and connects it. OnLoad takes the PREGNANT_DISPANSERISATION object
 * from Event, and IsValid and CanClose work on that object. RefreshForm also refreshes the panel,
 * so each form refresh updates it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using AKUZ.Entities;
using EHR.Entities;
using VCLib.Entities;
using PriteTra;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма АРМ беременности (диспансеризации).
    /// </summary>
    public class PregnancyArmDataForm : ArmDataForm
    {
        /// <summary>
        /// Set only in OnLoad and only when Event is a PREGNANCY_EVENT. Otherwise it stays null,
        /// and CanClose and IsValid skip the pregnancy-specific handling.
        /// </summary>
        private PREGNANT_DISPANSERISATION pregnantDispanserisation;

        /// <summary>
        /// Текущее отделение
        /// </summary>
        private DIVISION CurrentDivision
        {
            // Read from the ARM attribute "CurrentDivision". The as cast gives null when the
            // attribute is missing or is of another type.
            get { return GetArmAttribute("CurrentDivision") as DIVISION; }
        }

        /// <summary>
        /// Текущая дата
        /// </summary>
        private DateTime CurrentDate
        {
            // Convert.ToDateTime turns a null attribute into DateTime.MinValue and throws when the
            // stored value cannot be converted to a date.
            get { return Convert.ToDateTime(GetArmAttribute("CurrentDate")); }
        }

        /// <summary>
        /// Панель информации о пациентке
        /// </summary>
        private DbcPregnantPatientInfoPanel topPanel;

        private IContainer components;

        /// <summary>
        /// Host strip docked at the top of VerticalContainer.Panel2. The constructor places
        /// topPanel inside it.
        /// </summary>
        private Panel PregnantPatientInfoPanel;

        /// <summary>
        /// ID формы АРМ беременности (диспансеризации)
        /// </summary>
        public override string FormID
        {
            get
            {
                // Joins the control name and the base ID with a slash. For example, with Name
                // "PregnancyArmDataForm" and a base ID "Main", the result is
                // "PregnancyArmDataForm/Main".
                return base.Name + "/" + base.FormID;
            }
        }

        /// <summary>
        /// Стаднартный конструктор формы АРМ
        /// </summary>
        /// <param name="dataFormName">Имя типовой формы (не файла с описание диалога)</param>
        /// <param name="patterns">Перечень шаблонов рабочих мест</param>
        /// <param name="defaultPattern">Имя типового шаблона, при загрузке</param>
        public PregnancyArmDataForm(string dataFormName, List<PatternARM> patterns, string defaultPattern)
            : base(dataFormName, patterns, defaultPattern)
        {
            // InitializeComponent must run first because it creates PregnantPatientInfoPanel,
            // which the next lines size and fill.
            InitializeComponent();
            topPanel = new DbcPregnantPatientInfoPanel();
            topPanel.Dock = DockStyle.Fill;
            // The host takes the info panel's own size, replacing the 90-pixel height set in
            // InitializeComponent. Because the host is docked at the top, this height sets how
            // tall the strip is.
            PregnantPatientInfoPanel.Size = topPanel.Size;
            PregnantPatientInfoPanel.Controls.Add(topPanel);
        }

        /// <summary>
        /// Инициализация элементов управления
        /// </summary>
        protected override void CustomInitControls()
        {
            base.CustomInitControls();
            // The date and division come from ARM attributes and are passed to the panel before
            // its data path is set and Connect attaches it to the form.
            topPanel.СurrentDate = CurrentDate;
            topPanel.СurrentDivision = CurrentDivision;
            topPanel.SetDataPath(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation));
            Connect(topPanel);
        }

        /// <summary>
        /// Получение перечня требуемых атрибутов для ДО
        /// </summary>
        /// <param name="context">Контекст загрузки</param>
        /// <returns>Перечень путей, которые требуется загрузить запросом</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base list and appends paths, each a chain of steps beginning at the
            // event. Every value that IsValid and CanClose test on the PREGNANT_DISPANSERISATION
            // object is requested here.
            PathsCollection paths = base.GetRequiredAttributes(context);

            paths.Add(new Path(AMBULANCE_EVENT.sicAmbulanceCardRecords));

            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaEstimatedConceptionDateByUSI));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaLastMenstruationDate));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.siaBirthday));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, DISPANSERISATION_INIT.silDispanserisationEnd, DISPANSERISATION_END.sipCheckUpStatusEnd, ENUMS.siaName));
            // In these four paths, StepAs with the type name "AKUZ.MEDICAL_EXAMINATION_MAIN"
            // stands between the ambulance records collection and the MEDICAL_EXAMINATION_MAIN and
            // MEDICAL_EXAMINATION members that follow it.
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.siaMkb));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.siaDiagnosis));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EPISODE.siaDescr));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION.siaExaminationDate));

            // HIV status, HIVDate, HIVEpidnumber and AntiretroviralTherapy. CanClose clears the
            // last three when the status is null or 0, and clears all four when NoInfections is
            // set.
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.sichHIVStatus));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaHIVDate));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaHIVEpidnumber));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaAntiretroviralTherapy));

            // Pregnancy type and the ART and embryo transfer fields that CanClose clears unless
            // PregnancyType is 2. Hemotranfusion is also here, and CanClose clears it when
            // NoHemotransfusion is set.
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.sichPregnancyType));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaARTAttemptNumber));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.sichEmbryoTransfer));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaEmbryoTransferDate));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaEmbryoTransferCount));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaDonorsAge));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaHemotranfusion));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaLastMenstruationDate));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaEstimatedConceptionDateByUSI));

            // PregnancyNumber is one of the two fields IsValid requires.
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaPregnancyNumber));

            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaNoUterusScars));

            // Vaccination fields that CanClose resets when NoVaccinationInfo is set, including the
            // PregnantVaccinationInfoHistory link, which it sets to null.
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaUnspecifiedVaccination));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaNoVaccinationInfo));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.silPregnantVaccinationInfoHistory));

            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaNoHemotransfusion));

            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaNoContraception));

            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaNoIPPP));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaUnspecifiedIPPP));

            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaNoOperationsAndTraumas));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaUnspecifiedOperations));

            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaNoInfections));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.sichSociallySignificantInfections));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaUnspecifiedInfections));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.sichHIVStatus));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaHIVDate));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaHIVEpidnumber));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaAntiretroviralTherapy));

            // CanClose's removal loop compares each transferred diagnosis's DiagnosisType with
            // these five flags whose names end in Diagnosis.
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaNoTransferredDiagnosis));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaNoChronicalDiagnosis));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaNoGynecologicalDiagnosis));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaNoHeredityDiagnosis));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.siaNoGeneticDiagnosis));
            paths.Add(new Path(PREGNANCY_EVENT.sipcPregnantDispanserisation, PREGNANT_DISPANSERISATION.sicPregnantTransferredDiagnosiss, PREGNANT_TRANSFERRED_DIAGNOSIS.sichDiagnosisType));
            return paths;
        }

        /// <summary>
        /// Обновление формы той, на основе которой создана данная форма
        /// </summary>
        public override void RefreshForm()
        {
            // RefreshPattern in DataFormPattern calls RefreshForm, so each pattern refresh also
            // makes the top panel reload its data after the base refresh.
            base.RefreshForm();
            RefreshInfoPanel();
        }

        /// <summary>
        /// Метод вызывается первонаально при закрытии формы.
        /// В случае сохранения данных обнуляет несущественные поле, в зависимости от тех или иных значений  
        /// </summary>
        /// <param name="discardData">Если данные формы будут отброшены, false - в случае сохранения</param>
        public override bool CanClose(bool discardData)
        {
            // Discarding skips validation and cleanup and leaves the decision to the base class.
            if (discardData)
                return base.CanClose(discardData);
            // IsValid runs first and may show a warning. If it fails, base.CanClose is skipped,
            // and the cleanup below runs only when both checks pass, so nothing is cleared when
            // the close is refused.
            if (IsValid() && base.CanClose(discardData))
            {
                // An event that is not a PREGNANCY_EVENT has no object to clean, so the close is
                // allowed as is.
                if (pregnantDispanserisation == null)
                    return true;
                // A null or 0 HIV status clears HIVEpidnumber, HIVDate and AntiretroviralTherapy.
                // Any other status keeps them, unless NoInfections clears them further down.
                if (pregnantDispanserisation.HIVStatus.IsNull || pregnantDispanserisation.HIVStatus.Value == 0)
                {
                    pregnantDispanserisation.HIVEpidnumber.IsNull =
                        pregnantDispanserisation.HIVDate.IsNull =
                        pregnantDispanserisation.AntiretroviralTherapy.IsNull = true;
                }
                // Every PregnancyType other than 2, including null, clears the five ART and embryo
                // transfer fields. For example, type 1 clears them and type 2 keeps them.
                if (pregnantDispanserisation.WomensConsultation.PregnancyType.IsNull || pregnantDispanserisation.WomensConsultation.PregnancyType.Value != 2)
                {
                    pregnantDispanserisation.WomensConsultation.EmbryoTransfer.IsNull =
                        pregnantDispanserisation.WomensConsultation.EmbryoTransferCount.IsNull =
                        pregnantDispanserisation.WomensConsultation.EmbryoTransferDate.IsNull =
                        pregnantDispanserisation.WomensConsultation.DonorsAge.IsNull =
                        pregnantDispanserisation.WomensConsultation.ARTAttemptNumber.IsNull = true;
                }

                // Each flag below that is true drops the details it denies. Here NoUterusScars
                // empties the uterus scar history collection.
                if (pregnantDispanserisation.NoUterusScars.Value)
                    pregnantDispanserisation.UterusScarInformationHistorys.RemoveAll();

                //Гемотрансфузия
                if (pregnantDispanserisation.NoHemotransfusion.Value)
                    pregnantDispanserisation.WomensConsultation.Hemotranfusion.IsNull = true;

                //Вакцинация
                if (pregnantDispanserisation.NoVaccinationInfo.Value)
                {
                    // The nested collection of other vaccinations is emptied before the history
                    // link is set to null. The null check avoids using a history that is not
                    // there.
                    if (pregnantDispanserisation.PregnantVaccinationInfoHistory != null)
                        pregnantDispanserisation.PregnantVaccinationInfoHistory.PregnantOtherVaccinations.RemoveAll();
                    pregnantDispanserisation.PregnantVaccinationInfoHistory = null;
                    pregnantDispanserisation.UnspecifiedVaccination.IsNull = true;
                }

                //Предоставление контрацепции
                if (pregnantDispanserisation.NoContraception.Value)
                    pregnantDispanserisation.ContraceptionHistorys.RemoveAll();

                //ИППП
                if (pregnantDispanserisation.NoIPPP.Value)
                    pregnantDispanserisation.UnspecifiedIPPP.IsNull = true;

                //Перенесенные операции и травмы
                if (pregnantDispanserisation.NoOperationsAndTraumas.Value)
                {
                    pregnantDispanserisation.PregnantTransferredOperationss.RemoveAll();
                    pregnantDispanserisation.UnspecifiedOperations.IsNull = true;
                }

                // This runs after the HIV status check, so NoInfections clears the HIV fields
                // whatever the status, along with both infection fields.
                if (pregnantDispanserisation.NoInfections.Value)
                {
                    pregnantDispanserisation.SociallySignificantInfections.IsNull = true;
                    pregnantDispanserisation.UnspecifiedInfections.IsNull = true;
                    pregnantDispanserisation.HIVStatus.IsNull = true;
                    pregnantDispanserisation.HIVDate.IsNull = true;
                    pregnantDispanserisation.HIVEpidnumber.IsNull = true;
                    pregnantDispanserisation.AntiretroviralTherapy.IsNull = true;
                }

                // Walking from the last index down means Remove never shifts an entry that has not
                // been visited yet. With 3 entries, removing index 2 leaves indexes 1 and 0 in
                // place for the next steps.
                for (int i = pregnantDispanserisation.PregnantTransferredDiagnosiss.Count - 1; i >= 0; --i)
                {
                    PREGNANT_TRANSFERRED_DIAGNOSIS diagnosis = pregnantDispanserisation.PregnantTransferredDiagnosiss[i] as PREGNANT_TRANSFERRED_DIAGNOSIS;
                    // Each DiagnosisType code from 0 to 7 is paired with one flag, and an entry is
                    // removed when its code's flag is true. For example, code 5 with NoIPPP set is
                    // removed, code 5 without it stays, and a code outside 0 to 7 is always kept.
                    if ((diagnosis.DiagnosisType.Value.Equals(0) && pregnantDispanserisation.NoTransferredDiagnosis.Value)
                        || (diagnosis.DiagnosisType.Value.Equals(1) && pregnantDispanserisation.NoChronicalDiagnosis.Value)
                        || (diagnosis.DiagnosisType.Value.Equals(2) && pregnantDispanserisation.NoGynecologicalDiagnosis.Value)
                        || (diagnosis.DiagnosisType.Value.Equals(3) && pregnantDispanserisation.NoHeredityDiagnosis.Value)
                        || (diagnosis.DiagnosisType.Value.Equals(4) && pregnantDispanserisation.NoGeneticDiagnosis.Value)
                        || (diagnosis.DiagnosisType.Value.Equals(5) && pregnantDispanserisation.NoIPPP.Value)
                        || (diagnosis.DiagnosisType.Value.Equals(6) && pregnantDispanserisation.NoInfections.Value)
                        || (diagnosis.DiagnosisType.Value.Equals(7) && pregnantDispanserisation.NoOperationsAndTraumas.Value))
                        pregnantDispanserisation.PregnantTransferredDiagnosiss.Remove(diagnosis);                
                }
                return true;
            }
            // Reached when IsValid or base.CanClose refuses, so the close is refused.
            return false;
        }

        /// <summary>
        /// Проверка формы на обязательные поля
        /// </summary>
        /// <returns>Результат проверки</returns>
        public override bool IsValid()
        {
            // The two pregnancy checks run only after base validation passes, and each returns at
            // its first failure, so each call shows at most one of these warnings.
            if (base.IsValid())
            {
                // A null EstimatedConceptionDateByUSI on the women's consultation fails validation
                // with a warning.
                if (pregnantDispanserisation != null && pregnantDispanserisation.WomensConsultation.EstimatedConceptionDateByUSI.IsNull)
                {
                    MessageBox.Show("Заполните дату последней менструации, либо дату и срок по УЗИ",
                         "Не заполнены обязательные поля", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // Like the check above, this one is skipped when pregnantDispanserisation is null.
                if (pregnantDispanserisation != null && pregnantDispanserisation.PregnancyNumber.IsNull)
                {
                    MessageBox.Show("Заполните порядковый номер беременности",
                         "Не заполнены обязательные поля", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
            // When base validation fails, this method returns false.
            return false;
        }

        /// <summary>
        /// При загрузке
        /// </summary>
        /// <param name="e">Аргументы события</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The object is taken from the event's sipcPregnantDispanserisation attribute, the
            // same link used for the panel's data path and for the required paths.
            PREGNANCY_EVENT pregnancy = Event as PREGNANCY_EVENT;
            if (pregnancy != null)
                pregnantDispanserisation = pregnancy.GetAttribute(PREGNANCY_EVENT.sipcPregnantDispanserisation) as PREGNANT_DISPANSERISATION;
        }

        public void RefreshInfoPanel()
        {
            // Passes the call to the panel's own refresh. topPanel is created in the constructor
            // and never reassigned, so it is not null here.
            topPanel.RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, and the base disposal runs in
            // both cases.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the inherited controls around the new top strip. PregnantPatientInfoPanel is
        /// docked at the top of VerticalContainer.Panel2 with height 90, and MainContentPanel
        /// starts at y 90 with height 491, so 90 plus 491 gives the 581 height of
        /// HorisontalContainer. VerticalContainer is 1300 wide like the form, with 221 for the left
        /// side and a 1025 minimum for the right side, which holds the 1075-wide content. Layout
        /// stays suspended while these values are set and resumes at the end.
        /// </summary>
        private void InitializeComponent()
        {
            PregnantPatientInfoPanel = new Panel();
            HorisontalContainer.Panel2.SuspendLayout();
            HorisontalContainer.SuspendLayout();
            VerticalContainer.Panel1.SuspendLayout();
            VerticalContainer.Panel2.SuspendLayout();
            VerticalContainer.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)presetProvider).BeginInit();
            SuspendLayout();
            // 
            // MainContentPanel
            // 
            MainContentPanel.BackColor = Color.WhiteSmoke;
            MainContentPanel.Location = new Point(0, 90);
            MainContentPanel.Size = new Size(1075, 491);
            // 
            // label3
            // 
            label3.BackColor = Color.WhiteSmoke;
            // 
            // InFopanel
            // 
            InFopanel.BackColor = Color.WhiteSmoke;
            InFopanel.Size = new Size(219, 299);
            // 
            // HorisontalContainer
            // 
            HorisontalContainer.Size = new Size(219, 581);
            // 
            // VerticalContainer
            // 
            VerticalContainer.Panel2.Controls.Add(PregnantPatientInfoPanel);
            VerticalContainer.Panel2MinSize = 1025;
            VerticalContainer.Size = new Size(1300, 583);
            VerticalContainer.SplitterDistance = 221;
            // 
            // PregnantPatientInfoPanel
            // 
            PregnantPatientInfoPanel.BorderStyle = BorderStyle.FixedSingle;
            PregnantPatientInfoPanel.Dock = DockStyle.Top;
            PregnantPatientInfoPanel.Location = new Point(0, 0);
            PregnantPatientInfoPanel.Name = "PregnantPatientInfoPanel";
            PregnantPatientInfoPanel.Size = new Size(1075, 90);
            PregnantPatientInfoPanel.TabIndex = 2;
            // 
            // PregnancyArmDataForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            FetchMode = default(FetchMode);
            Name = "PregnancyArmDataForm";
            Size = new Size(1300, 668);
            HorisontalContainer.Panel2.ResumeLayout(false);
            HorisontalContainer.ResumeLayout(false);
            VerticalContainer.Panel1.ResumeLayout(false);
            VerticalContainer.Panel2.ResumeLayout(false);
            VerticalContainer.ResumeLayout(false);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)presetProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
