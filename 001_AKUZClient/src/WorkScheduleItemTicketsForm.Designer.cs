#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 0414

namespace AKUZ.Client {
	partial class WorkScheduleItemTicketsForm {

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.DbcDataGridViewTicket = new PriteTra.UI.DbcDataGridView();
			this.WorkDateLabel = new System.Windows.Forms.Label();
			this.linkLabelGenScheduleItemTicket = new System.Windows.Forms.LinkLabel();
			this.linkLabelReNumber = new System.Windows.Forms.LinkLabel();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.Time_BeginDateBox = new PriteTra.UI.VCLibDateBox();
			this.Time_EndDateBox = new PriteTra.UI.VCLibDateBox();
			this.linkLabelClean = new System.Windows.Forms.LinkLabel();
			this.NumUpDownSecondFactor = new PriteTra.UI.AKUZNumBox();
			this.NumUpDownMoment = new PriteTra.UI.AKUZNumBox();
			this.ReNumberNumBox = new System.Windows.Forms.NumericUpDown();
			this.DayOfWeekDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
			this.label5 = new System.Windows.Forms.Label();
			this.TicketsGroupBox = new System.Windows.Forms.GroupBox();
			this.PlaceLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.SecondaryCount = new System.Windows.Forms.NumericUpDown();
			this.PrimaryCount = new System.Windows.Forms.NumericUpDown();
			this.SecondaryNumBox = new PriteTra.UI.AKUZNumBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DbcDataGridViewTicket)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ReNumberNumBox)).BeginInit();
			this.TicketsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SecondaryCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PrimaryCount)).BeginInit();
			this.SuspendLayout();
			// 
			// DbcDataGridViewTicket
			// 
			this.DbcDataGridViewTicket.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DbcDataGridViewTicket.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DbcDataGridViewTicket.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DbcDataGridViewTicket.Context = null;
			this.DbcDataGridViewTicket.DataObject = null;
			this.DbcDataGridViewTicket.ForceEditable = false;
			this.DbcDataGridViewTicket.ForceReadOnly = false;
			this.DbcDataGridViewTicket.Location = new System.Drawing.Point(6, 45);
			this.DbcDataGridViewTicket.Name = "DbcDataGridViewTicket";
			this.DbcDataGridViewTicket.ParentControl = null;
			this.DbcDataGridViewTicket.Size = new System.Drawing.Size(656, 360);
			this.DbcDataGridViewTicket.StyleType = null;
			this.DbcDataGridViewTicket.TabIndex = 4;
			this.DbcDataGridViewTicket.OnEdited += new System.EventHandler(this.DbcDataGridViewTicket_OnEdited);
			this.DbcDataGridViewTicket.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DbcDataGridViewTicket_EditingControlShowing);
			// 
			// WorkDateLabel
			// 
			this.WorkDateLabel.AutoSize = true;
			this.WorkDateLabel.Location = new System.Drawing.Point(216, 13);
			this.WorkDateLabel.Name = "WorkDateLabel";
			this.WorkDateLabel.Size = new System.Drawing.Size(81, 13);
			this.WorkDateLabel.TabIndex = 1;
			this.WorkDateLabel.Text = "Время приема";
			// 
			// linkLabelGenScheduleItemTicket
			// 
			this.linkLabelGenScheduleItemTicket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabelGenScheduleItemTicket.AutoSize = true;
			this.linkLabelGenScheduleItemTicket.Location = new System.Drawing.Point(524, 21);
			this.linkLabelGenScheduleItemTicket.Name = "linkLabelGenScheduleItemTicket";
			this.linkLabelGenScheduleItemTicket.Size = new System.Drawing.Size(78, 13);
			this.linkLabelGenScheduleItemTicket.TabIndex = 2;
			this.linkLabelGenScheduleItemTicket.TabStop = true;
			this.linkLabelGenScheduleItemTicket.Text = "Генерировать";
			this.linkLabelGenScheduleItemTicket.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelGenScheduleItemTicket_LinkClicked);
			// 
			// linkLabelReNumber
			// 
			this.linkLabelReNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabelReNumber.AutoSize = true;
			this.linkLabelReNumber.Location = new System.Drawing.Point(359, 21);
			this.linkLabelReNumber.Name = "linkLabelReNumber";
			this.linkLabelReNumber.Size = new System.Drawing.Size(105, 13);
			this.linkLabelReNumber.TabIndex = 0;
			this.linkLabelReNumber.TabStop = true;
			this.linkLabelReNumber.Text = "Перенумеровать  c";
			this.linkLabelReNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkLabelReNumber.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelReNumber_LinkClicked);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(408, 13);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(10, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "-";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(500, 69);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(104, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Повторный коэфф.";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(216, 41);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(121, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "Длительность приема";
			// 
			// Time_BeginDateBox
			// 
			this.Time_BeginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Time_BeginDateBox.ButtonVisible = false;
			this.Time_BeginDateBox.DateTimeFormat = "HH:mm";
			this.Time_BeginDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.Time_BeginDateBox.Location = new System.Drawing.Point(351, 8);
			this.Time_BeginDateBox.Name = "Time_BeginDateBox";
			this.Time_BeginDateBox.Size = new System.Drawing.Size(51, 20);
			this.Time_BeginDateBox.TabIndex = 1;
			this.Time_BeginDateBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Time_BeginDateBox_KeyDown);
			this.Time_BeginDateBox.Leave += new System.EventHandler(this.Time_BeginDateBox_Leave);
			// 
			// Time_EndDateBox
			// 
			this.Time_EndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Time_EndDateBox.ButtonVisible = false;
			this.Time_EndDateBox.DateTimeFormat = "HH:mm";
			this.Time_EndDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.Time_EndDateBox.Location = new System.Drawing.Point(432, 8);
			this.Time_EndDateBox.Name = "Time_EndDateBox";
			this.Time_EndDateBox.Size = new System.Drawing.Size(51, 20);
			this.Time_EndDateBox.TabIndex = 2;
			this.Time_EndDateBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Time_EndDateBox_KeyDown);
			this.Time_EndDateBox.Leave += new System.EventHandler(this.Time_EndDateBox_Leave);
			// 
			// linkLabelClean
			// 
			this.linkLabelClean.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkLabelClean.AutoSize = true;
			this.linkLabelClean.Location = new System.Drawing.Point(608, 21);
			this.linkLabelClean.Name = "linkLabelClean";
			this.linkLabelClean.Size = new System.Drawing.Size(54, 13);
			this.linkLabelClean.TabIndex = 3;
			this.linkLabelClean.TabStop = true;
			this.linkLabelClean.Text = "Очистить";
			this.linkLabelClean.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelClean_LinkClicked);
			// 
			// NumUpDownSecondFactor
			// 
			this.NumUpDownSecondFactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NumUpDownSecondFactor.Editing = false;
			this.NumUpDownSecondFactor.Location = new System.Drawing.Point(610, 67);
			this.NumUpDownSecondFactor.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.NumUpDownSecondFactor.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.NumUpDownSecondFactor.Name = "NumUpDownSecondFactor";
			this.NumUpDownSecondFactor.Size = new System.Drawing.Size(59, 20);
			this.NumUpDownSecondFactor.TabIndex = 4;
			this.NumUpDownSecondFactor.OnEdited += new System.EventHandler(this.NumUpDownSecondFactor_OnEdited);
			// 
			// NumUpDownMoment
			// 
			this.NumUpDownMoment.Editing = false;
			this.NumUpDownMoment.Location = new System.Drawing.Point(351, 38);
			this.NumUpDownMoment.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.NumUpDownMoment.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.NumUpDownMoment.Name = "NumUpDownMoment";
			this.NumUpDownMoment.Size = new System.Drawing.Size(51, 20);
			this.NumUpDownMoment.TabIndex = 3;
			this.NumUpDownMoment.OnEdited += new System.EventHandler(this.NumUpDownMoment_OnEdited);
			// 
			// ReNumberNumBox
			// 
			this.ReNumberNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ReNumberNumBox.Location = new System.Drawing.Point(470, 19);
			this.ReNumberNumBox.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.ReNumberNumBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.ReNumberNumBox.Name = "ReNumberNumBox";
			this.ReNumberNumBox.Size = new System.Drawing.Size(42, 20);
			this.ReNumberNumBox.TabIndex = 1;
			this.ReNumberNumBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// DayOfWeekDbcBitCheckedListBox
			// 
			this.DayOfWeekDbcBitCheckedListBox.CheckOnClick = true;
			this.DayOfWeekDbcBitCheckedListBox.ColumnWidth = 60;
			this.DayOfWeekDbcBitCheckedListBox.ItemsList = null;
			this.DayOfWeekDbcBitCheckedListBox.Location = new System.Drawing.Point(7, 8);
			this.DayOfWeekDbcBitCheckedListBox.MultiColumn = true;
			this.DayOfWeekDbcBitCheckedListBox.Name = "DayOfWeekDbcBitCheckedListBox";
			this.DayOfWeekDbcBitCheckedListBox.Size = new System.Drawing.Size(203, 64);
			this.DayOfWeekDbcBitCheckedListBox.TabIndex = 0;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(416, 42);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(27, 13);
			this.label5.TabIndex = 7;
			this.label5.Text = "мин";
			// 
			// TicketsGroupBox
			// 
			this.TicketsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TicketsGroupBox.Controls.Add(this.DbcDataGridViewTicket);
			this.TicketsGroupBox.Controls.Add(this.linkLabelGenScheduleItemTicket);
			this.TicketsGroupBox.Controls.Add(this.ReNumberNumBox);
			this.TicketsGroupBox.Controls.Add(this.linkLabelClean);
			this.TicketsGroupBox.Controls.Add(this.linkLabelReNumber);
			this.TicketsGroupBox.Location = new System.Drawing.Point(8, 118);
			this.TicketsGroupBox.Name = "TicketsGroupBox";
			this.TicketsGroupBox.Size = new System.Drawing.Size(668, 411);
			this.TicketsGroupBox.TabIndex = 6;
			this.TicketsGroupBox.TabStop = false;
			this.TicketsGroupBox.Text = "Настройки  элементов  расписания";
			// 
			// PlaceLinkBox
			// 
			this.PlaceLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PlaceLinkBox.EnteredText = "";
			this.PlaceLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PlaceLinkBox.Location = new System.Drawing.Point(352, 97);
			this.PlaceLinkBox.Name = "PlaceLinkBox";
			this.PlaceLinkBox.Size = new System.Drawing.Size(132, 20);
			this.PlaceLinkBox.TabIndex = 5;
			this.PlaceLinkBox.OnSelecting += new System.EventHandler(this.PlaceLinkBox_OnSelecting);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(217, 99);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(83, 13);
			this.label1.TabIndex = 14;
			this.label1.Text = "Место приема:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(500, 40);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(78, 13);
			this.label6.TabIndex = 17;
			this.label6.Text = "Повт. талоны:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(500, 13);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(79, 13);
			this.label8.TabIndex = 18;
			this.label8.Text = "Перв. талоны:";
			// 
			// SecondaryCount
			// 
			this.SecondaryCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SecondaryCount.Location = new System.Drawing.Point(610, 37);
			this.SecondaryCount.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.SecondaryCount.Name = "SecondaryCount";
			this.SecondaryCount.Size = new System.Drawing.Size(61, 20);
			this.SecondaryCount.TabIndex = 16;
			this.SecondaryCount.ValueChanged += new System.EventHandler(this.SecondaryCount_ValueChanged);
			// 
			// PrimaryCount
			// 
			this.PrimaryCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PrimaryCount.Location = new System.Drawing.Point(610, 8);
			this.PrimaryCount.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.PrimaryCount.Name = "PrimaryCount";
			this.PrimaryCount.ReadOnly = true;
			this.PrimaryCount.Size = new System.Drawing.Size(61, 20);
			this.PrimaryCount.TabIndex = 15;
			this.PrimaryCount.ValueChanged += new System.EventHandler(this.PrimaryCount_ValueChanged);
			// 
			// SecondaryNumBox
			// 
			this.SecondaryNumBox.Editing = false;
			this.SecondaryNumBox.Location = new System.Drawing.Point(403, 68);
			this.SecondaryNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.SecondaryNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.SecondaryNumBox.Name = "SecondaryNumBox";
			this.SecondaryNumBox.Size = new System.Drawing.Size(51, 20);
			this.SecondaryNumBox.TabIndex = 19;
			this.SecondaryNumBox.OnEdited += new System.EventHandler(this.SecondaryNumBox_OnEdited);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(462, 71);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(27, 13);
			this.label7.TabIndex = 21;
			this.label7.Text = "мин";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(217, 71);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(182, 13);
			this.label9.TabIndex = 20;
			this.label9.Text = "Длительность повторного приема";
			// 
			// WorkScheduleItemTicketsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.SecondaryNumBox);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.SecondaryCount);
			this.Controls.Add(this.PrimaryCount);
			this.Controls.Add(this.PlaceLinkBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.TicketsGroupBox);
			this.Controls.Add(this.DayOfWeekDbcBitCheckedListBox);
			this.Controls.Add(this.NumUpDownMoment);
			this.Controls.Add(this.NumUpDownSecondFactor);
			this.Controls.Add(this.Time_EndDateBox);
			this.Controls.Add(this.Time_BeginDateBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.WorkDateLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(678, 470);
			this.Name = "WorkScheduleItemTicketsForm";
			this.Size = new System.Drawing.Size(683, 529);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DbcDataGridViewTicket)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ReNumberNumBox)).EndInit();
			this.TicketsGroupBox.ResumeLayout(false);
			this.TicketsGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.SecondaryCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PrimaryCount)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.DbcDataGridView DbcDataGridViewTicket;
		private System.Windows.Forms.Label WorkDateLabel;
		private System.Windows.Forms.LinkLabel linkLabelGenScheduleItemTicket;
		private System.Windows.Forms.LinkLabel linkLabelReNumber;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.VCLibDateBox Time_BeginDateBox;
		private PriteTra.UI.VCLibDateBox Time_EndDateBox;
		private System.Windows.Forms.LinkLabel linkLabelClean;
		private PriteTra.UI.AKUZNumBox NumUpDownSecondFactor;
		private PriteTra.UI.AKUZNumBox NumUpDownMoment;
		private System.Windows.Forms.NumericUpDown ReNumberNumBox;
		private PriteTra.UI.DbcBitCheckedListBox DayOfWeekDbcBitCheckedListBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox TicketsGroupBox;
		private PriteTra.UI.VCLibLinkBox PlaceLinkBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown SecondaryCount;
		private System.Windows.Forms.NumericUpDown PrimaryCount;
		private PriteTra.UI.AKUZNumBox SecondaryNumBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
	}
}
#pragma warning restore 1591
