/*
 * Declares a client module that tells the host which processes it handles and which it wants to be
 * notified about, and adds a toolbar entry for medical documentation. GetProcessKeys and
 * GetNotifyKeys each start from the base class list and append keys. Many keys are repeated once
 * for every name in CARD_NOTE.CardNoteEntities, so the lists grow with that collection.
 * AppendMedicalDocumentationCommands links the two parts: the command it adds raises
 * "OpenTemplatesList", which GetProcessKeys registers, and the data that form needs is placed in
 * SelectEmdrTemplateForm beforehand.
 */
#region

using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.BaseObjects;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.EntityCore;
using PriteTra.Expression;
using STOR.Entities;
using VCLib.Client;
using VCLib.Common;
using VCLib.Common.Utility;
using Path = PriteTra.Expression.Path;
using Process = VCLib.Common.Process;

#endregion

namespace AKUZ.Client
{
    internal partial class EMDRClientModule : ClientModuleBase, ICommandsProvider
    {
        /// <summary>
        /// Context key strings. All of them are public except EMDR_CARD_NOTE_CONTEXT, which is
        /// private to this class.
        /// </summary>
        public const string ASYNC_SENDING_CONTEXT = "AsyncSendingContext";
        public const string USER_FOLDER_OPENING = "emdr_user_folder_opening_context";

        private const string EMDR_CARD_NOTE_CONTEXT = "emdr_card_note";
        public const string EMDR_CARD_NOTE_MO_SIGN = "emdr_card_note_mo_sign";
        public const string EMDR_WITH_ERROR_CONTEXT = "emdr_with_error";
        public const string EMDR_SENT_CONTEXT = "emdr_sent_context";

        /// <summary>
        /// Russian display captions for the document folders: personal-signature inbox,
        /// MO-signature inbox, delayed, sent, registered, erroneous and deleted.
        /// </summary>
        private const string INBOX_PS = "Входящие для персональной подписи";
        private const string INBOX_MOS = "Входящие для подписи МО";
        private const string DELAYED = "Отложенные";
        private const string SENT = "Отправленные";
        private const string REGISTRED = "Зарегистрированные";
        private const string WITH_ERRORS = "Ошибочные";
        private const string DELETED = "Удаленные";

        /// <summary>
        /// Dictionary code value that identifies the head doctor entry.
        /// </summary>
        public const string HEAD_DOCTOR_DICT_CODE_VALUE = "HEAD_DOCTOR";

        readonly PathsCollection _emdrTemplateRequiredAttrs;

        /// <summary>
        /// Adds a text-only "Мед. документация" toolbar button and then stores the card record,
        /// owner form, request type, template map and attribute hash in SelectEmdrTemplateForm. The
        /// form therefore has its data before the button's "OpenTemplatesList" process can run.
        /// </summary>
        public static void AppendMedicalDocumentationCommands(
            CommandCollection collection,
            AMBULANCE_CARD_RECORD acr, AKUZDataForm owner,
            CommandsRequestType requestType,
            Dictionary<EMDR_TEMPLATE, KeyValuePair<bool, bool>> templates,
            Dictionary<string, Dictionary<Path, int?>> attrsHash)
        {
            // The button carries a Process with a null argument. The two nulls passed to
            // AddToToolBar leave the other placement options at their defaults.
            collection.AddToToolBar(
                    new ProcessCommand("Мед. документация", new Process("OpenTemplatesList", null)),
                    null, null, CommandDisplayStyle.Text);

            // Runs after the button is added, so each call replaces what the form holds with this
            // card's data.
            SelectEmdrTemplateForm.SetDataForUpdate(acr, owner, requestType, templates, attrsHash);
        }

        /// <summary>
        /// Each ProcessKey pairs a process or command name with an entity name, or with null or
        /// nothing when the process is not tied to an entity. For example, with three card-note
        /// entities the nine per-entity loops add 27 keys on top of the fixed ones.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var pk = base.GetProcessKeys();

            pk.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DOCUMENT_PACKET_CREATION"));
            pk.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ASSOTIATED_DOC_SIGNER_INFO"));
            pk.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CARD_NOTE_ASSOCIATION"));
            pk.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EMDR_DOC_TYPE"));
            pk.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EMDR_ASSOTIATED_DOCS_CONDITION"));
            // Registers form opening for every card-note entity type.
            foreach (var item in CARD_NOTE.CardNoteEntities)
            {
                pk.Add(new ProcessKey("COMMAND_OPEN_FORM", item));
            }

