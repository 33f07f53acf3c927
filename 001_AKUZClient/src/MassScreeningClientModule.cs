/*
 * Registers a client module that lists the processes it handles, adds mass-screening archive
 * commands to the menus according to feature flags, and builds the forms for those processes.
 * InitializeModule copies the feature table into static flags, which then decide which list
 * commands and which data-entry item are added. Prepare runs the import process on the client
 * only: it asks for a download method, repeats a file or folder dialog until the chosen source
 * holds files, fills a new archive object through a mapper and opens it. For form-open commands it
 * picks a form by the object's entity name, binds the object and this module to it, and queues a
 * nested open-form process.
 */
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common;
namespace AKUZ.Client
{
    using AKUZ.Entities;

    public class MassScreeningClientModule : ClientModuleBase
    {
        public static ComponentKey Key = new ComponentKey("AKUZ", "MassScreeningClientModule");

        /// <summary>
        /// The base list is extended with the import process and three COMMAND_OPEN_FORM keys, each
        /// qualified by an entity name; these are the same names Prepare tests.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> list = base.GetProcessKeys();
            list.Add(new ProcessKey("InputMassScreaningDataArchiveOpenProcess", null));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MASS_SCREENING_DATA_ARCHIVE"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MASS_SCREENING_DATA_FILE"));
            list.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PRG_DIAGNOSTICS"));
            return list;
        }

        /// <summary>
        /// The flags are static, so once InitializeModule sets them they hold for every later call
        /// in the process; the shown code only ever sets them to true.
        /// </summary>
        public static class Features
        {
            public static bool LoadArchiveFeature;
            public static bool ProcessArchiveFeature;
        }

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // A feature counts as on when its key is present with any non-null value; the value
            // itself is not inspected, and a missing key reads as null from a Hashtable.
            if (features["ProcessArchiveFeature"] != null)
            {
                MassScreeningClientModule.Features.ProcessArchiveFeature = true;
            }
            if (features["LoadArchiveFeature"] != null)
            {
                MassScreeningClientModule.Features.LoadArchiveFeature = true;
            }
            // Both archive list commands below are added to this nested collection, which is
            // reached by two captions in turn.
            CommandCollection commandCollection = commands.GetCollection("Статистика").GetCollection("Массовый скрининг (лучевая диагностика)");
            Command item = null;
            StandardListFormParameters standardListFormParameters;
            if (MassScreeningClientModule.Features.LoadArchiveFeature)
            {
                standardListFormParameters = new StandardListFormParameters();
                standardListFormParameters.Caption = "Загруженные архивы";
                standardListFormParameters.Entity = "AKUZ.MASS_SCREENING_DATA_ARCHIVE";
                standardListFormParameters.MultiSelect = true;
                // This context string is the same one Prepare passes to OpenFormProcess.Run after
                // an import, so a newly imported archive opens in the same context as this list.
                standardListFormParameters.Context = "HandleArchiveByOperator";
                standardListFormParameters.AutoInitRefresh = true;
                standardListFormParameters.StyleType = "COLOR_TYPE";
                item = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(standardListFormParameters));
                commandCollection.Add(item);
            }
            if (MassScreeningClientModule.Features.ProcessArchiveFeature)
            {
                standardListFormParameters = new StandardListFormParameters();
                standardListFormParameters.Caption = "Архивы, обработанные оператором";
                standardListFormParameters.Entity = "AKUZ.MASS_SCREENING_DATA_ARCHIVE";
                standardListFormParameters.MultiSelect = true;
                // The hidden filter keeps only archives whose processing status equals choice
                // value 1 of ProcessingStatus and whose post is the current local post.
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(MASS_SCREENING_DATA_ARCHIVE.sichProcessingStatus, new ChoiceOperand(1, "AKUZ.MASS_SCREENING_DATA_ARCHIVE", "ProcessingStatus"), CriterionOperator.Equal));
                criteria.Add(new Criterion(MASS_SCREENING_DATA_ARCHIVE.sipPost, new BaseObjectOperand(LocalConfiguration.CurrentPost, null)));
                standardListFormParameters.HiddenFilterLexem = criteria;
                standardListFormParameters.Context = "HandleArchiveByPost";
                standardListFormParameters.StyleType = "COLOR_TYPE";
                item = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(standardListFormParameters));
                commandCollection.Add(item);
            }
            // The data-entry item is added only with the load feature, and it starts the import
            // process by the key name that Prepare checks.
            if (MassScreeningClientModule.Features.LoadArchiveFeature)
            {
                commands.GetCollectionForMenu("Ввод данных").AddToMenu(new ProcessCommand("Ввод данных массового скрининга (лучевая диагностика)", "InputMassScreaningDataArchiveOpenProcess"));
            }
        }

        /// <summary>
        /// The object is cast with as, so baseObject is null when process.Object is not a
        /// BaseObject; the form-open branch dereferences it, so form commands must carry a
        /// BaseObject.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            IForm form = null;
            BaseObject baseObject = process.Object as BaseObject;
            string text = process.Name;
            if (text == "InputMassScreaningDataArchiveOpenProcess")
            {
                // The import never goes to the server, even when the user cancels and the method
                // returns early.
                process.SendOnServer = false;
                MassScreeningChoiceDownloadMethodForm screeningChoiceDownloadMethodForm = new MassScreeningChoiceDownloadMethodForm();
                screeningChoiceDownloadMethodForm.ShowDialog();
                // The chosen method is read before the choice form is disposed, and only this
                // value is used afterward.
                var method = screeningChoiceDownloadMethodForm.Method;
                screeningChoiceDownloadMethodForm.Dispose();
                DicomFileDirectory dicomFileDirectory = null;
                switch (method)
                {
                    case MassScreeningChoiceDownloadMethodForm.DownloadMethod.FromArchive:
                        {
                            OpenFileDialog openFileDialog = new OpenFileDialog();
                            openFileDialog.Title = "Выбор архива с файлами массового скрининга";
                            openFileDialog.Filter = "Архив, содержащий в себе файлы массового скрининга (*.zip)|*.zip";
                            openFileDialog.Multiselect = false;
                            using (OpenFileDialog openFileDialog1 = openFileDialog)
                            {
                                // The dialog repeats until a source holds files. For example,
                                // choosing a zip with no .dcm files gives Count 0, shows the
                                // message and reopens the dialog, while cancelling or an empty
                                // file name returns without creating an archive.
                                while (dicomFileDirectory == null || dicomFileDirectory.Count == 0)
                                {
                                    if (openFileDialog1.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(openFileDialog1.FileName))
                                    {
                                        return;
                                    }
                                    dicomFileDirectory = new DicomFileDirectory(openFileDialog1.FileName, DicomFileDirectory.DicomFileDirectoryType.Zip);
                                    if (dicomFileDirectory.Count == 0)
                                    {
                                        MessageBox.Show("В данном архиве отсутсвуют файлы с расширением *.dcm");
                                    }
                                }
                            }
                            break;
                        }
                    case MassScreeningChoiceDownloadMethodForm.DownloadMethod.FromFolder:
                        {
                            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                            folderBrowserDialog.ShowNewFolderButton = false;
                            folderBrowserDialog.Description = "Папка, содержащая в себе файлы массового скрининга";
                            using (FolderBrowserDialog folderBrowserDiaglog = folderBrowserDialog)
                            {
                                // The folder loop works like the archive loop: cancel or an empty
                                // path returns, and a folder with no files shows a message and
                                // asks again.
                                while (dicomFileDirectory == null || dicomFileDirectory.Count == 0)
                                {
                                    if (folderBrowserDiaglog.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(folderBrowserDiaglog.SelectedPath))
                                    {
                                        return;
                                    }
                                    dicomFileDirectory = new DicomFileDirectory(folderBrowserDiaglog.SelectedPath, DicomFileDirectory.DicomFileDirectoryType.Folder);
                                    if (dicomFileDirectory.Count == 0)
                                    {
                                        MessageBox.Show("В данной папке отсутсвуют файлы с расширением *.dcm");
                                    }
                                }
                            }
                            break;
                        }
                    // Any other method value ends the process without opening a dialog or creating
                    // an archive.
                    default:
                        return;
                }
                // The mapper's MapToMassScreeningFileDto is passed as a delegate while the archive
                // is filled, and the mapper is disposed only after the fill and the form run
                // return.
                using (MassScreeningDicomFileMapper mapper = new MassScreeningDicomFileMapper())
                {
                    var archive = MASS_SCREENING_DATA_ARCHIVE.GetInstance(true, null);
                    archive.FillFromDicomFileFolder(dicomFileDirectory, mapper.MapToMassScreeningFileDto);
                    OpenFormProcess.Run(archive, false, "HandleArchiveByOperator");
                }
            }
            else if (text == "COMMAND_OPEN_FORM")
            {
                process.GetParameter("Context");
                // Only the description name chooses the form; the Context parameter fetched above
                // is not used here.
                string name = baseObject.Description.Name;
                string text3 = name;
                // A name outside the three listed leaves form null, so the block below adds no
                // nested process.
                if (text3 != null)
                {
                    if (text3 == "AKUZ.MASS_SCREENING_DATA_ARCHIVE")
                    {
                        form = new MassScreeningDataArchiveForm();
                    }
                    else if (text3 == "AKUZ.MASS_SCREENING_DATA_FILE")
                    {
                        form = new MassScreeningDataFileForm();
                    }
                    else if (text3 == "AKUZ.PRG_DIAGNOSTICS")
                    {
                        form = new PrgDiagnosticsForm2();
                    }
                }
            }
            // In the import branch form is always null, so this block only runs for form-open
            // commands with a known entity name.
            if (form != null)
            {
                form.Data = baseObject;
                ((IComponentContainer)form).SchemaComponent = (VCLib.ISchemaComponent)this;
                // The opened form travels as the object of a nested COMMAND_OPEN_FORM process, and
                // the outer process is kept on the client.
                process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", (object)form));
                process.SendOnServer = false;
            }
        }
    }
}
