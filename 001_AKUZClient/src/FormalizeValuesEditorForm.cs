/*
 * Edits one string attribute of a record (`baseObject`) using a dictionary of formalized values,
 * limited to the current branch, the record's entity and the attribute path. The constructor
 * copies the attribute into the summary box and sets up the list and the autocomplete source, both
 * with the filter from `GetFilter`. Typing in the search box narrows the list by description.
 * Activating a row loads that entry into the two editor boxes, where it can be saved as a new
 * entry or as an update. "Set result" expands braced expressions against the record and appends
 * the result to the starting value. Every user edit of the summary box is written straight back to
 * the record; the `internalRefresh` flag suppresses that write during setup.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Indexing;
using PriteTra.Common.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.UI.FilterEditor;
using AKUZ.Entities;
using VCLib.Extensions.BaseObject;
using System.Text.RegularExpressions;

namespace AKUZ.Client
{
    public partial class FormalizeValuesEditorForm : PriteTra.UI.BaseForm
    {
        /// <summary>
        /// Entity descriptor of the edited record; it is one of the three keys in `GetFilter` and
        /// is copied onto new dictionary entries.
        /// </summary>
        public ENTITIES baseEntity;
        public Path pathToAttributes;
        public string pathToAttributesInString;
        public FORMALIZE_ATTRIBUTE_VALUES selectFormalize;
        /// <summary>
        /// Record whose attribute is shown in the summary box and which changes of that box update
        /// through `SetAttribute`.
        /// </summary>
        public BaseObject baseObject;
        /// <summary>
        /// Attribute value captured at construction; "Set result" builds on it and Undo restores
        /// it.
        /// </summary>
        private string oldValue;

        public override string Caption
        {
            get { return "Справочник формализированных заключений"; }
        }

        /// <summary>
        /// `attributePath` is parsed once into `pathToAttributes`, which is then used both to read
        /// and write the record and as the text key in `GetFilter`.
        /// </summary>
        public FormalizeValuesEditorForm(BaseObject baseObject, string attributePath)
        {
            InitializeComponent();
            this.baseObject = baseObject;
            pathToAttributesInString = attributePath;
            pathToAttributes = PriteTra.Expression.LexemProcessor.ParseToPath(pathToAttributesInString);
            // Looks up the entity descriptor by the index in the record's description, so
            // dictionary entries are scoped to this record's entity type.
            baseEntity = (ENTITIES)BaseObject.GetInstance("VCLib.ENTITIES", baseObject.Description.Index);

            oldValue = this.baseObject.GetAttributeAsString(pathToAttributes);
            // The flag stops `SummaryTextBox_TextChanged` from writing the value just read
            // straight back into the record.
            internalRefresh = true;
            SummaryTextBox.Text = oldValue;
            internalRefresh = false;

            selectFormalize = null;
            // The list fetches only description and value, which
            // `WorkFactorsListView_ItemActivated` then reads from the selected row.
            StandardListFormParameters listParams = new StandardListFormParameters();
            listParams.Entity = "AKUZ.FORMALIZE_ATTRIBUTE_VALUES";
            listParams.CheckBoxes = false;
            listParams.ShowFilterBar = true;
            listParams.Context = "Filter UI";
            listParams.FetchAttributes = new PathsCollection();
            listParams.FetchAttributes.Add(new Path(FORMALIZE_ATTRIBUTE_VALUES.siaFormalizeValue));
            listParams.FetchAttributes.Add(new Path(FORMALIZE_ATTRIBUTE_VALUES.siaFormalizeDescription));
            WorkFactorsListView.Initialize(listParams, true);
            WorkFactorsListView.InModalState = true;

            // The autocomplete source must be built before the first list refresh, because later
            // refreshes come only from typing in the search box.
            this.InitializeSearchTextBox();
            RefreshRecomendationList();

        }

        /// <summary>
        /// The list always keeps the base filter; a non-empty `prefilter` adds a description match.
        /// For example, "abc" adds description Like "%abc%". Null or empty shows every entry for
        /// this branch, entity and path.
        /// </summary>
        private void RefreshRecomendationList(string prefilter = null)
        {
            Criteria filter = GetFilter();

            if (!string.IsNullOrEmpty(prefilter))
            {
                Criteria prefilterCriteria = new Criteria(ConditionType.Or);
                prefilterCriteria.Add(new Criterion(new Path(FORMALIZE_ATTRIBUTE_VALUES.siaFormalizeDescription), new ConstOperand("%" + prefilter + "%"), CriterionOperator.Like));
                filter.Add(prefilterCriteria);
            }
            WorkFactorsListView.ListParams.HiddenFilterLexem = filter;
            WorkFactorsListView.RefreshList(true, false);
        }

        /// <summary>
        /// Fills the search box suggestions with the descriptions of all entries that pass the base
        /// filter, sorted by description; the suggestion list is not rebuilt after an entry is
        /// added or deleted.
        /// </summary>
        private void InitializeSearchTextBox()
        {
            QueryResult result = null;
            Query query = new Query("AKUZ.FORMALIZE_ATTRIBUTE_VALUES");
            query.ReturnAttributes.Add(FORMALIZE_ATTRIBUTE_VALUES.siaFormalizeDescription);
            query.Condition = GetFilter();
            query.TempTableMode = true;
            result = query.Run();
            result.Sort(new LexemList(FORMALIZE_ATTRIBUTE_VALUES.siaFormalizeDescription));

            AutoCompleteStringCollection collection = new AutoCompleteStringCollection();
            foreach (FORMALIZE_ATTRIBUTE_VALUES obj in result)
            {
                collection.Add(obj.FormalizeDescription.Value);
            }
            SearchtextBox.AutoCompleteMode = AutoCompleteMode.Suggest;
            SearchtextBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            SearchtextBox.AutoCompleteCustomSource = collection;
        }

        /// <summary>
        /// Builds a new `Criteria` on each call so that callers can add to it without changing each
        /// other's filters. It matches the local branch, this record's entity, and the attribute
        /// path as text.
        /// </summary>
        private Criteria GetFilter()
        {
            Criteria filter = new Criteria();
            filter.Add(new Criterion(new Path(FORMALIZE_ATTRIBUTE_VALUES.sipBranch), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.Branch)));
            filter.Add(new Criterion(new Path(FORMALIZE_ATTRIBUTE_VALUES.sipEntities), new BaseObjectOperand(baseEntity)));
            filter.Add(new Criterion(new Path(FORMALIZE_ATTRIBUTE_VALUES.siaAttributePath), new ConstOperand(pathToAttributes.ToString())));
            return filter;
        }

        /// <summary>
        /// A highlighted background shows that a filter is active; every keystroke runs a new list
        /// query.
        /// </summary>
        private void SearchtextBox_TextChanged(object sender, EventArgs e)
        {
            if (SearchtextBox.Text.Length > 0)
                SearchtextBox.BackColor = Color.Yellow;
            else
                SearchtextBox.BackColor = SystemColors.Window;

            RefreshRecomendationList(SearchtextBox.Text);
        }

        /// <summary>
        /// Ignores activation unless exactly one row is selected. The save links are disabled
        /// because the boxes now match the stored entry, until `FormalizeDescriptionBox_Leave`
        /// finds a difference.
        /// </summary>
        private void WorkFactorsListView_ItemActivated(object sender, EventArgs e)
        {
            QueryResult result = WorkFactorsListView.GetSelectedObjects(false);
            if (result.Count == 1)
            {
                AddToDictionarylinkLabel.Enabled = false;
                UpdateLabel.Enabled = false;

                FORMALIZE_ATTRIBUTE_VALUES selectedValue = result[0] as FORMALIZE_ATTRIBUTE_VALUES;
                selectedValue.FetchAttributes.Add(FORMALIZE_ATTRIBUTE_VALUES.siaFormalizeDescription);
                selectedValue.FetchAttributes.Add(FORMALIZE_ATTRIBUTE_VALUES.siaFormalizeValue);
                selectedValue.Fetch(false);
                selectFormalize = selectedValue;
                FormalizeDescriptionBox.Text = selectedValue.FormalizeDescription.Value;
                // An empty stored value leaves the value box unchanged, so text from an earlier
                // selection stays there.
                if (!selectedValue.FormalizeValue.IsEmpty)
                {
                    FormalizeValueBox.Text = selectedValue.FormalizeValue.Value;
                }
            }
        }

        /// <summary>
        /// Re-enables Add and Save only when the editors differ from the selected entry, comparing
        /// both the description and the value. With no selection both are always enabled, so a new
        /// entry can be created.
        /// </summary>
        private void FormalizeDescriptionBox_Leave(object sender, EventArgs e)
        {
            if (selectFormalize != null)
            {
                if (!selectFormalize.FormalizeDescription.Value.Equals(FormalizeDescriptionBox.Text) || !selectFormalize.FormalizeValue.Value.Equals(FormalizeValueBox.Text))
                {
                    AddToDictionarylinkLabel.Enabled = true;
                    UpdateLabel.Enabled = true;
                }
                else
                {
                    AddToDictionarylinkLabel.Enabled = false;
                    UpdateLabel.Enabled = false;
                }
            }
            else
            {
                AddToDictionarylinkLabel.Enabled = true;
                UpdateLabel.Enabled = true;
            }
        }

        /// <summary>
        /// Creates a new dictionary entry from the two editor boxes and scopes it to the current
        /// branch, entity and path, so it passes `GetFilter`.
        /// </summary>
        private void AddNewValue_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MessageBox.Show(this, "Добавить значение в справочник?", "Сохранение формализированного значения", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            FORMALIZE_ATTRIBUTE_VALUES obj = BaseObject.GetInstance("AKUZ.FORMALIZE_ATTRIBUTE_VALUES", true) as FORMALIZE_ATTRIBUTE_VALUES;
            obj.FormalizeDescription.Value = FormalizeDescriptionBox.Text;
            obj.FormalizeValue.Value = FormalizeValueBox.Text;
            obj.Branch = AKUZ.Entities.LocalConfiguration.Branch;
            // The entity descriptor is obtained through `GetTheSame` in the new object's apartment
            // rather than assigned directly.
            obj.Entities = baseEntity.GetTheSame<VCLib.Entities.ENTITIES>(obj.Apartment);
            obj.AttributePath.Value = pathToAttributes.ToString();
            obj.Save();
            selectFormalize = obj;

            AddToDictionarylinkLabel.Enabled = false;
            UpdateLabel.Enabled = false;

            // Setting the search text fires `SearchtextBox_TextChanged`, so the list is filtered
            // to show the new entry.
            SearchtextBox.Text = obj.FormalizeDescription.Value;
        }

        /// <summary>
        /// Copies the boxes into the selected entry first, then uses `IsModified` to decide whether
        /// there is anything to save; if the user declines, the copied values stay on the object
        /// unsaved.
        /// </summary>
        private void UpdateValue_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (selectFormalize != null)
            {
                selectFormalize.FormalizeDescription.Value = FormalizeDescriptionBox.Text;
                selectFormalize.FormalizeValue.Value = FormalizeValueBox.Text;
            }
            if (selectFormalize != null && selectFormalize.IsModified())
            {
                if (MessageBox.Show(this, "Обновить значение в справочнике?", "Сохранение формализированного значения", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                selectFormalize.Save();

                AddToDictionarylinkLabel.Enabled = false;
                UpdateLabel.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the summary as `oldValue` followed by the expanded value text. For example,
        /// with `oldValue` "A" and value "x {expr}", the summary becomes "A" + "x " + the evaluated
        /// text of {expr}. Each assignment to the summary box also writes to the record through
        /// TextChanged.
        /// </summary>
        private void GetResultLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (selectFormalize != null)
            {
                SummaryTextBox.Text = string.Empty;
                SummaryTextBox.Text = oldValue;
                if (FormalizeValueBox.Text.Length > 0)
                {
                    string actualResult = FormalizeValueBox.Text;
                    // Collects brace-delimited segments and evaluates each one as an expression
                    // against the record, replacing every occurrence of that segment text.
                    MatchCollection matches = Regex.Matches(actualResult, @"\{[0-9a-zA-Z -\.\,\;\\\/\(\)]{0,}\}", RegexOptions.CultureInvariant);
                    if (matches.Count > 0)
                    {
                        for (int i = 0; i < matches.Count; i++)
                        {
                            string match = matches[i].Value;
                            // The record is fetched again for each segment, with only the
                            // attributes that segment's expression needs. A segment that fails to
                            // parse or evaluate is left as written.
                            try
                            {
                                ILexem lexem = LexemProcessor.Parse(match);
                                baseObject.FetchAttributes = new PathsCollection();
                                baseObject.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(lexem));
                                baseObject.Fetch(false);
                                string text = Str.Evaluate(baseObject, null, lexem);
                                actualResult = actualResult.Replace(match, text);
                            }
                            catch { }
                        }
                    }
                    SummaryTextBox.Text += actualResult;
                }
            }
            SummaryTextBox.Refresh();
        }

        /// <summary>
        /// Opens the expression editor for the record's entity. Selected text is parsed and loaded
        /// into the editor, and the editor's result replaces that selection; with no selection the
        /// result is appended on a new line.
        /// </summary>
        private void LexemEditorLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (FilterEditorForm editor = new FilterEditorForm())
            {
                editor.SchemaComponent = UIHelper.GetSchemaComponent(this);
                editor.ValueMode = true;
                editor.Initialize(baseEntity.FullName);
                bool textSelected = false;
                if (FormalizeValueBox.SelectedText.Length > 0)
                {
                    Lexem lexem = LexemProcessor.ParseAny(FormalizeValueBox.SelectedText);
                    editor.SetLexem(lexem);
                    textSelected = true;
                }

                // A null result means the editor was closed without a value, and then the box is
                // left unchanged.
                object result = OpenFormProcess.Run(editor, true);
                if (result != null)
                {
                    Lexem newLexem = result as Lexem;
                    if (textSelected)
                    {
                        FormalizeValueBox.SelectedText = newLexem.ToString();
                    }
                    else
                    {
                        FormalizeValueBox.Text += "\r\n";
                        FormalizeValueBox.Text += newLexem.ToString();
                    }
                }
            }
        }

        private void UndoLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Undo does nothing when the summary already holds the initial value. Restoring the text also
            // writes it back to the record through TextChanged.
            if ((oldValue ?? string.Empty) != SummaryTextBox.Text)
            {
                SummaryTextBox.Text = oldValue;
                SummaryTextBox.Refresh();
            }
        }

        /// <summary>
        /// Delete deletes every row selected in the list after confirmation, then refreshes the
        /// list. The key is passed on to the base handling in every case.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Delete)
            {
                QueryResult qr = WorkFactorsListView.GetSelectedObjects(true);
                if (qr.Count > 0)
                {
                    if (MessageBox.Show("Удалить выбранные формализированные заключения?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return base.ProcessCmdKey(ref msg, keyData);

                    // Removes the first element on each pass until the copy is empty; `qr.Count >
                    // 0` guarantees at least one pass.
                    List<BaseObject> objToDelete = qr.ToList();
                    do
                    {
                        objToDelete[0].Delete();
                        objToDelete.Remove(objToDelete[0]);
                    } while (objToDelete.Count > 0);
                    WorkFactorsListView.RefreshList(true, false);
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);

        }

        /// <summary>
        /// Every user edit goes straight into the record's attribute, with no separate save step in
        /// this form.
        /// </summary>
        private void SummaryTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!internalRefresh)
                baseObject.SetAttribute(pathToAttributes, SummaryTextBox.Text);
        }

        /// <summary>
        /// Set to true around programmatic changes to the summary box that must not reach the
        /// record.
        /// </summary>
        private bool internalRefresh;
    }
}