            pk.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EMDR_DOC_TYPE"));
            pk.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SIGN_ROLE"));
            pk.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.POST_SIGN_ROLE"));
            pk.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EMDR_MESSAGE"));
            pk.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EMDR_MESSAGE_TRANSLATE_ERROR"));
            // Signing, registration-state, regeneration, patient-data-change and recreate
            // processes are each registered once per card-note entity.
            foreach (var item in CARD_NOTE.CardNoteEntities) {
                pk.Add(new ProcessKey("SignSendCardNote", item)); }
            foreach (var item in CARD_NOTE.CardNoteEntities) {
                pk.Add(new ProcessKey("SignSendCardNoteAsMO", item)); }
            foreach (var item in CARD_NOTE.CardNoteEntities) {
                pk.Add(new ProcessKey("SignSendCardNoteConcreteUser", item)); }
            foreach (var item in CARD_NOTE.CardNoteEntities) {
                pk.Add(new ProcessKey("SignSendCardNoteConcreteUserAsMO", item)); }
            foreach (var item in CARD_NOTE.CardNoteEntities) {
                pk.Add(new ProcessKey("RequestRegistrationState", item)); }
            foreach (var item in CARD_NOTE.CardNoteEntities) {
                pk.Add(new ProcessKey("DegenerateCdaDocProcessName", item)); }
            foreach (var item in CARD_NOTE.CardNoteEntities) {
                pk.Add(new ProcessKey("ChangeDataInGIPForCardNotePatientAndResendDocument", item)); }
            foreach (var item in CARD_NOTE.CardNoteEntities) {
                pk.Add(new ProcessKey("RecreateDocumentProcessName", item)); }
            // Background processes and their result processes are registered in pairs, with no
            // entity attached.
            pk.Add(new ProcessKey("UnSignDocumentBackgroundProcessName", null));
            pk.Add(new ProcessKey("UnSignDocumentBackgroundResultProcessName", null));
            pk.Add(new ProcessKey("ResendDocumentBackgroundProcess", null));
            pk.Add(new ProcessKey("ResendDocumentBackgroundResultProcess", null));
            pk.Add(new ProcessKey("CreateCardNoteAsyncProcess", null));
            pk.Add(new ProcessKey("SemdRecipeFormProcess"));
            pk.Add(new ProcessKey("ListCardNotesForm"));
            pk.Add(new ProcessKey("GlobalCreateCardNoteAsyncForRecipeProcess"));

            pk.Add(new ProcessKey("CommandCardNoteOpenFormProcess"));
            pk.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EMDR_TEMPLATE"));
            pk.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CARD_NOTE_SENDING_RETRY"));
            pk.Add(new ProcessKey("PostSemdRolesProcess", null));
            pk.Add(new ProcessKey("PostSemdRolesV2Process", null));
            pk.Add(new ProcessKey("DegenerateCardnotesBackgroundProcess", null));
            pk.Add(new ProcessKey("DegenerateCardnotesBackgroundResultProcess", null));
            pk.Add(new ProcessKey("GetContentBackground", null));
            pk.Add(new ProcessKey("GetAssociatedDocsBackgroundProcess", null));
            pk.Add(new ProcessKey("SignCardNoteBackgroundProcess", null));
            pk.Add(new ProcessKey("SignCardNoteBackgroundResultProcess", null));
            pk.Add(new ProcessKey("FillItems", null));
            pk.Add(new ProcessKey("DELETE_MSE", null));
            // Lets the module receive the process raised by the toolbar button from
            // AppendMedicalDocumentationCommands.
            pk.Add(new ProcessKey("OpenTemplatesList", null));

            return pk;
        }

        /// <summary>
        /// Notification is requested for opening the template form, every card-note entity form and
        /// the message form.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            var pk = base.GetNotifyKeys();
            pk.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EMDR_TEMPLATE"));
            foreach (var item in CARD_NOTE.CardNoteEntities) {
                pk.Add(new ProcessKey("COMMAND_OPEN_FORM", item)); }
            pk.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EMDR_MESSAGE"));
            return pk;
        }
    }
}
