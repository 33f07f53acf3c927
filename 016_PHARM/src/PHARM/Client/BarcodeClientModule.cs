/*
 * Registers barcode-template commands and forms in the client and handles their processes locally.
 * GetProcessKeys declares which process names (paired with an entity name or null) the module
 * answers, and Prepare dispatches on process.Name to cover them. It opens modal editors for three
 * barcode entities, opens a conversion form, duplicates a template together with its attribute
 * rows, writes a template's XML to a user-chosen file, and sends a chosen file's text to a stored
 * procedure. InitializeModule puts the conversion command into a service menu, and DefineCommands
 * adds the copy, export and import commands to BARCODE_TEMPLATE objects. Every case in Prepare
 * sets SendOnServer to false, so none of these processes is forwarded to the server.
 */
using EHR.Entities;
using PriteTra;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using VCLib;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Extensions.BaseObject;

namespace PHARM.Client {

    class BarcodeClientModule : ClientModuleBase, ICommandsProvider {

        /// <summary>
        /// Identity of this module; IsLoaded passes it to ClientModulesProcessor to test whether
        /// the module is active.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("PHARM", "BarcodeClientModule");

        #region INITIALIZATION

        public override void InitializeModule(CommandCollection commands, Hashtable features) {
            // The menu command raises BarcodeConvertProcess, which Prepare turns into the
            // conversion form; the process has no object, which matches its key registered with a
            // null entity.
            commands.GetCollectionForMenu("Модуль Администратора/Сервис").AddToMenu(new ProcessCommand("Преобразовать штрихкод по шаблону", "BarcodeConvertProcess"));
        }

