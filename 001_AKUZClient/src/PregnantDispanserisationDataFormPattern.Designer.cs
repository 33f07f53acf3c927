using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;

namespace AKUZ.Client
{
    public partial class PregnantDispanserisationDataFormPattern
    {
        private bool bloodGroupDateSetOnEdit;

        private void FatherWeightAkuzNumBox_TextChanged(object sender, System.EventArgs e)
        {
            if (!PregnantDispanserisation.WomensConsultation.FatherHeight.IsNull && PregnantDispanserisation.WomensConsultation.FatherHeight.Value != 0)
            {
                FatherBMITextBox.RefreshData();
            }
        }

        private void BadHabitsFatherCheckBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if ((PregnantDispanserisation.WomensConsultation.FatherBadHabits.Value & (int)SocialBadHabits.None) > 0)
            {
                PregnantDispanserisation.WomensConsultation.FatherBadHabits.Value = (int)SocialBadHabits.None;
            }
            BadHabitsFatherCheckBox.RefreshData();
        }

        private void VaccinationFatherCheckBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if ((PregnantDispanserisation.WomensConsultation.FatherVaccinations.Value & (int)Vaccinations.None) > 0)
            {
                PregnantDispanserisation.WomensConsultation.FatherVaccinations.Value = (int)Vaccinations.None;
            }
            VaccinationFatherCheckBox.RefreshData();
        }

        private void InfectionsFatherCheckBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if ((PregnantDispanserisation.WomensConsultation.FatherSociallySignificantInfections.Value & (int)SociallySignificantInfections.None) > 0)
            {
                PregnantDispanserisation.WomensConsultation.FatherSociallySignificantInfections.Value = (int)SociallySignificantInfections.None;
            }
            InfectionsFatherCheckBox.RefreshData();
        }

        private void PregnancyIncomingComboBox_OnEdited(object sender, System.EventArgs e)
        {
            RefreshData();
        }

        private void GestinationageUSNumBox_OnEdited(object sender, System.EventArgs e)
        {
            if (sender is DbcDateTimeBox box)
            {
                if (box.CurrentDateTime.Equals(lastDateValue))
                {
                    return;
                }
                else
                {
                    lastDateValue = box.CurrentDateTime;
                }
            }

            var womenConsultation = PregnantDispanserisation.WomensConsultation;
            if (!womenConsultation.FirstUSIDate.IsNull && !womenConsultation.PregnancyTermWeek.IsNull)
            {
                var estconceptionDateUSI = womenConsultation.FirstUSIDate.Value.AddDays(-(womenConsultation.PregnancyTermWeek.Value * 7));
                if (!womenConsultation.PregnancyTermDays.IsNull)
                {
                    estconceptionDateUSI = estconceptionDateUSI.AddDays(-womenConsultation.PregnancyTermDays.Value);
                }
                PregnantDispanserisation.WomensConsultation.EstimatedConceptionDateByUSI.Value = estconceptionDateUSI;
            }
            UpdateTerms();
        }

        private void LastDateMenstruationBeginVCLibDateBox_OnEdited(object sender, System.EventArgs e)
        {
            if (!LastDateMenstruationBeginVCLibDateBox.CurrentDateTime.Equals(lastDateValue))
            {
                lastDateValue = (sender as DbcDateTimeBox).CurrentDateTime;
                if (PregnantDispanserisation.WomensConsultation.EstimatedConceptionDateByUSI.IsNull || PregnantDispanserisation.WomensConsultation.PregnancyTermWeek.IsNull
                    || PregnantDispanserisation.WomensConsultation.FirstUSIDate.IsNull)
                {
                    if (!PregnantDispanserisation.WomensConsultation.LastMenstruationDate.IsNull)
                    {
                        PregnantDispanserisation.WomensConsultation.EstimatedConceptionDateByUSI.Value = PregnantDispanserisation.WomensConsultation.LastMenstruationDate.Value;
                    }
                }
                UpdateTerms();
            }
        }

        private void BloodGroupComboBox_OnEdited(object sender, System.EventArgs e)
        {
            if (BloodGroupEditReason != null)
            {
                BloodGroupEditReason.NewValue.Value = BloodGroupComboBox.SelectedItem.ToString();
            }
        }

        private void RhComboBox_OnEdited(object sender, System.EventArgs e)
        {
            if (RhEditReason != null)
            {
                RhEditReason.NewValue.Value = RhComboBox.SelectedItem.ToString();
            }
        }

        private void UpdateTerms()
        {
            var womens = PregnantDispanserisation.WomensConsultation;
            int totalAppearenceDayTerms = womens.FirstAppearenceDate.IsNull ? 0 : womens.GetCurrentPregnancyTermTotalDays(PregnantDispanserisation.WomensConsultation.FirstAppearenceDate.Value);
            if (totalAppearenceDayTerms > 0)
            {
                womens.FirstAppearenceTerm.Value = totalAppearenceDayTerms / 7;
                womens.FirstAppearenceTermDays.Value = totalAppearenceDayTerms % 7;
            }
            else
            {
                womens.FirstAppearenceTerm.IsNull = womens.FirstAppearenceTermDays.IsNull = true;
            }
            if (womens.GetCurrentPregnancyTermTotalDays(CurrentDate) > 0)
            {
                FirstAppearenceInfo.Text = $"{PregnantDispanserisation.PostingDate.Value:dd.MM.yyyy} в сроке {womens.GetCurrentPregnancyTerm(PregnantDispanserisation.PostingDate.Value)}";
                if (!womens.EstimatedConceptionDateByUSI.IsNull)
                {
                    PregnantDispanserisation.MostProbableChildbirth.Value = womens.EstimatedConceptionDateByUSI.Value.AddDays(280);
                }
                else
                {
                    PregnantDispanserisation.MostProbableChildbirth.Value = womens.LastMenstruationDate.Value.AddDays(280);
                }
                ChildbirthDatBox.RefreshData();
                PostingGestinationAgeDaysNumBox.RefreshData();
                PostingGestinationAgeNumBox.RefreshData();

                HospitalizationDbcCollapsePanel.Tag = null;
                RecommendationDbcCollapsePanel.Tag = null;
                ResultsDbcCollapsePanel.Tag = null;

                HospitalizationDbcCollapsePanel.ManualStateChange(System.Windows.Forms.CheckState.Unchecked);
                RecommendationDbcCollapsePanel.ManualStateChange(System.Windows.Forms.CheckState.Unchecked);
                ResultsDbcCollapsePanel.ManualStateChange(System.Windows.Forms.CheckState.Unchecked);

                foreach (var item in PregnancyEvent.HospitalStandartApplicationHistorys)
                {
                    ((HOSPITAL_STANDART_APPLICATION_HISTORY)item).DateDiagnosisSet.Value = PregnantDispanserisation.WomensConsultation.EstimatedConceptionDateByUSI.IsNull
                        ? PregnantDispanserisation.WomensConsultation.LastMenstruationDate.Value
                        : PregnantDispanserisation.WomensConsultation.EstimatedConceptionDateByUSI.Value;
                }

                ArmDataForm.RefreshData();
            }
        }

        private void PresetFather_Click(object sender, System.EventArgs e)
        {
            PregnantDispanserisation.WomensConsultation.FatherFIO.Value = PregnantDispanserisation.ConfidantFIO.Value;
            PregnantDispanserisation.WomensConsultation.FatherPhone.Value = PregnantDispanserisation.ConfidantPhone.Value;
            FatherFIOTextBox.RefreshData();
            FatherPhoneTextBox.RefreshData();
        }

        private void EditBloodGroupButton_Click(object sender, System.EventArgs e)
        {
            if (editReasonsSaved)
            {
                editReasonsSaved = false;

                FatherBloodGroupDateBox.ForceReadOnly = false;

                BloodGroupComboBox.Enabled = RhComboBox.Enabled = FatherBloodGroupDateBox.Enabled = true;
                RhComboBox.ForceReadOnly = BloodGroupComboBox.ForceReadOnly = false;

                AcceptBloodEditButton.Visible = true;

                EditBloodGroupButton.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.chevron-left", 20, 20);
                toolTip1.SetToolTip(EditBloodGroupButton, "Отменить изменения");

                bloodGroupDateSetOnEdit = PregnantDispanserisation.WomensConsultation.BloodGroupDate.IsNull;
                if (PregnantDispanserisation.WomensConsultation.BloodGroupDate.IsNull)
                {
                    PregnantDispanserisation.WomensConsultation.BloodGroupDate.Value = CurrentDate;
                    FatherBloodGroupDateBox.RefreshData();
                }

                BloodGroupEditReason = (PATIENT_FIELD_EDIT_REASON)PregnantDispanserisation.PatientBase.PatientFieldEditReasons.AddNewChild();
                BloodGroupEditReason.EditDate.Value = CurrentDate;
                BloodGroupEditReason.Patient = PregnantDispanserisation.PatientBase;
                BloodGroupEditReason.AttributeName.Value = (int)EditPatientAttribute.BloodGroup;
                BloodGroupEditReason.OldValue.Value = PregnantDispanserisation.PatientBase?.BloodGroup?.Name?.Value ?? string.Empty;
                BloodGroupEditReason.NewValue.Value = BloodGroupEditReason.OldValue.Value;
                BloodGroupEditReason.Reason.Value = "Уточнение персональных данных";

                RhEditReason = (PATIENT_FIELD_EDIT_REASON)PregnantDispanserisation.PatientBase.PatientFieldEditReasons.AddNewChild();
                RhEditReason.EditDate.Value = CurrentDate;
                RhEditReason.Patient = PregnantDispanserisation.PatientBase;
                RhEditReason.AttributeName.Value = (int)EditPatientAttribute.RhFactor;
                RhEditReason.OldValue.Value = PregnantDispanserisation.PatientBase.Rhesus_factor?.Name?.Value ?? string.Empty;
                RhEditReason.NewValue.Value = RhEditReason.OldValue.Value;
                RhEditReason.Reason.Value = "Уточнение персональных данных";
                bloodGroupWarningLabel.Visible = true;
            }
            else
            {
                editReasonsSaved = true;

                BloodGroupComboBox.Enabled = RhComboBox.Enabled = FatherBloodGroupDateBox.Enabled = false;
                RhComboBox.ForceReadOnly = BloodGroupComboBox.ForceReadOnly = true;

                FatherBloodGroupDateBox.ForceReadOnly = true;

                AcceptBloodEditButton.Visible = false;

                EditBloodGroupButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.edit_16;
                toolTip1.SetToolTip(EditBloodGroupButton, "Редактировать группу крови и Rh");

                BloodGroupComboBox.SelectedItem = UnchangedBloodGroup;
                RhComboBox.SelectedItem = UnchangedRh;

                if (bloodGroupDateSetOnEdit)
                {
                    PregnantDispanserisation.WomensConsultation.BloodGroupDate.IsNull = true;
                    bloodGroupDateSetOnEdit = false;
                }
                FatherBloodGroupDateBox.RefreshData();

                if (BloodGroupEditReason != null)
                {
                    PregnantDispanserisation.PatientBase.PatientFieldEditReasons.Remove(BloodGroupEditReason);
                }
                if (RhEditReason != null)
                {
                    PregnantDispanserisation.PatientBase.PatientFieldEditReasons.Remove(RhEditReason);
                }
                BloodGroupEditReason = null;
                RhEditReason = null;

                bloodGroupWarningLabel.Visible = false;
            }
        }

        private void winUIButton5_Click(object sender, System.EventArgs e)
        {
            if (BloodGroupEditReason != null && RhEditReason != null)
            {
                if (((DbcComboBoxItem)BloodGroupComboBox.SelectedItem).Object == null)
                {
                    System.Windows.Forms.MessageBox.Show("Внесите инофрмацию о группе крови беременной", "Изменение данных о группе крови и Rh",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                if (((DbcComboBoxItem)RhComboBox.SelectedItem).Object == null)
                {
                    System.Windows.Forms.MessageBox.Show("Внесите инофрмацию об Rh беременной", "Изменение данных о группе крови и Rh",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                var message = $"Вы подтверждаете корректность введенной информации и сохранение карты беременности?\r\r"
                                + $"Группа крови:\rПредыдущее значение: {BloodGroupEditReason.OldValue.Value}" +
                                $"\rНовое значение: {BloodGroupEditReason.NewValue.Value}\r\r"
                                + $"Rh:\rПредыдущее значение: {RhEditReason.OldValue.Value}" +
                                $"\rНовое значение: {RhEditReason.NewValue.Value}";

                if (System.Windows.Forms.MessageBox.Show(message, "Подтверждение данных", System.Windows.Forms.MessageBoxButtons.OKCancel,
                        System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    editReasonsSaved = true;

                    if (!BeforeValidate() || !IsValid())
                    {
                        editReasonsSaved = false;
                        return;
                    }

                    UnchangedRh = PregnantDispanserisation.PatientBase.Rhesus_factor;
                    UnchangedBloodGroup = PregnantDispanserisation.PatientBase.BloodGroup;

                    ArmExtension.ArmSave(PregnantDispanserisation, ArmExtension.ArmSaveMode.Merge);

                    DoRefresh();

                    BloodGroupComboBox.Enabled = RhComboBox.Enabled = FatherBloodGroupDateBox.Enabled = false;
                    RhComboBox.ForceReadOnly = BloodGroupComboBox.ForceReadOnly = true;

                    FatherBloodGroupDateBox.ForceReadOnly = true;

                    AcceptBloodEditButton.Visible = false;

                    EditBloodGroupButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.edit_16;
                    toolTip1.SetToolTip(EditBloodGroupButton, "Редактировать группу крови и Rh");

                    BloodGroupEditReason = null;
                    RhEditReason = null;

                    bloodGroupWarningLabel.Visible = false;
                }
            }
        }

        private void AntiRhesusDbcListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
        {
        }

        private bool isRecordAvailable(POST currentPost, POST creator)
        {
            if ((creator.Division.Branch.BranchSettings.Value & (int)BRANCH.BranchSettingsFlag.Universal) == 0
                || object.Equals(CurrentPost.Division.Branch.LpuID.Value, creator.Division.Branch.LpuID.Value))
            {
                if ((creator.Division.Branch.LpuMain.LpuSettings.Preferences.Value & (int)LpuPreference.IsWithoutPredefinedFilter) == 0
                    || object.Equals(CurrentPost.Division.Branch.LpuMain.LpuID.Value, creator.Division.Branch.LpuMain.LpuID.Value))
                {
                    return true;
                }
            }
            return false;
        }

        private void RefreshAntirhesus()
        {
            bool visible = PregnantDispanserisation.PatientBase.Rhesus_factor != null && PregnantDispanserisation.PatientBase.Rhesus_factor.Code.Value != (int)RhesusEnum.Unknown && PregnantDispanserisation.WomensConsultation?.FatherRhesusFactor?.Code?.Value != null && PregnantDispanserisation.WomensConsultation.FatherRhesusFactor.Code.Value != PregnantDispanserisation.PatientBase.Rhesus_factor.Code.Value;
            AddAntiRhesusButton.Enabled = DeleteAntiRhesusButton.Enabled = AddAntiRhesusButton.Visible = DeleteAntiRhesusButton.Visible = visible;
            AntiRhesusDbcListView.ForceReadOnly = !AddAntiRhesusButton.Visible;
        }

        private void FatherRhComboBox_OnEdited(object sender, System.EventArgs e)
        {
            RefreshAntirhesus();
        }

        private void NoMenstruationDateCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (NoMenstruationDateCheckBox.Checked)
            {
                PregnantDispanserisation.WomensConsultation.LastMenstruationDate.IsNull = true;
                LastDateMenstruationBeginVCLibDateBox.ForceReadOnly = true;
                LastDateMenstruationBeginVCLibDateBox.RefreshData();
                if (PregnantDispanserisation.WomensConsultation.FirstUSIDate.IsNull || PregnantDispanserisation.WomensConsultation.PregnancyTermWeek.IsNull)
                {
                    PregnantDispanserisation.WomensConsultation.EstimatedConceptionDateByUSI.IsNull = true;
                }
            }
            else
            {
                LastDateMenstruationBeginVCLibDateBox.ForceReadOnly = false;
                LastDateMenstruationBeginVCLibDateBox.RefreshData();
            }
        }

        private void PostingDateBox_OnEdited(object sender, System.EventArgs e)
        {
            if (!PostingDateBox.CurrentDateTime.HasValue || !PostingDateBox.CurrentDateTime.Equals(lastDateValue))
            {
                lastDateValue = (sender as DbcDateTimeBox).CurrentDateTime;
                UpdateTerms();
            }
        }

        private void AddHospitalizationInfo_Click(object sender, EventArgs e)
        {
            var hospitalizationObject = PregnantDispanserisation.Clone() as PREGNANT_DISPANSERISATION;
            var process = OpenFormProcess.Create(hospitalizationObject.PregnantHospitalizationInfos.AddNewChild() as PREGNANT_HOSPITALIZATION_INFO, true, Context, this);
            if (process.Run()[process] is PREGNANT_HOSPITALIZATION_INFO)
            {
                PregnantDispanserisation.MergeFrom(hospitalizationObject);
                SetDirty();
                SetHospitalizations();
            }
        }

        private void DeleteHospitalizationButton_Click(object sender, EventArgs e)
        {
            if (HospitalizationListView.SelectedObject != null)
            {
                if (HospitalizationListView.SelectedObject is PREGNANT_HOSPITALIZATION_INFO hospitalization)
                {
                    if (MessageBox.Show(@"Вы уверены что хотите удалить сведения о госпитализации?", @"Удаление сведений о госпитализации",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        PregnantDispanserisation.PregnantHospitalizationInfos.Remove(hospitalization);
                        SetDirty();
                        SetHospitalizations();
                    }
                }
                else
                {
                    MessageBox.Show(@"Удалять можно только сведения о госпитализациях, внесенные вручную", @"Удаление сведений о госпитализации",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void HospitalizationListView_DoubleClick(object sender, EventArgs e)
        {
            if (HospitalizationListView.SelectedObject is PREGNANT_HOSPITALIZATION_INFO hospitalization)
            {
                OpenFormProcess.Run(hospitalization, true, Context, ArmDataForm);
                SetHospitalizations();
            }
            else if (HospitalizationListView.SelectedObject is MOVEMENTS_DIVISION_CARD)
            {
                var objectsToShow = new Dictionary<string, string>();
                var amb = (HospitalizationListView.SelectedObject as MOVEMENTS_DIVISION_CARD).AmbulanceEvent;

                var htmlBody = CreateObjectContent(amb);
                htmlBody = BrowserHtmlVisualizerExtension.GetHTMLFromBody("", htmlBody);
                objectsToShow.Add("Осмотры", htmlBody);

                var viewer = new BrowserViewerForm(objectsToShow);
                viewer.SchemaComponent = UIHelper.GetSchemaComponent(this);

                OpenFormProcess.Run(viewer, true);
            }
        }

        private string CreateObjectContent(BaseObject mainBaseObject)
        {
            var sb = new StringBuilder();

            var lock2 = BrowserHtmlVisualizerExtension.IsLock;
            BrowserHtmlVisualizerExtension.IsLock = true;

            if (mainBaseObject is AMBULANCE_EVENT cardRecord)
            {
                sb.AppendLine(cardRecord.GetEventHtml(CurrentPost, Context, false, null, false, out var lastDE, false, false));
            }

            BrowserHtmlVisualizerExtension.IsLock = lock2;

            return sb.ToString();
        }

        private void AddPreviousPregnancies_Click(object sender, EventArgs e)
        {
            var pregnantDispanserisationCopy = PregnantDispanserisation.Clone() as PREGNANT_DISPANSERISATION;
            var pregnantDispanserisationNew = pregnantDispanserisationCopy.PreviousPregnanciesInformations.AddNewChild() as PREVIOUS_PREGNANCIES_INFORMATION;

            if (OpenFormProcess.Run(pregnantDispanserisationNew, true, Context, this) is PREVIOUS_PREGNANCIES_INFORMATION)
            {
                PregnantDispanserisation.MergeFrom(pregnantDispanserisationCopy);
                SetDirty();
                PregnantAnamnesisPattern.FillPreviousPregnanciesListView(PreviousPregnanciesListView, PregnantDispanserisation);
            }
        }

        private void DeletePreviousPregnancies_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Вы уверены что хотите удалить эти данные?", "Удаление информации о предыдущих беременностях",
                System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                if (PreviousPregnanciesListView.SelectedObject is PREVIOUS_PREGNANCIES_INFORMATION currentPregnantInformaion)
                {
                    currentPregnantInformaion.PreviousPregnanciesLinkComplications.RemoveAll();
                    currentPregnantInformaion.PreviousPregnanicesNewbornInformations.RemoveAll();
                    PregnantDispanserisation.PreviousPregnanciesInformations.Remove(currentPregnantInformaion);
                    SetDirty();
                    PregnantAnamnesisPattern.FillPreviousPregnanciesListView(PreviousPregnanciesListView, PregnantDispanserisation);
                }
            }
        }

        private void PreviousPregnanciesListView_DoubleClick(object sender, EventArgs e)
        {
            var pregnantDispanserisationCopy = PregnantDispanserisation.Clone() as PREGNANT_DISPANSERISATION;
            var currentPregnantInformaion = pregnantDispanserisationCopy.Apartment[(sender as DbcListView).SelectedObject];

            if (OpenFormProcess.Run(currentPregnantInformaion, true, Context, this) != null)
            {
                PregnantDispanserisation.MergeFrom(pregnantDispanserisationCopy);
                SetDirty();
                PregnantAnamnesisPattern.FillPreviousPregnanciesListView(PreviousPregnanciesListView, PregnantDispanserisation);
            }
        }

        private void PreviousPregnanciesListView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Insert)
            {
                AddPreviousPregnancies_Click(sender, e);
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Delete && (sender as DbcListView).SelectedObject != null)
            {
                DeletePreviousPregnancies_Click(sender, e);
            }
        }

        private void ChildbirthDatBox_OnEdited(object sender, System.EventArgs e)
        {
            ArmDataForm.RefreshData();
        }

        private void PostingDateBox_Enter(object sender, System.EventArgs e)
        {
            lastDateValue = (sender as DbcDateTimeBox).CurrentDateTime;
        }

        private void HospitalizationDbcCollapsePanel_CollapseStateChanged(object sender, System.EventArgs e)
        {
            if (!HospitalizationDbcCollapsePanel.IsCollapsed)
            {
                if (HospitalizationDbcCollapsePanel.Tag == null)
                {
                    SetHospitalizations();

                    HospitalizationDbcCollapsePanel.Tag = true;
                }
            }
        }

        private void ResultsDbcCollapsePanel_CollapseStateChanged(object sender, System.EventArgs e)
        {
            if (!ResultsDbcCollapsePanel.IsCollapsed)
            {
                if (ResultsDbcCollapsePanel.Tag == null)
                {
                    SetResultsConsultations();

                    ResultsDbcCollapsePanel.Tag = true;
                }
            }
        }

        private void RecommendationDbcCollapsePanel_CollapseStateChanged(object sender, System.EventArgs e)
        {
            if (!RecommendationDbcCollapsePanel.IsCollapsed)
            {
                if (RecommendationDbcCollapsePanel.Tag == null)
                {
                    SetMonitoringRecommendations();

                    RecommendationDbcCollapsePanel.Tag = true;
                }
            }
        }

    }
}
