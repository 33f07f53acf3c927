/*
 * Drives one workstation's side of a visitor queue: a fixed-size, top-most window whose buttons
 * move the current visitor through the state held in ClientState, from Queued to Connected, Called
 * and Served and back to Connected. Each handler builds a "QMSProcess" request through GetProcess,
 * adds its own parameters, runs it and checks "error" first; most handlers go back to the Queued
 * layout through ResetFormControls on error, otherwise they switch button enablement and
 * visibility for the next state. The Session received on connect is set on every request
 * GetProcess builds, so connecting must succeed before other actions. CanClosing is false while a
 * visitor is Called or Served, and OnClosing and the FormClosing handler read it before logging
 * out and dropping the module's reference. ProcessCmdKey maps Space, F1 to F4, F12 and Esc onto
 * the same handlers.
 */
using AKUZ.Client.Properties;
using AKUZ.MessageObjects;
using System;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using VCLib.Common;

namespace AKUZ.Client
{
    public partial class CallClientFromQueueForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Возможность закрытия формы
        /// </summary>
        private bool CanClosing = true;

        /// <summary>
        /// Состояние очереди
        /// </summary>
        private QueueState ClientState = QueueState.Queued;

        /// <summary>
        /// Reads the workstation settings once; any missing value shows its own error box and
        /// disables the whole form, so several boxes can appear in a row.
        /// </summary>
        public CallClientFromQueueForm()
        {
            InitializeComponent();
            
            // Получаем кабинет, из клиентских настроек
            string visitPlaceName = null;
            // The setting is expected as "code|name"; for "101|Reception" the code becomes "101"
            // and the box shows "101 - Reception".
            var queueVisitPlace = VCLib.Client.UserInterface.MainForm.Form.GetMachineConfig("QmsVisitPlace", typeof(string)) as string;
            if(!string.IsNullOrEmpty(queueVisitPlace) && queueVisitPlace.Contains("|"))
            {
                // IndexOf finds the first '|', so any later '|' stays in the name part; without a
                // '|' VisitPlaceCode stays null and the check below disables the form.
                VisitPlaceCode = queueVisitPlace.Substring(0, queueVisitPlace.IndexOf('|'));
                visitPlaceName = queueVisitPlace.Substring(queueVisitPlace.IndexOf("|") + 1);

                if(!string.IsNullOrEmpty(visitPlaceName))
                {
                    VisitPlaceTextBox.Text = VisitPlaceCode + " - " +  visitPlaceName;
                }
            }

            // Если информация о кабинете отсутствует, блокируем форму
            if(string.IsNullOrEmpty(VisitPlaceCode))
            {
                MessageBox.Show("Не определен код места приема. Пожалуйста, обратитесь к администратору", "Подключение пользователя", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = false;
            }            

            // Получаем токен пользователя из клиентских настроек
            var queueToken = VCLib.Client.UserInterface.MainForm.Form.GetMachineConfig("QmsTokenDevice", typeof(string)) as string;
            // The same "token|device" split as above; for "abc|" Token is "abc" and DeviceID is
            // empty, which the DeviceID check below treats as missing.
            if(!string.IsNullOrEmpty(queueToken) && queueToken.Contains("|"))
            {
                Token = queueToken.Substring(0, queueToken.IndexOf('|'));
                DeviceID = queueToken.Substring(queueToken.IndexOf("|") + 1);
            }

            // Если токен пользователя отсутствует, блокируем форму
            if(string.IsNullOrEmpty(Token))
            {
                MessageBox.Show("Не определен токен пользователя. Пожалуйста, обратитесь к администратору", "Подключение пользователя", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = false;
            }
            // Если идентификатор устройства отсутствует, блокируем форму
            if(string.IsNullOrEmpty(DeviceID))
            {
                MessageBox.Show("Не указан идентификатор устройства. Пожалуйста, обратитесь к администратору", "Подключение пользователя", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = false;
            }
        }

        #region Обработчики событий

        /// <summary>
        /// Подключение к очереди
        /// </summary>
        private void ConnectButton_Click(object sender, EventArgs e)
        {
            // One button does both jobs: in Queued it connects, in any other state it disconnects
            // and resets.
            if(ClientState == QueueState.Queued)
            {
                // Only null is tested here; an empty code was already caught in the constructor by
                // disabling the form.
                if(VisitPlaceCode == null)
                {
                    MessageBox.Show("Не указано место приема. Пожалуйста, обратитесь к администратору", "Внимание!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // GetProcess sets Session, which is still null before the first connect.
                Process connect = GetProcess("connect");
                connect.SetParameterValue("DeviceID", DeviceID);
                connect.SetParameterValue("VisitPlace", VisitPlaceCode);
                connect.SetParameterValue("Token", Token);

                ProcessOutput output = connect.Run();

                // The error is checked before Session, so a reply with both still resets the form
                // and keeps the old Session.
                string error = (string)output["error"];
                if(error != null)
                {
                    MessageBox.Show(error, "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Error);                    
                    ResetFormControls();
                    return;
                }

                // A reply without error or Session leaves the state Queued and the button text
                // unchanged.
                string session = (string)output["Session"];
                if(session != null)
                {
                    Session = session;
                    ConnectButton.Text = "Отключиться";                    
                    CallButton.Enabled = true;
                    ClientState = QueueState.Connected;
                }
            }
            else
            {
                // The disconnect result is not read; the form is reset to Queued whatever the
                // reply is.
                GetProcess("disconnect").Run();
                ResetFormControls();
            }
        }

        /// <summary>
        /// Кнопка вызова пациента, вызывает выбор номерка из числа доступных
        /// </summary>
        private void CallButton_Click(object sender, EventArgs e)
        {
            #region Выбор талона

            // Fetches the tickets available to this session; the check box decides whether
            // additional services are included, and the same flag goes to the selection form.
            Process getTicketsProcess = GetProcess("gettickets");
            getTicketsProcess.SetParameterValue("Session", Session);
            getTicketsProcess.SetParameterValue("AddServices", UseAdditionalServicesCheckBox.Checked);

            ProcessOutput output = getTicketsProcess.Run();
            if(output["error"] != null)
            {
                MessageBox.Show((string)output["error"], "Вызов пациента", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ResetFormControls();
                return;
            }
            // A null list ends the handler silently with no state change.
            var tickets = (AKUZ.MessageObjects.Tickets)output["Tickets"];
            if(tickets != null)
            {
                // The selection form is modal and disposed right after reading its choice; closing
                // it without a choice, or choosing a ticket without a number, leaves the form
                // Connected.
                var form = new ChoiseTicketForm(tickets, Session, UseAdditionalServicesCheckBox.Checked);
                // Форма выбора номерка
                form.ShowDialog();
                // Выбранный талон
                Ticket choisedTicket = form.ChoisedTicket;
                form.Dispose();

                if(choisedTicket != null && choisedTicket.Number != null)
                {
                    #endregion

                    #region Вызов

                    // The chosen ticket's number is sent as CalledTicket; the number shown
                    // afterwards comes from the reply, not from the choice.
                    Process callProcess = GetProcess("call");
                    callProcess.SetParameterValue("Session", Session);
                    callProcess.SetParameterValue("CalledTicket", choisedTicket.Number);

                    output = callProcess.Run();

                    // Unlike the ticket fetch, a failed call only shows the message and does not
                    // reset, so the operator stays Connected and can call again.
                    if(output["error"] != null)
                    {
                        MessageBox.Show((string)output["error"], "Вызов пациента", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    TicketNumber calledTicket = (TicketNumber)output["CalledTicket"];
                    if(calledTicket != null)
                    {
                        // Звуковой сигнал
                        using(var player = new SoundPlayer(Resources.Informer))
                        {
                            player.Play();
                        }                        

                        TicketNumberTextBox.Text = calledTicket.Number;

                        // Цвет номера талона
                        if(choisedTicket.Color != null)
                        {
                            // The color may come with or without a leading '#'; "#FF0000" becomes
                            // "FF0000", parsed as hex 16711680 and passed to Color.FromArgb(int),
                            // which reads it as 0xAARRGGBB. A value that is not hex makes
                            // int.Parse throw out of the handler.
                            int colorValue = int.Parse(choisedTicket.Color.Contains("#") ? 
                                choisedTicket.Color.Substring(1, choisedTicket.Color.Length - 1) :
                                choisedTicket.Color, System.Globalization.NumberStyles.HexNumber);
                            TicketNumberTextBox.ForeColor = Color.FromArgb(colorValue);
                        }

                        // Connect and Call are locked while a visitor is called; ServiceButton and
                        // NotAppearButton sit over ServicedButton and DelayButton at the same
                        // places, so those two are what the operator sees.
                        ConnectButton.Enabled = CallButton.Enabled = ServicedButton.Enabled = false;
                        RedirectButton.Enabled = ServiceButton.Enabled = CancelButton2.Enabled = DelayButton.Enabled = NotAppearButton.Enabled = true;
                        // From here until the visit ends the window refuses to close.
                        CanClosing = false;
                        ClientState = QueueState.Called;
                        TicketStatusTextBox.Text = "Вызван";
                    }

                    #endregion
                }
            }
        }

        /// <summary>
        /// Начало обслуживания
        /// </summary>
        private void ServiceButton_Click(object sender, EventArgs e)
        {
            // Marks the called visitor as being served; an error resets the form to Queued.
            Process statusProc = GetProcess("changestatus");
            statusProc.SetParameterValue("Session", Session);
            statusProc.SetParameterValue("State", State.Served.ToString());

            ProcessOutput output = statusProc.Run();

            if(output["error"] != null)
            {
                MessageBox.Show((string)output["error"], "Вызов пациента", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ResetFormControls();
                return;
            }

            TicketStatusTextBox.Text = "Обслуживается";

            // Hiding ServiceButton and NotAppearButton uncovers ServicedButton and DelayButton
            // placed beneath them, which is why F1 and F3 switch meaning in the Served state.
            ServicedButton.Enabled = true;
            RedirectButton.Visible = true;
            ServiceButton.Visible = NotAppearButton.Visible = false;
            CanClosing = false;
            ClientState = QueueState.Served;
        }

        /// <summary>
        /// Отмена вызова
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Sends State.Called as the new state; on success the ticket fields clear and the form
            // goes back to Connected with Call enabled.
            Process statusProc = GetProcess("changestatus");
            statusProc.SetParameterValue("Session", Session);
            statusProc.SetParameterValue("State", State.Called.ToString());

            ProcessOutput output = statusProc.Run();

            if(output["error"] != null)
            {
                MessageBox.Show((string)output["error"], "Вызов пациента", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ResetFormControls();
                return;
            }

            // The layout below is the shared "back to Connected" layout, also used after Delay,
            // Serviced and redirect.
            TicketNumberTextBox.Text = null;
            TicketStatusTextBox.Text = null;

            RedirectButton.Visible = false;
            ServiceButton.Visible = NotAppearButton.Visible = DelayButton.Visible = true;
            ConnectButton.Enabled = CallButton.Enabled = true;
            RedirectButton.Enabled = DelayButton.Enabled = ServicedButton.Enabled = false;
            CancelButton2.Enabled = ServiceButton.Enabled = NotAppearButton.Enabled = false;
            CanClosing = true;
            ClientState = QueueState.Connected;
        }

        /// <summary>
        /// Отложить обслуживание
        /// </summary>
        private void DelayButton_Click(object sender, EventArgs e)
        {
            // Reachable while Called or Served; on success the visitor is released and the form
            // returns to Connected.
            Process statusProc = GetProcess("changestatus");
            statusProc.SetParameterValue("Session", Session);
            statusProc.SetParameterValue("State", State.Delayed.ToString());

            ProcessOutput output = statusProc.Run();

            if(output["error"] != null)
            {
                MessageBox.Show((string)output["error"], "Вызов пациента", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ResetFormControls();
                return;
            }

            TicketNumberTextBox.Text = null;
            TicketStatusTextBox.Text = null;

            RedirectButton.Visible = false;
            ServiceButton.Visible = NotAppearButton.Visible = DelayButton.Visible = true;
            ConnectButton.Enabled = CallButton.Enabled = true;
            RedirectButton.Enabled = DelayButton.Enabled = ServicedButton.Enabled = false;
            CancelButton2.Enabled = ServiceButton.Enabled = NotAppearButton.Enabled = false;
            CanClosing = true;
            ClientState = QueueState.Connected;
        }

        /// <summary>
        /// Перенаправление посетителя
        /// </summary>
        private void RedirectButton_Click(object sender, EventArgs e)
        {
            // Fetches the choices for redirecting; an error here resets the form, while errors in
            // the redirect steps below only show the message and keep the Served state.
            Process process = GetProcess("getredirectdata");
            process.SetParameterValue("Session", Session);

            ProcessOutput output = process.Run();

            if(output["error"] != null)
            {
                MessageBox.Show((string)output["error"], "Вызов пациента", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ResetFormControls();
                return;
            }

            RedirectData data = (RedirectData)output["RedirectData"];
            if(data != null)
            {
                // The dialog is disposed when this block ends; closing it without choosing a
                // service changes nothing.
                using(var redirectingForm = new RedirectingForm(data))
                {
                // Показываем форму с возможностью выбора места и перенаправления
                redirectingForm.ShowDialog();
                // Если сервис выбран, перенаправляем
                if(redirectingForm.Service != null)
                {
                    // Если выбели сервис
                    if(redirectingForm.Location2 == null)
                    {
                        // A service without a location sends only the service code.
                        Process redirectProc = GetProcess("redirecttoservice");
                        redirectProc.SetParameterValue("Session", Session);
                        redirectProc.SetParameterValue("Service", redirectingForm.Service.Code);

                        output = redirectProc.Run();

                        if(output["error"] != null)
                        {
                            MessageBox.Show((string)output["error"], "Вызов пациента", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    // Если выбрали локацию в локации
                    else
                    {
                        // With a location chosen, both the service code and the location are sent.
                        Process redirectProc = GetProcess("redirecttolocation");
                        redirectProc.SetParameterValue("Session", Session);
                        redirectProc.SetParameterValue("Service", redirectingForm.Service.Code);
                        redirectProc.SetParameterValue("Location", redirectingForm.Location2);

                        output = redirectProc.Run();

                        if(output["error"] != null)
                        {
                            MessageBox.Show((string)output["error"], "Вызов пациента", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    // Reached only after a redirect without error; the visitor leaves this place
                    // and the form returns to Connected.
                    TicketNumberTextBox.Text = null;
                    TicketStatusTextBox.Text = null;

                    RedirectButton.Visible = false;
                    ServiceButton.Visible = DelayButton.Visible = NotAppearButton.Visible = true;
                    ConnectButton.Enabled = CallButton.Enabled = NotAppearButton.Enabled = true;
                    RedirectButton.Enabled = DelayButton.Enabled = ServicedButton.Enabled = false;
                    CancelButton2.Enabled = ServiceButton.Enabled = NotAppearButton.Enabled = false;
                    CanClosing = true;
                    ClientState = QueueState.Connected;
                }
                }
            }
        }

        /// <summary>
        /// Обслуживание завершено, обработка переадресации и вызова следующего посетителя, если таковой есть
        /// </summary>
        private void ServicedButton_Click(object sender, EventArgs e)
        {
            // Sends State.Service_End to end the visit; on success the form returns to Connected
            // and focus moves to Call so Space or Enter can call the next visitor.
            Process statusProc = GetProcess("changestatus");
            statusProc.SetParameterValue("Session", Session);
            statusProc.SetParameterValue("State", State.Service_End.ToString());

            ProcessOutput output = statusProc.Run();

            if(output["error"] != null)
            {
                MessageBox.Show((string)output["error"], "Вызов пациента", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ResetFormControls();
                return;
            }

            TicketNumberTextBox.Text = null;
            TicketStatusTextBox.Text = null;

            RedirectButton.Visible = false;
            ServiceButton.Visible = NotAppearButton.Visible = DelayButton.Visible = true;
            ConnectButton.Enabled = CallButton.Enabled = true;
            RedirectButton.Enabled = DelayButton.Enabled = ServicedButton.Enabled = false;
            CancelButton2.Enabled = ServiceButton.Enabled = NotAppearButton.Enabled = false;
            CanClosing = true;
            ClientState = QueueState.Connected;
            // Фокус на кнопку вызова
            CallButton.Focus();
        }

        /// <summary>
        /// Пациент не появился
        /// </summary>
        private void NotAppearButton_Click(object sender, EventArgs e)
        {
            // Sends State.Not_Appear for a called visitor who did not come; on success the form
            // returns to Connected.
            Process statusProc = GetProcess("changestatus");
            statusProc.SetParameterValue("Session", Session);
            statusProc.SetParameterValue("State", State.Not_Appear.ToString());

            ProcessOutput output = statusProc.Run();

            if(output["error"] != null)
            {
                MessageBox.Show((string)output["error"], "Вызов пациента", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ResetFormControls();
                return;
            }

            TicketNumberTextBox.Text = null;
            TicketStatusTextBox.Text = null;

            RedirectButton.Visible = false;
            // NotAppearButton.Visible is not set here; it was not hidden in the Called state,
            // where this button is reachable.
            ServiceButton.Visible = DelayButton.Visible = true;
            ConnectButton.Enabled = CallButton.Enabled = true;
            RedirectButton.Enabled = DelayButton.Enabled = ServicedButton.Enabled = false;
            CancelButton2.Enabled = ServiceButton.Enabled = NotAppearButton.Enabled = false;
            CanClosing = true;
            ClientState = QueueState.Connected;
        }

        /// <summary>
        /// Обработчик закрытия формы вызова пациента
        /// </summary>
        private void CallClientFromQueue_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps the window open while a visitor is Called or Served; otherwise the
            // session is logged out before the window closes.
            if(!CanClosing)
            {
                e.Cancel = true;
                MessageBox.Show("Завершите работу с клиентом", "Выход", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }          
            else
            {
                CloseConnection();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Отключение от клиента
        /// </summary>
        private void CloseConnection()
        {
            // Nothing is sent when never connected; ClientState itself is not changed here,
            // callers reset it.
            if(ClientState != QueueState.Queued)
            {
                Process logoutProcess = GetProcess("logout");

                ProcessOutput output = logoutProcess.Run();

                // On a logout error Session is kept, but the FormClosing handler still lets the
                // window close.
                if(output["error"] != null)
                {
                    MessageBox.Show((string)output["error"], "Ошибка отключения", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Session = null;
            }
        }

        /// <summary>
        /// Получение процесса по его имени
        /// </summary>
        /// <param name="action">Имя процесса</param>
        /// <returns>Процесс с типом протокола</returns>
        private Process GetProcess(string action)
        {
            // Every request shares the process name and differs by the "Action" parameter; callers
            // that set Session again write the same value.
            var process = new Process("QMSProcess");
            process.SetParameterValue("Action", action);
            process.SetParameterValue("Session", Session);

            return process;
        }

        /// <summary>
        /// Сброс формы в исходное состояние
        /// </summary>
        private void ResetFormControls()
        {
            // Brings the form back to the Queued layout used after errors, disconnect and F12; the
            // later assignments leave Connect enabled and Call disabled.
            ConnectButton.Enabled = true;
            CallButton.Enabled = false;
            ConnectButton.Text = "Подключиться";
            TicketNumberTextBox.Text = null;
            TicketStatusTextBox.Text = null;

            RedirectButton.Visible = false;
            ServiceButton.Visible = NotAppearButton.Visible = DelayButton.Visible = true;
            ConnectButton.Enabled = CallButton.Enabled = true;
            RedirectButton.Enabled = DelayButton.Enabled = ServicedButton.Enabled = false;
            CancelButton2.Enabled = NotAppearButton.Enabled = ServiceButton.Enabled = CallButton.Enabled = false;
            CanClosing = true;
            // Queued makes the next press of Connect connect again and makes CloseConnection skip
            // logout.
            ClientState = QueueState.Queued;
        }

        /// <summary>
        /// Each case runs the matching handler through PerformClick, so a hidden or disabled button
        /// does nothing; the key is then still passed to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch(keyData)
            {
                // Esc - Выход из формы
                case Keys.Escape:
                    {
                        Close();
                        break;
                    }
                // Пробел - Подключение/Вызов
                case Keys.Space:
                    {
                        // The two checks run in turn, so after a successful connect the state is
                        // Connected and the same key press goes on to start a call.
                        if(ClientState == QueueState.Queued)
                            ConnectButton.PerformClick();
                        if(ClientState == QueueState.Connected)
                            CallButton.PerformClick();

                        break;
                    }
                // F1 - Обслуживается/Обслужен
                case Keys.F1:
                    {
                        // In the Called state F1 starts service, in the Served state it ends it,
                        // matching the two stacked buttons.
                        if(ClientState == QueueState.Called)
                            ServiceButton.PerformClick();
                        else if(ClientState == QueueState.Served)
                            ServicedButton.PerformClick();

                        break;
                    }
                // F2 - Отменить
                case Keys.F2:
                    {
                        // F2 and F4 rely on the buttons' own Enabled and Visible flags to ignore
                        // the key outside the states where they apply.
                        CancelButton2.PerformClick();
                        break;
                    }
                // F3 - Не явился/отложить
                case Keys.F3:
                    {
                        if(ClientState == QueueState.Called)
                            NotAppearButton.PerformClick();
                        else if(ClientState == QueueState.Served)
                            DelayButton.PerformClick();

                        break;
                    }
                // F4 - Перенаправить
                case Keys.F4:
                    {
                        RedirectButton.PerformClick();
                        break;
                    }
                // F12 - Отключиться от клиента
                case Keys.F12:
                    {
                        // Logs out and resets even when the visitor is still Called or Served,
                        // without checking CanClosing.
                        CloseConnection();
                        ResetFormControls();

                        break;
                    }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Interface Implementation

        /// <summary>
        /// Runs as the form starts closing, before the FormClosing handler. When closing is allowed,
        /// it clears the reference CallClientFromQueueModule holds to this form.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // When CanClosing is false the FormClosing handler cancels the close, so the module
            // keeps its reference to this still-open form.
            if(CanClosing)
                CallClientFromQueueModule.CallClientFromQueueForm = null;
            base.OnClosing(e);
        }

        #endregion
    }
}
