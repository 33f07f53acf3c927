/*
 * Edits a device's schedule list: start and end dates, day-type and week-type bit flags, and a
 * list of per-day schedules. CustomInitControls binds each control to a DEVICE_SCHEDULE_LIST
 * attribute by SetDataPath then Connect. The link label's handler copies the intervals of the
 * selected day onto the other days the user checks in SelectDaysForm. It edits a clone of the list
 * and then merges that clone back into the bound object.
 */
namespace AKUZ.Client {

  #region DeviceScheduleListForm

  public class DeviceScheduleListForm : AKUZDataForm {
    private System.ComponentModel.IContainer components;
    private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
    private PriteTra.UI.VCLibDateBox DateEndVCLibDateBox;
    private PriteTra.UI.DbcBitCheckedListBox DayTypeDbcBitCheckedListBox;
    private PriteTra.UI.DbcBitCheckedListBox WeekTypeDbcBitCheckedListBox;
    private System.Windows.Forms.Label DateBeginLabel;
    private System.Windows.Forms.Label DateEndLabel;
    private System.Windows.Forms.Label DayTypeLabel;
    private System.Windows.Forms.Label WeekTypeLabel;
    private System.Windows.Forms.Label DeviceSchedulesLabel;
    private PriteTra.UI.DbcListView DeviceSchedulesDbcListView2;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.LinkLabel ApplyToAnotherDaylinkLabel;

    #region Properties

    private AKUZ.Entities.DEVICE_SCHEDULE_LIST DeviceScheduleList { get { return (AKUZ.Entities.DEVICE_SCHEDULE_LIST)DataObjectAtPath; } }
    
    #endregion Properties

    public DeviceScheduleListForm() {
      InitializeComponent(); // Обязательный вызов для поддержки конструктора форм Windows
    }

    #region Overrides

    public override string Caption { get { return "Расписание работы аппарата"; } }

    protected override void CustomInitControls() {
      DateBeginVCLibDateBox.SetDataPath(AKUZ.Entities.DEVICE_SCHEDULE_LIST.siaDateBegin);
      Connect(DateBeginVCLibDateBox);

      DateEndVCLibDateBox.SetDataPath(AKUZ.Entities.DEVICE_SCHEDULE_LIST.siaDateEnd);
      Connect(DateEndVCLibDateBox);

      DayTypeDbcBitCheckedListBox.SetDataPath(AKUZ.Entities.DEVICE_SCHEDULE_LIST.sichDayType);
      Connect(DayTypeDbcBitCheckedListBox);

      WeekTypeDbcBitCheckedListBox.SetDataPath(AKUZ.Entities.DEVICE_SCHEDULE_LIST.sichWeekType);
      Connect(WeekTypeDbcBitCheckedListBox);

      DeviceSchedulesDbcListView2.SetDataPath(AKUZ.Entities.DEVICE_SCHEDULE_LIST.sicDeviceSchedules);
      // The two paths feed the two columns in order: Day goes under the weekday header and
      // TimeSummary under the working-time header.
      DeviceSchedulesDbcListView2.Attributes = new PriteTra.Expression.PathsList(
                  new PriteTra.Expression.Path(AKUZ.Entities.DEVICE_SCHEDULE.sichDay),
                  new PriteTra.Expression.Path(AKUZ.Entities.DEVICE_SCHEDULE.siaTimeSummary));
      // Rows are ordered by the Day attribute through an OrderBy comparer.
      DeviceSchedulesDbcListView2.ListViewItemSorter = new PriteTra.UI.VCLibListViewComparer(new PriteTra.Common.OrderBy(new PriteTra.Expression.Path(AKUZ.Entities.DEVICE_SCHEDULE.sichDay), false));
      Connect(DeviceSchedulesDbcListView2);
    }

    #endregion Overrides

    private void ApplyToAnotherDaylinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
      // With no schedule selected the click does nothing, and the dialog is not opened.
      if (DeviceSchedulesDbcListView2.SelectedObject != null) {

        SelectDaysForm SelectDaysForm = new SelectDaysForm();
        // устанавливаем схему, соответствующую текущему состоянию контрола
        this.SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this);

        PriteTra.Processes.UI.OpenFormProcess.Run(SelectDaysForm, true);

        AKUZ.Entities.DEVICE_SCHEDULE SelectedDeviceSchedule = (AKUZ.Entities.DEVICE_SCHEDULE)DeviceSchedulesDbcListView2.SelectedObject.Clone();

