/*
 * Edits one COVID registry treatment stage, which it reads from DataObjectAtPath.
 * CustomInitControls binds each control to a stage attribute and fills the two nosology dropdowns.
 * RefreshData then works out which buttons and boxes are enabled or read-only from the current
 * data. Edit handlers clear dependent values down two chains: nosology → diagnosis code →
 * complication code, and outcome → final diagnosis, Ppd and Fpd. OnSelecting handlers narrow the
 * reference pickers with hidden filters. Child rows are removed locally while they have no id;
 * rows with an id are removed through a deletion request that needs a saved, valid stage. The
 * Select links import records from modal list pickers as new child rows. Clicks in the tree view
 * show only the group boxes whose captions match the clicked node and its descendants.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Client.UI;
using AKUZ.Entities;
using EHR.Entities;
using Recipe.Common;

namespace AKUZ.Client
{
	public partial class CovidRegistryStageForm : AKUZDataForm
	{
        #region Проперти

        /// <summary>
        /// Casts the form's bound object to COVID_REGISTRY_STAGE on every access. Every handler
        /// reads and writes through this property, so it always points at whatever stage the form
        /// currently shows. A bound object of another type makes the cast throw.
        /// </summary>
        COVID_REGISTRY_STAGE CovidRegistryStage
        {
            get
            {
                return (COVID_REGISTRY_STAGE)DataObjectAtPath;
            }
        }

        #endregion

        #region  Конструктор

        public CovidRegistryStageForm()
            : base()
		{
			InitializeComponent();
            // Expanding the root node makes all seven section nodes visible as soon as the form
            // opens.
            treeView1.Nodes["CommonInfoNode"].Expand();

            //Включить скрол в флоу-панели
            flowLayoutPanel1.AutoScroll = false;
            // AutoScroll is switched off first because HorizontalScroll settings take effect only
            // while AutoScroll is off. Switching it back on afterwards keeps vertical scrolling
            // and leaves the horizontal bar disabled.
            flowLayoutPanel1.HorizontalScroll.Enabled = false;
            flowLayoutPanel1.AutoScroll = true;
		}

		/// <summary>
		/// Each scalar control gets its stage attribute path and is then connected to the form.
		/// Each list view also gets its Add/Open/Delete link labels before it is connected. The two
		/// nosology combos are filled with their reference entries before they are connected.
		/// </summary>
		protected override void CustomInitControls()
		{
            this.moVCLibLinkBox.SetDataPath(COVID_REGISTRY_STAGE.sipmo);
			// Selects which attribute of the referenced object the medical organisation box
			// displays as its text.
			this.moVCLibLinkBox.DisplayLexem = new Path(EHR_RUS_MDR308.sianameShort);
			this.Connect(this.moVCLibLinkBox);

			this.stage_typeVCLibLinkBox.SetDataPath(COVID_REGISTRY_STAGE.sipstage_type);
			this.Connect(this.stage_typeVCLibLinkBox);

			this.diagnosis_mainMKBCodeCovidLinkBox.SetDataPath(COVID_REGISTRY_STAGE.siadiagnosis_main);
			this.Connect(this.diagnosis_mainMKBCodeCovidLinkBox);

			this.variantVCLibLinkBox.SetDataPath(COVID_REGISTRY_STAGE.sipvariant);
			this.Connect(this.variantVCLibLinkBox);

			this.diagnosis_complicationMKBCodeCovidLinkBox.SetDataPath(COVID_REGISTRY_STAGE.siadiagnosis_complication);
			this.Connect(this.diagnosis_complicationMKBCodeCovidLinkBox);

			this.pneumonia_confirmed_lansavolyDbcComboBoxTbl.SetDataPath(COVID_REGISTRY_STAGE.sichpneumonia_confirmed_lansavoly);
			this.Connect(this.pneumonia_confirmed_lansavolyDbcComboBoxTbl);

			this.approved_dateVCLibDateBox.SetDataPath(COVID_REGISTRY_STAGE.siaapproved_date);
			this.Connect(this.approved_dateVCLibDateBox);

			this.hospitalization_dateVCLibDateBox.SetDataPath(COVID_REGISTRY_STAGE.siahospitalization_date);
			this.Connect(this.hospitalization_dateVCLibDateBox);

			this.disease_outcomeVCLibLinkBox.SetDataPath(COVID_REGISTRY_STAGE.sipdisease_outcome);
            this.Connect(this.disease_outcomeVCLibLinkBox);

            this.disease_outcome_dateVCLibDateBox.SetDataPath(COVID_REGISTRY_STAGE.siadisease_outcome_date);
            this.Connect(this.disease_outcome_dateVCLibDateBox);

            this.ExamsDbcListView2.SetDataPath(COVID_REGISTRY_STAGE.sicExams);
            // The link labels become the list view's own add, open and delete commands. Only the
            // Del label has extra logic, through the OnDel handler wired in the designer.
            this.ExamsDbcListView2.SetAddButton(this.AddExamLinkLabel);
            this.ExamsDbcListView2.SetOpenButton(this.OpenExamLinkLabel);
            this.ExamsDbcListView2.SetDelButton(this.DelExamLinkLabel);
            this.Connect(this.ExamsDbcListView2);

            this.DailiesDbcListView2.SetDataPath(COVID_REGISTRY_STAGE.sicDailies);
            this.DailiesDbcListView2.SetAddButton(this.AddDailyLinkLabel);
            this.DailiesDbcListView2.SetOpenButton(this.OpenDailyLinkLabel);
            this.DailiesDbcListView2.SetDelButton(this.DelDailyLinkLabel);
            this.Connect(this.DailiesDbcListView2);

            this.AntiviralsDbcListView2.SetDataPath(COVID_REGISTRY_STAGE.sicAntivirals);
            this.AntiviralsDbcListView2.SetAddButton(this.AddAntiviralLinkLabel);
            this.AntiviralsDbcListView2.SetOpenButton(this.OpenAntiviralLinkLabel);
            this.AntiviralsDbcListView2.SetDelButton(this.DelAntiviralLinkLabel);
            this.Connect(this.AntiviralsDbcListView2);

            this.InstrExamsDbcListView2.SetDataPath(new Path(AKUZ.Entities.COVID_REGISTRY_STAGE.sicInstrExams));
            this.InstrExamsDbcListView2.SetAddButton(this.AddInstrExamLinkLabel);
            this.InstrExamsDbcListView2.SetOpenButton(this.OpenInstrExamLinkLabel);
            this.InstrExamsDbcListView2.SetDelButton(this.DelInstrExamLinkLabel);
            this.Connect(this.InstrExamsDbcListView2);

            // Both read-only text boxes are bound to the NameEHR attribute of the reference class,
            // not to a stage attribute. Each is connected to its code link box, so it shows the
            // name of whatever code that box currently holds.
            diagnosis_mainDbcTextBox.SetDataPath(EHR_RUS_Q492DBN7IL.siaNameEHR);
            this.diagnosis_mainMKBCodeCovidLinkBox.Connect(diagnosis_mainDbcTextBox);

            diagnosis_complicationDbcTextBox.SetDataPath(EHR_RUS_Q492DBN7IL.siaNameEHR);
            this.diagnosis_complicationMKBCodeCovidLinkBox.Connect(diagnosis_complicationDbcTextBox);

            psm_exam_refusingDbcCheckBox.SetDataPath(COVID_REGISTRY_STAGE.siapsm_exam_refusing);
            this.Connect(psm_exam_refusingDbcCheckBox);

            diagnosis_hasnt_complicationDbcCheckBox.SetDataPath(COVID_REGISTRY_STAGE.siadiagnosis_hasnt_complication);
            this.Connect(diagnosis_hasnt_complicationDbcCheckBox);

            this.DeathcertsDbcListView2.SetDataPath(new Path(AKUZ.Entities.COVID_REGISTRY_STAGE.sicDeathcerts));
            this.DeathcertsDbcListView2.SetAddButton(this.AddDeathcertLinkLabel);
            this.DeathcertsDbcListView2.SetOpenButton(this.OpenDeathcertLinkLabel);
            this.DeathcertsDbcListView2.SetDelButton(this.DelDeathcertLinkLabel);
            this.Connect(this.DeathcertsDbcListView2);

            MainDiagnosisNosologyDbcComboBoxTbl.SetDataPath(COVID_REGISTRY_STAGE.sipMainDiagnosisNosology);
            // Loads the reference entries for the MainDiagnosisNosology attribute of the stage
            // entity. The two null arguments and -1 are passed through as they are.
            var MainDiagnosisNosologyResult = EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.COVID_REGISTRY_STAGE", "MainDiagnosisNosology", null, null, -1);
            // The list is sorted by IdEHR before the combo is filled, so the dropdown shows the
            // entries in IdEHR order rather than in load order.
            MainDiagnosisNosologyResult.Sort(new LexemList(EHR.Entities.EHR_RUS_OOB2LCFLEB.siaIdEHR));
            this.MainDiagnosisNosologyDbcComboBoxTbl.FillComboBoxWithBaseObjects(MainDiagnosisNosologyResult);
            this.Connect(this.MainDiagnosisNosologyDbcComboBoxTbl);

            CompDiagnosisNosologyDbcComboBoxTbl.SetDataPath(COVID_REGISTRY_STAGE.sipCompDiagnosisNosology);
            // Same loading and sorting as for the main nosology, here for the complication
            // nosology attribute.
            var CompDiagnosisNosologyResult = EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.COVID_REGISTRY_STAGE", "CompDiagnosisNosology", null, null, -1);
            CompDiagnosisNosologyResult.Sort(new LexemList(EHR.Entities.EHR_RUS_OOB2LCFLEB.siaIdEHR));
            this.CompDiagnosisNosologyDbcComboBoxTbl.FillComboBoxWithBaseObjects(CompDiagnosisNosologyResult);
            this.Connect(this.CompDiagnosisNosologyDbcComboBoxTbl);
        }

        /// <summary>
        /// A fixed caption; it does not change with the stage's contents.
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Этап лечения";
            }
        }

        /// <summary>
        /// Adds to the base set the paths that the handlers of this form read, so they are fetched
        /// together with the stage. The three linked diagnosis objects are tested for null in
        /// RefreshData. The daily ivl/ekmo/orit values drive the stage-type filter. The outcome's
        /// IdEHR is compared with 1. The two dates bound the daily-result picker. The patient path
        /// feeds all three Select pickers.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

            requiredAttributes.Add(COVID_REGISTRY_STAGE.silFinalClinicalDiag);
            requiredAttributes.Add(COVID_REGISTRY_STAGE.silFpd);
            requiredAttributes.Add(COVID_REGISTRY_STAGE.silPpd);
            requiredAttributes.Add(COVID_REGISTRY_STAGE.siadiagnosis_main);
            requiredAttributes.Add(COVID_REGISTRY_STAGE.sipMainDiagnosisNosology);
            requiredAttributes.Add(COVID_REGISTRY_STAGE.sipCompDiagnosisNosology);
            requiredAttributes.Add(COVID_REGISTRY_STAGE.siadisease_outcome_date);
            requiredAttributes.Add(COVID_REGISTRY_STAGE.siahospitalization_date);

            // A two-step path asks for an attribute of every child row in the Dailies collection,
            // not of the stage itself.
            requiredAttributes.Add(new Path(COVID_REGISTRY_STAGE.sicDailies, COVID_REGISTRY_STAGE_DAILY.sichivl));
            requiredAttributes.Add(new Path(COVID_REGISTRY_STAGE.sicDailies, COVID_REGISTRY_STAGE_DAILY.sichekmo));
            requiredAttributes.Add(new Path(COVID_REGISTRY_STAGE.sicDailies, COVID_REGISTRY_STAGE_DAILY.sichorit));
            requiredAttributes.Add(new Path(COVID_REGISTRY_STAGE.sipdisease_outcome, EHR_RUS_361IUF0GP3.siaIdEHR));// Обязательно заполнить Исход заболевания

            // Three steps reach the patient through the registry record and its person. The Select
            // handlers dereference this chain directly.
            requiredAttributes.Add(new Path(COVID_REGISTRY_STAGE.sipCovidRegistryReg, COVID_REGISTRY_REG.sipPerson, COVID_REGISTRY_PERSON.sipPatient));
            return requiredAttributes;
        }

        /// <summary>
        /// In editable mode each helper derives its controls' state from the data. Order matters:
        /// the outcome helper runs after the three delete-button helpers and turns those buttons
        /// off again when the outcome is missing or not 1. The hasnt_complication helper runs after
        /// the main-diagnosis helper, so its result is the one that stays on the complication code
        /// box. base.RefreshData runs last, after all the states are set.
        /// </summary>
        public override void RefreshData()
        {
            if (this.ForceReadOnly == false)
            {
                this.DelFinalClinicalDiagButtonRefreshControls();
                this.DelFpdButtonRefreshControls();
                this.DelPpdButtonRefreshControls();
                this.Diagnosis_mainMKBCodeCovidLinkBoxRefreshControls();
                this.Disease_outcomeVCLibLinkBoxRefreshControls();
                this.Diagnosis_hasnt_complicationDbcComboBoxTblRefreshControls();
                this.MainDiagnosisNosologyDbcComboBoxTblRefreshControls();
            }
            else
            {
                // In read-only mode nothing may be deleted. The open buttons stay enabled when
                // their object exists, so the object can still be viewed; OpenFormProcess receives
                // ForceReadOnly.
                this.DelFinalClinicalDiagButton.Enabled = false;
                this.DelPpdButton.Enabled = false;
                this.DelFpdButton.Enabled = false;

                if (this.CovidRegistryStage.FinalClinicalDiag == null)
                    this.FinalClinicalDiagButton.Enabled = false;
                if (this.CovidRegistryStage.Ppd == null)
                    this.PpdButton.Enabled = false;
                if (this.CovidRegistryStage.Fpd == null)
                    this.FpdButton.Enabled = false;
            }

            base.RefreshData();
        }
        #endregion

        #region Обработчики событий элементов интерфейса

        #region Общая информация о пациенте
        #region Заключительный клинический диагноз пациента

        /// <summary>
        /// Обновление статуса кнопки "Удалить ЗАКЛЮЧИТЕЛЬНЫЙ КЛИНИЧЕСКИЙ ДИАГНОЗ ПАЦИЕНТА"
        /// </summary>
        private void DelFinalClinicalDiagButtonRefreshControls()
        {
            // The delete button is enabled exactly when a final clinical diagnosis is attached.
            if (this.CovidRegistryStage.FinalClinicalDiag != null)
            {
                this.DelFinalClinicalDiagButton.Enabled = true;
                return;
            }

            this.DelFinalClinicalDiagButton.Enabled = false;
        }

        /// <summary>
        /// The child form edits a clone, not the live stage. Changes reach the live stage only
        /// through MergeFrom, and only when the form returns a BaseObject and reports a
        /// modification. Cancelling the form, or closing it without changes, leaves the live stage
        /// as it was.
        /// </summary>
        private void FinalClinicalDiagButton_Click(object sender, EventArgs e)
        {
            COVID_REGISTRY_STAGE stage = (COVID_REGISTRY_STAGE)CovidRegistryStage.Clone();

            if (stage.FinalClinicalDiag == null)
            {
                // A missing diagnosis is created in the clone's Apartment and linked back to the
                // clone. The new object therefore becomes part of the live stage only if MergeFrom
                // runs.
                stage.FinalClinicalDiag = COVID_REGISTRY_FINAL_CLINICAL_DIAG.GetInstance(true, (stage).Apartment);
                stage.FinalClinicalDiag.CovidRegistryStage = stage;
            }

            bool modified;
            // The silFinalClinicalDiag path tells the opened form which stage attribute it edits.
            // ForceReadOnly passes this form's read-only mode on to the child form.
            object formResult = PriteTra.Processes.UI.OpenFormProcess.Run(stage.FinalClinicalDiag, true,
                                                                      null, this,
                                                                      new Path(COVID_REGISTRY_STAGE
                                                                                   .silFinalClinicalDiag), out modified,
                                                                      ForceReadOnly);
            if (formResult is BaseObject && modified)
            {
                // Copies the clone's state, including a newly created diagnosis, into the live
                // stage. SetDirty then marks the stage as unsaved.
                CovidRegistryStage.MergeFrom(stage);
                this.DelFinalClinicalDiagButton.Enabled = true;
                this.SetDirty();
                    this.DelFinalClinicalDiagButtonRefreshControls();
            }
        }
        #endregion
        #region Предварительный клинический диагноз пациента
        /// <summary>
        /// Обновление статуса кнопки "Удалить Предварительный клинический диагноз пациента"
        /// </summary>
        private void DelPpdButtonRefreshControls()
        {
            // The delete button is enabled exactly when a Ppd object is attached.
            if (this.CovidRegistryStage.Ppd != null)
            {
                this.DelPpdButton.Enabled = true;
                return;
            }

            this.DelPpdButton.Enabled = false;
        }

        private void PpdButton_Click(object sender, EventArgs e)
        {
            // Same clone, edit and merge sequence as for the final clinical diagnosis, here for
            // Ppd under the silPpd path.
            COVID_REGISTRY_STAGE stage = (COVID_REGISTRY_STAGE)CovidRegistryStage.Clone();
            if (stage.Ppd == null)
            {
                stage.Ppd = COVID_REGISTRY_STAGE_PPD.GetInstance(true, (stage).Apartment);
                stage.Ppd.CovidRegistryStage = stage;
            }

            bool modified;
            object formResult = PriteTra.Processes.UI.OpenFormProcess.Run(stage.Ppd, true,
                                                                      null, this,
                                                                      new Path(COVID_REGISTRY_STAGE.silPpd), out modified,
                                                                      ForceReadOnly);
            if (formResult is BaseObject && modified)
            {
                CovidRegistryStage.MergeFrom(stage);
                this.DelPpdButton.Enabled = true;
                this.SetDirty();
            }
        }
        #endregion
        #region Выполнение патологоанатомического (судебно-медицинского) исследования (вскрытия)
        /// <summary>
        /// Обновление статуса кнопки "Удалить Выполнение патологоанатомического (судебно-медицинского) исследования (вскрытия)"
        /// </summary>
        private void DelFpdButtonRefreshControls()
        {
            // The delete button is enabled exactly when an Fpd object is attached.
            if (this.CovidRegistryStage.Fpd != null)
            {
                this.DelFpdButton.Enabled = true;
                return;
            }

            this.DelFpdButton.Enabled = false;
        }

        private void FpdButton_Click(object sender, EventArgs e)
        {
            // Same clone, edit and merge sequence as for the final clinical diagnosis, here for
            // Fpd under the silFpd path.
            COVID_REGISTRY_STAGE stage = (COVID_REGISTRY_STAGE)CovidRegistryStage.Clone();
            if (stage.Fpd == null)
            {
                stage.Fpd = COVID_REGISTRY_STAGE_FPD.GetInstance(true, (stage).Apartment);
                stage.Fpd.CovidRegistryStage = stage;
            }

            bool modified;
            object formResult = PriteTra.Processes.UI.OpenFormProcess.Run(stage.Fpd, true,
                                                                      null, this,
                                                                      new Path(COVID_REGISTRY_STAGE.silFpd), out modified,
                                                                      ForceReadOnly);
            if (formResult is BaseObject && modified)
            {
                CovidRegistryStage.MergeFrom(stage);
                this.DelFpdButton.Enabled = true;
                this.SetDirty();
                this.DelFpdButtonRefreshControls();
            }
        }
        #endregion
        #region Удаление заключительного клинического диагноза пациента
        private void DelFinalClinicalDiagButton_Click(object sender, EventArgs e)
        {
            // Clearing happens only after a Yes answer. The reference is only nulled on the live
            // stage, and the form is marked dirty so that saving carries the change.
            if (MessageBox.Show("Вы действительно хотите удалить заключительный клинический диагноз пациента?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                this.CovidRegistryStage.FinalClinicalDiag = null;
                this.DelFinalClinicalDiagButton.Enabled = false;
                this.SetDirty();
                this.DelFinalClinicalDiagButtonRefreshControls();
            }
        }
        #endregion
        #region Удаление предварительного клинического диагноза пациента
        private void DelPpdButton_Click(object sender, EventArgs e)
        {
            // Same confirm, clear and mark-dirty sequence, for Ppd.
            if (MessageBox.Show("Вы действительно хотите удалить предварительный патологоанатомический (судебно-медицинский) диагноз?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                this.CovidRegistryStage.Ppd = null;
                this.DelPpdButton.Enabled = false;
                this.SetDirty();
            }
        }
        #endregion
        #region Удаление выполнения патологоанатомического (судебно-медицинского) исследования (вскрытия)
        private void DelFpdButton_Click(object sender, EventArgs e)
        {
            // Same confirm, clear and mark-dirty sequence, for Fpd, followed by a re-check of its
            // delete button.
            if (MessageBox.Show("Вы действительно хотите удалить заключительный патологоанатомический (судебно-медицинский) диагноз?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                this.CovidRegistryStage.Fpd = null;
                this.DelFpdButton.Enabled = false;
                this.SetDirty();
                this.DelFpdButtonRefreshControls();
            }
        }
        #endregion

		/// <summary>
		/// Runs before the stage-type picker opens. It sets or removes a hidden filter depending on
		/// the daily rows.
		/// </summary>
		private void stage_typeVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			if(this.CovidRegistryStage.Dailies.Count > 0)
			{
				bool IsAnyTrue = false;
				foreach (COVID_REGISTRY_STAGE_DAILY Daily in this.CovidRegistryStage.Dailies)
				{
					// A row counts when any of the three values is non-null, not only when it is
					// true. A row with ivl set to false still counts. For example, one row whose
					// only value is ekmo makes IsAnyTrue true and stops the loop.
					if(Daily.ivl.IsNull == false || Daily.ekmo.IsNull == false || Daily.orit.IsNull == false)
					{
						IsAnyTrue = true;
						break;
					}
				}
				if(IsAnyTrue)
				{
					Criteria HiddenFilter = null;
					HiddenFilter = new Criteria();
					// Two IdEHR criteria against the constants 1 and 3 are added, each with the
					// extra Criterion flag set to true. They restrict which stage types the picker
					// offers.
					HiddenFilter.Add(new Criterion(EHR_RUS_A4SV6A2T5D.siaIdEHR, new ConstOperand(1), true));
					HiddenFilter.Add(new Criterion(EHR_RUS_A4SV6A2T5D.siaIdEHR, new ConstOperand(3), true));
					this.stage_typeVCLibLinkBox.HiddenFilter = HiddenFilter;
				}
				else
				{
					// The filter is reset to null in both no-match branches, so a filter from an
					// earlier selection does not stay on the box.
					this.stage_typeVCLibLinkBox.HiddenFilter = null;
				}
			}
			else
			{
				this.stage_typeVCLibLinkBox.HiddenFilter = null;
			}
		}

		private void diagnosis_mainMKBCodeCovidLinkBox_OnEdited(object sender, EventArgs e)
		{
			// A new main diagnosis invalidates the complication code. It is cleared in the data
			// and in both complication controls before they are redisplayed.
			this.CovidRegistryStage.diagnosis_complication.IsNull = true;
			this.diagnosis_complicationMKBCodeCovidLinkBox.SelectedObject = null;
            this.diagnosis_complicationDbcTextBox.Text = null;

            // The read-only state is recomputed before the two RefreshData calls, so the
            // complication box is redrawn with its new state.
            this.Diagnosis_mainMKBCodeCovidLinkBoxRefreshControls();

            diagnosis_complicationMKBCodeCovidLinkBox.RefreshData();
            diagnosis_complicationDbcTextBox.RefreshData();
        }

        /// <summary>
        /// The complication code stays read-only until a main diagnosis and a complication nosology exist.
        /// </summary>
        private void Diagnosis_mainMKBCodeCovidLinkBoxRefreshControls()
        {
            // diagnosis_main is a scalar attribute checked with IsEmpty. CompDiagnosisNosology is
            // a reference checked for null.
            if (this.CovidRegistryStage.diagnosis_main.IsEmpty || this.CovidRegistryStage.CompDiagnosisNosology == null)
            {
                this.diagnosis_complicationMKBCodeCovidLinkBox.ForceReadOnly = true;
                return;
            }

            this.diagnosis_complicationMKBCodeCovidLinkBox.ForceReadOnly = false;
		}

		private void diagnosis_complicationMKBCodeCovidLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// Limits the complication picker to entries flagged as complications whose nosology
			// equals the chosen complication nosology. It reads CompDiagnosisNosology.IdEHR.Value
			// directly, so it relies on a nosology being set.
			Criteria HiddenFilter = new Criteria();
			HiddenFilter.Add(new Criterion(EHR_RUS_Q492DBN7IL.siacomplication, new ConstOperand(true)));
            HiddenFilter.Add(new Criterion(EHR_RUS_Q492DBN7IL.sianosology, new ConstOperand(CovidRegistryStage.CompDiagnosisNosology.IdEHR.Value)));
            this.diagnosis_complicationMKBCodeCovidLinkBox.HiddenFilter = HiddenFilter;
		}

        #endregion
        #region Ежедневные результаты обследования

        /// <summary>
        /// Removes a daily row in one of two ways. A row that has an id cannot just be dropped; a
        /// deletion request is sent through DeletingDaily. That needs a registry id, and the stage
        /// must be saved and valid first. A row without an id is removed from the collection after
        /// a confirmation.
        /// </summary>
        private void DailiesDbcListView2_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            COVID_REGISTRY_STAGE_DAILY daily = (COVID_REGISTRY_STAGE_DAILY)DailiesDbcListView2.SelectedObject;

            if (daily.id.IsEmpty == false)
            {
                // The deletion request cannot go out while the registry record has no id. The
                // handler stops with a message and nothing is removed.
                if (CovidRegistryStage.CovidRegistryReg.id.IsEmpty)
                {
                    MessageBox.Show("Запрос не может быть отправлен, так как у регистровой записи отсутствует уникальный идентификатор в регистре", "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                // A clean form only needs to pass IsValid before the request. If validation fails,
                // the request is skipped silently.
                if (this.IsDirty == false)
                {
                    if (this.IsValid())
                    {
                        DeletingDaily();
                    }
                    return;
                }

                // A dirty form must be saved first. If the user answers No or DoSave fails, no
                // request is sent.
                if (MessageBox.Show("Перед отправкой запроса на удаление результата ежедневного наблюдения, этап лечения требуется сохранить.\nСохранить и отправить запрос?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (this.DoSave())
                    {
                        DeletingDaily();
                    }
                }
            }
            else
            {
                if (MessageBox.Show("Вы уверены, что хотите удалить запись?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    // A row without an id exists only in the client. For example, a row added
                    // through Select and not yet saved is removed here, the form is marked dirty
                    // and the list is redrawn.
                    CovidRegistryStage.Dailies.Remove(daily);
                    this.SetDirty();
                    this.DailiesDbcListView2.RefreshData();
                }
            }
        }

        #endregion
        #region Лабораторные исследования
        /// <summary>
        /// Same two-way deletion as for daily rows, applied to laboratory exam rows through
        /// DeletingExam.
        /// </summary>
        private void ExamsDbcListView2_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            COVID_REGISTRY_STAGE_EXAM exam = (COVID_REGISTRY_STAGE_EXAM)ExamsDbcListView2.SelectedObject;

            if (exam.id.IsEmpty == false)
            {
                if (CovidRegistryStage.CovidRegistryReg.id.IsEmpty)
                {
                    MessageBox.Show("Запрос не может быть отправлен, так как у регистровой записи отсутствует уникальный идентификатор в регистре", "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                if (this.IsDirty == false)
                {
                    if (this.IsValid())
                    {
                        DeletingExam();
                    }
                    return;
                }

                if (MessageBox.Show("Перед отправкой запроса на удаление лабораторного исследования, этап лечения требуется сохранить.\nСохранить и отправить запрос?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (this.DoSave())
                    {
                        DeletingExam();
                    }
                }
            }
            else
            {
                if (MessageBox.Show("Вы уверены, что хотите удалить запись?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    CovidRegistryStage.Exams.Remove(exam);
                    this.SetDirty();
                    this.ExamsDbcListView2.RefreshData();
                }
            }
        }
        #endregion
        #region Данные инструментальной диагностики
        /// <summary>
        /// Same two-way deletion as for daily rows, applied to instrumental exam rows through
        /// DeletingInstrExam.
        /// </summary>
        private void InstrExamsDbcListView2_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            COVID_REGISTRY_STAGE_INSTR_EXAM exam = (COVID_REGISTRY_STAGE_INSTR_EXAM)InstrExamsDbcListView2.SelectedObject;

            if (exam.id.IsEmpty == false)
            {
                if (CovidRegistryStage.CovidRegistryReg.id.IsEmpty)
                {
                    MessageBox.Show("Запрос не может быть отправлен, так как у регистровой записи отсутствует уникальный идентификатор в регистре", "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                if (this.IsDirty == false)
                {
                    if (this.IsValid())
                    {
                        DeletingInstrExam();
                    }
                    return;
                }

                if (MessageBox.Show("Перед отправкой запроса на удаление инструментального исследования, регистрационную запись требуется сохранить.\nСохранить и отправить запрос?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (this.DoSave())
                    {
                        DeletingInstrExam();
                    }
                }
            }
            else
            {
                if (MessageBox.Show("Вы уверены, что хотите удалить запись?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    CovidRegistryStage.InstrExams.Remove(exam);
                    this.SetDirty();
                    this.InstrExamsDbcListView2.RefreshData();
                }
            }
        }
        #endregion
        #region Лечение противовирусными препаратами
        /// <summary>
        /// Same two-way deletion as for daily rows, applied to antiviral rows through
        /// DeletingAntiviral.
        /// </summary>
        private void AntiviralsDbcListView2_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            COVID_REGISTRY_STAGE_ANTIVIRAL antiviral = (COVID_REGISTRY_STAGE_ANTIVIRAL)AntiviralsDbcListView2.SelectedObject;

            if (antiviral.id.IsEmpty == false)
            {
                if (CovidRegistryStage.CovidRegistryReg.id.IsEmpty)
                {
                    MessageBox.Show("Запрос не может быть отправлен, так как у регистровой записи отсутствует уникальный идентификатор в регистре", "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                if (this.IsDirty == false)
                {
                    if (this.IsValid())
                    {
                        DeletingAntiviral();
                    }
                    return;
                }

                if (MessageBox.Show("Перед отправкой запроса на удаление противовирусного лечения, регистрационную запись требуется сохранить.\nСохранить и отправить запрос?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (this.DoSave())
                    {
                        DeletingAntiviral();
                    }
                }
            }
            else
            {
                if (MessageBox.Show("Вы уверены, что хотите удалить запись?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    CovidRegistryStage.Antivirals.Remove(antiviral);
                    this.SetDirty();
                    this.AntiviralsDbcListView2.RefreshData();
                }
            }
        }

        

        #endregion
        #region Процессы
        /// <summary>
        /// Takes the row that is selected in the list at the time of the call, asks for
        /// confirmation, and runs the deletion process for it. The process's message is shown with
        /// an Information icon on success and a Stop icon on failure. The local Dailies collection
        /// is not changed here.
        /// </summary>
        private void DeletingDaily()
        {
            COVID_REGISTRY_STAGE_DAILY itemDaily = (COVID_REGISTRY_STAGE_DAILY)DailiesDbcListView2.SelectedObject;

            if (MessageBox.Show("Вы уверены, что хотите создать запрос на удаление записи?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                string Msg;
                if (AKUZ.Processes.CovidRegistryDeletingDailyData.Run(itemDaily, out Msg))
                {
                    MessageBox.Show(Msg, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(Msg, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }
        private void DeletingExam()
        {
            // Same confirm, run and report sequence as DeletingDaily, for the selected laboratory
            // exam row.
            COVID_REGISTRY_STAGE_EXAM itemExam = (COVID_REGISTRY_STAGE_EXAM)ExamsDbcListView2.SelectedObject;

            if (MessageBox.Show("Вы уверены, что хотите создать запрос на удаление записи?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                string Msg;
                // The exam deletion request goes through CovidRegistryDeletingExamData.
                if (AKUZ.Processes.CovidRegistryDeletingExamData.Run(itemExam, out Msg))
                {
                    MessageBox.Show(Msg, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(Msg, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }
        private void DeletingInstrExam()
        {
            // Same confirm, run and report sequence as DeletingDaily, for the selected
            // instrumental exam row.
            COVID_REGISTRY_STAGE_INSTR_EXAM itemInstrExam = (COVID_REGISTRY_STAGE_INSTR_EXAM)InstrExamsDbcListView2.SelectedObject;

            if (MessageBox.Show("Вы уверены, что хотите создать запрос на удаление записи?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                string Msg;
                if (AKUZ.Processes.CovidRegistryDeletingInstrExamData.Run(itemInstrExam, out Msg))
                {
                    MessageBox.Show(Msg, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(Msg, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        private void DeletingAntiviral()
        {
            // Same confirm, run and report sequence as DeletingDaily, for the selected antiviral
            // row.
            COVID_REGISTRY_STAGE_ANTIVIRAL itemAntiviral = (COVID_REGISTRY_STAGE_ANTIVIRAL)AntiviralsDbcListView2.SelectedObject;

            if (MessageBox.Show("Вы уверены, что хотите создать запрос на удаление записи?", "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                string Msg;
                if (AKUZ.Processes.CovidRegistryDeletingAntiviralData.Run(itemAntiviral, out Msg))
                {
                    MessageBox.Show(Msg, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(Msg, "Регистр COVID-19", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }
        #endregion

        private void psm_exam_refusingDbcCheckBox_OnEdited(object sender, EventArgs e)
		{
			// Checking the refusal clears both Ppd and Fpd. Unchecking it does not bring them
			// back.
			if(CovidRegistryStage.psm_exam_refusing.Value == true)
			{
				CovidRegistryStage.Ppd = null;
				CovidRegistryStage.Fpd = null;
			}
			Psm_exam_refusingDbcCheckBoxRefreshControls();
		}

		private void Psm_exam_refusingDbcCheckBoxRefreshControls()
		{
			// The Ppd and Fpd open buttons are enabled exactly when the refusal flag is false.
			if(CovidRegistryStage.psm_exam_refusing.Value == true)
			{
				this.PpdButton.Enabled = false;
				this.FpdButton.Enabled = false;
			}
			else
			{
				this.PpdButton.Enabled = true;
				this.FpdButton.Enabled = true;
			}
		}

		private void disease_outcomeVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			// Any outcome other than IdEHR 1, including no outcome at all, removes the final
			// clinical diagnosis, Ppd and Fpd and resets the refusal flag to false. For example,
			// choosing an outcome with IdEHR 2 clears all four values and leaves every related
			// button disabled.
			if(CovidRegistryStage.disease_outcome == null || CovidRegistryStage.disease_outcome.IdEHR.Value != 1)
			{
				CovidRegistryStage.FinalClinicalDiag = null;
				CovidRegistryStage.psm_exam_refusing.Value = false;
				CovidRegistryStage.Fpd = null;
				CovidRegistryStage.Ppd = null;
			}

			Disease_outcomeVCLibLinkBoxRefreshControls();
			// Redraws the checkbox so that it shows the false value written above.
			psm_exam_refusingDbcCheckBox.RefreshData();
		}

		private void Disease_outcomeVCLibLinkBoxRefreshControls()
		{
			// Without outcome 1, every button and the checkbox in the end-of-stage group are
			// disabled or read-only. With outcome 1, only the final-diagnosis open button and the
			// checkbox are re-enabled here. The Ppd/Fpd open buttons follow the refusal flag, and
			// the delete buttons keep the state their own helpers gave them.
			if(CovidRegistryStage.disease_outcome == null || CovidRegistryStage.disease_outcome.IdEHR.Value != 1)
			{
				this.FinalClinicalDiagButton.Enabled = false;
				this.DelFinalClinicalDiagButton.Enabled = false;
				this.psm_exam_refusingDbcCheckBox.ForceReadOnly = true;
				this.PpdButton.Enabled = false;
				this.FpdButton.Enabled = false;
				this.DelPpdButton.Enabled = false;
				this.DelFpdButton.Enabled = false;
			}
			else
			{
				this.FinalClinicalDiagButton.Enabled = true;
				this.psm_exam_refusingDbcCheckBox.ForceReadOnly = false;
				Psm_exam_refusingDbcCheckBoxRefreshControls();
			}
        }

        private void Diagnosis_hasnt_complicationDbcComboBoxTblRefreshControls()
        {
            // The flag counts only when it is non-null and true. A null flag behaves like false
            // and leaves the complication nosology editable.
            if (this.CovidRegistryStage.diagnosis_hasnt_complication.IsNull == false &&
                CovidRegistryStage.diagnosis_hasnt_complication.Value == true)
            {
                this.CompDiagnosisNosologyDbcComboBoxTbl.ForceReadOnly = true;
                this.diagnosis_complicationMKBCodeCovidLinkBox.ForceReadOnly = true;
            }
            else
            {
                this.CompDiagnosisNosologyDbcComboBoxTbl.ForceReadOnly = false;
                // When complications are allowed, the complication code box becomes editable only
                // once a complication nosology is chosen.
                this.CompDiagnosisNosologyDbcComboBoxTblRefreshControls();
            }
        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Builds the list of node captions to show: the clicked node's text plus every
            // descendant's text.
            TreeNode node = e.Node;
            List<string> nodesList = new List<string> { node.Text };

            //Рекурсивное получение названий дочерних нод
            if (node.Nodes.Count > 0)
            {
                GetAllNames(node.Nodes, nodesList);
            }

            //Отображение групбоксов, имена которых совпадают с именами нод
            foreach (object controlForeach in flowLayoutPanel1.Controls)
            {
                // Each group box is shown exactly when its caption matches one of the collected
                // node texts. Controls that are not group boxes are left alone. For example,
                // clicking the root node collects all seven section captions and shows every box.
                // Clicking the daily-results node shows only DailiesGroupBox. Renaming a box or a
                // node without renaming the other leaves that box permanently hidden.
                GroupBox groupBoxControl = controlForeach as GroupBox;

                if (groupBoxControl != null)
                {
                    if (nodesList.Contains(groupBoxControl.Text))
                    {
                        groupBoxControl.Visible = true;
                    }
                    else
                    {
                        groupBoxControl.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Walks the tree depth-first and adds each caption once, skipping captions already in the
        /// list.
        /// </summary>
        private void GetAllNames(TreeNodeCollection nodes, List<string> nodesNames)
        {
            foreach (TreeNode node in nodes)
            {
                if (nodesNames.Contains(node.Text) == false)
                {
                    nodesNames.Add(node.Text);
                }
                if (node.Nodes.Count > 0)
                {
                    GetAllNames(node.Nodes, nodesNames);
                }
            }
        }

        private void flowLayoutPanel1_Resize(object sender, EventArgs e)
        {
            // Every group box is set to the panel width minus 20. For example, a 562-pixel panel
            // gives 542-pixel boxes.
            this.MedicalInformGroupBox.Width = this.flowLayoutPanel1.Width - 20;
            this.ExamsGroupBox.Width = this.flowLayoutPanel1.Width - 20;
            this.InstrExamsGroupBox.Width = this.flowLayoutPanel1.Width - 20;
            this.DailiesGroupBox.Width = this.flowLayoutPanel1.Width - 20;
            this.AntiviralsGroupBox.Width = this.flowLayoutPanel1.Width - 20;
            this.DeathcertsGroupBox.Width = this.flowLayoutPanel1.Width - 20;
            this.StageEndGroupBox.Width = this.flowLayoutPanel1.Width - 20;
        }

        private void MainDiagnosisNosologyDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            // A new main nosology invalidates the main diagnosis code, so it is cleared. The box's
            // read-only state is then recomputed before it is redrawn.
            CovidRegistryStage.diagnosis_main.IsNull = true;
            MainDiagnosisNosologyDbcComboBoxTblRefreshControls();
            diagnosis_mainMKBCodeCovidLinkBox.RefreshData();
        }

        private void MainDiagnosisNosologyDbcComboBoxTblRefreshControls()
        {
            // The main diagnosis code can be edited only once a main nosology is chosen.
            if (CovidRegistryStage.MainDiagnosisNosology == null)
            {
                this.diagnosis_mainMKBCodeCovidLinkBox.ForceReadOnly = true;
                return;
            }

            this.diagnosis_mainMKBCodeCovidLinkBox.ForceReadOnly = false;
        }

        private void diagnosis_mainMKBCodeCovidLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Limits the main diagnosis picker to entries flagged as main whose nosology equals
            // the chosen main nosology. It reads MainDiagnosisNosology.IdEHR.Value directly, so it
            // relies on a nosology being set.
            Criteria HiddenFilter = new Criteria();
            HiddenFilter.Add(new Criterion(EHR_RUS_Q492DBN7IL.siamain, new ConstOperand(true)));
            HiddenFilter.Add(new Criterion(EHR_RUS_Q492DBN7IL.sianosology, new ConstOperand(CovidRegistryStage.MainDiagnosisNosology.IdEHR.Value)));
            this.diagnosis_mainMKBCodeCovidLinkBox.HiddenFilter = HiddenFilter;
        }

        private void diagnosis_hasnt_complicationDbcCheckBox_OnEdited(object sender, EventArgs e)
        {
            // Checking "no complications" clears both the complication nosology and the
            // complication code. Unchecking it clears nothing.
            if (CovidRegistryStage.diagnosis_hasnt_complication.Value == true)
            {
                CovidRegistryStage.CompDiagnosisNosology = null;
                CovidRegistryStage.diagnosis_complication.IsNull = true;
            }

            // The read-only states are set before the combo and code box are redrawn, so both
            // appear with their new state.
            Diagnosis_hasnt_complicationDbcComboBoxTblRefreshControls();
            CompDiagnosisNosologyDbcComboBoxTbl.RefreshData();
            diagnosis_complicationMKBCodeCovidLinkBox.RefreshData();
        }

        private void CompDiagnosisNosologyDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            // The complication picker is tied to the chosen nosology, so a code picked under the
            // old nosology is cleared whenever the nosology changes.
            CovidRegistryStage.diagnosis_complication.IsNull = true;
            CompDiagnosisNosologyDbcComboBoxTblRefreshControls();
            diagnosis_complicationMKBCodeCovidLinkBox.RefreshData();
        }

        private void CompDiagnosisNosologyDbcComboBoxTblRefreshControls()
        {
            // The complication code can be edited only once a complication nosology is chosen.
            if (CovidRegistryStage.CompDiagnosisNosology == null)
            {
                this.diagnosis_complicationMKBCodeCovidLinkBox.ForceReadOnly = true;
                return;
            }

            this.diagnosis_complicationMKBCodeCovidLinkBox.ForceReadOnly = false;
        }

        /// <summary>
        /// Lets the user pick examinations and adds one daily row per examination. The hidden
        /// filter limits the list by date range, by the stage's mo, by the event type and by the
        /// registry patient. Rows are added without checking against existing Dailies, so picking
        /// the same examination again adds another row.
        /// </summary>
        private void SelectDailyResultLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Criteria HiddenFilter = new Criteria();

            DateTime? ost_date_from = null;
            if(!CovidRegistryStage.hospitalization_date.IsNull)
                ost_date_from = CovidRegistryStage.hospitalization_date.Value;
            // The lower date bound is always added, with a null operand when no hospitalization
            // date is set. The upper bound below is added only when an outcome date exists. For
            // example, with a hospitalization date but no outcome date, the list is bounded from
            // below only.
            HiddenFilter.Add(new Criterion(new Path(MEDICAL_EXAMINATION.siaExaminationDate), new ConstOperand(ost_date_from), CriterionOperator.GreaterOrEqual));
            if (!CovidRegistryStage.disease_outcome_date.IsNull)
                HiddenFilter.Add(new Criterion(new Path(MEDICAL_EXAMINATION.siaExaminationDate), new ConstOperand(CovidRegistryStage.disease_outcome_date.Value), CriterionOperator.LessOrEqual));
           
            HiddenFilter.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.sipEhrRusMdr308), new BaseObjectOperand(CovidRegistryStage.mo)));
            // Like against the fixed type id keeps only records whose event object is of that
            // type.
            HiddenFilter.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.EMERGENCY_EVENT"), CriterionOperator.Like));
            HiddenFilter.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), new BaseObjectOperand(CovidRegistryStage.CovidRegistryReg.Person.Patient)));

            PriteTra.Common.UI.StandardListFormParameters Params = new PriteTra.Common.UI.StandardListFormParameters
            {
                Entity = "AKUZ.MEDICAL_EXAMINATION",
                SaveListState = false,
                ShowFilterBar = true,
                HiddenFilterLexem = HiddenFilter
            };

            Params.FetchAttributes = new PathsCollection(MEDICAL_EXAMINATION.siaExaminationDate, MEDICAL_EXAMINATION.sichStatus, MEDICAL_EXAMINATION.siaSaturation);
            var Result = PriteTra.Processes.UI.OpenListProcess.OpenListModalMultiSelect(Params);

            // An empty selection, for example after cancelling, adds nothing and leaves the form
            // clean.
            if (Result.Count > 0)
            {
                foreach (MEDICAL_EXAMINATION Itm in Result)
                {
                    COVID_REGISTRY_STAGE_DAILY CovidRegistryDaily = (COVID_REGISTRY_STAGE_DAILY)CovidRegistryStage.Dailies.AddNewChild();
                    CovidRegistryDaily.exam_date.Value = Itm.ExaminationDate.Value;
                    // The severity is looked up in the reference for the daily row's
                    // disease_severity attribute by the examination's Status value. A null status
                    // leaves the severity unset.
                    if(!Itm.Status.IsNull)
                        CovidRegistryDaily.disease_severity = (EHR.Entities.EHR_RUS_C42010)EHR.Entities.GetEhrProcess.GetEhr("AKUZ.COVID_REGISTRY_STAGE_DAILY", "disease_severity", Itm.Status.Value);
                    if(!Itm.Saturation.IsNull)
                        CovidRegistryDaily.saturation_level.Value = Itm.Saturation.Value;
                }
                DailiesDbcListView2.RefreshData();
                SetDirty();
            }
        }

        private void SelectLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens a multi-select list of diagnostic results for the registry patient. Each
            // picked result becomes a laboratory exam row with its record date, the research
            // organisation's reference when one is set, and the research's exam type.
            PriteTra.Common.UI.StandardListFormParameters Params = new PriteTra.Common.UI.StandardListFormParameters
            {
                Entity = "AKUZ.DIAGNOSTICS_RESULTS",
                SaveListState = false,
                ShowFilterBar = true,
                HiddenFilterLexem = new Criterion(DIAGNOSTICS_RESULTS.sipPatientBase, new BaseObjectOperand(CovidRegistryStage.CovidRegistryReg.Person.Patient))
            };

            Params.FetchAttributes = new PathsCollection(MEDICAL_RECORD.siaRecordDate, new Path(DIAGNOSTICS_RESULTS.sipResearchLpu, LPU_MAIN.sipEhrRusMdr308), new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipEhrRusBpd4r559mf));
            var Result = PriteTra.Processes.UI.OpenListProcess.OpenListModalMultiSelect(Params);

            if (Result.Count > 0)
            {
                foreach (DIAGNOSTICS_RESULTS Itm in Result)
                {
                    COVID_REGISTRY_STAGE_EXAM CovidRegistryExam = (COVID_REGISTRY_STAGE_EXAM)CovidRegistryStage.Exams.AddNewChild();
                    CovidRegistryExam.exam_date.Value = Itm.RecordDate.Value;
                    if(Itm.ResearchLpu != null)
                        CovidRegistryExam.exam_mo = Itm.ResearchLpu.EhrRusMdr308;
                    // Research is dereferenced without a null check, unlike ResearchLpu just
                    // above.
                    CovidRegistryExam.exam_type = Itm.Research.EhrRusBpd4r559mf;
                }
                ExamsDbcListView2.RefreshData();
                SetDirty();
            }
        }

        private void SelectInstrExamLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Uses the same entity, patient filter and fetched attributes as the laboratory
            // picker, so both links offer the same list. Only the target collection differs: here
            // each picked result becomes an instrumental exam row.
            PriteTra.Common.UI.StandardListFormParameters Params = new PriteTra.Common.UI.StandardListFormParameters
            {
                Entity = "AKUZ.DIAGNOSTICS_RESULTS",
                SaveListState = false,
                ShowFilterBar = true,
                HiddenFilterLexem = new Criterion(DIAGNOSTICS_RESULTS.sipPatientBase, new BaseObjectOperand(CovidRegistryStage.CovidRegistryReg.Person.Patient))
            };

            Params.FetchAttributes = new PathsCollection(MEDICAL_RECORD.siaRecordDate, new Path(DIAGNOSTICS_RESULTS.sipResearchLpu, LPU_MAIN.sipEhrRusMdr308), new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipEhrRusBpd4r559mf));
            var Result = PriteTra.Processes.UI.OpenListProcess.OpenListModalMultiSelect(Params);

            if (Result.Count > 0)
            {
                foreach (DIAGNOSTICS_RESULTS Itm in Result)
                {
                    COVID_REGISTRY_STAGE_INSTR_EXAM CovidRegistryInstrExam = (COVID_REGISTRY_STAGE_INSTR_EXAM)CovidRegistryStage.InstrExams.AddNewChild();
                    CovidRegistryInstrExam.exam_date.Value = Itm.RecordDate.Value;
                    if (Itm.ResearchLpu != null)
                        CovidRegistryInstrExam.exam_mo = Itm.ResearchLpu.EhrRusMdr308;
                    CovidRegistryInstrExam.exam_type = Itm.Research.EhrRusBpd4r559mf;
                }
                InstrExamsDbcListView2.RefreshData();
                SetDirty();
            }
        }
        #endregion
    }
}
