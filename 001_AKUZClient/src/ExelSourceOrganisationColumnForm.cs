/*
 * Lets the user map each field of an ImportSorce's ParseCollection to a numbered column of
 * imported Excel data, and set the first data line. The constructor loads the list of temp-table
 * rows for the current user, fills the combo column with the column choices, and adds one grid row
 * per ParseCollection entry. The "Заполнить" button assigns consecutive columns starting from a
 * chosen row. When the form closes without discarding, CanClose writes each row's choice back to
 * its parse entry by index, so grid rows and ParseCollection entries must stay in the same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Localization;
using PriteTra.Common.UI;
using PriteTra.Controls;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class ExelSourceOrganisationColumnForm : BaseForm
    {
        CommandCollection formCommands;
        /// <summary>
        /// Import settings edited by the form; set by the constructor or the Data setter, and read
        /// and written by the grid methods and FirstLineIndex_ValueChanged.
        /// </summary>
        ImportSorce source = null;

        private IContainer components;
        private GroupBox groupBox1;
        private SplitContainer splitContainer1;
        private StandardListForm TempTableViewListView;
        private NumericUpDown FirstLineIndex;
        private Label label2;
        private SmartDataGridView ImporParseGridView;
        private Button button1;
        private Label label3;
        private NumericUpDown fillFromNumeric;
        private Label label1;
        private DataGridViewTextBoxColumn NameColumn;
        private DataGridViewTextBoxColumn MandatoryColumn;
        private DataGridViewComboBoxColumn ExcelColumn;

        public override string Caption
        {
            get { return "Сведение данных Exel"; }
        }


        public override object Data
        {
            get { return this.source; }
            set { this.source = value as ImportSorce; }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override CommandCollection FormCommands
        {
            get
            {
                // Built lazily on first access; holds only the default OK command.
                if (this.formCommands == null)
                {
                    this.formCommands = new CommandCollection();
                    this.formCommands.Add(FormCommand.CreateDefault("OK", "DefaultCommandOK"));
                }
                return formCommands;
            }
        }        



        /// <summary>
        /// Combo choices: index 0 is the empty marker, then Колонка_0 to Колонка_19, 21 items in
        /// all. button1_Click relies on this order, because position k+1 holds Колонка_k.
        /// </summary>
        List<string> listColumns = new List<string>()
        {
                    "(пусто)",
                    "Колонка_0", "Колонка_1", "Колонка_2", "Колонка_3", "Колонка_4","Колонка_5", "Колонка_6","Колонка_7","Колонка_8", "Колонка_9",
                    "Колонка_10", "Колонка_11", "Колонка_12", "Колонка_13", "Колонка_14","Колонка_15", "Колонка_16","Колонка_17","Колонка_18", "Колонка_19"
        };

        /// <summary>
        /// InitializeComponent must run before the grid is used. The combo data source is set
        /// before rows are filled so that every cell value is one of the list items.
        /// </summary>
        public ExelSourceOrganisationColumnForm(ImportSorce source)
        {
            this.source = source;
            InitializeComponent();

            this.RefreshTempTableViewListView();

            DataGridViewComboBoxColumn c = (DataGridViewComboBoxColumn)ImporParseGridView.Columns[2];
            c.DataSource = listColumns;
            c.MaxDropDownItems = 10;

            RefreshImporParseGridView();

        }        


        public void RefreshTempTableViewListView()
        {
            StandardListFormParameters param = new StandardListFormParameters();
            param.Entity = "AKUZ.EXAMINATION_TEMP_TABLE";
            param.CheckBoxes = false;
            param.ShowFilterBar = false;
            // Shows only temp-table rows whose sipUsers matches the current user.
            param.HiddenFilterLexem = new Criterion(AKUZ.Entities.EXAMINATION_TEMP_TABLE.sipUsers, new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.CurrentUser, null));
            param.Context = "Filter UI";

            TempTableViewListView.Initialize(param, true);
        }
        
        /// <summary>
        /// Appends rows without clearing the grid, so a second call would duplicate rows and break
        /// the index matching in CanClose.
        /// </summary>
        public  void RefreshImporParseGridView()
        {
            for(int i=0;i<source.ParseCollection.Count;i++ )
            {
                ImportSorce.ColumnSorceParse parse =  source.ParseCollection[i];

                int idx = ImporParseGridView.Rows.Add();
                DataGridViewRow row = ImporParseGridView.Rows[idx];
                row.Cells[0].Value = parse.FieldDescription;
                
                if (parse.Mandatory)
                {
                    row.Cells[1].Value="Обязательное поле";
                }               
                else
                {
                    row.Cells[1].Value="Не обязательное поле";
                }

                if (string.IsNullOrEmpty(parse.ColumnNameInTempTable))
                {
                    row.Cells[2].Value = "(пусто)";
                }
                else
                {
                    // Example: a stored "Column_3" splits into ["Column","3"] and is shown as
                    // "Колонка_3". A name without an underscore, such as the stored "(пусто)"
                    // marker, is shown unchanged and still matches the first list item.
                    string[] tempStr = parse.ColumnNameInTempTable.Split('_');
                    if (tempStr.Length > 1)
                        row.Cells[2].Value = ("Колонка_" + tempStr[1]);
                    else
                        row.Cells[2].Value = parse.ColumnNameInTempTable;
                }
            }
        }


        /// <summary>
        /// Only when data is kept, copies each grid choice back to the parse entry with the same
        /// index.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            if (!discardData)
            {

                bool needShowWarning = false;
                for (int i = 0; i < source.ParseCollection.Count; i++)
                {
                    ImportSorce.ColumnSorceParse parse = source.ParseCollection[i];
                    DataGridViewRow row = ImporParseGridView.Rows[i];

                    if (!string.Equals((string)row.Cells[2].Value, "(пусто)"))
                    {
                        // Example: "Колонка_7" splits into ["Колонка","7"] and is stored as
                        // "Column_7", the format the refresh method reads back.
                        string[] tempStr = ((string)row.Cells[2].Value).Split('_');
                        parse.ColumnNameInTempTable =  "Column_" + tempStr[1];                        
                    }
                    else
                    {
                        // Stores the marker text itself, not an empty value. The refresh method
                        // shows it unchanged, so the choice survives a round trip.
                        parse.ColumnNameInTempTable = "(пусто)";

                        if (parse.Mandatory)
                        {
                            needShowWarning = true;
                        }
                    }

                }

                // The message only informs the user and is shown once for all empty mandatory
                // fields; the method still returns the base result.
                if (needShowWarning)
                {
                    MessageBox.Show("Для части обязательных полей несопоставлено ни одной колонки Excel.\r\nДля продолжения работы необходимо настроить правила представления", "Информация");
                }


            }

            return base.CanClose(discardData);
        }

        private void CellSorceParseListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The control counts from 1, with a minimum of 1, and the source stores a 0-based index,
        /// so 1 becomes 0. It only runs on a change, so the initial value is never written here.
        /// </summary>
        private void FirstLineIndex_ValueChanged(object sender, EventArgs e)
        {
            int val = (int)FirstLineIndex.Value;
            val--;

            source.FirstLineIndex = val;
        }

        /// <summary>
        /// Example: with 2 entered and row 1 holding Колонка_5 (list index 6), rows 1, 2, 3 and
        /// onward get Колонка_5, Колонка_6, Колонка_7 and so on. Once Колонка_19 is used, the
        /// remaining rows keep their values.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int val = (int)fillFromNumeric.Value;
            val--;
            // Turns the 1-based input into a row index and rejects numbers past the last row.
            if (val >= ImporParseGridView.Rows.Count)
            {
                MessageBox.Show("Индекс ряда превышает количество строк в шаблоне", "Информация");
                return;
            }

            string strValue = (string) ImporParseGridView.Rows[val].Cells[2].Value;

            if (string.Equals(strValue,"(пусто)"))
            {
                MessageBox.Show("В указанном индексе нет начального значения", "Информация");
                return;
            }
            else
            {
                int currentIndx = listColumns.IndexOf(strValue);

                for (int i = val; i < ImporParseGridView.Rows.Count;i++ )
                {
                    if (currentIndx < listColumns.Count)
                    {
                        ImporParseGridView.Rows[i].Cells[2].Value = listColumns[currentIndx];
                        currentIndx++;
                    }
                }

                ImporParseGridView.Refresh();
            }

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
        /// Puts the mapping grid in the top split panel and the temp-table list in the bottom one.
        /// The grid columns are Name, Mandatory and Excel, in that order, matching cell indices 0
        /// to 2 used elsewhere.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.TempTableViewListView = new StandardListForm();
            this.splitContainer1 = new SplitContainer();
            this.button1 = new Button();
            this.label3 = new Label();
            this.fillFromNumeric = new NumericUpDown();
            this.label1 = new Label();
            this.ImporParseGridView = new SmartDataGridView();
            this.NameColumn = new DataGridViewTextBoxColumn();
            this.MandatoryColumn = new DataGridViewTextBoxColumn();
            this.ExcelColumn = new DataGridViewComboBoxColumn();
            this.FirstLineIndex = new NumericUpDown();
            this.label2 = new Label();
            this.groupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.fillFromNumeric)).BeginInit();
            ((ISupportInitialize)(this.ImporParseGridView)).BeginInit();
            ((ISupportInitialize)(this.FirstLineIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TempTableViewListView);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(639, 88);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Данные Exel";
            // 
            // TempTableViewListView
            // 
            this.TempTableViewListView.AutoRefreshAllowed = false;
            this.TempTableViewListView.AutoScroll = true;
            this.TempTableViewListView.AutoScrollMinSize = new Size(0, 132);
            this.TempTableViewListView.Dock = DockStyle.Fill;
            this.TempTableViewListView.ForceReadOnly = false;
            this.TempTableViewListView.HideSelection = false;
            this.TempTableViewListView.Location = new Point(3, 16);
            this.TempTableViewListView.Name = "TempTableViewListView";
            this.TempTableViewListView.ProcessIndicatorVisible = false;
            this.TempTableViewListView.Size = new Size(633, 69);
            this.TempTableViewListView.TabIndex = 75;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = BorderStyle.Fixed3D;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.fillFromNumeric);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.ImporParseGridView);
            this.splitContainer1.Panel1.Controls.Add(this.FirstLineIndex);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new Size(643, 521);
            this.splitContainer1.SplitterDistance = 421;
            this.splitContainer1.SplitterWidth = 8;
            this.splitContainer1.TabIndex = 3;
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.Location = new Point(544, 389);
            this.button1.Name = "button1";
            this.button1.Size = new Size(77, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "Заполнить";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(488, 394);
            this.label3.Name = "label3";
            this.label3.Size = new Size(49, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "колонки";
            // 
            // fillFromNumeric
            // 
            this.fillFromNumeric.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.fillFromNumeric.InterceptArrowKeys = false;
            this.fillFromNumeric.Location = new Point(435, 390);
            this.fillFromNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.fillFromNumeric.Name = "fillFromNumeric";
            this.fillFromNumeric.Size = new Size(47, 20);
            this.fillFromNumeric.TabIndex = 5;
            this.fillFromNumeric.TextAlign = HorizontalAlignment.Right;
            this.fillFromNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(241, 394);
            this.label1.Name = "label1";
            this.label1.Size = new Size(197, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Автоматически заполнить начиная с ";
            // 
            // ImporParseGridView
            // 
            this.ImporParseGridView.AllowUserToAddRows = false;
            this.ImporParseGridView.AllowUserToDeleteRows = false;
            this.ImporParseGridView.AllowUserToResizeColumns = false;
            this.ImporParseGridView.AllowUserToResizeRows = false;
            this.ImporParseGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ImporParseGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ImporParseGridView.Columns.AddRange(new DataGridViewColumn[] {
                this.NameColumn,
                this.MandatoryColumn,
                this.ExcelColumn});
            this.ImporParseGridView.EditMode = DataGridViewEditMode.EditOnEnter;
            this.ImporParseGridView.Location = new Point(3, 1);
            this.ImporParseGridView.MultiSelect = false;
            this.ImporParseGridView.Name = "ImporParseGridView";
            this.ImporParseGridView.RowHeadersVisible = false;
            this.ImporParseGridView.Size = new Size(633, 383);
            this.ImporParseGridView.TabIndex = 2;
            // 
            // NameColumn
            // 
            this.NameColumn.HeaderText = "Наименование поля";
            this.NameColumn.Name = "NameColumn";
            this.NameColumn.Width = 300;
            // 
            // MandatoryColumn
            // 
            this.MandatoryColumn.HeaderText = "Обязательность";
            this.MandatoryColumn.Name = "MandatoryColumn";
            // 
            // ExcelColumn
            // 
            this.ExcelColumn.HeaderText = "Данные Excel";
            this.ExcelColumn.Name = "ExcelColumn";
            this.ExcelColumn.Width = 230;
            // 
            // FirstLineIndex
            // 
            this.FirstLineIndex.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.FirstLineIndex.InterceptArrowKeys = false;
            this.FirstLineIndex.Location = new Point(188, 390);
            this.FirstLineIndex.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.FirstLineIndex.Name = "FirstLineIndex";
            this.FirstLineIndex.Size = new Size(47, 20);
            this.FirstLineIndex.TabIndex = 3;
            this.FirstLineIndex.TextAlign = HorizontalAlignment.Right;
            this.FirstLineIndex.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.FirstLineIndex.ValueChanged += new EventHandler(this.FirstLineIndex_ValueChanged);
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 394);
            this.label2.Name = "label2";
            this.label2.Size = new Size(176, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Номер первой строки с данными";
            // 
            // ExelSourceOrganisationColumnForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new Size(615, 521);
            this.Name = "ExelSourceOrganisationColumnForm";
            this.Size = new Size(643, 521);
            this.groupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.fillFromNumeric)).EndInit();
            ((ISupportInitialize)(this.ImporParseGridView)).EndInit();
            ((ISupportInitialize)(this.FirstLineIndex)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
