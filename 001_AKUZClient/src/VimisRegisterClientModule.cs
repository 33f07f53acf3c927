/*
 * Adds VIMIS register folders to the client navigation tree according to feature flags. It also
 * handles the client-side processes that open register and consolidation-setting forms, open card
 * note files, start a rebuild of consolidated info and export settings to an XML file.
 * InitializeModule reads the feature table and stores the flags in fields. Prepare and
 * DefineCommands consult those flags later, so a register type whose flag is off gets neither a
 * folder command nor a form. Export runs in two steps: Prepare starts the export process, and
 * PostExecute writes the bytes it returns to the chosen path.
 */
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Client;
using VCLib.Client.UserInterface;
using System;
using PriteTra.Common.UI;
using AKUZ.Entities;
using PriteTra.Client.ClientModules;
using System.Collections.Generic;
using VCLib.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.Collections;
using System.Windows.Forms;
using PriteTra.Processes.UI;

using PriteTra;
namespace AKUZ.Client
{
    using AKUZ.Client.CustomControls;
    using VCLib.Entities;
    using PriteTra.Description;

    /// <summary>
    /// Подсистема состоит из:<br/>
    /// * форма просмотра случаев лечения пациентов<br/>
    /// </summary>
    class VimisRegisterClientModule : ClientModuleBase, ICommandsProvider
    {
        /// <summary>
        /// DefineCommands checks this context name: a card note requested with it gets an empty
        /// command collection.
        /// </summary>
        public const string VimisRegisterCtx = "VimisRegisterCtx";
        /// <summary>
        /// Process names handled in Prepare and registered in GetProcessKeys. Neither is sent to
        /// the server.
        /// </summary>
        const string QueueConsolidatedInfoRefresh = "QueueConsolidatedInfoRefresh";
        const string OpenCardNoteFileProcess = "OpenCardNoteFileProcess";

        /// <summary>
        /// Set by InitializeModule from the feature table. RfSubject turns off the hidden
        /// ambulance-card filter on register lists. Municipality switches the default criterion
        /// from the local LPU to a district-code prefix.
        /// </summary>
        public static bool RfSubject;
        public static bool Municipality;

        /// <summary>
        /// Each register flag gates two things: the folder command in InitializeModule and the
        /// opening of that register's form in Prepare. The settings flag gates the settings list
        /// and the Export menu command.
        /// </summary>
        bool onko;
        bool ssz;
        bool akineo;
        bool prof;
        bool infectDis;
        bool settings;

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            RfSubject = features.Contains("RfSubject");
            Municipality = features.Contains("Municipality");

            onko = features.Contains("ONKO");
            ssz = features.Contains("SSZ");
            akineo = features.Contains("AKINEO");
            prof = features.Contains("PROF");
            infectDis = features.Contains("INFECT");
            settings = features.Contains("Settings");

            // With no register flag on, the method logs and returns before any placement or
            // command is added. The static flags are still set, and settings alone does not create
            // the folder.
            if (!onko && !akineo && !ssz && !prof && !infectDis)
            {
                TraceWrapper.WriteLine(@"Папки регистров ВИМИС выключены", "VimisRegisterClientModule", VCLib.Common.Logging.LogLevel.Error);
                return;
            }

            // The local function below captures this same criteria object. The object is filled
            // after the function is declared but before any list command is generated, so every
            // list filter uses the final criterion.
            Criteria defaultCriteria = new Criteria();

            // Builds a multi-select open-list command for the given entity, with an optional
            // hidden filter.
            RootCommand genListCommand(string entity, string caption)
            {
                IObjectDescription od = BaseObject.GetObjectDescription(entity);
                StandardListFormParameters listForm = new StandardListFormParameters
                {
                    Caption = caption,
                    Entity = od.Name,
                    MultiSelect = true
                };

                // Keeps only register rows whose patient has at least one ambulance card matching
                // defaultCriteria.
                if (!RfSubject)
                    // Фильтрация списка случаев лечения по первичным данным ЛПУ
                    listForm.HiddenFilterLexem = new CriterionChildExists(
                        relationName: "AKUZ.AMBULANCE_CARD",
                        childrenSelectors: new Path(Entities.VIMIS_REGISTER.sipPatient, PATIENT.sicAmbulanceCards),
                        predicateLexem: defaultCriteria);

                return RootCommand.CreateForAction(
                    ProcessCommand.CreateOpenListCommand(listForm));
            }