        AKUZ.Entities.DEVICE_SCHEDULE_LIST tmpDeviceScheduleList = (AKUZ.Entities.DEVICE_SCHEDULE_LIST)this.DeviceScheduleList.Clone();
        // All edits go to the cloned list; the bound object changes only at MergeFrom below.
        foreach (AKUZ.Entities.DEVICE_SCHEDULE DeviceSchedule in tmpDeviceScheduleList.DeviceSchedules) {
          foreach (int checkedDay in SelectDaysForm.CheckedDays) {
            // A schedule is overwritten when its Day equals a checked day and differs from the
            // selected schedule's Day. Example: with selected Day 2 and checked days 2 and 4, Day
            // 2 is skipped and Day 4 receives the selected intervals. A day checked twice is
            // cleared and refilled again, with the same result.
            if (DeviceSchedule.Day.Value != SelectedDeviceSchedule.Day.Value && DeviceSchedule.Day.Value == checkedDay) {
              // Clearing first leaves the target holding exactly the source intervals instead of
              // adding them to its own.
              DeviceSchedule.DeviceScheduleElements.RemoveAll();
              foreach (AKUZ.Entities.DEVICE_SCHEDULE_ELEMENT element in SelectedDeviceSchedule.DeviceScheduleElements){
                // Each new child gets its parent link and copies only the TimeFrom and TimeTo
                // values.
                AKUZ.Entities.DEVICE_SCHEDULE_ELEMENT tmp = (AKUZ.Entities.DEVICE_SCHEDULE_ELEMENT)DeviceSchedule.DeviceScheduleElements.AddNewChild();
                tmp.DeviceSchedule = DeviceSchedule;
                tmp.TimeFrom.Value = element.TimeFrom.Value;
                tmp.TimeTo.Value = element.TimeTo.Value;
              }
            }
          }
        }
        
        // This runs even when no day was checked. The clone is merged back with
        // MergeOverwriteMode.Overwrite, then the list view is refreshed and SetDirty is called.
        this.DeviceScheduleList.MergeFrom(tmpDeviceScheduleList, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
        this.DeviceSchedulesDbcListView2.RefreshData();
        this.SetDirty();
      }
    }

    /// <summary> 
    /// Освободить все используемые ресурсы.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
 
