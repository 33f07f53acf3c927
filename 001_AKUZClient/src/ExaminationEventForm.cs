/*
 * Edits an examination event and adds a "Мед. документация" group to its command set, with one
 * create or open command for each medical documentation template that passes its filters.
 * DefineCommands calls AppendMedicalDocumentationCommands only when the EMDR client module is
 * loaded and the data object is an EXAMINATION_BASE. That method caches the templates in
 * emdrTemplateList and searches the route map's card notes for the newest live note made from each
 * template. A found note gives an open command; otherwise a create command carries a process built
 * by CreateCardNoteAsyncProcess, which ExecCommand intercepts to save the form, run the process
 * and refresh.
 */
using AKUZ.Entities;
using EMDR;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Exceptions;
using AKUZ.Common;
using VCLib.Client;
using VMP.Entities;

namespace AKUZ.Client
{
    public partial class ExaminationEventForm : AKUZDataForm
    {
        private PriteTra.Expression.Path _DIRECTOR_PATH;
        private DIRECTION_BASE directionForDelete;
        /// <summary>
        /// Casts DataObjectAtPath directly, so any other object type throws InvalidCastException on
        /// first use.
        /// </summary>
        EXAMINATION_BASE Event => (EXAMINATION_BASE)DataObjectAtPath;
        public bool NoDirection = false;
        private bool _internalRefresh;
        private bool _userChanged;
        private bool firstRefresh = false;
        private bool _button1Clicked = false;
        /// <summary>
        /// Caches the templates between command builds; its Count is read without a null check, so
        /// it must already hold a list when DefineCommands first runs.
        /// </summary>
        private List<EMDR_TEMPLATE> emdrTemplateList;
        private bool FillServicesFlag;
        private bool isRehab;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.VCLibListView NotOwnedDocsListView;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcComboBoxTbl EventPerposeComboBox;
        private PriteTra.UI.DbcComboBoxTbl DirectorDORDERELComboBox;
        private PriteTra.UI.VCLibLinkBox ExaminationViewLinkBox;
        private PriteTra.UI.VCLibDateBox EventDateDTP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibDateBox DirectionDateDTP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private PriteTra.UI.DbcCheckBox ConsentOfRepresentativeСheckBox;
        private System.Windows.Forms.LinkLabel linkLabel;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox3;
        private PriteTra.UI.VCLibListView DiagnosticsEntryesListView;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.ColumnHeader columnHeader30;
        private System.Windows.Forms.ColumnHeader columnHeader32;
        private System.Windows.Forms.ColumnHeader columnHeader29;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button DeleteRouteMapButton;
        private System.Windows.Forms.ColumnHeader DocName;
        private System.Windows.Forms.LinkLabel EditDocs;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.SplitContainer DocsEventsSplitContainer;
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label DateTextLabel;
        private PriteTra.UI.DbcLabel AgeLabel;
        private PriteTra.UI.VCLibDateBox ExecutionDateVCLibDateBox;
        private System.Windows.Forms.Label PreviousAmbulanceEventLabel;
        private System.Windows.Forms.LinkLabel SelectionLinkLabel;
        private System.Windows.Forms.Label CurseLabel;
        private PriteTra.UI.VCLibLinkBox ClinicalExaminationItemLinkBox;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.VCLibLinkBox DispResultVCLibLinkBox;
        private System.Windows.Forms.Button DirectionButton;
        private System.Windows.Forms.TabPage tabPage4;
        private PriteTra.UI.DbcListView2 CardNotesDbcListView2;
        private System.Windows.Forms.Button Refreshbutton;
        private System.Windows.Forms.TabPage tabPage2;
        private ExaminationEventTabForm tabForm;
        private PriteTra.UI.DbcDataGridView AppointmentsDataGridView;

