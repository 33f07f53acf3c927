/*
 * Binds the fields of a CDA_SECTION_DOCINFO_REPORT_FOR_ELMK object to the controls of a two-tab
 * form and adds the behaviour that plain bindings lack. CustomInitControls attaches each bound
 * control to a data path. RefreshData and the work-type edit handler enable the two job-profile
 * check boxes only for work type 211, and the check box handlers keep the pair exclusive while
 * writing JobProfile. Each lookup's OnSelecting handler sets a hidden filter before the lookup
 * opens. The disease list's add handler edits a new child on a clone and merges it back only when
 * the child form returns a result.
 */
using System;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.Processes.UI.ListQuery;
using PriteTra.UI.ListQuery;
using PriteTra.Entities.UI;
using PriteTra.Entities.UI.Expression;
using PriteTra.UI.ListQuery.Preset;

using EHR.Entities;
using EHR.Client;


namespace AKUZ.Client
{
    public partial class CdaSectionDocinfoReportForElmkForm : AKUZDataForm
    {
        /// <summary>
        /// Casts DataObjectAtPath on every read, so each handler sees the object currently bound to
        /// the form; the cast throws InvalidCastException if another type is bound.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK CdaSectionDocinfoReportForElmk
        {
            get { return (AKUZ.Entities.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK)DataObjectAtPath; }
        }


        public CdaSectionDocinfoReportForElmkForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Each control gets its data path before Connect is called. The two job-profile check
        /// boxes are never bound; RefreshData and their CheckedChanged handlers move JobProfile to
        /// and from them by hand.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.NumberMedicalRecordDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.siaNumberMedicalRecord);
            this.Connect(this.NumberMedicalRecordDbcTextBox);

            this.TypeMedicalExaminationCADbcComboBoxTbl.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.sichTypeMedicalExaminationCA);
            this.Connect(this.TypeMedicalExaminationCADbcComboBoxTbl);

