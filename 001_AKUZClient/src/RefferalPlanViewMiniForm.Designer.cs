namespace AKUZ.Client
{
	partial class RefferalPlanViewMiniForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.MedicalServiceLabel = new System.Windows.Forms.Label();
			this.OperationRoomWorktimeLabel = new System.Windows.Forms.Label();
			this.divisionBox = new PriteTra.UI.DbcLabel();
			this.profileLabel = new PriteTra.UI.DbcLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.calendarControl1 = new VCLib.WinForms.Controls.CalendarControl();
			this.label2 = new System.Windows.Forms.Label();
			this.SelectDatelabel = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.ManualModebutton = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.panel1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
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
			this.panel1.Size = new System.Drawing.Size(483, 246);
			this.panel1.TabIndex = 3;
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
			this.calendarControl1.BackgroundColor = System.Drawing.Color.LightSkyBlue;
			this.calendarControl1.BoldedDateFontColor = System.Drawing.Color.Green;
			this.calendarControl1.BoldedDates = new System.DateTime[0];
			this.calendarControl1.DisplayWeekendsDarker = false;
			this.calendarControl1.GridColor = System.Drawing.Color.Black;
			this.calendarControl1.HeaderColor = System.Drawing.Color.LightSteelBlue;
			this.calendarControl1.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.calendarControl1.InactiveMonthColor = System.Drawing.Color.Silver;
			this.calendarControl1.intDay = 16;
			this.calendarControl1.intMonth = 12;
			this.calendarControl1.intYear = 2019;
			this.calendarControl1.Location = new System.Drawing.Point(4, 5);
			this.calendarControl1.Margin = new System.Windows.Forms.Padding(6);
			this.calendarControl1.Name = "calendarControl1";
			this.calendarControl1.NoApptFont = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.calendarControl1.NonselectedDayFontColor = System.Drawing.Color.Gainsboro;
			this.calendarControl1.SelectedDate = new System.DateTime(2019, 12, 16, 14, 30, 2, 385);
			this.calendarControl1.SelectedDayColor = System.Drawing.Color.LightSteelBlue;
			this.calendarControl1.SelectedDayFontColor = System.Drawing.Color.White;
			this.calendarControl1.ShowCurrentMonthInDay = false;
			this.calendarControl1.ShowGrid = true;
			this.calendarControl1.ShowPrevNextButton = true;
			this.calendarControl1.Size = new System.Drawing.Size(476, 236);
			this.calendarControl1.TabIndex = 0;
			this.calendarControl1.SelectedDateChanged += new VCLib.WinForms.Controls.SelectedDateChangedEventHandler(this.calendarControl1_SelectedDateChanged);
			// 
			// label2
			// 
			this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label2.Location = new System.Drawing.Point(193, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(136, 30);
			this.label2.TabIndex = 4;
			this.label2.Text = "Выбрана дата";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// SelectDatelabel
			// 
			this.SelectDatelabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SelectDatelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.SelectDatelabel.Location = new System.Drawing.Point(335, 0);
			this.SelectDatelabel.Name = "SelectDatelabel";
			this.SelectDatelabel.Size = new System.Drawing.Size(152, 30);
			this.SelectDatelabel.TabIndex = 5;
			this.SelectDatelabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.22892F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.77108F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 157F));
			this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.SelectDatelabel, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.ManualModebutton, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 329);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(490, 30);
			this.tableLayoutPanel1.TabIndex = 6;
			// 
			// ManualModebutton
			// 
			this.ManualModebutton.Appearance = System.Windows.Forms.Appearance.Button;
			this.ManualModebutton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ManualModebutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ManualModebutton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ManualModebutton.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.ManualModebutton.Location = new System.Drawing.Point(0, 0);
			this.ManualModebutton.Margin = new System.Windows.Forms.Padding(0);
			this.ManualModebutton.Name = "ManualModebutton";
			this.ManualModebutton.Size = new System.Drawing.Size(190, 30);
			this.ManualModebutton.TabIndex = 6;
			this.ManualModebutton.Text = "Ручной режим выбора даты";
			this.ManualModebutton.UseVisualStyleBackColor = true;
			this.ManualModebutton.CheckedChanged += new System.EventHandler(this.ManualModebutton_CheckedChanged);
			// 
			// RefferalPlanViewMiniForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.profileLabel);
			this.Controls.Add(this.divisionBox);
			this.Controls.Add(this.MedicalServiceLabel);
			this.Controls.Add(this.OperationRoomWorktimeLabel);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.Name = "RefferalPlanViewMiniForm";
			this.Size = new System.Drawing.Size(490, 359);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.panel1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label MedicalServiceLabel;
		private System.Windows.Forms.Label OperationRoomWorktimeLabel;
		private PriteTra.UI.DbcLabel divisionBox;
		private PriteTra.UI.DbcLabel profileLabel;
		private System.Windows.Forms.Panel panel1;
		private VCLib.WinForms.Controls.CalendarControl calendarControl1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label SelectDatelabel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.CheckBox ManualModebutton;
	}
}
