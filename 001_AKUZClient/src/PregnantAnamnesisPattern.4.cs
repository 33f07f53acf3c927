/*
 * Handlers for a pregnancy anamnesis form that edits a PregnantDispanserisation object and the
 * ambulance card behind it. Delete and OnCollapsed remove records from the model's child
 * collections. The checkbox and radio handlers enable or disable input controls and clear the
 * fields tied to them. Two vaccination handlers query VACCINATION_ACCEPT records for the same
 * patient. One copies the records the user picks into the "other vaccinations" list, and the other
 * fills the fixed date fields once. EditCommonInfo_Click saves the pregnancy card before it opens
 * a copy of the ambulance card for editing, then merges that copy back and saves it.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Diagnostics;

namespace AKUZ.Client
{
    public partial class PregnantAnamnesisPattern : DataFormPattern
    {
        /// <summary>
        /// Shared delete handler. It works out which section to act on by comparing the sender with
        /// each section's list view and its delete button, so both controls lead to the same
        /// branch. A sender that matches no branch does nothing. Each branch asks for OK/Cancel
        /// confirmation and only then removes the list's SelectedObject from its backing
        /// collection.
        /// </summary>
        private void Delete(object sender, EventArgs e)
        {
            if (sender.Equals(this.BadHabitsListView) || sender.Equals(this.DeleteBadHabitButton))
            {
                if (MessageBox.Show("Удаление информации о вредных привычках", "Вы уверены что хотите удалить эти данные?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // Bad habits are stored in the ambulance card's records, not in a collection
                    // of the pregnancy object. The list is then rebuilt with FillBadHabitsListView
                    // instead of RefreshData.
                    this.PregnantDispanserisation.AmbulanceCard.AmbulanceRecords.Remove(((DbcListView)this.BadHabitsListView).SelectedObject);
                    FillBadHabitsListView();
                }
            }
            else if (sender.Equals(this.HazardvcLibListView) || sender.Equals(this.DeleteHazardButton))
            {
                if (MessageBox.Show("Удаление информации о профессиональных вредностях", "Вы уверены что хотите удалить эти данные?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    PregnantDispanserisation.AmbulanceCard.AmbulanceRecords.Remove(((DbcListView)this.HazardvcLibListView).SelectedObject);
                    FillBadHabitsListView();
                }
            }
            else if (sender.Equals(this.ContraceptionDbcListView) || sender.Equals(this.DeleteContraceptionButton))
            {
                if (MessageBox.Show("Удаление информации об используемых средствах контрацепции", "Вы уверены что хотите удалить эти данные?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    PregnantDispanserisation.ContraceptionHistorys.Remove(ContraceptionDbcListView.SelectedObject);
                    ContraceptionDbcListView.RefreshData();
                }
            }
            else if (sender.Equals(this.OtherVaccinationDbcListView) || sender.Equals(this.DeleteOtherVaccinationButton))
            {
                if (MessageBox.Show("Удаление информации о прививках", "Вы уверены что хотите удалить эти данные?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    PregnantDispanserisation.PregnantVaccinationInfoHistory.PregnantOtherVaccinations.Remove(OtherVaccinationDbcListView.SelectedObject);
                    OtherVaccinationDbcListView.RefreshData();
                }
            }
            else if (sender.Equals(this.UterusScarsDbcListView) || sender.Equals(this.DeleteUterusScars))
            {
                if (MessageBox.Show("Удаление информации о рубце на матке", "Вы уверены что хотите удалить эти данные?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    PregnantDispanserisation.UterusScarInformationHistorys.Remove(UterusScarsDbcListView.SelectedObject);
                    UterusScarsDbcListView.RefreshData();
                }
            }
            else if (sender.Equals(this.InfectionsDbcListView) || sender.Equals(this.DeleteInfectionsButton))
            {
                if (MessageBox.Show("Удаление информации о других социально значимых инфекциях", "Вы уверены что хотите удалить эти данные?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // The infections, IPPP, transferred-disease and trauma branches all remove
                    // from the same PregnantTransferredDiagnosiss collection. Each one then
                    // refreshes only its own list view.
                    PregnantDispanserisation.PregnantTransferredDiagnosiss.Remove(InfectionsDbcListView.SelectedObject);
                    InfectionsDbcListView.RefreshData();
                }
            }
            else if (sender.Equals(this.IPPPDbcListView) || sender.Equals(this.DeleteIPPPButton))
            {
                if (MessageBox.Show("Удаление информации об ИППП", "Вы уверены что хотите удалить эти данные?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    PregnantDispanserisation.PregnantTransferredDiagnosiss.Remove(IPPPDbcListView.SelectedObject);
                    IPPPDbcListView.RefreshData();
                }
            }
            else if (sender.Equals(this.TransferredDbcListView) || sender.Equals(this.DeleteTransferredButton))
            {
                if (MessageBox.Show("Удаление информации о перенесенных заболеваниях", "Вы уверены что хотите удалить эти данные?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    PregnantDispanserisation.PregnantTransferredDiagnosiss.Remove(TransferredDbcListView.SelectedObject);
                    TransferredDbcListView.RefreshData();
                }
            }
            else if (sender.Equals(this.TraumasDbcListView) || sender.Equals(this.DeleteTraumaButton))
            {
                if (MessageBox.Show("Удаление информации о травмах", "Вы уверены что хотите удалить эти данные?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    PregnantDispanserisation.PregnantTransferredDiagnosiss.Remove(TraumasDbcListView.SelectedObject);
                    TraumasDbcListView.RefreshData();
                }
            }
            else if (sender.Equals(this.OperationsDbcListView) || sender.Equals(this.DeleteOperationButton))
            {
                if (MessageBox.Show("Удаление информации об операциях", "Вы уверены что хотите удалить эти данные?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    PregnantDispanserisation.PregnantTransferredOperationss.Remove(OperationsDbcListView.SelectedObject);
                    OperationsDbcListView.RefreshData();
                }
            }
        }

        /// <summary>
        /// Marks a tab whose mapped string field holds text by putting "(!) " in front of its
        /// title. Null tabs and tabs with no entry in tabPagesStringFields are left alone.
        /// </summary>
        private void SetSignInTabPagesText(TabPage tabpage)
        {
            // The Contains("(!)") test makes repeat calls idempotent: a tab titled "General"
            // becomes "(!) General" once and stays that way on later calls.
            if (tabpage != null && tabPagesStringFields.TryGetValue(tabpage, out var stringField) && !tabpage.Text.Contains("(!)") && !stringField.IsNull && !stringField.IsEmpty)
            {
                tabpage.Text = "(!) " + tabpage.Text;
            }
        }

        /// <summary>
        /// Runs when a "no bad habits" or "no hazards" panel collapses. The records are removed
        /// only if the matching flag on the model is true.
        /// </summary>
        private void OnCollapsed(object sender, EventArgs e)
        {
            if (sender.Equals(this.NoBadHabitsCollapsePanel))
            {
                if (this.PregnantDispanserisation.NoBadHabits.Value)
                {
                    // Walks the items currently shown and reads each model object from the item's
                    // Tag.
                    for (int i = 0; i < BadHabitsListView.Items.Count; i++)
                    {
                        BAD_HABIT item = BadHabitsListView.Items[i].Tag as BAD_HABIT;
                        if (item.AmbulanceEvent != null)
                        {
                            // Only records created in the current ambulance event are removed,
                            // from both the event and the card. Records that belong to other
                            // events stay.
                            if (item.AmbulanceEvent.EventID.Value.Equals(PregnantDispanserisation.AmbulanceEvent.EventID.Value))
                            {
                                PregnantDispanserisation.AmbulanceEvent.AmbulanceRecords.Remove(item);
                                PregnantDispanserisation.AmbulanceCard.AmbulanceRecords.Remove(item);
                            }
                        }
                    }
                }
            }
            else if (sender.Equals(this.NoHazardCollapsePanel))
            {
                if (this.PregnantDispanserisation.NoProfessionalHazard.Value)
                {
                    for (int i = 0; i < HazardvcLibListView.Items.Count; i++)
                    {
                        OCCUPATIONAL_HAZARD item = HazardvcLibListView.Items[i].Tag as OCCUPATIONAL_HAZARD;
                        if (item.AmbulanceEvent != null)
                        {
                            if (item.AmbulanceEvent.EventID.Value.Equals(PregnantDispanserisation.AmbulanceEvent.EventID.Value))
                            {
                                PregnantDispanserisation.AmbulanceEvent.AmbulanceRecords.Remove(item);
                                PregnantDispanserisation.AmbulanceCard.AmbulanceRecords.Remove(item);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When "without pathology" is checked, the pathology text box is locked and filled with
        /// the checkbox's own caption, so that caption is stored as the result.
        /// </summary>
        private void WithoutPatologyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.PatologyTextBox.Enabled = this.PatologyTextBox.Enabled = ((!this.WithoutPatologyCheckBox.Checked));
            if (this.WithoutPatologyCheckBox.Checked)
            {
                this.PatologyTextBox.Text = this.WithoutPatologyCheckBox.Text;
            }
        }

        /// <summary>
        /// The date, therapy and number inputs are usable only while the "true" radio button is
        /// selected.
        /// </summary>
        private void HivRadioPanelButtonTrue_CheckedChanged(object sender, EventArgs e)
        {
            this.HivDateBox.Enabled = this.HivTherapyTextBox.Enabled = this.HivNumberNumBox.Enabled = this.HivRadioPanelButtonTrue.Checked;
        }

        /// <summary>
        /// The date and result inputs are disabled while the "no micropreparation" box is checked.
        /// </summary>
        private void NoMicropreparationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.UterusDateBox.Enabled = this.UterusResultTextBox.Enabled = !this.NoMicropreparationCheckBox.Checked;
            this.PregnantDispanserisation.LastMicropreparationYear.IsNull = this.PregnantDispanserisation.LastMicropreparationResult.IsNull = true;
        }

        /// <summary>
        /// Checking "no last FG information" clears the FG date and result on the
        /// WomensConsultation object and unchecks "without pathology". Unchecking it only enables
        /// the inputs again.
        /// </summary>
        private void NoLastFgInformationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.NoLastFgInformationCheckBox.Checked)
            {
                this.PregnantDispanserisation.WomensConsultation.LastFgDate.IsNull = this.PregnantDispanserisation.WomensConsultation.LastFgResult.IsNull = true;
                this.WithoutPatologyCheckBox.Checked = false;
            }
            // The same flag decides whether the date box, the "without pathology" checkbox and the
            // pathology text box are enabled.
            this.LastFgDateBox.Enabled = this.WithoutPatologyCheckBox.Enabled = this.PatologyTextBox.Enabled = (!this.NoLastFgInformationCheckBox.Checked);
            // RefreshData is needed because the model fields were changed directly, and the
            // controls would otherwise still show the old values.
            this.LastFgDateBox.RefreshData();
            this.PatologyTextBox.RefreshData();
        }

        /// <summary>
        /// The date, method and result inputs for the breast examination are disabled while the "no
        /// data" box is checked.
        /// </summary>
        private void NoBreastDbcCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.BreastDateBox.Enabled = this.BreastMethodTexBox.Enabled = this.BreastResultTexBox.Enabled = (!this.NoBreastDbcCheckBox.Checked);
            this.PregnantDispanserisation.LastBreastExaminationYear.IsNull = this.PregnantDispanserisation.LastBreastExaminationResult.IsNull = this.PregnantDispanserisation.LastBreastExaminationMethod.IsNull = true;
        }

        /// <summary>
        /// The &amp;&amp; chain short-circuits in order: user confirmation, then BeforeValidate,
        /// then IsValid. If any step fails, nothing is saved and no form opens.
        /// </summary>
        private void EditCommonInfo_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Для редактирования амбулаторной карты с данной формы необходимо сохранить карту беременности\r\nСохранить всё и продолжить?", "Сохранение карты", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && this.BeforeValidate() && this.IsValid())
            {
                // The pregnancy card is saved first, so the ambulance card form works on data that
                // is already stored.
                ArmExtension.ArmSave(this.PregnantDispanserisation, ArmExtension.ArmSaveMode.Merge);
                // The form edits a clone, so the live card changes only when the form returns a
                // result.
                AMBULANCE_CARD compareAmbCart = (AMBULANCE_CARD)this.PregnantDispanserisation.AmbulanceCard.Clone();
                compareAmbCart = OpenFormProcess.Run(compareAmbCart, true, null, this, null) as AMBULANCE_CARD;
                // A null result from the form leaves the card as it was. The refresh below still
                // runs because the pregnancy card has already been saved.
                if (compareAmbCart != null)
                {
                    // The returned card overwrites the live one. The form is marked dirty and the
                    // ambulance card is saved separately.
                    this.PregnantDispanserisation.AmbulanceCard.MergeFrom(compareAmbCart, MergeOverwriteMode.Overwrite, null);
                    this.SetDirty();
                    ArmExtension.ArmSave(this.PregnantDispanserisation.AmbulanceCard, ArmExtension.ArmSaveMode.Merge);
                }
                base.DoRefresh();
            }
        }

        /// <summary>
        /// Copies the father's name and phone from the women's consultation record into the
        /// confidant fields. The two text boxes are refreshed because they were not the source of
        /// the change.
        /// </summary>
        private void PresetFather_Click(object sender, EventArgs e)
        {
            this.PregnantDispanserisation.ConfidantFIO.Value = this.PregnantDispanserisation.WomensConsultation.FatherFIO.Value;
            this.PregnantDispanserisation.ConfidantPhone.Value = this.PregnantDispanserisation.WomensConsultation.FatherPhone.Value;
            this.ConfidantFIOTextBox.RefreshData();
            this.ConfidantPhoneTextBox.RefreshData();
        }

        /// <summary>
        /// Opens a multi-select list of earlier vaccination records so the user can choose which
        /// ones to copy into "other vaccinations".
        /// </summary>
        private void AddVaccinationFromArchive_Click(object sender, EventArgs e)
        {
            var param = new PriteTra.Common.UI.StandardListFormParameters();
            param.Entity = "AKUZ.VACCINATION_ACCEPT";
            param.CheckBoxes = false;
            param.ShowFilterBar = true;
            param.CloseOnSelect = true;
            param.Context = this.Context;
            param.MultiSelect = true;
            Criteria criteria = new Criteria();
            // The hidden filter limits the list to this patient's records with a posting date
            // before the current local time.
            criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipPatientBase), new BaseObjectOperand(this.PregnantDispanserisation.PatientBase, null)));
            criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(LocalConfiguration.GetDateTime()), CriterionOperator.Less));
            // Also requires at least one linked vaccination whose vaccine type name is in the
            // fixed list below. This is the same list that PrefillVaccinationsButton_Click maps to
            // date fields.
            CriterionChildExists criterionChildExists = new CriterionChildExists();
            criterionChildExists.Path = new Path(VACCINATION_ACCEPT.sicVaccinationLinkLibrarys);
            criterionChildExists.EntityName = VACCINATION_LINK_LIBRARY._Entity;
            criterionChildExists.Condition = new Criterion(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.sipVaccineType, VACCINE_TYPE.siaName), new ConstOperand(new List<string>() { "Столбняк" ,"Дифтерия","Корь","Краснуха","Оспа","Грипп","ВПЧ","Гепатит В"}), CriterionOperator.In, true);
            criteria.Add(criterionChildExists);
            param.HiddenFilterLexem = criteria;
            // Loads the vaccine name and posting date with the query, so the list can display
            // them.
            PathsCollection fetchAttributes = new PathsCollection();
            fetchAttributes.Add(new Path(VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.siaName));
            fetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            param.FetchAttributes = fetchAttributes;
            object res = OpenListProcess.Run(param, true);
            if (res != null)
            {
                // Each vaccination link of each selected record becomes one new
                // PREGNANT_OTHER_VACCINATION. For example, two chosen records with 2 and 1 links
                // add three rows. Each row is stamped with the current user and time, and its
                // vaccination date is the record's posting date.
                foreach(VACCINATION_ACCEPT vaccAccept in (QueryResult)res)
                {
                    foreach(VACCINATION_LINK_LIBRARY vaccLinkLibrary in vaccAccept.VaccinationLinkLibrarys)
                    {
                        var other = this.PregnantDispanserisation.PregnantVaccinationInfoHistory.PregnantOtherVaccinations.AddNewChild() as PREGNANT_OTHER_VACCINATION;
                        other.PregnantVaccinationInfoHistory = this.PregnantDispanserisation.PregnantVaccinationInfoHistory;
                        other.Users = LocalConfiguration.CurrentUser;
                        other.RecordDate.Value = LocalConfiguration.GetDateTime();
                        other.VaccineLibrary = vaccLinkLibrary.VaccineLibrary;
                        other.VaccinationDate.Value = vaccAccept.PostingDate.Value;
                    }
                    // Refreshes the list once for each selected record, after that record's links
                    // have been added.
                    this.OtherVaccinationDbcListView.RefreshData();
                }
            }
        }

        /// <summary>
        /// The button's Tag is a one-shot flag. Null or true means it has not run yet. After it
        /// runs, Tag becomes false, the tooltip is cleared and the text turns grey, so later clicks
        /// do nothing.
        /// </summary>
        private void PrefillVaccinationsButton_Click(object sender, EventArgs e)
        {
            if (this.PrefillVaccinationsButton.Tag == null || ((this.PrefillVaccinationsButton.Tag is bool) && ((bool)this.PrefillVaccinationsButton.Tag == true)))
            {
                bool hasVaccinations = false;
                // Runs directly the same patient, date and vaccine-type filter that the archive
                // picker uses, with no user selection.
                Query vacc = new Query(VACCINATION_ACCEPT._Entity);
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipPatientBase), new BaseObjectOperand(this.PregnantDispanserisation.PatientBase, null)));
                criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(LocalConfiguration.GetDateTime()), CriterionOperator.Less));
                CriterionChildExists criterionChildExists = new CriterionChildExists();
                criterionChildExists.Path = new Path(VACCINATION_ACCEPT.sicVaccinationLinkLibrarys);
                criterionChildExists.EntityName = VACCINATION_LINK_LIBRARY._Entity;
                criterionChildExists.Condition = new Criterion(new Path(VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.sipVaccineType, VACCINE_TYPE.siaName), new ConstOperand(new List<string>() { "Столбняк", "Дифтерия", "Корь", "Краснуха", "Оспа", "Грипп", "ВПЧ", "Гепатит В" }), CriterionOperator.In);
                criteria.Add(criterionChildExists);
                vacc.Condition = criteria;

                PathsCollection pathsCollection = new PathsCollection();
                // Loads the vaccine type name through the link path, because the switch below
                // reads it for each link.
                pathsCollection.Add(new Path(VACCINATION_ACCEPT.sicVaccinationLinkLibrarys, VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.sipVaccineType, VACCINE_TYPE.siaName));
                pathsCollection.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                vacc.ReturnAttributes = pathsCollection;
                QueryResult queryResult = vacc.Run();
                // Sorts the records by posting date. When a vaccine type occurs more than once,
                // later records in this order overwrite earlier ones, so each field keeps the date
                // of the last matching record.
                queryResult.Sort(new LexemList(AMBULANCE_CARD_RECORD.siaPostingDate), new List<bool>() { true });
                foreach (VACCINATION_ACCEPT item in queryResult)
                {
                    foreach(var link in item.VaccinationLinkLibrarys)
                    {
                        // Each recognised vaccine type name sets its own date field on
                        // PregnantVaccinationInfoHistory and refreshes the matching date control.
                        // Names that match no case are ignored.
                        switch (((VACCINATION_LINK_LIBRARY)link).VaccineLibrary.VaccineType.Name.Value)
                        {
                            case "Столбняк":
                                this.PregnantDispanserisation.PregnantVaccinationInfoHistory.TetanusDate.Value = item.PostingDate.Value;
                                this.TetanusDate.RefreshData();
                                hasVaccinations = true;
                                break;
                            case "Дифтерия":
                                this.PregnantDispanserisation.PregnantVaccinationInfoHistory.DiphtheriaDate.Value = item.PostingDate.Value;
                                this.DiphtheriaDate.RefreshData();
                                hasVaccinations = true;
                                break;
                            case "Корь":
                                this.PregnantDispanserisation.PregnantVaccinationInfoHistory.MeaslesDate.Value = item.PostingDate.Value;
                                this.MeaslesDate.RefreshData();
                                hasVaccinations = true;
                                break;
                            case "Краснуха":
                                this.PregnantDispanserisation.PregnantVaccinationInfoHistory.RubellaDate.Value = item.PostingDate.Value;
                                this.RubellaDate.RefreshData();
                                hasVaccinations = true;
                                break;
                            case "Оспа":
                                this.PregnantDispanserisation.PregnantVaccinationInfoHistory.ChickenPoxDate.Value = item.PostingDate.Value;
                                this.ChickenPoxDate.RefreshData();
                                hasVaccinations = true ;
                                break;
                            case "Грипп":
                                this.PregnantDispanserisation.PregnantVaccinationInfoHistory.InfluenzaDate.Value = item.PostingDate.Value;
                                this.InfluenzaDate.RefreshData();
                                hasVaccinations = true;
                                break;
                            case "ВПЧ":
                                this.PregnantDispanserisation.PregnantVaccinationInfoHistory.HPVDate.Value = item.PostingDate.Value;
                                this.HPVDate.RefreshData();
                                hasVaccinations = true;
                                break;
                            case "Гепатит В":
                                this.PregnantDispanserisation.PregnantVaccinationInfoHistory.HepatitisBDate.Value = item.PostingDate.Value;
                                this.HepatitisBDate.RefreshData();
                                hasVaccinations = true;
                                break;
                        }
                    }
                }
                // The form is marked dirty only if at least one date field was set. A patient with
                // no matching records leaves the form clean, but the button is still used up.
                if(hasVaccinations)
                {
                    this.SetDirty();
                }
                this.toolTip1.SetToolTip(PrefillVaccinationsButton, string.Empty);
                this.PrefillVaccinationsButton.Tag = false;
                this.PrefillVaccinationsButton.ForeColor = Color.DarkGray;
            }
        }

        /// <summary>
        /// Releases the designer's component container only on an explicit dispose, then lets the
        /// base class finish its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
