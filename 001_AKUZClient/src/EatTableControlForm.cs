/*
 * Lets a user pick a hospital division and a date, builds per-person feeding-table records
 * (HISTORY_EAT_TABLE) for that day in the DataTable tb that backs the grid, and sends edits and
 * deletions to the "SaveEatTables" process. CustomInitControls sets up the division picker, the
 * schemas of tb and of the lookup table tbb, and loads tbb, which must be filled before grid rows
 * refer to its keys. FillDateGrid first loads records already saved for the date and division, and
 * otherwise creates new ones from matching movements through CreateHistoryEatTable. Grid edits
 * flow back into the entity objects through tb_RowChanged, and saved records removed from the list
 * collect in listDel until the next save. While the form is dirty, RefreshData locks the date and
 * division pickers, whose handlers would otherwise discard the unsaved rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Expressions;
using PriteTra.Processes.UI;
using PriteTra.Entities;
using PriteTra.Controls.SimpleControls;
using PriteTra.Common.UI;
using VCLib.Common.Collections;
using VCLib.Common.Reports;

namespace AKUZ.Client
{
    public class EatTableControlForm : AKUZDataForm
    {
        #region Variables and constants
        /// <summary>
        /// Grid source: one row per person with MedCardNumber, FIO, Chamber, Number (the primary
        /// key string of the chosen TABLE_OF_FEED, empty when none) and Object, the
        /// HISTORY_EAT_TABLE that edits are written into.
        /// </summary>
        private DataTable tb = new DataTable();
        /// <summary>
        /// Lookup rows for the feeding-table combo column (DisplayName, Object, PrimaryKey), keyed
        /// on PrimaryKey so tb_RowChanged can map a key string back to a TABLE_OF_FEED with
        /// Rows.Find.
        /// </summary>
        private DataTable tbb = new DataTable();
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private LinkBox DivisionLinkBox;
        private DbcTextBox NumberTextBox;
        private SmartDataGridView dataGridView1;
        private Button GetListEatTableButton;
        private DataGridViewTextBoxColumn MedCardNumberColumn;
        private DataGridViewTextBoxColumn FIOColumn;
        private DataGridViewComboBoxColumn EatTableColumn;
        private DataGridViewTextBoxColumn ChamberColumn;
        private DataGridViewImageColumn ErrorColumn;
        private DateTimePicker dateTimePicker1;
        private Button ClearListButton;
        private Button AddEatTableButton;

        /// <summary>
        /// Division chosen in DivisionLinkBox, or null; FillDateGrid and the add controls do
        /// nothing useful without it.
        /// </summary>
        private DIVISION div;
        /// <summary>
        /// Already-saved records removed from the list, sent as the "DelList" parameter on save;
        /// emptied when the division or date changes, when the list is reloaded and after a save
        /// run.
        /// </summary>
        private List<HISTORY_EAT_TABLE> listDel = new List<HISTORY_EAT_TABLE>();
        private Button SaveButton;
        private ImageList imageList1;
        /// <summary>
        /// Returned by FormCommands; nothing in this class adds commands to it.
        /// </summary>
        private readonly CommandCollection commandCollection = new CommandCollection();
        private Button PrintButton;

        #endregion

        #region Constructor, Initialize, Dispose
        public EatTableControlForm() 
        {
            InitializeComponent();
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
        /// The order of Columns.AddRange fixes the cell indexes SaveButton_Click uses: index 2 is
        /// EatTableColumn (required-field error) and index 4 is ErrorColumn (result image), so
        /// reordering columns here breaks those lookups.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EatTableControlForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new PriteTra.Controls.SimpleControls.SmartDataGridView();
            this.DivisionLinkBox = new PriteTra.UI.LinkBox();
            this.NumberTextBox = new PriteTra.UI.DbcTextBox();
            this.GetListEatTableButton = new System.Windows.Forms.Button();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.ClearListButton = new System.Windows.Forms.Button();
            this.AddEatTableButton = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.PrintButton = new System.Windows.Forms.Button();
            this.MedCardNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIOColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EatTableColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ChamberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ErrorColumn = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "Дата актуальности";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(132, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Отделение";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(3, 77);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(691, 471);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(683, 445);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Движение";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MedCardNumberColumn,
            this.FIOColumn,
            this.EatTableColumn,
            this.ChamberColumn,
            this.ErrorColumn});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(3, 3);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(677, 439);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridView1_UserDeletingRow);
            // 
            // DivisionLinkBox
            // 
            this.DivisionLinkBox.Location = new System.Drawing.Point(130, 22);
            this.DivisionLinkBox.Name = "DivisionLinkBox";
            this.DivisionLinkBox.Size = new System.Drawing.Size(236, 20);
            this.DivisionLinkBox.TabIndex = 1;
            this.DivisionLinkBox.TabStop = false;
            this.DivisionLinkBox.OnEdited += new System.EventHandler(this.DivisionLinkBox_OnEdited);
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NumberTextBox.Location = new System.Drawing.Point(3, 48);
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.Size = new System.Drawing.Size(88, 21);
            this.NumberTextBox.TabIndex = 4;
            this.NumberTextBox.Visible = false;
            this.NumberTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NumberTextBox_KeyDown);
            // 
            // GetListEatTableButton
            // 
            this.GetListEatTableButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GetListEatTableButton.Location = new System.Drawing.Point(505, 19);
            this.GetListEatTableButton.Name = "GetListEatTableButton";
            this.GetListEatTableButton.Size = new System.Drawing.Size(188, 23);
            this.GetListEatTableButton.TabIndex = 2;
            this.GetListEatTableButton.Text = "Получить список столов питания";
            this.GetListEatTableButton.UseVisualStyleBackColor = true;
            this.GetListEatTableButton.Click += new System.EventHandler(this.GetListEatTableButton_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(4, 22);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(120, 20);
            this.dateTimePicker1.TabIndex = 0;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // ClearListButton
            // 
            this.ClearListButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearListButton.Location = new System.Drawing.Point(505, 48);
            this.ClearListButton.Name = "ClearListButton";
            this.ClearListButton.Size = new System.Drawing.Size(188, 23);
            this.ClearListButton.TabIndex = 6;
            this.ClearListButton.Text = "Очистить список";
            this.ClearListButton.UseVisualStyleBackColor = true;
            this.ClearListButton.Click += new System.EventHandler(this.ClearListButton_Click);
            // 
            // AddEatTableButton
            // 
            this.AddEatTableButton.Location = new System.Drawing.Point(101, 48);
            this.AddEatTableButton.Name = "AddEatTableButton";
            this.AddEatTableButton.Size = new System.Drawing.Size(93, 23);
            this.AddEatTableButton.TabIndex = 5;
            this.AddEatTableButton.Text = "Добавить стол";
            this.AddEatTableButton.UseVisualStyleBackColor = true;
            this.AddEatTableButton.Click += new System.EventHandler(this.AddEatTableButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SaveButton.Location = new System.Drawing.Point(3, 554);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(188, 23);
            this.SaveButton.TabIndex = 7;
            this.SaveButton.Text = "Сохранить изменения";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "apply.png");
            this.imageList1.Images.SetKeyName(1, "delete1.gif");
            // 
            // PrintButton
            // 
            this.PrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintButton.Location = new System.Drawing.Point(618, 550);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(75, 23);
            this.PrintButton.TabIndex = 30;
            this.PrintButton.Text = "Печать";
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // MedCardNumberColumn
            // 
            this.MedCardNumberColumn.HeaderText = "№ ИБ";
            this.MedCardNumberColumn.Name = "MedCardNumberColumn";
            this.MedCardNumberColumn.ReadOnly = true;
            this.MedCardNumberColumn.Width = 65;
            // 
            // FIOColumn
            // 
            this.FIOColumn.HeaderText = "ФИО";
            this.FIOColumn.Name = "FIOColumn";
            this.FIOColumn.ReadOnly = true;
            this.FIOColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FIOColumn.Width = 200;
            // 
            // EatTableColumn
            // 
            this.EatTableColumn.HeaderText = "Стол питания";
            this.EatTableColumn.Name = "EatTableColumn";
            this.EatTableColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EatTableColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.EatTableColumn.Width = 250;
            // 
            // ChamberColumn
            // 
            this.ChamberColumn.HeaderText = "Палата";
            this.ChamberColumn.Name = "ChamberColumn";
            this.ChamberColumn.Width = 50;
            // 
            // ErrorColumn
            // 
            this.ErrorColumn.FillWeight = 85F;
            this.ErrorColumn.HeaderText = "Результат";
            this.ErrorColumn.Image = global::AKUZ.Client.Properties.Resources.reload2;
            this.ErrorColumn.Name = "ErrorColumn";
            this.ErrorColumn.Width = 63;
            // 
            // EatTableControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PrintButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.AddEatTableButton);
            this.Controls.Add(this.ClearListButton);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.GetListEatTableButton);
            this.Controls.Add(this.NumberTextBox);
            this.Controls.Add(this.DivisionLinkBox);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(697, 580);
            this.Name = "EatTableControlForm";
            this.Size = new System.Drawing.Size(697, 580);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Event handlers
        /// <summary>
        /// Runs once to configure the division picker, bind the grid columns to tb by name, define
        /// both DataTables and fill the feeding-table lookup.
        /// </summary>
        protected override void CustomInitControls()
        {
            DivisionLinkBox.Entity = DIVISION._Entity;
            // Only divisions of the current LpuMain that have siaIsRequestonDivision set are
            // offered.
            Criteria crit = new Criteria();
            crit.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
            crit.Add(new Criterion(new Path(DIVISION.siaIsRequestonDivision), new ConstOperand(true)));
            // This OR group is added inside the AND criteria, so a division must also have one of
            // the five listed division types.
            Criteria crit1 = new Criteria(ConditionType.Or);
            crit1.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12802, null)));
            crit1.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12808, null)));
            crit1.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12809, null)));
            crit1.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12810, null)));
            crit1.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12806, null)));
            crit.Add(crit1);
            
            DivisionLinkBox.HiddenFilter = crit;
            // The prefetched attributes are read later: DivisionType by FillDateGrid's branch
            // choice and IDNumberCard by the movement search in AddEatTableButton_Click.
            DivisionLinkBox.FetchAttributes = new PathsCollection();
            DivisionLinkBox.FetchAttributes.Add(new Path(DIVISION.siaFullName));
            DivisionLinkBox.FetchAttributes.Add(new Path(DIVISION.sipDivisionType));
            DivisionLinkBox.FetchAttributes.Add(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain));
            DivisionLinkBox.FetchAttributes.Add(new Path(DIVISION.siaIDNumberCard));
            DivisionLinkBox.SetSearchPath(new Path[] { new Path(DIVISION.siaName), new Path(DIVISION.siaCode) });
         
            // Outside the admin module, the division of the current post is preselected.
            if (!LocalAdminClientModule.IsLoaded && LocalConfiguration.CurrentPost != null)
            {
                RESOURCE curPost = LocalConfiguration.CurrentPost;
                DIVISION curDiv = curPost.Division;
                DivisionLinkBox.SelectedObject = LocalConfiguration.CurrentPost.Division; 
            }
            
            // Only the designer columns are shown; each is tied to a tb column through
            // DataPropertyName.
            dataGridView1.AutoGenerateColumns = false;
            MedCardNumberColumn.DataPropertyName = "MedCardNumber";
            FIOColumn.DataPropertyName = "FIO";
            ChamberColumn.DataPropertyName = "Chamber";

            // The combo cell holds the TABLE_OF_FEED primary key string kept in tb.Number and
            // shows the matching DisplayName from tbb.
            EatTableColumn.DataPropertyName = "Number";
            EatTableColumn.ValueMember = "PrimaryKey";
            EatTableColumn.DisplayMember = "DisplayName";
                       
            // The order of these columns is the order of the object arrays passed to tb.Rows.Add
            // in FillDateGrid and CreateHistoryEatTable.
            tb.Columns.Add("MedCardNumber", typeof(String));
            tb.Columns.Add("FIO", typeof(String));
            tb.Columns.Add("Chamber", typeof(String));
            tb.Columns.Add("Number", typeof(String));
            tb.Columns.Add("Object", typeof(HISTORY_EAT_TABLE));
            // Each added or changed tb row is pushed into its HISTORY_EAT_TABLE by tb_RowChanged.
            tb.RowChanged += new DataRowChangeEventHandler(tb_RowChanged);

            tbb.Columns.Add("DisplayName", typeof(String));
            tbb.Columns.Add("Object", typeof(TABLE_OF_FEED));
            DataColumn keys = new DataColumn("PrimaryKey", typeof(String));
            tbb.Columns.Add(keys);
            // The primary key is what makes tbb.Rows.Find work in tb_RowChanged.
            tbb.PrimaryKey = new DataColumn[] { keys };

            // Must come after the tbb columns are defined, because GetEatTables adds rows by
            // position.
            GetEatTables();
           
        }

        public override string Caption
        {
            get
            {
                return "Учёт питания пациентов";
            }
        }

        /// <summary>
        /// Copies chamber and feeding-table changes from a tb row into its entity and marks the
        /// form dirty only when something changed. Rows added by FillDateGrid or
        /// CreateHistoryEatTable carry values taken from the entity itself, so they pass through
        /// here without marking the form dirty.
        /// </summary>
        void tb_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            HISTORY_EAT_TABLE heat = (HISTORY_EAT_TABLE)e.Row["Object"];
            Boolean wasEdited = false;
            // The static String.Equals treats two nulls as equal, so a null chamber on both sides
            // counts as unchanged.
            if (!String.Equals(heat.Chamber.Value, e.Row["Chamber"] as String))
            {
                heat.Chamber.Value = e.Row["Chamber"] as String;
                wasEdited = true;
            }
            // A key not found in tbb leaves the entity untouched; for example, a row whose Number
            // is empty and whose entity has no table is not counted as an edit.
            if (heat.TableOfFeed == null || !String.Equals(heat.TableOfFeed.PrimaryKeyAsString, e.Row["Number"] as String))
            {
                DataRow r = tbb.Rows.Find((e.Row["Number"] as String));
                if (r != null)
                {
                    heat.TableOfFeed = r["Object"] as TABLE_OF_FEED;
                    wasEdited = true;
                }
            }
            // RefreshData after SetDirty is what disables the date, division and print controls.
            if (wasEdited)
            {
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Reloads the feeding-table lookup for the picker date and rebinds it to the combo column.
        /// </summary>
        private void GetEatTables()
        {
            tbb.Clear();

            Query query = new Query(TABLE_OF_FEED._Entity);
            query.ReturnAttributes = new PathsCollection(BaseObject.SSDisplayName);
            query.ReturnAttributes.Add(new Path(TABLE_OF_FEED.siaSortOrder));
            Criteria crit = new Criteria();
            Criteria crit1 = new Criteria(ConditionType.Or);
            // The OR group matches tables whose LpuMain criterion fits either operand, one of them
            // the current LpuMain.
            crit1.Add(new Criterion(new Path(TABLE_OF_FEED.sipLpuMain), new BaseObjectOperand("AKUZ.LPU_MAIN", null, null)));
            crit1.Add(new Criterion(new Path(TABLE_OF_FEED.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
            crit.Add(crit1);
            // A table counts as valid on the date when its start is on or before the date and its
            // end is null or on or after it.
            Criteria crit2 = new Criteria(ConditionType.Or);
            crit2.Add(new Criterion(new Path(TABLE_OF_FEED.siaEndDate), new ConstOperand(null)));
            crit2.Add(new Criterion(new Path(TABLE_OF_FEED.siaEndDate), new ConstOperand(dateTimePicker1.Value.Date), CriterionOperator.GreaterOrEqual));
            crit.Add(crit2);
            crit.Add(new Criterion(new Path(TABLE_OF_FEED.siaStartDate), new ConstOperand(dateTimePicker1.Value.Date), CriterionOperator.LessOrEqual));
            query.Condition = crit;
            QueryResult qr = query.Run();
            LexemList list = new LexemList();
            list.Add(new Path(TABLE_OF_FEED.siaSortOrder));
            // Lookup rows follow SortOrder, which sets the order of the combo drop-down.
            qr.Sort(list);
            if (qr != null && qr.Count > 0)
            {
                foreach (TABLE_OF_FEED tof in qr)
                {
                    // Values are in tbb column order: DisplayName, Object, PrimaryKey.
                    tbb.Rows.Add(new object[] { tof.DisplayName, tof, tof.PrimaryKeyAsString }); 
                }
            }
            // Assigning the source again after every reload rebinds the combo items to the new
            // rows.
            EatTableColumn.DataSource = tbb;
        }

        /// <summary>
        /// While unsaved changes exist, the date and division pickers are disabled because their
        /// handlers clear tb and listDel; printing is disabled too. The card number box and Add
        /// button need a division.
        /// </summary>
        public override void RefreshData()
        {
            dateTimePicker1.Enabled = !IsDirty;
            DivisionLinkBox.Enabled = !IsDirty;
            PrintButton.Enabled = !IsDirty;
            NumberTextBox.Visible = (div != null);
            AddEatTableButton.Visible = (div != null);
            
            base.RefreshData();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Changing the division drops all rows and pending deletions without saving.
        /// </summary>
        private void DivisionLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (DivisionLinkBox.SelectedObject != null) div = (DIVISION)DivisionLinkBox.SelectedObject;
            else div = null;
            tb.Clear();
            listDel.Clear();
            
            RefreshData();
        }

        private void GetListEatTableButton_Click(object sender, EventArgs e)
        {
            FillDateGrid();
            RefreshData();
        }

        /// <summary>
        /// Fills tb for div and the picker date, either from saved HISTORY_EAT_TABLE records or,
        /// when none exist, from new records built from the matching movements.
        /// </summary>
        private void FillDateGrid() {
            if (div != null)
            {
                // Reloading replaces the current list, so the user must confirm when rows exist;
                // answering No keeps everything as it is.
                if (tb.Rows.Count > 0)
                {
                    if (MessageBox.Show("Изменить список столов питания", "Получения списка столов питания", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }
                // Pending deletions are dropped along with the rows.
                tb.Clear();
                listDel.Clear();
                
                // Saved records for exactly this date and division.
                Query query = new Query(HISTORY_EAT_TABLE._Entity);
                Criteria crit = new Criteria();
                crit.Add(new Criterion(new Path(HISTORY_EAT_TABLE.siaDate), new ConstOperand(dateTimePicker1.Value.Date)));

                crit.Add(new Criterion(new Path(HISTORY_EAT_TABLE.sipDivision), new BaseObjectOperand(div, null)));
                query.Condition = crit;

                PathsCollection paths = new PathsCollection();
                paths.Add(new Path(HISTORY_EAT_TABLE.siaDate));
                paths.Add(new Path(HISTORY_EAT_TABLE.sipTableOfFeed, BaseObject.SSDisplayName));
                paths.Add(new Path(HISTORY_EAT_TABLE.sipMovement, MOVEMENT.siaMedCardNumber));
                paths.Add(new Path(HISTORY_EAT_TABLE.sipDivision, DIVISION.siaFullName));
                paths.Add(new Path(HISTORY_EAT_TABLE.siaChamber));
                paths.Add(new Path(HISTORY_EAT_TABLE.siaOwnerID));
                paths.Add(new Path(HISTORY_EAT_TABLE.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
                paths.Add(new Path(HISTORY_EAT_TABLE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
                paths.Add(new Path(HISTORY_EAT_TABLE.sipAccompany, ACCOMPANY.siacFIO));
                paths.Add(new Path(HISTORY_EAT_TABLE.sipAccompany, ACCOMPANY.siaDateBegin));
                paths.Add(new Path(HISTORY_EAT_TABLE.sipAccompany, ACCOMPANY.siaDateEnd));
                paths.Add(new Path(HISTORY_EAT_TABLE.sipAccompany, ACCOMPANY.sipTableOfFeed, TABLE_OF_FEED.siaName));
                paths.Add(new Path(HISTORY_EAT_TABLE.sipAccompany, ACCOMPANY.sipTableOfFeed, TABLE_OF_FEED.siaNumber));

                query.ReturnAttributes = paths;
                QueryResult qr = query.Run();
                LexemList list2 = new LexemList();
                list2.Add(new Path(HISTORY_EAT_TABLE.sipMovement, MOVEMENT.siaMedCardNumber));
                qr.Sort(list2);
                // When saved records exist they are shown as they are and the method returns
                // without SetDirty, so the form stays clean.
                if (qr.Count != 0)
                {
                    foreach (HISTORY_EAT_TABLE m in qr)
                    {
                            // A record whose OwnerID equals its movement's ID belongs to the
                            // patient and takes the patient's name; any other OwnerID is an
                            // accompanying person's ID, so the name comes from the accompany link.
                            // CreateHistoryEatTable sets OwnerID the same way.
                            if (object.Equals(m.OwnerID.Value, m.Movement.MovementID.Value))
                            {
                                tb.Rows.Add(new object[] { m.Movement.MedCardNumber.Value, m.Movement.GetAttributeAsString(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO)), 
                                    m.Chamber.Value, m.TableOfFeed!=null?m.TableOfFeed.PrimaryKeyAsString:string.Empty, m});
                            }
                            else
                            {
                                tb.Rows.Add(new object[] { m.Movement.MedCardNumber.Value, m.GetAttribute(new Path(HISTORY_EAT_TABLE.sipAccompany, ACCOMPANY.siacFIO)), 
                                    m.Chamber.Value, m.TableOfFeed!=null?m.TableOfFeed.PrimaryKeyAsString:string.Empty, m});
                            }
                    }
                    dataGridView1.DataSource = tb;
                    return;
                }
                // With no saved records, the movements of patients present on the date are queried
                // instead.
                query = new Query(MOVEMENT._Entity);
                crit = new Criteria();

                crit.Add(new Criterion(new Path(MOVEMENT.siaMedCardNumber), new ConstOperand(null),true));
                crit.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silTakeOverHospitalisation),new BaseObjectOperand("AKUZ.TAKE_OVER_HOSPITALISATION", null, null)));
                // For this division type, a movement qualifies only through a reanimation card in
                // div with DateIn on or before the date and DateOut null or on or after it.
                if (div.DivisionType.EqualsTo(UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key)["DivisionType", 6, null]))
                {
                    CriterionChildExists crieckhalfHospital = new CriterionChildExists();
                    crieckhalfHospital.Path = new Path(MOVEMENT.sicMovementsDivisionCards);
                    crieckhalfHospital.EntityName = MOVEMENTS_DIVISION_CARD._Entity;
                    Criteria crit3 = new Criteria();
                    CriterionChildExists crieckReanimation = new CriterionChildExists();
                    crieckReanimation.Path = new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards);
                    crieckReanimation.EntityName = MOVEMENTS_DIVISION_REANIMATION_CARD._Entity;
                    Criteria crit4 = new Criteria();
                    Criteria crit131 = new Criteria(ConditionType.Or);
                    crit131.Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut), new ConstOperand(null)));
                    crit131.Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut), new ConstOperand(dateTimePicker1.Value.Date), CriterionOperator.GreaterOrEqual));
                    crit4.Add(crit131);
                    crit4.Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.sipDivision), new BaseObjectOperand(div, null)));
                    crit4.Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn), new ConstOperand(dateTimePicker1.Value.Date), CriterionOperator.LessOrEqual));
                    crieckReanimation.Condition = crit4;
                    crit3.Add(crieckReanimation);
                    crieckhalfHospital.Condition = crit3;
                    crit.Add(crieckhalfHospital);
                }
                else {
                    Criteria crit5 = new Criteria(ConditionType.Or);
                    Criteria crit6 = new Criteria();
                    CriterionChildExists crieck = new CriterionChildExists();
                    crieck.Path = new Path(MOVEMENT.sicMovementsDivisionCards);
                    crieck.EntityName = MOVEMENTS_DIVISION_CARD._Entity;
                    Criteria crit7 = new Criteria();
                    crit7.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateIn), new ConstOperand(dateTimePicker1.Value.Date), CriterionOperator.LessOrEqual));
                    crit7.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sipDivision), new BaseObjectOperand(div, null)));
                    Criteria crit8 = new Criteria(ConditionType.Or);
                    // DateOut here must be strictly after the date, unlike the reanimation branch
                    // above: a stay with DateOut on the picker date is left out here but kept by
                    // the reanimation branch.
                    crit8.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new ConstOperand(null)));
                    crit8.Add(new Criterion(new Path(MEDICAL_EPISODE.siaDateOut), new ConstOperand(dateTimePicker1.Value.Date), CriterionOperator.Greater));
                    crit7.Add(crit8);
                    Criteria crit9 = new Criteria(ConditionType.Or);
                    crit9.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeIn), new ChoiceOperand(0, MOVEMENTS_DIVISION_CARD._Entity, MOVEMENTS_DIVISION_CARD.chMovementTypeIn)));
                    crit9.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeIn), new ChoiceOperand(2, MOVEMENTS_DIVISION_CARD._Entity, MOVEMENTS_DIVISION_CARD.chMovementTypeIn)));
                    crit9.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeIn), new ChoiceOperand(9, MOVEMENTS_DIVISION_CARD._Entity, MOVEMENTS_DIVISION_CARD.chMovementTypeIn)));
                    crit9.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeIn), new ChoiceOperand(10, MOVEMENTS_DIVISION_CARD._Entity, MOVEMENTS_DIVISION_CARD.chMovementTypeIn)));
                    crit9.Add(new Criterion(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeIn), new ChoiceOperand(13, MOVEMENTS_DIVISION_CARD._Entity, MOVEMENTS_DIVISION_CARD.chMovementTypeIn)));
                    crit7.Add(crit9);
                    CriterionChildExists critNot = new CriterionChildExists();
                    critNot.Not = true;
                    critNot.Path = new Path(MOVEMENTS_DIVISION_CARD.sicMovementsDivisionReanimationCards);
                    critNot.EntityName = MOVEMENTS_DIVISION_REANIMATION_CARD._Entity;
                    Criteria crit10 = new Criteria();
                    crit10.Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateIn), new ConstOperand(dateTimePicker1.Value.Date), CriterionOperator.LessOrEqual));
                    Criteria crit12 = new Criteria(ConditionType.Or);
                    crit12.Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut), new ConstOperand(null)));
                    crit12.Add(new Criterion(new Path(MOVEMENTS_DIVISION_REANIMATION_CARD.siaDateOut), new ConstOperand(dateTimePicker1.Value.Date), CriterionOperator.Greater));
                    crit10.Add(crit12);
                    critNot.Condition = crit10;
                    crit7.Add(critNot);
                    crieck.Condition = crit7;
                    crit6.Add(crieck);
                    crit5.Add(crit6);
                    Criteria crit11 = new Criteria();
                    crit11.Add(new Criterion(new Path(MOVEMENT.siaMovementDate), new ConstOperand(dateTimePicker1.Value.Date)));
                    crit11.Add(new Criterion(new Path(MOVEMENT.sipDivision), new BaseObjectOperand(div, null)));
                    CriterionChildExists critnotchildcards = new CriterionChildExists();
                    critnotchildcards.Not = true;
                    critnotchildcards.Path = new Path(MOVEMENT.sicMovementsCards);
                    critnotchildcards.EntityName = MOVEMENTS_CARD._Entity;
                    crit11.Add(critnotchildcards);
                    crit5.Add(crit11);
                    crit.Add(crit5);
                }
                query.Condition = crit;
                // These prefetched attributes cover everything CreateHistoryEatTable reads: the
                // feeding table with its dates, accompanying persons and the patient regimen.
                paths = new PathsCollection();
                paths.Add(new Path(MOVEMENT.sipTableOfFeed, BaseObject.SSDisplayName));
                paths.Add(new Path(MOVEMENT.sipTableOfFeed, TABLE_OF_FEED.siaStartDate));
                paths.Add(new Path(MOVEMENT.sipTableOfFeed, TABLE_OF_FEED.siaEndDate));
                paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
                paths.Add(new Path(MOVEMENT.siaMedCardNumber));
                paths.Add(new Path(MOVEMENT.siaChamber));
                paths.Add(new Path(MOVEMENT.sicAccompanys, ACCOMPANY.siacFIO));
                paths.Add(new Path(MOVEMENT.sicAccompanys, ACCOMPANY.siaDateBegin));
                paths.Add(new Path(MOVEMENT.sicAccompanys, ACCOMPANY.siaDateEnd));
                paths.Add(new Path(MOVEMENT.sicAccompanys, ACCOMPANY.sipTableOfFeed, TABLE_OF_FEED.siaName));
                paths.Add(new Path(MOVEMENT.sicAccompanys, ACCOMPANY.sipTableOfFeed, TABLE_OF_FEED.siaNumber));
                paths.Add(new Path(MOVEMENT.sicAccompanys, ACCOMPANY.sipTableOfFeed, TABLE_OF_FEED.siaStartDate));
                paths.Add(new Path(MOVEMENT.sicAccompanys, ACCOMPANY.sipTableOfFeed, TABLE_OF_FEED.siaEndDate));
                paths.Add(new Path(MOVEMENT.sipPatientRegimen, PATIENT_REGIMEN.sipTableOfFeed,TABLE_OF_FEED.siaName));
                paths.Add(new Path(MOVEMENT.sipPatientRegimen, PATIENT_REGIMEN.sipTableOfFeed, TABLE_OF_FEED.siaNumber));
                paths.Add(new Path(MOVEMENT.sipPatientRegimen, PATIENT_REGIMEN.sipTableOfFeed, TABLE_OF_FEED.siaStartDate));
                paths.Add(new Path(MOVEMENT.sipPatientRegimen, PATIENT_REGIMEN.sipTableOfFeed, TABLE_OF_FEED.siaEndDate));
                query.ReturnAttributes = paths;
                qr = query.Run();
              
                LexemList list1 = new LexemList();
                list1.Add(new Path(MOVEMENT.siaMedCardNumber));
                // Sorting by card number sets the order in which rows are added to the grid.
                qr.Sort(list1);
                foreach (MOVEMENT m in qr)
                {
                    CreateHistoryEatTable(m);
                }
                // Records built here exist only on the client, so the form is marked dirty and
                // must be saved to keep them.
                if (tb.Rows.Count > 0)
                {
                    SetDirty();
                }
                dataGridView1.DataSource = tb;
            }
            else {               
                MessageBox.Show("Не выбрано отделение!", "Получения списка столов питания", MessageBoxButtons.OK, MessageBoxIcon.Warning);  
            }
        }

        /// <summary>
        /// Creates a new HISTORY_EAT_TABLE for the patient of movement m and one more for each
        /// accompanying person present on the picker date who has a feeding table, and adds a tb
        /// row for each.
        /// </summary>
        private void CreateHistoryEatTable(MOVEMENT m)
        {
            // The record is created in the movement's apartment and attached to its
            // HistoryEatTables collection.
            HISTORY_EAT_TABLE heat = (HISTORY_EAT_TABLE)m.Apartment.GetInstance(HISTORY_EAT_TABLE._Entity, true);
            m.HistoryEatTables.Add(heat);
            TABLE_OF_FEED tof = null;
            // The feeding table comes from the patient regimen when the hospital ARMS module is
            // loaded, and otherwise from the movement itself.
            if (HospitalARMSClientModule.IsLoaded())
            {
                PATIENT_REGIMEN regimen = m.GetAttribute(MOVEMENT.sipPatientRegimen) as PATIENT_REGIMEN;
                if (regimen != null)
                {
                    tof = regimen.TableOfFeed;
                }
            }
            else
            {
                tof = m.TableOfFeed;
            }
            // The table is kept only if it is valid on the date: for example, a table ending on
            // day 10 is assigned for date 10 but not for date 11, and then the row's Number stays
            // empty and the save reports the field as required.
            if (tof != null)
            {
                if (dateTimePicker1.Value.Date >= tof.StartDate.Value)
                {
                    if (tof.EndDate.IsNull || tof.EndDate.Value >= dateTimePicker1.Value.Date)
                    {
                        heat.TableOfFeed = tof;
                    }
                }
            }
            heat.Division = div;
            heat.Date.Value = dateTimePicker1.Value.Date;
            if (m.Chamber != null)
            {
                heat.Chamber.Value = m.Chamber.Value;
            }
            // OwnerID set to the movement ID marks the patient's own record;
            // AddEatTableButton_Click's duplicate check and FillDateGrid rely on this.
            heat.OwnerID.Value = m.MovementID.Value;
            // Row values are read back from heat, so tb_RowChanged finds nothing to change.
            tb.Rows.Add(new object[] { m.MedCardNumber.Value, m.GetAttributeAsString(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO))
                , heat.Chamber.Value, heat.TableOfFeed!=null?heat.TableOfFeed.PrimaryKeyAsString:string.Empty, heat });

            // An accompanying person is included only if DateBegin is on or before the date,
            // DateEnd is null or on or after it, and a feeding table is set; the chamber is copied
            // from the patient's movement.
            foreach (ACCOMPANY acc in m.Accompanys)
            {
                if (acc.DateBegin.Value <= dateTimePicker1.Value.Date && (acc.DateEnd.IsNull || acc.DateEnd.Value >= dateTimePicker1.Value.Date))
                {
                    if (acc.TableOfFeed != null)
                    {
                        heat = (HISTORY_EAT_TABLE)m.Apartment.GetInstance(HISTORY_EAT_TABLE._Entity, true);
                        m.HistoryEatTables.Add(heat);
                        if (dateTimePicker1.Value.Date >= acc.TableOfFeed.StartDate.Value)
                        {
                            if (acc.TableOfFeed.EndDate.IsNull || acc.TableOfFeed.EndDate.Value >= dateTimePicker1.Value.Date)
                            {
                                heat.TableOfFeed = acc.TableOfFeed;
                            }
                        }
                        heat.Division = div;
                        heat.Date.Value = dateTimePicker1.Value.Date;
                        if (m.Chamber != null)
                        {
                            heat.Chamber.Value = m.Chamber.Value;
                        }
                        // OwnerID holds the accompany ID, which is how FillDateGrid recognises
                        // this record later.
                        heat.OwnerID.Value = acc.AccompanyID.Value;
                        tb.Rows.Add(new object[] { m.MedCardNumber.Value, acc.GetAttribute(ACCOMPANY.siacFIO)
                            , heat.Chamber.Value, heat.TableOfFeed!=null?heat.TableOfFeed.PrimaryKeyAsString:string.Empty, heat });
                    }
                }
            }
        }

        /// <summary>
        /// Empties the list, queuing saved records for deletion while new ones are simply dropped.
        /// </summary>
        private void ClearListButton_Click(object sender, EventArgs e)
        {
            foreach (DataRow r in tb.Rows)
            {
                if ((r["Object"] as HISTORY_EAT_TABLE).IsNew == false)
                {
                    listDel.Add(r["Object"] as HISTORY_EAT_TABLE);
                }
            }
            // listDel may also hold records queued earlier by row deletion; only when it is empty
            // is the dirty flag cleared directly, which unlocks the pickers.
            if (listDel.Count > 0)
            {
                SetDirty();
            }
            else {
                _IsDirty = false;
            }
            tb.Clear();
            RefreshData();
        }

        /// <summary>
        /// Adds one patient by typed card number, optionally followed by a space and a two- or
        /// four-digit year that narrows the event-date window to that year.
        /// </summary>
        private void AddEatTableButton_Click(object sender, EventArgs e)
        {
            if (NumberTextBox.Text != null)
            {
                // By default the event date must fall in the picker's year, from January 1 up to,
                // but not including, January 1 of the next year.
                DateTime dtMin = new DateTime(dateTimePicker1.Value.Year, 1, 1);
                DateTime dtMax = new DateTime(dateTimePicker1.Value.Year + 1, 1, 1);
                String[] mas = NumberTextBox.Text.Split(' ');
                int medCardNumber = 0;
                int year = 0;
                // An empty first part keeps medCardNumber at 0, which ends in the "card number not
                // filled" message further down.
                if (mas[0] != String.Empty && !Int32.TryParse(mas[0], out medCardNumber)) {
                    MessageBox.Show("Неверно указан номер карты!", "Добавление стола питания", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The year is read only when the text splits into exactly two parts and the second
                // has 2 or 4 characters; otherwise the picker-year window stays.
                if (mas.Length == 2)
                {
                    if (mas[1].Length == 4 || mas[1].Length == 2)
                    {
                        if (!Int32.TryParse(mas[1], out year) || (year<0 || year>99) && (year <= 1900 || year > DateTime.Today.Year))
                        {
                            MessageBox.Show("Неверно указан год", "Добавление стола питания", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        dtMin = DateTime.Parse("01-01-" + year.ToString(), System.Globalization.CultureInfo.InvariantCulture);
                        dtMax = DateTime.Parse("01-01-" + (dtMin.Year+1).ToString(), System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
                if (medCardNumber != 0)
                {
                    // Candidates are movements with this card number and the given movement type,
                    // in a division of the current LpuMain sharing div's IDNumberCard, whose event
                    // is not closed and falls inside the window.
                    Query query = new Query(MOVEMENT._Entity);
                    Criteria crit = new Criteria();
                    crit.Add(new Criterion(new Path(MOVEMENT.siaMedCardNumber),new ConstOperand(medCardNumber)));
                    crit.Add(new Criterion(new Path(MOVEMENT.sipDivision,DIVISION.sipBranch,BRANCH.sipLpuMain),new BaseObjectOperand(LocalConfiguration.LpuMain,null)));
                    crit.Add(new Criterion(new Path(MOVEMENT.sipDivision, DIVISION.siaIDNumberCard), new ConstOperand(div.IDNumberCard.Value)));
                    crit.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent,EVENT_BASE.siaCloseDate),new ConstOperand(null)));
                    crit.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate), new ConstOperand(dtMin), CriterionOperator.GreaterOrEqual));
                    crit.Add(new Criterion(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate), new ConstOperand(dtMax), CriterionOperator.Less));
                    crit.Add(new Criterion(new Path(MOVEMENT.sipMovementType), new BaseObjectOperand("VCLib.ENTITIES",1019, null)));
                    query.Condition = crit;

                    PathsCollection paths = new PathsCollection();
                    paths.Add(new Path(MOVEMENT.siaMedCardNumber));
                    paths.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
                    paths.Add(new Path(MOVEMENT.sipTableOfFeed, BaseObject.SSDisplayName));
                    paths.Add(new Path(MOVEMENT.sipTableOfFeed, TABLE_OF_FEED.siaStartDate));
                    paths.Add(new Path(MOVEMENT.sipTableOfFeed, TABLE_OF_FEED.siaEndDate));
                    paths.Add(new Path(MOVEMENT.siaChamber));
                    paths.Add(new Path(MOVEMENT.sicAccompanys, ACCOMPANY.siacFIO));
                    paths.Add(new Path(MOVEMENT.sicAccompanys, ACCOMPANY.siaDateBegin));
                    paths.Add(new Path(MOVEMENT.sicAccompanys, ACCOMPANY.siaDateEnd));
                    paths.Add(new Path(MOVEMENT.sicAccompanys, ACCOMPANY.sipTableOfFeed, TABLE_OF_FEED.siaName));
                    paths.Add(new Path(MOVEMENT.sicAccompanys, ACCOMPANY.sipTableOfFeed, TABLE_OF_FEED.siaNumber));
                    paths.Add(new Path(MOVEMENT.sicAccompanys, ACCOMPANY.sipTableOfFeed, TABLE_OF_FEED.siaStartDate));
                    paths.Add(new Path(MOVEMENT.sicAccompanys, ACCOMPANY.sipTableOfFeed, TABLE_OF_FEED.siaEndDate));
                    paths.Add(new Path(MOVEMENT.sipPatientRegimen, PATIENT_REGIMEN.sipTableOfFeed, TABLE_OF_FEED.siaName));
                    paths.Add(new Path(MOVEMENT.sipPatientRegimen, PATIENT_REGIMEN.sipTableOfFeed, TABLE_OF_FEED.siaNumber));
                    paths.Add(new Path(MOVEMENT.sipPatientRegimen, PATIENT_REGIMEN.sipTableOfFeed, TABLE_OF_FEED.siaStartDate));
                    paths.Add(new Path(MOVEMENT.sipPatientRegimen, PATIENT_REGIMEN.sipTableOfFeed, TABLE_OF_FEED.siaEndDate));
                    
                    query.ReturnAttributes = paths;
                    QueryResult qr = query.Run();
                    MOVEMENT m = null;
                    // A single match is used directly; several matches open a modal list with the
                    // same filter so the user chooses, and a null result adds nothing.
                    if (qr.Count == 1)
                    {
                        m = (MOVEMENT)qr[0];
                    }
                    else if (qr.Count > 0)
                    {
                        StandardListFormParameters param = new StandardListFormParameters();
                        param.Entity = MOVEMENT._Entity;
                        param.HiddenFilterLexem = crit;
                        param.FetchAttributes = paths;
                        param.MultiSelect = false;
                        m = OpenListProcess.OpenListModal(param) as MOVEMENT;
                    }
                    else {
                        MessageBox.Show("Пациент не найден", "Добавление стола питания", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (m != null)
                    {
                        // The duplicate check compares OwnerID with the movement ID, so it matches
                        // only the patient's own row, not accompanying persons' rows.
                        foreach (DataRow r in tb.Rows)
                        {
                            if (object.Equals(((HISTORY_EAT_TABLE)r["Object"]).OwnerID.Value, m.MovementID.Value))
                            {
                                MessageBox.Show("Указанный пациент уже присутствует в списке!", "Добавление стола питания", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        CreateHistoryEatTable(m);
                        NumberTextBox.Text = null;
                        MessageBox.Show("Стол добавлен", "Добавление стола питания", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Binding here covers the case where FillDateGrid has not yet set the grid
                        // source.
                        dataGridView1.DataSource = tb;
                        SetDirty();
                        RefreshData();
                    }
                }
                else {
                    MessageBox.Show("Не заполнен номер карты", "Добавление стола питания", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            tb.Clear();
            listDel.Clear();
            GetEatTables();
            RefreshData();
        }

        /// <summary>
        /// Validates the rows and sends changed records plus pending deletions to the
        /// "SaveEatTables" process, then marks each row with a result image.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            DateTime dt = dateTimePicker1.Value;
            // The date may be at most one day after the current date reported by
            // LocalConfiguration.
            if (dt.Date > LocalConfiguration.GetDateTime().Date.AddDays(1))
            {
                MessageBox.Show("Не правильно указана дата!", "Сохранение информации по столам питания.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (tb.Rows.Count > 0 || listDel.Count>0)
            {
                List<HISTORY_EAT_TABLE> l = new List<HISTORY_EAT_TABLE>();
                Boolean isValid = true;
                // Grid rows are reached by tb row index, so grid row i must show tb row i.
                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    HISTORY_EAT_TABLE heat = tb.Rows[i]["Object"] as HISTORY_EAT_TABLE;
                    // Every row needs a feeding table; a missing one puts an error on the table
                    // cell and stops the save.
                    if (heat.TableOfFeed == null)
                    {
                        dataGridView1.Rows[i].Cells[2].ErrorText = "Обязательное поле";
                        isValid = false;
                    }
                    else
                    {
                        dataGridView1.Rows[i].Cells[2].ErrorText = null;
                        // Only records whose feeding table or chamber field was edited are sent;
                        // unchanged ones are skipped.
                        if (heat.Fields[HISTORY_EAT_TABLE.sipTableOfFeed].WasEdited || heat.Fields[HISTORY_EAT_TABLE.siaChamber].WasEdited)
                        {
                            l.Add(heat);
                        }
                    }
                }
                if (isValid)
                {
                    VCLib.Common.Process p = new VCLib.Common.Process("SaveEatTables", l);
                    p.SetParameterValue("DelList", listDel);
                    ProcessOutput po = p.Run();
                    // Pending deletions and the dirty flag are reset before the results are
                    // checked; any failed row sets the form dirty again.
                    listDel.Clear();
                    _IsDirty = false;
                    for (int i = 0; i < tb.Rows.Count; i++)
                    {
                        HISTORY_EAT_TABLE heat = tb.Rows[i]["Object"] as HISTORY_EAT_TABLE;
                        // The output is keyed by record ID; a non-null entry is an error text,
                        // shown as the tooltip of the error image.
                        if (po[heat.HistoryEatTableID.Value] != null)
                        {
                            dataGridView1.Rows[i].Cells[4].Value = imageList1.Images[1];
                            dataGridView1.Rows[i].Cells[4].ToolTipText = (String)po[heat.HistoryEatTableID.Value];
                            SetDirty();
                        }
                        else {
                            dataGridView1.Rows[i].Cells[4].Value = imageList1.Images[0];
                            // A successful record is no longer new, so a later clear or row
                            // deletion queues it in listDel, and its edit flags are reset so the
                            // next save skips it unless it is edited again.
                            heat.DropIsNewFlag();
                            heat.Fields[HISTORY_EAT_TABLE.sipTableOfFeed].WasEdited = false;
                            heat.Fields[HISTORY_EAT_TABLE.siaChamber].WasEdited = false;
                        }
                    }
                    RefreshData();
                }
            }
            else
            {
                // With no rows and no deletions nothing is sent, and the form is marked clean.
                MessageBox.Show("Нет данных для сохранения", "Сохранение информации по столам питания.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                _IsDirty = false;
                return;
            }
        }

        public override CommandCollection FormCommands
        {
            get
            {
                return commandCollection;
            }
        }

        /// <summary>
        /// Deleting a grid row removes it from tb through the bound view; a saved record is also
        /// queued for deletion and the form marked dirty, while a new one just disappears.
        /// </summary>
        private void dataGridView1_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            DataRow dataRow = ((DataRowView)e.Row.DataBoundItem).Row;
            if ((dataRow["Object"] as HISTORY_EAT_TABLE).IsNew == false)
            {
                listDel.Add((HISTORY_EAT_TABLE)dataRow["Object"]);
                SetDirty();
            }
        }

        /// <summary>
        /// Prints the "EatAndChamberPatients" report over the entities of all current rows and
        /// opens the first generated result; nothing happens when the list is empty.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (tb.Rows.Count > 0)
            {
                QueryResult qr = new QueryResult();
                foreach (DataRow dr in tb.Rows)
                {
                    qr.Add((HISTORY_EAT_TABLE)dr["Object"]);
                }
                ReportResult r = Utils.GenerateReport(qr, "EatAndChamberPatients", true, false)[0];
                if (r != null)
                {
                    Utils.OpenFile(r, false);  
                }
            }
        }

        /// <summary>
        /// Pressing Enter in the card number box runs the same code as the Add button.
        /// </summary>
        private void NumberTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AddEatTableButton_Click(this, new EventArgs()); 
            }
        }
        #endregion
    }


}
