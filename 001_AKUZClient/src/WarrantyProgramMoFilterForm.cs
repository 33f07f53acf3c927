/*
 * Edits one MO filter object: the name, MO, warranty program and active flag are bound to their
 * attributes, and a grid matches the filter's stored group filters against the groups of the
 * chosen program. fillGridView builds the grid and marks each row's state by its back colour.
 * Light gray means no group of the current program has a match. Green-yellow means it matches a
 * group. Light yellow means it was just created for a group that had none. Each row's Tag holds
 * its group filter object. The link, Join and Delete handlers read the colour and Tag to decide
 * what to do, and then call SetDirty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;
using VCLib.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// The edited object is reached through DataObjectAtPath, so CustomInitControls and
    /// GetRequiredAttributes are expressed as attribute paths relative to it.
    /// </summary>
    public class WarrantyProgramMoFilterForm : AKUZDataForm
    {
        IContainer components;
        DbcTextBox NameDbcTextBox;
        VCLibLinkBox LpuMainVCLibLinkBox;
        VCLibLinkBox WarrantyProgramVCLibLinkBox;
        Label NameLabel;
        Label LpuMainLabel;
        Label WarrantyProgramLabel;
        Label WarrantyProgramGroupFiltersLabel;
        PriteTra.Controls.SimpleControls.SmartDataGridView WarrantyProgramGroupFilterGridView;
        ContextMenuStrip ContextMenuStrip;
        ToolStripMenuItem JoinToolStripMenuItem;
        ToolStripMenuItem DeleteToolStripMenuItem;
        DataGridViewTextBoxColumn EntitiesColumn;
        DataGridViewTextBoxColumn NameOfGroupColumn;
        DataGridViewLinkColumn FilterColumn;
        DbcCheckBox IsActiveCheckBox;
        PictureBox pictureBox1;
        PictureBox pictureBox2;
        Label label1;
        Label label2;
        PictureBox pictureBox3;
        Label label3;

        /// <summary>
        /// Casts on every access, so a bound object of any other type throws InvalidCastException
        /// as soon as any handler touches it.
        /// </summary>
        private WARRANTY_PROGRAM_MO_FILTER WarrantyProgramMoFilter
        {
            get
            {
                return (WARRANTY_PROGRAM_MO_FILTER)DataObjectAtPath;
            }
        }

        public WarrantyProgramMoFilterForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its attribute path before Connect is called for it.
        /// </summary>
        protected override void CustomInitControls()
        {
            NameDbcTextBox.SetDataPath(WARRANTY_PROGRAM_MO_FILTER.siaName);
            Connect(NameDbcTextBox);

            LpuMainVCLibLinkBox.SetDataPath(WARRANTY_PROGRAM_MO_FILTER.sipLpuMain);
            Connect(LpuMainVCLibLinkBox);

            WarrantyProgramVCLibLinkBox.SetDataPath(WARRANTY_PROGRAM_MO_FILTER.sipWarrantyProgram);
            // Only programs whose ValidThrough is on or after today's local date (time cut to
            // midnight) can be picked. For example, a program that ended yesterday is hidden,
            // while one ending today is still offered.
            WarrantyProgramVCLibLinkBox.HiddenFilter = new Criterion(WARRANTY_PROGRAM.siaValidThrough, new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual);
            Connect(WarrantyProgramVCLibLinkBox);

            IsActiveCheckBox.SetDataPath(WARRANTY_PROGRAM_MO_FILTER.siaIsActive);
            Connect(IsActiveCheckBox);
        }

        /// <summary>
        /// Adds the attribute paths the grid code reads to the base set. These are the program
        /// groups' names and entities, and the stored group filters' group id, entity name, lexem
        /// and name.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            paths.Add(new Path(WARRANTY_PROGRAM_MO_FILTER.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.siaName));
            paths.Add(new Path(WARRANTY_PROGRAM_MO_FILTER.sipWarrantyProgram, WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sipEntity, VCLib.Entities.ENTITIES.siaEntName));
            paths.Add(new Path(WARRANTY_PROGRAM_MO_FILTER.sicWarrantyProgramGroupFilters, WARRANTY_PROGRAM_GROUP_FILTER.siaWarrantyProgramGroupId));
            paths.Add(new Path(WARRANTY_PROGRAM_MO_FILTER.sicWarrantyProgramGroupFilters, WARRANTY_PROGRAM_GROUP_FILTER.sipEntity, VCLib.Entities.ENTITIES.siaEntName));
            paths.Add(new Path(WARRANTY_PROGRAM_MO_FILTER.sicWarrantyProgramGroupFilters, WARRANTY_PROGRAM_GROUP_FILTER.siaLexem));
            paths.Add(new Path(WARRANTY_PROGRAM_MO_FILTER.sicWarrantyProgramGroupFilters, WARRANTY_PROGRAM_GROUP_FILTER.siaName));

            return paths;
        }

        public override void RefreshData()
        {
            // The grid is rebuilt from the data object before the base refresh runs.
            fillGridView();
            base.RefreshData();
        }

        private void fillGridView()
        {
            // The grid is rebuilt from scratch each time, so earlier colours and manual row
            // removals are not kept.
            WarrantyProgramGroupFilterGridView.Rows.Clear();

            // Keyed by group id. Dictionary.Add throws ArgumentException if two stored filters
            // carry the same group id.
            Dictionary<Guid, DataGridViewRow> hashWpgId = new Dictionary<Guid, DataGridViewRow>();

            //Заполняем грид не актуальными записями, перекрашиваем в серый цвет
            foreach(WARRANTY_PROGRAM_GROUP_FILTER wpgf in WarrantyProgramMoFilter.WarrantyProgramGroupFilters)
            {
                // Every stored filter starts gray. The loop below recolours this same row object
                // when a program group matches it.
                DataGridViewRow row = createRowFromWpgf(wpgf);
                row.DefaultCellStyle.BackColor = Color.LightGray;
                hashWpgId.Add(wpgf.WarrantyProgramGroupId.Value, row);
            }

            //Заполняем грид по программе, ищем соответствующие ей фильтры для МО если нет, то создаем новую строку с пустым лексемом для актуализации
            //перекрашиваем "none-filter" строку в светло-желтый, а соответствие "none-filter" строки и "filter" строки в зеленый
            if (WarrantyProgramMoFilter.WarrantyProgram != null)
            foreach (WARRANTY_PROGRAM_GROUP wpg in WarrantyProgramMoFilter.WarrantyProgram.WarrantyProgramGroups)
            {
                DataGridViewRow filterRow;

                //Если находим запись в фильтрах
                if (hashWpgId.TryGetValue(wpg.WarrantyProgramGroupID.Value, out filterRow))
                    filterRow.DefaultCellStyle.BackColor = Color.GreenYellow;
                else
                {
                    //Если не находим запись в фильтрах, то необходимо досоздать ее на основе физ сущности и на основе "none-filter" строки
                    WARRANTY_PROGRAM_GROUP_FILTER newWpgf = (WARRANTY_PROGRAM_GROUP_FILTER)(WarrantyProgramMoFilter.WarrantyProgramGroupFilters.AddNewChild());
                    newWpgf.WarrantyProgramGroupId.Value = wpg.WarrantyProgramGroupID.Value;
                    newWpgf.Name.Value = wpg.Name.Value;
                    newWpgf.Entity = wpg.Entity;
                    SetDirty();
                    DataGridViewRow newFilterRow = createRowFromWpgf(newWpgf);
                    newFilterRow.DefaultCellStyle.BackColor = Color.LightYellow;
                    hashWpgId.Add(wpg.WarrantyProgramGroupID.Value, newFilterRow);
                }
            }

            //Вставляем строки в грид из hashWpgId
            foreach (var curr in hashWpgId)
                WarrantyProgramGroupFilterGridView.Rows.Add(curr.Value);
        }

        /// <summary>
        /// Cells are added in column order: entity name, group name, then the link cell. Join
        /// relies on the link cell being at index 2. The Tag carries the filter object that the
        /// handlers act on.
        /// </summary>
        private DataGridViewRow createRowFromWpgf(WARRANTY_PROGRAM_GROUP_FILTER wpgf)
        {
            DataGridViewRow row = new DataGridViewRow();

            DataGridViewTextBoxCell cellEnt = new DataGridViewTextBoxCell();

            cellEnt.Value = wpgf.Entity.EntName.Value;
            row.Cells.Add(cellEnt);

            DataGridViewTextBoxCell cellName = new DataGridViewTextBoxCell();

            cellName.Value = wpgf.Name.Value;
            row.Cells.Add(cellName);

            DataGridViewLinkCell cellFilter = new DataGridViewLinkCell();
            // An empty lexem shows "Создать"; any other value shows "Редактировать".
            cellFilter.Value = wpgf.Lexem.IsEmpty ? "Создать" : "Редактировать";
            row.Cells.Add(cellFilter);

            row.Tag = wpgf;

            return row;
        }

        /// <summary>
        /// Uses CurrentCell rather than the event's indices. Only link cells react, and only when
        /// the row's Tag is a group filter.
        /// </summary>
        private void WarrantyProgramGroupFilterGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = WarrantyProgramGroupFilterGridView.CurrentCell;
            //если щелчок был по ссылке в колонке 'Фильтр'
            if (cell is DataGridViewLinkCell)
            {
                DataGridViewLinkCell linkCell = cell as DataGridViewLinkCell;
                WARRANTY_PROGRAM_GROUP_FILTER wpgf = linkCell.OwningRow.Tag as WARRANTY_PROGRAM_GROUP_FILTER;

                if (wpgf != null)
                {
                    // Opens the "filter_editor" process on this filter, scoped to the filter
                    // collection, and passes the entity's full name as "Entity". The result is
                    // read back by indexing Run's output with the process itself. When that result
                    // is not a group filter, the link text and dirty state stay as they were.
                    Process process = OpenFormProcess.Create(wpgf, true, "filter_editor", this, new Path(WARRANTY_PROGRAM_MO_FILTER.sicWarrantyProgramGroupFilters));
                    process.SetDataValue("Entity", wpgf.Entity.FullName);

                    wpgf = process.Run()[process] as WARRANTY_PROGRAM_GROUP_FILTER;

                    if(wpgf != null)
                    {
                        linkCell.Value = wpgf.Lexem.IsEmpty ? "Создать" : "Редактировать";
                        SetDirty();
                    }
                }
            }
        }

        /// <summary>
        /// Needs exactly two selected rows, one gray and one light yellow, in either order. The two
        /// mirrored branches below handle each order. Selecting a gray row with a lexem and a
        /// light-yellow row moves the lexem into the yellow row's filter. That row turns
        /// green-yellow, and the gray row and its filter are removed. Any other colour pair shows
        /// the warning. Other selection counts, or a Tag that is not a filter, do nothing.
        /// </summary>
        private void JoinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (WarrantyProgramGroupFilterGridView.SelectedRows.Count == 2)
            {
                DataGridViewSelectedRowCollection selectedRows = WarrantyProgramGroupFilterGridView.SelectedRows;

                //Если ряд, который объединяют, серый, а ряд, в который объединяют, светло-желтый
                if (selectedRows[1].DefaultCellStyle.BackColor == Color.LightGray && selectedRows[0].DefaultCellStyle.BackColor == Color.LightYellow)
                {
                    WARRANTY_PROGRAM_GROUP_FILTER wpgfFilter = selectedRows[0].Tag as WARRANTY_PROGRAM_GROUP_FILTER;

                    if (wpgfFilter != null)
                    {
                        WARRANTY_PROGRAM_GROUP_FILTER wpgfNoneFilter = selectedRows[1].Tag as WARRANTY_PROGRAM_GROUP_FILTER;

                        if (wpgfNoneFilter != null)
                        {
                            //ожидается, что wpgfFilter.Lexem.Value == null 
                            wpgfFilter.Lexem.Value = wpgfNoneFilter.Lexem.Value;
                            DataGridViewLinkCell cell = selectedRows[0].Cells[2] as DataGridViewLinkCell;
                            if (cell != null)
                                cell.Value = wpgfNoneFilter.Lexem.IsEmpty ? "Создать" : "Редактировать";
                            // Turning the row green-yellow stops it from being joined again until
                            // the next rebuild.
                            selectedRows[0].DefaultCellStyle.BackColor = Color.GreenYellow;
                            WarrantyProgramGroupFilterGridView.Rows.Remove(selectedRows[1]);
                            // Removes the gray filter from the collection reached through the
                            // yellow filter's parent, after its grid row is gone.
                            wpgfFilter.WarrantyProgramMoFilter.WarrantyProgramGroupFilters.Remove(wpgfNoneFilter);
                            SetDirty();
                            return;
                        }
                    }
                }
                else if (selectedRows[1].DefaultCellStyle.BackColor == Color.LightYellow && selectedRows[0].DefaultCellStyle.BackColor == Color.LightGray)
                {
                    WARRANTY_PROGRAM_GROUP_FILTER wpgfFilter = selectedRows[1].Tag as WARRANTY_PROGRAM_GROUP_FILTER;

                    if (wpgfFilter != null)
                    {
                        WARRANTY_PROGRAM_GROUP_FILTER wpgfNoneFilter = selectedRows[0].Tag as WARRANTY_PROGRAM_GROUP_FILTER;

                        if (wpgfNoneFilter != null)
                        {
                            //ожидается, что wpgfFilter.Lexem.Value == null 
                            wpgfFilter.Lexem.Value = wpgfNoneFilter.Lexem.Value;
                            DataGridViewLinkCell cell = selectedRows[1].Cells[2] as DataGridViewLinkCell;
                            if (cell != null)
                                cell.Value = wpgfNoneFilter.Lexem.IsEmpty ? "Создать" : "Редактировать";
                            selectedRows[1].DefaultCellStyle.BackColor = Color.GreenYellow;
                            WarrantyProgramGroupFilterGridView.Rows.Remove(selectedRows[0]);
                            wpgfFilter.WarrantyProgramMoFilter.WarrantyProgramGroupFilters.Remove(wpgfNoneFilter);
                            SetDirty();
                            return;
                        }
                    }
                }
                else
                    MessageBox.Show("Нельзя объединить, тип фильтров разный\nМожно объединять только не актуальный фильтр с актуальнной записью!", "Объединение записей", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Only gray rows are deleted; green-yellow and light-yellow rows in the selection are
        /// skipped. If any are skipped, the user is asked first. For example, selecting two gray
        /// rows and one green row asks, and "Yes" removes the two gray ones. If all selected rows
        /// are gray, they go without a prompt.
        /// </summary>
        private void DeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool stopAsk = true;
            // Targets are collected first, so rows are not removed from the grid while
            // SelectedRows is still being enumerated.
            List<DataGridViewRow> rowList = new List<DataGridViewRow>();

            foreach (DataGridViewRow curr in WarrantyProgramGroupFilterGridView.SelectedRows)
            {
                if (curr.DefaultCellStyle.BackColor == Color.GreenYellow || curr.DefaultCellStyle.BackColor == Color.LightYellow)
                    stopAsk = false;
                else
                    rowList.Add(curr);
            }


            // If no gray row is selected, nothing is removed and no prompt appears.
            if (rowList.Count > 0)
            {
                if (stopAsk || MessageBox.Show("Удалятся только не актуальные записи из выделенных. Удалить?", "Удаление записей", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (DataGridViewRow curr in rowList)
                    {
                        WarrantyProgramMoFilter.WarrantyProgramGroupFilters.Remove(curr.Tag as WARRANTY_PROGRAM_GROUP_FILTER);
                        WarrantyProgramGroupFilterGridView.Rows.Remove(curr);
                    }
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Rebuilds after the program changes, so the new program's groups get rows. Rows matched
        /// only by the old program's groups turn gray.
        /// </summary>
        private void WarrantyProgramVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            fillGridView();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only created inside InitializeComponent, hence the null check before
            // disposing it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarrantyProgramMoFilterForm));
            NameLabel = new Label();
            LpuMainLabel = new Label();
            WarrantyProgramLabel = new Label();
            WarrantyProgramGroupFiltersLabel = new Label();
            NameDbcTextBox = new DbcTextBox();
            LpuMainVCLibLinkBox = new VCLibLinkBox();
            WarrantyProgramVCLibLinkBox = new VCLibLinkBox();
            WarrantyProgramGroupFilterGridView = new PriteTra.Controls.SimpleControls.SmartDataGridView();
            EntitiesColumn = new DataGridViewTextBoxColumn();
            NameOfGroupColumn = new DataGridViewTextBoxColumn();
            FilterColumn = new DataGridViewLinkColumn();
            ContextMenuStrip = new ContextMenuStrip(components);
            JoinToolStripMenuItem = new ToolStripMenuItem();
            DeleteToolStripMenuItem = new ToolStripMenuItem();
            IsActiveCheckBox = new DbcCheckBox();
            pictureBox1 = new PictureBox();
            pictureBox2 = new PictureBox();
            label1 = new Label();
            label2 = new Label();
            pictureBox3 = new PictureBox();
            label3 = new Label();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(WarrantyProgramGroupFilterGridView)).BeginInit();
            ContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).BeginInit();
            SuspendLayout();
            // 
            // NameLabel
            // 
            NameLabel.AutoSize = true;
            NameLabel.Location = new Point(3, 6);
            NameLabel.Name = "NameLabel";
            NameLabel.Size = new Size(86, 13);
            NameLabel.TabIndex = 0;
            NameLabel.Text = "Наименование:";
            // 
            // LpuMainLabel
            // 
            LpuMainLabel.AutoSize = true;
            LpuMainLabel.Location = new Point(3, 32);
            LpuMainLabel.Name = "LpuMainLabel";
            LpuMainLabel.Size = new Size(27, 13);
            LpuMainLabel.TabIndex = 2;
            LpuMainLabel.Text = "МО:";
            // 
            // WarrantyProgramLabel
            // 
            WarrantyProgramLabel.AutoSize = true;
            WarrantyProgramLabel.Location = new Point(3, 58);
            WarrantyProgramLabel.Name = "WarrantyProgramLabel";
            WarrantyProgramLabel.Size = new Size(136, 13);
            WarrantyProgramLabel.TabIndex = 4;
            WarrantyProgramLabel.Text = "Программа страхования:";
            // 
            // WarrantyProgramGroupFiltersLabel
            // 
            WarrantyProgramGroupFiltersLabel.AutoSize = true;
            WarrantyProgramGroupFiltersLabel.Location = new Point(3, 87);
            WarrantyProgramGroupFiltersLabel.Name = "WarrantyProgramGroupFiltersLabel";
            WarrantyProgramGroupFiltersLabel.Size = new Size(233, 13);
            WarrantyProgramGroupFiltersLabel.TabIndex = 6;
            WarrantyProgramGroupFiltersLabel.Text = "Фильты для групп программы страхования:";
            // 
            // NameDbcTextBox
            // 
            NameDbcTextBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            NameDbcTextBox.Location = new Point(169, 3);
            NameDbcTextBox.Name = "NameDbcTextBox";
            NameDbcTextBox.Size = new Size(338, 20);
            NameDbcTextBox.TabIndex = 1;
            // 
            // LpuMainVCLibLinkBox
            // 
            LpuMainVCLibLinkBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            LpuMainVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            LpuMainVCLibLinkBox.EnteredText = "";
            LpuMainVCLibLinkBox.ForceReadOnly = true;
            LpuMainVCLibLinkBox.Location = new Point(169, 29);
            LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            LpuMainVCLibLinkBox.Size = new Size(338, 20);
            LpuMainVCLibLinkBox.TabIndex = 3;
            // 
            // WarrantyProgramVCLibLinkBox
            // 
            WarrantyProgramVCLibLinkBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            WarrantyProgramVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            WarrantyProgramVCLibLinkBox.EnteredText = "";
            WarrantyProgramVCLibLinkBox.Location = new Point(169, 55);
            WarrantyProgramVCLibLinkBox.Name = "WarrantyProgramVCLibLinkBox";
            WarrantyProgramVCLibLinkBox.Size = new Size(338, 20);
            WarrantyProgramVCLibLinkBox.TabIndex = 5;
            WarrantyProgramVCLibLinkBox.OnEdited += new EventHandler(this.WarrantyProgramVCLibLinkBox_OnEdited);
            // 
            // WarrantyProgramGroupFilterGridView
            // 
            WarrantyProgramGroupFilterGridView.AllowUserToAddRows = false;
            WarrantyProgramGroupFilterGridView.AllowUserToDeleteRows = false;
            WarrantyProgramGroupFilterGridView.AllowUserToResizeRows = false;
            WarrantyProgramGroupFilterGridView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            WarrantyProgramGroupFilterGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            WarrantyProgramGroupFilterGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.EntitiesColumn,
            this.NameOfGroupColumn,
            this.FilterColumn});
            WarrantyProgramGroupFilterGridView.ContextMenuStrip = ContextMenuStrip;
            WarrantyProgramGroupFilterGridView.Location = new Point(3, 104);
            WarrantyProgramGroupFilterGridView.Name = "WarrantyProgramGroupFilterGridView";
            WarrantyProgramGroupFilterGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            WarrantyProgramGroupFilterGridView.Size = new Size(504, 168);
            WarrantyProgramGroupFilterGridView.TabIndex = 8;
            WarrantyProgramGroupFilterGridView.CellContentClick += new DataGridViewCellEventHandler(this.WarrantyProgramGroupFilterGridView_CellContentClick);
            // 
            // EntitiesColumn
            // 
            EntitiesColumn.HeaderText = "Сущность";
            EntitiesColumn.MinimumWidth = 100;
            EntitiesColumn.Name = "EntitiesColumn";
            EntitiesColumn.Resizable = DataGridViewTriState.True;
            EntitiesColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // NameOfGroupColumn
            // 
            NameOfGroupColumn.FillWeight = 250F;
            NameOfGroupColumn.HeaderText = "Наименование";
            NameOfGroupColumn.MinimumWidth = 90;
            NameOfGroupColumn.Name = "NameOfGroupColumn";
            NameOfGroupColumn.Width = 250;
            // 
            // FilterColumn
            // 
            FilterColumn.HeaderText = "Фильтр";
            FilterColumn.MinimumWidth = 100;
            FilterColumn.Name = "FilterColumn";
            FilterColumn.Resizable = DataGridViewTriState.True;
            // 
            // ContextMenuStrip
            // 
            ContextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.JoinToolStripMenuItem,
            this.DeleteToolStripMenuItem});
            ContextMenuStrip.Name = "ContextMenuStrip";
            ContextMenuStrip.Size = new Size(142, 48);
            // 
            // JoinToolStripMenuItem
            // 
            JoinToolStripMenuItem.Name = "JoinToolStripMenuItem";
            JoinToolStripMenuItem.Size = new Size(141, 22);
            JoinToolStripMenuItem.Text = "Объединить";
            JoinToolStripMenuItem.Click += new EventHandler(this.JoinToolStripMenuItem_Click);
            // 
            // DeleteToolStripMenuItem
            // 
            DeleteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("DeleteToolStripMenuItem.Image")));
            DeleteToolStripMenuItem.Name = "DeleteToolStripMenuItem";
            DeleteToolStripMenuItem.Size = new Size(141, 22);
            DeleteToolStripMenuItem.Text = "Удалить";
            DeleteToolStripMenuItem.Click += new EventHandler(this.DeleteToolStripMenuItem_Click);
            // 
            // IsActiveCheckBox
            // 
            IsActiveCheckBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            IsActiveCheckBox.AutoSize = true;
            IsActiveCheckBox.Location = new Point(391, 81);
            IsActiveCheckBox.Name = "IsActiveCheckBox";
            IsActiveCheckBox.Size = new Size(116, 17);
            IsActiveCheckBox.TabIndex = 10;
            IsActiveCheckBox.Text = "Активный фильтр";
            IsActiveCheckBox.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            pictureBox1.BackColor = Color.GreenYellow;
            pictureBox1.Location = new Point(3, 278);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(20, 20);
            pictureBox1.TabIndex = 11;
            pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            pictureBox2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            pictureBox2.BackColor = Color.LightYellow;
            pictureBox2.Location = new Point(125, 278);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(20, 20);
            pictureBox2.TabIndex = 12;
            pictureBox2.TabStop = false;
            // 
            // label1
            // 
            label1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            label1.AutoSize = true;
            label1.Location = new Point(26, 282);
            label1.Name = "label1";
            label1.Size = new Size(74, 13);
            label1.TabIndex = 14;
            label1.Text = "- Актуальные";
            // 
            // label2
            // 
            label2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            label2.AutoSize = true;
            label2.Location = new Point(148, 282);
            label2.Name = "label2";
            label2.Size = new Size(47, 13);
            label2.TabIndex = 15;
            label2.Text = "- Новые";
            // 
            // pictureBox3
            // 
            pictureBox3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            pictureBox3.BackColor = Color.LightGray;
            pictureBox3.Location = new Point(247, 278);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(20, 20);
            pictureBox3.TabIndex = 13;
            pictureBox3.TabStop = false;
            // 
            // label3
            // 
            label3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            label3.AutoSize = true;
            label3.Location = new Point(270, 282);
            label3.Name = "label3";
            label3.Size = new Size(90, 13);
            label3.TabIndex = 16;
            label3.Text = "- Не актуальные";
            // 
            // WarrantyProgramMoFilterForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(pictureBox3);
            Controls.Add(pictureBox2);
            Controls.Add(pictureBox1);
            Controls.Add(IsActiveCheckBox);
            Controls.Add(WarrantyProgramGroupFilterGridView);
            Controls.Add(NameLabel);
            Controls.Add(NameDbcTextBox);
            Controls.Add(LpuMainLabel);
            Controls.Add(LpuMainVCLibLinkBox);
            Controls.Add(WarrantyProgramLabel);
            Controls.Add(WarrantyProgramVCLibLinkBox);
            Controls.Add(WarrantyProgramGroupFiltersLabel);
            FetchMode = FetchMode.None;
            this.MinimumSize = new Size(510, 288);
            Name = "WarrantyProgramMoFilterForm";
            Size = new Size(510, 301);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(WarrantyProgramGroupFilterGridView)).EndInit();
            ContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
