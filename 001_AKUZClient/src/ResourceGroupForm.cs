/*
 * Defines an editor for a RESOURCE_GROUP record: a name text box and two tabbed lists that hold
 * the group's resource links and division links. CustomInitControls binds each control to a data
 * path on the edited object and connects it to the form. When the user adds rows, each OnAdd
 * handler opens a modal multi-select list. That list is filtered to the group's LpuMain and
 * excludes items already linked. The handler then turns each picked item into a new link child.
 * GetRequiredAttributes makes sure LpuMain is loaded, because both handlers read it before
 * filtering.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using AKUZ.Common.CommonProcess;
using PriteTra.UI.Common;
using AKUZ.Client.UI.Common;
using PriteTra.Common.UI;
using PriteTra.Common.Holders;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма "Группы ресурсов"
	/// </summary>
	public class ResourceGroupForm : AKUZDataForm
	{
        /// <summary>
        /// Designer container, released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DbcTextBox ResourceGroupNameDbcTextBox;
        private System.Windows.Forms.Label ResourceGroupNameLabel;
        private VCLibListView ResourceListView;
        private System.Windows.Forms.ColumnHeader CodeColumn;
        private System.Windows.Forms.LinkLabel DelServiceLinkLabel;
        private System.Windows.Forms.LinkLabel AddServiceLinkLabel;
        private System.Windows.Forms.ColumnHeader DivisionColumn;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage ResourcesTabPage;
        private System.Windows.Forms.TabPage DivisionsTabPage;
        private VCLibListView DivisionsVCLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.LinkLabel AddDivisionLinkLabel;
        private System.Windows.Forms.LinkLabel DelDivisionLinkLabel;

		#region properties
        /// <summary>
        /// The edited object is whatever the base form exposes at DataObjectAtPath, cast to
        /// RESOURCE_GROUP; the cast throws if another type is bound.
        /// </summary>
        private RESOURCE_GROUP ResourceGroup
        {
            get { return (RESOURCE_GROUP)DataObjectAtPath; }
        }
		#endregion

        #region контрол
        public ResourceGroupForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Binds controls to paths on the RESOURCE_GROUP. Each list view gets its collection path,
		/// its column attribute paths, its add/delete link labels and a sort order, and is then
		/// connected so the form tracks it.
		/// </summary>
		protected override void CustomInitControls()
		{
            this.ResourceGroupNameDbcTextBox.SetDataPath(RESOURCE_GROUP.siaResourceGroupName);
            this.Connect(this.ResourceGroupNameDbcTextBox);
            // ресурсы
            this.ResourceListView.SetDataPath(new Path(RESOURCE_GROUP.sicResourceGroupLinks));
            // The two paths fill the two designer columns in order: the linked resource's display
            // name, then the name of that resource's division.
            this.ResourceListView.Attributes = new PathsList(new Path[] { new Path(RESOURCE_GROUP_LINK.sipResource, PriteTra.Common.BaseObject.SSDisplayName), new Path(RESOURCE_GROUP_LINK.sipResource, RESOURCE.sipDivision, DIVISION.siaName) });
            this.ResourceListView.SetAddButton(this.AddServiceLinkLabel);
            this.ResourceListView.SetDelButton(this.DelServiceLinkLabel);
            // Rows are ordered by the linked resource's ResourceID, not by the displayed name.
            this.ResourceListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(RESOURCE_GROUP_LINK.sipResource, RESOURCE.siaResourceID)));
            this.Connect(this.ResourceListView);
            this.ResourceListView.DeleteWithoutConfirming = false;
            this.ResourceListView.SmallImageList = null;
            this.ResourceListView.FormContext = "resource";
            // подразделения
            this.DivisionsVCLibListView.SetDataPath(new Path(RESOURCE_GROUP.sicResourceGroupDivisionLinks));
            // Columns show the division's display name, then the name of the branch it belongs to.
            this.DivisionsVCLibListView.Attributes = new PathsList(new Path[] { new Path(RESOURCE_GROUP_DIVISION_LINK.sipDivision, PriteTra.Common.BaseObject.SSDisplayName), new Path(RESOURCE_GROUP_DIVISION_LINK.sipDivision, DIVISION.sipBranch, BRANCH.siaName) });
            this.DivisionsVCLibListView.SetAddButton(this.AddDivisionLinkLabel);
            this.DivisionsVCLibListView.SetDelButton(this.DelDivisionLinkLabel );
            // Division rows are ordered by division name.
            this.DivisionsVCLibListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(new Path(RESOURCE_GROUP_DIVISION_LINK.sipDivision, DIVISION.siaName)));
            this.Connect(this.DivisionsVCLibListView);
            this.DivisionsVCLibListView.DeleteWithoutConfirming = false;
            this.DivisionsVCLibListView.SmallImageList = null;
            this.DivisionsVCLibListView.FormContext = "resource";
        }

        /// <summary>
        /// Adds LpuMain to the attributes the base form fetches, so the null check in both OnAdd
        /// handlers sees the loaded value.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(new Path(RESOURCE_GROUP.sipLpuMain));
            return result;
        }
        #endregion


        #region обработчик событий контрола
        /// <summary>
        /// Handles the Add link on the resources tab. It lets the user pick several RESOURCE
        /// records and appends one RESOURCE_GROUP_LINK per pick to the group and to e.DataObjects.
        /// </summary>
        private void ResourceListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Without an LpuMain the filter below has nothing to scope to, so a warning is shown
            // and no link is created.
            if (this.ResourceGroup.LpuMain == null)
            {
                MessageBox.Show("Добавление группы ресурсов осуществляется через форму редактирования МО.", "Добавление группы ресурсов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // открываем список
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.RESOURCE";
            parameters.AutoSelectNewObject = true;
            parameters.Caption = "Выберите ресурс";
            parameters.SaveListState = false;
            // Fetches for the picked resources the same attributes the list view needs under the
            // link→resource path, so new rows can display their columns.
            parameters.FetchAttributes = this.ResourceListView.GetRequiredAttributes(null).GetCollection(new Path(RESOURCE_GROUP.sicResourceGroupLinks, RESOURCE_GROUP_LINK.sipResource));
            Criteria criteria = new Criteria();
            // Only resources whose division's branch belongs to this group's LpuMain are offered.
            criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                new BaseObjectOperand(this.ResourceGroup.LpuMain)));
            // OR group: the ROOM code criterion, or the resource is current on the date from
            // ParametersHolder.
            Criteria criteriaBranch = new Criteria(ConditionType.Or);
            criteriaBranch.Add(new Criterion(new Path(new StepAs("AKUZ.ROOM"), ROOM.siaCode), new ConstOperand(null), true));
            Criteria criteriaBranchInner = new Criteria();
            // Current means DateBegin is on or before that date, and DateEnd is empty or on or
            // after it. Example: begun last month with no end date passes; ended yesterday fails.
            criteriaBranchInner.Add(new Criterion(new Path(RESOURCE.siaDateBegin), new ParamHolderParam(ParametersHolder.StepCurrentDate), CriterionOperator.LessOrEqual));
            Criteria criteriaBranchInner1 = new Criteria(ConditionType.Or);
            criteriaBranchInner1.Add(new Criterion(new Path(RESOURCE.siaDateEnd), new ConstOperand(null)));
            criteriaBranchInner1.Add(new Criterion(new Path(RESOURCE.siaDateEnd), new ParamHolderParam(ParametersHolder.StepCurrentDate), CriterionOperator.GreaterOrEqual));
            criteriaBranchInner.Add(criteriaBranchInner1);
            criteriaBranch.Add(criteriaBranchInner);
            criteria.Add(criteriaBranch);
            // When links already exist, their resource keys are gathered into a NotIn criterion,
            // so the picker does not offer duplicates.
            if (ResourceGroup.ResourceGroupLinks.Count > 0)
            {
                LexemList resourceIDList = new LexemList(ResourceGroup.ResourceGroupLinks.Count);
                foreach (RESOURCE_GROUP_LINK resourceGroupLink in ResourceGroup.ResourceGroupLinks)
                {
                    resourceIDList.Add(new ConstOperand(resourceGroupLink.Resource.PrimaryKey));
                }
                criteria.Add(new Criterion(RESOURCE.siaResourceID, resourceIDList, CriterionOperator.NotIn, true));
            }
            parameters.HiddenFilterLexem = criteria;
            // анализируем выбранный объекты
            foreach (RESOURCE resource in OpenListProcess.OpenListModalMultiSelect(parameters))
            {
                RESOURCE_GROUP_LINK resourceLink = (RESOURCE_GROUP_LINK)this.ResourceGroup.ResourceGroupLinks.AddNewChild();
                resourceLink.Resource = resource;
                e.DataObjects.Add(resourceLink);
            }
        }

        /// <summary>
        /// Same flow as the resources handler, for DIVISION records and the
        /// ResourceGroupDivisionLinks collection.
        /// </summary>
        private void DivisionsVCLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (this.ResourceGroup.LpuMain == null)
            {
                MessageBox.Show("Добавление группы ресурсов осуществляется через форму редактирования МО.", "Добавление группы ресурсов", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // открываем список
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.DIVISION";
            parameters.AutoSelectNewObject = true;
            parameters.Caption = "Выберите отделение";
            parameters.SaveListState = false;
            parameters.FetchAttributes = this.DivisionsVCLibListView.GetRequiredAttributes(null).GetCollection(new Path(RESOURCE_GROUP.sicResourceGroupDivisionLinks, RESOURCE_GROUP_DIVISION_LINK.sipDivision));
            
            // Divisions must belong to a branch of this LpuMain and have IsActive set to true.
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain),
                new BaseObjectOperand(this.ResourceGroup.LpuMain)));
            criteria.Add(new Criterion(new Path(DIVISION.siaIsActive), new ConstOperand(true)));
            // The branch must have no DateRemove, or a DateRemove on or after the current date; a
            // branch removed yesterday is excluded.
            Criteria criteriaBranch = new Criteria(ConditionType.Or);
            criteriaBranch.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.siaDateRemove), new ConstOperand(null)));
            criteriaBranch.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.siaDateRemove), new ParamHolderParam(ParametersHolder.StepCurrentDate), CriterionOperator.GreaterOrEqual));
            criteria.Add(criteriaBranch);
            // Divisions already linked to the group are excluded by primary key.
            if (ResourceGroup.ResourceGroupDivisionLinks.Count > 0)
            {
                LexemList divisionIDList = new LexemList(ResourceGroup.ResourceGroupDivisionLinks.Count);
                foreach (RESOURCE_GROUP_DIVISION_LINK divisionGroupLink in ResourceGroup.ResourceGroupDivisionLinks)
                {
                    divisionIDList.Add(new ConstOperand(divisionGroupLink.Division.PrimaryKey));
                }
                criteria.Add(new Criterion(DIVISION.siaDivisionID, divisionIDList, CriterionOperator.NotIn, true));
            }
            parameters.HiddenFilterLexem = criteria;
            // анализируем выбранный объекты
            foreach (DIVISION division in OpenListProcess.OpenListModalMultiSelect(parameters))
            {
                // New division link children are created on the group and passed to the list view
                // through e.DataObjects.
                RESOURCE_GROUP_DIVISION_LINK resourceLink = (RESOURCE_GROUP_DIVISION_LINK)this.ResourceGroup.ResourceGroupDivisionLinks.AddNewChild();
                resourceLink.Division = division;
                e.DataObjects.Add(resourceLink);
            }
        }
        #endregion

        #region  Код, автоматически созданный конструктором форм Windows 

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose call, not during
            // finalization; base cleanup runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ResourceGroupNameLabel = new System.Windows.Forms.Label();
            this.ResourceGroupNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResourceListView = new PriteTra.UI.VCLibListView();
            this.CodeColumn = new System.Windows.Forms.ColumnHeader();
            this.DivisionColumn = new System.Windows.Forms.ColumnHeader();
            this.DelServiceLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddServiceLinkLabel = new System.Windows.Forms.LinkLabel();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.ResourcesTabPage = new System.Windows.Forms.TabPage();
            this.DivisionsTabPage = new System.Windows.Forms.TabPage();
            this.DivisionsVCLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.AddDivisionLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelDivisionLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.ResourcesTabPage.SuspendLayout();
            this.DivisionsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // ResourceGroupNameLabel
            // 
            this.ResourceGroupNameLabel.AutoSize = true;
            this.ResourceGroupNameLabel.Location = new System.Drawing.Point(3, 13);
            this.ResourceGroupNameLabel.Name = "ResourceGroupNameLabel";
            this.ResourceGroupNameLabel.Size = new System.Drawing.Size(122, 13);
            this.ResourceGroupNameLabel.TabIndex = 4;
            this.ResourceGroupNameLabel.Text = "Наименование группы";
            // 
            // ResourceGroupNameDbcTextBox
            // 
            this.ResourceGroupNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResourceGroupNameDbcTextBox.Location = new System.Drawing.Point(131, 10);
            this.ResourceGroupNameDbcTextBox.Name = "ResourceGroupNameDbcTextBox";
            this.ResourceGroupNameDbcTextBox.Size = new System.Drawing.Size(408, 20);
            this.ResourceGroupNameDbcTextBox.TabIndex = 0;
            // 
            // ResourceListView
            // 
            this.ResourceListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResourceListView.BackColor = System.Drawing.SystemColors.Window;
            this.ResourceListView.CanOpenObjects = false;
            this.ResourceListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CodeColumn,
            this.DivisionColumn});
            this.ResourceListView.FocusColor = System.Drawing.SystemColors.Info;
            this.ResourceListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ResourceListView.FullRowSelect = true;
            this.ResourceListView.GridLines = true;
            this.ResourceListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ResourceListView.HideSelection = false;
            this.ResourceListView.Location = new System.Drawing.Point(6, 23);
            this.ResourceListView.MultiSelect = false;
            this.ResourceListView.Name = "ResourceListView";
            this.ResourceListView.SelectedObject = null;
            this.ResourceListView.ShowItemToolTips = true;
            this.ResourceListView.Size = new System.Drawing.Size(513, 203);
            this.ResourceListView.StyleType = null;
            this.ResourceListView.TabIndex = 3;
            this.ResourceListView.UseCompatibleStateImageBehavior = false;
            this.ResourceListView.View = System.Windows.Forms.View.Details;
            this.ResourceListView.ViewFilter = null;
            this.ResourceListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ResourceListView_OnAdd);
            // 
            // CodeColumn
            // 
            this.CodeColumn.Text = "Должность";
            this.CodeColumn.Width = 278;
            // 
            // DivisionColumn
            // 
            this.DivisionColumn.Text = "Отделение";
            this.DivisionColumn.Width = 174;
            // 
            // DelServiceLinkLabel
            // 
            this.DelServiceLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelServiceLinkLabel.AutoSize = true;
            this.DelServiceLinkLabel.Location = new System.Drawing.Point(469, 7);
            this.DelServiceLinkLabel.Name = "DelServiceLinkLabel";
            this.DelServiceLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelServiceLinkLabel.TabIndex = 2;
            this.DelServiceLinkLabel.TabStop = true;
            this.DelServiceLinkLabel.Text = "Удалить";
            // 
            // AddServiceLinkLabel
            // 
            this.AddServiceLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddServiceLinkLabel.AutoSize = true;
            this.AddServiceLinkLabel.Location = new System.Drawing.Point(406, 7);
            this.AddServiceLinkLabel.Name = "AddServiceLinkLabel";
            this.AddServiceLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddServiceLinkLabel.TabIndex = 1;
            this.AddServiceLinkLabel.TabStop = true;
            this.AddServiceLinkLabel.Text = "Добавить";
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Controls.Add(this.ResourcesTabPage);
            this.MainTabControl.Controls.Add(this.DivisionsTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(6, 45);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(533, 258);
            this.MainTabControl.TabIndex = 5;
            // 
            // ResourcesTabPage
            // 
            this.ResourcesTabPage.Controls.Add(this.ResourceListView);
            this.ResourcesTabPage.Controls.Add(this.AddServiceLinkLabel);
            this.ResourcesTabPage.Controls.Add(this.DelServiceLinkLabel);
            this.ResourcesTabPage.Location = new System.Drawing.Point(4, 22);
            this.ResourcesTabPage.Name = "ResourcesTabPage";
            this.ResourcesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ResourcesTabPage.Size = new System.Drawing.Size(525, 232);
            this.ResourcesTabPage.TabIndex = 0;
            this.ResourcesTabPage.Text = "Ресурсы";
            this.ResourcesTabPage.UseVisualStyleBackColor = true;
            // 
            // DivisionsTabPage
            // 
            this.DivisionsTabPage.Controls.Add(this.DivisionsVCLibListView);
            this.DivisionsTabPage.Controls.Add(this.AddDivisionLinkLabel);
            this.DivisionsTabPage.Controls.Add(this.DelDivisionLinkLabel);
            this.DivisionsTabPage.Location = new System.Drawing.Point(4, 22);
            this.DivisionsTabPage.Name = "DivisionsTabPage";
            this.DivisionsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DivisionsTabPage.Size = new System.Drawing.Size(525, 232);
            this.DivisionsTabPage.TabIndex = 1;
            this.DivisionsTabPage.Text = "Отделения";
            this.DivisionsTabPage.UseVisualStyleBackColor = true;
            // 
            // DivisionsVCLibListView
            // 
            this.DivisionsVCLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DivisionsVCLibListView.BackColor = System.Drawing.SystemColors.Window;
            this.DivisionsVCLibListView.CanOpenObjects = false;
            this.DivisionsVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.DivisionsVCLibListView.FocusColor = System.Drawing.SystemColors.Info;
            this.DivisionsVCLibListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DivisionsVCLibListView.FullRowSelect = true;
            this.DivisionsVCLibListView.GridLines = true;
            this.DivisionsVCLibListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.DivisionsVCLibListView.HideSelection = false;
            this.DivisionsVCLibListView.Location = new System.Drawing.Point(6, 22);
            this.DivisionsVCLibListView.MultiSelect = false;
            this.DivisionsVCLibListView.Name = "DivisionsVCLibListView";
            this.DivisionsVCLibListView.SelectedObject = null;
            this.DivisionsVCLibListView.ShowItemToolTips = true;
            this.DivisionsVCLibListView.Size = new System.Drawing.Size(513, 204);
            this.DivisionsVCLibListView.StyleType = null;
            this.DivisionsVCLibListView.TabIndex = 6;
            this.DivisionsVCLibListView.UseCompatibleStateImageBehavior = false;
            this.DivisionsVCLibListView.View = System.Windows.Forms.View.Details;
            this.DivisionsVCLibListView.ViewFilter = null;
            this.DivisionsVCLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DivisionsVCLibListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Отделение";
            this.columnHeader1.Width = 269;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Филиал";
            this.columnHeader2.Width = 212;
            // 
            // AddDivisionLinkLabel
            // 
            this.AddDivisionLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddDivisionLinkLabel.AutoSize = true;
            this.AddDivisionLinkLabel.Location = new System.Drawing.Point(406, 6);
            this.AddDivisionLinkLabel.Name = "AddDivisionLinkLabel";
            this.AddDivisionLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddDivisionLinkLabel.TabIndex = 4;
            this.AddDivisionLinkLabel.TabStop = true;
            this.AddDivisionLinkLabel.Text = "Добавить";
            // 
            // DelDivisionLinkLabel
            // 
            this.DelDivisionLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelDivisionLinkLabel.AutoSize = true;
            this.DelDivisionLinkLabel.Location = new System.Drawing.Point(469, 6);
            this.DelDivisionLinkLabel.Name = "DelDivisionLinkLabel";
            this.DelDivisionLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelDivisionLinkLabel.TabIndex = 5;
            this.DelDivisionLinkLabel.TabStop = true;
            this.DelDivisionLinkLabel.Text = "Удалить";
            // 
            // ResourceGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.ResourceGroupNameLabel);
            this.Controls.Add(this.ResourceGroupNameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(542, 306);
            this.Name = "ResourceGroupForm";
            this.Size = new System.Drawing.Size(542, 306);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.ResourcesTabPage.ResumeLayout(false);
            this.ResourcesTabPage.PerformLayout();
            this.DivisionsTabPage.ResumeLayout(false);
            this.DivisionsTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
	}
}
