/*
 * Shows primary and delayed tickets in two lists, lets the operator pick one, and leaves it in
 * ChoisedTicket for the caller to read after the form closes. The constructor stores the initial
 * ticket set, the session and the flag. Load fills the lists through InitTickets, restores the
 * refresh interval from machine config and starts a Windows Forms timer. Each tick reruns the
 * gettickets process with the stored session and, when tickets come back, rebuilds both lists
 * through InitTickets. Double-click, Enter or Escape closes the form, and FormClosing stops the
 * timer and writes the chosen interval back to machine config.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AKUZ.MessageObjects;
using VCLib.Common;
using PriteTra.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма вывода и выбора талонов
    /// </summary>
    public partial class ChoiseTicketForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Структура для интервала обновления списка талонов
        /// </summary>
        private class TimerBandCountDown
        {
            /// <summary>
            /// Описание
            /// </summary>
            public string Desc;
            /// <summary>
            /// Кол-во милисекунд в интервале
            /// </summary>
            public int CountDown;
            /// <summary>
            /// Переопределенный виртуальный метод RToString
            /// </summary>
            public override string ToString()
            {
                // The combo box shows its items through ToString, so Desc is the text the user
                // sees.
                return this.Desc;
            }
        }

        /// <summary>
        /// Список талонов
        /// </summary>
        private AKUZ.MessageObjects.Tickets Tickets;
        /// <summary>
        /// Выбранный клиентом талон
        /// </summary>
        public AKUZ.MessageObjects.Ticket ChoisedTicket;

        /// <summary>
        /// Интервал обновления списка
        /// </summary>
        public int TimerTicketUpdateCountDownTime = 5000;

        /// <summary>
        /// Клиентская сессия
        /// </summary>
        private string Session;

        /// <summary>
        /// Используются ли допполя
        /// </summary>
        private bool UseAdditionalServices;

        /// <summary>
        /// Таймер обновления списка талонов
        /// </summary>
        private System.Windows.Forms.Timer UpdateTicketTimer;

        /// <summary>
        /// конструктор формы
        /// </summary>
        public ChoiseTicketForm()
        {
        }

        /// <summary>
        /// Конструктор формы
        /// </summary>
        /// <param name="tickets">Талоны</param>
        /// <param name="session">Сессия</param>
        /// <param name="useAddServices">Используются ли дополнительные поля</param>
        public ChoiseTicketForm(AKUZ.MessageObjects.Tickets tickets, string session, bool useAddServices)
        {
            this.InitializeComponent();
            this.Tickets = tickets;
            this.Session = session;
            this.UseAdditionalServices = useAddServices;
        }

        /// <summary>
        /// Обработчик загрузки формы
        /// </summary>
        private void ChoiseTicketForm_Load(object sender, EventArgs e)
        {
            // Lists are filled before the combo box and timer are set up, so the form opens with
            // the tickets passed to the constructor.
            this.InitTickets(this.Tickets);
            this.TimerBandCountDownComboBox.Items.AddRange(new object[] { 
                new TimerBandCountDown() { Desc = "каждые 5 сек", CountDown =  5000 },
                new TimerBandCountDown() { Desc = "каждые 10 сек", CountDown = 10000 },
                new TimerBandCountDown() { Desc = "каждые 15 сек", CountDown = 15000 },
                new TimerBandCountDown() { Desc = "каждые 30 сек", CountDown = 30000 },
                new TimerBandCountDown() { Desc = "каждые 5 мин", CountDown = 300000 },
                new TimerBandCountDown() { Desc = "никогда", CountDown = 0 }
            });

            // The value is stored wrapped in double quotes, as FormClosing writes it, so Replace
            // strips them before parsing.
            string strField = VCLib.Client.UserInterface.MainForm.Form.GetMachineConfig("QmsUpdateTicketTimerCountDownTime", typeof(string)) as string; 

            // TryParse writes straight into the field, so a failed parse leaves it at 0 until the
            // else branch resets it to the first item's 5000.
            if (!string.IsNullOrEmpty(strField) && int.TryParse(strField.Replace("\"", ""), out this.TimerTicketUpdateCountDownTime))
            {
                // A parsed value with no matching item, such as 7000, selects nothing but still
                // drives the timer at 7000 ms; 0 selects the never item and leaves the timer
                // stopped.
                foreach (TimerBandCountDown tbcd in this.TimerBandCountDownComboBox.Items)
                {
                    if (tbcd.CountDown == this.TimerTicketUpdateCountDownTime)
                    {
                        // Setting SelectedIndex fires SelectedIndexChanged, but UpdateTicketTimer
                        // is still null here, so that handler does nothing and the interval is
                        // applied further down instead.
                        this.TimerBandCountDownComboBox.SelectedIndex = this.TimerBandCountDownComboBox.Items.IndexOf(tbcd);
                        break;
                    }
                }
            }
            else
            {
                this.TimerBandCountDownComboBox.SelectedIndex = 0;
                this.TimerTicketUpdateCountDownTime = ((TimerBandCountDown)this.TimerBandCountDownComboBox.Items[0]).CountDown;
            }

            this.TimerBandCountDownComboBox.Refresh();

            // Adding the timer to components makes the form's Dispose dispose it too.
            this.UpdateTicketTimer = new Timer(this.components);
            this.UpdateTicketTimer.Tick += new EventHandler(UpdateTicketTimer_Tick);
            // A timer interval must be positive, so for 0 the timer is created but left stopped;
            // the combo handler can start it later.
            if (this.TimerTicketUpdateCountDownTime != 0)
            {
                this.UpdateTicketTimer.Interval = this.TimerTicketUpdateCountDownTime;
                this.UpdateTicketTimer.Start();
            }
        }

        /// <summary>
        /// Инициализация талонов
        /// </summary>
        private void InitTickets(AKUZ.MessageObjects.Tickets tickets)
        {
            // Replacing the stored set keeps the Enter key in step with the latest refresh.
            this.Tickets = tickets;

            // BeginUpdate and EndUpdate in try/finally pause repainting while rows are rebuilt and
            // resume it even if parsing a colour throws.
            TicketsListView.BeginUpdate();
            try
            {
                this.TicketsListView.Items.Clear();
                if (this.Tickets.PrimaryTickets != null && this.Tickets.PrimaryTickets.Count > 0)
                {
                    foreach (AKUZ.MessageObjects.Ticket t in this.Tickets.PrimaryTickets)
                    {
                        // Primary tickets without a number are skipped; the delayed list below has
                        // no such filter.
                        if (t.Number != null)
                        {
                            string title = null;
                            if (!string.IsNullOrEmpty(t.Text))
                            {
                                // Char and string operands join as text: Number "12" and Text "X"
                                // give "12 - X".
                                title = t.Number + ' ' + "-" + ' ' + t.Text;
                            }
                            else
                            {
                                title = t.Number;
                            }
                            ListViewItem item = new ListViewItem(title);

                            if (!String.IsNullOrEmpty(t.Color))
                            {
                                // Colour is hex with an optional leading #: "#FF00FF00" becomes
                                // "FF00FF00", parses as -16711936, and FromArgb reads the top byte
                                // as alpha, giving opaque green.
                                int colorCode = Int32.Parse(t.Color.Contains("#") ? t.Color.Substring(1, t.Color.Length - 1) : t.Color, System.Globalization.NumberStyles.HexNumber);
                                item.BackColor = Color.FromArgb(colorCode);
                            }

                            // Tag keeps the ticket object so the double-click handlers can return
                            // it.
                            item.Tag = t;
                            this.TicketsListView.Items.Add(item);
                        }
                    }

                }
            }
            finally
            {
                TicketsListView.EndUpdate();
            }

            DTicketsListView.BeginUpdate();
            try
            {
                this.DTicketsListView.Items.Clear();
                if (this.Tickets.DelayedTickets != null && this.Tickets.DelayedTickets.Count > 0)
                {
                    foreach (AKUZ.MessageObjects.Ticket t in this.Tickets.DelayedTickets)
                    {
                        string title = null;
                        if (!string.IsNullOrEmpty(t.Text))
                        {
                            title = t.Number + ' ' + "-" + ' ' + t.Text;
                        }
                        else 	
                        {
                            title = t.Number;
                        }
                        ListViewItem item = new ListViewItem(title);

                        // Same title and hex colour rules as for primary tickets.
                        if (!String.IsNullOrEmpty(t.Color))
                        {
                            int colorCode = Int32.Parse(t.Color.Contains("#") ? t.Color.Substring(1, t.Color.Length - 1) : t.Color, System.Globalization.NumberStyles.HexNumber);
                            item.BackColor = Color.FromArgb(colorCode);
                        }

                        item.Tag = t;
                        this.DTicketsListView.Items.Add(item);
                    }
                }
            }
            finally
            {
                DTicketsListView.EndUpdate();
            }

            // Counts rows shown, so primary tickets skipped for lacking a number are not counted.
            this.TicketCountLabel.Text = TicketsListView.Items.Count.ToString();
        }

        /// <summary>
        /// Обработчик двойного клика по талону
        /// </summary>
        private void TicketsListView_DoubleClick(object sender, EventArgs e)
        {
            // Uses the ticket of the first row, as Enter does, and does nothing on an empty list.
            if (this.TicketsListView.Items.Count > 0)
            {
                this.ChoisedTicket = (AKUZ.MessageObjects.Ticket)((ListView)this.TicketsListView).Items[0].Tag;
                this.Close();
            }                  
        }

        /// <summary>
        /// Обработчик двойного клика по отложенным талонам
        /// </summary>
        private void DTicketsListView_DoubleClick(object sender, EventArgs e)
        {
            // The ticket comes from the first selected row; MultiSelect is off, so there is at
            // most one.
            ListView dlv = (ListView)sender;
            this.ChoisedTicket = (AKUZ.MessageObjects.Ticket)dlv.SelectedItems[0].Tag;
            this.Close();
        }

        /// <summary>
        /// Обработчик нажатия клавиши на клавиатуре
        /// </summary>
        private void ChoiseTicketForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview, set in the designer, routes keys to the form first. Both keys are
            // ignored while there are no primary tickets.
            if (this.Tickets != null
                && this.Tickets.PrimaryTickets != null
                && this.Tickets.PrimaryTickets.Count > 0)
            {
                switch (e.KeyChar)
                {
                    case (char)Keys.Enter:
                        {
                            // Enter takes the first primary ticket from the most recently stored
                            // set.
                            this.ChoisedTicket = this.Tickets.PrimaryTickets[0];
                            this.Close();
                        }
                        break;
                    case (char)Keys.Escape:
                        {
                            // Escape closes with ChoisedTicket left unchanged, so it stays null
                            // unless set earlier.
                            this.Close();
                        }
                        break;
                }               
            }
        }

        /// <summary>
        /// Обработчик смены времени обновления
        /// </summary>
        private void TimerBandCountDownComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The timer is null while Load is still filling the combo box, so selections made
            // there are ignored.
            if (this.UpdateTicketTimer != null) 
            {
                TimerBandCountDown tbcd = (TimerBandCountDown)this.TimerBandCountDownComboBox.SelectedItem;
                // Choosing 0 stops the timer; otherwise a stopped timer is restarted with the new
                // interval and a running one only has its interval changed.
                if (tbcd.CountDown == 0)
                {
                    this.UpdateTicketTimer.Stop();
                }
                else if (!this.UpdateTicketTimer.Enabled)
                {
                    this.UpdateTicketTimer.Interval = tbcd.CountDown;
                    this.UpdateTicketTimer.Start();
                }
                else
                {
                    this.UpdateTicketTimer.Interval = tbcd.CountDown;
                }

                // Stored even when 0 so that FormClosing saves the choice.
                this.TimerTicketUpdateCountDownTime = tbcd.CountDown;
            }
        }

        /// <summary>
        /// Обработчик срабатывания таймера обновления
        /// </summary>
        private void UpdateTicketTimer_Tick(object sender, EventArgs e)
        {
            // Windows Forms timers tick on the UI thread and Run returns its results directly, so
            // the form waits until the process finishes.
            Process process = new Process("QMSProcess");
            process.SetParameterValue("Action", "gettickets");
            process.SetParameterValue("Session", this.Session);
            process.SetParameterValue("AddServices", this.UseAdditionalServices);
            IDictionary results = process.Run();
            // A null result keeps the current lists as they are.
            AKUZ.MessageObjects.Tickets newTickets = (AKUZ.MessageObjects.Tickets)results["Tickets"];            

            if (newTickets != null)
            {
                this.InitTickets(newTickets);               
            }
            this.TicketsListView.Refresh();
            this.DTicketsListView.Refresh();
        }

        /// <summary>
        /// Обработчик закрытия формы
        /// </summary>
        private void ChoiseTicketForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping first keeps a refresh from firing while the form closes.
            this.UpdateTicketTimer.Stop();

            // Written in double quotes, for example 15000 as "15000" with the quotes, which Load
            // strips before parsing.
            VCLib.Client.UserInterface.MainForm.Form.SetMachineConfig("QmsUpdateTicketTimerCountDownTime", string.Format("\"{0}\"", this.TimerTicketUpdateCountDownTime));
        }        
    }
}
