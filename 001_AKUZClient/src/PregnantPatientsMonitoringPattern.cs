/*
 * Shows a filtered list of pregnancy observation records and lets the user open one to set
 * recommendations. GetPatients builds the list query from the current post, the current date and
 * the "only my patients" checkbox, then initializes and refreshes the list control. Selecting a
 * row publishes the record as SelectedObject and refreshes the pattern. Double-clicking edits a
 * clone in a form process and merges it back only when that process returns a result. In the
 * "MonitoringWorkspace" context the checkbox panel is hidden and the list is not narrowed by post
 * or LPU.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AKUZ.Common.WinForms;
using AKUZ.Entities;
using AKUZ.Entities.Common;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Controls;
using PriteTra.Expression;
using PriteTra.Expression.Printing;
using PriteTra.Processes.UI;
using RecipeJournal.Processes.DatabaseMethods;
using VCLib.Common;
using VCLib.Pattern;
using VCLib.WinForms;
using VCLib.WinForms.Controls;
using VCLib.WinForms.StyledForms;
using PriteTra.UI;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public partial class PregnantPatientsMonitoringPattern : MainPattern
    {
        /// <summary>
        /// A static field, so one list is shared by every instance of this pattern.
        /// </summary>
        public static List<string> PatternEntities = new List<string> { "PREGNANT_DISPANSERISATION"};

        #region "ARM attributes"
        /// <summary>
        /// These properties read workspace attributes and cast them, so a missing attribute or one
        /// of another type throws at the point of use.
        /// </summary>
        private POST CurrentPost
        {
            get { return (POST)GetArmAttribute("CurrentPost"); }
        }

        private DateTime CurrentDate
        {
            get { return (DateTime)GetArmAttribute("CurrentDate"); }
        }

        private bool IsTreatingDoctor
        {
            get { return (bool)GetArmAttribute("IsTreatingDoctor"); }
        }

        private DateTime CurrentDateTime
        {
            get { return (DateTime)GetArmAttribute("CurrentDateTime"); }
        }
        #endregion

        #region "Constructors"
        public PregnantPatientsMonitoringPattern()
        {
            InitializeComponent();
        }
        #endregion

        #region "Методы"
        /// <summary>
        /// Rebuilds the list query and reloads the list before the base class does its own data
        /// loading.
        /// </summary>
        public override void GetData()
        {
            GetPatients();
            base.GetData();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            RefreshPattern(false, false);

            // In the monitoring workspace the checkbox panel is collapsed to zero height, and the
            // post's fetch paths below are not set.
            if (this.Context == "MonitoringWorkspace")
            {
                panel1.Height = 0;
                return;
            }
            //выборка наименований филиалов для фильтра
            PathsCollection fetchPaths = new PathsCollection();
            // This path follows division, branch and main LPU, the same chain GetPatients walks
            // when the checkbox is cleared.
            fetchPaths.Add(
                    new Path(
                        RESOURCE.sipDivision,
                        DIVISION.sipBranch,
                        BRANCH.sipLpuMain,
                        LPU_MAIN.siaLpuID));
            CurrentPost.FetchAttributes = fetchPaths;
        }

        public override void SetActionEnable()
        {
            base.SetActionEnable();
            // Collects top-level items plus one level of IncludeItems; items nested any deeper are
            // not visited.
            List<UpperMenuActions.ActionItem> menuItems = new List<UpperMenuActions.ActionItem>();

            foreach (KeyValuePair<int, UpperMenuActions.ActionGroup> groups in UpperMenu.Groups)
            {
                foreach (UpperMenuActions.ActionItem item in groups.Value.Items)
                {
                    menuItems.Add(item);
                    if (item.IncludeItems != null)
                        menuItems.AddRange(item.IncludeItems);
                }
            }

            foreach (UpperMenuActions.ActionItem item in menuItems)
            {
                // Runs after base.SetActionEnable, so these four action types are switched on and
                // every other item keeps the state the base set.
                if (item.Type == typeof(PrintOperationPlanAction)
                    || item.Type == typeof(PrintSevenFormAction)
                    || item.Type == typeof(ExecutionAppointmentAction)
                    || item.Type == typeof(SettingsDivisionAction))
                {
					item.Enabled = true;
                }
            }
        }        

        #region "Получение данных"
        /// <summary>
        /// Выборка пациентов
        /// </summary>
        private void GetPatients()
        {
            StandardListFormParameters param = new StandardListFormParameters();

            param.Entity = "AKUZ.PREGNANT_DISPANSERISATION";
            param.CloseOnSelect = true;
            param.CheckBoxes = false;
            param.ShowFilterBar = true;
            param.Context = Context;
            param.StyleType = "COLOR_TYPE";

            #region "Формируем фильтр для LIST_VIEW"

            // Keeps records whose observation has no end record, or whose end record was posted no
            // more than 42 days ago. For example, if CurrentDate is day 100, an end posted on day
            // 58 passes and one posted on day 57 does not.
            Criteria crit = new Criteria();
            Criteria endCriteria = new Criteria(ConditionType.Or);
            endCriteria.Add(new Criterion(new Path(DISPANSERISATION_INIT.silDispanserisationEnd), new ConstOperand(null)));
            endCriteria.Add(new Criterion(new Path(DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(CurrentDate.AddDays(-42))
                    , CriterionOperator.GreaterOrEqual));
            crit.Add(endCriteria);

            if (Context != "MonitoringWorkspace")
            {
                // Checked limits the list to records whose attending post is the current post.
                // Cleared widens it to the main LPU of the current post's branch, which needs
                // Division to be a DIVISION.
                if (OnlyMyPatientsWinUICheckBox.Checked)
                    crit.Add(new Criterion(new Path(DISPANSERISATION_INIT.sipAttendingPost), new BaseObjectOperand(CurrentPost)));
                else
                    crit.Add(new Criterion(new Path(DISPANSERISATION_INIT.sipLpuMain), new BaseObjectOperand((((DIVISION)CurrentPost.Division).Branch).LpuMain)));
            }        
            // Requires at least one monitored record linked to the outer row's medical record id
            // (OwnerQueryLevel 1 refers to the outer query) whose DateOut is empty or later than
            // the day before CurrentDate. With CurrentDate on day 100, a DateOut of day 100 passes
            // and day 99 fails.
            CriterionExists lastMRCriterion = new CriterionExists();
            lastMRCriterion.EntityName = "AKUZ.MONITORED_PREGNANT_RECORDS";
            Criteria lastMRCondition = new Criteria();
            lastMRCondition.Add(new Criterion(new Path(MONITORED_PREGNANT_RECORDS.sipPregnantDispanserisation), new Path(MEDICAL_RECORD.siaMedicalRecordID) { OwnerQueryLevel = 1 }));
            Criteria dateOutCriteria = new Criteria(ConditionType.Or);
            dateOutCriteria.Add(new Criterion(new Path(MONITORED_PREGNANT_RECORDS.siaDateOut), new ConstOperand(null)));
            dateOutCriteria.Add(new Criterion(new Path(MONITORED_PREGNANT_RECORDS.siaDateOut), new ConstOperand(CurrentDate.AddDays(-1)), CriterionOperator.Greater));
            lastMRCondition.Add(dateOutCriteria);
            lastMRCriterion.Condition = lastMRCondition;

            crit.Add(lastMRCriterion);

            param.HiddenFilterLexem = crit;
            #endregion
            

            // Initialize must receive the parameters before RefreshList runs the query.
            PatientsInDispScallableListView.Initialize(param, true);
            PatientsInDispScallableListView.RefreshList(true, true);
            PatientsInDispScallableListView.InModalState = true;
        }

        private void GetPatientsWard()
        {

        }

        #endregion

        #endregion

        #region "Обработчики событий"
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedObject is cleared first, so an empty selection or a row of another type
            // leaves it null.
            SelectedObject = null;
            BaseObject selectedObject = null;
            QueryResult selectedObjects = PatientsInDispScallableListView.GetSelectedObjects(true);

            // Only the first selected object is used; with an empty selection the pattern
            // refreshes and the info panel is left unchanged.
            if (selectedObjects.Count != 0)
                selectedObject = selectedObjects[0];
            else
            {
                RefreshPattern(false, true);
                return;
            }

            if (selectedObject != null)
            {
                var patientDisp = selectedObject as PREGNANT_DISPANSERISATION;
                if (patientDisp != null)
                {
                    SelectedObject = patientDisp;
                    ARMMainForm.SetInfoPanel(patientDisp);
                }
                else
                    SelectedObject = null;
            }
            else
                SelectedObject = null;

            RefreshPattern(false, true);
        }

        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            var govRecord = SelectedObject as PREGNANT_DISPANSERISATION;
            if (govRecord != null)
            {
                // The form edits a clone, so the listed record is untouched unless the process
                // returns a non-null result.
                var record = govRecord.Clone() as PREGNANT_DISPANSERISATION;
                Process p = OpenFormProcess.Create(record, true, "set_pregnant_recommendation", ARMMainForm, null, Context != "MonitoringWorkspace");
                p.SetParameterValue("CurrentDate", CurrentDate);
                p.SetParameterValue("CurrentPost", CurrentPost);
                p.SetParameterValue("CurrentContext", Context);
                // Run returns outputs keyed by process, and this reads the output of p.
                object result = p.Run()[p];

                if (result != null)
                {
                    // Copies the edited values onto the listed record, saves it in merge mode,
                    // then refreshes the pattern.
                    govRecord.MergeFrom(record, MergeOverwriteMode.Overwrite, null);
                    ArmExtension.ArmSave(govRecord, ArmExtension.ArmSaveMode.Merge);
                    RefreshPattern(true, true);
                }
            }
        }

        private void Form_Result(Process process, ProcessOutput processOutput)
        {
            if (!ARMMainForm.Close)
                if (ARMMainForm.SelectPattern.GetType() == this.GetType())
                    RefreshPattern(true, true);
        }
        #endregion

        private void OnlyMyPatientsWinUICheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the checkbox rebuilds the query through GetData, so the post or LPU
            // condition follows the new state.
            GetData();
        }
    }
}
