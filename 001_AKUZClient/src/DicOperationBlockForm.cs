/*
 * Provides a WinForms editor for an OPERATION_BLOCK: its name, begin and end dates and branch are
 * bound to controls, and its operation rooms fill a master list. Three dependent lists (team
 * posts, division links, research links) are driven by the room selected in that master list. Each
 * add handler builds the new child on a clone, edits it in a modal form process, and merges the
 * clone back only when the process returns an object of the expected type, then marks the form
 * dirty and refreshes. Deletes remove the selected link straight from the selected room. The
 * firstRefresh flag, shared by RefreshData and LPUMainLinkBox_OnEdited, stops the branch from
 * being written back while the form first loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class DicOperationBlockForm : AKUZDataForm
    {
        #region Components

        private IContainer components;

        private DbcListView2 OperationRoomListView;

        private Label NameLabel;
        private Label UserCashMachineLinksLabel;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private DbcListView2 SugreonListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader4;
        private LinkBox LPUMainLinkBox;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private VCLibListView DivisionListView;
        private ColumnHeader columnHeader5;
        private DbcTextBox NameTextBox;
        private Label label1;
        private VCLibListView ResearchListView;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private SplitContainer splitContainer1;
        private TabPage Настройки;
        private VCLibDateBox DateEndDateBox;
        private VCLibDateBox DateBeginDateBox;
        private Label label3;
        private Label label4;

        #endregion

        #region Properties

        /// <summary>
        /// Casts the bound data object with a hard cast, so binding this form to any other type
        /// throws InvalidCastException on first access.
        /// </summary>
        private OPERATION_BLOCK OperationBlock
        {
            get { return (OPERATION_BLOCK) DataObjectAtPath; }
        }

        #endregion

        #region Constructor

        public DicOperationBlockForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Binds the block-level controls to OPERATION_BLOCK paths. The three child lists get
        /// OPERATION_ROOM paths and are connected to OperationRoomListView rather than to the form,
        /// so their rows come from the room selected there.
        /// </summary>
        protected override void CustomInitControls()
        {
            LPUMainLinkBox.Entity = "AKUZ.BRANCH";
            LPUMainLinkBox.DisplayLexem = new Path(BaseObject.SSDisplayName);
            OperationRoomListView.SetDataPath(OPERATION_BLOCK.sicOperationRooms);
            Connect(OperationRoomListView);

            NameTextBox.SetDataPath(OPERATION_BLOCK.siaBlockName);
            Connect(NameTextBox);
            DateBeginDateBox.SetDataPath(OPERATION_BLOCK.siaDateBegin);
            Connect(DateBeginDateBox);
            DateEndDateBox.SetDataPath(OPERATION_BLOCK.siaDateEnd);
            Connect(DateEndDateBox);

            SugreonListView.SetDataPath(OPERATION_ROOM.sicOperationTeamLinkPosts);
            OperationRoomListView.Connect(SugreonListView);

            DivisionListView.SetDataPath(OPERATION_ROOM.sicOperationRoomLinkDivisions);
            var attr = new PathsList();
            // The single division column is filled by following each link's sipDivision and taking
            // that division's display name.
            attr.Add(new Path(new ILexem[] {OPERATION_ROOM_LINK_DIVISION.sipDivision, BaseObject.SSDisplayName}));
            DivisionListView.Attributes = attr;
            OperationRoomListView.Connect(DivisionListView);

            ResearchListView.SetDataPath(OPERATION_ROOM.sicOperationDivisionLinkResearchs);
            attr = new PathsList();
            // Both research paths start at the link's sipDivisionService. They then branch at
            // DIVISION_SERVICE: one reaches the bed structure name, the other the medical service
            // display name.
            attr.Add(
                new Path(new ILexem[]
                {
                    OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService,
                    DIVISION_SERVICE.sipStructureBed,
                    STRUCTURE_BED.siaName
                })
                );
            attr.Add(
                new Path(new ILexem[]
                {
                    OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService,
                    DIVISION_SERVICE.sipMedicalService,
                    BaseObject.SSDisplayName
                })
                );
            ResearchListView.Attributes = attr;
            OperationRoomListView.Connect(ResearchListView);
        }

        /// <summary>
        /// Requests sipBranch together with the base attributes so that Branch is loaded with the
        /// block. RefreshData reads it to set the link box.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var result = base.GetRequiredAttributes(context);
            result.Add(
                OPERATION_BLOCK.sipBranch
                );
            return result;
        }

        /// <summary>
        /// Stays true until the first RefreshData finishes, so edit events raised while the form
        /// fills itself are not treated as user changes.
        /// </summary>
        private bool firstRefresh = true;

        public override void RefreshData()
        {
            // A null Branch leaves the link box untouched. A non-null one is assigned only when
            // the box is empty or holds a different object, which avoids resetting an unchanged
            // selection.
            if (OperationBlock.Branch != null)
            {
                if ((LPUMainLinkBox.SelectedObject == null) ||
                    (!BaseObject.Equals(OperationBlock.Branch, LPUMainLinkBox.SelectedObject)))
                {
                    LPUMainLinkBox.SelectedObject = OperationBlock.Branch;
                }
            }
            // The base refresh runs before the flag is cleared. Any OnEdited raised during the
            // first refresh, including one from the assignment above, is therefore ignored.
            base.RefreshData();
            firstRefresh = false;
        }

        private void OperationRoomListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Adding a room needs a BRANCH chosen in the link box; with none chosen the request
            // does nothing.
            if (!(LPUMainLinkBox.SelectedObject is AKUZ.Entities.BRANCH)) return;
            // Works on a clone so that a cancelled room dialog leaves the real block unchanged.
            // The new room is created in the clone's collection and pointed back at the clone.
            var cloneOperationBlock = (AKUZ.Entities.OPERATION_BLOCK) OperationBlock.Clone();
            var operationRoom = (AKUZ.Entities.OPERATION_ROOM) cloneOperationBlock.OperationRooms.AddNewChild();
            operationRoom.OperationBlock = cloneOperationBlock;
            // Only a returned OPERATION_ROOM counts as success; any other result, including null,
            // discards the clone.
            if (OpenFormProcess.Run(operationRoom, true, null, this, null) is AKUZ.Entities.OPERATION_ROOM)
            {
                // KeepExisting merges the clone's changes, mainly the new room, into the live
                // block without overwriting values it already holds.
                OperationBlock.MergeFrom(cloneOperationBlock, MergeOverwriteMode.KeepExisting, null);
                SetDirty();
                RefreshData();
            }
        }

        private void LPUMainLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Skips events raised during initial loading, which would otherwise mark a freshly
            // opened form dirty.
            if (firstRefresh) return;
            // Clearing the link box does not clear Branch; only a non-null selection is copied
            // into the block.
            if (LPUMainLinkBox.SelectedObject != null)
            {
                OperationBlock.Branch = (AKUZ.Entities.BRANCH) LPUMainLinkBox.SelectedObject;
                SetDirty();
            }
        }

        /// <summary>
        /// Nothing happens unless a room is selected. The first selected row is used, since
        /// MultiSelect is false on the room list.
        /// </summary>
        private void DivisionListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (OperationRoomListView.SelectedItems.Count > 0)
            {
                var opRoom = OperationRoomListView.SelectedItems[0].Tag as OPERATION_ROOM;
                // Same clone, edit and merge pattern as adding a room, but applied at room level:
                // the new division link lives on a cloned room and reaches the live room only
                // after the dialog returns an OPERATION_ROOM_LINK_DIVISION.
                var cloneOpRoom = (OPERATION_ROOM) opRoom.Clone();
                if (OpenFormProcess.Run(
                        (OPERATION_ROOM_LINK_DIVISION) cloneOpRoom.OperationRoomLinkDivisions.AddNewChild(), true, null,
                        this, null) is AKUZ.Entities.OPERATION_ROOM_LINK_DIVISION)
                {
                    opRoom.MergeFrom(cloneOpRoom, MergeOverwriteMode.KeepExisting, null);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Deletion needs both a room and a division link to be selected. It acts on the live room
        /// directly, with no clone.
        /// </summary>
        private void DivisionListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            if (OperationRoomListView.SelectedItems.Count > 0)
            {
                if (DivisionListView.SelectedItems.Count > 0)
                {
                    var opRoom = OperationRoomListView.SelectedItems[0].Tag as OPERATION_ROOM;
                    var opRoomDiv = DivisionListView.SelectedItems[0].Tag as OPERATION_ROOM_LINK_DIVISION;
                    opRoom.OperationRoomLinkDivisions.Remove(opRoomDiv);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        private void SugreonListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Returns early when no room is selected or the selected row's Tag is not an
            // OPERATION_ROOM.
            if (OperationRoomListView.SelectedItems.Count == 0) return;
            var opRoom = OperationRoomListView.SelectedItems[0].Tag as OPERATION_ROOM;
            if (opRoom == null) return;
            var cloneOpRoom = (OPERATION_ROOM) opRoom.Clone();
            var opTeamLinkPost = (OPERATION_TEAM_LINK_POST) cloneOpRoom.OperationTeamLinkPosts.AddNewChild();
            // The new post is linked to the cloned room and marked active before its form opens,
            // so the editor starts from an active post.
            opTeamLinkPost.OperationRoom = cloneOpRoom;
            opTeamLinkPost.IsActive.Value = true;
            if (OpenFormProcess.Run(opTeamLinkPost, true, null, this, null) is AKUZ.Entities.OPERATION_TEAM_LINK_POST)
            {
                opRoom.MergeFrom(cloneOpRoom, MergeOverwriteMode.KeepExisting, null);
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Mirrors DivisionListView_OnDel for team posts: it removes the selected post from the
        /// selected live room, then marks the form dirty and refreshes.
        /// </summary>
        private void SugreonListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            if (OperationRoomListView.SelectedItems.Count > 0)
            {
                if (SugreonListView.SelectedItems.Count > 0)
                {
                    var opRoom = OperationRoomListView.SelectedItems[0].Tag as OPERATION_ROOM;
                    var opTeamLinkPost = SugreonListView.SelectedItems[0].Tag as OPERATION_TEAM_LINK_POST;
                    opRoom.OperationTeamLinkPosts.Remove(opTeamLinkPost);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.NameLabel = new System.Windows.Forms.Label();
            this.UserCashMachineLinksLabel = new System.Windows.Forms.Label();
            this.OperationRoomListView = new PriteTra.UI.DbcListView2();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.SugreonListView = new PriteTra.UI.DbcListView2();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.LPUMainLinkBox = new PriteTra.UI.LinkBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.DivisionListView = new PriteTra.UI.VCLibListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.ResearchListView = new PriteTra.UI.VCLibListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.NameTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Настройки = new System.Windows.Forms.TabPage();
            this.DateEndDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateBeginDateBox = new PriteTra.UI.VCLibDateBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.Настройки.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(2, 36);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(87, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Подразделение";
            // 
            // UserCashMachineLinksLabel
            // 
            this.UserCashMachineLinksLabel.AutoSize = true;
            this.UserCashMachineLinksLabel.Location = new System.Drawing.Point(3, 63);
            this.UserCashMachineLinksLabel.Name = "UserCashMachineLinksLabel";
            this.UserCashMachineLinksLabel.Size = new System.Drawing.Size(83, 13);
            this.UserCashMachineLinksLabel.TabIndex = 4;
            this.UserCashMachineLinksLabel.Text = "Операционные";
            // 
            // OperationRoomListView
            // 
            this.OperationRoomListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OperationRoomListView.CanOpenObjects = true;
            this.OperationRoomListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3});
            this.OperationRoomListView.FullRowSelect = true;
            this.OperationRoomListView.GridLines = true;
            this.OperationRoomListView.HideSelection = false;
            this.OperationRoomListView.Location = new System.Drawing.Point(92, 59);
            this.OperationRoomListView.MultiSelect = false;
            this.OperationRoomListView.Name = "OperationRoomListView";
            this.OperationRoomListView.SelectedObject = null;
            this.OperationRoomListView.ShowItemToolTips = true;
            this.OperationRoomListView.Size = new System.Drawing.Size(539, 216);
            this.OperationRoomListView.StyleType = null;
            this.OperationRoomListView.TabIndex = 2;
            this.OperationRoomListView.UseCompatibleStateImageBehavior = false;
            this.OperationRoomListView.View = System.Windows.Forms.View.Details;
            this.OperationRoomListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.OperationRoomListView_OnAdd);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Операционная";
            this.columnHeader2.Width = 127;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Описание";
            this.columnHeader3.Width = 93;
            // 
            // SugreonListView
            // 
            this.SugreonListView.CanOpenObjects = true;
            this.SugreonListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader4});
            this.SugreonListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SugreonListView.FullRowSelect = true;
            this.SugreonListView.GridLines = true;
            this.SugreonListView.HideSelection = false;
            this.SugreonListView.Location = new System.Drawing.Point(3, 3);
            this.SugreonListView.MultiSelect = false;
            this.SugreonListView.Name = "SugreonListView";
            this.SugreonListView.SelectedObject = null;
            this.SugreonListView.ShowItemToolTips = true;
            this.SugreonListView.Size = new System.Drawing.Size(611, 288);
            this.SugreonListView.StyleType = null;
            this.SugreonListView.TabIndex = 2;
            this.SugreonListView.UseCompatibleStateImageBehavior = false;
            this.SugreonListView.View = System.Windows.Forms.View.Details;
            this.SugreonListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.SugreonListView_OnAdd);
            this.SugreonListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.SugreonListView_OnDel);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Роль";
            this.columnHeader1.Width = 159;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Работник";
            this.columnHeader4.Width = 287;
            // 
            // LPUMainLinkBox
            // 
            this.LPUMainLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LPUMainLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LPUMainLinkBox.Location = new System.Drawing.Point(92, 33);
            this.LPUMainLinkBox.Name = "LPUMainLinkBox";
            this.LPUMainLinkBox.Size = new System.Drawing.Size(539, 20);
            this.LPUMainLinkBox.TabIndex = 1;
            this.LPUMainLinkBox.OnEdited += new System.EventHandler(this.LPUMainLinkBox_OnEdited);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.Настройки);
            this.tabControl1.Location = new System.Drawing.Point(6, 281);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(625, 320);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.SugreonListView);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(617, 294);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Специалисты";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.splitContainer1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(617, 294);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Отделения";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.DivisionListView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ResearchListView);
            this.splitContainer1.Size = new System.Drawing.Size(611, 288);
            this.splitContainer1.SplitterDistance = 144;
            this.splitContainer1.TabIndex = 3;
            // 
            // DivisionListView
            // 
            this.DivisionListView.CanOpenObjects = true;
            this.DivisionListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5});
            this.DivisionListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DivisionListView.FullRowSelect = true;
            this.DivisionListView.GridLines = true;
            this.DivisionListView.HideSelection = false;
            this.DivisionListView.Location = new System.Drawing.Point(0, 0);
            this.DivisionListView.MultiSelect = false;
            this.DivisionListView.Name = "DivisionListView";
            this.DivisionListView.SelectedObject = null;
            this.DivisionListView.ShowItemToolTips = true;
            this.DivisionListView.Size = new System.Drawing.Size(611, 144);
            this.DivisionListView.StyleType = null;
            this.DivisionListView.TabIndex = 0;
            this.DivisionListView.UseCompatibleStateImageBehavior = false;
            this.DivisionListView.View = System.Windows.Forms.View.Details;
            this.DivisionListView.ViewFilter = null;
            this.DivisionListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DivisionListView_OnAdd);
            this.DivisionListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DivisionListView_OnDel);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Отделение";
            this.columnHeader5.Width = 211;
            // 
            // ResearchListView
            // 
            this.ResearchListView.CanAddObjects = false;
            this.ResearchListView.CanDeleteObjects = false;
            this.ResearchListView.CanOpenObjects = false;
            this.ResearchListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader6});
            this.ResearchListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResearchListView.FullRowSelect = true;
            this.ResearchListView.GridLines = true;
            this.ResearchListView.HideSelection = false;
            this.ResearchListView.Location = new System.Drawing.Point(0, 0);
            this.ResearchListView.MultiSelect = false;
            this.ResearchListView.Name = "ResearchListView";
            this.ResearchListView.SelectedObject = null;
            this.ResearchListView.ShowItemToolTips = true;
            this.ResearchListView.Size = new System.Drawing.Size(611, 140);
            this.ResearchListView.StyleType = null;
            this.ResearchListView.TabIndex = 2;
            this.ResearchListView.UseCompatibleStateImageBehavior = false;
            this.ResearchListView.View = System.Windows.Forms.View.Details;
            this.ResearchListView.ViewFilter = null;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Профиль койки";
            this.columnHeader7.Width = 295;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование операции";
            this.columnHeader6.Width = 595;
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(92, 7);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(539, 20);
            this.NameTextBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Наименование";
            // 
            // Настройки
            // 
            this.Настройки.Controls.Add(this.DateEndDateBox);
            this.Настройки.Controls.Add(this.DateBeginDateBox);
            this.Настройки.Controls.Add(this.label3);
            this.Настройки.Controls.Add(this.label4);
            this.Настройки.Location = new System.Drawing.Point(4, 22);
            this.Настройки.Name = "Настройки";
            this.Настройки.Padding = new System.Windows.Forms.Padding(3);
            this.Настройки.Size = new System.Drawing.Size(617, 294);
            this.Настройки.TabIndex = 2;
            this.Настройки.Text = "Настройки";
            this.Настройки.UseVisualStyleBackColor = true;
            // 
            // DateEndDateBox
            // 
            this.DateEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateEndDateBox.Location = new System.Drawing.Point(99, 32);
            this.DateEndDateBox.Name = "DateEndDateBox";
            this.DateEndDateBox.Size = new System.Drawing.Size(224, 20);
            this.DateEndDateBox.TabIndex = 18;
            // 
            // DateBeginDateBox
            // 
            this.DateBeginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateBeginDateBox.Location = new System.Drawing.Point(99, 6);
            this.DateBeginDateBox.Name = "DateBeginDateBox";
            this.DateBeginDateBox.Size = new System.Drawing.Size(224, 20);
            this.DateBeginDateBox.TabIndex = 17;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "Дата по";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "Дата с";
            // 
            // DicOperationBlockForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.LPUMainLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.UserCashMachineLinksLabel);
            this.Controls.Add(this.OperationRoomListView);
            this.FetchMode = ((PriteTra.UI.FetchMode)(0));
            this.MinimumSize = new System.Drawing.Size(634, 604);
            this.Name = "DicOperationBlockForm";
            this.Size = new System.Drawing.Size(634, 604);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.Настройки.ResumeLayout(false);
            this.Настройки.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