            this.EhrRusPrf26VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.sipEhrRusPrf26);
            this.Connect(this.EhrRusPrf26VCLibLinkBox);

            this.CdaDocinfoPastInfectiousDiseasesDbcListView2.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.sicCdaDocinfoPastInfectiousDiseases);
            this.Connect(this.CdaDocinfoPastInfectiousDiseasesDbcListView2);

            this.NotHasDiseasesDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.siaNotHasPastInfectiousDiseases);
            this.Connect(this.NotHasDiseasesDbcCheckBox);

            this.PostLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.sipPost);
            this.Connect(this.PostLibLinkBox);

            this.CdaDocinfoPreventiveVaccinationsDbcListView2.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.sicCdaDocinfoPreventiveVaccinations);
            this.Connect(this.CdaDocinfoPreventiveVaccinationsDbcListView2);

            this.NotHasVaccinationsDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.siaNotHasPreventiveVaccinations);
            this.Connect(this.NotHasVaccinationsDbcCheckBox);

            this.ConclusionMedicalExaminationVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.sipConclusionMedicalExamination);
            this.Connect(this.ConclusionMedicalExaminationVCLibLinkBox);

            this.DateNextExaminationVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.siaDateNextExamination);
            this.Connect(this.DateNextExaminationVCLibDateBox);

            this.CommentDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.siaComment);
            this.Connect(this.CommentDbcTextBox);

        }


        /// <summary>
        /// Extends the base set with the attributes the handlers below read: JobProfile,
        /// NotHasPastInfectiousDiseases, and IdEHR reached through EhrRusPrf26.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection att = base.GetRequiredAttributes(context);

            att.Add(AKUZ.Entities.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.siaJobProfile);
            att.Add(AKUZ.Entities.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.siaNotHasPastInfectiousDiseases);
            att.Add(new Path(AKUZ.Entities.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.sipEhrRusPrf26, EHR_RUS_PRF26.siaIdEHR));

            return (att);
        }

        public override void RefreshData()
        {
            // Both boxes are enabled only when a work type is set and its IdEHR equals 211; with
            // no work type or any other id they are disabled. EhrRusPrf26VCLibLinkBox_OnEdited
            // repeats this test, so the two must change together.
            if (CdaSectionDocinfoReportForElmk.EhrRusPrf26 != null && CdaSectionDocinfoReportForElmk.EhrRusPrf26.IdEHR.Value.Equals(211))
            {
                this.JobProfileFalseCheckBox.Enabled = true;
                this.JobProfileTrueCheckBox.Enabled = true;
            }
            else
            {
                this.JobProfileFalseCheckBox.Enabled = false;
                this.JobProfileTrueCheckBox.Enabled = false;
            }

            // A null JobProfile leaves both boxes as they are. Setting Checked raises
            // CheckedChanged, whose handler writes the same value back and clears the other box.
            // For example, JobProfile false checks the false box, and its handler sets JobProfile
            // to false and unchecks the true box.
            if (!CdaSectionDocinfoReportForElmk.JobProfile.IsNull)
            {
                if (CdaSectionDocinfoReportForElmk.JobProfile.Value)
                {
                    JobProfileTrueCheckBox.Checked = true;
                }
                else
                {
                    JobProfileFalseCheckBox.Checked = true;
                }
            }

            // The base refresh runs last, after the job-profile boxes have been set from the data.
            base.RefreshData();
        }

        private void TypeMedicalExaminationCHDbcComboBoxTbl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 writes false and index 1 writes true to TypeMedicalExamination. Any other
            // index, including -1 when nothing is selected, leaves the value unchanged.
            int ind = TypeMedicalExaminationCADbcComboBoxTbl.SelectedIndex;

            if (ind == 0)
            {
                CdaSectionDocinfoReportForElmk.TypeMedicalExamination.Value = false;
            }
            else if (ind == 1)
            {
                CdaSectionDocinfoReportForElmk.TypeMedicalExamination.Value = true;
            }
        }

        /// <summary>
        /// Without a work type the user gets a warning and nothing is added. With one, a child is
        /// added only while NotHasPastInfectiousDiseases is false; when it is true the add does
        /// nothing and shows no message.
        /// </summary>
        private void CdaDocinfoPastInfectiousDiseasesDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (CdaSectionDocinfoReportForElmk.EhrRusPrf26 != null)
            {
                if (CdaSectionDocinfoReportForElmk.NotHasPastInfectiousDiseases.Value == false)
                {
                    // The child is added to a clone, so if OpenFormProcess.Run returns null the
                    // bound object is untouched. Only a non-null result merges the clone back,
                    // marks the form dirty and refreshes the list.
                    AKUZ.Entities.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK newobj = (AKUZ.Entities.CDA_SECTION_DOCINFO_REPORT_FOR_ELMK)CdaSectionDocinfoReportForElmk.Clone();
                    if (OpenFormProcess.Run(newobj.CdaDocinfoPastInfectiousDiseases.AddNewChild(), true, null, this, CdaDocinfoPastInfectiousDiseasesDbcListView2.DataPath) != null)
                    {
                        CdaSectionDocinfoReportForElmk.MergeFrom(newobj, null);
                        this.SetDirty();
                        CdaDocinfoPastInfectiousDiseasesDbcListView2.RefreshData();
                    }
                }
            }
            else
            {
                MessageBox.Show("Необходимо заполнить полe \"Наименование вида работы\" для добавления перенесенного инфекционного заболевания",
                    "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// This handler and the next make the pair act like radio buttons. Trace: with the true box
        /// checked, the user checks this one. This branch sets JobProfile to false and clears the
        /// true box, whose else branch writes false again and re-checks this box. Because this box
        /// is already checked, no further event fires.
        /// </summary>
        private void JobProfileFalseCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (JobProfileFalseCheckBox.Checked)
            {
                CdaSectionDocinfoReportForElmk.JobProfile.Value = false;
                JobProfileTrueCheckBox.Checked = false;
            }
            else
            {
                CdaSectionDocinfoReportForElmk.JobProfile.Value = true;
                JobProfileFalseCheckBox.Checked = false;
                JobProfileTrueCheckBox.Checked = true;
            }
        }

        /// <summary>
        /// Mirrors the handler above with the values swapped. Unchecking this box hands the
        /// selection to the false box and sets JobProfile to false.
        /// </summary>
        private void JobProfileTrueCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (JobProfileTrueCheckBox.Checked)
            {
                CdaSectionDocinfoReportForElmk.JobProfile.Value = true;
                JobProfileFalseCheckBox.Checked = false;
            }
            else
            {
                CdaSectionDocinfoReportForElmk.JobProfile.Value = false;
                JobProfileTrueCheckBox.Checked = false;
                JobProfileFalseCheckBox.Checked = true;
            }
        }

        /// <summary>
        /// Rebuilt on every opening, this filter offers only work types whose IdEHR is one of the
        /// four listed values.
        /// </summary>
        private void EhrRusPrf26VCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            LexemList list = new LexemList();
            list.Add(new ConstOperand(211)); // Сельскохозяйственный труд
            list.Add(new ConstOperand(212)); // Труд на пищевых предприятиях и объектах
            list.Add(new ConstOperand(213)); // Труд на водопроводах
            list.Add(new ConstOperand(214)); // Труд на транспорте

            this.EhrRusPrf26VCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_PRF26.siaIdEHR, list, CriterionOperator.In);
        }

        /// <summary>
        /// Runs after the work type changes and applies the same enable rule as RefreshData, so the
        /// boxes follow the new choice at once. Disabling the boxes leaves JobProfile and their
        /// checked state unchanged.
        /// </summary>
        private void EhrRusPrf26VCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (CdaSectionDocinfoReportForElmk.EhrRusPrf26 != null && CdaSectionDocinfoReportForElmk.EhrRusPrf26.IdEHR.Value.Equals(211))
            {
                this.JobProfileFalseCheckBox.Enabled = true;
                this.JobProfileTrueCheckBox.Enabled = true;
            }
            else
            {
                this.JobProfileFalseCheckBox.Enabled = false;
                this.JobProfileTrueCheckBox.Enabled = false;
            }
        }

        /// <summary>
        /// The hidden filter holds three criteria. The first matches the LPU reached through
        /// division and branch against the CURRENT_LPU_MAIN parameter, the second requires a null
        /// DateEnd, and the third requires a post IdEHR from list_profession.
        /// </summary>
        private void PostLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            PriteTra.Expression.Criteria criteria1 = new PriteTra.Expression.Criteria();
            criteria1.Add(new Criterion(new Path(AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaLpuID), new ParamHolderParam(new StepString("CURRENT_LPU_MAIN"))));
            criteria1.Add(new Criterion(AKUZ.Entities.RESOURCE.siaDateEnd, new ConstOperand(null)));

            LexemList list_profession = new LexemList();
            list_profession.Add(new ConstOperand(80));  // Участковый врач-терапевт	TER	


            criteria1.Add(new Criterion(new Path(AKUZ.Entities.POST.sipEhrRus7pjsam6gjm, EHR_RUS_7PJSAM6GJM.siaIdEHR), list_profession, CriterionOperator.In));
            this.PostLibLinkBox.HiddenFilter = criteria1;
        }

        /// <summary>
        /// Rebuilt on every opening, this filter limits the conclusion lookup to the two listed
        /// IdEHR values.
        /// </summary>
        private void ConclusionMedicalExaminationVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            LexemList list = new LexemList();
            list.Add(new ConstOperand(71)); // Основной
            list.Add(new ConstOperand(72)); // Повторный

            this.ConclusionMedicalExaminationVCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_876TV2P893.siaIdEHR, list, CriterionOperator.In);
        }
    }
}
