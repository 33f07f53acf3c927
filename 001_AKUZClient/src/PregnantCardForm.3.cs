/*
 * Event handlers for the pregnant card form that keep card fields and their dependent controls in
 * step, work out risk-assessment flags, and copy allergy and vaccination data from the patient's
 * ambulatory card. Child records are added the same way each time. The code clones the parent,
 * adds a new child to the clone, edits it in a modal form through OpenFormProcess.Run, and merges
 * the clone back with KeepExisting only when the form returns a non-null object. It then refreshes
 * the list view and calls SetDirty. When a checkbox, combo or habit flag makes a field no longer
 * apply, the handlers null that field, then disable and refresh its control so no stale value
 * remains.
 */
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.HtmlEditor;
using System;
using System.Data;
using System.Windows.Forms;
using VCLib.Collections;
using VCLib.Diagnostics;
using VCLib.Extensions.BaseObject;
using VCLib.Extensions.DataTable;
using VCLib.Extensions.Object;
using VCLib.SDProcessing;
using AKUZ.Entities;
using FIAS.Entities;
using PriteTra.Expression.Serialize;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using AKUZ.Common;
using PriteTra.Common.Expression;
using PriteTra.Common.UI;
using VCLib.WinForms.Controls;
using VMP.Entities;
using VCLib.Collections.Query;
using STOR.Entities;

