/*
 * A date picker form. The constructor sets the calendar to LocalConfiguration.GetDateTime(),
 * replacing the fixed design-time date. Enter closes the form through CloseFormProcess. When the
 * form closes, CanClose copies the calendar's date into SelectedDate and records DiscardData, and
 * callers read both. FormCommands lazily builds a single default "OK" command.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма выбора даты
	/// </summary>
	public class WelneLorCalendarForm : PriteTra.UI.BaseForm
	{		
		/// <summary>
		/// Свойство для установки даты
		/// </summary>
		DateTime selectedDate;

		/// <summary>
		/// Свойство для установки даты
		/// </summary>
		public DateTime SelectedDate
        {
			// This field changes only when CanClose runs. Setting it does not move the calendar.
			get { return selectedDate; }
			set { selectedDate = value; }
        }
		/// <summary>
		/// Пропуск данных из формы
		/// </summary>
		public bool DiscardData;
		/// <summary>
		/// Свойство команд
		/// </summary>
		private PriteTra.Common.CommandCollection formCommands;

		private IContainer components;
		private CalendarControl calendarControl1;

		#region Свойства

		/// <summary>
		/// Свойство команд
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public override PriteTra.Common.CommandCollection FormCommands
		{
			get
			{
				if (formCommands == null)
				{
					// The collection is created on first access and reused after that.
					formCommands = new PriteTra.Common.CommandCollection();

					formCommands.Add(PriteTra.UI.Common.FormCommand.CreateDefault("OK", "DefaultCommandOK"));
				}

				return formCommands;
			}
		}

		#endregion

		#region Закрытие

		/// <summary>
		/// Проверка возможности закрытия
		/// </summary>
		/// <param name="discardData">Необходимость пропуска данных из формы</param>
		/// <returns>Возможно ли закрытие формы</returns>
		public override bool CanClose(bool discardData)
		{
            DiscardData = discardData;
			// The date is copied on every close request, including discarded ones. Callers should
			// check DiscardData before trusting it.
			selectedDate = calendarControl1.SelectedDate;
			return base.CanClose(discardData);
		}

		/// <summary>
		/// Перехват нажатий клавиш
		/// </summary>
		/// <param name="msg">Сообщение</param>
		/// <param name="keyData">Нажатые клавиши</param>
		/// <returns>Нажата ли клавиша</returns>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.Return)
			{
				PriteTra.Processes.UI.CloseFormProcess.Run(this, false);

				// Returning true stops the Return key from reaching the calendar control.
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		#endregion

		/// <summary>
		/// Конструктор формы
		/// </summary>
		public WelneLorCalendarForm()
		{
			InitializeComponent();
			// This replaces the fixed date that InitializeComponent sets at design time.
			calendarControl1.SelectedDate = LocalConfiguration.GetDateTime();
		}

		/// <summary>
		/// Освобождение ресурсов
		/// </summary>
		/// <param name="disposing">Освобождать ли управляемые ресурсы</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.calendarControl1 = new CalendarControl();
			this.SuspendLayout();
			// 
			// calendarControl1
			// 
			this.calendarControl1.AbbreviateWeekDayHeader = true;
			this.calendarControl1.ActiveMonthColor = Color.White;
			this.calendarControl1.ApptFont = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
			this.calendarControl1.BackColor = Color.LightSkyBlue;
			this.calendarControl1.BackgroundColor = Color.LightSteelBlue;
			this.calendarControl1.BoldedDateFontColor = Color.Red;
			this.calendarControl1.BoldedDates = null;
			this.calendarControl1.DisplayWeekendsDarker = true;
			this.calendarControl1.Dock = DockStyle.Fill;
			this.calendarControl1.GridColor = Color.Black;
			this.calendarControl1.HeaderColor = Color.LightSteelBlue;
			this.calendarControl1.HeaderFont = new Font("Microsoft Sans Serif", 9F);
			this.calendarControl1.InactiveMonthColor = Color.Silver;
			this.calendarControl1.intDay = 15;
			this.calendarControl1.intMonth = 2;
			this.calendarControl1.intYear = 2021;
			this.calendarControl1.Location = new Point(0, 0);
			this.calendarControl1.Name = "calendarControl1";
			this.calendarControl1.NoApptFont = new Font("Microsoft Sans Serif", 10F);
			this.calendarControl1.NonselectedDayFontColor = Color.Black;
			this.calendarControl1.SelectedDate = new DateTime(2021, 2, 15, 8, 35, 46, 733);
			this.calendarControl1.SelectedDayColor = Color.LightSteelBlue;
			this.calendarControl1.SelectedDayFontColor = Color.White;
			this.calendarControl1.ShowCurrentMonthInDay = false;
			this.calendarControl1.ShowGrid = true;
			this.calendarControl1.ShowPrevNextButton = true;
			this.calendarControl1.Size = new Size(800, 450);
			this.calendarControl1.TabIndex = 0;
			// 
			// WelneLorCalendarForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.calendarControl1);
			this.Name = "WelneLorCalendarForm";
			this.Size = new Size(800, 450);
			this.ResumeLayout(false);
		}
	}
}
