/*
 * Edits a code made of up to four parts, S, T, N and M, in that order, and binds it to an
 * attribute of a data object; each part is checked against lists that TNMSValuesHolder returns for
 * the value read from a second attribute path (mkbValue). On each user edit, OnTextChanged splits
 * the text into tnms, checks the finished parts and rebuilds the drop-down with completions for
 * the part being typed. Accepted text is written straight back by InternalFlushData and kept with
 * SaveState; rejected text is rolled back by RestoreState and the box flashes red. Loading runs
 * the other way: InternalRefreshData reads both attributes, parseParts rebuilds tnms and state,
 * and a stored value that fails isValidValueTNM is shown empty. Binding, dirty marking and refresh
 * of dependent controls go through the shared CommonDCProcessing, and the
 * IDataGridViewEditingControl members let the box serve as a grid cell editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Client
{
    public class TNMSMaskedTextBox : SearchComboBox, IDataControl, IRequiredAttributes, IDataControlProperties, IDataGridViewEditingControl
    {
        /// <summary>
        /// Shared binding helper; the events, DataObject, DataPath and the Force/Parent properties
        /// all delegate to it, so it must exist before any of them is touched.
        /// </summary>
        protected CommonDCProcessing _dc;
        /// <summary>
        /// Set while the code itself assigns Text, so OnTextChanged skips its parsing and
        /// validation for those assignments.
        /// </summary>
        private bool _InternalUpdates;
        /// <summary>
        /// Copy of _modified taken by SaveState, put back by RestoreState along with the text.
        /// </summary>
        private bool _Modified;
        private int _SelectionLength;
        private int _SelectionStart;
        private IContainer components;
        private Timer timer;
        /// <summary>
        /// The part now being typed; parseParts and showValidValues can move it one step past M
        /// (enum value 4) once the last part is complete.
        /// </summary>
        private _state state;
        private List<string> values;
        private Path mkbDataPath;
        /// <summary>
        /// Cached value of the mkbDataPath attribute; it is passed to every TNMSValuesHolder
        /// lookup, so it decides which allowed lists apply.
        /// </summary>
        private string mkbValue;
        private bool _modified;
        /// <summary>
        /// Last accepted text, restored when an edit is rejected.
        /// </summary>
        private string _ValidValue = string.Empty;
        /// <summary>
        /// Text of each part, keyed by part; T, N and M entries keep their letter prefix, and the S
        /// entry is the leading run of 'I' or '0' characters.
        /// </summary>
        private Dictionary<_state, string> tnms = new Dictionary<_state, string>();

        public event CancelEventHandler ApplyingChanges
        {
            add { _dc.ApplyingChanges += value; }
            remove { _dc.ApplyingChanges -= value; }
        }

        public event EventHandler OnEdited
        {
            add { _dc.OnEdited += value; }
            remove { _dc.OnEdited -= value; }
        }

        public TNMSMaskedTextBox()
        {
            InitializeComponent();
            _dc = new CommonDCProcessing(this);
        }

        public void Connect(IDataControl control)
        {
            _dc.Connect(control);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public ValidateErrorObjectKey[] GetConnectedObjects(QueryResult qr)
        {
            return null;
        }

        public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Both paths are reported only when no context is given; with any context the
            // collection is empty.
            PathsCollection paths = new PathsCollection();
            if (context == null)
            {
                paths.Add(DataPath);
                paths.Add(mkbDataPath);
            }
            return paths;
        }

        public void InitControls(IObjectDescription od)
        {
            _dc.InitControls(od);
        }

        public IObjectDescription ObjectDescription
        {
            get { return _dc.ObjectDescription; }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SelectedItemChanged += new System.EventHandler(this.Item_OnSelect);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.timer.Interval = 50;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);

        }

        /// <summary>
        /// Writes Text into DataPath only when there is a bound object and an unflushed edit; the
        /// calls to _dc around SetAttribute keep the order before-edit, set, dirty, refresh. A
        /// FormatException from the write is swallowed and leaves _modified true, so a later flush
        /// tries again.
        /// </summary>
        protected void InternalFlushData()
        {
            try
            {
                if (DataObject != null && _modified)
                {
                    _dc.BeforeEditDepended();
                    DataObject.SetAttribute(DataPath, Text);
                    _dc.SetDirty();
                    _dc.RefreshDepended();
                    _modified = false;
                }
            }
            catch (FormatException)
            {

            }
            
        }

        protected void InternalRefreshData()
        {
            // Text assignments below are wrapped in _InternalUpdates so that loading data is not
            // handled as typing.
            _dc.GetOwner().ShowErrorOnControl(this);
            _InternalUpdates = true;
            if (DataObject == null)
            {
                this.Text = String.Empty;
            }
            else
            {
                object val = DataObject.GetAttribute(DataPath);
                string text = String.Empty;
                if (val != null)
                { 
                    // mkbValue has to be current before parseParts, since both parsing and
                    // validation look up allowed lists with it.
                    string value = DataObject.GetAttribute(mkbDataPath) as String ?? String.Empty;
                    if (String.IsNullOrEmpty(mkbValue) || !mkbValue.Equals(value))
                    {
                        mkbValue = value;
                    }
                    parseParts(val.ToString());
                    // A stored value whose parts are not in the allowed lists for the current
                    // mkbValue is shown as an empty box.
                    if (isValidValueTNM())
                    {
                        text = val.ToString();
                    }
                }
                this.Text = text;
            }
            _InternalUpdates = false;
            // The loaded text becomes the rollback point for the next rejected edit.
            SaveState();
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // LButton (1) | Back (8) equals Keys.Tab (9), so Ctrl+Tab is kept by the control as
            // input.
            if (keyData == ((Keys.LButton | Keys.Back) | Keys.Control))
            {
                return true;
            }
            return base.IsInputKey(keyData);
        }

        public bool NeedMoreData()
        {
            return ParentControl.NeedMoreData();
        }

        protected void Item_OnSelect(object sender, EventArgs e)
        {
            if (SelectedItem != null)
            {
                // A picked list item carries the whole completed text (prefix plus choice), so it
                // replaces the full box text.
                SetText(SelectedItem.Text);
            }
            base.OnSelectedItemChanged(e);
        }

        public override void ShowDropDown()
        {
            base.ShowDropDown();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            try
            {
                if (!_InternalUpdates)
                {
                    // Any user edit counts as modified; the red alert colour is cleared at once.
                    _modified = true;
                    this.BackColor = Color.Empty;
                    bool isShowList = true;
                    try
                    {
                        String value = this.Text;
                        if (value == null || value.Length == 0)
                        {
                            isShowList = true;
                            string mkb = DataObject.GetAttribute(mkbDataPath) as String ?? String.Empty;
                            if (String.IsNullOrEmpty(mkbValue) || !mkbValue.Equals(mkb))
                            {
                                mkbValue = mkb;
                            }
                            // An emptied box reloads mkbValue and offers the first part kind that
                            // has any allowed values.
                            searchFirstItems();
                        }
                        else
                        {
                            // Lower-case 'l' becomes 'I' after RusToLat, so the S part can be
                            // typed with either letter; only text starting with I, 0, T, N or M is
                            // accepted.
                            value = VCLib.SDProcessing.U.RusToLat(value, false, false).Replace('l', 'I');
                            if (!(value.StartsWith("I") || value.StartsWith("0") || value.StartsWith("T") || value.StartsWith("N") || value.StartsWith("M")))
                            {
                                isShowList = false;
                            }
                            else if ((value.IndexOf('N') >= 0 && value.IndexOf('N') < value.IndexOf('T')) || (value.IndexOf('M') >= 0 && (value.IndexOf('M') < value.IndexOf('T') || value.IndexOf('M') < value.IndexOf('N'))))
                            {
                                // Parts out of order cannot be split.
                                isShowList = false;
                            }
                            else
                            {
                                // Example "IIT2N1": tpos 2, npos 4, mpos -1 gives tnms S "II", T
                                // "T2", N "N1", M "", state N and value2 "IIT2".
                                int tpos = value.IndexOf('T');
                                int npos = value.IndexOf('N');
                                int mpos = value.IndexOf('M');                                            
                                String value2 = string.Empty;
                                state = _state.S;
                                if (value.IndexOf('I') == 0 || value.IndexOf('0') == 0)
                                {
                                    // The S part runs up to the first following part marker, or to
                                    // the end of the text when there is none.
                                    int v = tpos > 0 ? tpos : npos > 0 ? npos : mpos > 0 ? mpos : value.Length;
                                    tnms[_state.S] = value.Substring(0, v);
                                    state = _state.S;
                                }
                                else
                                {
                                    tnms[_state.S] = string.Empty;
                                }
                                if (tpos >= 0)
                                {
                                    int v = npos > 0 ? npos - tpos : mpos > 0 ? mpos - tpos : value.Length - tpos;
                                    tnms[_state.T] = value.Substring(tpos, v);
                                    state = _state.T;
                                    // value2 ends as the text before the last part present, the
                                    // fixed prefix that list items are built on.
                                    value2 = value.Substring(0, tpos);
                                }
                                else
                                {
                                    tnms[_state.T] = string.Empty;
                                }
                                if (npos >= 0)
                                {
                                    int v = mpos > 0 ? mpos - npos : value.Length - npos;
                                    tnms[_state.N] = value.Substring(npos, v);
                                    state = _state.N;
                                    value2 = value.Substring(0, npos);
                                }
                                else
                                {
                                    tnms[_state.N] = string.Empty;
                                }
                                if (mpos >= 0)
                                {
                                    int v = value.Length - mpos;
                                    tnms[_state.M] = value.Substring(mpos, v);
                                    state = _state.M;
                                    value2 = value.Substring(0, mpos);
                                }
                                else
                                {
                                    tnms[_state.M] = string.Empty;
                                }

                                // Every part before the one being typed must be an exact allowed
                                // value; in the example S "II" and T "T2" are checked while N "N1"
                                // may still be partial.
                                for (_state s = _state.S; s < state; s++)
                                {
                                    if (isShowList)
                                        isShowList = isValidValue(s);
                                }
                                if (isShowList)
                                    isShowList = showValidValues(value2);
                            }
                        }
                    }
                    catch (FormatException)
                    { }
                    if (!isShowList)
                    {
                        // Rejected input puts back the last accepted text and selection and
                        // flashes the alert.
                        RestoreState();
                        ShowAlert();
                    }   
                    else
                    {
                        // Accepted input is flushed to the data object at once, becomes the new
                        // rollback point, then drives the base search.
                        _modified = true;
                        InternalFlushData();
                        SaveState();
                        base.Search(this.Text);
                    }
                    base.OnTextChanged(e);
                }
            }
            catch (Exception exc)
            {
                // Any other exception is passed to the client handler instead of escaping the
                // event.
                PriteTra.Client.ExceptionHandler.Catch(exc);
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            // The mkb attribute may have changed while focus was elsewhere; if so, the current
            // text is checked again against the new lists and cleared when it fails.
            string mkb = DataObject != null ? DataObject.GetAttribute(mkbDataPath) as String ?? String.Empty : String.Empty;
            if (DataObject != null && (String.IsNullOrEmpty(mkbValue) || !mkbValue.Equals(mkb)))
            {
                mkbValue = mkb;
                parseParts(this.Text);
                if (!isValidValueTNM())
                {
                   this.Text = String.Empty;
                }
            }
            // Entering an empty box opens the list with the first available part kind.
            if (String.IsNullOrEmpty(this.Text))
            {
                searchFirstItems();
                this.ShowDropDown();
            }
            base.OnEnter(e);
        }

        /// <summary>
        /// Splits text into tnms the way typing does and sets state past the last part unless that
        /// part is still a prefix of an allowed value.
        /// </summary>
        private void parseParts(string text)
        {
            // Same normalisation as OnTextChanged, so stored text and typed text split the same
            // way.
            text = String.IsNullOrEmpty(text) ? String.Empty : VCLib.SDProcessing.U.RusToLat(text, false, false).Replace('l', 'I');
            int[] pos = { text.StartsWith("I") || text.StartsWith("0") ? 0 : -1, text.IndexOf('T'), text.IndexOf('N'), text.IndexOf('M') };
            state = _state.S;
            for (int i = 0; i < pos.Length; i++)
            {
                int end = text.Length;
                // Going down from M, the last hit is the nearest later part that starts after this
                // one, which ends this part; with none it runs to the end.
                for (int j = pos.Length - 1; j > i; j--)
                    if (pos[j] > pos[i]) end = pos[j];
                tnms[(_state)i] = pos[i] >= 0 ? text.Substring(pos[i], end - pos[i]) : String.Empty;
                if (pos[i] >= 0) state = (_state)i;
            }
            TNMSValuesHolder tholder = UIHelper.GetComponent<TNMSValuesHolder>(this, TNMSValuesHolder.Key);
            List<string> allowed = state == _state.S ? tholder.Stages(mkbValue) : state == _state.T ? tholder.Tumors(mkbValue) : state == _state.N ? tholder.Noduses(mkbValue) : tholder.Metastasises(mkbValue);
            string part = tnms[state];
            // Example "IIT2N1": state is N and tnms N is "N1"; if "N1" is an allowed value, or no
            // allowed value starts with it, state moves to M, so isValidValueTNM also checks N.
            // Empty text stays at S and passes.
            if (text.Length > 0 && (allowed.Contains(part) || !allowed.Exists(v => v.StartsWith(part))))
                state++;
        }

        /// <summary>
        /// Tries S, then T, N and M with an empty prefix and stops at the first kind whose allowed
        /// list is not empty; if all are empty, state ends at M and Items is left unchanged.
        /// </summary>
        private void searchFirstItems()
        {
            values = UIHelper.GetComponent<TNMSValuesHolder>(this, TNMSValuesHolder.Key).Stages(mkbValue);
            for (_state i = _state.S; i <= _state.M; i++)
            {
                state = i;
                tnms[i] = String.Empty;
                refreshItems(this.Text, mkbValue, false);
                if (values.Count > 0)
                    break;
            }
        }

        /// <summary>
        /// Lists completions for the current part after completedText; when that part is already an
        /// exact allowed value, the next part's items are appended too.
        /// </summary>
        private bool showValidValues(string completedText)
        {
            if (!refreshItems(completedText, mkbValue, false))
            {
                return false;
            }
            if (isValidValue(state))
            {
                // Example: completedText "IIT2" and valid "N1" give "IIT2N1"; state becomes M and
                // tnms M is set to "M", the enum name, so the appended items are the M values
                // starting with "M".
                completedText = completedText + tnms[state];
                state++;
                tnms[state] = state.ToString();
                refreshItems(completedText, mkbValue, true);

            }
            return true;
        }

        private class StringComboItem : CustomListItem<string>
        {
            public override string Value
            {
                // The item value is the full completed text, prefix included.
                get { return base.DataObject; }
            }

            public override CustomListItem GetCopy()
            {
                StringComboItem copy = new StringComboItem();
                base.GetCopyTo(copy);
                return copy;
            }
        }
        /// <summary>
        /// Picks the allowed list for state, keeps the entries that start with the typed part and
        /// makes each an item showing completedText plus the entry. When nothing matches it returns
        /// false and leaves Items as it was; otherwise add appends to the list and !add replaces
        /// it.
        /// </summary>
        private bool refreshItems(string completedText, string mkb, bool add)
        {
            TNMSValuesHolder tholder = UIHelper.GetComponent<TNMSValuesHolder>(this, TNMSValuesHolder.Key);
            switch (state)
            {
                case _state.T:
                    values = tholder.Tumors(mkb);
                    break;
                case _state.N:
                    values = tholder.Noduses(mkb);
                    break;
                case _state.M:
                    values = tholder.Metastasises(mkb);
                    break;
                case _state.S:
                    values = tholder.Stages(mkb);
                    break;
            }
            CustomListItems items = new CustomListItems();
            ClearLastSearch();
            foreach (string s in values)
            {
                // An empty part matches every entry, which is how searchFirstItems lists a whole
                // kind.
                if (s.StartsWith(tnms[state]))
                {
                    StringComboItem item = new StringComboItem()
                    {
                        DataObject = completedText + s,
                        ItemFont = this.Font
                    };
                    CustomListSubItems subItems = new CustomListSubItems(item);
                    // Each item gets an italic subitem whose value is always empty.
                    subItems.Add(new DescriptionComboSubItem()
                    { IsSearch = false, ItemFont = new Font(this.Font, FontStyle.Italic) });
                    item.SubItems = subItems;
                    items.Add(item);
                }
            }
            if (items.Count > 0)
            {
                if (add)
                    Items.AddRange(items);
                else
                    Items = items;
                return true;
            }
            return false;
        }

        private class DescriptionComboSubItem : CustomListSubItem<string>
        {
            public override string Value
            {
                get { return String.Empty; }
            }

            public override CustomListItem GetCopy()
            {
                DescriptionComboSubItem copy = new DescriptionComboSubItem();
                base.GetCopyTo(copy);
                // IsSearch is copied here on top of what GetCopyTo copies.
                copy.IsSearch = this.IsSearch;
                return copy;
            }
        }
        /// <summary>
        /// Declaration order matters: loops, comparisons and the state++ steps depend on S &lt; T
        /// &lt; N &lt; M.
        /// </summary>
        private enum _state { S, T, N, M };

        /// <summary>
        /// Each isValidValue check needs an exact match against the allowed list for mkbValue, not
        /// a prefix match.
        /// </summary>
        private bool isValidValueS()
        {
            List<string> values = UIHelper.GetComponent<TNMSValuesHolder>(this, TNMSValuesHolder.Key).Stages(mkbValue);
            String value;
            return tnms.TryGetValue(_state.S, out value) && values.Contains(value);
        }

        private bool isValidValueT()
        {
            List<string> values = UIHelper.GetComponent<TNMSValuesHolder>(this, TNMSValuesHolder.Key).Tumors(mkbValue);
            String value;
            return tnms.TryGetValue(_state.T, out value) && values.Contains(value);
        }

        private bool isValidValueN()
        {
            List<string> values = UIHelper.GetComponent<TNMSValuesHolder>(this, TNMSValuesHolder.Key).Noduses(mkbValue);
            String value;
            return tnms.TryGetValue(_state.N, out value) && values.Contains(value);
        }

        private bool isValidValueM()
        {
            List<string> values = UIHelper.GetComponent<TNMSValuesHolder>(this, TNMSValuesHolder.Key).Metastasises(mkbValue);
            String value;
            return tnms.TryGetValue(_state.M, out value) && values.Contains(value);
        }

        /// <summary>
        /// Checks only the parts the parse has moved past: state T checks S, state M checks S, T
        /// and N, and only the value past M also checks M.
        /// </summary>
        private bool isValidValueTNM()
        {
            if (_state.S < state)
            {
                if (!isValidValueS())
                    return false;
            }
            if (_state.T < state)
            {
                if (!isValidValueT())
                    return false;
            }
            if (_state.N < state)
            {
                if (!isValidValueN())
                    return false;
            }
            if (state > _state.M)
            {
                if (!isValidValueM())
                    return false;
            }
            return true;
        }

        private bool isValidValue(_state state)
        {
            switch (state)
            {
                case _state.T:
                    return isValidValueT();
                case _state.N:
                    return isValidValueN();
                case _state.M:
                    return isValidValueM();
                case _state.S:
                    return isValidValueS();
                default: return false;
            }
        }

        /// <summary>
        /// Reloads this control first, then lets the shared helper refresh.
        /// </summary>
        public void RefreshData()
        {
            InternalRefreshData();
            _dc.RefreshData();
        }
       
        /// <summary>
        /// Restores text and selection under _InternalUpdates so OnTextChanged does not run again;
        /// a negative saved selection is not applied.
        /// </summary>
        private void RestoreState()
        {
            this._InternalUpdates = true;
            this.Text = this._ValidValue;
            if ((this._SelectionStart >= 0) && (this._SelectionLength >= 0))
            {
                this.SelectionStart = this._SelectionStart;
                this.SelectionLength = this._SelectionLength;
            }
            this._InternalUpdates = false;
            this._modified = this._Modified;
        }
        private void SaveState()
        {
            this._ValidValue = this.Text;
            this._SelectionStart = this.SelectionStart;
            this._SelectionLength = this.SelectionLength;
            this._Modified = this._modified;
        }

        public void SetDataPath(Path path)
        {
            _dc.DataPath = path;
        }

        public void SetDataPath(Step step)
        {
            _dc.DataPath = new Path(step);
        }
      
        /// <summary>
        /// Turns the box red and starts the 50 ms timer; calls made while the timer runs are
        /// ignored, so the flash is not restarted.
        /// </summary>
        private void ShowAlert()
        {
            if (!timer.Enabled)
            {
                this.BackColor = Color.Red;
                timer.Start();
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            timer.Stop();
            this.BackColor = Color.Empty;
        }

        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BaseObject DataObject
        {
            get { return _dc.DataObject; }
            set { _dc.DataObject = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Path DataPath
        {
            get { return _dc.DataPath; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Path SetMkbDataPath
        {
            // Write-only; it must be set before data is loaded, since refresh, parsing and OnEnter
            // all read this path.
            set { mkbDataPath = value; }
        }
        [DefaultValue(false)]
        public bool ForceEditable
        {
            get { return _dc.ForceEditable; }
            set { _dc.ForceEditable = value; }
        }

        [DefaultValue(false)]
        public bool ForceReadOnly
        {
            get { return _dc.ForceReadOnly; }
            set { _dc.ForceReadOnly = value; }
        }
        
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsUserConfigured
        {
            get { return _dc.IsUserConfigured; }
            set { _dc.IsUserConfigured = value; }
        }
        
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IDataControl ParentControl
        {
            get { return _dc.ParentControl; }
            set { _dc.ParentControl = value; }
        }

        #region IDataGridViewEditingControl Members

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataGridView EditingControlDataGridView
        {
            get;
            set;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object EditingControlFormattedValue
        {
            get;
            set;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int EditingControlRowIndex
        {
            get;
            set;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EditingControlValueChanged
        {
            get;
            set;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            Keys key = keyData & Keys.KeyCode;
            // Home, End, Left and Right always stay with the control; any other key goes to it
            // only when the grid does not want that key.
            return key == Keys.Home ||
                key == Keys.End ||
                   key == Keys.Left ||
                   key == Keys.Right ? true : !dataGridViewWantsInputKey;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Cursor EditingPanelCursor
        {
            get { return this.Cursor; }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool RepositionEditingControlOnValueChange
        {
            // Always false, so the grid does not move the editor when its value changes.
            get { return false; }
        }

        #endregion
    }
}
