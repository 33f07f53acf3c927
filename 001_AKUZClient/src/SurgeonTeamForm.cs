/*
 * A WinForms control that edits the operating team of a planned operation in a grid bound to the
 * operation's link-post collection, with a staff picker column and a role column. On the first
 * data refresh it builds a lookup of the staff linked to the operation's room whose division
 * matches the operation's division. When the picker opens, it either limits choices to the IDs in
 * that lookup or, with the checkbox cleared, filters by LocalConfiguration.LpuMain, an active
 * division and validity on the plan date. Picking a staff member copies that person's role from
 * the room link, and two links copy the team to the clipboard and paste it back as new rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class SurgeonTeamForm : AKUZDataForm
    {
		/// <summary>
		/// Keyed by resource ID and null until the first RefreshData, so the picker handlers below
		/// depend on data having been refreshed before any cell is edited.
		/// </summary>
		private Dictionary<int, OPERATION_TEAM_LINK_POST> postId;

        private IContainer components;
        private LinkLabel CopyLabel;
        private LinkLabel linkLabel2;
        private DbcDataGridView SurgeonTeamListView;
        private Label label1;
        private CheckBox OnlyMyCheckBox;

        /// <summary>
        /// Casts the bound object directly, so binding anything other than a PLANNED_OPERATION
        /// throws InvalidCastException on first use.
        /// </summary>
        private PLANNED_OPERATION Operation
        {
            get { return (PLANNED_OPERATION)DataObjectAtPath; }
        }

        public SurgeonTeamForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The first column shows the post's display name but edits the post reference itself
        /// through a link box; the second edits the surgeon type through a table-backed combo box.
        /// </summary>
        protected override void CustomInitControls()
        {
            SurgeonTeamListView.SetDataPath(
                new Path(PLANNED_OPERATION.sicOperationLinkPosts));
            Connect(SurgeonTeamListView);

            SurgeonTeamListView.Columns.Add(new DbcDataGridViewColumn(
                new Path(OPERATION_LINK_POST.sipPost, 
                    BaseObject.SSDisplayName),
                new Path(OPERATION_LINK_POST.sipPost),
                typeof(VCLibLinkBox), null, null) { HeaderText = "Специалист", Width = 300 });
            SurgeonTeamListView.Columns.Add(new DbcDataGridViewColumn(
                new Path(OPERATION_LINK_POST.sichSurgeonType),
                typeof(DbcComboBoxTbl), null, null) { HeaderText = "Должность", Width = 125 });
        }

        /// <summary>
        /// Adds the paths that GetPostID and Rem_OnSelecting later read: the division, the plan
        /// date, and the room's links with their post, surgeon type and the post's division.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            result.Add(new Path(PLANNED_OPERATION.sipDivision));
            result.Add(new Path(PLANNED_OPERATION.sipDayOperationPlan, DAY_OPERATION_PLAN.sipDivisionDayOperationPlan, DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate));
            result.Add(new Path(PLANNED_OPERATION.sipOperationRoom,
                OPERATION_ROOM.sicOperationTeamLinkPosts, OPERATION_TEAM_LINK_POST.sipPost));
            result.Add(new Path(PLANNED_OPERATION.sipOperationRoom,
                OPERATION_ROOM.sicOperationTeamLinkPosts, OPERATION_TEAM_LINK_POST.sichSurgeonType));
            result.Add(new Path(PLANNED_OPERATION.sipOperationRoom,
                OPERATION_ROOM.sicOperationTeamLinkPosts, OPERATION_TEAM_LINK_POST.sipPost, RESOURCE.sipDivision));

            return result;
        }

        public override void RefreshData()
        {
            base.RefreshData();
			// The lookup is built only once, so later refreshes, including the one after a paste,
			// keep the room links as they were on first load.
			if (firstRefresh)
			{
				GetPostID();
				firstRefresh = false;
			}
		}

		private bool firstRefresh = true;
		private void GetPostID()
		{
			// Maps each attached staff resource ID to its room link, so that a pick can look up
			// the usual role and the filter can list the IDs. If the same resource appears twice
			// among the room's matching links, the first link is kept.
			postId = new Dictionary<int, OPERATION_TEAM_LINK_POST>();
			foreach (OPERATION_TEAM_LINK_POST team in Operation.OperationRoom.OperationTeamLinkPosts)
			{
				if (BaseObject.Equals(team.Post.Division, Operation.Division)
					&& !postId.ContainsKey(team.Post.ResourceID.Value))
                    postId.Add(team.Post.ResourceID.Value, team);
			}
		}

        /// <summary>
        /// The grid can reuse one editing control across cells, so handlers are detached before
        /// being attached again; otherwise each edit would add another subscription. Only link
        /// boxes whose Entity is "AKUZ.POST" get them.
        /// </summary>
        private void SurgeonTeamListView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
			VCLibLinkBox linkBox = SurgeonTeamListView.EditingControl as VCLibLinkBox;
			if (linkBox != null)
			{
				linkBox.OnSelecting -= this.Rem_OnSelecting;
                linkBox.OnEdited -= this.LinkBox_OnEdited;
				if (linkBox.Entity == "AKUZ.POST")
                {
					linkBox.OnSelecting += this.Rem_OnSelecting;
                    linkBox.OnEdited += this.LinkBox_OnEdited;
                }
			}
            else
            {
                DbcComboBoxTbl comboBox = SurgeonTeamListView.EditingControl as DbcComboBoxTbl;
                if (comboBox != null)
                {
                    comboBox.EnumAutoFillMode = false;
                    comboBox.ChoiceAttributeMode = true;
                }
            }
        }

        private void LinkBox_OnEdited(object sender, EventArgs e)
        {
            // Example: if the picked post has resource ID 42 and the lookup maps 42 to a room link
            // with surgeon type 3, the role becomes 3; a post not in the lookup resets the role to
            // 0.
            OPERATION_LINK_POST opLink = (((VCLibLinkBox)sender)).DataObject as OPERATION_LINK_POST;
            if (opLink != null && opLink.Post != null)
            {
                if (postId.ContainsKey(opLink.Post.ResourceID.Value))
                {
                    OPERATION_TEAM_LINK_POST team = postId[opLink.Post.ResourceID.Value];
                    opLink.SurgeonType.Value = team.SurgeonType.Value;
                }
                else
                {
                    opLink.SurgeonType.Value = 0;
                }
            }
        }

        private void Rem_OnSelecting(object sender, EventArgs e)
		{
			VCLibLinkBox linkBox = sender as VCLibLinkBox;
			if (linkBox != null)
			{
				// The filter is rebuilt each time the picker opens, so toggling the checkbox takes
				// effect on the next pick; with an empty lookup the In list is an empty array.
				int[] array = new int[postId.Count];
				postId.Keys.CopyTo(array, 0);
				Criteria criteria = new Criteria();
				if (OnlyMyCheckBox.Checked)
				{
					criteria.Add(new Criterion(new Path(RESOURCE.siaResourceID), new ConstOperand(array), CriterionOperator.In));
				}
				else
				{
					// These criteria are combined with AND, and only the date-end pair is combined
					// with OR. Example: for a plan on day 10, a resource valid from day 1 to day 9
					// is excluded, while one with no end date is kept.
					criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
					criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.siaIsActive), new ConstOperand(true)));
					criteria.Add(new Criterion(new Path(RESOURCE.siaDateBegin), new ConstOperand(Operation.DayOperationPlan.DivisionDayOperationPlan.OperationPlanDate.Value.Date), CriterionOperator.LessOrEqual));
					Criteria cond = new Criteria(ConditionType.Or);
					cond.Add(new Criterion(new Path(RESOURCE.siaDateEnd), new ConstOperand(null)));
					cond.Add(new Criterion(new Path(RESOURCE.siaDateEnd), new ConstOperand(Operation.DayOperationPlan.DivisionDayOperationPlan.OperationPlanDate.Value.Date), CriterionOperator.GreaterOrEqual));
					criteria.Add(cond);
				}
				linkBox.HiddenFilter = criteria;
			}
		}


		/// <summary>
		/// Each pasted entry becomes a new child row that copies only the post and surgeon type,
		/// and the refresh makes the new rows appear in the grid.
		/// </summary>
		private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			IDataObject data = Clipboard.GetDataObject();
			if (data != null && data.GetDataPresent(typeof(List<OPERATION_LINK_POST>)))
			{
				var posts = (List<OPERATION_LINK_POST>)data.GetData(typeof(List<OPERATION_LINK_POST>));
				foreach (var p in posts)
				{
					var team = (OPERATION_LINK_POST)Operation.OperationLinkPosts.AddNewChild();
					team.Post = p.Post;
					team.SurgeonType.Value = p.SurgeonType.Value;
				}
				RefreshData();
			}
		}

		/// <summary>
		/// Passing false to SetDataObject means the clipboard data is not kept after the
		/// application exits.
		/// </summary>
		private void CopyLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			var posts = new List<OPERATION_LINK_POST>();
			foreach (OPERATION_LINK_POST t in Operation.OperationLinkPosts)
			{
				posts.Add(t);
			}
			var data = new DataObject();
			data.SetData(typeof(List<OPERATION_LINK_POST>), posts);
			Clipboard.SetDataObject(data, false);
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The checkbox starts checked, so the picker defaults to the staff linked to the room.
        /// </summary>
        private void InitializeComponent()
        {
            this.CopyLabel = new LinkLabel();
            this.linkLabel2 = new LinkLabel();
            this.SurgeonTeamListView = new DbcDataGridView();
            this.label1 = new Label();
            this.OnlyMyCheckBox = new CheckBox();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.presetProvider)).BeginInit();
            ((ISupportInitialize)(this.SurgeonTeamListView)).BeginInit();
            this.SuspendLayout();
            // 
            // CopyLabel
            // 
            this.CopyLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.CopyLabel.AutoSize = true;
            this.CopyLabel.Location = new Point(298, 4);
            this.CopyLabel.Name = "CopyLabel";
            this.CopyLabel.Size = new Size(73, 13);
            this.CopyLabel.TabIndex = 0;
            this.CopyLabel.TabStop = true;
            this.CopyLabel.Text = "Скопировать";
            this.CopyLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.CopyLabel_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new Point(377, 4);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new Size(54, 13);
            this.linkLabel2.TabIndex = 0;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Вставить";
            this.linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // SurgeonTeamListView
            // 
            this.SurgeonTeamListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.SurgeonTeamListView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SurgeonTeamListView.Context = null;
            this.SurgeonTeamListView.DataObject = null;
            this.SurgeonTeamListView.ForceEditable = false;
            this.SurgeonTeamListView.ForceReadOnly = false;
            this.SurgeonTeamListView.Location = new Point(3, 22);
            this.SurgeonTeamListView.Name = "SurgeonTeamListView";
            this.SurgeonTeamListView.ParentControl = null;
            this.SurgeonTeamListView.RowHeadersVisible = false;
            this.SurgeonTeamListView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.SurgeonTeamListView.Size = new Size(429, 104);
            this.SurgeonTeamListView.StyleType = null;
            this.SurgeonTeamListView.TabIndex = 13;
            this.SurgeonTeamListView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.SurgeonTeamListView_EditingControlShowing);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(123, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Оперирующая бригада";
            // 
            // OnlyMyCheckBox
            // 
            this.OnlyMyCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.OnlyMyCheckBox.AutoSize = true;
            this.OnlyMyCheckBox.Checked = true;
            this.OnlyMyCheckBox.CheckState = CheckState.Checked;
            this.OnlyMyCheckBox.Location = new Point(3, 131);
            this.OnlyMyCheckBox.Name = "OnlyMyCheckBox";
            this.OnlyMyCheckBox.Size = new Size(289, 17);
            this.OnlyMyCheckBox.TabIndex = 15;
            this.OnlyMyCheckBox.Text = "только сотрудники прикрепленные к операционной";
            this.OnlyMyCheckBox.UseVisualStyleBackColor = true;
            // 
            // SurgeonTeamForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.OnlyMyCheckBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SurgeonTeamListView);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.CopyLabel);
            this.FetchMode = FetchMode.Default;
            this.MinimumSize = new Size(435, 106);
            this.Name = "SurgeonTeamForm";
            this.Size = new Size(435, 152);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.presetProvider)).EndInit();
            ((ISupportInitialize)(this.SurgeonTeamListView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
