/*
 * Builds an audit of paid medical services over a chosen date range. GetAudit passes the filter
 * controls' values to a process named AuditPaidServiceProcess and takes back a sorted map from
 * object name to audit elements. ApplyNewObjectList writes that map into an iGrid whose columns
 * CreateColumns cuts into six-column blocks per day, week or calendar month. GenerateColumnSums
 * then fills row totals, the totals row, averages, hourly norms and colour marks. Double-clicking
 * a row, or changing the chart combo boxes, plots that row against the totals row with ZedGraph,
 * and GetWeekDays rates revenue per weekday on the second tab. countColumn holds the grouping (1,
 * 7 or 30) and objectsList keeps the last result, so regrouping redraws without a new query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using AKUZ.Client;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using VCLib.Common;
using ZedGraph;
using VCLib.WinForms.Controls.NetGrid;
using Process = VCLib.Common.Process;

using Label = System.Windows.Forms.Label;
namespace AKUZ.Client
{
    public partial class PaidWorkAuditForm : BaseForm
    {
        /// <summary>
        /// Fixed title; it does not change with the filters or the grouping.
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Аудит оказания медицинских услуг";
            }
        }

        /// <summary>
        /// Result of the last query, keyed by the first-column object name; each element's date
        /// picks the column block its counts are added to. It is null until GetAudit runs, and
        /// GroupChangebutton_Click checks for that before regrouping.
        /// </summary>
        private SortedDictionary<string, List<PaidServiceAuditElement>> objectsList;
        
        /// <summary>
        /// Количество колонок между дат
        /// </summary>
        private int countColumn = 0;
        /// <summary>
        /// Holds true while the constructor assigns the combo boxes' SelectedIndex, so their
        /// SelectedIndexChanged handlers return before touching the grid; the constructor clears it
        /// afterwards.
        /// </summary>
        private bool first = true;

        private IContainer components;
        private Label NameLabel;
        private DateTimePicker StartDatePicker;
        private Label label1;
        private DateTimePicker EndDatePicker;
        private GroupBox groupBox1;
        private LinkBox MedicalServicelinkBox;
        private LinkBox SpecialitylinkBox;
        private SplitContainer splitContainer1;
        private Button SelectButton;
        private LinkBox PostLinkBox;
        private CheckBox ServicecheckBox;
        private CheckBox PostcheckBox;
        private CheckBox SpecialitycheckBox;
        private CheckBox ExecuteServicecheckBox;
        private GroupBox groupBox2;
        private RadioButton FServiceradioButton;
        private RadioButton FPostradioButton;
        private RadioButton FWorkerradioButton;
        private GroupBox groupBox4;
        private Button GroupChangebutton;
        private iGrid Igridpanel;
        private ZedGraphControl GraphControl;
        private MenuStrip menuStrip1;
        private Panel GraphMainpanel;
        private ToolStripComboBox viewGraphComboBox;
        private ToolStripComboBox DayOfWeekComboBox;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private SplitContainer splitContainer2;
        private ToolStripMenuItem PrintMenuItem;
        private ToolStripMenuItem ExportMenuItem;

        public PaidWorkAuditForm()
        {
            InitializeComponent();
            // Index 0 starts the chart on the service-count view and the Sunday-skipping day
            // filter.
            viewGraphComboBox.SelectedIndex = 0;
            DayOfWeekComboBox.SelectedIndex = 0;
            first = false;
        }

        /// <summary>
        /// Each optional filter is sent only when its check box is ticked and an object is chosen,
        /// so an unticked box never narrows the query.
        /// </summary>
        private void GetAudit()
        {
            int firstColumnType = 0;
            Process process = new Process("AuditPaidServiceProcess");

            process.SetParameterValue("startDate", StartDatePicker.Value.Date);
            process.SetParameterValue("endDate", EndDatePicker.Value.Date);
            if (SpecialitycheckBox.Checked && SpecialitylinkBox.SelectedObject != null)
            {
                // Speciality and service filters send the entity's ID value, while the post filter
                // sends the object's PrimaryKey.
                process.SetParameterValue("speciality", (SpecialitylinkBox.SelectedObject as SPECIALITY).SpecialityID.Value);
            }
            if (PostcheckBox.Checked && PostLinkBox.SelectedObject != null)
                process.SetParameterValue("post", PostLinkBox.SelectedObject.PrimaryKey);

            if (ServicecheckBox.Checked && MedicalServicelinkBox.SelectedObject != null)
                process.SetParameterValue("service", (MedicalServicelinkBox.SelectedObject as MEDICAL_SERVICE).MedicalServiceID.Value);

            // Unlike the optional filters, this flag is always sent, as either true or false.
            if (ExecuteServicecheckBox.Checked)
                process.SetParameterValue("onlyAlreadyExecuted", true);
            else
                process.SetParameterValue("onlyAlreadyExecuted", false);

            // firstColumnType is 0, 1 or 2 for the worker, post and service radio buttons, with
            // the service button as the fallback.
            if (FWorkerradioButton.Checked)
                firstColumnType = 0;
            else if (FPostradioButton.Checked)
                firstColumnType = 1;
            else
                firstColumnType = 2;

            process.SetParameterValue("firstColumnType", firstColumnType);

            // The grouping ApplyNewObjectList uses is countColumn, which SelectButton_Click sets
            // just before this call.
            var app = RunFormProcess(process, false);
            objectsList = app["objectsList"] as SortedDictionary<string, List<PaidServiceAuditElement>>;

            // The grid is rebuilt before the weekday panel, so an empty result still replaces the
            // old rows with a bare totals row before the not-found message appears.
            ApplyNewObjectList();
            GetWeekDays(objectsList);
        }

        /// <summary>
        /// Заполнение таблицы результатами выборки по новой группе
        /// </summary>
        private void ApplyNewObjectList()
        {
            // A fresh pane drops the chart of a previously selected row, whose data no longer
            // matches the rebuilt grid.
            GraphControl.GraphPane = new GraphPane();
            GraphControl.Location = new Point(5, 5);
            GraphControl.Size = new Size(GraphMainpanel.Width - 10, GraphMainpanel.Height - 10);
            // BeginUpdate and EndUpdate bracket the whole rebuild, GenerateColumnSums included.
            Igridpanel.BeginUpdate();
            Igridpanel.Header.Reset();
            Igridpanel.ReadOnly = true;
            Igridpanel.RowMode = true;
            // CreateColumns resets columns, rows and header and adds totals row 0, so object rows
            // appended below start at index 1.
            CreateColumns();

            int count = 0;
            var rowIndex = -1;
            foreach (var item in objectsList)
            {
                count++;
                rowIndex = -1;

                // Searches column 0 of the rows built so far, the totals row included, for this
                // key; without a match a new row is appended.
                foreach (iGCell cell in Igridpanel.Cols[0].Cells)
                {
                    if (cell.Value.ToString() == item.Key)
                    {
                        rowIndex = cell.RowIndex;
                        break;
                    }
                }

                if (rowIndex == -1)
                {
                    // A new row gets int 0 in every data column; the (int) unboxing below and the
                    // sums in GenerateColumnSums start from these zeros.
                    Igridpanel.Rows.Count++;
                    rowIndex = Igridpanel.Rows.Count - 1;
                    Igridpanel.Cells[rowIndex, 0].Value = item.Key;
                    for (int i = 1; i < Igridpanel.Cols.Count; i++)
                    {
                        Igridpanel.Cells[rowIndex, i].Value = 0;
                    }
                }



                foreach (var value in item.Value)
                {
                    
                    // GetColumnIndex gives the first of the six columns of the block whose date
                    // range holds Adate, and throws if no block does. Example: for a block
                    // starting at column 8, the service count goes to 8, hours to 9, the largest
                    // Moment to 10 and revenue to 11, and 12 and 13 are reset.
                    int indexColumn = GetColumnIndex(value.Adate);
                    
                    
                    Igridpanel.Cells[rowIndex, indexColumn].Value = (int)Igridpanel.Cells[rowIndex, indexColumn].Value + value.ServiceCount;
                    indexColumn++;

                    Igridpanel.Cells[rowIndex, indexColumn].Value = (int)Igridpanel.Cells[rowIndex, indexColumn].Value + value.FullHoursWork;
                    indexColumn++;
                    // Only the largest Moment seen for this row and block is kept, not a sum.
                    if ((int)Igridpanel.Cells[rowIndex, indexColumn].Value < value.Moment)
                    {
                        Igridpanel.Cells[rowIndex, indexColumn].Value = value.Moment;
                    }

                    indexColumn++;

                    
                    
                    // Revenue is held as a double, so the later divisions in GenerateColumnSums
                    // work on double values.
                    Igridpanel.Cells[rowIndex, indexColumn].Value = Convert.ToDouble(Igridpanel.Cells[rowIndex, indexColumn].Value) + Convert.ToDouble(value.TotalCost);
                    indexColumn++;

                    // Both average columns are zeroed here and filled by GenerateColumnSums once
                    // all elements are in.
                    Igridpanel.Cells[rowIndex, indexColumn].Value = 0;
                    indexColumn++;

                    Igridpanel.Cells[rowIndex, indexColumn].Value = 0;
                }
            }

            // Runs only after every row is filled, because totals and averages read whole columns.
            GenerateColumnSums();
            
            Igridpanel.EndUpdate();
        }

        /// <summary>
        /// Формирует расчитываемые колонки, итоговые колонки и строки
        /// </summary>
        private void GenerateColumnSums()
        {
            //по строкам
            for (int i = 1; i < Igridpanel.Rows.Count; i++)
            {
                // Column 1 of each data row gets the sum of the revenue columns 5, 11, 17 and so
                // on, one per block. The do-while expects at least one block, which CreateColumns
                // always adds.
                int c = 5;
                do
                {
                    Igridpanel.Cells[i, 1].BackColor = SystemColors.Info;
                    Igridpanel.Cells[i, 1].Value = Convert.ToDouble(Igridpanel.Cells[i, 1].Value) + Convert.ToDouble(Igridpanel.Cells[i, c].Value);
                    c = c + 6;
                } while (c < Igridpanel.Cols.Count);
            }

            //итого
            for (int j = 1; j < Igridpanel.Cols.Count; j++)
            {
                // Row 0 gets the sum of rows 1 onward for every column from 1. This runs before
                // any averages are written, so row 0's average columns sum zeros here and are then
                // set by the steps below.
                Igridpanel.Cells[0, j].Value = 0;
                for (int i = 1; i < Igridpanel.Rows.Count; i++)
                {
                    Igridpanel.Cells[0, j].Value = Convert.ToDouble(Igridpanel.Cells[0, j].Value) + Convert.ToDouble(Igridpanel.Cells[i, j].Value);
                }
            }

            //ср. стоимость
            for (int i = 0; i < Igridpanel.Rows.Count; i++)
            {
                // Average service price is revenue (c - 1) divided by service count (c - 4),
                // rounded to two places away from zero, and a zero count gives 0. Row 0 is
                // included, so it gets total revenue over total services per block. Example: 1500
                // revenue over 4 services gives 375.
                int c = 6;
                do
                {
                    Igridpanel.Cells[i, c].Style = new iGCellStyle();
                    Igridpanel.Cells[i, c].Style.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
                    if (Convert.ToDouble(Igridpanel.Cells[i, c - 4].Value) == 0)
                    {
                        Igridpanel.Cells[i, c].Value = 0;
                    }
                    else
                    {
                        Igridpanel.Cells[i, c].Value = Math.Round(Convert.ToDouble(Igridpanel.Cells[i, c - 1].Value) / Convert.ToDouble(Igridpanel.Cells[i, c - 4].Value), 2, MidpointRounding.AwayFromZero);
                    }

                    c = c + 6;
                } while (c < Igridpanel.Cols.Count);
            }

            //ср. стоимость 1-го часа
            for (int i = 1; i < Igridpanel.Rows.Count; i++)
            {
                // Average hourly revenue is revenue (c - 2) over hours worked (c - 4), for data
                // rows only. When either value is zero the cell keeps the 0 written earlier.
                // Example: 1500 over 6 hours gives 250.
                int c = 7;
                do
                {
                    Igridpanel.Cells[i, c].Style = new iGCellStyle();
                    Igridpanel.Cells[i, c].Style.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
                    if (Convert.ToDouble(Igridpanel.Cells[i, c - 4].Value) != 0 && Convert.ToDouble(Igridpanel.Cells[i, c - 2].Value) != 0)
                    {
                        Igridpanel.Cells[i, c].Value = Math.Round(Convert.ToDouble(Igridpanel.Cells[i, c - 2].Value) / Convert.ToDouble(Igridpanel.Cells[i, c - 4].Value), 2, MidpointRounding.AwayFromZero);
                    }
                    c = c + 6;
                } while (c < Igridpanel.Cols.Count);
            }

            // норма по компании
            var grElement = new GridElement();
            // For row 0 the hourly column instead holds the block's revenue divided by its working
            // hours from GetWorkHour, using the GridElement stored in header row 1 at the block's
            // first column (j1 - 5). Example: a Monday–Sunday block with 6600 revenue gives 6600 /
            // 66 = 100. With zero revenue or zero hours the cell stays 0.
            int j1 = 7;
            do
            {
                grElement = Igridpanel.Header.Cells[1, j1 - 5].Value as GridElement;
                if (grElement != null)
                {
                    
                    Igridpanel.Cells[0, j1].Style = new iGCellStyle();
                    Igridpanel.Cells[0, j1].Style.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);

                    int workHours = GetWorkHour(grElement);

                    if (Convert.ToDouble(Igridpanel.Cells[0, j1 - 2].Value) != 0 && workHours != 0)
                    {
                        Igridpanel.Cells[0, j1].Value = Math.Round(Convert.ToDouble(Igridpanel.Cells[0, j1 - 2].Value) / workHours, 2, MidpointRounding.AwayFromZero);
                    }
                }

                j1 = j1 + 6;
            } while (j1 < Igridpanel.Cols.Count);

            //цветовые темплейты по норме предприятия
            for (int i = 1; i < Igridpanel.Rows.Count; i++)
            {
                int j2 = 6;
                do
                {
                    Igridpanel.Cells[i, j2].Style = new iGCellStyle();

                    if (Convert.ToDouble(Igridpanel.Cells[i, j2].Value) == 0)
                    {
                        Igridpanel.Cells[i, j2].Style.ForeColor = Color.Black;
                    }
                    else if (Convert.ToDouble(Igridpanel.Cells[i, j2].Value) >= Convert.ToDouble(Igridpanel.Cells[0, j2].Value))
                    {
                        Igridpanel.Cells[i, j2].Style.ForeColor = Color.Green;
                    }
                    else
                    {
                        Igridpanel.Cells[i, j2].Style.ForeColor = Color.Red;
                    }

                    j2 = j2 + 6;
                } while (j2 < Igridpanel.Cols.Count);
            }
            // The same colouring for the hourly columns, measured against the working-hours norm
            // in row 0.
            for (int i = 1; i < Igridpanel.Rows.Count; i++)
            {
                int j2 = 7;
                do
                {
                    Igridpanel.Cells[i, j2].Style = new iGCellStyle();

                    if (Convert.ToDouble(Igridpanel.Cells[i, j2].Value) == 0)
                    {
                        Igridpanel.Cells[i, j2].Style.ForeColor = Color.Black;
                    }
                    else if (Convert.ToDouble(Igridpanel.Cells[i, j2].Value) >= Convert.ToDouble(Igridpanel.Cells[0, j2].Value))
                    {
                        Igridpanel.Cells[i, j2].Style.ForeColor = Color.Green;
                    }
                    else
                    {
                        Igridpanel.Cells[i, j2].Style.ForeColor = Color.Red;
                    }

                    j2 = j2 + 6;
                } while (j2 < Igridpanel.Cols.Count);
            }
            //Средние значения
            //все суммы делим на кол-во ненулевых колонок
            for (int i = 6; i < Igridpanel.Cols.Count; i += 6)
            {
                double total = 0;
                int count = 0;

                for (int j = 1; j < Igridpanel.Rows.Count; j++)
                {
                    if (Igridpanel.Cells[j, i].Value.ToString() != "0")
                    {
                        total += Convert.ToDouble(Igridpanel.Cells[j, i].Value);
                        count += 1;
                    }
                }

                // The (double) cast relies on row 0 holding a boxed double whenever it is nonzero,
                // which the totals and rounding steps store; an int 0 fails the check first.
                if (Igridpanel.Cells[0, i].Value.ToString() != "0" && total.ToString() != "0")
                    Igridpanel.Cells[0, i].Value = ((double)Igridpanel.Cells[0, i].Value).ToString("N2") + "/" +(total / count).ToString("N2");
            }

            // The same "total/mean" text for the hourly columns, where row 0 holds the
            // working-hours norm.
            for (int i = 7; i < Igridpanel.Cols.Count; i += 6)
            {
                double total = 0;
                int count = 0;

                for (int j = 1; j < Igridpanel.Rows.Count; j++)
                {
                    if (Igridpanel.Cells[j, i].Value.ToString() != "0")
                    {
                        total += Convert.ToDouble(Igridpanel.Cells[j, i].Value);
                        count += 1;
                    }
                }

                if (Igridpanel.Cells[0, i].Value.ToString() != "0" && total.ToString() != "0")
                    Igridpanel.Cells[0, i].Value = ((double)Igridpanel.Cells[0, i].Value).ToString("N2") + "/" + (total / count).ToString("N2");
            }

            //все оценки делим на кол-во
            for (int i = 4; i < Igridpanel.Cols.Count; i += 6)
            {
                double total = 0;
                int count = 0;

                for (int j = 1; j < Igridpanel.Rows.Count; j++)
                {
                    if (Igridpanel.Cells[j, i].Value.ToString() != "0")
                    {
                        total += Convert.ToDouble(Igridpanel.Cells[j, i].Value);
                        count += 1;
                    }
                }

                if (Igridpanel.Cells[0, i].Value.ToString() != "0" && total.ToString() != "0")
                    Igridpanel.Cells[0, i].Value = (total / count).ToString("N2");
            }
        }

        /// <summary>
        /// Получает количество рабочих часов за выбранный период
        /// </summary>
        private int GetWorkHour(GridElement element)
        {
            // element - описывает период колонки итогового грида
            var date = element.Date;
            var endDate = element.EndDate;
            // количество рабочих часов за выбранный период
            var wokringHours = 0;
            // Counts from Date through EndDate inclusive. A one-day period (Date == EndDate)
            // counts its day. Sunday adds 0, Saturday 6 and other
            // days 12. Example: Monday–Sunday gives 5 × 12 + 6 = 66; a single Sunday gives 0,
            // which leaves the norm cell unset.
            do
            {
                // воскресенье не учитывается, суббота - сокращенный день
                var dayNumberOfWeek = (int)date.DayOfWeek;
                if (dayNumberOfWeek != 0)
                {
                    if (dayNumberOfWeek == 6)
                        wokringHours += 6;
                    else
                        wokringHours += 12;
                }

                // Because the check comes after the first pass, Date is counted even when EndDate
                // is earlier.
                date = date.AddDays(1);
            } while (date <= endDate);


            return wokringHours;
        }

        /// <summary>
        /// Заполнение названия и типа колонок дат для таблицы из выборки
        /// </summary>
        private void CreateColumns()
        {
            Igridpanel.DefaultCol.AllowMoving = false;
            // Header.Cells[1, i] below relies on the second header row added here: header row 0
            // holds per-column captions and header row 1 the GridElement spanning each six-column
            // block.
            Igridpanel.Cols.Count = 0;
            Igridpanel.Rows.Count = 0;
            Igridpanel.Header.Reset();
            Igridpanel.Header.Rows.Add();

            // Columns 0 and 1 (object and overall total) span both header rows.
            Igridpanel.Cols.Count++;
            Igridpanel.Header.Cells[0, 0].Value = "Объект";
            Igridpanel.Header.Cells[0, 0].SpanRows = 2;

            Igridpanel.Cols.Count += 1;
            Igridpanel.Cols[1].CellStyle = new iGCellStyle();
            Igridpanel.Cols[1].CellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Igridpanel.Cols[1].CellStyle.Selectable = iGBool.True;
            Igridpanel.Header.Cells[0, 1].Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Igridpanel.Header.Cells[0, 1].Value = "Итого";
            Igridpanel.Header.Cells[0, 1].SpanRows = 2;

            // Body row 0 is the totals row that GenerateColumnSums fills. Freezing one row and two
            // columns keeps it, the names and the totals in view while scrolling.
            Igridpanel.Rows.Add();
            Igridpanel.Cells[0, 0].Value = "Итого";

            Igridpanel.Rows[0].CellStyle = new iGCellStyle();
            Igridpanel.Rows[0].CellStyle.BackColor = SystemColors.Info;
            Igridpanel.Rows[0].CellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Igridpanel.FrozenArea.RowCount = 1;
            Igridpanel.FrozenArea.ColCount = 2;
            
            var firstColumn = new GridElement();
            DateTime firstDate;
            DateTime lastDate;
            var i = 2;
            
            // firstDate walks the range; after each block it is set to that block's last day, so
            // the next block starts on the following day.
            firstDate = StartDatePicker.Value.Date;
            lastDate = StartDatePicker.Value.Date;

            // Weekly grouping: a Sunday start makes a one-day block, and any other start runs to
            // the coming Sunday. Example: a Wednesday start adds 7 - 3 = 4 days, clamped to the
            // end date.
            if (countColumn == 7)
            {
                if ((int)firstDate.DayOfWeek == 0)
                {
                    firstColumn.Date = firstDate;
                    firstColumn.EndDate = firstDate;
                    firstColumn.Description = firstDate.ToShortDateString();
                }
                else
                {
                    lastDate = firstDate.AddDays(7 - (int)firstDate.DayOfWeek);
                    if(lastDate > EndDatePicker.Value.Date)
                        lastDate = EndDatePicker.Value.Date;
                    firstColumn.Description = firstDate.ToShortDateString() + " - " + lastDate.ToShortDateString();
                    firstColumn.Date = firstDate;
                    firstColumn.EndDate = lastDate;
                    firstDate = lastDate;
                }
            }
            else if (countColumn == 30)
            {
                // Monthly grouping: the first block runs to the last day of the start month.
                // Example: 10 March adds 31 - 10 = 21 days and ends on 31 March; a start on the
                // month's last day gives a one-day block.
                var natureDays = DateTime.DaysInMonth(firstDate.Year, firstDate.Month) - firstDate.Day;
                firstColumn.Date = firstDate;
                if (natureDays == 0)
                {
                    firstColumn.Description = firstDate.ToShortDateString();
                    firstColumn.EndDate = firstDate;
                }
                else
                {
                    lastDate = firstDate.AddDays(natureDays);
                    if (lastDate > EndDatePicker.Value.Date)
                        lastDate = EndDatePicker.Value.Date;
                    firstColumn.Description = firstDate.ToShortDateString() + " - " + lastDate.ToShortDateString();
                    firstColumn.EndDate = lastDate;
                    firstDate = lastDate;
                }
            }
            else
            {
                // Daily grouping starts with a one-day block.
                firstColumn.Date = firstDate;
                firstColumn.Description = firstDate.ToShortDateString();
                firstColumn.EndDate = firstDate;
            }
            // At least one block is always added, since the range check sits at the loop's end.
            // Each pass appends six columns, labelled in the offset order that ApplyNewObjectList,
            // GenerateColumnSums and CreateChart index by: services, hours, appointment time,
            // revenue, average price, average hourly revenue.
            do
            {

                Igridpanel.Cols.Count++;
                Igridpanel.Cols.Count++;
                Igridpanel.Cols.Count++;
                Igridpanel.Cols.Count++;
                Igridpanel.Cols.Count++;
                Igridpanel.Cols.Count++;
                // The GridElement itself is the header value: its ToString shows Description, and
                // GetColumnIndex and CreateChart read its dates back.
                Igridpanel.Header.Cells[1, i].Value = firstColumn;
                Igridpanel.Header.Cells[1, i].TextAlign = iGContentAlignment.MiddleCenter;
                Igridpanel.Header.Cells[1, i].SpanCols = 6;

                Igridpanel.Header.Cells[0, i++].Value = "Всего услуг";
                Igridpanel.Header.Cells[0, i++].Value = "Отработано часов";
                Igridpanel.Header.Cells[0, i++].Value = "Время одного приема";
                Igridpanel.Header.Cells[0, i++].Value = "Выручка";
                Igridpanel.Header.Cells[0, i++].Value = "Средняя стоимость услуги";
                Igridpanel.Header.Cells[0, i++].Value = "Средняя стоимость часа";

                firstColumn = new GridElement();
                // Prepares the next block. Daily steps one day and leaves the stop to the loop
                // condition, while weekly and monthly stop at once when the next day is past the
                // end date.
                if (countColumn == 1)
                {
                    firstDate = firstDate.AddDays(1);
                    firstColumn.Description = firstDate.ToShortDateString();
                    firstColumn.Date = firstDate;
                    firstColumn.EndDate = firstDate;
                    lastDate = firstDate;
                }
                else if (countColumn == 7)
                {
                    firstDate = firstDate.AddDays(1);
                    if(firstDate > EndDatePicker.Value.Date)
                        break;
                    // Later weeks run Monday to Sunday because the first week ended on a Sunday;
                    // each one is clamped to the end date.
                    lastDate = firstDate.AddDays(6);
                    if (lastDate > EndDatePicker.Value.Date)
                        lastDate = EndDatePicker.Value.Date;
                    firstColumn.Description = firstDate.ToShortDateString() + " - " + lastDate.ToShortDateString();
                    firstColumn.Date = firstDate;
                    firstColumn.EndDate = lastDate;
                    firstDate = lastDate;
                }
                else
                {
                    // Monthly: the next block starts on the 1st after the previous month's end,
                    // and adding DaysInMonth - 1 reaches that month's last day. Example: 1 April
                    // plus 29 days gives 30 April.
                    firstDate = firstDate.AddDays(1);
                    if(firstDate > EndDatePicker.Value.Date)
                        break;
                    lastDate = firstDate.AddDays(DateTime.DaysInMonth(firstDate.Year, firstDate.Month) - 1);
                    if (lastDate > EndDatePicker.Value.Date)
                        lastDate = EndDatePicker.Value.Date;
                    firstColumn.Description = firstDate.ToShortDateString() + " - " + lastDate.ToShortDateString();
                    firstColumn.Date = firstDate;
                    firstColumn.EndDate = lastDate;
                    firstDate = lastDate;
                }

            } while (firstDate <= EndDatePicker.Value.Date);
        }

        /// <summary>
        /// Получает индекс колонки из таблицы для элемента выборки
        /// </summary>
        private int GetColumnIndex(DateTime date)
        {
            // Only header row 1 cells hold GridElement values, and the blocks do not overlap, so
            // the first inclusive match is the block's first column. A date outside every block,
            // such as one outside the pickers' current range, throws.
            foreach (iGColHdr h in Igridpanel.Header.Cells)
            {
                GridElement val = h.Value as GridElement;
                if (val != null)
                {
                    if (val.Date <= date && date <= val.EndDate)
                    {
                        return h.ColIndex;
                    }
                }
            }
            throw new Exception("Нарушение порядка построения колонок");
        }

        /// <summary>
        /// Класс для заполнения шапки таблицы
        /// </summary>
        private class GridElement
        {
            /// <summary>
            /// Header text, returned by ToString for display.
            /// </summary>
            public string Description;
            /// <summary>
            /// First and last day of the block, both inclusive and both taken from the pickers'
            /// date-only values.
            /// </summary>
            public DateTime Date;
            public DateTime EndDate;

            public override string ToString()
            {
                return Description;
            }
        }


        private void SelectButton_Click(object sender, EventArgs e)
        {
            // The Tag holds the string "1" at start and an int after GroupChangebutton_Click, and
            // ToString parses either one, so the grouping is fixed at the moment of each query.
            countColumn = int.Parse(GroupChangebutton.Tag.ToString());
            GetAudit();
        }

        private void SpecialitycheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking loads specialities into the link box and enables it. Unticking clears the
            // choice and disables the box, and GetAudit also checks the box before using a
            // selection.
            if (SpecialitycheckBox.Checked)
            {
                SpecialitylinkBox.Entity = "AKUZ.SPECIALITY";
                SpecialitylinkBox.Refresh();
                SpecialitylinkBox.Enabled = true;
            }
            else
            {
                SpecialitylinkBox.SelectedObject = null;
                SpecialitylinkBox.Refresh();
                SpecialitylinkBox.Enabled = false;
            }
        }

        private void PostcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (PostcheckBox.Checked)
            {
                PostLinkBox.Entity = "AKUZ.POST";
                // Limits the post choices with a hidden Criterion that matches the path
                // RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain against
                // LocalConfiguration.LpuMain.
                PostLinkBox.HiddenFilter = new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                        new BaseObjectOperand(LocalConfiguration.LpuMain, null));
                PostLinkBox.Refresh();
                PostLinkBox.Enabled = true;
            }
            else
            {
                PostLinkBox.SelectedObject = null;
                PostLinkBox.Refresh();
                PostLinkBox.Enabled = false;
            }
        }

        private void ServicecheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ServicecheckBox.Checked)
            {
                MedicalServicelinkBox.Entity = "AKUZ.MEDICAL_SERVICE";
                // The same pattern as the other filters, here matching
                // MEDICAL_SERVICE.sipPerformerLpu against LocalConfiguration.LpuMain.
                MedicalServicelinkBox.HiddenFilter = new Criterion(
                    new Path(MEDICAL_SERVICE.sipPerformerLpu),
                    new BaseObjectOperand(LocalConfiguration.LpuMain, null));
                MedicalServicelinkBox.Refresh();
                MedicalServicelinkBox.Enabled = true;
            }
            else
            {
                MedicalServicelinkBox.SelectedObject = null;
                MedicalServicelinkBox.Refresh();
                MedicalServicelinkBox.Enabled = false;
            }
        }
        
        /// <summary>
        /// Построение графика
        /// </summary>
        private void CreateChart(int row)
        {
            // Rebuilds the pane for one data row. The row's curve is blue and plotted on Y2, the
            // totals row's curve is red and plotted on Y, and each axis's labels take the colour
            // of its curve.
            GraphControl.GraphPane = new GraphPane();
            GraphPane myPane = GraphControl.GraphPane;
            myPane.Title.Text = "Объект аудита: " + Igridpanel.Cells[row, 0].Value?.ToString();
            myPane.XAxis.Title.Text = "Даты событий";
            myPane.YAxis.Title.Text = string.Empty;
            myPane.XAxis.Type = AxisType.Date;
            myPane.XAxis.MajorGrid.IsVisible = true;
            var mySlot = new PointPairList();
            
            // The curve label joins the chosen view with the row's object name.
            var curveItem = myPane.AddCurve(viewGraphComboBox.SelectedItem.ToString() + " (" + Igridpanel.Cells[row, 0].Value?.ToString() + ")", mySlot, Color.Blue,
                SymbolType.Circle);
            curveItem.IsY2Axis = true;
           
            myPane.YAxis.Scale.FontSpec.FontColor = Color.Red;
            myPane.YAxis.Title.FontSpec.FontColor = Color.Red;

            myPane.YAxis.MajorTic.IsOpposite = false;
            myPane.YAxis.MinorTic.IsOpposite = false;
            myPane.YAxis.MajorGrid.IsZeroLine = false;

            var normCase = new PointPairList();
            myPane.AddCurve(viewGraphComboBox.SelectedItem.ToString() + " (по ЛПУ)", normCase, Color.Red, SymbolType.Square);
            myPane.Y2Axis.IsVisible = true;
            myPane.Y2Axis.Scale.FontSpec.FontColor = Color.Blue;
            myPane.Y2Axis.Title.FontSpec.FontColor = Color.Blue;

            myPane.Y2Axis.MajorTic.IsOpposite = false;
            myPane.Y2Axis.MinorTic.IsOpposite = false;
            myPane.Y2Axis.MajorGrid.IsVisible = true;
            // Each period block gives one point at its start date, and the selected view is
            // mapped to an offset from the block's first column.
            var viewOffset = viewGraphComboBox.SelectedIndex == 0 ? 0 : viewGraphComboBox.SelectedIndex + 2;
            // Each block adds one point at its start date. Example: view index 2 gives offset 4,
            // so the block starting at column 8 plots average price from column 12.
            foreach (iGColHdr column in Igridpanel.Header.Cells)
            {
                if (column.Row.Index == 1 && column.Col.Index != 0)
                {
                    var columnIndex = column.Col.Index;
                    var element = column.Value as GridElement;
                    if (element != null)
                    {
                        var firstDate = new XDate(element.Date);
                        
                        // In daily grouping the day filter drops points: index 0 skips Sundays,
                        // index 1 Saturdays and Sundays, and index 2 nothing, with the empty
                        // braces as the skip branch. Weekly and monthly blocks are never skipped.
                        if (countColumn == 1 && ((DayOfWeekComboBox.SelectedIndex == 0 && element.Date.DayOfWeek == DayOfWeek.Sunday) || 
                                                 (DayOfWeekComboBox.SelectedIndex == 1 && (element.Date.DayOfWeek == DayOfWeek.Sunday || element.Date.DayOfWeek == DayOfWeek.Saturday)))){}
                        else
                        {
                            mySlot.Add(firstDate, Convert.ToDouble(Igridpanel.Cells[row, columnIndex + viewOffset].Value));
                            // The totals row may hold "value/mean" text, which is why its value
                            // goes through GetChartValue.
                            normCase.Add(firstDate, GetChartValue(Igridpanel.Cells[0, columnIndex + viewOffset].Value));
                        }
                    }
                }
            }
                
            
            
            GraphControl.Location = new Point(5, 5);
            GraphControl.Size = new Size(GraphMainpanel.Width - 10, GraphMainpanel.Height - 10);
            // AxisChange recomputes the scales for the new points before Invalidate repaints.
            GraphControl.AxisChange();
            GraphControl.Invalidate();
        }

        /// <summary>
        /// Totals-row cells may hold "value/mean" text; the part before the slash is used.
        /// </summary>
        private static double GetChartValue(object value)
        {
            var text = Convert.ToString(value);
            // Example: "375.00/360.00" yields 375.00, and a number with no slash is converted
            // directly.
            var slash = text.IndexOf('/');
            return slash < 0 ? Convert.ToDouble(value) : Convert.ToDouble(text.Substring(0, slash));
        }

        /// <summary>
        /// Изменяет группировку колонок в итоговой таблице
        /// </summary>
        private void GroupChangebutton_Click(object sender, EventArgs e)
        {
            // Cycles the grouping from days to weeks to months and back to days, storing the new
            // value in Tag as an int; the button text names the grouping now in force.
            if (((Button)sender).Tag.ToString() == "1")
            {
                countColumn = 7;
                ((Button)sender).Tag = countColumn;
                ((Button)sender).Text = "Группировка по неделям";
            }
            else if (((Button)sender).Tag.ToString() == "7")
            {
                countColumn = 30;
                ((Button)sender).Tag = countColumn;
                ((Button)sender).Text = "Группировка по месяцам";
            }

            else
            {
                countColumn = 1;
                ((Button)sender).Tag = countColumn;
                ((Button)sender).Text = "Группировка по дням";
            }
            // Regroups the last result in place without a new query. CreateColumns reads the
            // pickers as they are now, and the weekday panel is left unchanged.
            if (objectsList != null)
                ApplyNewObjectList();
        }

        private void Igridpanel_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
        {
            var row = Igridpanel.SelectedRows[0];
            // Row 0 is the totals row; it has no chart of its own and serves as the comparison
            // curve.
            if(row == null || row.Index == 0)
                return;

            CreateChart(row.Index);
            
        }

        private void viewGraphComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // first guards against the SelectedIndex assignments made in the constructor.
            if (first)
                return;
            var row = Igridpanel.SelectedRows[0];
            if (row == null || row.Index == 0)
                return;

            CreateChart(row.Index);
        }

        private void DayOfWeekComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (first)
                return;
            var row = Igridpanel.SelectedRows[0];
            if (row == null || row.Index == 0)
                return;

            CreateChart(row.Index);
        }

        private void GetWeekDays(SortedDictionary<string, List<PaidServiceAuditElement>> dict)
        {
            // An empty result only shows the message, so the panel keeps its previous controls.
            if (dict.Count == 0)
            {
                MessageBox.Show(this, "По искомому периоду ничего не найдено!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string dayName = string.Empty;
            // Sums TotalCost per weekday over every element of every object, keyed 1 (Monday) to 7
            // (Sunday) via GetNumberOfWeekDay on ru-RU day names. DescendingComparer makes the
            // keys enumerate from 7 down to 1.
            SortedDictionary<int, decimal> costSortedDictionary = new SortedDictionary<int, decimal>(new DescendingComparer<int>());
            foreach (List<PaidServiceAuditElement> value in dict.Values)
            {
                foreach (PaidServiceAuditElement element in value)
                {
                    dayName = System.Globalization.DateTimeFormatInfo.GetInstance(System.Globalization.CultureInfo.GetCultureInfo("ru-RU")).GetDayName(element.Adate.DayOfWeek);
                    var numberOfWeekDay = GetNumberOfWeekDay(dayName);
                    if (!costSortedDictionary.ContainsKey(numberOfWeekDay))
                    {
                        costSortedDictionary.Add(numberOfWeekDay, element.TotalCost);
                    }
                    else
                    {
                        costSortedDictionary[numberOfWeekDay] += element.TotalCost;
                    }
                }
            }

            SortedDictionary<int, decimal> weekDictionary = null;
            // With Saturday or Sunday present, weekend days are rated against the mean of all days
            // and weekdays against the mean of weekdays alone, so weekend totals do not move the
            // weekday scale. If no weekday remains, the single pass at the end rates all days
            // together.
            if (costSortedDictionary.ContainsKey(6) || costSortedDictionary.ContainsKey(7))
            {
                weekDictionary = new SortedDictionary<int, decimal>(costSortedDictionary, new DescendingComparer<int>());
                if (weekDictionary.ContainsKey(6))
                {
                    weekDictionary.Remove(6);
                }
                if (weekDictionary.ContainsKey(7))
                {
                    weekDictionary.Remove(7);
                }
            }

            double standardDeviation = 0;
            decimal averageValue = 0;
            // Drops the controls of the previous query before the new ones are added.
            splitContainer2.Panel1.Controls.Clear();
            if (weekDictionary != null && weekDictionary.Count > 0)
            {
                standardDeviation = 0;
                averageValue = CalculateAverageValue(costSortedDictionary, out standardDeviation);
                // dayOff limits this pass to keys 6 and 7.
                AddControlToPanel(costSortedDictionary, standardDeviation, averageValue, true);
                averageValue = CalculateAverageValue(weekDictionary, out standardDeviation);
                AddControlToPanel(weekDictionary, standardDeviation, averageValue);
                return;
            }
            averageValue = CalculateAverageValue(costSortedDictionary, out standardDeviation);
            AddControlToPanel(costSortedDictionary, standardDeviation, averageValue);
        }
        
        /// <summary>
        /// Adds one EfficiencyControl per key, in the dictionary's descending order. A total above
        /// the mean is green, one above the mean minus one standard deviation is yellow, and
        /// anything lower is red. Example: with mean 200 and deviation 81.65, 250 is green, 150
        /// yellow and 100 red.
        /// </summary>
        private void AddControlToPanel(SortedDictionary<int, decimal> costDictionary, double standardDeviation, decimal averageValue, bool dayOff = false)
        {
            EfficiencyControl effControl = null;
            foreach (var day in costDictionary.Keys)
            {
                if (dayOff && day < 6)
                    continue;
                effControl = new EfficiencyControl();
                // Keys 1–6 cast to DayOfWeek Monday–Saturday, which share .NET's numbering. Key 7
                // has no DayOfWeek value, so it maps to the empty case, which labels Sunday.
                switch (day != 7 ? System.Globalization.CultureInfo.GetCultureInfo("ru-RU").DateTimeFormat.GetDayName((DayOfWeek)day) : "")
                {
                    case "понедельник":
                        effControl.dayOfWeekLabel.Text = "Пн.";
                        break;
                    case "вторник":
                        effControl.dayOfWeekLabel.Text = "Вт.";
                        break;
                    case "среда":
                        effControl.dayOfWeekLabel.Text = "Ср.";
                        break;
                    case "четверг":
                        effControl.dayOfWeekLabel.Text = "Чт.";
                        break;
                    case "пятница":
                        effControl.dayOfWeekLabel.Text = "Пт.";
                        break;
                    case "суббота":
                        effControl.dayOfWeekLabel.Text = "Сб.";
                        break;
                    case "":
                        effControl.dayOfWeekLabel.Text = "Вс.";
                        break;
                    default:
                        break;
                }
                
                effControl.Dock = DockStyle.Top;
                effControl.Margin = new Padding(0, 10, 0, 0);
                splitContainer2.Panel1.Margin = new Padding(0, 10, 0, 0);
                if (costDictionary[day] > averageValue)
                {
                    effControl.greenCross.Visible = true;
                }
                else if (costDictionary[day] > averageValue - Convert.ToDecimal(standardDeviation))
                {
                    effControl.yellowCross.Visible = true;
                }
                else
                {
                    effControl.redCross.Visible = true;
                }
                splitContainer2.Panel1.Controls.Add(effControl);
            }
        }

        /// <summary>
        /// Returns the mean rounded to two decimals and sets standardDeviation to the population
        /// deviation about that rounded mean, also rounded to two places. Example: 100, 200 and 300
        /// give mean 200 and deviation sqrt(20000 / 3) = 81.65. The dictionary must not be empty,
        /// because the mean divides by its count.
        /// </summary>
        private decimal CalculateAverageValue(SortedDictionary<int, decimal> dict, out double standardDeviation)
        {
            decimal sumCost = 0;
            foreach (var day in dict.Keys)
            {
                sumCost += dict[day];
            }
            var averageValue = decimal.Round(sumCost / dict.Keys.Count, 2);

            var standardDeviationList = new List<double>();
            standardDeviation = 0;
            foreach (var cost in dict.Values)
            {
                standardDeviationList.Add(Math.Pow(Convert.ToDouble(cost - averageValue), 2));
            }

            foreach (var devV in standardDeviationList)
            {
                standardDeviation += devV;
            }

            standardDeviation = Math.Round(Math.Sqrt(standardDeviation / Convert.ToDouble(standardDeviationList.Count)), 2);

            return averageValue;
        }

        private int GetNumberOfWeekDay(string dayOfTheWeek)
        {
            // Monday-first numbering from 1 to 7; any other string gives 0, which then forms a key
            // of its own.
            switch (dayOfTheWeek)
            {
                case "понедельник":
                    return 1;
                case "вторник":
                    return 2;
                case "среда":
                    return 3;
                case "четверг":
                    return 4;
                case "пятница":
                    return 5;
                case "суббота":
                    return 6;
                case "воскресенье":
                    return 7;
                default:
                    return 0;
            }
        }

        private void PrintMenuItem_Click(object sender, EventArgs e)
        {
            var man = new iGPrintManager
            {
                PrintingStyle = iGPrintingStyle.Grid
            };
            // Margins are in hundredths of an inch, so the grid is previewed in landscape with
            // 1-inch sides and half-inch top and bottom.
            man.Document.DefaultPageSettings.Margins = new Margins(100, 100, 50, 50);
            man.Document.DefaultPageSettings.Landscape = true;

            man.PrintPreview(Igridpanel);
        }

        private void ExportMenuItem_Click(object sender, EventArgs e)
        {
            iGExportToExcelManager.Export(Igridpanel);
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
        /// Builds the filter group, the buttons and the two tabs, sets the starting Tag "1" and the
        /// checked worker radio button, and wires every event handler. CreateChart's index checks
        /// depend on the order of the items in the two chart combo boxes.
        /// </summary>
        private void InitializeComponent()
        {
            NameLabel = new Label();
            StartDatePicker = new DateTimePicker();
            label1 = new Label();
            EndDatePicker = new DateTimePicker();
            groupBox1 = new GroupBox();
            groupBox4 = new GroupBox();
            ExecuteServicecheckBox = new CheckBox();
            groupBox2 = new GroupBox();
            FServiceradioButton = new RadioButton();
            FPostradioButton = new RadioButton();
            FWorkerradioButton = new RadioButton();
            ServicecheckBox = new CheckBox();
            PostcheckBox = new CheckBox();
            SpecialitycheckBox = new CheckBox();
            PostLinkBox = new LinkBox();
            MedicalServicelinkBox = new LinkBox();
            SpecialitylinkBox = new LinkBox();
            splitContainer1 = new SplitContainer();
            Igridpanel = new iGrid();
            GraphMainpanel = new Panel();
            GraphControl = new ZedGraphControl();
            menuStrip1 = new MenuStrip();
            viewGraphComboBox = new ToolStripComboBox();
            DayOfWeekComboBox = new ToolStripComboBox();
            PrintMenuItem = new ToolStripMenuItem();
            ExportMenuItem = new ToolStripMenuItem();
            SelectButton = new Button();
            GroupChangebutton = new Button();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            tabPage2 = new TabPage();
            splitContainer2 = new SplitContainer();
            groupBox1.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox2.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)Igridpanel).BeginInit();
            GraphMainpanel.SuspendLayout();
            menuStrip1.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            splitContainer2.SuspendLayout();
            SuspendLayout();
            // 
            // NameLabel
            // 
            NameLabel.AutoSize = true;
            NameLabel.Location = new Point(6, 21);
            NameLabel.Name = "NameLabel";
            NameLabel.Size = new Size(45, 13);
            NameLabel.TabIndex = 0;
            NameLabel.Text = "Период";
            // 
            // StartDatePicker
            // 
            StartDatePicker.Format = DateTimePickerFormat.Short;
            StartDatePicker.Location = new Point(138, 18);
            StartDatePicker.Name = "StartDatePicker";
            StartDatePicker.Size = new Size(133, 20);
            StartDatePicker.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(296, 21);
            label1.Name = "label1";
            label1.Size = new Size(10, 13);
            label1.TabIndex = 2;
            label1.Text = "-";
            // 
            // EndDatePicker
            // 
            EndDatePicker.Format = DateTimePickerFormat.Short;
            EndDatePicker.Location = new Point(332, 18);
            EndDatePicker.Name = "EndDatePicker";
            EndDatePicker.Size = new Size(138, 20);
            EndDatePicker.TabIndex = 3;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(groupBox4);
            groupBox1.Controls.Add(EndDatePicker);
            groupBox1.Controls.Add(groupBox2);
            groupBox1.Controls.Add(StartDatePicker);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(ServicecheckBox);
            groupBox1.Controls.Add(PostcheckBox);
            groupBox1.Controls.Add(NameLabel);
            groupBox1.Controls.Add(SpecialitycheckBox);
            groupBox1.Controls.Add(PostLinkBox);
            groupBox1.Controls.Add(MedicalServicelinkBox);
            groupBox1.Controls.Add(SpecialitylinkBox);
            groupBox1.Location = new Point(8, -1);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(827, 125);
            groupBox1.TabIndex = 7;
            groupBox1.TabStop = false;
            groupBox1.Text = "Фильтр";
            // 
            // groupBox4
            // 
            groupBox4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox4.Controls.Add(ExecuteServicecheckBox);
            groupBox4.Location = new Point(553, 53);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(268, 39);
            groupBox4.TabIndex = 16;
            groupBox4.TabStop = false;
            groupBox4.Text = "Оплата, выполнение";
            // 
            // ExecuteServicecheckBox
            // 
            ExecuteServicecheckBox.AutoSize = true;
            ExecuteServicecheckBox.Location = new Point(6, 16);
            ExecuteServicecheckBox.Name = "ExecuteServicecheckBox";
            ExecuteServicecheckBox.Size = new Size(157, 17);
            ExecuteServicecheckBox.TabIndex = 0;
            ExecuteServicecheckBox.Text = "по выполненным услугам";
            ExecuteServicecheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox2.Controls.Add(FServiceradioButton);
            groupBox2.Controls.Add(FPostradioButton);
            groupBox2.Controls.Add(FWorkerradioButton);
            groupBox2.Location = new Point(553, 10);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(268, 39);
            groupBox2.TabIndex = 11;
            groupBox2.TabStop = false;
            groupBox2.Text = "Первая колонка";
            // 
            // FServiceradioButton
            // 
            FServiceradioButton.AutoSize = true;
            FServiceradioButton.Location = new Point(199, 15);
            FServiceradioButton.Name = "FServiceradioButton";
            FServiceradioButton.Size = new Size(61, 17);
            FServiceradioButton.TabIndex = 2;
            FServiceradioButton.Text = "Услуга";
            FServiceradioButton.UseVisualStyleBackColor = true;
            // 
            // FPostradioButton
            // 
            FPostradioButton.AutoSize = true;
            FPostradioButton.Location = new Point(90, 15);
            FPostradioButton.Name = "FPostradioButton";
            FPostradioButton.Size = new Size(103, 17);
            FPostradioButton.TabIndex = 1;
            FPostradioButton.Text = "Специальность";
            FPostradioButton.UseVisualStyleBackColor = true;
            // 
            // FWorkerradioButton
            // 
            FWorkerradioButton.AutoSize = true;
            FWorkerradioButton.Checked = true;
            FWorkerradioButton.Location = new Point(6, 15);
            FWorkerradioButton.Name = "FWorkerradioButton";
            FWorkerradioButton.Size = new Size(78, 17);
            FWorkerradioButton.TabIndex = 0;
            FWorkerradioButton.TabStop = true;
            FWorkerradioButton.Text = "Сотрудник";
            FWorkerradioButton.UseVisualStyleBackColor = true;
            // 
            // ServicecheckBox
            // 
            ServicecheckBox.AutoSize = true;
            ServicecheckBox.Location = new Point(7, 98);
            ServicecheckBox.Name = "ServicecheckBox";
            ServicecheckBox.Size = new Size(82, 17);
            ServicecheckBox.TabIndex = 8;
            ServicecheckBox.Text = "по услугам";
            ServicecheckBox.UseVisualStyleBackColor = true;
            ServicecheckBox.CheckedChanged += new EventHandler(ServicecheckBox_CheckedChanged);
            // 
            // PostcheckBox
            // 
            PostcheckBox.AutoSize = true;
            PostcheckBox.Location = new Point(7, 72);
            PostcheckBox.Name = "PostcheckBox";
            PostcheckBox.Size = new Size(78, 17);
            PostcheckBox.TabIndex = 6;
            PostcheckBox.Text = "по врачам";
            PostcheckBox.UseVisualStyleBackColor = true;
            PostcheckBox.CheckedChanged += new EventHandler(PostcheckBox_CheckedChanged);
            // 
            // SpecialitycheckBox
            // 
            SpecialitycheckBox.AutoSize = true;
            SpecialitycheckBox.Location = new Point(7, 45);
            SpecialitycheckBox.Name = "SpecialitycheckBox";
            SpecialitycheckBox.Size = new Size(126, 17);
            SpecialitycheckBox.TabIndex = 4;
            SpecialitycheckBox.Text = "по специальностям";
            SpecialitycheckBox.UseVisualStyleBackColor = true;
            SpecialitycheckBox.CheckedChanged += new EventHandler(SpecialitycheckBox_CheckedChanged);
            // 
            // PostLinkBox
            // 
            PostLinkBox.BorderStyle = BorderStyle.FixedSingle;
            PostLinkBox.Location = new Point(138, 70);
            PostLinkBox.Name = "PostLinkBox";
            PostLinkBox.Size = new Size(332, 20);
            PostLinkBox.TabIndex = 7;
            // 
            // MedicalServicelinkBox
            // 
            MedicalServicelinkBox.BorderStyle = BorderStyle.FixedSingle;
            MedicalServicelinkBox.Location = new Point(138, 96);
            MedicalServicelinkBox.Name = "MedicalServicelinkBox";
            MedicalServicelinkBox.Size = new Size(332, 20);
            MedicalServicelinkBox.TabIndex = 9;
            // 
            // SpecialitylinkBox
            // 
            SpecialitylinkBox.BorderStyle = BorderStyle.FixedSingle;
            SpecialitylinkBox.Location = new Point(138, 44);
            SpecialitylinkBox.Name = "SpecialitylinkBox";
            SpecialitylinkBox.Size = new Size(332, 20);
            SpecialitylinkBox.TabIndex = 5;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(3, 3);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            splitContainer1.Panel1.Controls.Add(Igridpanel);
            splitContainer1.Panel2.Controls.Add(GraphMainpanel);
            splitContainer1.Panel2.Controls.Add(menuStrip1);
            splitContainer1.Size = new Size(975, 534);
            splitContainer1.SplitterDistance = 205;
            splitContainer1.SplitterWidth = 10;
            splitContainer1.TabIndex = 9;
            // 
            // Igridpanel
            // 
            Igridpanel.BackColor = SystemColors.ActiveCaption;
            Igridpanel.Dock = DockStyle.Fill;
            Igridpanel.Location = new Point(0, 0);
            Igridpanel.Name = "Igridpanel";
            Igridpanel.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.SingleRow;
            Igridpanel.Size = new Size(975, 205);
            Igridpanel.TabIndex = 81;
            Igridpanel.CellDoubleClick += new iGCellDoubleClickEventHandler(Igridpanel_CellDoubleClick);
            // 
            // GraphMainpanel
            // 
            GraphMainpanel.Controls.Add(GraphControl);
            GraphMainpanel.Dock = DockStyle.Fill;
            GraphMainpanel.Location = new Point(0, 27);
            GraphMainpanel.Name = "GraphMainpanel";
            GraphMainpanel.Size = new Size(975, 292);
            GraphMainpanel.TabIndex = 2;
            // 
            // GraphControl
            // 
            GraphControl.Dock = DockStyle.Fill;
            GraphControl.IsShowPointValues = true;
            GraphControl.Location = new Point(0, 0);
            GraphControl.Name = "GraphControl";
            GraphControl.ScrollGrace = 0D;
            GraphControl.ScrollMaxX = 0D;
            GraphControl.ScrollMaxY = 0D;
            GraphControl.ScrollMaxY2 = 0D;
            GraphControl.ScrollMinX = 0D;
            GraphControl.ScrollMinY = 0D;
            GraphControl.ScrollMinY2 = 0D;
            GraphControl.Size = new Size(975, 292);
            GraphControl.TabIndex = 0;
            GraphControl.PointValueEvent += new ZedGraphControl.PointValueHandler(MyPointValueHandler);
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] { viewGraphComboBox, DayOfWeekComboBox, PrintMenuItem, ExportMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(975, 27);
            menuStrip1.TabIndex = 0;
            menuStrip1.Text = "menuStrip1";
            // 
            // viewGraphComboBox
            // 
            viewGraphComboBox.AutoSize = false;
            viewGraphComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            viewGraphComboBox.FlatStyle = FlatStyle.System;
            viewGraphComboBox.Items.AddRange(new object[] { "Количество оказанных услуг", "Выручка за период", "Средняя цена 1 услуги" });
            viewGraphComboBox.Name = "viewGraphComboBox";
            viewGraphComboBox.Size = new Size(250, 23);
            viewGraphComboBox.SelectedIndexChanged += new EventHandler(viewGraphComboBox_SelectedIndexChanged);
            // 
            // DayOfWeekComboBox
            // 
            DayOfWeekComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            DayOfWeekComboBox.FlatStyle = FlatStyle.System;
            DayOfWeekComboBox.Items.AddRange(new object[] { "Не учитывать  воскресные дни", "Не учитывать выходные дни", "Учитывать все дни недели" });
            DayOfWeekComboBox.Name = "DayOfWeekComboBox";
            DayOfWeekComboBox.Size = new Size(250, 23);
            DayOfWeekComboBox.SelectedIndexChanged += new EventHandler(DayOfWeekComboBox_SelectedIndexChanged);
            // 
            // PrintMenuItem
            // 
            PrintMenuItem.Name = "PrintMenuItem";
            PrintMenuItem.Size = new Size(58, 23);
            PrintMenuItem.Text = "Печать";
            PrintMenuItem.Click += new EventHandler(PrintMenuItem_Click);
            // 
            // ExportMenuItem
            // 
            ExportMenuItem.Name = "ExportMenuItem";
            ExportMenuItem.Size = new Size(96, 23);
            ExportMenuItem.Text = "Экспорт в Exel";
            ExportMenuItem.Click += new EventHandler(ExportMenuItem_Click);
            // 
            // SelectButton
            // 
            SelectButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SelectButton.Location = new Point(841, 3);
            SelectButton.Name = "SelectButton";
            SelectButton.Size = new Size(65, 121);
            SelectButton.TabIndex = 0;
            SelectButton.Text = "Получить данные";
            SelectButton.UseVisualStyleBackColor = true;
            SelectButton.Click += new EventHandler(SelectButton_Click);
            // 
            // GroupChangebutton
            // 
            GroupChangebutton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            GroupChangebutton.Location = new Point(911, 4);
            GroupChangebutton.Name = "GroupChangebutton";
            GroupChangebutton.Size = new Size(86, 120);
            GroupChangebutton.TabIndex = 1;
            GroupChangebutton.Tag = "1";
            GroupChangebutton.Text = "Группировка по дням";
            GroupChangebutton.UseVisualStyleBackColor = true;
            GroupChangebutton.Click += new EventHandler(GroupChangebutton_Click);
            // 
            // tabControl1
            // 
            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Location = new Point(8, 130);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(989, 566);
            tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(splitContainer1);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(981, 540);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Статистика";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(splitContainer2);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(981, 540);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Анализ продуктивности по дням";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            splitContainer2.BorderStyle = BorderStyle.FixedSingle;
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.Location = new Point(3, 3);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Panel1.Padding = new Padding(0, 0, 0, 10);
            splitContainer2.Size = new Size(975, 534);
            splitContainer2.SplitterDistance = 409;
            splitContainer2.SplitterWidth = 10;
            splitContainer2.TabIndex = 12;
            // 
            // PaidWorkAuditForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tabControl1);
            Controls.Add(GroupChangebutton);
            Controls.Add(SelectButton);
            Controls.Add(groupBox1);
            Name = "PaidWorkAuditForm";
            Size = new Size(1000, 696);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)Igridpanel).EndInit();
            GraphMainpanel.ResumeLayout(false);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            splitContainer2.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Reverses CompareTo, so a SortedDictionary built with it enumerates its keys largest
        /// first: 7, 6 and so on down to 1.
        /// </summary>
        private class DescendingComparer<T> : IComparer<T> where T : IComparable<T>
        {
            public int Compare(T x, T y)
            {
                return y.CompareTo(x);
            }
        }
    }
}
