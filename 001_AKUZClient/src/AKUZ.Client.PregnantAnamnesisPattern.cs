/*
 * Loads and shows a pregnant patient's anamnesis record, which is reached through a pregnancy
 * event. OnLoad takes the PREGNANT_DISPANSERISATION from PregnancyEvent and fetches it with the
 * paths built by PDPathsCollection. It then sets the button icons, creates a vaccination history
 * child if none exists, and fills the bad-habit and occupational-hazard lists. GetData reads the
 * PregnantDispanserisation that OnLoad assigns, so it depends on OnLoad having run first. It maps
 * tab pages to free-text fields, refetches the current post, and sets which smear-pathology, HIV
 * and panel controls are enabled. The static previous-pregnancies filler takes its list and record
 * as parameters, and the key handler maps Insert and Delete to the add and delete handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Entities;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.UI;
using STOR.Client;

namespace AKUZ.Client
{
    public partial class PregnantAnamnesisPattern:DataFormPattern
    {
        #region События Form
        protected override void OnLoad(EventArgs e)
        {

            base.OnLoad(e); 
            // The "as" cast gives null when the attribute is not a PREGNANT_DISPANSERISATION, and
            // the next line then throws NullReferenceException.
            PregnantDispanserisation = PregnancyEvent.GetAttribute(PREGNANCY_EVENT.sipcPregnantDispanserisation) as PREGNANT_DISPANSERISATION;
            // FetchAttributes is set before Fetch so that this one fetch also loads the child
            // records that FillBadHabitsListView and GetData read later.
            PregnantDispanserisation.FetchAttributes = PDPathsCollection();
            PregnantDispanserisation.Fetch(false);
            // The smear date and result boxes are editable only while NoMicropreparationCheckBox
            // is unchecked; this sets their starting state from the checkbox's current value.
            UterusDateBox.Enabled = UterusResultTextBox.Enabled = !NoMicropreparationCheckBox.Checked;

            #region Иконки
            // A single image, loaded from the SVG resource at 20 by 20, is assigned to every add
            // button through chained assignment.
            AddBadHabitButton.BackgroundImage
        = AddHazardButton.BackgroundImage
        = AddOperationButton.BackgroundImage
        = AddIPPPButton.BackgroundImage
        = AddTransferredButton.BackgroundImage
        = AddOtherVaccinationButton.BackgroundImage
        = AddContraceptionButton.BackgroundImage
        = AddUterusScars.BackgroundImage
        = AddInfectionsButton.BackgroundImage
        = AddTraumaButton.BackgroundImage
        = AddPreviousPregnancies.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.WinUI.Add", 20, 20);

            // The delete buttons likewise share one image, loaded from the dismiss SVG resource.
            DeleteBadHabitButton.BackgroundImage
        = DeleteHazardButton.BackgroundImage
        = DeleteOperationButton.BackgroundImage
        = DeleteIPPPButton.BackgroundImage
        = DeleteTransferredButton.BackgroundImage
        = DeleteOtherVaccinationButton.BackgroundImage
        = DeleteContraceptionButton.BackgroundImage
        = DeleteUterusScars.BackgroundImage
        = DeleteInfectionsButton.BackgroundImage
        = DeleteTraumaButton.BackgroundImage
        = DeletePreviousPregnancies.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.WinUI.Dismiss", 20, 20);
            #endregion

            #region Предварительное создание объектов и списков
            // When no vaccination history is attached, a new instance is created in the record's
            // apartment and linked both ways, so vaccination entries added later have a parent
            // object.
            if (PregnantDispanserisation.PregnantVaccinationInfoHistory==null)
            {
                var PregnantVaccinationInfoHistory = PregnantDispanserisation.Apartment.GetInstance("AKUZ.PREGNANT_VACCINATION_INFO_HISTORY", true) as PREGNANT_VACCINATION_INFO_HISTORY;
                PregnantDispanserisation.PregnantVaccinationInfoHistory = PregnantVaccinationInfoHistory;
                PregnantVaccinationInfoHistory.PregnantDispanserisation = PregnantDispanserisation;
            }
            // This runs after the fetch above, so the ambulance records and their bad-habit and
            // hazard fields are already loaded.
            FillBadHabitsListView();
            #endregion

        }
        public override void GetData()
        {
            base.GetData();
            ArmDataForm.SetInfoPanel(PregnancyEvent);

            #region TabPages в которые добавляются неуказанные проблемы

            // The dictionary is rebuilt on every GetData call and pairs six tab pages with the
            // record's "unspecified" text fields; the loop further down walks these pairs.
            tabPagesStringFields
    = new Dictionary<TabPage, StringField>
    {
        {tabPage9,PregnantDispanserisation.UnspecifiedTransferred },
        {tabPage11,PregnantDispanserisation.UnspecifiedIPPP },
        {tabPage7,PregnantDispanserisation.UnspecifiedOperations },
        {tabPage15, PregnantDispanserisation.UnspecifiedScars },
        {tabPage13,PregnantDispanserisation.UnspecifiedInfections },
        {tabPage17,PregnantDispanserisation.UnspecifiedVaccination },
    };
            #endregion

            #region Заполнение Специалиста
            // The post's existing fetch list is saved and swapped for four paths, so this fetch
            // loads only the display name, the worker's Snils, the division and the resource ID.
            // Afterwards the saved paths are added back, so later fetches of CurrentPost still
            // request them.
            PathsCollection pc = CurrentPost.FetchAttributes;
            CurrentPost.FetchAttributes = new PathsCollection
            {
            new Path(BaseObject.SSDisplayName),
            new Path(POST.sipWorker, WORKER.siaSnils),
            new Path(RESOURCE.sipDivision),
            new Path(RESOURCE.siaResourceID)
              };
            CurrentPost.Fetch(false);
            CurrentPost.FetchAttributes.Add(pc);
            #endregion

            #region Наличие патологии во время мазка
            // This runs only for a saved record whose consultation holds a last smear result. If
            // the stored text equals the checkbox caption, the box is checked and the pathology
            // text is disabled; any other text unchecks the box and enables the text. New records
            // keep the controls as they are.
            if (!PregnantDispanserisation.IsNew && !PregnantDispanserisation.WomensConsultation.LastFgResult.IsNull)
            {
                if ((PregnantDispanserisation.WomensConsultation.LastFgResult.Value).Equals(WithoutPatologyCheckBox.Text))
                {
                    WithoutPatologyCheckBox.Checked = true;
                    PatologyTextBox.Enabled = false;
                }
                else
                {
                    WithoutPatologyCheckBox.Checked = false;
                    PatologyTextBox.Enabled = true;
                }
            }
            #endregion

            #region Вич
            // HIV status value 1 enables the date, number and therapy inputs; a null status or any
            // other value disables all three.
            if (!PregnantDispanserisation.HIVStatus.IsNull && PregnantDispanserisation.HIVStatus.Value == 1)//Положительный
            {
                HivDateBox.Enabled
            = HivNumberNumBox.Enabled
            = HivTherapyTextBox.Enabled = true;
            }
            else
                HivDateBox.Enabled
       = HivNumberNumBox.Enabled
       = HivTherapyTextBox.Enabled = false;
            #endregion

            #region Местозначения
            // SetSignInTabPagesText is called once for each of the six tab pages in the dictionary
            // built above.
            foreach (KeyValuePair<TabPage,StringField> tabPageStringFieldPair in tabPagesStringFields)
            {
                SetSignInTabPagesText(tabPageStringFieldPair.Key);
            }

            // The shared static filler is passed this form's list and record.
            FillPreviousPregnanciesListView(PreviousPregnanciesListView, PregnantDispanserisation);
            #endregion

            #region Enabled
            // These containers are enabled unconditionally, while panel21 and panel19 below depend
            // on ForceReadOnly.
            panel27.Enabled
        = tabControl3.Enabled
        = tabControl4.Enabled
        = tabControl5.Enabled
        = tabControl6.Enabled
        = tabControl7.Enabled
        = tabControl2.Enabled = true;
            // When ForceReadOnly is true, only these two panels are disabled.
            panel21.Enabled
         = panel19.Enabled = !ForceReadOnly;

            #endregion

        }
        #endregion

        #region Методы
        /// <summary>
        /// Построить список для чтения дочерних объектов бланка анамнеза беременной
        /// </summary>
        private PathsCollection PDPathsCollection()
        {
            // Each group of paths follows the record's ambulance card into its records. The StepAs
            // step names the record type, which gives access to that type's fields. The fields
            // chosen are the ones the list fillers and GetData read, such as ages, names and
            // reference names.
            PathsCollection pc = new PathsCollection();
            #region Вредные привычки
            // These paths cover the BAD_HABIT fields that FillBadHabitsListView shows: start age,
            // end age, free text and the EhrRusHbt180 name. They also cover the post's resource ID
            // and the ambulance event.
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.BAD_HABIT"), BAD_HABIT.siaAgeBegin));
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.BAD_HABIT"), BAD_HABIT.siaAgeEnd));
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.BAD_HABIT"), BAD_HABIT.siaBadHabit));
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.BAD_HABIT"), BAD_HABIT.sipEhrRusHbt180, EHR.Entities.EHR_RUS_HBT180.siaNameEHR));
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.BAD_HABIT"), MEDICAL_RECORD.sipPost, RESOURCE.siaResourceID));
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.BAD_HABIT"), AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
            #endregion

            #region Профессиональные вредности
            // These mirror the bad-habit paths for OCCUPATIONAL_HAZARD, with HazardType and
            // EhrRusPrf26 as the text and reference fields.
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.OCCUPATIONAL_HAZARD"), OCCUPATIONAL_HAZARD.siaAgeBegin));
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.OCCUPATIONAL_HAZARD"), OCCUPATIONAL_HAZARD.siaAgeEnd));
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.OCCUPATIONAL_HAZARD"), OCCUPATIONAL_HAZARD.siaHazardType));
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.OCCUPATIONAL_HAZARD"), OCCUPATIONAL_HAZARD.sipEhrRusPrf26, EHR.Entities.EHR_RUS_PRF26.siaNameEHR));
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.OCCUPATIONAL_HAZARD"), MEDICAL_RECORD.sipPost, RESOURCE.siaResourceID));
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sicAmbulanceRecords, new StepAs("AKUZ.OCCUPATIONAL_HAZARD"), AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
            #endregion

            #region Консультация беременной женщины
            // These are consultation fields; LastFgResult is the value GetData compares with the
            // no-pathology checkbox caption.
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaHemotranfusion));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaLastMenstruationDate));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaLastFgResult));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaLastFgDate));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaFirstAppearenceDate));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaEstimatedConceptionDateByUSI));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaFirstUSIDate));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaPregnancyTermWeek));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaPregnancyTermDays));
            #endregion

            #region Информация о предыдущих беременностях
            // These paths load the previous-pregnancy fields that FillPreviousPregnanciesListView
            // reads. They also load each pregnancy's newborn and complication child collections.
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, PREVIOUS_PREGNANCIES_INFORMATION.siaOutcomeDate));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, PREVIOUS_PREGNANCIES_INFORMATION.siaYear));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, PREVIOUS_PREGNANCIES_INFORMATION.sichOutcome));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, PREVIOUS_PREGNANCIES_INFORMATION.sichPregnancyType));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, PREVIOUS_PREGNANCIES_INFORMATION.sichVRTType));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, PREVIOUS_PREGNANCIES_INFORMATION.siaPrematureBirth));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, PREVIOUS_PREGNANCIES_INFORMATION.siaGestationalAge));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, PREVIOUS_PREGNANCIES_INFORMATION.siaUnspecifiedComplications));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, PREVIOUS_PREGNANCIES_INFORMATION.sicPreviousPregnanicesNewbornInformations, PREVIOUS_PREGNANICES_NEWBORN_INFORMATION.siaWeight));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, PREVIOUS_PREGNANCIES_INFORMATION.sicPreviousPregnanicesNewbornInformations, PREVIOUS_PREGNANICES_NEWBORN_INFORMATION.siaHeight));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, PREVIOUS_PREGNANCIES_INFORMATION.sicPreviousPregnanicesNewbornInformations, PREVIOUS_PREGNANICES_NEWBORN_INFORMATION.sichSex));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, PREVIOUS_PREGNANCIES_INFORMATION.sicPreviousPregnanicesNewbornInformations, PREVIOUS_PREGNANICES_NEWBORN_INFORMATION.siaBornAlive));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, PREVIOUS_PREGNANCIES_INFORMATION.sicPreviousPregnanciesLinkComplications, PREVIOUS_PREGNANCIES_LINK_COMPLICATION.siaMKB));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, PREVIOUS_PREGNANCIES_INFORMATION.sicPreviousPregnanciesLinkComplications, PREVIOUS_PREGNANCIES_LINK_COMPLICATION.siaDiagnosis));
            #endregion

            #region Информация о вакцинации
            // These paths go through the vaccination history link to each other-vaccination's date
            // and vaccine library name.
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silPregnantVaccinationInfoHistory,PREGNANT_VACCINATION_INFO_HISTORY.sicPregnantOtherVaccinations,PREGNANT_OTHER_VACCINATION.siaVaccinationDate));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silPregnantVaccinationInfoHistory, PREGNANT_VACCINATION_INFO_HISTORY.sicPregnantOtherVaccinations, PREGNANT_OTHER_VACCINATION.sipVaccineLibrary,VACCINE_LIBRARY.siaName));
            #endregion

            #region Булевы
            // These are the record's own "no ..." flags, loaded with the same fetch.
            pc.Add(new Path(PREGNANT_DISPANSERISATION.siaNoBadHabits));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.siaNoVaccinationInfo));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.siaNoContraception));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.siaNoInfections));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.siaNoIPPP));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.siaNoOperationsAndTraumas));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.siaNoProfessionalHazard));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.siaNoUterusScars));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.siaNoHemotransfusion));

            #endregion
            return pc;
        }
        /// <summary>
        /// Заполнить список вредных привычек, наследсвенности и профессиональных вредностей
        /// </summary>
        private void FillBadHabitsListView()
        {
            // Both lists are cleared first, so calling this again redraws them without duplicating
            // rows.
            BadHabitsListView.Items.Clear();
            HazardvcLibListView.Items.Clear();
            // A single pass over the ambulance records sends bad habits to one list and
            // occupational hazards to the other; records of any other type are skipped.
            foreach (AMBULANCE_CARD_RECORD AmbulanceRecord in PregnantDispanserisation.AmbulanceCard.AmbulanceRecords)
            {
                if (AmbulanceRecord is BAD_HABIT)
                {
                    var BadHabit = AmbulanceRecord as BAD_HABIT;
                    // The caption is the reference name when both EhrRusHbt180 and its NameEHR
                    // exist and the value is non-null. Otherwise the null-conditional chain yields
                    // null, and the free-text BadHabit value is used instead.
                    ListViewItem lvItem = new ListViewItem(BadHabit.EhrRusHbt180?.NameEHR?.Value ?? BadHabit.BadHabit.Value);
                    lvItem.SubItems.Add(BadHabit.AgeBegin.Value.ToString());
                    // An unset end age shows as "---"; the start age above is read without a null
                    // check.
                    lvItem.SubItems.Add(BadHabit.AgeEnd.IsNull ? "---" : BadHabit.AgeEnd.Value.ToString());
                    // The fourth column always holds the free-text value, even when the caption
                    // came from the reference name.
                    lvItem.SubItems.Add(BadHabit.BadHabit.Value);
                    // Tag holds the BAD_HABIT object itself, so handlers can get the record back
                    // from a selected row.
                    lvItem.Tag = BadHabit;
                    BadHabitsListView.Items.Add(lvItem);
                    continue;
                }
                else if (AmbulanceRecord is OCCUPATIONAL_HAZARD)
                {
                    var OccupationalHazard = AmbulanceRecord as OCCUPATIONAL_HAZARD;
                    // This builds the hazard row the same way: reference name or HazardType text
                    // as the caption, then ages, with "---" for a missing end age, then the free
                    // text and the object in Tag.
                    ListViewItem lvItem = new ListViewItem(OccupationalHazard.EhrRusPrf26?.NameEHR?.Value ?? OccupationalHazard.HazardType.Value);
                    lvItem.SubItems.Add(OccupationalHazard.AgeBegin.Value.ToString());
                    lvItem.SubItems.Add(OccupationalHazard.AgeEnd.IsNull ? "---" : OccupationalHazard.AgeEnd.Value.ToString());
                    lvItem.SubItems.Add(OccupationalHazard.HazardType.Value);
                    lvItem.Tag = OccupationalHazard;
                    HazardvcLibListView.Items.Add(lvItem);
                    continue;
                }
            }
        }

        /// <summary>
        /// The method is static and touches only its two parameters, so any form can fill its own
        /// list from any record. It clears the list, then adds one row per previous pregnancy, in
        /// collection order, with six columns.
        /// </summary>
        public static void FillPreviousPregnanciesListView(VCLibListView PreviousPregnanciesListView,PREGNANT_DISPANSERISATION PregnantDispanserisation)
        {
            PreviousPregnanciesListView.Items.Clear();
            foreach (PREVIOUS_PREGNANCIES_INFORMATION PregnancyInfo in PregnantDispanserisation.PreviousPregnanciesInformations)
            {
                ListViewItem lvItem;
                // The first column shows the outcome date as dd.MM.yyyy when it is set; otherwise
                // it shows the Year value.
                if (PregnancyInfo.OutcomeDate.IsNull==false)
                    lvItem = new ListViewItem(PregnancyInfo.OutcomeDate.Value.ToString("dd.MM.yyyy"));
                else
                    lvItem = new ListViewItem(PregnancyInfo.Year.Value.ToString());
                // When PregnancyType is 2 and a VRT type is set, the VRT type is shown in
                // parentheses after the type text; any other case shows only the type text.
                if (PregnancyInfo.PregnancyType.Value==2 && !PregnancyInfo.VRTType.IsNull)
                    lvItem.SubItems.Add(PregnancyInfo.PregnancyType.ToString(null, null) + " (" + PregnancyInfo.VRTType.ToString(null, null) +  ")");
                else
                lvItem.SubItems.Add(PregnancyInfo.PregnancyType.ToString(null, null));
                // When Outcome is 0 and PrematureBirth is true, the fixed label "Преждевременные
                // роды" replaces the outcome text.
                if (PregnancyInfo.Outcome.Value == 0 && PregnancyInfo.PrematureBirth.Value==true)
                    lvItem.SubItems.Add("Преждевременные роды");
                else
                lvItem.SubItems.Add(PregnancyInfo.Outcome.ToString(null, null));
                // The gestational age is shown in weeks, so 38 becomes "38 нед."; a null age shows
                // "---".
                lvItem.SubItems.Add(PregnancyInfo.GestationalAge.IsNull ?
                "---" : string.Format("{0} нед.", PregnancyInfo.GestationalAge.Value));
                // The last two columns show the record's newborn and complication summary
                // attributes, read as strings.
                lvItem.SubItems.Add(PregnancyInfo.GetAttributeAsString(PREVIOUS_PREGNANCIES_INFORMATION.siaNewBornInformationSummary));
                lvItem.SubItems.Add(PregnancyInfo.GetAttributeAsString(PREVIOUS_PREGNANCIES_INFORMATION.siaComplicationsSummary));
                lvItem.Tag = PregnancyInfo;
                PreviousPregnanciesListView.Items.Add(lvItem);

            }
        }


        /// <summary>
        /// Реализует работу клавиши Ins (Добавить элемент в список) и del (Удалить элемент из списка) на всей форме
        /// </summary>
        private void ListView_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert always calls AddButton_Click with the list view as sender. Delete is a
            // separate check and calls DeleteButton_Click only when the DbcListView has a selected
            // object, so the cast here expects every list this handler is attached to to be a
            // DbcListView.
            if (e.KeyCode == Keys.Insert) AddButton_Click(sender, e);
            if (e.KeyCode == Keys.Delete)
            {
                if (((DbcListView)sender).SelectedObject != null)
                    DeleteButton_Click(sender, e);
            }
        }
        #endregion

    }
}