            if (Municipality)
            {
                // A district code shorter than two characters cannot supply the prefix, so it is
                // logged and a constant criterion is added instead of the Like pattern.
                if (LocalConfiguration.LpuMain.RajonCode.Value.Length < 2)
                {
                    TraceWrapper.WriteLine($"Некорректный код района: {LocalConfiguration.LpuMain.RajonCode}", "VimisRegisterClientModule", VCLib.Common.Logging.LogLevel.Error);
                    defaultCriteria.Add(new Criterion(
                        new ConstOperand(1),
                        new ConstOperand(1),
                        true));
                }
                else
                {
                    // Example: a district code "4512" gives the pattern "45%". That matches cards
                    // whose LPU district code starts with "45".
                    defaultCriteria.Add(new Criterion
                    (
                        new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaRajonCode),
                        new ConstOperand($"{LocalConfiguration.LpuMain.RajonCode.Value.Substring(0, 2)}%"),
                        CriterionOperator.Like
                    ));
                }
            }
            else
                // Только случаи лечения выбранного ЛПУ
                defaultCriteria.Add(new Criterion(
                    AMBULANCE_CARD.sipCardLpu,
                    new BaseObjectOperand(LocalConfiguration.LpuMain)));

            // The placement is added only when none with this path exists, so repeated
            // initialization does not duplicate the tree entry.
            if (PriteTra.Client.Configuration.CommandPlacements.Find(c => c.CommandPath == "Регистры ВИМИС") == null)
                PriteTra.Client.Configuration.CommandPlacements.Add(
                    new CommandPlacement("Регистры ВИМИС", WorkspaceCommandName.SetTreeLinks, string.Empty));

            // Folders are added in a fixed order: AKINEO, ONKO, SSZ, PROF, INFECT, then the
            // settings list.
            var regsTempl = commands.GetCollection("Регистры ВИМИС");
            if (akineo)
                regsTempl.Add(genListCommand(VIMIS_REGISTER_AKINEO._Entity, "АКиНЕО"));
            if (onko)
                regsTempl.Add(genListCommand(VIMIS_REGISTER_ONKO._Entity, "ОНКО"));
            if (ssz)
                regsTempl.Add(genListCommand(VIMIS_REGISTER_SSZ._Entity, "ССЗ"));
            if (prof)
                regsTempl.Add(genListCommand(VIMIS_REGISTER_PROF._Entity, "ПРОФ"));
            if (infectDis)
                regsTempl.Add(genListCommand(VIMIS_REGISTER_INFECT._Entity, "ИНФЕК"));

