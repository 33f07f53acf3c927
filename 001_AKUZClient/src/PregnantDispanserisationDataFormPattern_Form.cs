/*
 * Loads the pregnancy dispensary record that belongs to a pregnancy event and drives the form that
 * edits it. OnLoad pulls the record out of the event, fetches every attribute path listed by
 * PDPathsCollection in one call and prepares controls and icons, all before the base load runs.
 * GetData runs after the base class has bound data and then adjusts control states. Some of that
 * work is done only once, behind the firstRefresh flag, and the rest is redone on every refresh.
 * IsValid requires a pregnancy dating source and a pregnancy number before the base checks run,
 * and the double-click handlers open selected list items in their own forms.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PriteTra;
using AKUZ.Entities;
using PriteTra.Common.Fields;
using VCLib.Client;
using VCLib.WinForms.Controls;
using VCLib.Common;
using VCLib.Entities;
using PriteTra.Base;
using PriteTra.Processes.UI;
using PriteTra.Processes.Common.EventHandling;
using PriteTra.Expression;
using PriteTra.UI;
namespace AKUZ.Client
{
    public partial class PregnantDispanserisationDataFormPattern : DataFormPattern
    {
        /// <summary>
        /// Returns the base class's required paths with one more added: the diagnosis-set date of
        /// each hospital standard application history under the event base.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            // The path is appended to the collection from the base call rather than replacing it,
            // so the base class's own requirements stay in the list.
            paths.Add(new Path(EVENT_BASE.sicHospitalStandartApplicationHistorys, AKUZ.Entities.HOSPITAL_STANDART_APPLICATION_HISTORY.siaDateDiagnosisSet));

            return paths;
        }

        /// <summary>
        /// Builds the fetch list that OnLoad assigns to the dispensary record before calling Fetch,
        /// so the attributes read later in this form are loaded in one call. These include blood
        /// group, Rh, menstruation date, father fluorography, pregnancy type and the previous
        /// pregnancies. Multi-step paths walk through references and collections. For example, the
        /// weight path goes from the record to each previous pregnancy, then to each newborn entry
        /// and its weight.
        /// </summary>
        private PathsCollection PDPathsCollection()
        {
            PathsCollection pc = new PathsCollection();
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, Entities.PATIENT.sipBloodGroup, ENUMS.siaCode));
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, Entities.PATIENT.sipBloodGroup, ENUMS.siaName));
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, Entities.PATIENT.sipRhesus_factor, ENUMS.siaCode));
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, Entities.PATIENT.sipRhesus_factor, ENUMS.siaName));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaBMI));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaHemotranfusion));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaLastMenstruationDate));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaLastFgResult));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaLastFgDate));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaFatherFluorograohyDate));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaFatherFluorographyResult));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaFirstAppearenceDate));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaEstimatedConceptionDateByUSI));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaFirstUSIDate));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaPregnancyTermWeek));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaPregnancyTermDays));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaFatherSTI));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaFatherChronicDisease));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.siaFatherHeredity));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaFatherAnotherInfections));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.sichPregnancyType));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.sipFatherRhesusFactor, ENUMS.siaCode));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, PREVIOUS_PREGNANCIES_INFORMATION.siaOutcomeDate));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, Entities.PREVIOUS_PREGNANCIES_INFORMATION.siaYear));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, Entities.PREVIOUS_PREGNANCIES_INFORMATION.sichOutcome));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, Entities.PREVIOUS_PREGNANCIES_INFORMATION.sichPregnancyType));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, Entities.PREVIOUS_PREGNANCIES_INFORMATION.sichVRTType));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, Entities.PREVIOUS_PREGNANCIES_INFORMATION.siaPrematureBirth));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, Entities.PREVIOUS_PREGNANCIES_INFORMATION.siaGestationalAge));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, Entities.PREVIOUS_PREGNANCIES_INFORMATION.siaUnspecifiedComplications));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, Entities.PREVIOUS_PREGNANCIES_INFORMATION.sicPreviousPregnanicesNewbornInformations, Entities.PREVIOUS_PREGNANICES_NEWBORN_INFORMATION.siaWeight));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, Entities.PREVIOUS_PREGNANCIES_INFORMATION.sicPreviousPregnanicesNewbornInformations, Entities.PREVIOUS_PREGNANICES_NEWBORN_INFORMATION.siaHeight));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, Entities.PREVIOUS_PREGNANCIES_INFORMATION.sicPreviousPregnanicesNewbornInformations, Entities.PREVIOUS_PREGNANICES_NEWBORN_INFORMATION.sichSex));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, Entities.PREVIOUS_PREGNANCIES_INFORMATION.sicPreviousPregnanicesNewbornInformations, Entities.PREVIOUS_PREGNANICES_NEWBORN_INFORMATION.siaBornAlive));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, Entities.PREVIOUS_PREGNANCIES_INFORMATION.sicPreviousPregnanciesLinkComplications, Entities.PREVIOUS_PREGNANCIES_LINK_COMPLICATION.siaMKB));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sicPreviousPregnanciesInformations, Entities.PREVIOUS_PREGNANCIES_INFORMATION.sicPreviousPregnanciesLinkComplications, Entities.PREVIOUS_PREGNANCIES_LINK_COMPLICATION.siaDiagnosis));
            // Paths that start from DISPANSERISATION_INIT, AMBULANCE_CARD_RECORD and
            // MEDICAL_RECORD members go into the same collection that is later assigned to the
            // dispensary record.
            pc.Add(new Path(Entities.DISPANSERISATION_INIT.siaMkb));
            pc.Add(new Path(Entities.DISPANSERISATION_INIT.siaDiagnosis));
            pc.Add(new Path(Entities.DISPANSERISATION_INIT.sipCheckUpGroup));
            pc.Add(new Path(Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
            pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision));
            pc.Add(new Path(Entities.PREGNANT_DISPANSERISATION.silWomensConsultation, Entities.WOMENS_CONSULTATION.sichPregnancyType));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.siaConfidantFIO));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.siaConfidantPhone));
            pc.Add(new Path(DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate));
            pc.Add(new Path(DISPANSERISATION_INIT.silDispanserisationEnd, DISPANSERISATION_END.sipCheckUpStatusEnd, ENUMS.siaName));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sipObstetricHospitalStage, OBSTETRIC_HOSPITAL_STAGE.siaChildbirthTime));
            pc.Add(new Path(PREGNANT_DISPANSERISATION.sipObstetricHospitalStage, OBSTETRIC_HOSPITAL_STAGE.siaPostingDate));
            // The group of "No…" flag attributes is fetched together with the rest of the record.
            pc.Add(new Path(AKUZ.Entities.PREGNANT_DISPANSERISATION.siaNoBadHabits));
            pc.Add(new Path(AKUZ.Entities.PREGNANT_DISPANSERISATION.siaNoVaccinationInfo));
            pc.Add(new Path(AKUZ.Entities.PREGNANT_DISPANSERISATION.siaNoContraception));
            pc.Add(new Path(AKUZ.Entities.PREGNANT_DISPANSERISATION.siaNoInfections));
            pc.Add(new Path(AKUZ.Entities.PREGNANT_DISPANSERISATION.siaNoIPPP));
            pc.Add(new Path(AKUZ.Entities.PREGNANT_DISPANSERISATION.siaNoOperationsAndTraumas));
            pc.Add(new Path(AKUZ.Entities.PREGNANT_DISPANSERISATION.siaNoProfessionalHazard));
            pc.Add(new Path(AKUZ.Entities.PREGNANT_DISPANSERISATION.siaNoUterusScars));
            pc.Add(new Path(AKUZ.Entities.PREGNANT_DISPANSERISATION.siaNoHemotransfusion));
            return pc;
        }

        public override void GetData()
        {
            // Base data binding runs first, so the control states set below overwrite whatever the
            // binding produced.
            base.GetData();

            // The no-menstruation-date box is ticked only for an existing consultation whose date
            // is null; a new consultation leaves the box as it is.
            if (PregnantDispanserisation.WomensConsultation.LastMenstruationDate.IsNull && !PregnantDispanserisation.WomensConsultation.IsNew)
            {
                NoMenstruationDateCheckBox.Checked = true;
            }

            // This block runs only while firstRefresh is true and clears the flag at its end, so
            // later GetData calls skip it.
            if (firstRefresh)
            {
                // The post's current fetch list is saved and replaced by five narrow paths for
                // this fetch. The saved paths are added back only after Fetch, so the fetch loads
                // just the five paths while the post keeps its earlier list plus these.
                PathsCollection pc = CurrentPost.FetchAttributes;
                CurrentPost.FetchAttributes = new PathsCollection()
                {
                    new Path(PriteTra.Common.BaseObject.SSDisplayName),
                    new Path(POST.sipWorker, WORKER.siaSnils),

                    new Path(RESOURCE.sipDivision,DIVISION.sipBranch,BRANCH.sichBranchSettings),
                    new Path(RESOURCE.sipDivision,DIVISION.sipBranch,BRANCH.sipLpuMain,LPU_MAIN.silLpuSettings,LPU_SETTINGS.sichPreferences),
                    
                    new Path(RESOURCE.siaResourceID)
                };

                CurrentPost.Fetch();
                CurrentPost.FetchAttributes.Add(pc);

                // Skipped for a new record or a null father fluorography result. Otherwise the
                // stored text is compared with the checkbox caption: a match ticks the box and
                // disables the pathology text box, and any other text unticks the box and enables
                // it.
                if (!PregnantDispanserisation.IsNew && !PregnantDispanserisation.WomensConsultation.FatherFluorographyResult.IsNull)
                {
                    if (PregnantDispanserisation.WomensConsultation.FatherFluorographyResult.Value.Equals(WithoutPatologyCheckBoxFather.Text))
                    {
                        WithoutPatologyCheckBoxFather.Checked = true;
                        PatologyTextBoxFather.Enabled = false;
                    }
                    else
                    {
                        WithoutPatologyCheckBoxFather.Checked = false;
                        PatologyTextBoxFather.Enabled = true;
                    }
                }

                // The three collapse panels are set to unchecked on the first refresh only.
                HospitalizationDbcCollapsePanel.ManualStateChange(CheckState.Unchecked);
                RecommendationDbcCollapsePanel.ManualStateChange(CheckState.Unchecked);
                ResultsDbcCollapsePanel.ManualStateChange(CheckState.Unchecked);

				firstRefresh = false;
			}

            ArmDataForm.SetInfoPanel(PregnancyEvent);

            // The tab-to-field map is rebuilt on every refresh, so each entry points at the
            // current consultation's fields. SetSignInTabPagesText looks tabs up in this map.
            tabPagesStringFields = new Dictionary<TabPage, StringField>()
            {
                {tabPage1, PregnantDispanserisation.WomensConsultation.FatherSTI },
                {tabPage2, PregnantDispanserisation.WomensConsultation.FatherChronicDisease},
                {tabPage3, PregnantDispanserisation.WomensConsultation.FatherHeredity},
                {tabPage4, PregnantDispanserisation.WomensConsultation.FatherAnotherInfections}
            };

            // The VRT inputs are enabled only when the pregnancy type is present and equals 2. A
            // null type or a type of 1 leaves all four disabled.
            VRTNumber.Enabled = VRTDateBox.Enabled = VRTFetusCountNumBox.Enabled = VRTDonorAgeNumBox.Enabled
            = !PregnantDispanserisation.WomensConsultation.PregnancyType.IsNull
                    && PregnantDispanserisation.WomensConsultation.PregnancyType.Value == 2;

            // The transfer combo box's read-only state follows the enabled state that was just
            // assigned to VRTNumber and the three other boxes.
            VRTTransferComboBox.ForceReadOnly = !VRTNumber.Enabled;

            // Marks each father-history tab whose field has text.
            foreach (var tabpageStingField in tabPagesStringFields)
            {
                SetSignInTabPagesText(tabpageStingField.Key);
            }

            // The BMI box and both posting gestational-age boxes are set read-only through both
            // properties on every refresh.
            BMINumBox2.ForceReadOnly = BMINumBox2.ReadOnly = true;
            PostingGestinationAgeNumBox.ForceReadOnly = PostingGestinationAgeNumBox.ReadOnly =
             PostingGestinationAgeDaysNumBox.ForceReadOnly = PostingGestinationAgeDaysNumBox.ReadOnly = true;

            // The anti-Rh data and the previous-pregnancies list are refilled after the base
            // binding on each refresh.
            RefreshAntirhesus();
            PregnantAnamnesisPattern.FillPreviousPregnanciesListView(PreviousPregnanciesListView, PregnantDispanserisation);
		}

        /// <summary>
        /// The checks run in order. The first one that fails shows a warning and returns false
        /// without reaching base.IsValid.
        /// </summary>
        public override bool IsValid()
        {
            // Either the last menstruation date or the USI estimated conception date is enough;
            // the check fails only when both are null.
            if (PregnantDispanserisation.WomensConsultation.LastMenstruationDate.IsNull && PregnantDispanserisation.WomensConsultation.EstimatedConceptionDateByUSI.IsNull)
            {
                MessageBox.Show("Заполните дату последней менструации, либо дату и срок по УЗИ", "Не заполнены обязательные поля", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // A null pregnancy number blocks saving even when the dates are filled.
            if (PregnantDispanserisation.PregnancyNumber.IsNull)
            {
                MessageBox.Show("Заполните порядковый номер беременности", "Не заполнены обязательные поля", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return base.IsValid();
        }

        /// <summary>
        /// Sets up the dispensary record and its controls, and calls base.OnLoad only at the end,
        /// after the record is fetched.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The record comes from the pregnancy event's dispensary attribute. Everything after
            // this line in the method reads it.
            PregnantDispanserisation = PregnancyEvent.GetAttribute(AKUZ.Entities.PREGNANCY_EVENT.sipcPregnantDispanserisation) as PREGNANT_DISPANSERISATION;

            // FetchAttributes must be assigned before Fetch so that the one fetch loads every path
            // in PDPathsCollection.
            PregnantDispanserisation.FetchAttributes = PDPathsCollection();
            PregnantDispanserisation.Fetch();

            // The blood group and Rh combos start disabled and forced read-only.
            BloodGroupComboBox.Enabled = RhComboBox.Enabled = false;
            BloodGroupComboBox.ForceReadOnly = RhComboBox.ForceReadOnly = true;

            // The patient's blood group and Rh are captured here, after the fetch and before any
            // edit on the form.
            UnchangedBloodGroup = PregnantDispanserisation.PatientBase.BloodGroup;
            UnchangedRh = PregnantDispanserisation.PatientBase.Rhesus_factor;

            // The add and delete buttons share 20-by-20 icons rendered from SVG resources.
            AddAntiRhesusButton.BackgroundImage = AddPreviousPregnancies.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.WinUI.Add", 20, 20);
            DeleteAntiRhesusButton.BackgroundImage = DeletePreviousPregnancies.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.WinUI.Dismiss", 20, 20);

            // The accept button gets a 16-by-16 icon and starts hidden.
            AcceptBloodEditButton.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.Выполнено", 16, 16);
            AcceptBloodEditButton.Visible = false;

            // Shows the posting date as day.month.four-digit year, followed by the pregnancy term
            // calculated for that same posting date.
            FirstAppearenceInfo.Text = string.Format("{0:dd.MM.yyyy} в сроке {1}", PregnantDispanserisation.PostingDate.Value, PregnantDispanserisation.WomensConsultation.GetCurrentPregnancyTerm(PregnantDispanserisation.PostingDate.Value));


            // When the record has no vaccination info history, a new one is created through the
            // record's apartment and linked in both directions, so the form has an object to bind
            // to.
            if (PregnantDispanserisation.PregnantVaccinationInfoHistory == null)
            {
                PREGNANT_VACCINATION_INFO_HISTORY pvih = PregnantDispanserisation.Apartment.GetInstance("AKUZ.PREGNANT_VACCINATION_INFO_HISTORY", true) as PREGNANT_VACCINATION_INFO_HISTORY;
                PregnantDispanserisation.PregnantVaccinationInfoHistory = pvih;
                pvih.PregnantDispanserisation = PregnantDispanserisation;
            }

			base.OnLoad(e);
        }


        /// <summary>
        /// Results of type DIAGNOSTICS_RESULTS open through the form process with the "doctor"
        /// argument; any other selected result opens through the generic content opener.
        /// </summary>
        private void ResultsListView_DoubleClick(object sender, EventArgs e)
        {
            if (ResultsListView.SelectedObject is DIAGNOSTICS_RESULTS)
            {
                OpenFormProcess.Run(ResultsListView.SelectedObject, true, "doctor", this);
            }
            else ArmExtension.OpenObjectContent(ResultsListView.SelectedObject, this.Context, this);
        }

        /// <summary>
        /// The process is created instead of run directly so that the date, post and context
        /// parameters are set before Run.
        /// </summary>
        private void RecommendationsListView_DoubleClick(object sender, EventArgs e)
        {
            Process p = OpenFormProcess.Create(RecommendationsListView.SelectedObject, true, "set_pregnant_recommendation", this);
            p.SetParameterValue("CurrentDate", CurrentDate);
            p.SetParameterValue("CurrentPost", CurrentPost);
            p.SetParameterValue("CurrentContext", this.Context);
            p.Run();
        }

        /// <summary>
        /// Adds the "(!) " prefix to a tab's caption when its mapped field is neither null nor
        /// empty. The Contains check stops repeated refreshes from stacking prefixes. A null tab,
        /// or a tab missing from the map, is left unchanged.
        /// </summary>
        private void SetSignInTabPagesText(TabPage tabpage)
        {
            StringField sf;
            if (tabpage != null && tabPagesStringFields.TryGetValue(tabpage, out sf) && !tabpage.Text.Contains("(!)") && !sf.IsNull && !sf.IsEmpty)
            {
                tabpage.Text = "(!) " + tabpage.Text;
            }
        }
    }
}