        /// <summary>
        /// Handles only process commands named "CreateCardNoteAsyncProcess", matching the name
        /// given in CreateCardNoteAsyncProcess; every other command goes to the base form.
        /// </summary>
        public override object ExecCommand(Command command)
        {
            if (command is ProcessCommand pCmd && pCmd.ProcessName == "CreateCardNoteAsyncProcess")
            {
                // The route map may sit on the event itself or on its AmbulanceEvent; only the
                // presence check matters here, and the out value is not used further.
                if (!TryGetRouteMap(out var anketa))
                {
                    System.Windows.Forms.MessageBox.Show("Для создания мед. документации анкета должна быть заполнена", "Внимание", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return null;
                }
                //Перед созданием КЗ нужно сохранить форму
                Save();
                // The command's own process is cloned before running, and the clone is also the
                // key for reading the result out of the map that Run returns.
                VCLib.Common.Process process = pCmd.Process.Clone() as VCLib.Common.Process;
                var objectsList = process.Run();
                if (objectsList[process] is CARD_NOTE)//Если мед.док успешно создан, то обновляем родительскую форму
                {
                    // Notifies command state, marks the form dirty and reloads, so the next
                    // command build finds the new note and offers "Открыть" instead of "Создать".
                    SendContextCmdStateChanged();
                    SetDirty();
                    RefreshData();
                }
                return null;
            }
            return base.ExecCommand(command);
        }

        /// <summary>
        /// Base commands come first; the documentation group is added only on top of them, and
        /// either early return leaves the base set unchanged.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            base.DefineCommands(collection, bo, context, requestType);

            if (!EMDRClientModule.IsLoaded)
            {
                return;
            }

            if (!(DataObject is EXAMINATION_BASE examinationBase))
            {
                return;
            }

            AppendMedicalDocumentationCommands(collection, examinationBase, this, requestType);
        }

