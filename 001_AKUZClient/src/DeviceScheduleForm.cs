/*
 * Shows one weekday of a device schedule: a day picker set to ForceReadOnly and DropDownList, and
 * a single-column list of that day's working intervals. CustomInitControls binds the combo box to
 * the Day attribute and the list view to the DeviceScheduleElements collection. Each control gets
 * SetDataPath followed by Connect.
 */
namespace AKUZ.Client {
  
  #region DeviceScheduleForm

  public class DeviceScheduleForm : AKUZDataForm {
    private System.ComponentModel.IContainer components;
    private PriteTra.UI.DbcComboBoxTbl DayDbcComboBoxTbl;
    private System.Windows.Forms.Label DayLabel;
    private System.Windows.Forms.Label DeviceScheduleElementsLabel;
    private PriteTra.UI.VCLibListView DeviceScheduleElementsDbcListView;
    private System.Windows.Forms.ColumnHeader columnHeader1;

    #region Properties

    /// <summary>
    /// This is a hard cast, so it throws InvalidCastException unless the bound object is a
    /// DEVICE_SCHEDULE.
    /// </summary>
    private AKUZ.Entities.DEVICE_SCHEDULE DeviceSchedule { get { return (AKUZ.Entities.DEVICE_SCHEDULE)DataObjectAtPath; } }

    #endregion Properties

    public DeviceScheduleForm() {
      InitializeComponent(); // Обязательный вызов для поддержки конструктора форм Windows
    }

    #region Overrides

    protected override void CustomInitControls() {
      DayDbcComboBoxTbl.SetDataPath(AKUZ.Entities.DEVICE_SCHEDULE.sichDay);
      Connect(DayDbcComboBoxTbl);

      DeviceScheduleElementsDbcListView.SetDataPath(AKUZ.Entities.DEVICE_SCHEDULE.sicDeviceScheduleElements);
      // The single FullTime path fills the list's only column, whose header text is empty.
      DeviceScheduleElementsDbcListView.Attributes = new PriteTra.Expression.PathsList(new PriteTra.Expression.Path(AKUZ.Entities.DEVICE_SCHEDULE_ELEMENT.siaFullTime));
      Connect(DeviceScheduleElementsDbcListView);
    }

    /// <summary> 
    /// Освободить все используемые ресурсы.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // components is not assigned in InitializeComponent, so this only reaches base.Dispose.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion Overrides

    #region InitializeComponent

    private void InitializeComponent() {
      this.DayLabel = new System.Windows.Forms.Label();
      this.DeviceScheduleElementsLabel = new System.Windows.Forms.Label();
      this.DayDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
      this.DeviceScheduleElementsDbcListView = new PriteTra.UI.VCLibListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // DayLabel
      // 
      this.DayLabel.AutoSize = true;
      this.DayLabel.Location = new System.Drawing.Point(12, 10);
      this.DayLabel.Name = "DayLabel";
      this.DayLabel.Size = new System.Drawing.Size(76, 13);
      this.DayLabel.TabIndex = 0;
      this.DayLabel.Text = "День недели:";
      // 
      // DeviceScheduleElementsLabel
      // 
      this.DeviceScheduleElementsLabel.AutoSize = true;
      this.DeviceScheduleElementsLabel.Location = new System.Drawing.Point(12, 38);
      this.DeviceScheduleElementsLabel.Name = "DeviceScheduleElementsLabel";
      this.DeviceScheduleElementsLabel.Size = new System.Drawing.Size(83, 13);
      this.DeviceScheduleElementsLabel.TabIndex = 2;
      this.DeviceScheduleElementsLabel.Text = "Время работы:";
      // 
      // DayDbcComboBoxTbl 
      // 
      this.DayDbcComboBoxTbl.ChoiceAttributeMode = true;
      this.DayDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.DayDbcComboBoxTbl.ForceReadOnly = true;
      this.DayDbcComboBoxTbl.FormattingEnabled = true;
      this.DayDbcComboBoxTbl.Location = new System.Drawing.Point(114, 7);
      this.DayDbcComboBoxTbl.Name = "DayDbcComboBoxTbl";
      this.DayDbcComboBoxTbl.Size = new System.Drawing.Size(292, 21);
      this.DayDbcComboBoxTbl.TabIndex = 0;
      // 
      // DeviceScheduleElementsDbcListView
      // 
      this.DeviceScheduleElementsDbcListView.BackColor = System.Drawing.SystemColors.ButtonHighlight;
      this.DeviceScheduleElementsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DeviceScheduleElementsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
      this.DeviceScheduleElementsDbcListView.FocusColor = System.Drawing.SystemColors.ButtonHighlight;
      this.DeviceScheduleElementsDbcListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.DeviceScheduleElementsDbcListView.ForeColor = System.Drawing.SystemColors.WindowText;
      this.DeviceScheduleElementsDbcListView.FullRowSelect = true;
      this.DeviceScheduleElementsDbcListView.GridLines = true;
      this.DeviceScheduleElementsDbcListView.HeaderImages = null;
      this.DeviceScheduleElementsDbcListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.DeviceScheduleElementsDbcListView.HideSelection = false;
      this.DeviceScheduleElementsDbcListView.Location = new System.Drawing.Point(114, 34);
      this.DeviceScheduleElementsDbcListView.MultiSelect = false;
      this.DeviceScheduleElementsDbcListView.Name = "DeviceScheduleElementsDbcListView";
      this.DeviceScheduleElementsDbcListView.OwnerDraw = true;
      this.DeviceScheduleElementsDbcListView.SelectedObject = null;
      this.DeviceScheduleElementsDbcListView.ShowItemToolTips = true;
      this.DeviceScheduleElementsDbcListView.Size = new System.Drawing.Size(292, 173);
      this.DeviceScheduleElementsDbcListView.StyleType = null;
      this.DeviceScheduleElementsDbcListView.TabIndex = 1;
      this.DeviceScheduleElementsDbcListView.UseCompatibleStateImageBehavior = false;
      this.DeviceScheduleElementsDbcListView.View = System.Windows.Forms.View.Details;
      this.DeviceScheduleElementsDbcListView.ViewFilter = null;
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "";
      this.columnHeader1.Width = 250;
      // 
      // DeviceScheduleForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.DeviceScheduleElementsDbcListView);
      this.Controls.Add(this.DayLabel);
      this.Controls.Add(this.DayDbcComboBoxTbl);
      this.Controls.Add(this.DeviceScheduleElementsLabel);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MinimumSize = new System.Drawing.Size(418, 215);
      this.Name = "DeviceScheduleForm";
      this.Size = new System.Drawing.Size(420, 217);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion InitializeComponent
  }

  #endregion DeviceScheduleForm

} // namespace
