/*
 * Adds analysis template administration to the client: a template list in the administration tree,
 * forms for analysis entities, and export or import of a template as a zip file. DefineCommands
 * puts export and import items on analysis templates opened without a context. For an export,
 * Prepare asks for a target file and keeps its path as "filename". For an import, it loads the
 * chosen file's bytes into the process object before the process goes to the server. PostExecute
 * writes bytes returned by the server to the stored path. Notify opens AnalysisSpecForm modally
 * for ANALYSIS objects in the preview or config contexts.
 */
using PriteTra;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using VCLib.Client;
using PriteTra.Client.UserInterface;
using AKUZ.Entities;
using VCLib.Common;
using System.Windows.Forms;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.IO;
using PriteTra.Expression;
using PriteTra.Common.ClientPlugins.UI;
using VCLib.Interop;
namespace AKUZ.Client
{
    internal class LaboratoryClientModule : ClientModuleBase, ICommandsProvider
    {
        const string AnalysisTemplateTree = "Шаблоны анализов";
        private const string RouteTemplateSets = "Наборы шаблонов направлений на исследования";

        public static ComponentKey Key = new ComponentKey("AKUZ", "LaboratoryClientModule");
        public const string AnalysisConfigFormCtx = "AnalysisConfigFormCtx";
        public const string AnalysisPreviewFormCtx = "AnalysisPreviewFormCtx";
        public const string AnalysisFormSizeParam = "ANALYSIS_FORM_SIZE";

        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            CommandCollection treeBranch = commands.GetCollection("Модуль Администратора/Администрирование");
            //дерево шаблонов анализов
            StandardListFormParameters listFormParams = new StandardListFormParameters();
            listFormParams.Caption = AnalysisTemplateTree;
            listFormParams.Entity = ANALYSIS_TEMPLATE._Entity;
            listFormParams.MultiSelect = false;
            treeBranch.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listFormParams)));
        }

        /// <summary>
        /// Notify is subscribed only for ANALYSIS. Prepare claims that entity too but builds no
        /// form for it, leaving that to Notify.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", ANALYSIS._Entity));
            return keys;
        }

        /// <summary>
        /// Возвращает набор ключей процессов, обрабатываемых данным плагином.
        /// </summary>
        /// <returns>Набор ключей процессов.</returns>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> processes = base.GetProcessKeys();
            // CopyAnalysisTemplateProcess is registered both for ANALYSIS_TEMPLATE and with no
            // entity. Prepare treats a process with an object as export and one without an object
            // as import.
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", ANALYSIS._Entity));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", ANALYSIS_TEMPLATE._Entity));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", ANALYSIS_DICTIONARY._Entity));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", ANALYSIS_MEASUREMENT._Entity));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", ANALYSIS_CODES._Entity));
            processes.Add(new ProcessKey("CopyAnalysisTemplateProcess", ANALYSIS_TEMPLATE._Entity));
            processes.Add(new ProcessKey("CopyAnalysisTemplateProcess", null));
            return processes;
        }

        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "COMMAND_OPEN_FORM":
                    string ctx = process.GetParameter("Context") as string;
                    BaseObject bo = (BaseObject)process.Object;
                    IForm form = null;
                    // Chooses the form by entity. Templates and codes get their own forms only
                    // without a context, measurements always get AutoDataForm, and ANALYSIS gets
                    // nothing. Any other entity gets AutoDataForm, read-only when there is no
                    // context. Example: ANALYSIS_DICTIONARY with null context gives a read-only
                    // AutoDataForm.
                    switch (bo.Description.Name)
                    {
                        case ANALYSIS_TEMPLATE._Entity:
                            if (ctx == null)
                            {
                                form = new AnalysisTemplateForm();
                            }
                            break;
                        case ANALYSIS_MEASUREMENT._Entity:
                            form = new AutoDataForm();
                            break;
                        case ANALYSIS_CODES._Entity:
                            if (ctx == null)
                            {
                                form = new AnalysisCodesForm();
                            }
                            break;
                        case ANALYSIS._Entity:
                            break;
                        default:
                            var autoForm = new AutoDataForm();
                            if (ctx == null)
                            {
                                autoForm.ForceReadOnly = true;
                            }
                            form = autoForm;
                            break;
                    }

                    if (form != null)
                    {
                        form.Data = bo;
                        form.SchemaComponent = this;
                        process.Add(new Process("COMMAND_OPEN_FORM", form));
                    }
                    // Client-only for every entity, including ANALYSIS and cases where no form was
                    // made.
                    process.SendOnServer = false;
                    break;

                case "CopyAnalysisTemplateProcess":
                    // Sent to the server unless the user cancels one of the file dialogs below.
                    process.SendOnServer = true;
                    if (process.Object != null)
                    {
                        //экспорт
                        ANALYSIS_TEMPLATE at = (ANALYSIS_TEMPLATE)process.Object;
                        // Name and root parent are fetched first; the name becomes the suggested
                        // file name.
                        at.FetchAttributes.Add(ANALYSIS_TEMPLATE.siaName);
                        at.FetchAttributes.Add(ANALYSIS_TEMPLATE.sipRootParent);
                        at.Fetch();
                        SaveFileDialog dlg = new SaveFileDialog();
                        // Strips the listed characters only from the ends of the name, then any
                        // trailing dots or spaces. Example: "[Blood test ." loses '[' and '.' to
                        // give "Blood test ", and TrimEnd then gives "Blood test".
                        string filename = at.Name.Value.Trim(new[] { '*', '+', '=', '[', ']', ':', ';', '«', ',', '.', '/', '?', '"', '"' });
                        filename = filename.TrimEnd('.', ' ');
                        dlg.Filter = "zip files (*.zip)|*.zip|All files (*.*)|*.*";
                        dlg.FileName = filename + ".zip";
                        if (dlg.ShowDialog() != DialogResult.OK)
                        {
                            process.SendOnServer = false;
                            return;
                        }
                        // The chosen path is kept as a data value because PostExecute needs it to
                        // write the server's answer.
                        process.SetDataValue("filename", dlg.FileName);
                    }
                    else
                    {
                        //импорт
                        OpenFileDialog dlg = new OpenFileDialog();
                        dlg.Filter = "zip files (*.zip)|*.zip|All files (*.*)|*.*";
                        if (dlg.ShowDialog() != DialogResult.OK)
                        {
                            process.SendOnServer = false;
                            return;
                        }
                        // For import, the whole file content becomes the process object sent to
                        // the server.
                        process.Object = File.ReadAllBytes(dlg.FileName);
                    }
                    break;
            }
        }

        public override void PostExecute(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "CopyAnalysisTemplateProcess")
            {
                // Writes only when the server returned output; that output is cast to a byte array
                // and written to the stored path.
                if (processOutput[process] != null)
                {
                    string filename = (string)process.GetDataValue("filename");
                    File.WriteAllBytes(filename, (byte[])processOutput[process]);
                }
            }
        }

        #region ICommandsProvider Members

        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // Offered only for analysis templates without a context. Both processes start
            // client-only, and Prepare switches them to server when a file is chosen.
            if (bo is ANALYSIS_TEMPLATE && context == null)
            {
                var pc = new Process("CopyAnalysisTemplateProcess");
                pc.SendOnServer = false;
                collection.AddToMenu(ProcessCommand.CreateForObject("Экспортировать анализ", pc));
                var pc2 = new Process("CopyAnalysisTemplateProcess");
                pc2.SendOnServer = false;
                collection.AddToMenu(ProcessCommand.CreateForEntity("Загрузить из файла", pc2), "AKUZ.Client", "AKUZ.Client.Resources.load.ico");
            }
        }

        #endregion

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.Before && process.Name == "COMMAND_OPEN_FORM")
            {
                string context = process.GetParameter("Context") as string;
                if (process.Object is BaseObject)
                {
                    process.SendOnServer = false;
                    IForm form = null;
                    BaseObject obj = (BaseObject)process.Object;
                    if (obj.Description.Name == ANALYSIS._Entity)
                    {
                        // Other contexts of ANALYSIS, and other entities, get no form, but the
                        // process is still made client-only.
                        if (context == AnalysisPreviewFormCtx || context == AnalysisConfigFormCtx)
                        {
                            // When a size is passed, the form opens at that size, and the main
                            // form's saved GUI config under "Modal.<FormType>" is removed.
                            object sizeObj = process.GetDataValue(AnalysisFormSizeParam);
                            if (sizeObj != null)
                            {
                                Size size = (Size)sizeObj;
                                form = new AnalysisSpecForm() { Size = size };
                                form.Data = obj;
                                form.SchemaComponent = this;

                                string configKey = string.Format("Modal.{0}", form.FormType);
                                ((AKUZ.UserArm.MainForm)VCLib.Client.UserInterface.MainForm.Form).RemoveGuiConfig(configKey);
                            }
                            else
                            {
                                form = new AnalysisSpecForm();
                            }
                        }
                    }

                    if (form != null)
                    {
                        // Data and schema component are set for both branches. ForceModal is set
                        // on the incoming process before the open-form process is added as its
                        // child.
                        form.Data = obj;
                        form.SchemaComponent = this;
                        process.SetParameterValue("ForceModal", true);
                        process.Add(new Process("COMMAND_OPEN_FORM", form));
                    }
                }
            }
        }
    }
}
