/*
 * Lists the paper and electronic document templates available for one medical examination and lets
 * the user create a document from a template or open one already created. On construction it loads
 * paper card-note templates by query and electronic templates from GetEMDRTemplatesProcess. It
 * keeps only the electronic ones whose show expression evaluates to true or that have no
 * expression, and replaces each with the latest non-deleted card note already made from it. All
 * entries share one Guid-keyed dictionary that the list view is rebuilt from, and each row's Tag
 * holds that key so activation can find the entity again. Activation picks an action by entity
 * type and sets MergeClone afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Common.Collections;
using PriteTra.UI;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using PriteTra.Common;
using VCLib.Entities;
using PriteTra.Client;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.UI;
using PriteTra.Common.Fields;
using VCLib.Exceptions;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
    public class MedDocumentTemplatesForm : BaseForm 
    {
        /// <summary>
        /// Examination whose card notes and fetched attributes drive template filtering and to
        /// which new card notes are attached; the data constructor rejects null.
        /// </summary>
        private MEDICAL_EXAMINATION _medExamination; 
        private readonly AKUZDataForm ownerForm;

        /// <summary>
        /// Keys are FileID for CARD_NOTE_TEMPLATE and EMDR_TEMPLATE entries and MedicalRecordID for
        /// CARD_NOTE entries; Dictionary.Add throws if a key is already present.
        /// </summary>
        private Dictionary<Guid, BaseObject> _templateEntities;

        /// <summary>
        /// Orders rows by the text of one column, compared case-insensitively, with Descending
        /// negating the result.
        /// </summary>
        private class ListViewColumnSorter : IComparer
        {
            private int ColumnToSort;
            private SortOrder OrderOfSort;
            private CaseInsensitiveComparer ObjectCompare;

            public ListViewColumnSorter()
            {
                ColumnToSort = 0;

                OrderOfSort = SortOrder.None;

                ObjectCompare = new CaseInsensitiveComparer();
            }

            public int Compare(object x, object y)
            {
                int compareResult;
                ListViewItem listviewX, listviewY;

                listviewX = (ListViewItem)x;
                listviewY = (ListViewItem)y;

                // The column index is used directly as a SubItems index; every row has three
                // sub-items (name, type, generated), so columns 0 to 2 are valid.
                compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);

                if (OrderOfSort == SortOrder.Ascending)
                {
                    return compareResult;
                }
                else if (OrderOfSort == SortOrder.Descending)
                {
                    return (-compareResult);
                }
                else
                {
                    // With SortOrder.None every pair compares equal, which is the state until
                    // Initialize or a column click sets an order.
                    return 0;
                }
            }

            public int SortColumn
            {
                set
                {
                    ColumnToSort = value;
                }
                get
                {
                    return ColumnToSort;
                }
            }

            public SortOrder Order
            {
                set
                {
                    OrderOfSort = value;
                }
                get
                {
                    return OrderOfSort;
                }
            }
            
        }

        private ListViewColumnSorter _lvwColumnSorter;

        /// <summary>
        /// Builds the controls only; the sorter, dictionary and examination stay unset.
        /// </summary>
        public MedDocumentTemplatesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Throws NullReferenceException when no examination is given. The sorter is attached
        /// before filling so rows added by RefreshTemplatesListView go through the comparer.
        /// </summary>
        public MedDocumentTemplatesForm(MEDICAL_EXAMINATION medExamination, AKUZDataForm ownerForm)
            : this()
        {
             _medExamination = medExamination ?? throw new NullReferenceException("Медицинский осмотр не указан");

            this.ownerForm = ownerForm;
            _templateEntities = new Dictionary<Guid, BaseObject>();
            _lvwColumnSorter = new ListViewColumnSorter();
            TemplatesListView.ListViewItemSorter = _lvwColumnSorter;
            
            FillTemplatesDictionary();
            RefreshTemplatesListView();
        }

        /// <summary>
        /// Sorts by the name column ascending. ChangeSearchTextBoxInfo then puts the placeholder
        /// into the empty search box; TextChanged ignores the placeholder, so no rebuild follows.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            _lvwColumnSorter.SortColumn = 0; //Столбец, по которому будем сортировать данные.
            _lvwColumnSorter.Order = SortOrder.Ascending; //Упорядочить данные по-возрастанию.
            TemplatesListView.Sort(); //Выполнить сортировку.
 
            ChangeSearchTextBoxInfo();
        }

        private void FillTemplatesDictionary()
        {
            #region Загрузка шаблонов картотечных записей
            // Loads card-note templates matching the criterion on their EMDR template path, with
            // name, description, document type and content, and adds them keyed by FileID.
            Query query = new Query(CARD_NOTE_TEMPLATE._Entity);
            query.Condition = new Criterion(new Path(CARD_NOTE_TEMPLATE.sipEmdrTemplate), 
                new BaseObjectOperand(EMDR_TEMPLATE._Entity));
            query.ReturnAttributes = new PathsCollection
            {
                FILE.siaName,
                FILE.siaFileDescription,
               CARD_NOTE_TEMPLATE.sichTypeDocument,
                FILE.siaContent
            };

            QueryResult result = query.Run();

            if (result.Count>0)
            {
                foreach (CARD_NOTE_TEMPLATE dbCardNoteTemplate in result)
                {
                    _templateEntities.Add(dbCardNoteTemplate.FileID.Value, dbCardNoteTemplate);  
                }
            }
            #endregion

            #region Получение потомков типа медицинского осмотра

            // Collects the index of the examination type and of every type derived from it, so the
            // process receives all examination types.
            IObjectDescription examinationDescription = BaseObject.GetObjectDescription(MEDICAL_EXAMINATION._Entity);

            IObjectDescriptionCollection descendantDescriptions = ObjectDescriptionHelper.CurrentSet.DerivedDescriptions[examinationDescription].AsTree();

            // Capacity is the descendant count plus one for the base type, which is added first.
            List<int> examinationTypeIndexes = new List<int>(descendantDescriptions.Count + 1) {examinationDescription.Index};

            foreach (IObjectDescription descriptions in descendantDescriptions)
            {
                examinationTypeIndexes.Add(descriptions.Index);
            }

            #endregion

            // The process is marked not to be sent to the server; its result is read by indexing
            // the run result with the process itself, and the as cast yields null for any other
            // type, which the ?.Count check treats as no templates.
            Process getEMDRTemplatesProcess = new Process("GetEMDRTemplatesProcess");
            getEMDRTemplatesProcess.SendOnServer = false;
            getEMDRTemplatesProcess.SetParameterValue("ConvertionFromEntity", examinationTypeIndexes);
            getEMDRTemplatesProcess.SetParameterValue("alwaysAdd", true);
            
            List<EMDR_TEMPLATE> dbEMDRTemplates = getEMDRTemplatesProcess.Run()[getEMDRTemplatesProcess] as List<EMDR_TEMPLATE>;

            if (dbEMDRTemplates?.Count > 0)
            {
                // templatesExceptionFilter collects the templates to show: those without a show
                // expression at once, and evaluated ones later if their expression is true.
                // templatesFilter holds those waiting for evaluation.
                var templatesExceptionFilter = new List<EMDR_TEMPLATE>(dbEMDRTemplates.Count);
                var templatesFilter = new List<EMDR_TEMPLATE>(dbEMDRTemplates.Count);
                // Attributes fetched onto the examination in one go: card-note template flags,
                // names, descriptions, deletion flag and posting date, plus whatever each show
                // expression requires, added in the loop below.
                PathsCollection paths = new PathsCollection();
                paths.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.siaRequiredCreating));
                paths.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrTemplate, FILE.siaName));
                paths.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrTemplate, FILE.siaFileDescription));
                paths.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.siaDeleted));
                paths.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, AMBULANCE_CARD_RECORD.siaPostingDate));

                foreach (EMDR_TEMPLATE emdrTemplate in dbEMDRTemplates)
                {
                    // Templates not flagged for this form are left out entirely.
                    if(!emdrTemplate.AddToMedDocumentTemplatesForm.Value)
                        continue;

                        var template = emdrTemplate.CompiledShowLexem;
                    if (template != null)
                    {
                        paths.Add(LexemProcessor.GetRequiredAttributes(template));
                        templatesFilter.Add(emdrTemplate);
                    }
                    else
                        templatesExceptionFilter.Add(emdrTemplate);
                            
                    
                }

                // The fetch runs after all paths are collected, so evaluating the expressions
                // works on data loaded once for all templates.
                _medExamination.FetchAttributes = paths;
                _medExamination.Fetch(false);

                foreach (var emdrTemplate in templatesFilter)
                {
                    try
                    {
                       // Only a boolean true shows the template; false, null or a non-bool result
                       // hides it. An exception is reported through ExceptionHandler, the template
                       // stays hidden and the loop goes on.
                       var filterResult = emdrTemplate.CompiledShowLexem.Evaluate(_medExamination);
                       if(filterResult is bool isShown && isShown == true)
                        templatesExceptionFilter.Add(emdrTemplate);
                    }
                    catch (Exception ex)
                    {
                        ExceptionHandler.Catch(
                                   new ClientInformationException("Произошла ошибка фильтра мед документации!", "Внутренняя ошибка", PriteTra.Common.UI.MessageBoxIcon.Error, ex));
                    }
                   
                  
                       
                }

                // For each shown template, finds the non-deleted card note from that template with
                // the latest posting date.
                foreach (EMDR_TEMPLATE emdrTemplate in templatesExceptionFilter)
                {
                    CARD_NOTE card_note = null;
                   
                    foreach (CARD_NOTE note in this._medExamination.CardNotes)
                    {
                      if(note.Deleted.Value)
                      continue;

                      if(note.EmdrTemplate?.EqualsTo(emdrTemplate) != true)
                      continue;

                      // While no candidate exists dt2 is null and the lifted <= is false, so the
                      // first match is taken. Example: notes posted 10:00, 11:00, 10:30 in that
                      // order give 10:00, then 11:00, and 10:30 is skipped; an equal date keeps
                      // the note seen first.
                      var dt1 =  note.PostingDate.Value;
                      var dt2 =  card_note?.PostingDate.Value;
                      if(dt1 <= dt2)
                      continue;

                      card_note = note;
                    
                    }

                    // A found note is listed in place of its template under the note's
                    // MedicalRecordID; otherwise the template itself is listed under its FileID.
                    if(card_note != null)
                    _templateEntities.Add(card_note.MedicalRecordID.Value, card_note);
                    else
                    _templateEntities.Add(emdrTemplate.FileID.Value, emdrTemplate);
                }
            }
        }

        /// <summary>
        /// Display texts for the type column, and the name used when a template has neither
        /// description nor name.
        /// </summary>
        private const string ELECTRONIC_DOC = "Электронный документ";
        private const string PAPER_DOC = "Бумажный документ";
        private const string EMPTY_NAME = "Пустое название";

        /// <summary>
        /// Rebuilds every row from the dictionary, leaving out those whose name fails the search;
        /// the count label shows the visible rows only.
        /// </summary>
        private void RefreshTemplatesListView()
        {
            TemplatesListView.Items.Clear();
            NumberLabel.Text = string.Empty; 

            foreach (KeyValuePair<Guid, BaseObject> kv in _templateEntities)
            {
                ListViewItem lvi = GetFilledListViewItem(kv.Value);

                if (lvi != null)
                {
                    TemplatesListView.Items.Add(lvi);
                }
            }
            NumberLabel.Text = TemplatesListView.Items.Count.ToString();
        }

        /// <summary>
        /// Name falls back from FileDescription to Name to EMPTY_NAME. The third column is "-" for
        /// paper templates, "Нет" for an electronic template not yet used and "Да" for an existing
        /// card note. The Tag Guid equals the dictionary key the entity was stored under.
        /// </summary>
        private ListViewItem GetFilledListViewItem(BaseObject template)
        {
            Guid templateID = Guid.Empty;
            string templateName = String.Empty;
            string docType = String.Empty;
            string isGenerated = String.Empty;

            if (template is CARD_NOTE_TEMPLATE cardNoteTemplate)
            {
                templateID = cardNoteTemplate.FileID.Value;
                templateName = cardNoteTemplate.FileDescription.Value ?? cardNoteTemplate.Name.Value ?? EMPTY_NAME;
                docType = PAPER_DOC;
                isGenerated = "-";
            }

            if (template is EMDR_TEMPLATE emdrTemplate)
            {
                templateID = emdrTemplate.FileID.Value;
                templateName = emdrTemplate.FileDescription.Value ?? emdrTemplate.Name.Value ?? EMPTY_NAME;
                docType = ELECTRONIC_DOC;
                isGenerated = "Нет";
            }

            if (template is CARD_NOTE card)
            {
                templateID = card.MedicalRecordID.Value;
                templateName = card.EmdrTemplate.FileDescription.Value ?? card.EmdrTemplate.Name.Value ?? EMPTY_NAME;
                docType = ELECTRONIC_DOC;
                isGenerated = "Да";
            }

            // Matching uses the untrimmed name; trimming applies only to the displayed text. An
            // entity of none of the three types keeps an empty name and Guid.Empty.
            if (!IsNameMatchSearchText(templateName))
            {
                return null;
            }

            templateName = templateName.Trim();

            ListViewItem item = new ListViewItem(templateName) {ToolTipText = templateName, Tag = templateID};
            item.SubItems.Add(docType);
            item.SubItems.Add(isGenerated);

            return item;
        }

        /// <summary>
        /// An empty box or the placeholder matches every name. Several words must appear in order,
        /// joined by a lazy wildcard: "карта осмотр" becomes "карта.*?осмотр", matching "Карта
        /// первичного осмотра" but not "Осмотр карта". Words are escaped so regex characters match
        /// literally, and case is ignored.
        /// </summary>
        private bool IsNameMatchSearchText(string name)
        {
            string text = SearchTextBox.Text;

            if (string.IsNullOrEmpty(text) || text == INFO_TEXT)
            {
                return true;
            }

            string pattern = string.Empty;
            text = text.Trim();

            //Если поисковая фраза содержит несколько слов, разбиваем ее на массив слов
            string[] words = text.Split(' ');

            //Если поисковая фраза не равна одному слову
            if (words.Length > 1)
            {
                foreach (string str in words)
                {
                    if (string.IsNullOrEmpty(pattern))
                    {
                        pattern = System.Text.RegularExpressions.Regex.Escape(str.Trim());
                    }
                    else
                    {
                        pattern = $"{pattern.Trim()}.*?{System.Text.RegularExpressions.Regex.Escape(str.Trim())}";
                    }
                }
            }
            else
            {
                pattern = System.Text.RegularExpressions.Regex.Escape(text);
            }

            return System.Text.RegularExpressions.Regex.IsMatch(name, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Set to true after any activation creates, adds or opens a card note; nothing in this
        /// form resets it.
        /// </summary>
        public bool MergeClone;
        private const string INFO_TEXT = "Введите текст для поиска";
        /// <summary>
        /// True while the placeholder is being swapped on focus changes, so the TextChanged it
        /// causes does not rebuild the list.
        /// </summary>
        private bool _isSearchTextBoxFocusAction;
        
        private void TemplatesListView_ItemActivate(object sender, EventArgs e)
        {
            ListViewItemOnActivate();
        }

        /// <summary>
        /// MultiSelect is off, so at most one row is handled. A missing key leaves selectedTemplate
        /// null, and HandleTemplate then matches no type and does nothing.
        /// </summary>
        private void ListViewItemOnActivate()
        {
            foreach (ListViewItem selectedItem in TemplatesListView.SelectedItems)
            {
                if (selectedItem.Tag is Guid templateID)
                {
                    _templateEntities.TryGetValue(templateID, out var selectedTemplate);

                    HandleTemplate(selectedTemplate);
                }
            }
        }

        private void HandleTemplate(BaseObject selectedTemplate)
        {
            if (selectedTemplate is CARD_NOTE_TEMPLATE cardNoteTemplate)
            {
                HandleCardNoteTemplate(cardNoteTemplate);
                return;
            }

            if (selectedTemplate is EMDR_TEMPLATE emdrTemplate)
            {
                HandleEmdrTemplate(emdrTemplate);
                return;
            }

            if (selectedTemplate is CARD_NOTE card)
            {
                HandleCardNote(card);
                return;
            }
        }

        /// <summary>
        /// Creates a new card note in the examination's apartment, linked to its ambulance card and
        /// event, with a file carrying the template's name and description. The document is
        /// generated from the template content, then opened in the doctor form; a returned note is
        /// added to the examination's card notes. The dictionary is not changed, so the paper
        /// template stays listed.
        /// </summary>
        private void HandleCardNoteTemplate(CARD_NOTE_TEMPLATE cardNoteTemplate)
        {
            CARD_NOTE card_note = (CARD_NOTE)_medExamination.Apartment.GetInstance(CARD_NOTE._Entity);
            card_note.AmbulanceCard = _medExamination.AmbulanceEvent.AmbulanceCard;
            card_note.AmbulanceEvent = _medExamination.AmbulanceEvent;

            CARD_NOTE_FILE card_note_file = (CARD_NOTE_FILE) card_note.Apartment.GetInstance(CARD_NOTE_FILE._Entity);
            card_note_file.CardNote = card_note;
            card_note_file.Name.Value = cardNoteTemplate.Name.Value;
            card_note_file.FileDescription.Value = cardNoteTemplate.FileDescription.Value;
            card_note.CardNoteFile = card_note_file;
          
            card_note.DocumentType.Value = cardNoteTemplate.TypeDocument.Value;
            card_note.EmdrBaseObjectName.Value = CARD_NOTE._Entity;
            // The note names its own entity type and its own MedicalRecordID as the EMDR base
            // object.
            card_note.EmdrBaseObjectID.Value = card_note.MedicalRecordID.Value.ToString();
            
            DateTime currentTime = LocalConfiguration.GetDateTime();
            card_note.PostingDate.Value = currentTime;
            // PostingDate, RecordTime and RecordDate all come from one timestamp, so they agree;
            // RecordDate keeps the date part only.
            card_note.RecordTime.Value = card_note.PostingDate.Value;
            card_note.RecordDate.Value = currentTime.Date;
            card_note.Post = LocalConfiguration.CurrentPost;
            card_note.Division = LocalConfiguration.CurrentPost.Division;
            
            card_note.Name.Value = cardNoteTemplate.Name.Value;  
            card_note.Descr.Value = card_note.Description.Description;

            Process process = new Process("CREATE_DOCUMENT_FROM_MEMORY", card_note);
            process.SetParameterValue("TemplateContent", ((FileField)cardNoteTemplate.Content).Value);
            process.SetParameterValue("TemplateName", cardNoteTemplate.Name.Value);
            process.SetParameterValue("NEED_FETCH", true);
            process.SetParameterValue("SMART_FETCH", true);
            
            var result = (ReportResults)process.Run()[process];
            // Only the first report result becomes the file content.
            ReportResult reportResult = result[0];

            VCLib.Entities.FILE file = (VCLib.Entities.FILE)card_note_file;
            file.SetContent(reportResult.Content, null);
            // The as cast gives null when the form returns no card note, and then nothing is
            // attached.
            card_note = OpenFormProcess.Run(card_note, true, "doctorform", ownerForm, new Path(AMBULANCE_CARD_RECORD.sicCardNotes)) as CARD_NOTE;

            if (card_note != null)
            {
                _medExamination.CardNotes.AddChild(card_note);
                MergeClone = true;
            }
        }

        /// <summary>
        /// Asks CreateCardNoteAsyncProcess to build a card note from the examination with this form
        /// as owner, named by description or else name. On success the template's entry is swapped
        /// for the new note, so the row shows "Да" and the next activation opens the note.
        /// </summary>
        private void HandleEmdrTemplate(EMDR_TEMPLATE emdrTemplate)
        {
            Process process = new Process("CreateCardNoteAsyncProcess");
            process.SetParameterValue("ObjectFromConvert", _medExamination);
            process.SetParameterValue("Owner", this);
            process.SetParameterValue("EMDRTemplate", emdrTemplate);
            process.SetParameterValue("CardNoteName", emdrTemplate.FileDescription.Value ?? emdrTemplate.Name.Value);
            
            CARD_NOTE subMedicalRecord = process.Run()[process] as CARD_NOTE;
            
            if (subMedicalRecord != null)
            {
                // Remove and Add use different keys: FileID of the template, MedicalRecordID of
                // the note.
                _templateEntities.Remove(emdrTemplate.FileID.Value);
                _templateEntities.Add(subMedicalRecord.MedicalRecordID.Value, subMedicalRecord);
                RefreshTemplatesListView();
                MergeClone = true;

            }
        }

        /// <summary>
        /// Opens the existing note, then copies its ambulance card record back into the
        /// examination, overwriting existing values.
        /// </summary>
        private void HandleCardNote(CARD_NOTE cardNote)
        {
            EMDRClientModule.CallOpenCardNoteProcess(ownerForm, cardNote);
            _medExamination.MergeFrom(cardNote.AmbulanceCardRecord, MergeOverwriteMode.Overwrite);
            MergeClone = true;
        }

        private void TemplatesListView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like item activation; SuppressKeyPress stops the key from being processed
            // further.
            if (e.KeyCode == Keys.Return) 
            {
                e.SuppressKeyPress = true;
                ListViewItemOnActivate();
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            CloseFormProcess.Run(this);
        }

        /// <summary>
        /// Each user edit rebuilds the list; placeholder swaps and the placeholder text itself are
        /// ignored.
        /// </summary>
        private void SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            if(_isSearchTextBoxFocusAction || SearchTextBox.Text == INFO_TEXT)
            {
                return;
            }

            RefreshTemplatesListView();
        }

        /// <summary>
        /// Rescales columns to keep their width ratios across the client width. Example: widths
        /// 400, 150, 150 sum to 700; at client width 714 they become 408, 153 and 153, truncated to
        /// whole pixels.
        /// </summary>
        private void TemplatesListView_SizeChanged(object sender, EventArgs e)
        {
            ListView listView = sender as ListView;
            if (listView != null)
            {
                float totalColumnWidth = 0;

                //Get the sum of all column widths

                for (int i = 0; i < listView.Columns.Count; i++) 
                {
                    totalColumnWidth += listView.Columns[i].Width;
                }

                //Calculate the percentage of space each column should 
                //occupy in reference to the total width of all the columns
                //Then resize the column

                for (int i = 0; i < listView.Columns.Count; i++)
                {
                    float colPercentage = listView.Columns[i].Width/totalColumnWidth;
                    listView.Columns[i].Width = (int) (colPercentage*listView.ClientRectangle.Width);
                }
            }
        }

        /// <summary>
        /// The sorter column index equals the SubItems index, since column 0 is the item text.
        /// </summary>
        private void TemplatesListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            //Определяем, по какому столбцу кликнули, и переопределяем порядок сортировки.
            if (e.Column == _lvwColumnSorter.SortColumn)
            {
                //Обращаем порядок сортировки для данного столбца.
                if (_lvwColumnSorter.Order == SortOrder.Ascending)
                    _lvwColumnSorter.Order = SortOrder.Descending;
                else
                    _lvwColumnSorter.Order = SortOrder.Ascending;
            }
            else
            {
                // Устанавливаем по умолчанию сортировку в порядке возрастания.
                _lvwColumnSorter.SortColumn = e.Column;
                _lvwColumnSorter.Order = SortOrder.Ascending;
            }
            TemplatesListView.Sort();
        }

        private void SearchTextBox_Enter(object sender, EventArgs e)
        {
            SearchTextBoxOnEnterOrLeave();
        }

        /// <summary>
        /// The flag brackets the placeholder change so SearchTextBox_TextChanged returns early.
        /// </summary>
        private void SearchTextBoxOnEnterOrLeave()
        {
            _isSearchTextBoxFocusAction = true;
            ChangeSearchTextBoxInfo();
            _isSearchTextBoxFocusAction = false;
        }

        /// <summary>
        /// Called on both enter and leave, it acts on the current text: the placeholder is cleared
        /// with normal color, an empty box gets the placeholder in the dimmer WindowFrame color,
        /// and user text is left alone.
        /// </summary>
        private void ChangeSearchTextBoxInfo()
        {
            if (SearchTextBox.Text == INFO_TEXT)
            {
                SearchTextBox.Text = String.Empty;
                SearchTextBox.ForeColor = SystemColors.WindowText;
                return;
            }

            if (String.IsNullOrEmpty(SearchTextBox.Text))
            {
                SearchTextBox.Text = INFO_TEXT;
                SearchTextBox.ForeColor = SystemColors.WindowFrame;
            }
        }

        private void SearchTextBox_Leave(object sender, EventArgs e)
        {
            SearchTextBoxOnEnterOrLeave();
        }

        private System.ComponentModel.IContainer components = null;
        private Panel TemplatesPanel;
        private TextBox SearchTextBox;
        private Panel panel1;
        private Label SearchLabel;
        private ListView TemplatesListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private WinUIButton CloseButton;
        private Panel panel2;
        private ColumnHeader columnHeader3;
        private Label CountLabel;
        private Label NumberLabel;

        /// <summary>
        /// components is never assigned in InitializeComponent, so only the base dispose does work
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the list view and search box events; the initial count text
        /// is overwritten by RefreshTemplatesListView.
        /// </summary>
        private void InitializeComponent()
        {
            this.TemplatesPanel = new Panel();
            this.TemplatesListView = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.SearchTextBox = new TextBox();
            this.panel1 = new Panel();
            this.SearchLabel = new Label();
            this.panel2 = new Panel();
            this.NumberLabel = new Label();
            this.CountLabel = new Label();
            this.CloseButton = new WinUIButton();
            this.TemplatesPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TemplatesPanel
            // 
            this.TemplatesPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TemplatesPanel.Controls.Add(this.TemplatesListView);
            this.TemplatesPanel.Location = new Point(0, 38);
            this.TemplatesPanel.Name = "TemplatesPanel";
            this.TemplatesPanel.Size = new Size(720, 507);
            this.TemplatesPanel.TabIndex = 0;
            // 
            // TemplatesListView
            // 
            this.TemplatesListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TemplatesListView.Columns.AddRange(new ColumnHeader[] {
                this.columnHeader1,
                this.columnHeader2,
                this.columnHeader3});
            this.TemplatesListView.Font = new Font("Century Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.TemplatesListView.FullRowSelect = true;
            this.TemplatesListView.GridLines = true;
            this.TemplatesListView.HideSelection = false;
            this.TemplatesListView.Location = new Point(3, 3);
            this.TemplatesListView.MultiSelect = false;
            this.TemplatesListView.Name = "TemplatesListView";
            this.TemplatesListView.ShowItemToolTips = true;
            this.TemplatesListView.Size = new Size(714, 501);
            this.TemplatesListView.Sorting = SortOrder.Ascending;
            this.TemplatesListView.TabIndex = 0;
            this.TemplatesListView.UseCompatibleStateImageBehavior = false;
            this.TemplatesListView.View = View.Details;
            this.TemplatesListView.ColumnClick += new ColumnClickEventHandler(this.TemplatesListView_ColumnClick);
            this.TemplatesListView.ItemActivate += new EventHandler(this.TemplatesListView_ItemActivate);
            this.TemplatesListView.SizeChanged += new EventHandler(this.TemplatesListView_SizeChanged);
            this.TemplatesListView.KeyDown += new KeyEventHandler(this.TemplatesListView_KeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 400;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Вид";
            this.columnHeader2.TextAlign = HorizontalAlignment.Center;
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Сформирован";
            this.columnHeader3.TextAlign = HorizontalAlignment.Center;
            this.columnHeader3.Width = 150;
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.SearchTextBox.BorderStyle = BorderStyle.None;
            this.SearchTextBox.Font = new Font("Century Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.SearchTextBox.ForeColor = SystemColors.WindowFrame;
            this.SearchTextBox.Location = new Point(58, 5);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new Size(656, 16);
            this.SearchTextBox.TabIndex = 1;
            this.SearchTextBox.TextChanged += new EventHandler(this.SearchTextBox_TextChanged);
            this.SearchTextBox.Enter += new EventHandler(this.SearchTextBox_Enter);
            this.SearchTextBox.Leave += new EventHandler(this.SearchTextBox_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Controls.Add(this.SearchLabel);
            this.panel1.Controls.Add(this.SearchTextBox);
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(717, 29);
            this.panel1.TabIndex = 1;
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Font = new Font("Century Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.SearchLabel.Location = new Point(3, 5);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new Size(49, 17);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Text = "Поиск";
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel2.Controls.Add(this.NumberLabel);
            this.panel2.Controls.Add(this.CountLabel);
            this.panel2.Controls.Add(this.CloseButton);
            this.panel2.Location = new Point(3, 548);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(720, 36);
            this.panel2.TabIndex = 2;
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Font = new Font("Century Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.NumberLabel.Location = new Point(95, 8);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new Size(22, 17);
            this.NumberLabel.TabIndex = 1;
            this.NumberLabel.Text = "13";
            // 
            // CountLabel
            // 
            this.CountLabel.AutoSize = true;
            this.CountLabel.Font = new Font("Century Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.CountLabel.Location = new Point(3, 8);
            this.CountLabel.Name = "CountLabel";
            this.CountLabel.Size = new Size(86, 17);
            this.CountLabel.TabIndex = 0;
            this.CountLabel.Text = "Количество:";
            // 
            // CloseButton
            // 
            this.CloseButton.ActionBackColor = Color.FromArgb(229, 229, 229);
            this.CloseButton.ActionBorderColor = Color.FromArgb(210, 210, 210);
            this.CloseButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.CloseButton.BackColor = Color.FromArgb(253, 253, 253);
            this.CloseButton.Border = true;
            this.CloseButton.BorderColor = Color.FromArgb(210, 210, 210);
            this.CloseButton.BorderSize = 1F;
            this.CloseButton.DisabledBackColor = Color.FromArgb(250, 250, 250);
            this.CloseButton.DisabledBorderColor = Color.FromArgb(237, 237, 237);
            this.CloseButton.DisabledForeColor = Color.FromArgb(160, 160, 160);
            this.CloseButton.FocusedBorder = false;
            this.CloseButton.Font = new Font("Segoe UI", 10F);
            this.CloseButton.ForeColor = Color.FromArgb(27, 27, 27);
            this.CloseButton.Location = new Point(629, 5);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Radius = 4;
            this.CloseButton.Size = new Size(85, 28);
            this.CloseButton.TabIndex = 2;
            this.CloseButton.Text = "Закрыть";
            this.CloseButton.UseVisualStyleBackColor = false;
            this.CloseButton.Click += new EventHandler(this.CloseButton_Click);
            // 
            // MedDocumentTemplatesForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.TemplatesPanel);
            this.MaximumSize = new Size(1300, 1000);
            this.MinimumSize = new Size(723, 586);
            this.Name = "MedDocumentTemplatesForm";
            this.Size = new Size(723, 586);
            this.TemplatesPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
