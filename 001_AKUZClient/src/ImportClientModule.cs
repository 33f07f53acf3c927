/*
 * Adds import and export commands to the client menu, reports which process names the module
 * serves, and runs client-side steps before and after those processes. Prepare either fills
 * process parameters from dialogs or cancels the run through StopProcessing. Some cases start a
 * separate Process themselves and set SendOnServer to false. PostExecute takes the output stored
 * under the process, either bytes that the user saves to a file or import results shown in a
 * summary box. The two steps share state through process parameters: Kvartal, Year and ReportDate
 * set in Prepare are read back in PostExecute to build file names.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using VCLib.Client;
using VCLib.Common;
using AKUZ.Common;
using PELVETEC.Common;
using AKUZ.Entities;
using System.Windows.Forms;
using System.IO;

namespace AKUZ.Client
{
    /// <summary>
    /// Module plugged into the VCLib client; the base class supplies default behaviour for anything
    /// these overrides do not handle.
    /// </summary>
    class ImportClientModule : VCLib.Client.ClientModuleBase
    {
        /// <summary>
        /// Identity of this module; IsLoaded passes it to ClientModulesProcessor, so changing
        /// either string changes what that check finds.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "ImportClientModule");

        /// <summary>
        /// Builds the import menu; the second argument of each ProcessCommand is the process name
        /// that Prepare and PostExecute switch on, so a renamed entry must be renamed there and in
        /// GetProcessKeys too.
        /// </summary>
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            CommandCollection importMenu = commands.GetCollectionForMenu("МенюИмпорт");
            importMenu.AddToMenu(new ProcessCommand("Импорт классификатора адресов", "ImportKladrProcess"));
            importMenu.AddToMenu(new ProcessCommand("Импорт специальностей врача", "ImportSpecialityProcess"));
            importMenu.AddToMenu(new ProcessCommand("Импорт социальных статусов", "ImportSocialStatusProcess"));
            importMenu.AddToMenu(new ProcessCommand("Импорт контингентов", "ImportContingentProcess"));
            importMenu.AddToMenu(new ProcessCommand("Импорт должностей", "ImportPostTypeProcess"));
            importMenu.AddToMenu(new ProcessCommand("Импорт справочника МКБ", "ImportMKBProcess"));
            importMenu.AddToMenu(new ProcessCommand("Импорт специалистов", "ImportSpecUsersProcess"));
            importMenu.AddToMenu(new ProcessCommand("Импорт пациентов РКБ", "ImportPatientProcess"));
            importMenu.AddToMenu(new ProcessCommand("Импорт отделений", "ImportPostsDivisionProcess"));
            importMenu.AddToMenu(new ProcessCommand("Импорт мед.услуг", "ImportMedicalServicesProcess"));
            importMenu.AddToMenu(new ProcessCommand("Импорт посещений из военком. до 2007", "ImportMilitaryProcess"));
            importMenu.AddToMenu(new ProcessCommand("Экспорт врачей в VC1", "ExportPostsProcess"));
            importMenu.AddToMenu(new ProcessCommand("Экспорт пациентов в VC1", "ShowExportPatientsProcess"));
            importMenu.AddToMenu(new ProcessCommand("Обновление данных пациентов в VC1", "UpdatePatientsInformationProcess"));
            importMenu.AddToMenu(new ProcessCommand("Импорт основных данных из АС Поликлиники", "ImportASPOLProcess"));
            importMenu.AddToMenu(new ProcessCommand("Импорт пациентов из АС Поликлиники", "ASPOLPatientsProcess"));
            importMenu.AddToMenu(new ProcessCommand("Импорт услуг из АС Поликлиники", "ASPOLServiceProcess"));
            importMenu.AddToMenu(new ProcessCommand("Импорт больничных листов из АС Поликлиники", "ASPOLMedCertificate"));
            importMenu.AddToMenu(new ProcessCommand("Импорт рецептов из АС Поликлиники", "ASPOLRecipeProcess"));
            importMenu.AddToMenu(new ProcessCommand("Импорт истории диагнозов из АС Поликлиники", "ImportASPOL_MKBProcess"));
            importMenu.AddToMenu(new ProcessCommand("Перенос БД Витакарты 2.0", "ImportVC2Process"));
            importMenu.AddToMenu(new ProcessCommand("Импорт рецептов из VC 2.0", "ImportVC2Recipe"));
            importMenu.AddToMenu(new ProcessCommand("Экспорт данных в АС Поликлинику", "ExportToASPOL"));
            // Nested submenu whose two items start the same process and differ only in their third
            // argument; PostExecute tells the runs apart by comparing process.Object with "stac",
            // and any other value gets the "P" file prefix.
            CommandCollection personifiedMenu = importMenu.GetCollectionForMenu("Экспорт персонифицированных данных");
            personifiedMenu.AddToMenu(new ProcessCommand("По поликлинике", "ExportPersonifiedDataProcess", "pol"));
            personifiedMenu.AddToMenu(new ProcessCommand("По стационару", "ExportPersonifiedDataProcess", "stac"));
            importMenu.AddToMenu(new ProcessCommand("Догрузка посещений из Системы Витакарта 2.0", "LoadVC2Visits"));
            importMenu.AddToMenu(new ProcessCommand("Экспорт данных по прикрепленному населению", "ExportPacRtProcess"));
            importMenu.AddToMenu(new ProcessCommand("Экспорт данных по прикреплённому населению по РТ", "ExportPacRtOnlyProcess"));
            importMenu.AddToMenu(new ProcessCommand("Экспорт данных МЭС для РМИАЦ", "ExportToDBFFromMES"));
            importMenu.AddToMenu(new ProcessCommand("Экспорт данных по госпитализации", "ExportHospitalizationData"));
        }

        /// <summary>
        /// True when ClientModulesProcessor reports a module with Key as loaded.
        /// </summary>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Appends this module's process names to the base list; ExportPersonifiedDataProcess
        /// appears once even though two menu items start it.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("ImportKladrProcess"));
            keys.Add(new ProcessKey("ImportSpecialityProcess"));
            keys.Add(new ProcessKey("ImportSocialStatusProcess"));
            keys.Add(new ProcessKey("ImportContingentProcess"));
            keys.Add(new ProcessKey("ImportPostTypeProcess"));
            keys.Add(new ProcessKey("ImportMKBProcess"));
            keys.Add(new ProcessKey("ImportSpecUsersProcess"));
            keys.Add(new ProcessKey("ImportPatientProcess"));
            keys.Add(new ProcessKey("ImportPostsDivisionProcess"));
            keys.Add(new ProcessKey("ImportMedicalServicesProcess"));
            keys.Add(new ProcessKey("ImportMilitaryProcess"));

            keys.Add(new ProcessKey("ImportASPOLProcess"));
            keys.Add(new ProcessKey("ASPOLPatientsProcess"));
            keys.Add(new ProcessKey("ASPOLServiceProcess"));
            keys.Add(new ProcessKey("ASPOLMedCertificate"));
            keys.Add(new ProcessKey("ImportASPOL_MKBProcess"));
            keys.Add(new ProcessKey("ASPOLRecipeProcess"));
            keys.Add(new ProcessKey("ImportVC2Process"));
            keys.Add(new ProcessKey("ImportVC2Recipe"));
            keys.Add(new ProcessKey("ExportToASPOL"));
            keys.Add(new ProcessKey("ExportPersonifiedDataProcess"));
            keys.Add(new ProcessKey("LoadVC2Visits"));
            keys.Add(new ProcessKey("ExportPacRtProcess"));
            keys.Add(new ProcessKey("ExportPacRtOnlyProcess"));
            keys.Add(new ProcessKey("ShowExportPatientsProcess"));
            keys.Add(new ProcessKey("UpdatePatientsInformationProcess"));
            keys.Add(new ProcessKey("ExportToDBFFromMES"));
            keys.Add(new ProcessKey("ExportHospitalizationData"));
            
            return keys;
        }

        /// <summary>
        /// Runs per process name; names with no case fall through the switch unchanged and go on as
        /// normal.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "ImportKladrProcess":
                    {
                        // Hands the configured KLADR folder to the process as its Object.
                        process.Object = ImportConfiguration.KladrFolder;
                    }
                    break;
                case "ImportASPOLProcess":
                case "ASPOLRecipeProcess":
                case "ImportASPOL_MKBProcess":
                case "ASPOLServiceProcess":
                case "ASPOLMedCertificate":
                case "ASPOLPatientsProcess":
                    {
                        // Confirmation for the one-time ASPOL imports, with process.Name inserted
                        // into the text; only a No answer sets StopProcessing, and Yes leaves the
                        // process to continue.
                        if (DialogResult.No == MessageBox.Show(string.Format("ВНИМАНИЕ!\nДанное действие может привести к нарушению целостности данных!"
                                + "\nИмпорт должен выполняться только на пустой БД один раз после установки программы."
                                + "\nВы хотите выполнить {0}"
                                + "\nВЫ УВЕРЕНЫ, ЧТО ХОТИТЕ ПРОДОЛЖИТЬ?", process.Name), "ПРОЧТИТЕ ВНИМАТЕЛЬНО, ПРЕЖДЕ ЧЕМ НАЖИМАТЬ ДА",
                            MessageBoxButtons.YesNo))
                        {
                            process.StopProcessing = true;
                        }
                    }
                    break;
                case "COMMAND_OPEN_FORM":
                    {
                        // Keeps this command on the client by turning off SendOnServer.
                        process.SendOnServer = false;
                    }
                    break;
                case "ExportPersonifiedDataProcess":
                    {
                        // Asks for quarter, year and LPU; cancelling the dialog stops the process,
                        // so PostExecute never sees missing parameters from this path.
                        SelectKvartalForm kvartalForm = new SelectKvartalForm();
                        if (kvartalForm.ShowDialog() == DialogResult.OK)
                        {
                            // Stores the zero-based combo index; PostExecute adds 1, so the first
                            // entry (index 0) becomes quarter 1 in the file name.
                            process.SetParameterValue("Kvartal", kvartalForm.KvartalComboBox.SelectedIndex);
                            process.SetParameterValue("Year", kvartalForm.YearNumBox.Value);
                            // Explicit cast of the form's LPU object; a non-null value of another
                            // type throws InvalidCastException here, while the PacRt cases below
                            // store LpuMainLike uncast.
                            LPU_MAIN lpuMain = (LPU_MAIN)kvartalForm.LpuMainLike;
                            process.SetParameterValue("Lpu_Main", lpuMain);
                        }
                        else
                        {
                            process.StopProcessing = true;
                        }
                    }
                    break;
                case "LoadVC2Visits":
                    {
                        // Period dialog; each bound is the SelectionStart of its calendar, and
                        // cancelling stops the process.
                        var sp = new SelectPeriodForm();
                        if (sp.ShowDialog() == DialogResult.OK)
                        {
                            process.SetParameterValue("DateBegin", sp.CalendarDateBegin.SelectionStart);
                            process.SetParameterValue("DateEnd", sp.CalendarDateEnd.SelectionStart);
                        }
                        else
                        {
                            process.StopProcessing = true;
                        }
                    }
                    break;
                case "ExportPacRtProcess":
                case "ExportPacRtOnlyProcess":
                    {
                        // Date dialog preset to today; both PacRt variants share it, and
                        // PostExecute later reads ReportDate back as a DateTime.
                        var export = new ExportDataAffixPop();
                        export.Date = DateTime.Today;
                        export.LabelText = "Формировать на дату";
                        if (export.ShowDialog() == DialogResult.OK)
                        {
                            process.SetParameterValue("ReportDate", export.Date);
                            process.SetParameterValue("Lpu_Main", export.LpuMainLike);
                        }
                        else
                        {
                            process.StopProcessing = true;
                        }
                    }
                    break;
                case "ShowExportPatientsProcess":
                    {
                        // The outer command only launches ExportPatientsProcess, built and run
                        // here with its own indication settings, and is itself not sent to the
                        // server.
                        process.SendOnServer = false;
                        Process exportPatientsProcess = new Process("ExportPatientsProcess");
                        exportPatientsProcess.SetIndicationMode(true, true, true, 100, "Экспорт пациентов");
                        exportPatientsProcess.Run();
                    }
                    break;
                case "UpdatePatientsInformationProcess":
                    {
                        // Sets indication for this process itself and sends it to the server
                        // explicitly.
                        process.SetIndicationMode(true, true, true, 1000, "Обновление данных пациентов");
                        process.SendOnServer = true;
                    }
                    break;
                case "ExportToDBFFromMES":
                    {
                        // The archive is produced by a separate CreateDBFFromMES run before the
                        // save dialog appears, so it is built even when the user then cancels.
                        Process mesProcess = new Process("CreateDBFFromMES");
                        byte[] outbytes = mesProcess.Run()[mesProcess] as byte[];
                        SaveFileDialog sd = new SaveFileDialog();
                        sd.Filter = @"Архив с dbf-файлами (*.zip)|*.zip|Все файлы (*.*)|*.*";
                        // FilterIndex is one-based, so 2 preselects "All files"; the suggested
                        // name is "mes" followed by the current year and ".zip".
                        sd.FilterIndex = 2;
                        sd.RestoreDirectory = true;
                        sd.FileName = "mes" + DateTime.Now.Year + ".zip";
                        if (sd.ShowDialog() == DialogResult.OK)
                        {
                            // File.Create overwrites an existing file of that name; the buffer
                            // size is set to the payload length.
                            using (FileStream fstream = File.Create(sd.FileName, outbytes.Length))
                            {
                                fstream.Write(outbytes, 0, outbytes.Length);
                            }
                        }
                        // Set whatever the dialog returned, so the outer process is never sent.
                        process.SendOnServer = false;
                    }
                    break;
                case "ExportHospitalizationData":
                    {
                        var pr = new Process("SendHospitalizationRegistration");
                        // Separate process carries the real work; the outer one only collects the
                        // period and reports the result.
                        pr.SetIndicationMode(false, false, false, "Экспорт данных по госпитализации");
                        SelectPeriodForm sp = new SelectPeriodForm();
                        if (sp.ShowDialog() == DialogResult.OK)
                        {
                            pr.SetParameterValue("DateBegin", sp.CalendarDateBegin.SelectionStart);
                            pr.SetParameterValue("DateEnd", sp.CalendarDateEnd.SelectionStart);
                            var po = pr.Run();
                            // Success only when the output is a boxed true; null, false or any
                            // other type shows the warning box.
                            bool isOk = po[pr] is bool && (bool)po[pr];
                            if (isOk)
                            {
                                MessageBox.Show("Данные по госпитализации успешно отправлены", "Экспорт данных по госпитализации", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show("Произошла ошибка отправки данных по госпитализации.", "Экспорт данных по госпитализации", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        // Also set when the period dialog is cancelled, in which case nothing was
                        // sent and no message appears.
                        process.SendOnServer = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs per process name with the output of the process; names without a case go to the
        /// base implementation.
        /// </summary>
        public override void PostExecute(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "ExportToASPOL":
                    {
                        // Output is expected as a byte array, saved under a suggested name of
                        // "import1.zip".
                        byte[] indFileBytes = processOutput[process] as byte[];

                        SaveFileDialog dlg = new SaveFileDialog();
                        dlg.FileName = "import1.zip";
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            using (FileStream ostream = File.Create(dlg.FileName, indFileBytes.Length))
                            {
                                ostream.Write(indFileBytes, 0, indFileBytes.Length);
                            }
                        }
                    }
                    break;
                case "ExportPersonifiedDataProcess":
                    {
                        byte[] indFileBytes = processOutput[process] as byte[];

                        SaveFileDialog dlg = new SaveFileDialog();
                        // Name is prefix, LPU code, quarter (index plus 1) and the last two year
                        // digits; e.g. code 123, index 0 and year 2030 under "stac" give
                        // "S123130.7z". For a four-character year Substring(2,2) and Substring(2)
                        // return the same two characters.
                        if ((string)process.Object == "stac")
                        {
                            dlg.FileName = "S" + LocalConfiguration.LpuMain.Code.Value + (Convert.ToInt32(process.GetParameterValue("Kvartal")) + 1) + process.GetParameterValue("Year").ToString().Substring(2, 2) + ".7z";
                        }
                        else
                        {
                            dlg.FileName = "P" + LocalConfiguration.LpuMain.Code.Value + (Convert.ToInt32(process.GetParameterValue("Kvartal")) + 1) + process.GetParameterValue("Year").ToString().Substring(2) + ".7z";
                        }
                        // Appends ".7z" when the user types a name without an extension.
                        dlg.AddExtension = true;
                        dlg.DefaultExt = ".7z";
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            using (FileStream ostream = File.Create(dlg.FileName, indFileBytes.Length))
                            {
                                ostream.Write(indFileBytes, 0, indFileBytes.Length);
                            }
                        }
                    }
                    break;
                // Every import-style process shares this summary, including several names not
                // registered in GetProcessKeys.
                case "ImportKladrProcess":
                case "ImportSpecialityProcess":
                case "ImportSocialStatusProcess":
                case "ImportContingentProcess":
                case "ImportPostTypeProcess":
                case "ImportMKBProcess":
                case "ImportSpecUsersProcess":
                case "ImportPatientProcess":
                case "ImportPostsDivisionProcess":
                case "ImportMedicalServicesProcess":
                case "ImportMilitaryProcess":
                case "ImportASPOLProcess":
                case "ASPOLPatientsProcess":
                case "ASPOLServiceProcess":
                case "ASPOLMedCertificate":
                case "ImportASPOL_MKBProcess":
                case "ASPOLRecipeProcess":
                case "ImportVC2Process":
                case "ImportVC2Recipe":
                case "ImportVidal":
                case "LoadVC2Visits":
                case "ImportDivision":
                case "ImportAdresses":
                case "ImportPacients":
                case "ImportInsuranceCompany":
                case "ImportAdMedicalService":
                case "ImportExaminationKind":
                case "ImportPahrmacyProcess":
                case "ImportContractors":
                case "ImportNewPacients":
                case "ImportMKB":
                case "ImportKSG":
                    {
                        ImportCollector importCollector = null;
                        // Output may be an ImportResultCollection or an ImportCollector that wraps
                        // one; any other non-null type makes the cast below throw
                        // InvalidCastException.
                        ImportResultCollection imports = processOutput[process] as ImportResultCollection;
                        if (imports == null)
                        {
                            importCollector = (ImportCollector)processOutput[process];
                            if (importCollector != null)
                            {
                                imports = importCollector.Results;
                            }
                        }

                        // With no results (null output or null collector) the box shows only this
                        // header line.
                        StringBuilder sb = new StringBuilder("Результат импорта:");
                        if (imports != null)
                        {
                            // One line per result: the key's object description, then total,
                            // added, changed and the number of recorded exceptions as the error
                            // count.
                            foreach (KeyValuePair<string, ImportResult> kv in imports)
                            {
                                sb.AppendFormat("\n\"{0}\" - Всего:{1}; Добавлено:{2}; Изменено:{3}; Ошибок:{4}",
                                                BaseObject.GetObjectDescription(kv.Key).Description,
                                                kv.Value.Total, kv.Value.NewCount, kv.Value.UpdatedCount, kv.Value.Exceptions.Count);
                            }
                        }
                        // Owned by the main form; the title reports success even when error counts
                        // are non-zero.
                        MessageBox.Show(VCLib.Client.UserInterface.MainForm.Form, sb.ToString(), "Импорт прошел успешно");
                    }
                    break;
                case "ExportPacRtOnlyProcess":
                case "ExportPacRtProcess":
                    // These cases have no braces, so outBytes, sfd, date and period are scoped to
                    // the whole switch block and their names cannot be reused in other cases.
                    byte[] outBytes = processOutput[process] as byte[];
                    SaveFileDialog sfd = new SaveFileDialog();
                    // Unboxes the ReportDate parameter set in Prepare; a null or non-DateTime
                    // value throws here.
                    DateTime date = (DateTime)process.GetParameterValue("ReportDate");
                    string period = "0";
                    // Name is "K", LPU code, the fixed period "0" and the two-digit year; e.g.
                    // code 123 and a report date in 2030 give "K123030.zip".
                    sfd.FileName = String.Format(@"K{0}{1}{2}.zip", LocalConfiguration.LpuMain.Code.Value,
                        period, date.ToString("yy"));
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        using (var fstream = File.Create(sfd.FileName, outBytes.Length))
                        {
                            fstream.Write(outBytes, 0, outBytes.Length);
                        }
                    }
                    break;
                default:
                    // Lets the base class handle any process this module does not treat specially.
                    base.PostExecute(process, processOutput);
                    break;
            }
        }
    }

    /// <summary>
    /// Groups a visit place, a string value and a send time as public fields, with no behaviour of
    /// its own.
    /// </summary>
    public class VisitPlaceInfo
    {
        public VISIT_PLACE CurrentVisitPlace;
        public string Value;
        public DateTime SendTime;
    }
}