namespace AKUZ.Client
{
    public partial class PregnantCardForm : AKUZDataForm
    {
        /// <summary>
        /// Fills the computed flags of a risk assessment from its motherhood event. The age code,
        /// the marital flag and the short-height flag are each set from data fetched in one step.
        /// </summary>
        private void FillPregnantRiskAssessments(PREGNANT_RISK_ASSESSMENT pra)
        {
            // The paths cover the birthday, the marital status, the height from the first survey
            // and the record dates, so that every later property access reads data loaded by the
            // Fetch call below.
            pra.FetchAttributes = new PathsCollection();
            pra.FetchAttributes.Add(new Path(PREGNANT_PROFILE.sipMotherhoodEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            pra.FetchAttributes.Add(new Path(PREGNANT_PROFILE.sipMotherhoodEvent, EVENT_BASE.sichMaritalstatus));
            pra.FetchAttributes.Add(new Path(PREGNANT_PROFILE.sipMotherhoodEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.FIRST_SURVEY_OF_PREGNANT"), FIRST_SURVEY_OF_PREGNANT.siaHeight));
            pra.FetchAttributes.Add(new Path(PREGNANT_PROFILE.sipMotherhoodEvent, AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.siaRecordDate));
            pra.Fetch(false);
            // Age is the difference of calendar years only, and month and day are ignored. A
            // difference of 18 or less gives code 0, 40 or more gives 1, and anything between
            // gives 2. For example, a difference of 25 gives 2.
            if (DateTime.Now.Year - pra.MotherhoodEvent.AmbulanceCard.Patient.Birthday.Year <= 18)
            {
                pra.MothersAge.Value = 0;
            }
            else
                if (DateTime.Now.Year - pra.MotherhoodEvent.AmbulanceCard.Patient.Birthday.Year >= 40)
                {
                    pra.MothersAge.Value = 1;
                }
                else
                {
                    pra.MothersAge.Value = 2;
                }
            // MaritalStatus is set to true only when the status code is 2. Any other value, or a
            // null, leaves it unchanged rather than resetting it to false.
            if (!pra.MotherhoodEvent.Maritalstatus.IsNull)
                if (pra.MotherhoodEvent.Maritalstatus.Value == 2)
                {
                    pra.MaritalStatus.Value = true;
                }
            if (pra.MotherhoodEvent.AmbulanceRecords.Count > 0)
            {
                // Records are sorted by record date first, because only the first
                // FIRST_SURVEY_OF_PREGNANT found in this order decides the height flag.
                pra.MotherhoodEvent.AmbulanceRecords.Sort(new PathsList(MEDICAL_RECORD.siaRecordDate), true);

                foreach (AMBULANCE_CARD_RECORD item in pra.MotherhoodEvent.AmbulanceRecords)
                {
                    // At the first survey record the loop ends either way. A null height or one
                    // above 158 breaks out and leaves Height unchanged, while 158 or less sets it
                    // true and returns. For example, 155 sets true and 160 leaves the flag as it
                    // was.
                    if (item is FIRST_SURVEY_OF_PREGNANT)
                    {
                        var fsop = (FIRST_SURVEY_OF_PREGNANT)(object)item;
                        if (fsop.Height.IsNull || fsop.Height.Value > 158)
                        {
                            break;
                        }
                        pra.Height.Value = true;
                        return;
                    }
                }
            }
        }

        private void PregnantRiskLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Work happens on a clone, so cancelling the edit form, which returns null, leaves
            // PregnantCard untouched. The new assessment comes from the clone's apartment so it
            // belongs to the same object graph it is added to.
            var loc_pc = (MOTHERHOOD_EVENT)PregnantCard.Clone();
            var pra = (PREGNANT_RISK_ASSESSMENT)loc_pc.Apartment.GetInstance("AKUZ.PREGNANT_RISK_ASSESSMENT", true);
            loc_pc.PregnantProfiles.Add(pra);
            pra = OpenFormProcess.Run(pra, true, null, this, new Path(MOTHERHOOD_EVENT.sicPregnantProfiles, new StepAs("AKUZ.PREGNANT_RISK_ASSESSMENT"))) as PREGNANT_RISK_ASSESSMENT;
            if (pra != null)
            {
                // Merging with KeepExisting copies the accepted profile into the card without
                // overwriting values the card already holds.
                PregnantCard.MergeFrom(loc_pc, MergeOverwriteMode.KeepExisting);
                PregnantRiskLibListView.RefreshData();
                this.SetDirty();
            }
        }

        private void MaternityLeaveWithVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            // The leave end date is derived from the start date: 193 days when the multiplicity
            // checkbox is ticked, otherwise 139. It reads the checkbox state, not
            // PregnantCard.Multiplicity. A null start date leaves the end date as it is.
            if (!PregnantCard.MaternityLeaveWith.IsNull)
            {
                if (MultiplicityCheckBox.Checked)
                {
                    PregnantCard.MaternityLeave.Value = PregnantCard.MaternityLeaveWith.Value.AddDays(193);
                }
                else
                    if (!PregnantCard.MaternityLeaveWith.IsNull)
                    {
                        PregnantCard.MaternityLeave.Value = PregnantCard.MaternityLeaveWith.Value.AddDays(139);
                    }
                MaternityLeaveVCLibDateBox.RefreshData();
            }
        }

        private void GetCertificateLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void OpenACLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the ambulatory card only when the form passes IsValid.
            if (IsValid())
            {
                var ac = (AMBULANCE_CARD)PregnantCard.AmbulanceCard.Clone();
                // The card opens read-only when no main LPU is configured, when the card has no
                // LPU, or when its LPU differs from the main one.
                var ro = LocalConfiguration.LpuMain == null || ac.CardLpu == null || !BaseObject.Equals(ac.CardLpu, LocalConfiguration.LpuMain);
                ac = OpenFormProcess.Run(ac, true, "Pulmology", this, new Path(EVENT_BASE.sipAmbulanceCard), ro) as AMBULANCE_CARD;
                if (ac != null)
                {
                    PregnantCard.AmbulanceCard.MergeFrom(ac, MergeOverwriteMode.KeepExisting);
                    this.SetDirty();
                }
            }
        }

        private void FillFromCardLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Confirmation is asked only when pregnant allergy records already exist. An empty
            // list is filled without asking, and answering No changes nothing.
            if (PregnantCard.PregnantAllergicAnamnesiss.Count == 0 || MessageBox.Show("Вы действительно хотите перезаписать все алергологические реакции в карте беременной на реакции из амбулаторной карты?", "Перезапись алергологических реакций", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                PregnantCard.PregnantAllergicAnamnesiss.Clear();
                // Each ambulatory allergy record becomes one pregnant record with its date, type
                // and reaction. Its allergen links point to the same directory entries instead of
                // copies.
                foreach (ALLERGIC_ANAMNESIS item in PregnantCard.AmbulanceCard.AllergicAnamnesiss)
                {
                    PREGNANT_ALLERGIC_ANAMNESIS alanam = (PREGNANT_ALLERGIC_ANAMNESIS)PregnantCard.PregnantAllergicAnamnesiss.AddNewChild();
                    alanam.ActualDate.Value = item.PostingDate.Value;
                    alanam.AllergicType.Value = item.AllergicType.Value;
                    alanam.AllergicReaction.Value = item.AllergicReaction.Value;
                    foreach (ALLERGIC_ANAMNESIS_LINK_ALLEREGEN alergen in item.AllergicAnamnesisLinkAlleregens)
                    {
                        PREGNANT_ANAMNESIS_ALLERGEN_LINK p = (PREGNANT_ANAMNESIS_ALLERGEN_LINK)alanam.PregnantAnamnesisAllergenLinks.AddNewChild();
                        p.DirectoryOfAllergens = alergen.DirectoryOfAllergens;
                    }
                }
                this.SetDirty();
                AllergicVCLibListView.RefreshData();
            }
        }

        private void AllergicVCLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The new allergy record is created in a clone of the ambulatory card and dated with
            // the date part of LocalConfiguration.GetDateTime.
            var loc_ac = (AMBULANCE_CARD)PregnantCard.AmbulanceCard.Clone();
            ALLERGIC_ANAMNESIS aa = (ALLERGIC_ANAMNESIS)loc_ac.AllergicAnamnesiss.AddNewChild();
            aa.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
            aa = OpenFormProcess.Run(aa, true, Context, this, new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicAllergicAnamnesiss)) as ALLERGIC_ANAMNESIS;
            if (aa != null)
            {
                // One accepted add makes two records: the ambulatory record is merged into the
                // real ambulatory card, and a matching pregnant record is built from it below.
                PregnantCard.AmbulanceCard.MergeFrom(loc_ac, MergeOverwriteMode.KeepExisting);
                var paa = (PREGNANT_ALLERGIC_ANAMNESIS)PregnantCard.PregnantAllergicAnamnesiss.AddNewChild();
                // The date is copied only when present, so a cleared posting date leaves
                // ActualDate null.
                if (!aa.PostingDate.IsNull)
                { paa.ActualDate.Value = aa.PostingDate.Value; }
                paa.AllergicType.Value = aa.AllergicType.Value;
                paa.AllergicReaction.Value = aa.AllergicReaction.Value;
                foreach (ALLERGIC_ANAMNESIS_LINK_ALLEREGEN alergen in aa.AllergicAnamnesisLinkAlleregens)
                {
                    PREGNANT_ANAMNESIS_ALLERGEN_LINK p = (PREGNANT_ANAMNESIS_ALLERGEN_LINK)paa.PregnantAnamnesisAllergenLinks.AddNewChild();
                    p.DirectoryOfAllergens = alergen.DirectoryOfAllergens;
                }
                this.SetDirty();
                AllergicVCLibListView.RefreshData();
            }
        }

