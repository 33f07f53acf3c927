/*
 * Binds a WORKER_HOLIDAY record to the form's controls and keeps its transfer rows in step with
 * the chosen type and dates. CustomInitControls gives each control a data path and connects it.
 * RefreshData then sets visibility and read-only state and filters the type choices by Context.
 * Each edit of the type or either date rebuilds the transfer children through CreateTransfers.
 * IsValid and CanClose add end-date and resource rules on top of the base checks.
 */
using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class WorkerHolidayForm : AKUZDataForm
    {
        WORKER_HOLIDAY WorkerHoliday { get { return (WORKER_HOLIDAY)DataObjectAtPath; } }

		public WorkerHolidayForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            LpuMainAKUZLinkBox.SetDataPath(new Path(WORKER_HOLIDAY.sipLpuMain));
            Connect(LpuMainAKUZLinkBox);
            WorkerAKUZLinkBox.SetDataPath(new Path(WORKER_HOLIDAY.sipResource));
            Connect(WorkerAKUZLinkBox);
            BeginDateAKUZDateBox3.SetDataPath(WORKER_HOLIDAY.siaBeginDate); Connect(BeginDateAKUZDateBox3);
            EndDateAKUZDateBox3.SetDataPath(WORKER_HOLIDAY.siaEndDate); Connect(EndDateAKUZDateBox3);
            TypeDbcComboBox.SetDataPath(WORKER_HOLIDAY.sichHolidayType); Connect(TypeDbcComboBox);
            TransfersDataGrid.SetDataPath(new Path(WORKER_HOLIDAY.sicWorkerHolidayTransfers));
            TransfersDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(WORKER_HOLIDAY_TRANSFER.siaHolidayDate), new Path(WORKER_HOLIDAY_TRANSFER.siaHolidayDate), null, null, null)
            {
                HeaderText = "Нерабочий день",
                Width = 120
            });
            TransfersDataGrid.SetDataPath(new Path(WORKER_HOLIDAY.sicWorkerHolidayTransfers));
            // The transfer date cell edits through a VCLibDateBox that shows plain dd.MM.yyyy
            // dates rather than the short-date editing used by the header date boxes.
            TransfersDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(WORKER_HOLIDAY_TRANSFER.siaTransferDate), new Path(WORKER_HOLIDAY_TRANSFER.siaTransferDate), typeof(VCLibDateBox), dc =>
            {
                VCLibDateBox db = (VCLibDateBox)dc;
                db.EditTextInShortDateFromat = false;
                db.InputDateFormat = VCLibDateBox.InputFormat.Date;
                db.DateTimeFormat = "dd.MM.yyyy";
            }, null)
            {
                HeaderText = "Дата переноса",
                Width = 120
            });
            Connect(TransfersDataGrid);
        }

        public override void RefreshData()
        {
            // Visibility is set from the current type before the base refresh loads the controls.
            UpdateType();
            // A new record may pick its type except in the "lpu" context. An existing record
            // always has its type locked.
            if (WorkerHoliday.IsNew)
            {
                TypeDbcComboBox.ForceReadOnly = Context == "lpu";
            }
            else
            {
                TypeDbcComboBox.ForceReadOnly = true;
            }
            base.RefreshData();

            // Walks backwards so each RemoveAt leaves the indices still to be visited unchanged.
            for (int i = TypeDbcComboBox.Items.Count - 1; i >= 0; i--)
            {
                var item = (DbcComboBoxItem)TypeDbcComboBox.Items[i];

                if ((int)item.Object == 3 // ежегодный отпуск
                    || (Context != "lpu" && (int)item.Object == 2)) // КП нельзя добавлять на уровне сотрудника\кабинета
                {
                    TypeDbcComboBox.Items.RemoveAt(i);
                }
            }
        }

        private void UpdateType()
        {
            // b is false only for type 2, which hides the worker row. The warning appears only for
            // that type, and only in the "post" or "room" context.
            bool b = WorkerHoliday.HolidayType.Value != 2;
            WorkerLabel.Visible = b;
            WorkerAKUZLinkBox.Visible = b;
            MessageLabel.Visible = !b && (Context == "post" || Context == "room");
        }

        void CreateTransfers()
        {
            // Existing rows are cleared first, so switching to another type or clearing a date
            // leaves the list empty.
            WorkerHoliday.WorkerHolidayTransfers.RemoveAll();
            if (WorkerHoliday.HolidayType.Value == 2 // КП
                && !WorkerHoliday.BeginDate.IsNull
                && !WorkerHoliday.EndDate.IsNull)
            {
                // The fractional part is truncated. For example, begin 1 May and end 3 May give
                // days = 2, and the loop below adds three rows: 1, 2 and 3 May.
                int days = (int)(WorkerHoliday.EndDate.Value - WorkerHoliday.BeginDate.Value).TotalDays;

                // An end before the begin date, or a span of 15 days or more, adds no rows. At
                // most 15 rows are created.
                if (days >= 0 && days < 15) // условие, что меньше 15 дней
                {
                    for (DateTime d = WorkerHoliday.BeginDate.Value; d <= WorkerHoliday.EndDate.Value; d = d.AddDays(1))
                    {
                        ((WORKER_HOLIDAY_TRANSFER)WorkerHoliday.WorkerHolidayTransfers.AddNewChild()).HolidayDate.Value = d;
                    }
                }
            }
            TransfersDataGrid.RefreshData();
        }

        private void TypeDbcComboBox_OnEdited(object sender, EventArgs e)
        {
            UpdateType();
            CreateTransfers();
        }

        private void BeginDateAKUZDateBox3_OnEdited(object sender, EventArgs e)
        {
            CreateTransfers();
        }

        private void EndDateAKUZDateBox3_OnEdited(object sender, EventArgs e)
        {
            CreateTransfers();
        }

        public override bool CanClose(bool discardData)
        {
            var result = base.CanClose(discardData);

            // For type 2 the linked resource is dropped on a non-discarding close.
            if (result && !discardData && WorkerHoliday.HolidayType.Value == 2 && WorkerHoliday.Resource != null) // для КП сотрудник не нужен
            {
                WorkerHoliday.Resource = null;
            }
			//для КП дата окончания не может быть пустой
            if (result && !discardData && WorkerHoliday.HolidayType.Value == 2 && WorkerHoliday.EndDate.IsNull)
            {
                // A type 2 record with no end date keeps the form open without showing any error.
                return false;
            }

            return result;
        }

        public override bool IsValid()
        {
            bool result = base.IsValid();
            if (result)
            {
                // The end date is required for every type except 5.
                if (WorkerHoliday.EndDate.IsNull && WorkerHoliday.HolidayType.Value != 5)
                {
                    // A negative padding draws the error icon over the date box instead of beside
                    // it.
                    errorProvider.SetIconPadding(EndDateAKUZDateBox3, -36);
                    errorProvider.SetError(EndDateAKUZDateBox3, "Обязательное поле");
                    return false;
                }
                else
                {
                    errorProvider.SetError(EndDateAKUZDateBox3, null);
                }
            }

            return result;
        }

        private void WorkerAKUZLinkBox_Load(object sender, EventArgs e)
        {
            // Any resource that is neither POST nor ROOM keeps the label text set in the designer.
            if (WorkerHoliday.Resource is POST)
            {
                WorkerLabel.Text = "Сотрудник";
            }
            else if (WorkerHoliday.Resource is ROOM)
            {
                WorkerLabel.Text = "Кабинет";
            }
        }
    }
}