    /// <summary>
    /// components is created here, so the null check in Dispose passes and the container is
    /// disposed.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.DateBeginLabel = new System.Windows.Forms.Label();
      this.DateEndLabel = new System.Windows.Forms.Label();
      this.DayTypeLabel = new System.Windows.Forms.Label();
      this.WeekTypeLabel = new System.Windows.Forms.Label();
      this.DeviceSchedulesLabel = new System.Windows.Forms.Label();
      this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.DayTypeDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
      this.WeekTypeDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
      this.DeviceSchedulesDbcListView2 = new PriteTra.UI.DbcListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.ApplyToAnotherDaylinkLabel = new System.Windows.Forms.LinkLabel();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // DateBeginLabel
      // 
      this.DateBeginLabel.AutoSize = true;
      this.DateBeginLabel.Location = new System.Drawing.Point(13, 16);
      this.DateBeginLabel.Name = "DateBeginLabel";
      this.DateBeginLabel.Size = new System.Drawing.Size(74, 13);
      this.DateBeginLabel.TabIndex = 0;
      this.DateBeginLabel.Text = "Дата начала:";
      // 
      // DateEndLabel
      // 
      this.DateEndLabel.AutoSize = true;
      this.DateEndLabel.Location = new System.Drawing.Point(298, 16);
      this.DateEndLabel.Name = "DateEndLabel";
      this.DateEndLabel.Size = new System.Drawing.Size(92, 13);
      this.DateEndLabel.TabIndex = 2;
      this.DateEndLabel.Text = "Дата окончания:";
      // 
      // DayTypeLabel
      // 
      this.DayTypeLabel.AutoSize = true;
      this.DayTypeLabel.Location = new System.Drawing.Point(13, 42);
      this.DayTypeLabel.Name = "DayTypeLabel";
      this.DayTypeLabel.Size = new System.Drawing.Size(50, 13);
      this.DayTypeLabel.TabIndex = 4;
      this.DayTypeLabel.Text = "Тип дня:";
      // 
      // WeekTypeLabel
      // 
      this.WeekTypeLabel.AutoSize = true;
      this.WeekTypeLabel.Location = new System.Drawing.Point(298, 42);
      this.WeekTypeLabel.Name = "WeekTypeLabel";
      this.WeekTypeLabel.Size = new System.Drawing.Size(68, 13);
      this.WeekTypeLabel.TabIndex = 6;
      this.WeekTypeLabel.Text = "Тип недели:";
      // 
      // DeviceSchedulesLabel
      // 
      this.DeviceSchedulesLabel.AutoSize = true;
      this.DeviceSchedulesLabel.Location = new System.Drawing.Point(14, 103);
      this.DeviceSchedulesLabel.Name = "DeviceSchedulesLabel";
      this.DeviceSchedulesLabel.Size = new System.Drawing.Size(161, 13);
      this.DeviceSchedulesLabel.TabIndex = 8;
      this.DeviceSchedulesLabel.Text = "Расписание работы аппарата:";
      // 
      // DateBeginVCLibDateBox
      // 
      this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
      this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(105, 12);
      this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
      this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.DateBeginVCLibDateBox.TabIndex = 1;
      // 
      // DateEndVCLibDateBox
      // 
      this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
      this.DateEndVCLibDateBox.Location = new System.Drawing.Point(396, 12);
      this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
      this.DateEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
      this.DateEndVCLibDateBox.TabIndex = 3;
      // 
      // DayTypeDbcBitCheckedListBox
      // 
      this.DayTypeDbcBitCheckedListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DayTypeDbcBitCheckedListBox.CheckOnClick = true;
      this.DayTypeDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
      this.DayTypeDbcBitCheckedListBox.ItemsList = null;
      this.DayTypeDbcBitCheckedListBox.Location = new System.Drawing.Point(105, 42);
      this.DayTypeDbcBitCheckedListBox.Name = "DayTypeDbcBitCheckedListBox";
      this.DayTypeDbcBitCheckedListBox.Size = new System.Drawing.Size(120, 47);
      this.DayTypeDbcBitCheckedListBox.TabIndex = 5;
      // 
      // WeekTypeDbcBitCheckedListBox
      // 
      this.WeekTypeDbcBitCheckedListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.WeekTypeDbcBitCheckedListBox.CheckOnClick = true;
      this.WeekTypeDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
      this.WeekTypeDbcBitCheckedListBox.ItemsList = null;
      this.WeekTypeDbcBitCheckedListBox.Location = new System.Drawing.Point(396, 42);
      this.WeekTypeDbcBitCheckedListBox.Name = "WeekTypeDbcBitCheckedListBox";
      this.WeekTypeDbcBitCheckedListBox.Size = new System.Drawing.Size(120, 47);
      this.WeekTypeDbcBitCheckedListBox.TabIndex = 7;
      // 
      // DeviceSchedulesDbcListView2
      // 
      this.DeviceSchedulesDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DeviceSchedulesDbcListView2.CanDeleteObjects = false;
      this.DeviceSchedulesDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
      this.DeviceSchedulesDbcListView2.FullRowSelect = true;
      this.DeviceSchedulesDbcListView2.GridLines = true;
      this.DeviceSchedulesDbcListView2.HideSelection = false;
      this.DeviceSchedulesDbcListView2.Location = new System.Drawing.Point(16, 121);
      this.DeviceSchedulesDbcListView2.MultiSelect = false;
      this.DeviceSchedulesDbcListView2.Name = "DeviceSchedulesDbcListView2";
      this.DeviceSchedulesDbcListView2.SelectedObject = null;
      this.DeviceSchedulesDbcListView2.ShowItemToolTips = true;
      this.DeviceSchedulesDbcListView2.Size = new System.Drawing.Size(500, 215);
      this.DeviceSchedulesDbcListView2.StyleType = null;
      this.DeviceSchedulesDbcListView2.TabIndex = 10;
      this.DeviceSchedulesDbcListView2.UseCompatibleStateImageBehavior = false;
      this.DeviceSchedulesDbcListView2.View = System.Windows.Forms.View.Details;
      this.DeviceSchedulesDbcListView2.ViewFilter = null;
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "День недели";
      this.columnHeader1.Width = 200;
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "Время работы";
      this.columnHeader2.Width = 200;
      // 
      // ApplyToAnotherDaylinkLabel
      // 
      this.ApplyToAnotherDaylinkLabel.AutoSize = true;
      this.ApplyToAnotherDaylinkLabel.Location = new System.Drawing.Point(375, 103);
      this.ApplyToAnotherDaylinkLabel.Name = "ApplyToAnotherDaylinkLabel";
      this.ApplyToAnotherDaylinkLabel.Size = new System.Drawing.Size(141, 13);
      this.ApplyToAnotherDaylinkLabel.TabIndex = 11;
      this.ApplyToAnotherDaylinkLabel.TabStop = true;
      this.ApplyToAnotherDaylinkLabel.Text = "Применить к другим дням";
      this.ApplyToAnotherDaylinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ApplyToAnotherDaylinkLabel_LinkClicked);
      // 
      // DeviceScheduleListForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.ApplyToAnotherDaylinkLabel);
      this.Controls.Add(this.DeviceSchedulesDbcListView2);
      this.Controls.Add(this.DateBeginLabel);
      this.Controls.Add(this.DateBeginVCLibDateBox);
      this.Controls.Add(this.DateEndLabel);
      this.Controls.Add(this.DateEndVCLibDateBox);
      this.Controls.Add(this.DayTypeLabel);
      this.Controls.Add(this.DayTypeDbcBitCheckedListBox);
      this.Controls.Add(this.WeekTypeLabel);
      this.Controls.Add(this.WeekTypeDbcBitCheckedListBox);
      this.Controls.Add(this.DeviceSchedulesLabel);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MinimumSize = new System.Drawing.Size(531, 350);
      this.Name = "DeviceScheduleListForm";
      this.Size = new System.Drawing.Size(531, 350);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

  }

  #endregion DeviceScheduleListForm

} // namespace
