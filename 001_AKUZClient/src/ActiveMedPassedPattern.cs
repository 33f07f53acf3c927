/*
 * Shows the permission history records of the configured main LPU as rows in a grid, lets the user
 * filter them with two checkboxes, and opens a selected record on double-click. GetData calls
 * GetActiveMedPassed, which builds a query from the checkbox states, runs it, turns each record
 * into a ListViewItem and adds the rows to NetGrid. The selection handler stores the chosen record
 * in SelectedObject, and the double-click handler reads it from there. The double-click handler
 * and both checkbox handlers call RefreshPattern with needGetData left at true, while OnLoad and
 * selection changes pass false.
 */
namespace AKUZ.Client
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    using static AKUZ.Client.UpperMenuActions;

    using PriteTra.Expression;
    using PriteTra.Processes.UI;

    using VCLib.WinForms.Controls;
    /// <summary>
    /// Вид для обработки активных пропусков (не вернувшихся в лечебное учреждение).
    /// </summary>
    public partial class ActiveMedPassedPattern : MainPattern
    {
        public ActiveMedPassedPattern()
        {
            this.InitializeComponent();
            // NetGrid is created after InitializeComponent. The designer already wires the
            // selection and double-click handlers to the list view, and they are wired to NetGrid
            // here too, so each handler serves both controls.
            this.NetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid() { Name = "PatientsInDivisionPatternView" };
            this.NetGrid.SelectionChanged += this.scallableListView1_SelectedIndexChanged;
            this.NetGrid.DoubleClick += this.scallableListView1_DoubleClick;
            this.SetNetGridEvents();
        }

        /// <summary>
        /// Работа с внешней формой и формированием содержимого внешней формы.
        /// </summary>
        /// <param name="e">Аргументы события.</param>
        protected override void OnLoad(EventArgs e)
        {
            // The cast throws if the CurrentDate attribute is not a DateTime. Only its date part
            // is shown, as day.month.four-digit year, and this text replaces the caption set in
            // the designer.
            this.CurrentDateWinUICheckBox.Text = "Показывать пропуска на " + ((DateTime)this.GetArmAttribute(@"CurrentDate")).Date.ToString("dd.MM.yyyy");
            // Passes needGetData as false and runs before base.OnLoad.
            this.RefreshPattern(false);
            base.OnLoad(e);
        }

        /// <summary>
        /// Получает данные для вида.
        /// </summary>
        public override void GetData()
        {
            // Records are loaded and rows added before the base GetData runs.
            GetActiveMedPassed();
            base.GetData();
        }

        /// <summary>
        /// Обновление вида.
        /// </summary>
        /// <param name="needGetData">Параметр, указывающий, нужно ли получать заново данные.</param>
        /// <param name="needLoadingCircle">Параметр, указывающий, нужно ли ставить вращаюшийся элемент.</param>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);

            // If the list view has no parent, search is bound to NetGrid. Otherwise it is bound to
            // the list view.
            if (this.scallableListView1.Parent == null)
            {
                this.searchControl1.SetSearchTypesCollection(this.NetGrid);
                return;
            }

            this.searchControl1.SetSearchTypesCollection(this.scallableListView1);
        }

        /// <summary>
        /// Установка активности действий.
        /// </summary>
        public override void SetActionEnable()
        {
            base.SetActionEnable();
            // Collects the items of all menu groups plus their IncludeItems, only one level deep.
            // Items nested inside an included item are not visited.
            List<ActionItem> actionItemsList = new List<ActionItem>();
            foreach (KeyValuePair<Int32, ActionGroup> actionGr in this.UpperMenu.Groups)
            {
                foreach (ActionItem actionItem in actionGr.Value.Items)
                {
                    actionItemsList.Add(actionItem);
                    if (actionItem.IncludeItems != null)
                    {
                        actionItemsList.AddRange(actionItem.IncludeItems);
                    }
                }
            }

            // Runs after base.SetActionEnable, so these four action types end up enabled whatever
            // the base set and whether or not a row is selected.
            foreach (ActionItem item in actionItemsList)
            {
                if (item.Type == typeof(IssuingDigitalСertificateAction) ||
                    item.Type == typeof(PrintSevenFormNewAction) ||
                    item.Type == typeof(IssuingСertificateAction) ||
                    item.Type == typeof(IssueMedPassAction)) item.Enabled = true;
            }
        }

        /// <summary>
        /// Выбирает список заявок на пропуск.
        /// </summary>
        private void GetActiveMedPassed()
        {
            this.SetPreferenceNetGrid(this.scallableListView1);
            Query medPassedQuery = new Query("AKUZ.PERMISSION_HISTORY");
            Criteria crit = new Criteria();
            // Keeps only passes that have no return date and time.
            if (this.OnlyOpenMedPassWinUICheckBox.Checked)
            {
                crit.Add(new Criterion(new Path(AKUZ.Entities.PERMISSION_HISTORY.siaReturnPermissionDateTime), new ConstOperand(null)));
            }

            if (this.CurrentDateWinUICheckBox.Checked)
            {
                // The window starts at the CurrentDate attribute as stored and ends, exclusive, at
                // the start of the next calendar day. For an attribute at midnight, that is the
                // whole day.
                Criteria critDate = new Criteria();
                critDate.Add(new Criterion(AKUZ.Entities.PERMISSION_HISTORY.siaPostingDate, new ConstOperand(this.GetArmAttribute(@"CurrentDate")), CriterionOperator.GreaterOrEqual));
                critDate.Add(new Criterion(AKUZ.Entities.PERMISSION_HISTORY.siaPostingDate, new ConstOperand(((DateTime)this.GetArmAttribute(@"CurrentDate")).Date.AddDays(1)), CriterionOperator.Less));
                crit.Add(critDate);
            }

            crit.Add(new Criterion(new Path(AKUZ.Entities.PERMISSION_HISTORY.sipDivision), new ConstOperand(null), true));
            // Keeps only records whose medical card registration's division belongs to a branch
            // whose main LPU is LocalConfiguration.LpuMain.
            crit.Add(new Criterion(
            new Path(AKUZ.Entities.PERMISSION_HISTORY.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));

            medPassedQuery.Condition = crit;

            // медкарта
            medPassedQuery.ReturnAttributes.Add(new Path(AKUZ.Entities.PERMISSION_HISTORY.siaReturnPermissionDateTime));
            medPassedQuery.ReturnAttributes.Add(new Path(AKUZ.Entities.PERMISSION_HISTORY.siaPlaningEndDateTime));
            medPassedQuery.ReturnAttributes.Add(new Path(AKUZ.Entities.PERMISSION_HISTORY.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.siaMedCardNumber));
            // пациент
            medPassedQuery.ReturnAttributes.Add(new Path(AKUZ.Entities.PERMISSION_HISTORY.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siacFIO));
            // отделение
            medPassedQuery.ReturnAttributes.Add(new Path(AKUZ.Entities.PERMISSION_HISTORY.sipDivision, AKUZ.Entities.DIVISION.siaName));
            // время выдачи
            medPassedQuery.ReturnAttributes.Add(new Path(AKUZ.Entities.PERMISSION_HISTORY.siaPostingDate));
            // признак "Однодневный пропуск"
            medPassedQuery.ReturnAttributes.Add(new Path(AKUZ.Entities.PERMISSION_HISTORY.siaIsOnlyForOneDay));
            // плановое время занес.-а на пост.
            medPassedQuery.ReturnAttributes.Add(new Path(AKUZ.Entities.PERMISSION_HISTORY.siaPlaningEndDateTime));
            // Телефон.
            medPassedQuery.ReturnAttributes.Add(new Path(AKUZ.Entities.PERMISSION_HISTORY.sipDivision, AKUZ.Entities.DIVISION.siaNofilet));
            // Телефон владельца.
            medPassedQuery.ReturnAttributes.Add(new Path(AKUZ.Entities.PERMISSION_HISTORY.siaNofilet));
            // ФИО владельца.
            medPassedQuery.ReturnAttributes.Add(new Path(AKUZ.Entities.PERMISSION_HISTORY.siaFio));

            // Получить результаты запроса, определить сортировку и разгрузить данные в форму
            var queryResult = medPassedQuery.Run();
            // Rows are added in the order of posting date.
            queryResult.Sort(new LexemList(AKUZ.Entities.PERMISSION_HISTORY.siaPostingDate));
            foreach (AKUZ.Entities.PERMISSION_HISTORY medPermission in queryResult)
            {
                ListViewItem item = new ListViewItem();

                // The cells are added in the same order as the designer's Columns.AddRange list,
                // where columnHeader9 comes right after columnHeader4. Adding or moving a column
                // means changing both places.
                item.Text = medPermission.MedicalcardRegistration.MedCardNumber.Value.ToString();
                item.SubItems.Add(medPermission.MedicalcardRegistration.EmergencyEvent.AmbulanceCard.Patient.cFIO);
                item.SubItems.Add(medPermission.Division.Name.Value);
                item.SubItems.Add(medPermission.PostingDate.Value.ToString(@"dd.MM.yyyy HH:mm"));
                // A record with no planned return time shows "---" instead of a time.
                if (!medPermission.PlaningEndDateTime.IsNull)
                {
                    item.SubItems.Add(medPermission.PlaningEndDateTime.Value.ToString(@"dd.MM.yyyy HH:mm"));
                }
                else
                {
                    item.SubItems.Add(@"---");
                }

                // The one-day flag picks the pass type label.
                if (medPermission.IsOnlyForOneDay.Value)
                {
                    item.SubItems.Add("Однодневный");
                }
                else
                {
                    item.SubItems.Add("Многодневный");
                }

                // A pass with no return time is labelled as not returned, and any other as
                // returned.
                if (medPermission.ReturnPermissionDateTime.IsNull)
                {
                    item.SubItems.Add(@"не сдан");
                }
                else
                {
                    item.SubItems.Add(@"сдан");
                }

                // The phone cells check IsEmpty, not IsNull, and show "---" when there is no
                // value.
                if (medPermission.Division.Nofilet.IsEmpty)
                {
                    item.SubItems.Add(@"---");
                }
                else
                {
                    item.SubItems.Add(medPermission.Division.Nofilet.Value);
                }

                if (medPermission.Nofilet.IsEmpty)
                {
                    item.SubItems.Add(@"---");
                }
                else
                {
                    item.SubItems.Add(medPermission.Nofilet.Value);
                }

                // A row turns red only when the pass has no return time, has a planned return
                // time, and the current time from LocalConfiguration is past that planned time.
                // For example, a pass planned back at 14:00 that is still open at 15:30 is red.
                // Once it is returned, the row keeps its default colour.
                if (medPermission.ReturnPermissionDateTime.IsNull && !medPermission.PlaningEndDateTime.IsNull && AKUZ.Entities.LocalConfiguration.GetDateTime() > medPermission.PlaningEndDateTime.Value)
                {
                    item.ForeColor = Color.Red;
                }

                // The PERMISSION_HISTORY entity is kept in Tag on the row it came from.
                item.Tag = medPermission;
                this.NetGrid.AddRowNetGrid(item);
            }

            // Rows are collected during the loop and the grid is filled once, after the last row.
            this.NetGrid.FillWithDataTable();
            this.RestoreSettings(null);
            // Setting a single space first means the next assignment changes the value whenever
            // the search box does not itself hold a single space.
            this.NetGrid.SearchAsType.SearchText = @" ";
            this.NetGrid.SearchAsType.SearchText = this.searchControl1.SearchBox.Text;
        }

        /// <summary>
        /// Go to selected movement.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Selected index.</param>
        private void scallableListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selection always comes from NetGrid, even when the event came from the list
            // view.
            this.SelectedObject = this.NetGrid.GetSelectedObject();

            if (this.SelectedObject != null)
            {
                if (this.SelectedObject is AKUZ.Entities.PERMISSION_HISTORY)
                {
                    this.SelectedObject = (AKUZ.Entities.PERMISSION_HISTORY)this.SelectedObject;
                    // The info panel shows the chosen record. RefreshPattern(false) runs with
                    // needGetData false.
                    this.ARMMainForm.SetInfoPanel((AKUZ.Entities.PERMISSION_HISTORY)this.SelectedObject);
                    this.RefreshPattern(false);
                    return;
                }
            }

            // Selection that is empty, or not a permission record, clears SelectedObject, so the
            // double-click handler does nothing.
            this.SelectedObject = null;
            this.RefreshPattern(false);
        }

        /// <summary>
        /// Двойной клик по строчке.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Selected index.</param>
        private void scallableListView1_DoubleClick(object sender, EventArgs e)
        {
            // A pass that has not been returned opens with two arguments. A returned one opens
            // with a third argument, true.
            if (this.SelectedObject is AKUZ.Entities.PERMISSION_HISTORY permission)
            {
                if (permission.ReturnPermissionDateTime.IsNull)
                {
                    OpenFormProcess.Run(permission, true);
                }
                else
                {
                    OpenFormProcess.Run(permission, true, true);
                }
            }

            // Runs with needGetData true after OpenFormProcess.Run returns, and also when nothing
            // was selected.
            this.RefreshPattern();
        }

        /// <summary>
        /// GetActiveMedPassed reads Checked when it builds the query, so the refresh asks for data
        /// with needGetData true.
        /// </summary>
        private void OnlyOpenMedPassWinUICheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.RefreshPattern();
        }

        /// <summary>
        /// Same path as the other checkbox. Only the date window criterion depends on this one.
        /// </summary>
        private void CurrentDateWinUICheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.RefreshPattern();
        }
    }
}
