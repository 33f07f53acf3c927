namespace AKUZ.Client
{
    partial class EVVEVIKRefferalPlanViewMiniForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVVEVIKRefferalPlanViewMiniForm));
            this.MedicalServiceLabel = new System.Windows.Forms.Label();
            this.OperationRoomWorktimeLabel = new System.Windows.Forms.Label();
            this.divisionBox = new PriteTra.UI.DbcLabel();
            this.profileLabel = new PriteTra.UI.DbcLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.calendarControl1 = new VCLib.WinForms.Controls.CalendarControl();
            this.label2 = new System.Windows.Forms.Label();
            this.SelectDatelabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MedicalServiceLabel
            // 
            this.MedicalServiceLabel.AutoSize = true;
            this.MedicalServiceLabel.Location = new System.Drawing.Point(8, 31);
            this.MedicalServiceLabel.Name = "MedicalServiceLabel";
            this.MedicalServiceLabel.Size = new System.Drawing.Size(53, 13);
            this.MedicalServiceLabel.TabIndex = 0;
            this.MedicalServiceLabel.Text = "Профиль";
            // 
            // OperationRoomWorktimeLabel
            // 
            this.OperationRoomWorktimeLabel.AutoSize = true;
            this.OperationRoomWorktimeLabel.Location = new System.Drawing.Point(8, 8);
            this.OperationRoomWorktimeLabel.Name = "OperationRoomWorktimeLabel";
            this.OperationRoomWorktimeLabel.Size = new System.Drawing.Size(62, 13);
            this.OperationRoomWorktimeLabel.TabIndex = 2;
            this.OperationRoomWorktimeLabel.Text = "Отделение";
            // 
            // divisionBox
            // 
            this.divisionBox.AutoSize = true;
            this.divisionBox.Location = new System.Drawing.Point(88, 8);
            this.divisionBox.Name = "divisionBox";
            this.divisionBox.Size = new System.Drawing.Size(57, 13);
            this.divisionBox.TabIndex = 0;
            this.divisionBox.Text = "dbcLabel1";
            // 
            // profileLabel
            // 
            this.profileLabel.AutoSize = true;
            this.profileLabel.Location = new System.Drawing.Point(88, 31);
            this.profileLabel.Name = "profileLabel";
            this.profileLabel.Size = new System.Drawing.Size(57, 13);
            this.profileLabel.TabIndex = 0;
            this.profileLabel.Text = "dbcLabel1";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.calendarControl1);
            this.panel1.Location = new System.Drawing.Point(4, 77);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(483, 251);
            this.panel1.TabIndex = 3;
            // 
            // calendarControl1
            // 
            this.calendarControl1.AbbreviateWeekDayHeader = true;
            this.calendarControl1.ActiveMonthColor = System.Drawing.Color.White;
            this.calendarControl1.ApptFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.calendarControl1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.calendarControl1.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.calendarControl1.BoldedDateFontColor = System.Drawing.Color.Red;
            this.calendarControl1.BoldedDates = new System.DateTime[0];
            this.calendarControl1.DisplayWeekendsDarker = false;
            this.calendarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendarControl1.GridColor = System.Drawing.Color.Black;
            this.calendarControl1.HeaderColor = System.Drawing.Color.LightSteelBlue;
            this.calendarControl1.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.calendarControl1.InactiveMonthColor = System.Drawing.Color.Silver;
            this.calendarControl1.intDay = 16;
            this.calendarControl1.intMonth = 12;
            this.calendarControl1.intYear = 2019;
            this.calendarControl1.Location = new System.Drawing.Point(0, 0);
            this.calendarControl1.Name = "calendarControl1";
            this.calendarControl1.NoApptFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.calendarControl1.NonselectedDayFontColor = System.Drawing.Color.Gainsboro;
            this.calendarControl1.SelectedDate = new System.DateTime(2019, 12, 16, 14, 30, 2, 385);
            this.calendarControl1.SelectedDayColor = System.Drawing.Color.LightSteelBlue;
            this.calendarControl1.SelectedDayFontColor = System.Drawing.Color.White;
            this.calendarControl1.ShowCurrentMonthInDay = false;
            this.calendarControl1.ShowGrid = true;
            this.calendarControl1.ShowPrevNextButton = true;
            this.calendarControl1.Size = new System.Drawing.Size(483, 251);
            this.calendarControl1.TabIndex = 0;
            this.calendarControl1.SelectedDateChanged += new VCLib.WinForms.Controls.SelectedDateChangedEventHandler(this.calendarControl1_SelectedDateChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 338);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Выбрана дата";
            // 
            // SelectDatelabel
            // 
            this.SelectDatelabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SelectDatelabel.AutoSize = true;
            this.SelectDatelabel.Location = new System.Drawing.Point(91, 338);
            this.SelectDatelabel.Name = "SelectDatelabel";
            this.SelectDatelabel.Size = new System.Drawing.Size(35, 13);
            this.SelectDatelabel.TabIndex = 5;
            this.SelectDatelabel.Text = "label3";
            // 
            // EVVEVIKRefferalPlanViewMiniForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SelectDatelabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.profileLabel);
            this.Controls.Add(this.divisionBox);
            this.Controls.Add(this.MedicalServiceLabel);
            this.Controls.Add(this.OperationRoomWorktimeLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "EVVEVIKRefferalPlanViewMiniForm";
            this.Size = new System.Drawing.Size(490, 359);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label MedicalServiceLabel;
        private System.Windows.Forms.Label OperationRoomWorktimeLabel;
        private PriteTra.UI.DbcLabel divisionBox;
        private PriteTra.UI.DbcLabel profileLabel;
        private System.Windows.Forms.Panel panel1;
        private VCLib.WinForms.Controls.CalendarControl calendarControl1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label SelectDatelabel;
    }
}