            if (settings)
            {
                StandardListFormParameters paramsList = new StandardListFormParameters
                {
                    Caption = "Настройка сбора сводной информации",
                    Entity = Entities.VIMIS_CONSOLIDATION_SETTING._Entity,
                    MultiSelect = true
                };

                regsTempl.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(paramsList)));
            }
        }

        /// <summary>
        /// Переопределенный метод, создающий группу процессов на клиенте для открытия элемента на форме.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            // Base keys come first; this module's process and entity pairs are appended to them.
            List<ProcessKey> result = base.GetProcessKeys();
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, Entities.VIMIS_REGISTER._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, Entities.VIMIS_CONSOLIDATION_SETTING._Entity));
            result.Add(new ProcessKey(QueueConsolidatedInfoRefresh, Entities.VIMIS_REGISTER._Entity));
            // One key per card note entity, so the file-open process is registered for each of
            // them.
            foreach (string entity in CARD_NOTE.CardNoteEntities)
                result.Add(new ProcessKey(OpenCardNoteFileProcess, entity));

            // Экспорт настроек
            result.Add(new ProcessKey(VIMIS_CONSOLIDATION_SETTING.ExportVimisSettingProcess, null));
            return result;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // Base preparation runs for every process before the name-specific handling below.
            base.Prepare(process, processOutput);

            switch (process.Name)
            {
                case VIMIS_CONSOLIDATION_SETTING.ExportVimisSettingProcess:
                    // PrepareExportProcess can return null, in which case nothing runs. The
                    // resulting bytes are written to disk in PostExecute.
                    AdministratorClientModule.PrepareExportProcess<VIMIS_CONSOLIDATION_SETTING, Guid>(process, null, "VimisConsolidationSettings.xml")?.Run();
                    break;

                case QueueConsolidatedInfoRefresh:
                    {
                        // Handled entirely on the client. The actual rebuild runs as a separate
                        // process.
                        process.SendOnServer = false;

                        if (process.Object is BaseObject bo)
                        {
                            Process recreateCI = new Process("RecreateVimisConsolidatedInfo", bo);
                            recreateCI.SetIndicationMode(false, false, false, "Обновление сводной информации");
                            // Runs asynchronously. When it finishes, an open VimisRegisterForm
                            // whose ID equals the object's KernelId is refreshed so it shows the
                            // new data. Errors go to ExceptionHandler.Catch.
                            recreateCI.RunAsync(MainForm.Form, (p, po) =>
                            {
                                if (MainForm.Form.FindFormByID(bo.KernelId.ToString()) is VimisRegisterForm form)
                                    form.RefreshData();
                            }, ExceptionHandler.Catch);
                        }

                        break;
                    }
                case OpenCardNoteFileProcess:
                    {
                        process.SendOnServer = false;

                        if (process.Object is CARD_NOTE cardNote)
                        {
                            // Loads the file name, the OLE flag, the SEMD flag and the XSLT
                            // template name before opening, so OpenCardNoteFile has these
                            // attributes available.
                            PathsCollection paths = new PathsCollection();
                            paths.Add(new Path(CARD_NOTE.silCardNoteFile, FILE.siaName));
                            paths.Add(new Path(CARD_NOTE.silCardNoteFile, FILE.siaUseOle));
                            paths.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.siaIsSemd));
                            paths.Add(new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.siaSemdXsltTemplateName));

                            cardNote.FetchAttributes = paths;
                            cardNote.Fetch();

                            CardNoteForm.OpenCardNoteFile(cardNote, null, this);
                        }
                        break;
                    }
                case PriteTra.Processes.UI.OpenFormProcess.Name:
                    {
                        IForm form = null;
                        
                        // The context decides which form a consolidation setting gets: the filter
                        // editor or the regular form.
                        string contextName = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;

                        switch (process.Object)
                        {
                            case VIMIS_CONSOLIDATION_SETTING item:
                                // In the lexeme-editing context, a filter editor in value mode is
                                // opened on the priority lexeme, with the attributes tree hidden.
                                if (contextName == ProcessParameters.EditLexemCtx)
                                    form = new PriteTra.UI.FilterEditor.FilterEditorForm(null, new Path(VIMIS_CONSOLIDATION_SETTING.siaPriorityLexem))
                                    {
                                        ValueMode = true,
                                        HideAttributesTree = true
                                    };
                                else
                                    form = new VimisConsolidationSettingForm();
                                break;

                            // Every register subtype opens the same VimisRegisterForm, but only
                            // when its flag is on. Otherwise form stays null.
                            case VIMIS_REGISTER_AKINEO item:
                                if (akineo)
                                    form = new VimisRegisterForm();
                                break;

                            case VIMIS_REGISTER_ONKO item:
                                if (onko)
                                    form = new VimisRegisterForm();
                                break;

                            case VIMIS_REGISTER_SSZ item:
                                if (ssz)
                                    form = new VimisRegisterForm();
                                break;

                            case VIMIS_REGISTER_PROF item:
                                if (prof)
                                    form = new VimisRegisterForm();
                                break;

                            case VIMIS_REGISTER_INFECT item:
                                if (infectDis)
                                    form = new VimisRegisterForm();
                                break;
                        }

                        // When no form was chosen, no open-form step is added, so the process
                        // opens nothing.
                        if (form != null)
                        {
                            BaseObject bo = (BaseObject)process.Object;
                            form.Data = bo;
                            form.SchemaComponent = this;
                            process.Add(OpenFormProcess.Create(form));
                        }
                        
                        break;
                    }
                default:
                    // Any other process gets only the base preparation.
                    return;
            }
        }

        public override void PostExecute(Process process, ProcessOutput processOutput)
        {
            // The export process bypasses base PostExecute. Every other process is passed to the
            // base implementation.
            if (process.Name == VIMIS_CONSOLIDATION_SETTING.ExportVimisSettingProcess)
            {
                // The file is written only when a non-empty path was supplied and the output for
                // this process is a byte array. An existing file at that path is overwritten.
                string exportPath = (string)process.GetParameterValue(AdministratorClientModule.ExportSettingsPath);

                if (!string.IsNullOrEmpty(exportPath))
                {
                    if (processOutput[process] is byte[] content)
                        System.IO.File.WriteAllBytes(exportPath, content);
                }
            }
            else
                base.PostExecute(process, processOutput);
        }

        /// <summary>
        /// Identifies this module by the AKUZ schema component name and the class name.
        /// </summary>
        public static ComponentKey Key = new ComponentKey(SchemaComponentNames.AKUZ, nameof(VimisRegisterClientModule));

        void ICommandsProvider.DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            switch (bo)
            {
                case VIMIS_CONSOLIDATION_SETTING _:
                    // The Export menu item, with its icon, is offered only when the settings
                    // feature is on.
                    if (settings)
                        collection.AddToMenu(ProcessCommand.CreateForObject("Выгрузить", VIMIS_CONSOLIDATION_SETTING.ExportVimisSettingProcess), "VCLib.Client", "VCLib.Client.DbControls.Icons.Export.ico");
                    break;
                // In the VimisRegisterCtx context, card notes lose every command already
                // collected, so no menu actions are shown for them there.
                case CARD_NOTE _ when context == VimisRegisterCtx:
                    collection.Clear();
                    break;
            }
        }
    }
}
