/*
 * Two WinForms user controls are defined here. ChooseLpuControl fills a TreeListView from a
 * "RemoteLpus" list, with LPU records as top-level rows and, when asked, their branches as child
 * rows. Each rebuild reselects a requested LPU/branch code pair, the control sorts rows through
 * its own IComparer, and it returns the chosen row as RegistryData. CustomFiltersControl shows one
 * checkable chip per distinct PRESET_FILTER and turns the checked chips into a lexem list for a
 * given entity name.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Diagnostics;
using PriteTra.Common.Fields;
using PriteTra.Common.Remoting;
using System.Collections.Generic;
using System.Collections;
using AKUZ.Entities;
using VCLib.Client;
using VCLib.Entities;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
    public class ChooseLpuControl : UserControl, IComparer
    {
        /// <summary>
        /// Kept so that rebuilds started by the checkbox or the refresh button use the same branch
        /// mode as the last Initialize call.
        /// </summary>
        private bool ShowBranches;
        /// <summary>
        /// These start as column 0 and SortOrder.None, so Compare returns 0 for every pair until
        /// the user first clicks a column header.
        /// </summary>
        private int SortColumn;
        private SortOrder Order;
        /// <summary>
        /// When true, the checkbox handler skips its rebuild, so code can set Checked without
        /// reloading the list.
        /// </summary>
        private bool internalUpdate;

        #region Designer Components

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label3;
        private TreeListView LpuListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.CheckBox ShowAllLpuCheckBox;
        private System.Windows.Forms.Button RefreshListButton;
        private System.Windows.Forms.Panel panel1;
        
        #endregion

        /// <summary>
        /// Raised from the list view's ItemActivate, with the list view as sender; subscribers
        /// usually read the choice through GetSelectedLPU.
        /// </summary>
        public event EventHandler LpuListItemActivate;

        public ChooseLpuControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// In call-center mode with AnyMO, every LPU is listed and the user cannot turn that off.
        /// Otherwise the checkbox can be used only when the supervisor module is loaded.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (CallCenterClientModule.IsLoaded() && CallCenterClientModule.AnyMO)
            {
                // The flag is raised before Checked changes so the CheckedChanged handler does not
                // rebuild the list during load. The finally block clears it even if a setter
                // throws.
                internalUpdate = true;
                try
                {
                    ShowAllLpuCheckBox.Checked = true;
                    ShowAllLpuCheckBox.Enabled = false;
                }
                finally { internalUpdate = false; }
            }
            else
            {
                ShowAllLpuCheckBox.Enabled = SupervisorClientModule.IsLoaded;
            }
        }

        /// <summary>
        /// Clears the view and rebuilds it from one source list. Afterwards it selects the row
        /// whose code matches lpuCode, or the row matching branchCode. A null code matches no row.
        /// </summary>
        public void Initialize(string lpuCode, string branchCode, bool showBranches)
        {
            try
            {
                // The comparer is detached during the rebuild and reattached in finally, so
                // sorting stays active afterwards even when loading throws.
                LpuListView.ListViewItemSorter = null;
                ShowBranches = showBranches;
                
                TreeListViewItem selectedItem = null;
                var showAllLpus = ShowAllLpuCheckBox.Checked;
                
                LpuListView.Items.Clear();
                DataObjectList lpus;
                // The current main LPU comes from the call-center module if it has one, otherwise
                // from local configuration. It is used below so the current LPU stays listed even
                // when marked unavailable.
                string curLpuCode = (CallCenterClientModule.CurrentLpuMain ?? LocalConfiguration.LpuMain).Code.Value;
                // The call-center server list is used only when that module is loaded, AnyMO is
                // set and the list has "RemoteLpus". In every other case the registry list is
                // tried. If neither has the list, the view stays empty.
                if ((CallCenterClientModule.IsLoaded() && CallCenterClientModule.AnyMO && CallCenterClientModule.LocalServerLpuList.TryGetList("RemoteLpus", out lpus)) || RegistryClientModule.LpuList.TryGetList("RemoteLpus", out lpus))
                {
                    foreach (DataObject lpu in lpus)
                    {
                        // An LPU is hidden only when show-all is off, it has an "Available" field
                        // equal to 0, and its code differs from the current LPU. For example,
                        // Available=0 with code "17" is shown only if curLpuCode is "17".
                        if (showAllLpus || !lpu.Contains("Available") || lpu.GetInt("Available") != 0 || curLpuCode == lpu.GetString("Code"))
                        {
                            TreeListViewItem item = LpuListView.AddItem("Головное");
                            item.Tag = lpu;
                            item.SubItems.Add(lpu.GetString("Code"));
                            item.SubItems.Add(lpu.GetString("Name"));
                            item.SubItems.Add(lpu.GetString("Address"));

                            if (lpuCode != null && lpuCode == lpu.GetString("Code"))
                                selectedItem = item;

                            DataObjectList branches;
                            if (showBranches && lpu.TryGetList("Branches", out branches))
                            {
                                foreach (DataObject branch in branches)
                                {
                                    TreeListViewItem branchItem = new TreeListViewItem("Филиал");
                                    item.Add(branchItem);
                                    branchItem.Tag = branch;
                                    branchItem.SubItems.Add(branch.GetString("Code"));
                                    branchItem.SubItems.Add(branch.GetString("Name"));
                                    branchItem.SubItems.Add(branch.GetString("Address"));

                                    // With a null lpuCode, a branch code can match under any LPU,
                                    // and the last match wins. Otherwise only branches of the
                                    // requested LPU count. A branch match replaces the parent row
                                    // selected earlier: lpuCode "A" with branchCode "B1" ends on
                                    // branch B1 under A.
                                    if (lpuCode == null || (lpuCode != null && lpuCode == lpu.GetString("Code")))
                                    {
                                        if (branchCode != null && branchCode == branch.GetString("Code"))
                                            selectedItem = branchItem;
                                    }
                                }
                            }   
                        }
                    }
                }

                if (selectedItem != null)
                {
                    // The parent row is passed to ExpandCollapse so a selected branch row can be
                    // seen. Select then moves keyboard focus to the list.
                    if (selectedItem.ParentItem != null)
                        LpuListView.ExpandCollapse(selectedItem.ParentItem);
                    selectedItem.Focused = true;
                    selectedItem.Selected = true;
                    LpuListView.Select();
                }
            }
            finally
            {
                LpuListView.ListViewItemSorter = this;
            }
        }

        /// <summary>
        /// Reads only the first selected row, since MultiSelect is off, and returns null when
        /// nothing is selected. For a top-level row only the LPU fields are filled. For a branch
        /// row, the branch fields come from its own Tag and the LPU fields from its parent row's
        /// Tag.
        /// </summary>
        public RegistryData GetSelectedLPU()
        {
            if (LpuListView.SelectedItems.Count > 0)
            {
                RegistryData registryData = new RegistryData();
                TreeListViewItem tlvi = (TreeListViewItem) LpuListView.SelectedItems[0];
                DataObject lpu = (DataObject) LpuListView.SelectedItems[0].Tag;
                
                if (tlvi.ParentItem == null)
                {
                    registryData.LpuCode = lpu.GetString("Code");
                    registryData.LpuName = lpu.GetString("Name");
                }
                else
                {
                    registryData.BranchCode = lpu.GetString("Code");
                    registryData.BranchName = lpu.GetString("Name");
                    lpu = (DataObject) tlvi.ParentItem.Tag;
                    registryData.LpuCode = lpu.GetString("Code");
                    registryData.LpuName = lpu.GetString("Name");
                }

                return registryData;
            } 

            return null;
        }

        /// <summary>
        /// A branch row is compared by its parent's text in the sort column, so branches sort
        /// together with their parent. By code, a branch of "002" compared with LPU "001" gives a
        /// positive result, placing it after "001" when ascending. A parent and its own branches
        /// compare as equal.
        /// </summary>
        public int Compare(object x, object y)
        {
            int reverse = 0;
            TreeListViewItem xItem = (TreeListViewItem)x;
            TreeListViewItem yItem = (TreeListViewItem)y;
            
            string xText = xItem.ParentItem == null 
                ? xItem.SubItems[SortColumn].Text : xItem.ParentItem.SubItems[SortColumn].Text;
            string yText = yItem.ParentItem == null
                ? yItem.SubItems[SortColumn].Text : yItem.ParentItem.SubItems[SortColumn].Text;

            reverse = StringComparer.Ordinal.Compare(xText, yText);
            if (Order == SortOrder.Ascending)
            {
                return reverse;
            }
            else if (Order == SortOrder.Descending)
            {
                return (-reverse);
            }
            else 
            {
                return 0;
            }
        }

        private void LpuListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            LpuListView.BeginUpdate();
            try
            {
                LpuListView.CollapseAll();
            }
            finally
            {
                LpuListView.EndUpdate();
            }

            // Clicking the same column flips the direction, and a new column starts ascending. On
            // the first click of column 0 from the None state, the direction becomes Ascending
            // because None is not Ascending.
            if (e.Column == SortColumn)
            {
                if (Order == SortOrder.Ascending)
                    Order = SortOrder.Descending;
                else
                    Order = SortOrder.Ascending;
            }
            else
            {
                SortColumn = e.Column;
                Order = SortOrder.Ascending;
            }
            
            LpuListView.Sort();
        }

        /// <summary>
        /// Rebuilds the list with the current selection. Empty strings replace a missing selection,
        /// and since an empty lpuCode is not null, branches then match only under an LPU whose code
        /// is empty. After an LPU row is selected, BranchCode is null, so no branch gets
        /// reselected.
        /// </summary>
        private void ShowAllLpuCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (internalUpdate)
                return;

            RegistryData registryData = GetSelectedLPU();
            Initialize(registryData != null ? registryData.LpuCode : string.Empty, 
                registryData != null ? registryData.BranchCode : string.Empty, ShowBranches);
        }

        private void LpuListView_ItemActivate(object sender, EventArgs e)
        {
            if (LpuListItemActivate != null)
                LpuListItemActivate(sender, e);
        }

        private void RefreshListButton_Click(object sender, EventArgs e)
        {
            // The selection is captured before the reload because Initialize clears the view.
            // FillLpuList(true) refreshes the registry list that Initialize reads.
            RegistryData registryData = GetSelectedLPU();
            RegistryClientModule.FillLpuList(true);
            Initialize(registryData != null ? registryData.LpuCode : string.Empty,
                registryData != null ? registryData.BranchCode : string.Empty, ShowBranches);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов
        /// <summary>
        /// The order of the columns here sets the SubItems indices that Compare uses for
        /// SortColumn: 0 is the row kind text, 1 the code, 2 the name and 3 the address.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label3 = new System.Windows.Forms.Label();
            this.ShowAllLpuCheckBox = new System.Windows.Forms.CheckBox();
            this.RefreshListButton = new System.Windows.Forms.Button();
            this.LpuListView = new AKUZ.Client.TreeListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Выберите МО:";
            // 
            // ShowAllLpuCheckBox
            // 
            this.ShowAllLpuCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ShowAllLpuCheckBox.AutoSize = true;
            this.ShowAllLpuCheckBox.Location = new System.Drawing.Point(418, 3);
            this.ShowAllLpuCheckBox.Name = "ShowAllLpuCheckBox";
            this.ShowAllLpuCheckBox.Size = new System.Drawing.Size(94, 17);
            this.ShowAllLpuCheckBox.TabIndex = 2;
            this.ShowAllLpuCheckBox.Text = "показать все";
            this.ShowAllLpuCheckBox.UseVisualStyleBackColor = true;
            this.ShowAllLpuCheckBox.CheckedChanged += new System.EventHandler(this.ShowAllLpuCheckBox_CheckedChanged);
            // 
            // RefreshListButton
            // 
            this.RefreshListButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RefreshListButton.Location = new System.Drawing.Point(283, 0);
            this.RefreshListButton.Name = "RefreshListButton";
            this.RefreshListButton.Size = new System.Drawing.Size(112, 23);
            this.RefreshListButton.TabIndex = 1;
            this.RefreshListButton.Text = "Обновить список";
            this.RefreshListButton.UseVisualStyleBackColor = true;
            this.RefreshListButton.Click += new System.EventHandler(this.RefreshListButton_Click);
            // 
            // LpuListView
            // 
            this.LpuListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.LpuListView.FullRowSelect = true;
            this.LpuListView.HideSelection = false;
            this.LpuListView.Location = new System.Drawing.Point(3, 26);
            this.LpuListView.MultiSelect = false;
            this.LpuListView.Name = "LpuListView";
            this.LpuListView.Size = new System.Drawing.Size(509, 153);
            this.LpuListView.TabIndex = 3;
            this.LpuListView.UseCompatibleStateImageBehavior = false;
            this.LpuListView.View = System.Windows.Forms.View.Details;
            this.LpuListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.LpuListView_ColumnClick);
            this.LpuListView.ItemActivate += new System.EventHandler(this.LpuListView_ItemActivate);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Подразделение";
            this.columnHeader1.Width = 90;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Код";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 270;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Адрес";
            this.columnHeader4.Width = 300;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.RefreshListButton);
            this.panel1.Controls.Add(this.LpuListView);
            this.panel1.Controls.Add(this.ShowAllLpuCheckBox);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(517, 182);
            this.panel1.TabIndex = 4;
            // 
            // ChooseLpuControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(375, 140);
            this.Name = "ChooseLpuControl";
            this.Size = new System.Drawing.Size(517, 182);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }

    /// <summary>
    /// Holds the preset-filter chips in a docked, scrollable panel. Checking a chip refreshes the
    /// parent view, which can then ask GetLexems for the active filter lexems.
    /// </summary>
    public class CustomFiltersControl : UserControl
    {
        #region Панель управления

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel MainPanel;

        #endregion

        public CustomFiltersControl()
        {
            InitializeComponent();
        }

        
        /// <summary>
        /// Установить фильтры
        /// </summary>
        public void SetChipset(Dictionary<string, List<PRESET_FILTER_LINK_ENTITY>> presetFilters)
        {
            // Null or empty input returns early, so the existing chips and height stay as they
            // were.
            if (presetFilters == null || presetFilters.Count == 0)
                return;

            Height = 40;
            var leftBound = 5;
            var filters = new Dictionary<PRESET_FILTER, bool>();

            MainPanel.Controls.Clear();
            foreach (Control ctrl in MainPanel.Controls)
            {
                var pointX = ctrl.Width + ctrl.Location.X;
                leftBound = pointX > leftBound ? pointX : leftBound;
            }

            leftBound += 5;

            foreach (var val in presetFilters.Values)
            {
                foreach (var link in val)
                {
                    // A filter that appears in several link lists gets one chip, because the
                    // dictionary is keyed by PRESET_FILTER.
                    if (!filters.ContainsKey(link.PresetFilter))
                    {
                        filters.Add(link.PresetFilter, true);
                        WinUIChip chip = new WinUIChip { AutoSize = true, TextImageRelation = TextImageRelation.ImageBeforeText };
                        chip.Text = link.PresetFilter.FilterName.Value;
                        chip.Size = new System.Drawing.Size(150, 30);
                        chip.Location = new System.Drawing.Point(leftBound, 5);
                        chip.Tag = link.PresetFilter;
                        chip.Image = ArmExtension.GetImageFromNativeSvg((byte[])link.PresetFilter.Content.Value, 16, 16);
                        // Chips are placed left to right, each 5 pixels after the previous chip's
                        // preferred width. A chip at x=10 with preferred width 80 puts the next
                        // chip at x=95.
                        leftBound += chip.PreferredSize.Width + 5;
                        chip.Click += Chips_Click;
                        MainPanel.Controls.Add(chip);
                    }
                }
            }

        }
        
        /// <summary>
        /// Inside a MainPattern, the pattern refreshes and re-reads the filters. Under any other
        /// parent, only a repaint is requested.
        /// </summary>
        private void Chips_Click(Object sender, EventArgs e)
        {
            var pattern = Parent as MainPattern;
            if (pattern != null)
                pattern.RefreshPattern(true, true);
            else
                Parent.Refresh();
        }

        /// <summary>
        /// Получить лексемы
        /// </summary>
        public List<string> GetLexems(string entityName)
        {
            // Returns null when no chip is checked, and an empty list when chips are checked but
            // none of their links fit entityName. Links whose entity inherits from entityName are
            // included, and duplicate lexems are kept.
            var lexems = new List<string>();
            bool isCtrlChanged = false;

            foreach (var ctrl in MainPanel.Controls)
            {
                var chip = ctrl as WinUIChip;
                if (chip != null && chip.Checked)
                {
                    isCtrlChanged = true;
                    foreach (var link in (chip.Tag as PRESET_FILTER).PresetFilterLinkEntitys)
                    {
                        if (BaseObject.IsInheritedFrom(link.EntityName.EntName.Value, entityName, false))
                            lexems.Add(link.Lexem.Value);
                    }
                }
            }

            if (!isCtrlChanged)
                return null;

            return lexems;
        }
        #region Component Designer generated code

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Код, автоматически созданный конструктором компонентов

        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.AutoScroll = true;
            this.MainPanel.BackColor = System.Drawing.SystemColors.Window;
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(309, 40);
            this.MainPanel.TabIndex = 0;
            // 
            // CustomFiltersControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.MainPanel);
            this.Name = "CustomFiltersControl";
            this.Size = new System.Drawing.Size(309, 40);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
