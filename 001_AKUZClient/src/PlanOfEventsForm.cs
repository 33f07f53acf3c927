/*
 * Shows a patient's plans of events as a grid with one row per plan-of-event link and one column
 * per time bucket at the current zoom level (five years, four quarters, three months, six weeks or
 * seven days). Each talon, a date range on a link, is drawn by colouring the cells it covers. The
 * shared state is `gridViewDate`, `level`, `RangeToolStripButton.Tag` (the Monday of the week
 * shown at day level), each date column's Tag (its bucket start), each row's Tag (its link) and
 * each painted cell's Tag (its talon). Clicking a date column zooms in, the range button zooms
 * out, and the arrow buttons move the window. The left tree groups plans by description, and
 * double-clicking a node reloads the rows for one plan or for all plans. The first `RefreshData`
 * builds the templates, grid and tree in that order, so the first grid load finds no selected node
 * and shows every plan.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using Resources = AKUZ.Client.Properties.Resources;
using PriteTra.Controls.SimpleControls;
using OBSC.Entities;
using System.Drawing;
using OBSC.Processes;
using System.Linq;
using PriteTra.Processes.UI;
using PriteTra.Common;
using System.Globalization;


namespace AKUZ.Client
{
    public partial class PlanOfEventsForm : AKUZDataForm
    {
        /// <summary>
        /// Makes the grid, template buttons and tree get built only on the first `RefreshData`;
        /// later refreshes leave the user's zoom and position alone.
        /// </summary>
        private bool isFirstRefresh = true;
        /// <summary>
        /// Anchor date for every level except days. Zooming in sets it to the clicked bucket's
        /// start, and the arrow buttons move it by one page.
        /// </summary>
        private DateTime gridViewDate;
        /// <summary>
        /// Maps a plan description name to its group node in the tree, so that plans of the same
        /// kind are added under one parent.
        /// </summary>
        private Dictionary<string, TreeNode> TreeNodeList = new Dictionary<string, TreeNode>();
        /// <summary>
        /// The order matters because zooming in adds one to `level` and zooming out subtracts one.
        /// `Years` is 0, which is the floor that `RangeToolStripButton_Click` stops at.
        /// </summary>
        enum deepLevel { Years = 0, Quarters, Months, Weeks, Days };
        private deepLevel level = deepLevel.Days;
        /// <summary>
        /// Indexed by the column offset from the week's first column, so the labels are correct
        /// only because day-level windows always begin on a Monday.
        /// </summary>
        string[] daysOfWeek = new[] { "ПН", "ВТ", "СР", "ЧТ", "ПТ", "СБ", "ВС" };

        public PlanOfEventsForm() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Casts the bound data object; every method that reads plans goes through this.
        /// </summary>
        private PATIENT Patient => (PATIENT)this.DataObjectAtPath;

        protected override void CustomInitControls() { }

        /// <summary>
        /// Computes the start of the current week from the configured local date, then builds the
        /// columns from that week.
        /// </summary>
        public override void RefreshData() {
            base.RefreshData();
            if (this.isFirstRefresh) {
                this.gridViewDate = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
                // Offset back to Monday with Monday as the first day: Wednesday (DayOfWeek 3)
                // gives 2, and Sunday (0) gives 6, so it maps to the Monday six days earlier.
                int difference = this.gridViewDate.DayOfWeek == DayOfWeek.Sunday ? 6 : (int)this.gridViewDate.DayOfWeek - 1;
                // Day-level column building and paging read this Tag as the Monday of the shown
                // week.
                this.RangeToolStripButton.Tag = this.gridViewDate.AddDays(-1 * difference);
                this.level = deepLevel.Days;
                this.initTemplateCollection();
                this.InitGrid();
                this.initNodes();
                this.isFirstRefresh = false;
            }
        }

        /// <summary>
        /// Adds every attribute the form reads from the patient's plans: link names, progress
        /// states, cancellations with their post and close date, and talon start and end dates.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
            PathsCollection pathsCollection = base.GetRequiredAttributes(context);
            pathsCollection.Add(new Path(PATIENT.sicPlanOfEventss, PLAN_OF_EVENTS.siaOutID));
            pathsCollection.Add(new Path(PATIENT.sicPlanOfEventss, BaseObject.SSDisplayName));
            pathsCollection.Add(new Path(PATIENT.sicPlanOfEventss, PLAN_OF_EVENTS.sicPlanOfEventLinks, BaseObject.SSDisplayName));
            pathsCollection.Add(new Path(PATIENT.sicPlanOfEventss, PLAN_OF_EVENTS.sicPlanOfEventLinks, PLAN_OF_EVENT_LINK.sichProgressState));
            pathsCollection.Add(new Path(PATIENT.sicPlanOfEventss, PLAN_OF_EVENTS.sicPlanOfEventLinks, PLAN_OF_EVENT_LINK.siaDateFrom));
            pathsCollection.Add(new Path(PATIENT.sicPlanOfEventss, PLAN_OF_EVENTS.sicPlanOfEventLinks, PLAN_OF_EVENT_LINK.silPlanOfCancelLink, PLAN_OF_CANCEL_LINK.sipPost));
            pathsCollection.Add(new Path(PATIENT.sicPlanOfEventss, PLAN_OF_EVENTS.sicPlanOfEventLinks, PLAN_OF_EVENT_LINK.silPlanOfCancelLink, PLAN_OF_CANCEL_LINK.siaCloseDate));
            pathsCollection.Add(new Path(PATIENT.sicPlanOfEventss, PLAN_OF_EVENTS.sicPlanOfEventLinks, PLAN_OF_EVENT_LINK.sicPlanOfEventTalons, PLAN_OF_EVENT_TALON.siaDateStart));
            pathsCollection.Add(new Path(PATIENT.sicPlanOfEventss, PLAN_OF_EVENTS.sicPlanOfEventLinks, PLAN_OF_EVENT_LINK.sicPlanOfEventTalons, PLAN_OF_EVENT_TALON.siaDateEnd));
            return pathsCollection;
        }

        /// <summary>
        /// Настройка таблицы: создание заголовка и начальных колонок
        /// </summary>
        private void InitGrid() {
            // Clears rows before columns, then rebuilds column 0 (the link names) and the date
            // columns for the current level, and finally reloads the rows.
            this.ObstetricsLinkDbcDataGridView.Rows.Clear();
            this.ObstetricsLinkDbcDataGridView.Columns.Clear();
            this.ObstetricsLinkDbcDataGridView.Columns.Add(new DataGridViewColumn() { HeaderText = "Мероприятия:", AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells });
            this.initColumns();
            this.refreshGridData();
        }

        /// <summary>
        /// Adds the date columns for the current level and sets the range button's caption. Each
        /// column's Tag holds the start of its bucket, which click handling and painting read
        /// later.
        /// </summary>
        private void initColumns() {
            switch (this.level) {
                case deepLevel.Days:
                    {
                        DateTime dt;
                        // Uses the stored Monday when there is one, and otherwise works out the
                        // Monday of `gridViewDate`.
                        object res = this.RangeToolStripButton.Tag;
                        if (res is DateTime) {
                            DateTime currentDay = (DateTime)res;
                            dt = currentDay;
                        } else {
                            int difference = this.gridViewDate.DayOfWeek == DayOfWeek.Sunday ? 6 : (int)this.gridViewDate.DayOfWeek - 1;
                            dt = this.gridViewDate.AddDays(-1 * difference);
                        }

                        this.RangeToolStripButton.Text = $"{dt:dd.MM.yyyy} - {dt.AddDays(6):dd.MM.yyyy}";
                        for (int i = 0; i < 7; i++) {
                            DateTime date = dt.AddDays(i);
                            this.ObstetricsLinkDbcDataGridView.Columns.Add(new DataGridViewImageColumn() { HeaderText = date.ToShortDateString() + " ( " + this.daysOfWeek[i] + " ) ", Width = 100, ToolTipText = date.ToShortDateString(), Tag = date });
                        }
                    }
                    break;
                case deepLevel.Weeks:
                    {
                        // Russian month names are used for the caption whatever the thread culture
                        // is.
                        DateTimeFormatInfo dtf = new CultureInfo("ru-RU").DateTimeFormat;
                        DateTime dt = new DateTime(this.gridViewDate.Year, this.gridViewDate.Month, 1);
                        // Goes back from the first of the month to its Monday. Six columns cover
                        // any month, because even a 31-day month starting on a Sunday ends within
                        // six Monday-based weeks. For such a month the offset is 6, so the first
                        // column starts six days before the first.
                        int difference = dt.DayOfWeek == DayOfWeek.Sunday ? 6 : (int)dt.DayOfWeek - 1;
                        DateTime date = dt.AddDays(-1 * difference);
                        this.RangeToolStripButton.Text = dtf.MonthNames[dt.Month - 1];
                        for (int i = 0; i < 6; i++) {
                            // Week numbers in the header start at 0.
                            this.ObstetricsLinkDbcDataGridView.Columns.Add(new DataGridViewImageColumn() { HeaderText = "Неделя №" + i, Width = 100, ToolTipText = date.AddDays(7 * i).ToShortDateString(), Tag = date.AddDays(7 * i) });
                        }
                    }
                    break;
                case deepLevel.Months:
                    {
                        // Zero-based first month of the quarter: August (8) gives (7 / 3) * 3 = 6,
                        // so the columns are July, August and September, and the caption is
                        // quarter 3.
                        int startMonth = (this.gridViewDate.Month - 1) / 3 * 3;
                        DateTimeFormatInfo dtf = new CultureInfo("ru-RU").DateTimeFormat;
                        for (int i = startMonth; i < startMonth + 3; i++) {
                            DateTime date = new DateTime(this.gridViewDate.Year, i + 1, 1);
                            this.RangeToolStripButton.Text = "Квартал №" + ((this.gridViewDate.Month - 1) / 3 + 1);
                            this.ObstetricsLinkDbcDataGridView.Columns.Add(new DataGridViewImageColumn() { HeaderText = dtf.MonthNames[i], Width = 100, ToolTipText = date.ToShortDateString(), Tag = date });
                        }
                    }
                    break;
                case deepLevel.Quarters:
                    this.RangeToolStripButton.Text = this.gridViewDate.Year + " год";
                    // Four columns starting January 1, April 1, July 1 and October 1 of the anchor
                    // year.
                    for (int i = 0; i < 4; i++) {
                        DateTime date = new DateTime(this.gridViewDate.Year, 3 * i + 1, 1);
                        this.ObstetricsLinkDbcDataGridView.Columns.Add(new DataGridViewImageColumn() { HeaderText = "Квартал №" + (i + 1), Width = 100, ToolTipText = date.ToShortDateString(), Tag = date });
                    }
                break;
                case deepLevel.Years:
                    // Five year columns centred on the anchor year, from two years before to two
                    // years after.
                    this.RangeToolStripButton.Text = (this.gridViewDate.Year - 2) + " - " + (this.gridViewDate.Year + 2);
                    for (int i = -2; i < 3; i++) {
                        DateTime date = new DateTime(this.gridViewDate.Year + i, 1, 1);
                        this.ObstetricsLinkDbcDataGridView.Columns.Add(new DataGridViewImageColumn() { HeaderText = date.Year + "год", Width = 100, ToolTipText = date.ToShortDateString(), Tag = date });
                    }
                break;
            }
        }

        /// <summary>
        /// Toggles a one-day talon in a day-level cell and returns true when something changed, so
        /// the caller can refresh the row. When this is reached from a cell click, `gridViewDate`
        /// has just been set to the clicked day, so past days are refused.
        /// </summary>
        private bool selectDay(DataGridViewCell cell) {
            if (this.gridViewDate >= AKUZ.Entities.LocalConfiguration.GetDateTime().Date) {
                DataGridViewRow row = cell.OwningRow;
                PLAN_OF_EVENT_LINK olt = (PLAN_OF_EVENT_LINK)row.Tag;
                // An empty cell gets a new talon that starts and ends on the column's date. It is
                // coloured at once with the same row-parity colours `setImage` uses, so no repaint
                // is needed.
                if (cell.Tag == null) {
                    PLAN_OF_EVENT_TALON t = (PLAN_OF_EVENT_TALON)olt.PlanOfEventTalons.AddNewChild();
                    t.DateStart.Value = (DateTime)cell.OwningColumn.Tag;
                    t.DateEnd.Value = (DateTime)cell.OwningColumn.Tag;
                    cell.Tag = t;
                    if (row.Index % 2 == 1)
                        cell.Style.BackColor = Color.PaleTurquoise;
                    else
                        cell.Style.BackColor = Color.MediumTurquoise;
                    this.SetDirty();
                    return true;
                } else if (cell.Tag is PLAN_OF_EVENT_TALON t) {
                    // A one-day talon is removed without asking, while a talon spanning several
                    // days needs the user's confirmation because the whole range goes.
                    if ((t.DateEnd.Value - t.DateStart.Value).Days == 0 || MessageBox.Show("Выделенный талон указывает на временной интервал, удалить интервал?", "Выбрать день", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                        olt.PlanOfEventTalons.Remove(t);
                        this.deleteTalon(t, cell.OwningRow);
                        this.SetDirty();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Appends one row per link of the given plan, with a name cell and one empty image cell
        /// per date column.
        /// </summary>
        private void setPlanOfEventLink(PLAN_OF_EVENTS poe) {
            // Number of date columns, leaving out the name column.
            var count = this.ObstetricsLinkDbcDataGridView.Columns.Count - 1;
            foreach (PLAN_OF_EVENT_LINK element in poe.PlanOfEventLinks) {
                DataGridViewRow dvr = new DataGridViewRow();
                dvr.Tag = element;
                // Cancelled links are greyed out. `OpenDestination` and `CloseDestination` switch
                // between this style and the normal one.
                if (element.PlanOfCancelLink != null) {
                    dvr.DefaultCellStyle.BackColor = Color.LightGray;
                    dvr.DefaultCellStyle.ForeColor = Color.DimGray;
                    dvr.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
                    dvr.DefaultCellStyle.SelectionForeColor = Color.DimGray;
                }

                dvr.Cells.Add(new DataGridViewTextBoxCell() { Value = element.DisplayName });
                for (int i = 1; i <= count; i++) {
                    DataGridViewImageCell cell = new DataGridViewImageCell();
                    cell.ImageLayout = DataGridViewImageCellLayout.Normal;
                    cell.ToolTipText = "Записать";
                    dvr.Cells.Add(cell);
                }

                this.ObstetricsLinkDbcDataGridView.Rows.Add(dvr);
            }

            // Sorting with `RowComparer` and the repaint that follows cover every row in the grid,
            // not only the ones just added. When `refreshGridData` calls this once per plan, the
            // earlier rows are repainted again each time.
            this.ObstetricsLinkDbcDataGridView.Sort(new RowComparer(SortOrder.Ascending));
            foreach (DataGridViewRow row in this.ObstetricsLinkDbcDataGridView.Rows) this.setImages(row, (PLAN_OF_EVENT_LINK)row.Tag);
        }

        /// <summary>
        /// Returns the 1-based number of buckets from `dt` to `value` inclusive at the current
        /// level. This serves both as a column index (column 0 is the name column) and as a span
        /// length. At day level, Monday to Wednesday gives 2 + 1 = 3. At month level, November 2023
        /// to February 2024 gives 2 - 11 + 1 + 12 = 4.
        /// </summary>
        private int getDuration(DateTime value, DateTime dt) {
            switch (this.level) {
                case deepLevel.Days:
                    return (value - dt).Days + 1;
                case deepLevel.Weeks:
                    return (value - dt).Days / 7 + 1;
                case deepLevel.Months:
                    return value.Month - dt.Month + 1 + 12 * (value.Year - dt.Year);
                case deepLevel.Quarters:
                    // Within one year, a start of January 1 and a value of August 15 gives (8 - 1)
                    // / 3 + 1 = 3, which is the third quarter column.
                    return (value.Month - dt.Month) / 3 + 1 + 12 * (value.Year - dt.Year);
                case deepLevel.Years:
                    return value.Year - dt.Year + 1;
                default: return 0;
            }
        }

        private void initNodes() {
            foreach (PLAN_OF_EVENTS obstetricsLinkDbc in this.Patient.PlanOfEventss) {
                this.addNode(obstetricsLinkDbc);
            }
        }

        /// <summary>
        /// The node's Tag is a path into the patient's plan collection made from the given index
        /// and a type step named after the plan's description. `refreshGridData` and
        /// `AddSurvayToolStripMenuItem_Click` resolve that path back to the plan.
        /// </summary>
        private TreeNode getTreeNode(PLAN_OF_EVENTS poe, int stepIndex) {
            TreeNode tn = new TreeNode(poe.DisplayName);
            tn.Tag = new Path(PATIENT.sicPlanOfEventss, new StepIndex(stepIndex), new StepAs(poe.Description.Name));
            return tn;
        }

        /// <summary>
        /// Each plan template becomes both a toolbar button and an entry under the "new plan"
        /// context menu item.
        /// </summary>
        private void initTemplateCollection() {
            foreach (Plan planTemplate in (ObcstetricCareProcess.GetTemplateList()[(object)"GetTemplateList"] as List<Plan>)) {
                this.TemplateToolStrip.Items.Add(this.createToolStripItem(planTemplate));
                this.AddToolStripMenuItem.DropDownItems.Add(this.createDropDownItem(planTemplate));
            }
        }

        /// <summary>
        /// Type 0 templates start an obstetric plan. The handler reads the ID from this Tag only
        /// when it is a string.
        /// </summary>
        private ToolStripItem createDropDownItem(Plan plan) {
            ToolStripMenuItem tsp = new ToolStripMenuItem(plan.Name);
            tsp.Tag = plan.ID;
            if (plan.Type == 0) {
                tsp.Image = Resources.Embryo;
                tsp.Click += new EventHandler(this.AddObstetricPlan_Click);
                tsp.Name = "AddObstetricSurvay";
            } else {
                tsp.Image = Resources.add;
                tsp.Click += new EventHandler(this.AnotherPlan_Click);
                tsp.Name = plan.ID.ToString();
            }

            return tsp;
        }

        /// <summary>
        /// Same routing as the dropdown item, except that other plan types go to
        /// `AnotherSurvay_Click` here instead of `AnotherPlan_Click`.
        /// </summary>
        private ToolStripItem createToolStripItem(Plan plan) {
            ToolStripItem tsi = new ToolStripButton();
            tsi.Text = plan.Name;
            tsi.Tag = plan.ID;
            tsi.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsi.ImageTransparentColor = Color.Magenta;
            tsi.Size = new Size(23, 22);
            if (plan.Type == 0) {
                tsi.Click += new EventHandler(this.AddObstetricPlan_Click);
                tsi.Image = Resources.Embryo;
                tsi.Name = "AddObstetricSurvay";
            } else {
                tsi.Click += new EventHandler(this.AnotherSurvay_Click);
                tsi.Image = Resources.add;
                tsi.Name = plan.ID.ToString();
            }

            return tsi;
        }

        /// <summary>
        /// On a date column, a click zooms into that bucket, or at day level toggles a talon. On
        /// the name column it opens the link for editing.
        /// </summary>
        private void ObstetricsLinkDbcDataGridView_CellClick(object sender, DataGridViewCellEventArgs e) {
            DateTime dt;
            object res = this.ObstetricsLinkDbcDataGridView.Columns[e.ColumnIndex].Tag;
            if (res is DateTime) {
                dt = (DateTime)res;
                // At week level the clicked week's Monday is stored on the range button, because
                // day-level columns are built from that Tag rather than from `gridViewDate`.
                if (this.level != deepLevel.Weeks)
                    this.gridViewDate = dt;
                else
                    this.RangeToolStripButton.Tag = dt;
                if (this.level == deepLevel.Days) {
                    DataGridViewRow dvr = this.ObstetricsLinkDbcDataGridView.SelectedCells[0].OwningRow;
                    // Toggling is allowed only for links that are not cancelled and only when the
                    // current cell is an image cell.
                    if (dvr.Tag is PLAN_OF_EVENT_LINK olt && olt.PlanOfCancelLink == null && this.ObstetricsLinkDbcDataGridView.CurrentCell is DataGridViewImageCell cell && this.selectDay(cell)) {
                        dvr.Cells[0].Value = olt.DisplayName;
                        this.ObstetricsLinkDbcDataGridView.Refresh();
                    }
                } else {
                    // Zooms in one level and rebuilds the date columns. The rows stay in place and
                    // are only repainted.
                    this.level = this.level + 1;
                    this.deleteColumns();
                    this.initColumns();
                    this.updateCells();
                }
            } else if (e.RowIndex >= 0) {
                DataGridViewRow dvr = this.ObstetricsLinkDbcDataGridView.Rows[e.RowIndex];
                // The link is edited as a clone, and the last argument is true when the link is
                // cancelled. Changes are merged back with overwrite only when the form returns a
                // link, so cancelling the form leaves the link as it was.
                if (dvr.Tag is PLAN_OF_EVENT_LINK olt && OpenFormProcess.Run(olt.Clone(), true, this.Context, this, new Path(PATIENT.sicPlanOfEventss, PLAN_OF_EVENTS.sicPlanOfEventLinks), olt.PlanOfCancelLink != null) is PLAN_OF_EVENT_LINK newOlt) {
                    olt.MergeFrom(newOlt, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    this.setImages(dvr, olt);
                    this.SetDirty();
                }
            }
        }

        /// <summary>
        /// Repaints every row from its link's talons against the current columns.
        /// </summary>
        private void updateCells() {
            foreach (DataGridViewRow row in this.ObstetricsLinkDbcDataGridView.Rows)
                if (row.Index >= 0)
                    setImages(row, (PLAN_OF_EVENT_LINK)row.Tag);
        }

        /// <summary>
        /// Zooms out one level and rebuilds the columns. At `Years` the level stays the same and
        /// the same columns are rebuilt.
        /// </summary>
        private void RangeToolStripButton_Click(object sender, EventArgs e) {
            if (this.level > 0) {
                this.level = this.level - 1;
            }
            this.deleteColumns();
            this.initColumns();
            this.updateCells();
        }

        /// <summary>
        /// Removes date columns from the end until only the name column is left.
        /// </summary>
        private void deleteColumns() {
            while (this.ObstetricsLinkDbcDataGridView.Columns.Count > 1) {
                this.ObstetricsLinkDbcDataGridView.Columns.RemoveAt(this.ObstetricsLinkDbcDataGridView.Columns.Count - 1);
            }
        }

        private void toolBox1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e) {
            this.refreshGridData();
        }

        /// <summary>
        /// A selected node whose path resolves to a plan limits the rows to that plan. Group nodes
        /// carry no Tag and no selection at all both show every plan of the patient.
        /// </summary>
        private void refreshGridData() {
            TreeNode selectedNode = this.toolBox1.SelectedNode;
            if (selectedNode != null && selectedNode.Tag is Path path && this.Patient.GetAttribute(path) is PLAN_OF_EVENTS selectedPlan) {
                this.ObstetricsLinkDbcDataGridView.Rows.Clear();
                this.setPlanOfEventLink(selectedPlan);
            } else {
                this.ObstetricsLinkDbcDataGridView.Rows.Clear();
                foreach (PLAN_OF_EVENTS poe in this.Patient.PlanOfEventss) this.setPlanOfEventLink(poe);
            }
        }

        /// <summary>
        /// Creates a new obstetric plan whose `OutID` is the template ID, then opens a form for its
        /// first survey. The plan is added to the patient, the tree and the grid only when that
        /// form returns a survey.
        /// </summary>
        private void AddObstetricPlan_Click(object sender, EventArgs e) {
            if (sender is ToolStripItem tsi && tsi.Tag is string plansID) {
                OBSTETRIC_PLAN newPlan = (OBSTETRIC_PLAN)this.Patient.Apartment.GetInstance("AKUZ.OBSTETRIC_PLAN", true);
                newPlan.Patient = this.Patient;
                newPlan.Type.Value = 0;
                newPlan.OutID.Value = plansID;
                if (OpenFormProcess.Run(newPlan.ObstetricSurveys.AddNewChild(), true, this.Context, this, new Path(PATIENT.sicPlanOfEventss, new StepAs("AKUZ.OBSTETRIC_PLAN"), OBSTETRIC_PLAN.sicObstetricSurveys), false) is OBSTETRIC_SURVEY) {
                    this.Patient.PlanOfEventss.AddChild(newPlan);
                    this.addNode(newPlan);
                    // Rebuilds both columns and rows so the new plan's links appear in the current
                    // window.
                    this.InitGrid();
                    this.SetDirty();
                }
            }
        }

        /// <summary>
        /// Adds the plan under the group node for its description name, creating the group node the
        /// first time that name is seen.
        /// </summary>
        private void addNode(PLAN_OF_EVENTS plan) {
            TreeNode tn;
            if (!this.TreeNodeList.TryGetValue(plan.Description.Name, out tn)) {
                tn = new TreeNode(plan.Description.Description, 1, 0);
                this.TreeNodeList.Add(plan.Description.Name, tn);
                this.toolBox1.Nodes.Add(tn);
            }

            // The child's index is the group's node count before it is added, so the first plan in
            // a group gets index 0.
            tn.Nodes.Add(this.getTreeNode(plan, tn.Nodes.Count));
        }

        private void AddSurvayToolStripMenuItem_Click(object sender, EventArgs e) {
            // Works only when the selected node resolves to an obstetric plan. On success it adds
            // the plan to the patient's collection and rebuilds the grid.
            if (this.toolBox1.SelectedNode.Tag is Path path && this.Patient.GetAttribute(path) is BaseObject plan) {
                if (plan is OBSTETRIC_PLAN op) {
                    if (OpenFormProcess.Run(op.ObstetricSurveys.AddNewChild(), true, this.Context, this, new Path(PATIENT.sicPlanOfEventss, new StepAs("AKUZ.OBSTETRIC_PLAN"), OBSTETRIC_PLAN.sicObstetricSurveys), false) is OBSTETRIC_SURVEY) {
                        this.Patient.PlanOfEventss.AddChild(plan);
                        this.InitGrid();
                        this.SetDirty();
                    }
                }
            }
        }

        private void AnotherSurvay_Click(object sender, EventArgs e) {
        }

        private void AnotherPlan_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Moves the window one page forward, or back for `LeftButton`, at the current level. It
        /// rewrites the existing date columns in place, since the column count at a level never
        /// changes, and then repaints every row.
        /// </summary>
        private void Button_Click(object sender, EventArgs e) {
            int a = 1;
            if (sender is ToolStripButton tsb && tsb.Name == this.LeftButton.Name)
                a *= -1;
            switch (this.level) {
                case deepLevel.Days:
                    {
                        DateTime dt;
                        object res = this.RangeToolStripButton.Tag;
                        // At day level the window moves only if a week start is stored, and
                        // `gridViewDate` follows the new Monday.
                        if (res is DateTime) {
                            DateTime currentDay = (DateTime)res;
                            DateTime selectedDay = currentDay.AddDays(7 * a);
                            this.gridViewDate = selectedDay;
                            this.RangeToolStripButton.Tag = selectedDay;
                            this.RangeToolStripButton.Text = $"{selectedDay:dd.MM.yyyy} - {selectedDay.AddDays(6):dd.MM.yyyy}";
                            DateTime date = selectedDay;
                            for (int i = 0; i < 7; i++) {
                                DataGridViewColumn column = this.ObstetricsLinkDbcDataGridView.Columns[i + 1];
                                column.HeaderText = date.ToShortDateString() + " ( " + this.daysOfWeek[i] + " ) ";
                                column.Width = 100;
                                column.ToolTipText = date.ToShortDateString();
                                column.Tag = date;
                                date = date.AddDays(1);
                            }
                        }
                    }
                    break;
                case deepLevel.Weeks:
                    {
                        // One month per page at week level. The column dates are rebuilt from the
                        // new month's first Monday, as in `initColumns`.
                        this.gridViewDate = this.gridViewDate.AddMonths(a);
                        DateTimeFormatInfo dtf = new CultureInfo("ru-RU").DateTimeFormat;
                        DateTime dt = new DateTime(this.gridViewDate.Year, this.gridViewDate.Month, 1);
                        int difference = dt.DayOfWeek == DayOfWeek.Sunday ? 6 : (int)dt.DayOfWeek - 1;
                        DateTime date = dt.AddDays(-1 * difference);
                        this.RangeToolStripButton.Text = dtf.MonthNames[dt.Month - 1];
                        for (int i = 0; i < 6; i++) {
                            DataGridViewColumn column = this.ObstetricsLinkDbcDataGridView.Columns[i + 1];
                            column.HeaderText = "Неделя №" + i;
                            column.Width = 100;
                            column.ToolTipText = date.AddDays(7 * i).ToShortDateString();
                            column.Tag = date.AddDays(7 * i);
                        }
                    }
                    break;
                case deepLevel.Months:
                    {
                        // Three months per page moves to the neighbouring quarter. From August 1
                        // forward this gives November 1, startMonth 9, and the columns October,
                        // November and December of quarter 4.
                        this.gridViewDate = this.gridViewDate.AddMonths(3 * a);
                        int startMonth = (this.gridViewDate.Month - 1) / 3 * 3;
                        DateTimeFormatInfo dtf = new CultureInfo("ru-RU").DateTimeFormat;
                        int j = 1;
                        for (int i = startMonth; i < startMonth + 3; i++) {
                            DateTime date = new DateTime(this.gridViewDate.Year, i + 1, 1);
                            this.RangeToolStripButton.Text = "Квартал №" + ((this.gridViewDate.Month - 1) / 3 + 1);
                            DataGridViewColumn column = this.ObstetricsLinkDbcDataGridView.Columns[j];
                            column.HeaderText = dtf.MonthNames[i];
                            column.Width = 100;
                            column.ToolTipText = date.ToShortDateString();
                            column.Tag = date;
                            j++;
                        }
                    }
                    break;
                case deepLevel.Quarters:
                    // One year per page at quarter level, and five years per page at year level,
                    // so year windows do not overlap.
                    this.gridViewDate = this.gridViewDate.AddYears(a);
                    this.RangeToolStripButton.Text = this.gridViewDate.Year + " год";
                    for (int i = 0; i < 4; i++) {
                        DateTime date = new DateTime(this.gridViewDate.Year, 3 * i + 1, 1);
                        DataGridViewColumn column = this.ObstetricsLinkDbcDataGridView.Columns[i + 1];
                        column.HeaderText = "Квартал №" + (i + 1);
                        column.Width = 100;
                        column.ToolTipText = date.ToShortDateString();
                        column.Tag = date;
                    }
                    break;
                case deepLevel.Years:
                    {
                        this.gridViewDate = this.gridViewDate.AddYears(5 * a);
                        this.RangeToolStripButton.Text = (this.gridViewDate.Year - 2) + " - " + (this.gridViewDate.Year + 2);
                        int j = 1;
                        for (int i = -2; i < 3; i++) {
                            DateTime date = new DateTime(this.gridViewDate.Year + i, 1, 1);
                            DataGridViewColumn column = this.ObstetricsLinkDbcDataGridView.Columns[j];
                            column.HeaderText = date.Year + "год";
                            column.Width = 100;
                            column.ToolTipText = date.ToShortDateString();
                            column.Tag = date;
                            j++;
                        }
                    }
                    break;
            }
            this.updateCells();
        }

        /// <summary>
        /// Resets every date cell of the row to the plain background, with no talon and the first
        /// image of `imageList`. It then repaints each talon of the link across the window from the
        /// first column's date to `getDateEnd` of it. Nothing happens when column 1 has no date.
        /// </summary>
        private void setImages(DataGridViewRow row, PLAN_OF_EVENT_LINK poel) {
            DateTime dt;
            object res = this.ObstetricsLinkDbcDataGridView.Columns[1].Tag;
            if (res is DateTime) {
                dt = (DateTime)res;
                row.Cells[0].Value = poel.DisplayName;
                for (int i = 1; i < row.Cells.Count; i++) {
                    row.Cells[i].Style.BackColor = SystemColors.ButtonHighlight;
                    row.Cells[i].Tag = null;
                    row.Cells[i].Value = this.imageList.Images[0];
                }

                DateTime dt2 = this.getDateEnd(dt.Date);
                foreach (PLAN_OF_EVENT_TALON olt in poel.PlanOfEventTalons) {
                    this.setImage(olt, row, dt.Date, dt2.Date);
                }
            }
        }

        /// <summary>
        /// Colours and tags the cells a talon covers when it overlaps the window [`dt1`, `dt2`],
        /// clipping it at both ends. `segment` is the first covered column and `interval` is the
        /// number of covered columns. At day level with a window of the 3rd to the 9th and a talon
        /// of the 5th to the 12th, segment = 3 and interval = getDuration(9th, 5th) = 5, so columns
        /// 3 to 7 are filled.
        /// </summary>
        private void setImage(PLAN_OF_EVENT_TALON olt, DataGridViewRow row, DateTime dt1, DateTime dt2) {
            if (olt.DateEnd.Value >= dt1 && olt.DateStart.Value <= dt2) {
                int interval, segment;
                if (olt.DateStart.Value < dt1) {
                    segment = 1;
                    if (olt.DateEnd.Value > dt2)
                        interval = this.getDuration(dt2, dt1);
                    else
                        interval = this.getDuration(olt.DateEnd.Value, dt1);
                } else {
                    segment = this.getDuration(olt.DateStart.Value, dt1);
                    if (olt.DateEnd.Value > dt2)
                        interval = this.getDuration(dt2, olt.DateStart.Value);
                    else
                        interval = this.getDuration(olt.DateEnd.Value, olt.DateStart.Value);
                }

                // Alternating colours by row parity, the same as in `selectDay`.
                Color back;
                if (row.Index % 2 == 1)
                    back = Color.PaleTurquoise;
                else
                    back = Color.MediumTurquoise;
                for (int i = 0; i < interval; i++) {
                    DataGridViewCell dvc = row.Cells[segment + i];
                    dvc.Tag = olt;
                    dvc.Style.BackColor = back;
                }
            }
        }

        /// <summary>
        /// Last day of the window that starts at `dt1`: 6 days later for a week, 41 days later for
        /// six weeks, the day before the next quarter, December 31 of the year, or the day before
        /// five years on.
        /// </summary>
        private DateTime getDateEnd(DateTime dt1) {
            switch (this.level) {
                case deepLevel.Days:
                    return dt1.AddDays(6);
                case deepLevel.Weeks:
                    return dt1.AddDays(41);
                case deepLevel.Months:
                    return dt1.AddMonths(3).AddDays(-1);
                case deepLevel.Quarters:
                    return dt1.AddYears(1).AddDays(-1);
                case deepLevel.Years:
                default:
                    return dt1.AddYears(5).AddDays(-1);
            }
        }

        /// <summary>
        /// With several cells selected, including the clicked one, this creates a talon from the
        /// earliest to the latest of the first and last selected columns' dates. It applies to the
        /// clicked cell's link, must not start before today, and must not overlap any existing
        /// talon. With a single cell at day level it falls back to toggling one day.
        /// </summary>
        private void AddTalonToolStripMenuItem_Click(object sender, EventArgs e) {
            DataGridViewCell cell = (DataGridViewCell)((ToolStripMenuItem)sender).Tag;
            if (this.ObstetricsLinkDbcDataGridView.SelectedCells.Contains(cell) && this.ObstetricsLinkDbcDataGridView.SelectedCells.Count > 1) {
                DataGridViewCell startDay = this.ObstetricsLinkDbcDataGridView.SelectedCells[0];
                DataGridViewCell lastDay = this.ObstetricsLinkDbcDataGridView.SelectedCells[this.ObstetricsLinkDbcDataGridView.SelectedCells.Count - 1];
                DateTime dt1 = (DateTime)startDay.OwningColumn.Tag;
                DateTime dt2 = (DateTime)lastDay.OwningColumn.Tag;
                // The selection's order is not kept chronologically, so the two dates are swapped
                // when they are reversed.
                if (dt1 > dt2) {
                    DateTime tempVar = dt1;
                    dt1 = dt2;
                    dt2 = tempVar;
                }

                if (dt1 >= AKUZ.Entities.LocalConfiguration.GetDateTime().Date) {
                    PLAN_OF_EVENT_LINK olt = (PLAN_OF_EVENT_LINK)cell.OwningRow.Tag;
                    foreach (PLAN_OF_EVENT_TALON talon in olt.PlanOfEventTalons) {
                        // Two ranges overlap unless one ends before the other starts. Any overlap
                        // cancels the whole operation after an error message.
                        if (!(talon.DateEnd.Value < dt1 || dt2 < talon.DateStart.Value)) {
                            MessageBox.Show("Даты не должны накладыватся друг на друга!", "Наложение дат", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    PLAN_OF_EVENT_TALON newTalon = (PLAN_OF_EVENT_TALON)olt.PlanOfEventTalons.AddNewChild();
                    newTalon.DateStart.Value = dt1.Date;
                    newTalon.DateEnd.Value = dt2.Date;
                    // Paints only the new talon and clips it to the visible window.
                    if (this.ObstetricsLinkDbcDataGridView.Columns[1].Tag is DateTime dt) {
                        this.setImage(newTalon, cell.OwningRow, dt.Date, this.getDateEnd(dt).Date);
                    }
                }
            } else {
                if (this.gridViewDate >= AKUZ.Entities.LocalConfiguration.GetDateTime().Date && this.level == deepLevel.Days)
                    if (this.selectDay(cell)) {
                        DataGridViewRow row = cell.OwningRow;
                        if (row.Tag is BaseObject olt) {
                            row.Cells[0].Value = olt.DisplayName;
                            this.ObstetricsLinkDbcDataGridView.Refresh();
                        }
                    }
            }
        }

        /// <summary>
        /// Builds a new context menu on each right-click over a row. Talon items appear only at day
        /// level, on a date column, for links that are not cancelled. The assignment item depends
        /// on the progress state and cancellation.
        /// </summary>
        private void ObstetricsLinkDbcDataGridView_MouseClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                var hitTest = this.ObstetricsLinkDbcDataGridView.HitTest(e.X, e.Y);
                if (hitTest.RowIndex >= 0) {
                    ContextMenuStrip cms = new ContextMenuStrip();
                    DataGridViewRow row = this.ObstetricsLinkDbcDataGridView.Rows[hitTest.RowIndex];
                    cms.Tag = row;
                    PLAN_OF_EVENT_LINK olt = (PLAN_OF_EVENT_LINK)row.Tag;
                    if (this.level == deepLevel.Days && olt.PlanOfCancelLink == null && hitTest.ColumnIndex > 0) {
                        DataGridViewCell cell = row.Cells[hitTest.ColumnIndex];
                        // A cell with a talon Tag offers removal, and an empty cell offers to add
                        // one. The menu item's Tag carries the cell to the handler.
                        if (cell.Tag != null) {
                            ToolStripMenuItem tsmi = new ToolStripMenuItem("Удалить талон", imageList.Images[5], this.RemoveTalonToolStripMenuItem_Click);
                            tsmi.Tag = cell;
                            cms.Items.Add(tsmi);
                        } else {
                            ToolStripMenuItem tsmi = new ToolStripMenuItem("Добавить талон", imageList.Images[6], this.AddTalonToolStripMenuItem_Click);
                            tsmi.Tag = cell;
                            cms.Items.Add(tsmi);
                        }

                        cms.Items.Add("-");
                    }

                    // A link with progress state 0 can be removed outright. Otherwise a link that
                    // is not cancelled can be cancelled, and a cancelled one shows its
                    // cancellation data.
                    if (olt.ProgressState.Value == 0) {
                        ToolStripMenuItem tsmi = new ToolStripMenuItem("Удалить назначение", imageList.Images[7], this.RemoveDestinationToolStripMenuItem_Click);
                        tsmi.Tag = row;
                        cms.Items.Add(tsmi);
                    } else if (olt.PlanOfCancelLink == null) {
                        ToolStripMenuItem tsmi = new ToolStripMenuItem("Отменить назначение", imageList.Images[8], this.CloseDestinationToolStripMenuItem_Click);
                        tsmi.Tag = row;
                        cms.Items.Add(tsmi);
                    } else {
                        ToolStripMenuItem tsmi = new ToolStripMenuItem("Данные об отмене назначения", imageList.Images[0], this.CloseDestinationToolStripMenuItem_Click);
                        tsmi.Tag = row;
                        cms.Items.Add(tsmi);
                        // Restoring a cancelled link is offered only when a current post is set
                        // and equals the post recorded on the cancellation.
                        if (AKUZ.Entities.LocalConfiguration.CurrentPost != null && BaseObject.Equals(olt.PlanOfCancelLink.Post, AKUZ.Entities.LocalConfiguration.CurrentPost)) {
                            tsmi = new ToolStripMenuItem("Вернуть назначение", imageList.Images[6], this.OpenDestinationToolStripMenuItem_Click);
                            tsmi.Tag = row;
                            cms.Items.Add(tsmi);
                        }
                    }

                    if (cms.Items.Count > 0)
                        cms.Show(this.ObstetricsLinkDbcDataGridView, e.X, e.Y);
                }
            }
        }

        /// <summary>
        /// Drops the cancellation and restores the row's normal colours, which match the grid's
        /// default cell style.
        /// </summary>
        private void OpenDestinationToolStripMenuItem_Click(object sender, EventArgs e) {
            DataGridViewRow row = (DataGridViewRow)((ToolStripMenuItem)sender).Tag;
            PLAN_OF_EVENT_LINK olt = (PLAN_OF_EVENT_LINK)row.Tag;
            olt.PlanOfCancelLink = null;
            row.DefaultCellStyle.BackColor = SystemColors.ButtonHighlight;
            row.DefaultCellStyle.ForeColor = SystemColors.WindowText;
            row.DefaultCellStyle.SelectionBackColor = Color.LightSkyBlue;
            row.DefaultCellStyle.SelectionForeColor = SystemColors.WindowText;
        }

        /// <summary>
        /// Opens the existing cancellation as a clone and merges it back on success, or creates a
        /// new cancellation tied to the link and greys the row when the form returns one.
        /// </summary>
        private void CloseDestinationToolStripMenuItem_Click(object sender, EventArgs e) {
            DataGridViewRow row = (DataGridViewRow)((ToolStripMenuItem)sender).Tag;
            PLAN_OF_EVENT_LINK olt = (PLAN_OF_EVENT_LINK)row.Tag;
            if (olt.PlanOfCancelLink != null) {
                PLAN_OF_CANCEL_LINK newOltC = (PLAN_OF_CANCEL_LINK)olt.PlanOfCancelLink.Clone();
                // True when a current post is set and equals the cancellation's post; it is passed
                // as the form's last argument.
                bool readOnly = AKUZ.Entities.LocalConfiguration.CurrentPost != null && BaseObject.Equals(olt.PlanOfCancelLink.Post, AKUZ.Entities.LocalConfiguration.CurrentPost);
                newOltC = OpenFormProcess.Run(newOltC, true, this.Context, this, new Path(PLAN_OF_EVENT_LINK.silPlanOfCancelLink), readOnly) as PLAN_OF_CANCEL_LINK;
                if (newOltC != null) {
                    olt.PlanOfCancelLink.MergeFrom(newOltC, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    this.SetDirty();
                }
            } else {
                PLAN_OF_CANCEL_LINK newOltC = (PLAN_OF_CANCEL_LINK)olt.Apartment.GetInstance("AKUZ.PLAN_OF_CANCEL_LINK", true);
                newOltC.PlanOfEventLink = olt;
                newOltC = OpenFormProcess.Run(newOltC, true, this.Context, this, new Path(PLAN_OF_EVENT_LINK.silPlanOfCancelLink), false) as PLAN_OF_CANCEL_LINK;
                if (newOltC != null) {
                    olt.PlanOfCancelLink = newOltC;
                    this.SetDirty();
                    row.DefaultCellStyle.BackColor = Color.LightGray;
                    row.DefaultCellStyle.ForeColor = Color.DimGray;
                    row.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
                    row.DefaultCellStyle.SelectionForeColor = Color.DimGray;
                }
            }
        }

        /// <summary>
        /// Deletes the talon stored on the cell from the menu item's Tag.
        /// </summary>
        private void RemoveTalonToolStripMenuItem_Click(object sender, EventArgs e) {
            DataGridViewCell cell = (DataGridViewCell)((ToolStripMenuItem)sender).Tag;
            this.deleteTalon((PLAN_OF_EVENT_TALON)cell.Tag, cell.OwningRow);
        }

        /// <summary>
        /// Removes the talon from the row's link and clears the cells it covered, using the same
        /// clipping as `setImage`. A talon that does not overlap the visible window is neither
        /// removed nor cleared.
        /// </summary>
        private void deleteTalon(PLAN_OF_EVENT_TALON olt, DataGridViewRow row) {
            DateTime dt;
            object res = this.ObstetricsLinkDbcDataGridView.Columns[1].Tag;
            if (res is DateTime) {
                dt = (DateTime)res;
                DateTime dt2 = this.getDateEnd(dt);
                if (olt.DateEnd.Value >= dt && olt.DateStart.Value <= dt2) {
                    ((PLAN_OF_EVENT_LINK)row.Tag).PlanOfEventTalons.Remove(olt);
                    this.SetDirty();
                    int dayStart, dayEnd;
                    if (olt.DateStart.Value < dt) {
                        dayStart = 1;
                        if (olt.DateEnd.Value > dt2)
                            dayEnd = this.getDuration(dt2, dt);
                        else
                            dayEnd = this.getDuration(olt.DateEnd.Value, dt);
                    } else {
                        dayStart = this.getDuration(olt.DateStart.Value, dt);
                        if (olt.DateEnd.Value > dt2)
                            dayEnd = this.getDuration(dt2, olt.DateStart.Value);
                        else
                            dayEnd = this.getDuration(olt.DateEnd.Value, olt.DateStart.Value);
                    }

                    for (int i = 0; i < dayEnd; i++) {
                        DataGridViewCell dvc = row.Cells[dayStart + i];
                        dvc.Tag = null;
                        dvc.Style.BackColor = SystemColors.ButtonHighlight;
                    }
                }
            }

        }

        /// <summary>
        /// Removes the link from its parent plan, marks the form dirty and drops the grid row. The
        /// menu offers this only for links with progress state 0.
        /// </summary>
        private void RemoveDestinationToolStripMenuItem_Click(object sender, EventArgs e) {
            DataGridViewRow row = (DataGridViewRow)((ToolStripMenuItem)sender).Tag;
            PLAN_OF_EVENT_LINK olt = (PLAN_OF_EVENT_LINK)row.Tag;
            olt.PlanOfEvents.PlanOfEventLinks.Remove(olt);
            this.SetDirty();
            this.ObstetricsLinkDbcDataGridView.Rows.Remove(row);
        }
    }
}