        private void WorkConditionComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            // The hazards text box is editable only when WorkCondition is 2. In any other case,
            // including null, the stored hazards are cleared and the box is refreshed to show the
            // empty value.
            if (!PregnantCard.WorkCondition.IsNull && PregnantCard.WorkCondition.Value == 2)
            {
                OccupationalHazardsDbcTextBox.Enabled = true;
            }
            else
            {
                PregnantCard.OccupationalHazards.IsNull = true;
                OccupationalHazardsDbcTextBox.Enabled = false;
                OccupationalHazardsDbcTextBox.RefreshData();
            }
        }

        private void SmokingPeriodNumBox_OnEdited(object sender, EventArgs e)
        {
            YearsLabel.Text = initYearsLabel();
        }
        private string initYearsLabel()
        {
            // A null smoking period shows the fixed label; otherwise the label is built from the
            // period value.
            return PregnantCard.SmokingPeriod.IsNull ? "годы" : U.NumberWord(PregnantCard.SmokingPeriod.Value, "год", "года", "лет");
        }

        private void PerniciousHabitsDbcBitCheckedListBox_OnEdited(object sender, EventArgs e)
        {
            refreshPerniciousHabitsControls();
        }

        /// <summary>
        /// Called whenever the habit list changes. For smoking, alcohol and drugs, it enables the
        /// matching inputs when the flag is on. When the flag is off it nulls the related card
        /// fields first, then disables and refreshes the controls. Combo boxes are locked through
        /// ForceReadOnly instead of Enabled.
        /// </summary>
        private void refreshPerniciousHabitsControls()
        {
            if (PregnantCard.IsSmoking)
            {
                SmokingPeriodNumBox.Enabled = true;
                SmokingAmountDbcComboBoxTbl.ForceReadOnly = false;
                SmokingAmountDbcComboBoxTbl.RefreshData();
            }
            else
            {
                PregnantCard.SmokingPeriod.IsNull = true;
                PregnantCard.SmokingAmount.IsNull = true;
                SmokingPeriodNumBox.Enabled = false;
                SmokingAmountDbcComboBoxTbl.ForceReadOnly = true;
                SmokingPeriodNumBox.RefreshData();
                SmokingAmountDbcComboBoxTbl.RefreshData();
            }
            if (PregnantCard.IsAlcoholic)
            {
                AlcoholAmountNumBox.Enabled = true;
                AlcoholTypeDbcTextBox.Enabled = true;
                DrinkingPeriodDbcComboBoxTbl.ForceReadOnly = false;
                DrinkingPeriodDbcComboBoxTbl.RefreshData();
            }
            else
            {
                PregnantCard.AlcoholAmount.IsNull = true;
                PregnantCard.AlcoholType.IsNull = true;
                PregnantCard.DrinkingPeriod.IsNull = true;
                AlcoholAmountNumBox.Enabled = false;
                AlcoholTypeDbcTextBox.Enabled = false;
                DrinkingPeriodDbcComboBoxTbl.ForceReadOnly = true;
                AlcoholAmountNumBox.RefreshData();
                AlcoholTypeDbcTextBox.RefreshData();
                DrinkingPeriodDbcComboBoxTbl.RefreshData();
            }
            if (PregnantCard.IsDrugEater)
            {
                DrugNameDbcTextBox.Enabled = true;
            }
            else
            {
                PregnantCard.DrugName.IsNull = true;
                DrugNameDbcTextBox.Enabled = false;
                DrugNameDbcTextBox.RefreshData();
            }
        }

        private void MultiplicityCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Visibility follows PregnantCard.Multiplicity, not the checkbox directly. Turning it
            // off also clears the stored fetus count so a hidden value is not saved.
            FetusCountNumBox.Visible = PregnantCard.Multiplicity.Value;
            if (!PregnantCard.Multiplicity.Value) { PregnantCard.FetusCount.IsNull = true; }
            FetusCountNumBox.RefreshData();
            SetDirty();
        }

        private void VaccinationsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //открываем список
            var ids = new LexemList();
            // IDs of vaccines already recorded on the pregnant card are collected so the picker
            // can leave them out.
            foreach (PREGNANT_VACCINATIONS_INFO item in PregnantCard.PregnantVaccinationsInfos)
            {
                ids.Add(new ConstOperand(item.VaccineLibrary.VaccineLibraryID.Value));
            }
            var criteria = new Criteria();
            // Only vaccination links whose acceptance record belongs to this patient's ambulatory
            // card are listed.
            criteria.Add(new Criterion(new Path(VACCINATION_LINK_LIBRARY.sipVaccinationAccept, AMBULANCE_CARD_RECORD.sipAmbulanceCard),
                new BaseObjectOperand(PregnantCard.AmbulanceCard, null)));
            // The NotIn criterion is added only when there is at least one ID to exclude.
            if (ids.Count > 0)
                criteria.Add(new Criterion(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.siaVaccineLibraryID),
                    ids, CriterionOperator.NotIn, true));
            // The fetch attributes preload the acceptance posting date and the vaccine display
            // name used when the selected items are copied below.
            var parLib = new StandardListFormParameters
            {
                Entity = "AKUZ.VACCINATION_LINK_LIBRARY",
                Context = "Filter UI",
                HiddenFilterLexem = criteria,
                FetchAttributes = new PathsCollection(new Path(VACCINATION_LINK_LIBRARY.sipVaccinationAccept, AMBULANCE_CARD_RECORD.siaPostingDate),
                    new Path(VACCINATION_LINK.sipVaccineLibrary, BaseObject.SSDisplayName)),
                MultiSelect = true
            };
            var list = OpenListProcess.OpenListModalMultiSelect(parLib);
            if (list != null && list.Count > 0)
            {
                foreach (VACCINATION_LINK_LIBRARY item in list)
                {
                    var pvi = (PREGNANT_VACCINATIONS_INFO)PregnantCard.PregnantVaccinationsInfos.AddNewChild();
                    // GetTheSame resolves the vaccine in the new record's apartment, so the
                    // pregnant record refers to an object in its own graph. Its date is taken from
                    // the acceptance record's posting date.
                    pvi.VaccineLibrary = item.VaccineLibrary.GetTheSame(new PathsCollection(new Path(BaseObject.SSDisplayName)), pvi.Apartment);
                    pvi.Date.Value = item.VaccinationAccept.PostingDate.Value;
                }
                this.SetDirty();
                VaccinationsLibListView.RefreshData();
            }
        }

        private void ObstetricRiskDataGridView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Only the first obstetric risk row, added while the list is still empty, gets its
            // name pre-filled with the fixed text. Later rows start blank.
            if (PregnantCard.ObstetricRisks.Count == 0 && e.DataObjects.Count > 0)
            {
                var oo = e.DataObjects[0] as OBSTETRIC_RISK;
                if (oo != null)
                {
                    oo.RiskName.Value = "Тромбоэмболические осложнения";
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call, when disposing is
            // true, and not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
