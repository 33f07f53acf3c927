/*
 * Holds static state shared by every caller of the EMDR client module: per-key sign-role and
 * certificate maps, settings flags, pending requested documents and pattern objects. Two static
 * helpers build card-note query criteria and menu commands. GetRegistrationStateCriteria filters
 * card notes by the registration state of their current REMD and/or VIMIS message. The two
 * GetOrCreate helpers look up a command by caption and create and add it only when none exists, so
 * repeated calls do not add duplicates. The constructor fills _emdrTemplateRequiredAttrs with the
 * attribute paths of an EMDR template and its document type, down to sign roles and their EHR
 * records.
 */
using System;
using System.Collections.Generic;

using PriteTra.Common;
using VCLib;
using VCLib.Common;
using VCLib.Client;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using PriteTra.Client.ClientModules.UI;
using PriteTra.Client.Controls;
using PriteTra.Client.Diagnostics;
using PriteTra.Common.Configuration;
using PriteTra.Common.Diagnostics;
using PriteTra.Common.UI;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Interop;
using PriteTra.Processes;
using PriteTra.UI.Common;
using PriteTra.UI.Controls;
using PriteTra.UI.Controls.Docking;
using PriteTra.UI.Messaging;
using AKUZ.Entities;
using AKUZ.Messaging;
using AKUZ.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Client
{
    internal partial class EMDRClientModule : ClientModuleBase, PriteTra.ICommandsProvider
    {
        public static ComponentKey Key = new ComponentKey("AKUZ", "EMDRClientModule");
        /// <summary>
        /// Static, so one map serves the whole process; the outer string key selects a set of POST
        /// to POST_SIGN_ROLE pairs, and Add on an existing key throws, as with any Dictionary.
        /// </summary>
        public static Dictionary<string, Dictionary<POST, POST_SIGN_ROLE>> PostSignRoles = new Dictionary<string, Dictionary<POST, POST_SIGN_ROLE>>();
        /// <summary>
        /// Certificates keyed by string with the default ordinal comparer, so keys that differ only
        /// in case are distinct entries.
        /// </summary>
        public static Dictionary<string, System.Security.Cryptography.X509Certificates.X509Certificate2> Certificates = new Dictionary<string, System.Security.Cryptography.X509Certificates.X509Certificate2>();
        public static bool BackgroundCnActionStarted = false;
        internal static bool OnCloseArchiving = false;
        /// <summary>
        /// These flags can be set only from inside this class, and each one starts as false.
        /// </summary>
        public static bool HideSettings { get; private set; } = false;
        public static bool DisabledHashCert { get; private set; } = false;
        public static bool ShowAllFolders { get; private set; } = false;
        public static bool SystemErrorFolder { get; private set; } = false;
        /// <summary>
        /// Each string key pairs the form a document was requested for with an associated object.
        /// </summary>
        public static Dictionary<string, KeyValuePair<BaseForm, object>> RequestedDocs = new Dictionary<string, KeyValuePair<BaseForm, object>>();
        public static PersonalSignatureMessaging PersSignForRequests = null;
        public static Dictionary<string, object> ActionPatternObjects = new Dictionary<string, object>();
        public static Lexem CurUserIndoxCriteria = null;

        /// <summary>
        /// With addressSpecified true (the default), remd picks one path: the actual REMD message's
        /// registration state when true, the VIMIS one when false. With addressSpecified false,
        /// remd is ignored and an Or criteria accepts either message. Example: state 3,
        /// addressSpecified false matches a note whose VIMIS message is in state 3 even if its REMD
        /// message is not.
        /// </summary>
        internal static Criteria GetRegistrationStateCriteria(int state, bool remd, bool addressSpecified = true)
        {
            Criteria crit;
            if (addressSpecified)
            {
                crit = new Criteria();
                if (remd)
                {
                    crit.Add(new Criterion(new Path(new Step[] { CARD_NOTE.silActualRemdEmdrMessage, EMDR_MESSAGE.sichRegistrationState }), new ConstOperand(state) { }));
                }
                else
                {
                    crit.Add(new Criterion(new Path(new Step[] { CARD_NOTE.silActualVimisEmdrMessage, EMDR_MESSAGE.sichRegistrationState }), new ConstOperand(state) { }));
                }
            }
            else
            {
                // Or is required here because one note may have only one of the two messages in
                // the given state.
                crit = new Criteria(ConditionType.Or);
                crit.Add(new Criterion(new Path(new Step[] { CARD_NOTE.silActualVimisEmdrMessage, EMDR_MESSAGE.sichRegistrationState }), new ConstOperand(state) { }));
                crit.Add(new Criterion(new Path(new Step[] { CARD_NOTE.silActualRemdEmdrMessage, EMDR_MESSAGE.sichRegistrationState }), new ConstOperand(state) { }));
            }
            return crit;
        }

        /// <summary>
        /// Looks the command up by caption in Folder; if it exists, every other argument is ignored
        /// and the existing command is returned unchanged. Otherwise a process named procName gets
        /// the filters, caption, context, mode and type as parameters and is wrapped in a
        /// ProcessCommand named name. Folder itself is never reassigned; only its Commands
        /// collection grows.
        /// </summary>
        internal static RootCommand GetOrCreateCardNotesFolderCommand(ref RootCommand Folder, Lexem hiddenFilterLexem, string caption, string context, Lexem prefFilter, string name, string procName, ListCardNotesForm.ListCardNotesFormMode mode, ListCardNotesForm.ListCardNotesFormType type = ListCardNotesForm.ListCardNotesFormType.remd)
        {
            // The "as" cast returns null for a caption held by a non-RootCommand entry, so in that
            // case a second entry with the same caption is added.
            RootCommand rootCommand = Folder.Commands.GetCommand(caption) as RootCommand;
            if (rootCommand == null)
            {
                VCLib.Common.Process process = new VCLib.Common.Process(procName);
                process.SetParameterValue("hiddenFilterLexem", hiddenFilterLexem);
                process.SetParameterValue("caption", caption);
                process.SetParameterValue("context", context);
                process.SetParameterValue("preferedFilter", prefFilter);
                process.SetParameterValue("mode", mode);
                process.SetParameterValue("type", type);
                rootCommand = RootCommand.CreateForAction(new ProcessCommand(name, process));
                Folder.Commands.Add(rootCommand);
            }
            return rootCommand;
        }

        /// <summary>
        /// Same get-or-create by caption; a new entry opens a multi-select CARD_NOTE list with
        /// inboxGroupByTypeCriteria as the hidden filter and prefFilter as the preferred one.
        /// </summary>
        internal static RootCommand GetOrCreateCardNoteListCommand(ref RootCommand remdOrAemdFolder, StandardListFormParameters slfp, Lexem inboxGroupByTypeCriteria, string caption, string context, Lexem prefFilter)
        {
            RootCommand inbox = remdOrAemdFolder.Commands.GetCommand(caption) as RootCommand;
            if (inbox == null)
            {
                slfp = new StandardListFormParameters();
                slfp.Caption = caption;
                slfp.Entity = CARD_NOTE._Entity;
                slfp.Context = context;
                slfp.MultiSelect = true;
                slfp.HiddenFilterLexem = inboxGroupByTypeCriteria;
                slfp.PreferedFilterLexem = prefFilter;
                inbox = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(slfp));
                remdOrAemdFolder.Commands.Add(inbox);
            }
            return inbox;
        }

        public EMDRClientModule()
        {
            // Multi-step paths below go from the template through its references, so one
            // collection covers the template, its document type and nested records.
            _emdrTemplateRequiredAttrs = new PathsCollection();
            _emdrTemplateRequiredAttrs.Add(new Path(VCLib.Entities.FILE.siaName));
            _emdrTemplateRequiredAttrs.Add(new Path(VCLib.Entities.FILE.siaContent));
            _emdrTemplateRequiredAttrs.Add(new Path(VCLib.Entities.FILE.siaFileDescription));
            _emdrTemplateRequiredAttrs.Add(new Path(EMDR_TEMPLATE.sichOutputFormat));
            _emdrTemplateRequiredAttrs.Add(new Path(EMDR_TEMPLATE.sichReportProcessingWay));
            // Two steps: through the template's report file format reference to that format's
            // handler name.
            _emdrTemplateRequiredAttrs.Add(new Path(EMDR_TEMPLATE.sipReportFileFormat, VCLib.Entities.ReportFileFormat.siaHandlerName));
            _emdrTemplateRequiredAttrs.Add(new Path(EMDR_TEMPLATE.siaLexem));
            _emdrTemplateRequiredAttrs.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.siaCode));
            _emdrTemplateRequiredAttrs.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.silSchematronFile));
            _emdrTemplateRequiredAttrs.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.siaIsSemd));
            _emdrTemplateRequiredAttrs.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.siaName));
            _emdrTemplateRequiredAttrs.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.siaIsSemd));
            _emdrTemplateRequiredAttrs.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sichWhereToSend));
            _emdrTemplateRequiredAttrs.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sichVimisProfiles));
            // Three steps pass through the document type's sign roles collection to a field of
            // each role.
            _emdrTemplateRequiredAttrs.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sichSignType));
            _emdrTemplateRequiredAttrs.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.siaMax));
            _emdrTemplateRequiredAttrs.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.siaMin));
            // Four steps reach the EHR_RUS_RL682 record of each sign role; the next two lines take
            // its code and name the same way.
            _emdrTemplateRequiredAttrs.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR.Entities.EHR_RUS_RL682.siaIdEHR));
            _emdrTemplateRequiredAttrs.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR.Entities.EHR_RUS_RL682.siaCodeEHR));
            _emdrTemplateRequiredAttrs.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sicSignRoles, SIGN_ROLE.sipEhrRus, EHR.Entities.EHR_RUS_RL682.siaNameEHR));
            _emdrTemplateRequiredAttrs.Add(new Path(EMDR_TEMPLATE.sipConvertionFromEntity));
            _emdrTemplateRequiredAttrs.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sipSemdEntity));
            _emdrTemplateRequiredAttrs.Add(new Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusNjatrjirhq));
            _emdrTemplateRequiredAttrs.Add(new Path(EMDR_TEMPLATE.siaPrefillLexemForCardNote));
        }
    }
}
