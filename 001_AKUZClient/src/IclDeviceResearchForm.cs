/*
 * Edits one device research record. CustomInitControls binds the procedure combo box, the date box
 * and the parameter and file lists to the record's fields, and RefreshData shows the ECG link only
 * for one procedure code. Clicking that link writes a JSON request, carrying the exam id taken
 * from the parameter list, into an input folder and starts an external program named in app
 * settings. When the folders are not configured, a temporary folder is created and kept in
 * temp_path so that Closing can delete it. Empty parameters can be removed in bulk, and a new file
 * is built on a clone and merged back only if it has content.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using AKUZ.MessageObjects;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Client;
using VCLib.Entities;
using PriteTra.Common;
using File = System.IO.File;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма записи ICL_DEVICE_RESEARCH.
    /// </summary>
    public partial class IclDeviceResearchForm : AKUZDataForm
    {
        //Директория для файлов
        private string temp_path;

        #region Свойства

        #region ICL_DEVICE_RESEARCH IclDeviceResearch

        /// <summary>
        /// Casts the form's bound object, so the form must only be opened on a research record or
        /// this cast throws.
        /// </summary>
        private AKUZ.Entities.ICL_DEVICE_RESEARCH IclDeviceResearch
        {
            get
            {
                return (AKUZ.Entities.ICL_DEVICE_RESEARCH)DataObjectAtPath;
            }
        }

        #endregion

        #endregion

        #region Конструкторы

        public IclDeviceResearchForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Методы

        /// <summary>
        /// Нестандартная инициализация связей контролов.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets its field path before Connect is called. The file list also takes
            // the two link labels as its add and delete buttons.
            ProcedureCodeDbcComboBoxTbl.SetDataPath(ICL_DEVICE_RESEARCH.sichProcedureCode);
            Connect(ProcedureCodeDbcComboBoxTbl);

            IclResearchParamsDbcListView2.SetDataPath(new PriteTra.Expression.Path(ICL_DEVICE_RESEARCH.sicIclResearchParams));
            IclResearchParamsDbcListView2.FormContext = Context;
            Connect(IclResearchParamsDbcListView2);

            IclResearchFilesDbcListView2.SetDataPath(new PriteTra.Expression.Path(ICL_DEVICE_RESEARCH.sicIclResearchFiles));
            IclResearchFilesDbcListView2.FormContext = Context;
            IclResearchFilesDbcListView2.SetAddButton(FileAddLinkLabel);
            IclResearchFilesDbcListView2.SetDelButton(FileDelLinkLabel);
            Connect(IclResearchFilesDbcListView2);

            ResearchDateBox.SetDataPath(new PriteTra.Expression.Path(ICL_DEVICE_RESEARCH.siaProcedureDateTime));
            Connect(ResearchDateBox);
        }

        public override void RefreshData()
        {
            base.RefreshData();

            // Rechecked on every refresh, so changing the procedure code and refreshing shows or
            // hides the link.
            EcgOpenLinkLabel.Visible = IclDeviceResearch.ProcedureCode.Value == 1;
        }

        private void EcgOpenLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ATESReadRequest request = new ATESReadRequest();
            request.data = new ATESReadRequest.ATESReadProcedureData();
            // The first parameter whose name matches the fixed label supplies examId. If none
            // matches, examId keeps whatever the new request data started with.
            foreach (ICL_RESEARCH_PARAM param in IclDeviceResearch.IclResearchParams)
            {
                if (param.ParamName.Value == "Идентификатор результатов измерений в БД ЭКГ")
                {
                    request.data.examId = param.ParamValue.Value;
                    break;
                }
            }

            // A missing setting gives null, and File.Exists returns false for null, so an
            // unconfigured path also ends here with the error message.
            string exe_path = System.Configuration.ConfigurationManager.AppSettings["ICLServicePath"];
            if (!File.Exists(exe_path))
            {
                MessageBox.Show(string.Format("Файл не найден!\r\nПуть: {0} ", exe_path), "Не удалось найти файл", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string in_path = System.Configuration.ConfigurationManager.AppSettings["ICLServiceInputFolder"];
            string out_path = System.Configuration.ConfigurationManager.AppSettings["ICLServiceOutputFolder"];
            // Both folders fall back together. If only the input folder is configured, both the
            // input and the output folder still go under the temporary folder.
            if (string.IsNullOrEmpty(in_path) || string.IsNullOrEmpty(out_path))
            {
                // Создадим папку для выходных (и попробуем для входных, если их не существует) файлов
                temp_path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ICLFilesStorage");
                in_path = string.Format("{0}\\In", temp_path);
                out_path = string.Format("{0}\\Out", temp_path);
                DirectoryInfo dir = new DirectoryInfo(temp_path);
                if (!dir.Exists)
                {
                    dir.Create();
                }
                // Each folder is created only if it is missing, so repeated clicks reuse the same
                // folders.
                dir = new DirectoryInfo(in_path);
                if (!dir.Exists)
                {
                    dir.Create();
                }
                dir = new DirectoryInfo(out_path);
                if (!dir.Exists)
                {
                    dir.Create();
                }
            }
            else
            {
                // Configured folders are never created here. A missing one stops the click with an
                // error message before anything is written.
                if (!new DirectoryInfo(in_path).Exists)
                {
                    MessageBox.Show(string.Format("Путь не найден!\r\nПуть: {0} ", in_path), "Не удалось найти путь", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!new DirectoryInfo(out_path).Exists)
                {
                    MessageBox.Show(string.Format("Путь не найден!\r\nПуть: {0} ", out_path), "Не удалось найти путь", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            string data = JsonConvert.SerializeObject(request);

            // Файлы вида "ATESMedicaInput.txt", "ATESMedicaOutput.txt"
            string input_file_path = System.IO.Path.Combine(in_path, "ATESMedicaInput.txt");
            string output_file_path = System.IO.Path.Combine(out_path, "ATESMedicaOutput.txt");

            // Overwrites any request left from an earlier click, because the file name is fixed.
            File.WriteAllText(input_file_path, data);

            ProcessStartInfo pi = new ProcessStartInfo();
            pi.WorkingDirectory = new FileInfo(exe_path).Directory.FullName;
            pi.CreateNoWindow = false;
            pi.UseShellExecute = false;
            pi.Verb = "runas";
            pi.FileName = exe_path;
            pi.WindowStyle = ProcessWindowStyle.Hidden;
            // Both paths are quoted so that folders with spaces stay single arguments.
            pi.Arguments = "\"" + input_file_path + "\" \"" + output_file_path + "\"";
            // The program is started without waiting for it to finish.
            Process.Start(pi);
        }

        public override void Closing(bool discardData)
        {
            // Удалить временную папку с файлами, если она есть
            if (temp_path != null)
            {
                DirectoryInfo dir = new DirectoryInfo(temp_path);
                try
                {
                    // Recursive delete. Errors from files still in use or denied access are
                    // ignored so that closing still goes on to the base call.
                    dir.Delete(true);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
            base.Closing(discardData);
        }

        private void RemoveEmptyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MessageBox.Show("Удалить пустые параметры?", "Удалить пустые параметры", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
            {
                ICL_DEVICE_RESEARCH clone = (ICL_DEVICE_RESEARCH)IclDeviceResearch.Clone();
                // The loop walks the clone's list while removing from the form's own list, so
                // removals do not shift the index being walked.
                for (int i = 0; i < clone.IclResearchParams.Count; i++)
                {
                    ICL_RESEARCH_PARAM param = (ICL_RESEARCH_PARAM)clone.IclResearchParams[i];
                    // Only parameters whose value is null are removed. A parameter whose value is
                    // set stays in the list.
                    if (param.ParamValue.IsNull)
                    {
                        IclDeviceResearch.IclResearchParams.Remove(param);
                    }
                }
                IclResearchParamsDbcListView2.RefreshData();
            }
        }

        #endregion

        #region Обработчики событий

        private void IclResearchFilesDbcListView2_ItemActivate(object sender, EventArgs e)
        {
            FILE file = (FILE)IclResearchFilesDbcListView2.SelectedObject;
            DoctorClientModule.OpenDocument(file);
        }

        private void IclResearchFilesDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The new child is added on a clone, so if document creation gives no content the
            // record is left unchanged.
            ICL_DEVICE_RESEARCH clone_research = (ICL_DEVICE_RESEARCH)IclDeviceResearch.Clone();
            FILE new_file = (FILE)(ICL_RESEARCH_FILE)clone_research.IclResearchFiles.AddNewChild();
            AdministratorClientModule.CreateDocument(new_file);
            if (!new_file.Content.IsNull)
            {
                // Only a file with content is merged into the record, after which the form is
                // marked dirty and the list is redrawn.
                IclDeviceResearch.MergeFrom(clone_research, null);
                SetDirty();
                IclResearchFilesDbcListView2.RefreshData();
            }
        }

        #endregion

    }
}
