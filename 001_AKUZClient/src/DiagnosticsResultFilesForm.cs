/*
 * A user-control data form that lists the files attached to a diagnostics result, shows the
 * clinical document stored in the selected file as a tree, and lets the user add, open and print
 * those files. CustomInitControls binds the list view to the result's file collection and gives it
 * the add, delete and open link labels, while the designer wires the list view's events to the
 * handlers here. Adding goes through a method-choice dialog and ends with one new child for each
 * collected path, and XCDA_FactoryClinicalDocument wraps each file into a clinical document.
 * Opening and printing both extract the stored files through OpenSelectedFile. The chosen scanner
 * and the last browse folder are kept in fields and carry over between additions for the life of
 * the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Diagnostics;
using WIA;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Client;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using AKUZ.MessageObjects;
using AKUZ.Client.DataForms.IEMK;

namespace AKUZ.Client
{
    public partial class DiagnosticsResultFilesForm : AKUZDataForm
    {
        /// <summary>
        /// The form's bound data object cast to a diagnostics result. The cast throws if the bound
        /// object is of another type, so the add handler relies on the form being bound to a
        /// DIAGNOSTICS_RESULTS.
        /// </summary>
        private DIAGNOSTICS_RESULTS DiagnosticsResult
        {
            get
            {
                return (DIAGNOSTICS_RESULTS)DataObjectAtPath;
            }
        }
        
        /// <summary>
        /// The scanner the user picks on the first scan. Later scans by either scanning method
        /// reuse it without asking again.
        /// </summary>
        WIA.Device _scanner;
        /// <summary>
        /// Filter pairs for the open-file dialog. Filter indices are 1-based, so FilterIndex 5
        /// preselects the fifth pair, image files.
        /// </summary>
        const string clipFileFilters = "All Files (*.*)|*.*|Video Files (avi qt mov mpg mpeg m1v)|*.avi;*.qt;*.mov;*.mpg;*.mpeg;*.m1v|Audio files (wav mpa mp2 mp3 au aif aiff snd)|*.wav;*.mpa;*.mp2;*.mp3;*.au;*.aif;*.aiff;*.snd|MIDI Files (mid midi rmi)|*.mid;*.midi;*.rmi|Image Files (jpg bmp gif tga)|*.jpg;*.bmp;*.gif;*.tga";
        /// <summary>
        /// Folder of the first file picked in the last successful browse. It becomes the dialog's
        /// starting folder next time.
        /// </summary>
        String FilePath;

        public DiagnosticsResultFilesForm()
        {
            InitializeComponent();
        }
        #region Init
        /// <summary>
        /// Binding and Connect come before the button links, so the list view already has its data
        /// path when its add, delete and open labels are attached. The print label is not linked
        /// here and works through its own click handler.
        /// </summary>
        protected override void CustomInitControls()
        {
            
            DiagnosticsResultsFilesListView.SetDataPath(new PriteTra.Expression.Path(DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles));
            this.Connect(DiagnosticsResultsFilesListView);

            DiagnosticsResultsFilesListView.SetAddButton(AddFileLinkLabel);
            DiagnosticsResultsFilesListView.SetDelButton(DeleteFileLinkLabel);
            DiagnosticsResultsFilesListView.SetOpenButton(OpenFileLinkLabel);
        }
        #endregion
        #region Function
        /// <summary>
        /// Decodes the image bytes delivered by WIA with GDI+ and writes them to fileName as GIF,
        /// whatever format the device returned. This is why scanned entries are later typed ".gif".
        /// </summary>
        private void SaveImage(ImageFile image, string fileName)
        {
            if (image != null)
            {
                using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream((byte[])image.FileData.BinaryData))
                {

                    //сохраняем изображение
                    using (Image _image = Image.FromStream(memoryStream))
                    {
                        _image.Save(fileName, System.Drawing.Imaging.ImageFormat.Gif);
                    }
                }
            }
        }
        /// <summary>
        /// Static, so it can be called without a form instance. Each name and content pair that
        /// GetFiles extracts goes to ClientFile.OpenFileSimple, and bPrint chooses between opening
        /// and printing. A null result shows an error box, while an empty dictionary does nothing.
        /// </summary>
        public static void OpenSelectedFile(DIAGNOSTICS_RESULTS_FILE drf, bool bPrint)
        {
            Dictionary<string, byte[]> drf_Files = MessageObjects.XCDA_FactoryClinicalDocument.GetFiles(drf);
            if (drf_Files != null)
            {
                foreach (var itemDictionary in drf_Files)
                {
                    ClientFile.OpenFileSimple(itemDictionary.Key, itemDictionary.Value, null, false, bPrint, null);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Не найден файл!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Callers clear the tree beforehand, so returning early when the file holds no clinical
        /// document leaves the tree empty.
        /// </summary>
        private void LoadClinicalDocTreeView(DIAGNOSTICS_RESULTS_FILE drf)
        {
            MessageObjects.IEMK.CDA_RU01.POCD_MT000040ClinicalDocument _postClinicalDoc = XCDA_FactoryClinicalDocument.GetClinicalDocFromDiagnosticsResultsFile(drf);
            if (_postClinicalDoc == null)
            {
                return;
            }
            // GetTreeNode fills a throwaway root, and only the children of the node it returns are
            // added, so no extra top-level node appears in the view.
            TreeNode _resultTrees = new TreeNode();
            foreach (TreeNode _node in XCDA_ClientControl.GetTreeNode("", _resultTrees.Nodes, _postClinicalDoc).Nodes)
            {
                this.ClinicalDocTreeView.Nodes.Add(_node);
            }
            this.ClinicalDocTreeView.ExpandAll();
            this.ClinicalDocTreeView.Refresh();
        }
        #endregion
        #region Event's delegate
        /// <summary>
        /// Runs on every selection change. The tree is rebuilt for the first selected item, and
        /// printing is allowed only while something is selected.
        /// </summary>
        private void DiagnosticsResultsFilesListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClinicalDocTreeView.Nodes.Clear();
            if (DiagnosticsResultsFilesListView.SelectedItems.Count > 0)
            {
                LoadClinicalDocTreeView((DIAGNOSTICS_RESULTS_FILE)DiagnosticsResultsFilesListView.SelectedItems[0].Tag);
                PrintFileLinkLabel.Enabled = true;
            }
            else
            {
                PrintFileLinkLabel.Enabled = false;
            }
        }

        /// <summary>
        /// Activation reloads the tree the same way but leaves the print label's state to the
        /// selection handler.
        /// </summary>
        private void DiagnosticsResultsFilesListView_ItemActivate(object sender, EventArgs e)
        {
            ClinicalDocTreeView.Nodes.Clear();
            if (DiagnosticsResultsFilesListView.SelectedItems.Count > 0)
            {
                LoadClinicalDocTreeView((DIAGNOSTICS_RESULTS_FILE)DiagnosticsResultsFilesListView.SelectedItems[0].Tag);
            }
        }
        

        private void DiagnosticsResultsFilesListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Handled is set first, so it stays set even when the user cancels the method dialog
            // or no file is gathered.
            e.Handled = true;

            List<string> filesPath = new List<string>();
            DIAGNOSTICS_RESULTS_FILE diagnosticsResultFiles = null;
            
            ChoiceInsertDocMetodForm choicemetodform = new ChoiceInsertDocMetodForm();
            choicemetodform.StartPosition = FormStartPosition.CenterParent;
            choicemetodform.ShowDialog(this);
            // Choice 1 browses for files, 2 scans straight from the device with fixed settings,
            // and 3 scans through the WIA acquisition dialog. Any other value collects nothing.
            if (!choicemetodform.ChoiceCancelled)
            {
                int _ChoiceMetod = choicemetodform.ChoiceMetod;
                switch (_ChoiceMetod)
                {
                    case 1:
                        {
                            
                        System.Windows.Forms.OpenFileDialog openFileDialog = new OpenFileDialog();

                        if (!string.IsNullOrEmpty(FilePath))
                            openFileDialog.InitialDirectory = FilePath;
                        else
                            openFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                        openFileDialog.Title = "Импорт медиа-файла...";
                        openFileDialog.Filter = clipFileFilters;
                        openFileDialog.FilterIndex = 5;
                        openFileDialog.Multiselect = true;
                        
                        if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // The starting folder is taken from the first chosen file only, even
                            // when several files are selected.
                            FilePath = new System.IO.FileInfo(openFileDialog.FileNames[0]).DirectoryName;
                            foreach (string fName in openFileDialog.FileNames)
                            {
                                // One file above this byte limit empties the whole list and stops
                                // the loop, so none of the selected files are added.
                                if (new System.IO.FileInfo(fName).Length > 104857600)
                                {
                                    MessageBox.Show("Размер файла превышает 1 Мб, выберите другой файл.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    filesPath.Clear();
                                    break;
                                }
                                else
                                    filesPath.Add(fName);
                            }
                        }
                        break;
                    }
                    case 2: //Сканирование из устройства
                        {
                            // The device selection dialog appears only when no scanner is cached.
                            // A null result means no device, and this case then ends with nothing
                            // collected.
                            if (_scanner == null)
                            {
                                WIA.CommonDialog _cdialog = new WIA.CommonDialogClass();
                                _scanner = _cdialog.ShowSelectDevice(WiaDeviceType.ScannerDeviceType, false, false);
                            }
                            if (_scanner == null)
                                break;
                            // WIA item collections start at 1, so Items[1] is the device's first
                            // item. Its properties are matched by ID and given fixed values before
                            // the transfer.
                            foreach (Property p in _scanner.Items[1].Properties)
                            {
                                switch (p.PropertyID)
                                {
                                    case 6146:
                                        {
                                            SetProperty(p, 2);
                                            break;
                                        }
                                    // Resolution DPI 
                                    case 6147:
                                        {
                                            SetProperty(p, 100);
                                            break;
                                        }
                                    // Resolution DPI 
                                    case 6148:
                                        {
                                            SetProperty(p, 100);
                                            break;
                                        }
                                    // Window Left 
                                    case 6149:
                                        {
                                            SetProperty(p, 0);
                                            break;
                                        }
                                    // Window Top 
                                    case 6150:
                                        {
                                            SetProperty(p, 0);
                                            break;
                                        }
                                    // Window Width 
                                    case 6151:
                                        {
                                            SetProperty(p, 850);
                                            break;
                                        }
                                    // Window Height 
                                    case 6152:
                                        {
                                            SetProperty(p, 1100);
                                            break;
                                        }
                                }
                            }
                            // The scan is taken in GIF format and saved in the temp folder under a
                            // GUID name with no extension, so repeated scans do not overwrite each
                            // other.
                            ImageFile _scanImage = (ImageFile)_scanner.Items[1].Transfer(FormatID.wiaFormatGIF);
                            string pathAndName = System.IO.Path.GetTempPath();
                            
                            Guid fileNameGuid = Guid.NewGuid();
                            string fileName = System.IO.Path.Combine(pathAndName, fileNameGuid.ToString());
                            SaveImage(_scanImage, fileName);
                            filesPath.Add(fileName);
                            break;
                        }
                    case 3: //Сканирование по диалогу
                        {
                            // A dialog object is created on each call because ShowAcquireImage
                            // needs one even when the scanner is already cached.
                            WIA.CommonDialog cd = new WIA.CommonDialogClass();
                            if (_scanner == null)
                            {
                                _scanner = cd.ShowSelectDevice(WiaDeviceType.ScannerDeviceType, false, false);
                            }
                            if (_scanner == null)
                                break;
                            // The acquisition dialog lets the user choose settings. A null image
                            // means it produced nothing, and the case ends with no path added.
                            WIA.ImageFile image = (WIA.ImageFile)cd.ShowAcquireImage(_scanner.Type, WiaImageIntent.ColorIntent, WiaImageBias.MinimizeSize, FormatID.wiaFormatJPEG, false, true, false);
                            if (image == null)
                                break;

                            string pathAndName = System.IO.Path.GetTempPath();
                            Guid fileNameGuid = Guid.NewGuid();
                            string fileName = System.IO.Path.Combine(pathAndName, fileNameGuid.ToString());
                            SaveImage(image, fileName);
                            filesPath.Add(fileName);
                            break;
                        }
                }
            }
            // Nothing is added, marked dirty or refreshed unless at least one path was collected.
            if (filesPath.Count > 0)
            {
                foreach (string fileName in filesPath)
                {
                    diagnosticsResultFiles = (DIAGNOSTICS_RESULTS_FILE)DiagnosticsResult.DiagnosticsResultsFiles.AddNewChild();
                    string fileType = "";
                    // Read after AddNewChild, so if that call appends the child, the number
                    // includes it. For example, a first scan into an empty list would be numbered
                    // 1.
                    int identifierNumber = DiagnosticsResult.DiagnosticsResultsFiles.Count;
                    string DocumentNumber = identifierNumber.ToString();
                    // The bytes are read before the temporary scan file is deleted below, so the
                    // content survives the deletion.
                    byte[] fileContent = System.IO.File.ReadAllBytes(fileName);
                    //Для сканированных файлов присваиваем номер документа
                    if (choicemetodform.ChoiceMetod != 1)
                    {
                        // Scanned entries get a numbered caption, and their temp file is removed
                        // once its bytes are in memory. A browsed file belongs to the user and
                        // stays on disk.
                        diagnosticsResultFiles.Name.Value = String.Format("Сканирование документа номер: {0}", DocumentNumber);
                        System.IO.File.Delete(fileName);
                        fileType = ".gif";
                    }
                    else
                    {
                        //Присваиваеи реальное имя файла
                        diagnosticsResultFiles.Name.Value = System.IO.Path.GetFileName(fileName);
                        // For browsed files the extension, dot included, is passed on as the type,
                        // so a picked scan.jpg gives ".jpg".
                        fileType = System.IO.Path.GetExtension(fileName);
                    }
                    
                    // The raw bytes are not stored directly. They are wrapped, together with the
                    // parent result, into a clinical document, and the same factory class later
                    // extracts the document for the tree and the files for opening.
                    diagnosticsResultFiles.SetContent(XCDA_FactoryClinicalDocument.GetClinicalDocument(DiagnosticsResult, fileContent, fileType), null);
                }
                
                ((BaseForm)this).SetDirty();
                // The form is marked dirty once for the whole batch, then the list is refreshed so
                // the new entries appear.
                DiagnosticsResultsFilesListView.RefreshData();

            }
        }
        #endregion

        private void DiagnosticsResultsFilesListView_OnOpen(object sender, DbcListViewEventArgs e)
        {
            
            // Acts only when exactly one item is selected, and takes the list view's
            // SelectedObject rather than the item's Tag.
            if (DiagnosticsResultsFilesListView.SelectedItems.Count == 1)
                OpenSelectedFile((DIAGNOSTICS_RESULTS_FILE)DiagnosticsResultsFilesListView.SelectedObject, false);
        }
        private void PrintFileLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same single-selection rule as opening, but with bPrint set to true the extracted
            // files are sent to printing.
            if (DiagnosticsResultsFilesListView.SelectedItems.Count == 1)
                OpenSelectedFile((DIAGNOSTICS_RESULTS_FILE)DiagnosticsResultsFilesListView.SelectedObject, true);
        }

    }
}
