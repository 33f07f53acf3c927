namespace AKUZ.Client
{
    partial class SelectDateForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.CurrentDateLabel = new System.Windows.Forms.Label();
            this.calendarControl1 = new VCLib.WinForms.Controls.CalendarControl();
            this.SelectDaylabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // CurrentDateLabel
            // 
            this.CurrentDateLabel.AutoSize = true;
            this.CurrentDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CurrentDateLabel.Location = new System.Drawing.Point(6, 7);
            this.CurrentDateLabel.Name = "CurrentDateLabel";
            this.CurrentDateLabel.Size = new System.Drawing.Size(73, 16);
            this.CurrentDateLabel.TabIndex = 0;
            this.CurrentDateLabel.Text = "Сегодня:";
            // 
            // calendarControl1
            // 
            this.calendarControl1.AbbreviateWeekDayHeader = true;
            this.calendarControl1.ActiveMonthColor = System.Drawing.Color.White;
            this.calendarControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.calendarControl1.ApptFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.calendarControl1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.calendarControl1.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.calendarControl1.BoldedDateFontColor = System.Drawing.Color.Red;
            this.calendarControl1.BoldedDates = null;
            this.calendarControl1.DisplayWeekendsDarker = true;
            this.calendarControl1.GridColor = System.Drawing.Color.Black;
            this.calendarControl1.HeaderColor = System.Drawing.Color.LightSteelBlue;
            this.calendarControl1.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.calendarControl1.InactiveMonthColor = System.Drawing.Color.Silver;
            this.calendarControl1.intDay = 9;
            this.calendarControl1.intMonth = 1;
            this.calendarControl1.intYear = 2020;
            this.calendarControl1.Location = new System.Drawing.Point(3, 33);
            this.calendarControl1.Name = "calendarControl1";
            this.calendarControl1.NoApptFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.calendarControl1.NonselectedDayFontColor = System.Drawing.Color.Black;
            this.calendarControl1.SelectedDate = new System.DateTime(2020, 1, 9, 11, 51, 13, 898);
            this.calendarControl1.SelectedDayColor = System.Drawing.Color.LightSteelBlue;
            this.calendarControl1.SelectedDayFontColor = System.Drawing.Color.White;
            this.calendarControl1.ShowCurrentMonthInDay = false;
            this.calendarControl1.ShowGrid = true;
            this.calendarControl1.ShowPrevNextButton = true;
            this.calendarControl1.Size = new System.Drawing.Size(425, 269);
            this.calendarControl1.TabIndex = 1;
            this.calendarControl1.SelectedDateChanged += new VCLib.WinForms.Controls.SelectedDateChangedEventHandler(this.calendarControl1_SelectedDateChanged);
            // 
            // SelectDaylabel
            // 
            this.SelectDaylabel.AutoSize = true;
            this.SelectDaylabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SelectDaylabel.Location = new System.Drawing.Point(6, 306);
            this.SelectDaylabel.Name = "SelectDaylabel";
            this.SelectDaylabel.Size = new System.Drawing.Size(116, 16);
            this.SelectDaylabel.TabIndex = 2;
            this.SelectDaylabel.Text = "Выбрана дата:";
            // 
            // SelectDateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SelectDaylabel);
            this.Controls.Add(this.calendarControl1);
            this.Controls.Add(this.CurrentDateLabel);
            this.MaximumSize = new System.Drawing.Size(431, 327);
            this.MinimumSize = new System.Drawing.Size(431, 327);
            this.Name = "SelectDateForm";
            this.Size = new System.Drawing.Size(431, 327);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion
        
        
        private System.Windows.Forms.Label CurrentDateLabel;
        private VCLib.WinForms.Controls.CalendarControl calendarControl1;
        public System.Windows.Forms.Label SelectDaylabel;

    }
}
