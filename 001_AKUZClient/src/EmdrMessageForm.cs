/*
 * Shows one EMDR_MESSAGE read-only and lets the user resend the document it belongs to, either
 * directly or after first sending the patient's data through the "HL7PIX_SendPatient" process.
 * CustomInitControls binds each control to one message attribute. GetRequiredAttributes makes the
 * registration state of this message and of every message of the same card note available, which
 * RefreshData uses once to decide whether the resend link is enabled. Both link handlers end in
 * ResendMessage, which compares the card note's actual message before and after the resend process
 * to choose what to report.
 */
using System;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using Expr = PriteTra.Expression;
using PriteTra.Common;

namespace AKUZ.Client
{
    public partial class EmdrMessageForm : AKUZDataForm
    {
        #region Data Fields

        /// <summary>
        /// The form's bound data object, cast with an explicit cast, so a bound object of another
        /// type throws InvalidCastException.
        /// </summary>
        private EMDR_MESSAGE EmdrMessage
        {
            get { return (EMDR_MESSAGE) DataObjectAtPath; }
        }

        #endregion Data Fields

        public EmdrMessageForm()
        {
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// Each control gets its attribute path and is then connected to the form; the two combo
        /// boxes take the sich-prefixed choice paths.
        /// </summary>
        protected override void CustomInitControls()
        {
            MessageIDDbcTextBox.SetDataPath(EMDR_MESSAGE.siaMessageID);
            Connect(MessageIDDbcTextBox);
            EmdrIDDbcTextBox.SetDataPath(EMDR_MESSAGE.siaEmdrID);
            Connect(EmdrIDDbcTextBox);
            RegistrationDateVCLibDateBox.SetDataPath(EMDR_MESSAGE.siaRegistrationDate);
            Connect(RegistrationDateVCLibDateBox);
            StoreTillDateVCLibDateBox.SetDataPath(EMDR_MESSAGE.siaStoreTillDate);
            Connect(StoreTillDateVCLibDateBox);
            WarningsDbcTextBox.SetDataPath(EMDR_MESSAGE.siaHumanReadableError);
            Connect(WarningsDbcTextBox);
            CreatedDateVCLibDateBox.SetDataPath(EMDR_MESSAGE.siaCreatedDate);
            Connect(CreatedDateVCLibDateBox);
            RegistrationStateDbcComboBoxTbl.SetDataPath(EMDR_MESSAGE.sichRegistrationState);
            Connect(RegistrationStateDbcComboBoxTbl);
            AssociationTypeDbcComboBoxTbl.SetDataPath(EMDR_MESSAGE.sichAssociationType);
            Connect(AssociationTypeDbcComboBoxTbl);
            DocumentVersionDbcTextBox.SetDataPath(EMDR_MESSAGE.siaDocumentVersion);
            Connect(DocumentVersionDbcTextBox);
        }

        /// <summary>
        /// Adds the registration state of every message of the card note, which RefreshData
        /// iterates, plus this message's own state.
        /// </summary>
        public override Expr.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            Expr.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            requiredAttributes.Add(new Expr.Path(
                EMDR_MESSAGE.sipCardNote,
                CARD_NOTE.sicEmdrMessages,
                EMDR_MESSAGE.sichRegistrationState
                ));
            requiredAttributes.Add(EMDR_MESSAGE.sichRegistrationState);
            return requiredAttributes;
        }

        /// <summary>
        /// Makes RefreshData set the resend link only on the first refresh, so later refreshes do
        /// not override the state the link handlers set.
        /// </summary>
        private bool firstRefresh = true;

        public override void RefreshData()
        {
            base.RefreshData();
            if (firstRefresh)
            {
                firstRefresh = false;
                bool refreshResult = false;
                // Scans all messages of the card note, this one included; a single message with
                // registration state 3 is enough to disable the resend link.
                foreach (EMDR_MESSAGE emdrMessage in EmdrMessage.CardNote.EmdrMessages)
                {
                    if (emdrMessage.RegistrationState.Value == 3)
                    {
                        refreshResult = true;
                        break;
                    }
                }

                if (refreshResult)
                {
                    ResendMessageLinkLabel.Enabled = false;
                }
                else
                {
                    ResendMessageLinkLabel.Enabled = true;
                }
            }
        }

        #endregion Methods