        /// <summary>
        /// Builds one entry per template in the "Мед. документация" root; the same code serves both
        /// toolbar and context menu, with requestType choosing which filters apply.
        /// </summary>
        private void AppendMedicalDocumentationCommands(CommandCollection collection, EXAMINATION_BASE examinationBase, AKUZDataForm owner, CommandsRequestType requestType)
        {
            // Templates are requested only while the cache is empty, with the examination's
            // description index as the conversion source.
            if (emdrTemplateList.Count == 0)
            {
                var conversionIndexes = new List<int>() { examinationBase.Description.Index };
                VCLib.Common.Process process = new VCLib.Common.Process("GetEMDRTemplatesProcess");
                process.SendOnServer = false;
                process.SetParameterValue("ConvertionFromEntity", conversionIndexes);
                process.SetParameterValue("context", owner.Context);
                var templates = process.Run()[process] as List<EMDR_TEMPLATE>;

                // A null or empty result leaves the cache as it was, so the request is repeated on
                // every later command build until it returns templates.
                if (templates?.Count > 0)
                {
                    emdrTemplateList = templates;
                }
            }

            if (emdrTemplateList.Count > 0)
            {
                CommandCollection rootCommands = null;

                foreach (var emdrTemplate in emdrTemplateList)
                {
                    // Every template is refetched on each build with its auto-creating flag and
                    // its doc type's IsSemd flag.
                    emdrTemplate.FetchAttributes = new PriteTra.Expression.PathsCollection()
                    {
                        EMDR_TEMPLATE.siaAutoCreating,
                        new PriteTra.Expression.Path(EMDR_TEMPLATE.sipEmdrDocType, EMDR_DOC_TYPE.siaIsSemd)
                    };
                    emdrTemplate.Fetch();

                    // The root is obtained and cleared once, at the first template, so entries
                    // from an earlier build are dropped; with no templates the old root is never
                    // touched.
                    if (rootCommands == null)
                    {
                        rootCommands = collection.GetRootForToolBar("Мед. документация").Commands;
                        if (rootCommands.Count > 0)
                            rootCommands.Clear();
                    }

                    var fetchPathCollection = new PriteTra.Expression.PathsCollection();

                    // The show filter runs only for context menus; toolbar requests skip straight
                    // to the trigger check.
                    if (requestType == CommandsRequestType.ContextMenu)
                    {
                        var cmpExpr = emdrTemplate.CompiledShowLexem;
                        if (cmpExpr != null)
                        {
                            // The examination is fetched with exactly the attributes the compiled
                            // lexem reads, so the evaluation works on loaded values.
                            fetchPathCollection.Add(PriteTra.Expression.LexemProcessor.GetRequiredAttributes(cmpExpr));
                            examinationBase.FetchAttributes = fetchPathCollection;
                            examinationBase.Fetch();
                            try
                            {
                                var templateCanBeShowed = false;
                                // A result that is not a bool leaves templateCanBeShowed false, so
                                // the template is hidden.
                                if (emdrTemplate.CompiledShowLexem.Evaluate(examinationBase, null) is bool showParsingResult)
                                {
                                    templateCanBeShowed = showParsingResult;
                                }

                                if (!templateCanBeShowed)
                                {
                                    continue;
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failing filter is reported and skips only this template; the
                                // loop goes on with the rest.
                                ExceptionHandler.Catch(new ClientInformationException(
                                    "Произошла ошибка фильтра мед документации!",
                                    "Внутренняя ошибка",
                                    PriteTra.Common.UI.MessageBoxIcon.Error,
                                    ex));
                                continue;
                            }
                        }
                    }

                    //В контекстном меню нужно открыть ранее созданную МД или вовсе не показывать нужно, если нет мед. показаний для использования шаблона мед. док.
                    if (requestType != CommandsRequestType.ToolBar || emdrTemplate.TriggerLexem.Value == null
                        || EMDRClientModule.IsTemplateValidateByTriggerLexem(emdrTemplate, examinationBase))
                    {
                        // Reached for every non-toolbar request, and on the toolbar only when the
                        // template has no trigger lexem or its trigger validates for this
                        // examination; the label uses the file description and falls back to the
                        // template name.
                        var cardNoteTemplateName = emdrTemplate.FileDescription.Value ?? emdrTemplate.Name.Value;
                        CARD_NOTE cardNote = null;
                        // One fetch loads, for every card note on the route map, its template's
                        // required flag, its deleted flag and its posting date, which the search
                        // below reads.
                        examinationBase.FetchAttributes = new PriteTra.Expression.PathsCollection()
                        {
                            new PriteTra.Expression.Path(
                                EXAMINATION_BASE.silRouteMap,
                                AMBULANCE_CARD_RECORD.sicCardNotes,
                                CARD_NOTE.sipEmdrTemplate,
                                EMDR_TEMPLATE.siaRequiredCreating),
                            new PriteTra.Expression.Path(
                                EXAMINATION_BASE.silRouteMap,
                                AMBULANCE_CARD_RECORD.sicCardNotes,
                                CARD_NOTE.siaDeleted),
                            new PriteTra.Expression.Path(
                                EXAMINATION_BASE.silRouteMap,
                                AMBULANCE_CARD_RECORD.sicCardNotes,
                                AMBULANCE_CARD_RECORD.siaPostingDate),
                        };
                        examinationBase.Fetch();

                        // With no route map or no notes, cardNote stays null and a create command
                        // is built.
                        if (examinationBase.RouteMap != null && examinationBase.RouteMap.CardNotes.Count > 0)
                        {
                            foreach (var currNote in examinationBase.RouteMap.CardNotes)
                            {
                                if (!currNote.Deleted.Value)
                                {
                                    // A note without a template counts as no match.
                                    if (currNote.EmdrTemplate?.EqualsTo(emdrTemplate) ?? false)
                                    {
                                        //Нужно получить последнюю МД, созданную по этому шаблону в КВ(КВ из анкеты мб создана из приложения врача)
                                        if (cardNote == null || currNote.PostingDate.Value > cardNote.PostingDate.Value)
                                        {
                                            // Keeps the newest note, e.g. notes posted at 10:00
                                            // and 12:00 from this template give the 12:00 one;
                                            // since the comparison is strict, equal dates keep the
                                            // note seen first.
                                            cardNote = currNote;
                                        }
                                    }
                                }
                            }
                        }

                        if (cardNote != null)
                        {
                            // Opening an existing note runs "CommandCardNoteOpenFormProcess" with
                            // the form as owner.
                            VCLib.Common.Process process = new VCLib.Common.Process("CommandCardNoteOpenFormProcess");
                            process.SetParameterValue("Owner", owner);
                            process.SetParameterValue("CardNote", cardNote);
                            process.SendOnServer = false;
                            ProcessCommand processCommand;
                            // The " (*)" suffix marks templates whose RequiredCreating flag is
                            // set; here the flag is read from the note's template, loaded by the
                            // fetch above.
                            if (cardNote.EmdrTemplate.RequiredCreating.Value)
                            {
                                processCommand = new ProcessCommand("Открыть " + cardNoteTemplateName + " (*)", process);
                            }
                            else
                            {
                                processCommand = new ProcessCommand("Открыть " + cardNoteTemplateName, process);
                            }
                            // Only the open command sets RequiresExternalObject; create commands
                            // leave it at its default.
                            processCommand.RequiresExternalObject = true;
                            rootCommands.AddToAll(processCommand);
                        }
                        else
                        {
                            //Получаем и передаем вместе с командой МД
                            var process = CreateCardNoteAsyncProcess(examinationBase, owner, emdrTemplate, cardNoteTemplateName, openForms: true);
                            //Формируем команду каждый раз, потому что мб КВ анкеты + приложение врача, чтобы из всех случаем можно было открыть нужную форму
                            if (emdrTemplate.RequiredCreating.Value)
                            {
                                // The process is built anew on every pass, so each command carries
                                // the current examination and template.
                                rootCommands.AddToAll(new ProcessCommand("Создать " + cardNoteTemplateName + " (*)", process));
                            }
                            else
                            {
                                rootCommands.AddToAll(new ProcessCommand("Создать " + cardNoteTemplateName, process));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks at the event's own route map first, then at its AmbulanceEvent's if that is an
        /// EXAMINATION_BASE; on false, anketa is null.
        /// </summary>
        private bool TryGetRouteMap(out ANKETA anketa)
        {
            if (Event.RouteMap != null)
            {
                anketa = Event.RouteMap;
                return true;
            }

            if (Event.AmbulanceEvent is EXAMINATION_BASE examinationBase
                && examinationBase.RouteMap != null)
            {
                anketa = examinationBase.RouteMap;
                return true;
            }

            anketa = null;
            return false;
        }
        /// <summary>
        /// Only builds the process; it runs when ExecCommand receives the command, and OpenForms is
        /// passed through as given.
        /// </summary>
        private VCLib.Common.Process CreateCardNoteAsyncProcess(EXAMINATION_BASE examinationBase, AKUZDataForm owner, EMDR_TEMPLATE emdrTemplate,
                                                          string cardNoteTemplateName, bool openForms = false)
        {
            VCLib.Common.Process process = new VCLib.Common.Process("CreateCardNoteAsyncProcess");
            process.SetParameterValue("ObjectFromConvert", examinationBase);
            process.SetParameterValue("Owner", owner);
            process.SetParameterValue("OpenForms", openForms);
            process.SetParameterValue("EMDRTemplate", emdrTemplate);
            process.SetParameterValue("CardNoteName", cardNoteTemplateName);
            // Maps the key "AKUZ.CARD_NOTE" to four named values, all read from Event rather than
            // from the examinationBase argument, so they describe the form's own event even when
            // the two objects differ.
            var paramsDictionary = new Dictionary<string, Dictionary<string, object>>()
            {
                {
                    "AKUZ.CARD_NOTE", new Dictionary<string, object>()
                    {
                        { "AmbulanceCard",      Event.AmbulanceCard },
                        { "Descr",              Event.Description.Description},
                        { "EmdrBaseObjectID",   Event.PrimaryKeyAsString },
                        { "EmdrBaseObjectName", Event.Description.Name }
                    }
                }
            };
            // The nested dictionary travels as one parameter next to the five set above.
            process.SetParameterValue("ParamsDict", paramsDictionary);
            return process;
        }
    }
}