        public static bool IsLoaded() {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Each key added here must have a matching case in Prepare, and for COMMAND_OPEN_FORM a
        /// matching entity name in the inner switch, or the process reaches Prepare with nothing to
        /// do.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys() {
            var keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.BARCODE_TEMPLATE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.BARCODE_TEMPLATE_ATTRIBUTE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "PHARM.ADDITIONAL_BARCODE_ATTRIBUTE"));
            keys.Add(new ProcessKey("BarcodeConvertProcess", null));
            keys.Add(new ProcessKey("CopyBarcodeTemplate", "PHARM.BARCODE_TEMPLATE"));
            keys.Add(new ProcessKey("UnloadBarcodeTemplate", "PHARM.BARCODE_TEMPLATE"));
            keys.Add(new ProcessKey("UploadBarcodeTemplate", null));
            return keys;
        }

        
        public override void Prepare(Process process, ProcessOutput processOutput) {
            switch (process.Name) {
                case "COMMAND_OPEN_FORM":
                    var bo = (BaseObject)process.Object;
                    // ForceModal is set on the incoming process before the nested
                    // COMMAND_OPEN_FORM process carrying the form is added to it.
                    var context = process.GetParameter("Context");
                    IForm form = null;
                    switch (bo.Description.Name) {
                        case "PHARM.BARCODE_TEMPLATE" :
                            form = new BarcodeTemplateForm();
                            process.SetParameterValue("ForceModal", true);
                            break;
                        case "PHARM.BARCODE_TEMPLATE_ATTRIBUTE" :
                            form = new BarcodeTemplateAttributeForm();
                            process.SetParameterValue("ForceModal", true);
                            break;
                        case "PHARM.ADDITIONAL_BARCODE_ATTRIBUTE" :
                            form = new AdditionalBarcodeAttributeForm();
                            process.SetParameterValue("ForceModal", true);
                            break;
                    }
                    // For an entity name outside the three cases no form is added, yet
                    // SendOnServer is still cleared below.
                    if (form != null) {
                        form.Data = bo;
                        form.SchemaComponent = this;
                        process.Add(new Process("COMMAND_OPEN_FORM", form));
                    }
                    process.SendOnServer = false;
                    break;
                case "BarcodeConvertProcess":
                    // The conversion form starts without data.
                    IForm f = new BarcodeTemplateConvertForm();
                    f.Data = null;
                    f.SchemaComponent = this;
                    process.SendOnServer = false;
                    process.Add(PriteTra.Processes.UI.OpenFormProcess.Create(f,true));
                    break;
                    case "CopyBarcodeTemplate":
                    process.SendOnServer = false;
                    var templ = (PHARM.Entities.BARCODE_TEMPLATE)process.Object;
                    var copy = (PHARM.Entities.BARCODE_TEMPLATE)BaseObject.GetInstance("PHARM.BARCODE_TEMPLATE", true);
                    // The fetch paths request all template fields plus all fields of every
                    // BarcodeTemplateAttributes child, so the loop below iterates loaded
                    // attributes.
                    templ.FetchAttributes = new PriteTra.Expression.PathsCollection() {
                        PriteTra.Expression.Step.All,
                        new PriteTra.Expression.Path(PHARM.Entities.BARCODE_TEMPLATE.sicBarcodeTemplateAttributes,PriteTra.Expression.Step.All)
                    };
                    templ.Fetch();
                    // Entity is taken from the source via GetTheSame with the copy's Apartment, so
                    // the value assigned belongs to the copy's apartment.
                    copy.Entity = templ.Entity.GetTheSame(copy.Apartment);
                    copy.BeginDate.Value = templ.BeginDate.Value;
                    copy.Version.Value = templ.Version.Value;
                    // EndDate and DataFormat are copied only when set; otherwise the copy's fields
                    // keep their initial values.
                    if (!templ.EndDate.IsNull) {
                        copy.EndDate.Value = templ.EndDate.Value;
                    }
                    // The timestamp is formatted with minute precision ("yyyy-MM-dd-HH:mm"), so
                    // two copies of one template made within the same minute receive the same
                    // name.
                    copy.TemplateName.Value = "Копия " + templ.TemplateName.Value + " от " + DateTime.Now.ToString("yyyy-MM-dd-HH:mm");
                    if (!templ.DataFormat.IsNull) {
                        copy.DataFormat.Value = templ.DataFormat.Value;
                    }
                    // Each attribute becomes a new child of the copy with Order, Size,
                    // Description, LexemPathLink and ValueType carried over; Save runs once, after
                    // all children are added.
                    foreach (var attr in templ.BarcodeTemplateAttributes) {
                        var newAttr = (PHARM.Entities.BARCODE_TEMPLATE_ATTRIBUTE)copy.BarcodeTemplateAttributes.AddNewChild();
                        newAttr.Order.Value = attr.Order.Value;
                        newAttr.Size.Value = attr.Size.Value;
                        newAttr.Description.Value = attr.Description.Value;
                        newAttr.LexemPathLink.Value = attr.LexemPathLink.Value;
                        newAttr.ValueType.Value = attr.ValueType.Value;
                    }
                    copy.Save();
                    break;
                case "UnloadBarcodeTemplate":
                    process.SendOnServer = false;
                    var template = (PHARM.Entities.BARCODE_TEMPLATE)process.Object;
                    // The XML is produced by a separate process run synchronously here; its result
                    // is looked up in the output by that process object.
                    var getXmlProcess = new Process("GetBarcodeTemplateXmlProcess", template);
                    var output = getXmlProcess.Run();
                    string Xml = null;
                    if (output[getXmlProcess] != null) {
                        Xml = output[getXmlProcess].ToString();
                    }
                    // With no result, no bytes are produced and no save dialog appears.
                    byte[] text = Xml != null ? Encoding.UTF8.GetBytes(Xml) : null;
                    if (text != null) {
                        DateTime datetime = LocalConfiguration.GetDateTime();
                        // Default file name is "xml" followed by two-digit month, day, hour,
                        // minute and second, e.g. month 3, day 7, 14:05:09 gives "xml0307140509".
                        String baseFileName = String.Format("{0}{1:00}{2:00}{3:00}{4:00}{5:00}", "xml", datetime.Month, datetime.Day, datetime.Hour, datetime.Minute, datetime.Second);
                        using (var saveDlg = new SaveFileDialog()) {
                            saveDlg.FileName = baseFileName;
                            saveDlg.Filter = "XML файлы (*.xml)|*.xml|Все файлы (*.*)|*.*";
                            saveDlg.Title = "Сохранение шаблона штрихкода";
                            if (saveDlg.ShowDialog() == DialogResult.OK) {
                                // File.Create replaces an existing file of that name; the buffer
                                // size is set to the payload length and the whole array is written
                                // in one call.
                                using (FileStream fs = File.Create(saveDlg.FileName, text.Length)) {
                                    fs.Write(text, 0, text.Length);
                                }
                            }
                        }
                    }
                    break;
                case "UploadBarcodeTemplate" :
                    process.SendOnServer = false;
                    using (OpenFileDialog openDialog = new OpenFileDialog()) {
                        openDialog.Multiselect = false;
                        openDialog.Title = "Загрузка шаблона штрихкода";
                        openDialog.SupportMultiDottedExtensions = true;
                        openDialog.Filter = "All files (*.*)|*.*"; ;
                        if (openDialog.ShowDialog() == DialogResult.OK) {
                            // Only the exact UTF-8 declaration followed by CRLF is removed; a
                            // declaration written differently stays in the text passed to
                            // pharm.sp_BarcodeTemplateLoad, which receives a null id and the file
                            // text as Xml.
                            String content = File.ReadAllText(openDialog.FileName).ToString().Replace("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n", "");
                            PriteTra.Processes.ExecStoredProcedureProcess.Run("pharm.sp_BarcodeTemplateLoad", 
                                new Hashtable { {"id", null },{"Xml", content } });
                        }
                    }
                    break;
            }
        }

        #endregion

        #region @ICommandsProvider

        /// <summary>
        /// Adds the duplicate, export and import commands with their icons, but only when the
        /// object is a BARCODE_TEMPLATE; for any other object the collection is left unchanged.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context,
            CommandsRequestType requestType) {
            if (bo is PHARM.Entities.BARCODE_TEMPLATE) {
                collection.AddToAll(ProcessCommand.CreateForObject("Создать дубликат шаблона штрихкода", "CopyBarcodeTemplate"),
                    "PHARM.Client", "PHARM.Client.Resources.copy-16.ico");
                collection.AddToAll(ProcessCommand.CreateForObject("Выгрузить шаблон в xml-файл", "UnloadBarcodeTemplate"),
                    "VCLib.Client", "VCLib.Client.Resources.arrow_down.ico");
                collection.AddToAll(ProcessCommand.CreateForObject("Загрузить шаблон из xml-файла", "UploadBarcodeTemplate"),
                    "VCLib.Client", "VCLib.Client.Resources.arrow_up.ico");
            }
        }

        #endregion
    }

}
