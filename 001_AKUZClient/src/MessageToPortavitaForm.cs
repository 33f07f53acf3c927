/*
 * Shows a MESSAGE_TO_PORTAVITA record, with date, status and post read-only and a grid of its
 * parameter rows, and offers one command chosen by the record's status. CustomInitControls binds
 * and connects the controls, and GetRequiredAttributes asks for the status and patient path that
 * the commands read. ExecCommand dispatches by command code. SentToPortavita saves pending edits,
 * runs the sending process, then refreshes so the command list is rebuilt from the new status.
 */
using System;
using System.Windows.Forms;

namespace AKUZ.Client
{
    using AKUZ.Entities;
    using AKUZ.Common;
    using VCLib.Common;
    using PriteTra.Expression;
    using PriteTra;
    using PriteTra.UI.Common;
    using PriteTra.UI;
    using PriteTra.Common;
    /// <summary>
    /// Отправка данных в ИАС "Портавита" обследования граждан
    /// </summary>

    public partial class MessageToPortavitaForm : AKUZDataForm
    {
        /// <summary>
        /// Поле для доступа к текущему объекту "Сообщения в Портавиту".
        /// </summary>
        private MESSAGE_TO_PORTAVITA MessageToPortavita
        {
            // FormCommands, ExecCommand and SentToPortavita all read the record through this cast
            // of the form's data object.
            get { return (MESSAGE_TO_PORTAVITA)DataObjectAtPath; }
        }
        public MessageToPortavitaForm()
        {
            InitializeComponent(); 
        }

        protected override void CustomInitControls()
        {
            StatusDbcComboBoxTbl.SetDataPath(MESSAGE_TO_PORTAVITA.sichStatus);
            Connect(StatusDbcComboBoxTbl);
            PostVCLibLinkBox.SetDataPath(MESSAGE_TO_PORTAVITA.sipPost);
            Connect(PostVCLibLinkBox);
            DateVCLibDateBox.SetDataPath(MESSAGE_TO_PORTAVITA.siaDate);
            Connect(DateVCLibDateBox);
            // Columns are added after the grid is bound and before Connect, so the grid is
            // connected with all six parameter columns. The date column edits through a
            // VCLibDateBox, and value, units and range through DbcTextBox; name and code use the
            // default column kind.
            ParamsDbcDataGridView.SetDataPath(MESSAGE_TO_PORTAVITA.sicMessageToPortavitaParametrs);
            DbcDataGridViewColumn column1 = new DbcDataGridViewColumn(MESSAGE_TO_PORTAVITA_PARAMETR.siaDate, typeof(VCLibDateBox));
            column1.HeaderText = "Дата";
            column1.Width = 100;
            ParamsDbcDataGridView.Columns.Add(column1);
            DbcDataGridViewColumn column2 = new DbcDataGridViewColumn(MESSAGE_TO_PORTAVITA_PARAMETR.siaName);
            column2.HeaderText = "Наименование";
            column2.Width = 100;
            ParamsDbcDataGridView.Columns.Add(column2);
            DbcDataGridViewColumn column3 = new DbcDataGridViewColumn(MESSAGE_TO_PORTAVITA_PARAMETR.siaCode);
            column3.HeaderText = "Код";
            column3.Width = 80;
            ParamsDbcDataGridView.Columns.Add(column3);
            DbcDataGridViewColumn column4 = new DbcDataGridViewColumn(MESSAGE_TO_PORTAVITA_PARAMETR.siaValue, typeof(DbcTextBox));
            column4.HeaderText = "Значение";
            column4.Width = 70;
            ParamsDbcDataGridView.Columns.Add(column4);
            DbcDataGridViewColumn column5 = new DbcDataGridViewColumn(MESSAGE_TO_PORTAVITA_PARAMETR.siaMeasurementUnits, typeof(DbcTextBox));
            column5.HeaderText = "Единицы измерения ";
            column5.Width = 70;
            ParamsDbcDataGridView.Columns.Add(column5);
            DbcDataGridViewColumn column6 = new DbcDataGridViewColumn(MESSAGE_TO_PORTAVITA_PARAMETR.siaReferenceInterval, typeof(DbcTextBox));
            column6.HeaderText = "Диапазон значений";
            column6.Width = 100;
            ParamsDbcDataGridView.Columns.Add(column6);
            Connect(ParamsDbcDataGridView);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Extends the base list: FormCommands reads the status, and ExecCommand walks
            // DispanserisationInit, AmbulanceCard, Patient for OpenPortavita.
            PathsCollection list = base.GetRequiredAttributes(context);
            list.Add(MESSAGE_TO_PORTAVITA.sichStatus);
            list.Add(new Path(MESSAGE_TO_PORTAVITA.sipDispanserisationInit, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
            return list;
        }

        public override CommandCollection FormCommands
        {
            get
            {
                // The collection is built anew on each read, so it follows the current Status: for
                // example, Status 0 yields Send, and Status 1 yields Open.
                CommandCollection commandCollection = new CommandCollection();
                if (MessageToPortavita.Status.Value != 1)
                    commandCollection.Add(PriteTra.UI.Common.FormCommand.CreateDefault("Отправить в Портавиту", "SendToPortavita"));
                else
                {
                    Command command = (Command)PriteTra.UI.Common.FormCommand.CreateDefault("Открыть Портавиту", "OpenPortavita");
                    if (!commandCollection.ContainsName(command.Name))
                        commandCollection.Add(command);
                }
                return commandCollection;
            }
        }

        public override object ExecCommand(Command command)
        {
            FormCommand formCommand = command as FormCommand;
            if (formCommand != null)
            {
                switch (formCommand.Code)
                {
                    case "SendToPortavita":
                        SentToPortavita();
                        break;
                    case "OpenPortavita":
                        // When the ambulance card is null, null is passed as the patient.
                        DoctorClientModule.OpenPortavita((this.MessageToPortavita.DispanserisationInit as AMBULANCE_CARD_RECORD).AmbulanceCard == null ? null : (this.MessageToPortavita.DispanserisationInit as AMBULANCE_CARD_RECORD).AmbulanceCard.Patient);
                        break;
                }
            }
            // Handled codes still fall through to the base implementation, whose result is
            // returned.
            return base.ExecCommand(command);
        }

        private void SentToPortavita()
        {
            // Changes on the record or flagged by _IsDirty must be saved before sending; answering
            // No, or a DoSave that returns false, leaves without sending.
            if (MessageToPortavita.IsModified(true) || _IsDirty)
            {
                DialogResult res = MessageBox.Show(this, "Для продолжения необходимо сохранить форму.\n\rСохранить данные?", "Сохранение", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.No)
                    return;
                else
                {
                    if (!this.DoSave())
                        return;
                }
            }

            // Runs the named process on the current message; the success message follows once Run
            // returns.
            Process process = new Process("SendDataToPortavitaProcess", MessageToPortavita);
            process.Run();
            MessageBox.Show(this, "Данные успешно отправлены в Портавиту", "Отправка данных", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // DoRefresh reloads the record and SendFormCmdStateChanged signals that the commands
            // changed, so a status altered by sending can swap Send for Open.
            DoRefresh();
            SendFormCmdStateChanged();
        }

    }
}
