/*
 * Shows and edits the holidays of a POST or ROOM resource. The list is filtered to the resource's
 * LpuMain and, unless history is shown, to holidays ending today or later or with no end date.
 * CustomInitControls binds the list view to the holidays collection, with three columns sorted by
 * begin date. RefreshData sets the title, rebuilds the filter and then calls the base refresh.
 * Adding edits a clone of the current post or room and merges it back only when the editor returns
 * a holiday. The Insert and Delete keys call the same add and delete handlers.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.Common;

#endregion

namespace AKUZ.Client
{
    public class WorkerHolidaysForm : AKUZDataForm
    {
        #region Private Properties

        /// <summary>
        /// Yields the bound object only when it is a POST and null otherwise, so callers test for
        /// null before use; Room below follows the same pattern for ROOM.
        /// </summary>
        private POST Post
        {
            get
            {
                if (DataObjectAtPath is POST)
                    return (POST)DataObjectAtPath;
                return null;
            }
        }

        private ROOM Room
        {
            get
            {
                if (DataObjectAtPath is ROOM)
                    return (ROOM)DataObjectAtPath;
                return null;
            }
        }


        #endregion
        #region Constructors

        public WorkerHolidaysForm()
        {
            InitializeComponent();
        }

        #endregion

        protected override void CustomInitControls()
        {
            
            WorkerHolidaysListView.SetDataPath(new Path(RESOURCE.sicWorkerHolidays));
            LexemList attributesWorkerHolidaysColumns = new LexemList();
            attributesWorkerHolidaysColumns.Add(new Str(WORKER_HOLIDAY.siaBeginDate, "dd.MM.yy"));
            attributesWorkerHolidaysColumns.Add(new Str(WORKER_HOLIDAY.siaEndDate, "dd.MM.yy"));
            attributesWorkerHolidaysColumns.Add(new Path(WORKER_HOLIDAY.sichHolidayType));
            WorkerHolidaysListView.Attributes = attributesWorkerHolidaysColumns;
            // Sets the starting sort by begin date with the flag false; the column-click handler
            // later toggles that flag.
            WorkerHolidaysListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(WORKER_HOLIDAY.siaBeginDate, false));
            Connect(WorkerHolidaysListView);
        }

        private void AddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Post != null)
            {
                // The new holiday is added to a clone, so closing the editor without a result
                // leaves the bound post unchanged. The clone is merged into Post, and the form
                // marked dirty, only when Run returns a WORKER_HOLIDAY.
                POST post = (POST)this.Post.Clone();
                WORKER_HOLIDAY workerHoliday = (WORKER_HOLIDAY)post.WorkerHolidays.AddNewChild();
                workerHoliday.LpuMain = post.Division.Branch.LpuMain;
                // The new holiday inherits LpuMain from the post's division branch and starts with
                // holiday type 0.
                workerHoliday.HolidayType.Value = 0;
                workerHoliday = OpenFormProcess.Run(workerHoliday, true, "post", this, new Path(WORKER_HOLIDAY.sipResource, RESOURCE.sicWorkerHolidays)) as WORKER_HOLIDAY;
                if (workerHoliday != null)
                {
                    Post.MergeFrom(post, null);
                    SetDirty();
                    WorkerHolidaysListView.RefreshData();
                }
            }
            // Checked separately from Post rather than as an else branch; it applies the same
            // clone, edit and merge steps to a room.
            if (Room != null)
            {
                ROOM room = (ROOM)this.Room.Clone();
                WORKER_HOLIDAY workerHoliday = (WORKER_HOLIDAY)room.WorkerHolidays.AddNewChild();
                workerHoliday.LpuMain = room.Division.Branch.LpuMain;
                workerHoliday.HolidayType.Value = 0;
                workerHoliday = OpenFormProcess.Run(workerHoliday, true, "room", this, new Path(WORKER_HOLIDAY.sipResource, RESOURCE.sicWorkerHolidays)) as WORKER_HOLIDAY;
                if (workerHoliday != null)
                {
                    Room.MergeFrom(room, null);
                    SetDirty();
                    WorkerHolidaysListView.RefreshData();
                }
            }
        }

        private void DelLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            WORKER_HOLIDAY workerHoliday = (WORKER_HOLIDAY)WorkerHolidaysListView.SelectedObject;
            if (workerHoliday != null)
            {
                // The && and || short-circuit so at most one prompt appears. A holiday with a
                // Resource gets the plain question. One with a null Resource gets the warning-icon
                // prompt about a non-working day for all of the МО. Answering No to the first
                // prompt does not show the second, because Resource == null is false.
                if ((workerHoliday.Resource!=null && MessageBox.Show("Вы действительно хотите удалить выделенный объект?",
                    "Подтверждение удаления объекта",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes) ||
                    (workerHoliday.Resource == null && MessageBox.Show("ВНИМАНИЕ! Выделенный объект является нерабочим днем всей МО. Вы действительно хотите удалить?",
                    "Подтверждение удаления объекта",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.Yes))
                {
                    DeleteProcess.Run(workerHoliday);
                    DoRefresh();
                }
            }
        }

        /// <summary>
        /// Toggling history calls RefreshData, which rebuilds the view filter from the checkbox
        /// state.
        /// </summary>
        private void HistoryCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void WorkerHolidaysListView_ItemActivate(object sender, EventArgs e)
        {
            WORKER_HOLIDAY workerHoliday = (WORKER_HOLIDAY)WorkerHolidaysListView.SelectedObject;
            // The list is reloaded only when the editor returns a non-null result.
            if (workerHoliday != null && OpenFormProcess.Run(workerHoliday, true, Context, this, WorkerHolidaysListView.DataPath) != null)
                RefreshData();
        }

        private void SetWorkerHolidaysListFilter()
        {
            Criteria criteria = new Criteria();
            // The bound object must be a RESOURCE with Division.Branch.LpuMain loaded;
            // GetRequiredAttributes requests that path.
            RESOURCE resource = (RESOURCE)DataObjectAtPath;
            criteria.Add(new Criterion(WORKER_HOLIDAY.sipLpuMain, new ConstOperand(resource.Division.Branch.LpuMain.LpuID.Value)));
            if (!HistoryCheckBox.Checked)
            {
                // Keeps a holiday if its end date is on or after today's date (time part removed)
                // or if it has no end date. For example, on the 10th a holiday ending the 9th is
                // hidden, and one ending the 10th is shown.
                criteria.Add(new Criteria(ConditionType.Or)
                             {
                                 new Criterion(new Path(WORKER_HOLIDAY.siaEndDate), new ConstOperand(LocalConfiguration.GetDateTime().Date),CriterionOperator.GreaterOrEqual),
                                 new Criterion(new Path(WORKER_HOLIDAY.siaEndDate), new ConstOperand( null))
                             });
            }
            WorkerHolidaysListView.ViewFilter = criteria;
        }

        /// <summary>
        /// Adds the display name used in the title, the LpuMain path read by the filter, and the
        /// holiday dates and LpuMain used for columns and filtering.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection list = base.GetRequiredAttributes(context);

            list.Add(new Path(BaseObject.SSDisplayName));

            list.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
            list.Add(new Path(RESOURCE.sicWorkerHolidays, WORKER_HOLIDAY.siaEndDate));
            list.Add(new Path(RESOURCE.sicWorkerHolidays, WORKER_HOLIDAY.siaBeginDate));
            list.Add(new Path(RESOURCE.sicWorkerHolidays, WORKER_HOLIDAY.sipLpuMain));

            return list;
        }

        public override void RefreshData()
        {
            Text = String.Format("График отпусков сотрудника: {0}", DataObject.DisplayName);
            // The filter must be set before base.RefreshData so the reload uses the current
            // checkbox state.
            SetWorkerHolidaysListFilter();
            base.RefreshData();
            
        }
        #region Column Sorter
        /// <summary>
        /// Flips on every column click, and a click on any column sorts by begin date. Because flag
        /// starts false, the first click passes true.
        /// </summary>
        protected bool flag;
        private void WorkerHolidaysListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            WorkerHolidaysListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(WORKER_HOLIDAY.siaBeginDate, flag=!flag));
        }
        #endregion
        #region HotKeyHandlers
        /// <summary>
        /// Insert and Delete call the link handlers with null sender and args, which neither
        /// handler reads. The key is then still passed to the base, so it is not marked as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Insert:
                    AddLinkLabel_LinkClicked(null, null);
                    break;                    
                case Keys.Delete:
                    DelLinkLabel_LinkClicked(null, null);
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region Designer

        private IContainer components;
        private LinkLabel AddLinkLabel;
        private LinkLabel DelLinkLabel;
        private CheckBox HistoryCheckBox;
        protected VCLibListView WorkerHolidaysListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The minimum and maximum sizes both equal 380x400, so the form cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AddLinkLabel = new LinkLabel();
            DelLinkLabel = new LinkLabel();
            HistoryCheckBox = new CheckBox();
            WorkerHolidaysListView = new VCLibListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            ((ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            // 
            // AddLinkLabel
            // 
            AddLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            AddLinkLabel.AutoSize = true;
            AddLinkLabel.Location = new Point(250, 10);
            AddLinkLabel.Name = "AddLinkLabel";
            AddLinkLabel.Size = new Size(57, 13);
            AddLinkLabel.TabIndex = 1;
            AddLinkLabel.TabStop = true;
            AddLinkLabel.Text = "Добавить";
            AddLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(AddLinkLabel_LinkClicked);
            // 
            // DelLinkLabel
            // 
            DelLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DelLinkLabel.AutoSize = true;
            DelLinkLabel.Location = new Point(314, 10);
            DelLinkLabel.Name = "DelLinkLabel";
            DelLinkLabel.Size = new Size(50, 13);
            DelLinkLabel.TabIndex = 2;
            DelLinkLabel.TabStop = true;
            DelLinkLabel.Text = "Удалить";
            DelLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(DelLinkLabel_LinkClicked);
            // 
            // HistoryCheckBox
            // 
            HistoryCheckBox.AutoSize = true;
            HistoryCheckBox.Location = new Point(15, 10);
            HistoryCheckBox.Name = "HistoryCheckBox";
            HistoryCheckBox.Size = new Size(121, 17);
            HistoryCheckBox.TabIndex = 0;
            HistoryCheckBox.Text = "Показать историю";
            HistoryCheckBox.UseVisualStyleBackColor = true;
            HistoryCheckBox.CheckedChanged += new EventHandler(HistoryCheckBox_CheckedChanged);
            // 
            // WorkerHolidaysListView
            // 
            WorkerHolidaysListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            WorkerHolidaysListView.BackColor = SystemColors.Window;
            WorkerHolidaysListView.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3 });
            WorkerHolidaysListView.FocusColor = SystemColors.Info;
            WorkerHolidaysListView.FullRowSelect = true;
            WorkerHolidaysListView.GridLines = true;
            WorkerHolidaysListView.HideSelection = false;
            WorkerHolidaysListView.Location = new Point(15, 30);
            WorkerHolidaysListView.MultiSelect = false;
            WorkerHolidaysListView.Name = "WorkerHolidaysListView";
            WorkerHolidaysListView.SelectedObject = null;
            WorkerHolidaysListView.ShowItemToolTips = true;
            WorkerHolidaysListView.Size = new Size(349, 286);
            WorkerHolidaysListView.StyleType = null;
            WorkerHolidaysListView.TabIndex = 3;
            WorkerHolidaysListView.TabStop = false;
            WorkerHolidaysListView.UseCompatibleStateImageBehavior = false;
            WorkerHolidaysListView.View = View.Details;
            WorkerHolidaysListView.ViewFilter = null;
            WorkerHolidaysListView.ColumnClick += new ColumnClickEventHandler(WorkerHolidaysListView_ColumnClick);
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Дата начала";
            columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Дата окончания";
            columnHeader2.Width = 96;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Тип";
            columnHeader3.Width = 139;
            // 
            // WorkerHolidaysForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(WorkerHolidaysListView);
            Controls.Add(HistoryCheckBox);
            Controls.Add(AddLinkLabel);
            Controls.Add(DelLinkLabel);
            FetchMode = default(FetchMode);
            FormSaveBehaviour = default(SaveBehaviour);
            MaximumSize = new Size(380, 400);
            MinimumSize = new Size(380, 400);
            Name = "WorkerHolidaysForm";
            Size = new Size(380, 400);
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

    }
}
