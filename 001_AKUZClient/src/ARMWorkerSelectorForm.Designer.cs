namespace AKUZ.Client
{
  partial class ARMWorkerSelectorForm
  {
    private System.ComponentModel.IContainer components;
    public System.Windows.Forms.Label Textlabel;
    public System.Windows.Forms.Label label1;
    public System.Windows.Forms.DateTimePicker CurrentDatePicker;
    public PriteTra.UI.LinkBox CurrentPostBox;

    #region Component Designer generated code
    private void InitializeComponent()
    {
      this.Textlabel = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.CurrentDatePicker = new System.Windows.Forms.DateTimePicker();
      this.CurrentPostBox = new PriteTra.UI.LinkBox();
      this.SuspendLayout();
      // 
      // Textlabel
      // 
      this.Textlabel.AutoSize = true;
      this.Textlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.Textlabel.Location = new System.Drawing.Point(5, 12);
      this.Textlabel.Name = "Textlabel";
      this.Textlabel.Size = new System.Drawing.Size(131, 13);
      this.Textlabel.TabIndex = 7;
      this.Textlabel.Text = "Укажите сотрудника";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label1.Location = new System.Drawing.Point(5, 40);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(88, 13);
      this.label1.TabIndex = 7;
      this.label1.Text = "Выбрать дату";
      // 
      // CurrentDatePicker
      // 
      this.CurrentDatePicker.CustomFormat = "dd.MM.yyyy";
      this.CurrentDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.CurrentDatePicker.Location = new System.Drawing.Point(159, 36);
      this.CurrentDatePicker.Name = "CurrentDatePicker";
      this.CurrentDatePicker.Size = new System.Drawing.Size(200, 20);
      this.CurrentDatePicker.TabIndex = 1;
      // 
      // CurrentPostBox
      // 
      this.CurrentPostBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.CurrentPostBox.Location = new System.Drawing.Point(159, 10);
      this.CurrentPostBox.Name = "CurrentPostBox";
      this.CurrentPostBox.Size = new System.Drawing.Size(318, 20);
      this.CurrentPostBox.TabIndex = 0;
      // 
      // ARMWorkerSelectorForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.CurrentPostBox);
      this.Controls.Add(this.CurrentDatePicker);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.Textlabel);
      this.MaximumSize = new System.Drawing.Size(481, 70);
      this.MinimumSize = new System.Drawing.Size(481, 70);
      this.Name = "ARMWorkerSelectorForm";
      this.Size = new System.Drawing.Size(481, 70);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
