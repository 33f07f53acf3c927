/*
 * Edits one working-time interval of a device schedule as two hour-and-minute fields bound to the
 * form's data object. The constructor builds the controls. CustomInitControls then binds each date
 * box to the entity's TimeFrom or TimeTo attribute path, calling SetDataPath before Connect.
 */
namespace AKUZ.Client {

  #region DeviceScheduleElementForm

  public class DeviceScheduleElementForm : AKUZDataForm {
    private System.ComponentModel.IContainer components;
    private PriteTra.UI.VCLibDateBox DateFromVCLibDateBox;
    private PriteTra.UI.VCLibDateBox DateToVCLibDateBox;
    private System.Windows.Forms.Label DateFromLabel;
    private System.Windows.Forms.Label DateToLabel;

    #region Properties

    /// <summary>
    /// This is a hard cast of whatever DataObjectAtPath holds, so it throws InvalidCastException if
    /// the bound object is not a DEVICE_SCHEDULE_ELEMENT.
    /// </summary>
    private AKUZ.Entities.DEVICE_SCHEDULE_ELEMENT DeviceScheduleElement { get { return (AKUZ.Entities.DEVICE_SCHEDULE_ELEMENT)DataObjectAtPath; } }

    #endregion Properties

    public DeviceScheduleElementForm() {
      InitializeComponent(); // Обязательный вызов для поддержки конструктора форм Windows
    }

    #region Overrides

    public override string Caption { get { return "Время работы аппарата (новый)"; } }

    protected override void CustomInitControls() {
      DateFromVCLibDateBox.SetDataPath(AKUZ.Entities.DEVICE_SCHEDULE_ELEMENT.siaTimeFrom);
      Connect(DateFromVCLibDateBox);

      DateToVCLibDateBox.SetDataPath(AKUZ.Entities.DEVICE_SCHEDULE_ELEMENT.siaTimeTo);
      Connect(DateToVCLibDateBox);
    }

    /// <summary> 
    /// Освободить все используемые ресурсы.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // components is never assigned in InitializeComponent here, so it stays null and disposal
      // goes straight to base.Dispose.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion Overrides

    #region InitializeComponent

    private void InitializeComponent() {
      this.DateFromLabel = new System.Windows.Forms.Label();
      this.DateToLabel = new System.Windows.Forms.Label();
      this.DateFromVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      this.DateToVCLibDateBox = new PriteTra.UI.VCLibDateBox();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // DateFromLabel
      // 
      this.DateFromLabel.AutoSize = true;
      this.DateFromLabel.Location = new System.Drawing.Point(11, 13);
      this.DateFromLabel.Name = "DateFromLabel";
      this.DateFromLabel.Size = new System.Drawing.Size(52, 13);
      this.DateFromLabel.TabIndex = 2;
      this.DateFromLabel.Text = "Время с:";
      // 
      // DateToLabel
      // 
      this.DateToLabel.AutoSize = true;
      this.DateToLabel.Location = new System.Drawing.Point(11, 38);
      this.DateToLabel.Name = "DateToLabel";
      this.DateToLabel.Size = new System.Drawing.Size(58, 13);
      this.DateToLabel.TabIndex = 4;
      this.DateToLabel.Text = "Время до:";
      // 
      // DateFromVCLibDateBox
      // 
      this.DateFromVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DateFromVCLibDateBox.ButtonVisible = false;
      this.DateFromVCLibDateBox.DateTimeFormat = "HH:mm";
      this.DateFromVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
      this.DateFromVCLibDateBox.Location = new System.Drawing.Point(125, 13);
      this.DateFromVCLibDateBox.Name = "DateFromVCLibDateBox";
      this.DateFromVCLibDateBox.Size = new System.Drawing.Size(150, 20);
      this.DateFromVCLibDateBox.TabIndex = 0;
      // 
      // DateToVCLibDateBox
      // 
      this.DateToVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.DateToVCLibDateBox.ButtonVisible = false;
      this.DateToVCLibDateBox.DateTimeFormat = "HH:mm";
      this.DateToVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
      this.DateToVCLibDateBox.Location = new System.Drawing.Point(125, 38);
      this.DateToVCLibDateBox.Name = "DateToVCLibDateBox";
      this.DateToVCLibDateBox.Size = new System.Drawing.Size(150, 20);
      this.DateToVCLibDateBox.TabIndex = 1;
      // 
      // DeviceScheduleElementForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.DateFromLabel);
      this.Controls.Add(this.DateFromVCLibDateBox);
      this.Controls.Add(this.DateToLabel);
      this.Controls.Add(this.DateToVCLibDateBox);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MinimumSize = new System.Drawing.Size(297, 75);
      this.Name = "DeviceScheduleElementForm";
      this.Size = new System.Drawing.Size(297, 75);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion InitializeComponent

  }

  #endregion DeviceScheduleElementForm

} // namespace