        /// <summary>
        /// Изменение данных в ГИП и переотправка документа ЭМД
        /// </summary>
        private void GipRequestLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            string resendDocumentCaption = "Отправка в ГИП и переотправка документа";
            try
            {
                VCLib.Common.Process updatePatientProcess = new VCLib.Common.Process("HL7PIX_SendPatient");
                // Adds the path down to the patient's SNILS before fetching, so that value is
                // loaded when the process runs on the ambulance card.
                EmdrMessage.FetchAttributes.Add(new PriteTra.Expression.Path(
                    EMDR_MESSAGE.sipCardNote,
                    AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient,
                    PATIENT.sipSNILS,
                    SNILS.siaSnils
                    ));
                EmdrMessage.Fetch(false);
                // The card note is cast to AMBULANCE_CARD_RECORD, so a card note of another type
                // throws here and ends up in the catch block's message box.
                updatePatientProcess.Object = ((AMBULANCE_CARD_RECORD)EmdrMessage.CardNote).AmbulanceCard;
                updatePatientProcess.SetParameterValue("necessarilySend", true);
                // The process output is indexed by the process itself; a string result is taken as
                // an error text and stops before resending, while any other result, null included,
                // counts as success.
                object updatingResult = updatePatientProcess.Run()[updatePatientProcess];
                string updatingResultString;
                if (updatingResult != null && (updatingResultString = updatingResult as string) != null)
                {
                    MessageBox.Show(updatingResultString + "." + Environment.NewLine + "Документ не переотправлен.",
                        resendDocumentCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string updateMessage = "Данные пациента успешно обновлены в ГИП" + Environment.NewLine;
                // The resend link is disabled before resending; ResendMessage enables it again
                // only when the resend process returns true.
                ResendMessageLinkLabel.Enabled = false;
                ResendMessage(resendDocumentCaption, updateMessage);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, resendDocumentCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Переотправка документа ЭМД
        /// </summary>
        private void ResendMessageLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Called without caption or message, so the dialogs use their default captions and
                // the null message concatenates as an empty string, e.g. "Документ отправлен
                // успешно." alone.
                ResendMessage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Does nothing and shows nothing when the card note has no actual message. Otherwise it
        /// runs the resend process and fetches the card note again to see whether a new actual
        /// message appeared.
        /// </summary>
        private void ResendMessage(string caption = null, string message = null)
        {
            CARD_NOTE cardNote = (EmdrMessage).CardNote;
            // Replaces the fetch list with only the two actual-message links, so the following
            // Fetch loads just those.
            cardNote.FetchAttributes = new Expr.PathsCollection()
            {
                CARD_NOTE.silActualRemdEmdrMessage,
                CARD_NOTE.silActualVimisEmdrMessage
            };
            cardNote.Fetch(true);
            // The REMD actual message is preferred; the VIMIS one is used only when there is no
            // REMD message.
            EMDR_MESSAGE oldActualMessage = cardNote.GetAttribute(CARD_NOTE.silActualRemdEmdrMessage) as EMDR_MESSAGE;
            if (oldActualMessage == null)
                oldActualMessage = cardNote.GetAttribute(CARD_NOTE.silActualVimisEmdrMessage) as EMDR_MESSAGE;
            if (oldActualMessage != null)
            {
                VCLib.Common.Process resendDocumentProcess = EMDRIntegrationProcess.CreateResendDocumentProcess(EmdrMessage);
                VCLib.Common.ProcessOutput resendDocProcessOutput = resendDocumentProcess.Run();
                bool resendingResult = true;
                // A string output from the resend process is treated as a server error text and
                // marks the result as failed.
                string resendingErrorString = resendDocProcessOutput[resendDocumentProcess] as string;
                if (resendingErrorString != null)
                    resendingResult = false;
                else
                    resendingErrorString = null;

                bool resend;
                object resendProcessResult = resendDocProcessOutput[resendDocumentProcess];
                // A boolean output of false means the document was not resent; the user is told
                // and the method returns before refetching. A true output re-enables the resend
                // link. A string or other output skips this block.
                if (resendProcessResult is bool)
                {
                    resend = (bool)resendProcessResult;
                    if (!resend)
                    {
                        MessageBox.Show("Документ не был переотправлен, так как документ уже был зарегистрирован " +
                            "или уже находится в обработке",
                            caption ?? "Отправка документа", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    ResendMessageLinkLabel.Enabled = true;
                }
                // The second fetch uses the same fetch list, so the actual message read here can
                // be compared with the one read before the process ran.
                cardNote.Fetch(true);
                EMDR_MESSAGE resultActualMessage = cardNote.GetAttribute(CARD_NOTE.silActualRemdEmdrMessage) as EMDR_MESSAGE;
                if (resultActualMessage == null)
                    resultActualMessage = cardNote.GetAttribute(CARD_NOTE.silActualVimisEmdrMessage) as EMDR_MESSAGE;

                // When the actual message has not changed, only a plain result box is shown, with
                // an information icon on success and an error icon with the server text on
                // failure.
                if (resultActualMessage.EqualsTo(oldActualMessage))
                {
                    string sendingResultText = resendingResult
                        ? message + "Документ отправлен успешно."
                        : "При отправке документа произошла ошибка на сервере. " + resendingErrorString;
                    MessageBoxIcon sendIcon = resendingResult ? MessageBoxIcon.Information : MessageBoxIcon.Error;
                    MessageBox.Show(sendingResultText, caption ?? "Отправка документа",
                        MessageBoxButtons.OK, sendIcon);
                }
                else
                {
                    string resendingResultText = resendingResult
                        ? message + "Документ переотправлен успешно."
                        : "При переотправке документа произошла ошибка.";
                    // When a new actual message exists, the user is asked whether to open it, with
                    // a question icon on success and an error icon on failure.
                    MessageBoxIcon resendIcon = resendingResult ? MessageBoxIcon.Question : MessageBoxIcon.Error;
                    if (MessageBox.Show(
                            resendingResultText + " Открыть последний результат регистрации?",
                            caption ?? "Переотправка документа",
                            MessageBoxButtons.YesNo,
                            resendIcon,
                            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Opens the new actual message in a form under the "emdr_card_note" name,
                        // passing this form's modal state.
                        PriteTra.Processes.UI.OpenFormProcess.Run(resultActualMessage, InModalState, "emdr_card_note");
                    }
                }
            }
        }
    }
}
