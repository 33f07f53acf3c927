/*
 * Lets the user pick a context object and a set of report commands, then run the checked ones
 * together. Setting PrintContents fills the context combo box with two entries per element, a
 * server variant and a local variant. Selecting an entry gathers the ProcessCommands under the
 * "Отчет" collection into the reports checkbox list. ReloadTreeNodes turns their slash-separated
 * paths into a group tree, and RefreshPreSelectedPanel lays out the boxes that match the chosen
 * group and search text in two columns. Printbutton_Click lets PrepareStage cancel or supply
 * parameters, runs each checked ProcessCommand against CurrentObject, and hands checked debug-only
 * commands to ExternalPrintStage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.UI.Common;
using PriteTra.UI.UserInterface;
using VCLib.Client;
using VCLib.Client.Holders;
using VCLib.WinForms.Controls;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.Client.Extenders;
using RecipeCommon;

namespace AKUZ.Client
{
    public partial class PrintDocumentFormNew : PriteTra.UI.BaseForm
    {
        /// <summary>
        /// Содержимое печати в определнном контексте
        /// </summary>
        public class PrintContent
        {
            /// <summary>
            /// ElementsName, ElementsContent and ElementsObject are read by the same index in the
            /// PrintContents setter, so the other two lists need at least as many entries as
            /// ElementsName.
            /// </summary>
            public List<string> ElementsName;
            public List<string> ElementsContent;
            public List<BaseObject> ElementsObject;
        }

        public delegate void PrepareStageEventHandler(object sender, PrepareStageEventArgs e);
        /// <summary>
        /// Raised by Printbutton_Click before anything runs; when it has a subscriber, printing
        /// goes on only if the handler sets Exellent, and the handler's Parameters replace
        /// parametrs.
        /// </summary>
        public event PrepareStageEventHandler PrepareStage;
        /// <summary>
        /// Добавляем список чекбоксов для менее типовых действий ControlPrints
        /// </summary>
        public List<CheckBox> ExternalCollection
        {
            // Appends to the current reports list rather than replacing it.
            // ContextcomboBox_SelectedIndexChanged starts a new list, so boxes added before a
            // context is selected are dropped; add them afterwards and call RefreshPrintForm to
            // show them.
            set
            {
                reports.AddRange(value);
            }
        }
        public class PrepareStageEventArgs : EventArgs
        {
            /// <summary>
            /// Объект, входящий в событие печати
            /// </summary>
            public BaseObject PrinObject { get; private set; }

            public bool Exellent { get; set; }
            public Dictionary<string, object> Parameters;
            public PrepareStageEventArgs(BaseObject prinObject)
            {
                PrinObject = prinObject;
                // Defaults to false, so a subscriber that does not set it to true cancels
                // printing.
                Exellent = false;
                Parameters = new Dictionary<string, object>();
            }
        }

        public delegate void PrintDocumentEventHandler(object sender, PrintStageEventArgs e);
        /// <summary>
        /// Raised after every checked ProcessCommand has run, and only when at least one checked
        /// box carries a Command with OnlyDebugMode set.
        /// </summary>
        public event PrintDocumentEventHandler ExternalPrintStage;
        public class PrintStageEventArgs : EventArgs
        {
            private List<CheckBox> _items;
            public PrintStageEventArgs(List<CheckBox> items)
            {
                _items = items;
            }
            public List<CheckBox> Items
            {
                get {return _items;}
            }
        }

        public override string Caption
        {
            get {
                return "Печать пакета документов";
            }
        }
        public PrintContent PrintContents
        {
            get { return printContents; }
            set
            {
                printContents = value;
                ContextcomboBox.Items.Clear();
                if(printContents != null)
                {
                    ExternalCollection = new List<CheckBox>();
                    for (int a = 0; a < printContents.ElementsName.Count; a++)
                    {
                        // The outer ComboItem shows the label, and its Tag is an inner ComboItem
                        // whose DisplayString is the context key and whose Tag is the object. The
                        // local (МО) variant appends "_" and the main LPU code, so two elements
                        // give four items, and index 1 is the first element's (МО) entry.
                        var t = new ComboItem(printContents.ElementsName[a] + " (Сервер)", new ComboItem(printContents.ElementsContent[a], printContents.ElementsObject[a]));
                        ContextcomboBox.Items.Add(t);

                        var tt = new ComboItem(printContents.ElementsName[a] + " (МО)", new ComboItem(printContents.ElementsContent[a] + "_" + LocalConfiguration.LpuMain.Code.Value, printContents.ElementsObject[a]));
                        ContextcomboBox.Items.Add(tt);

                    }
                    if (ContextcomboBox.Items.Count > 0)
                    {
                        // Must be a valid index: with two elements only 0 to 3 are accepted.
                        // Moving SelectedIndex off -1 runs ContextcomboBox_SelectedIndexChanged,
                        // which loads the reports.
                        ContextcomboBox.SelectedIndex = preSelectComboBoxItemIndex;
                    }
                }
                else
                {
                    //Выводим информирующую пустышку
                    PreSelectedPanel.Hide();
                    // With no content the panel is emptied and reset to two columns with no rows;
                    // the reports list and the tree are left as they were.
                    PreSelectedPanel.SuspendLayout();
                    PreSelectedPanel.Controls.Clear();
                    PreSelectedPanel.RowCount = 0;
                    PreSelectedPanel.RowStyles.Clear();
                    PreSelectedPanel.ColumnCount = 2;
                    
                    PreSelectedPanel.ResumeLayout();
                    PreSelectedPanel.Show();
                }
            }
        }
        PrintContent printContents;
        /// <summary>
        /// Combo box index selected when PrintContents is assigned; zero unless given to the
        /// constructor.
        /// </summary>
        int preSelectComboBoxItemIndex;
        public PrintDocumentFormNew()
        {
            InitializeComponent();
        }
        /// <param name="schemaComponent">По сути для отправки необходимой коллекции команд</param>
        public PrintDocumentFormNew(PrintContent printContent, VCLib.ISchemaComponent schemaComponent, int preSelectComboBoxItemIndex = 0)
        {
            InitializeComponent();
            SchemaComponent = schemaComponent;
            // Stored before PrintContents is assigned because the setter reads it to pick the
            // initial context.
            this.preSelectComboBoxItemIndex = preSelectComboBoxItemIndex;
            PrintContents = printContent;
            dbcCollapsePanel1.ManualStateChange(CheckState.Checked);
        }
        /// <summary>
        /// Every report checkbox for the current context, including hidden ones. The panel shows a
        /// filtered subset of these same instances, so a box keeps its Checked state across filter
        /// changes.
        /// </summary>
        List<CheckBox> reports = new List<CheckBox>();
        /// <summary>
        /// Parameters from the last PrepareStage. Without a subscriber, the value from an earlier
        /// print, or the initial empty dictionary, is reused.
        /// </summary>
        Dictionary<string, object> parametrs = new Dictionary<string, object>();
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        
        /// <summary>
        /// Rebuilds the group tree from reports and selects the root group; call it after adding
        /// boxes through ExternalCollection.
        /// </summary>
        public void RefreshPrintForm()
        {
            ReloadTreeNodes();
            comboBoxTree.SelectNodeByName("Отчет");
        }
        void ReloadTreeNodes(string prefilter = null)
        {
            comboBoxTree.SuspendLayout();
            comboBoxTree.Nodes.Clear();
            // The root name "Отчет" is also what RefreshPrintForm and the context handler select,
            // and what RefreshPreSelectedPanel checks to show single-segment reports.
            TreeNode root = new TreeNode("Отчет");
            root.Name = "Отчет";
            foreach (var item in reports)
            {
                PriteTra.Common.Command command = item.Tag as Command;
                if (command != null)
                {
                    // The last path segment is the report itself, so only the segments before it
                    // become group nodes. For "Отчет/Анализы/Кровь/Общий" the prefix is Отчет,
                    // Анализы, Кровь: Отчет is skipped as the root, Анализы is added under the
                    // root and Кровь under Анализы. A single-segment path adds no node.
                    string[] tree = command.Path.Trim().Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                    if (tree.Length > 1)
                    {
                        string[] prefix = new string[tree.Length - 1];
                        Array.Copy(tree, prefix, tree.Length - 1);
                        TreeNode lastNode = root;
                        for (int i = 0; i < prefix.Length; i++)
                        {
                            string nodeName = prefix[i].Trim();
                            if (nodeName == "Отчет")
                                continue;
                            TreeNode newNode = new TreeNode(nodeName);
                            newNode.Name = nodeName;
                            // Find with searchAllChildren set to false searches only the direct
                            // children of lastNode, so a group name that already exists at this
                            // level is reused instead of being added again as a direct child.
                            var finded = lastNode.Nodes.Find(nodeName, false);
                            if (finded.Length == 0)
                            {
                                lastNode.Nodes.Add(newNode);
                                lastNode = newNode;
                            }
                            else
                                lastNode = finded[0];
                        }
                    }
                }
            }
            comboBoxTree.RootNode = root;
            comboBoxTree.ResumeLayout();
        }


        private void comboBoxTree_Value_Changed(object sender, EventArgs e)
        {
            // Changing the group resets the search; when the box held text, this also raises
            // SearchtextBox_TextChanged, which refreshes once more before the call below.
            SearchtextBox.Text = string.Empty;
            RefreshPreSelectedPanel();
        }
        void RefreshPreSelectedPanel(string prefilter = null)
        {
            PreSelectedPanel.Hide();
            PreSelectedPanel.SuspendLayout();
            PreSelectedPanel.Controls.Clear();
            PreSelectedPanel.RowCount = 0;
            PreSelectedPanel.RowStyles.Clear();
            List<CheckBox> filtred = new List<CheckBox>();
            string like = string.Empty;
            if (!string.IsNullOrEmpty(prefilter))
            {
                // Each space-separated word is regex-escaped and joined with a lazy wildcard, so
                // the words must appear in that order: "кровь общ" becomes кровь.*?общ. A single
                // word is only escaped.
                var tmp = prefilter.Trim().Split(new char[] {' '});
                if (tmp.Length > 1)
                {
                    foreach (var t in tmp)
                    {
                        if (string.IsNullOrEmpty(like))
                            like = System.Text.RegularExpressions.Regex.Escape(t.Trim());
                        else
                            like = string.Format("{0}.*?{1}", like.Trim(), System.Text.RegularExpressions.Regex.Escape(t.Trim()));
                    }
                }
                else
                    like = System.Text.RegularExpressions.Regex.Escape(prefilter.Trim());
            }

            foreach (var item in reports)
            {
                PriteTra.Common.Command command = item.Tag as Command;
                // Without a selected group node nothing passes, and the panel stays empty.
                if (command != null && comboBoxTree.SelectedNode != null)
                {
                    if (string.IsNullOrEmpty(like))
                    {
                        string[] tree = command.Path.Trim().Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                        // Without search text, a single-segment report under the root group is
                        // always shown. Any other report is shown when its path contains the
                        // selected group's text as a plain, case-sensitive substring.
                        if (tree.Length == 1 && comboBoxTree.SelectedNode.Text == "Отчет")
                        {
                            if (string.IsNullOrEmpty(like) || System.Text.RegularExpressions.Regex.IsMatch(tree[0].Trim(), like, System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                                filtred.Add(item);
                        }
                        else if ((string.IsNullOrEmpty(like) && command.Path.Contains(comboBoxTree.SelectedNode.Text)) &&
                        (string.IsNullOrEmpty(like) || System.Text.RegularExpressions.Regex.IsMatch(command.Path, like, System.Text.RegularExpressions.RegexOptions.IgnoreCase)))
                            filtred.Add(item);
                    }
                    else
                    {
                        var name = command.Name;
                        // With search text, the pattern is matched against the whole path rather
                        // than the displayed name, ignoring case, and the path must also contain
                        // the selected group's text, ignoring case.
                        System.Text.RegularExpressions.Regex rex = new System.Text.RegularExpressions.Regex(like, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.CultureInvariant);
                        if (rex.IsMatch(command.Path) && System.Text.RegularExpressions.Regex.IsMatch(command.Path, System.Text.RegularExpressions.Regex.Escape(comboBoxTree.SelectedNode.Text), System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                            filtred.Add(item);
                    }
                }
            }

            // Only boxes with a Command tag pass the loop above, so both casts here succeed.
            filtred.Sort(delegate(CheckBox x, CheckBox y) 
            {
                var m = x.Tag as Command;
                var n = y.Tag as Command;
                return m.Name.CompareTo(n.Name);
            });
            // Two boxes per row, rounded up: 5 boxes give 3 rows. One extra percentage row is
            // appended to take up the remaining height.
            int rowCount = (filtred.Count + 1) >> 1;
            PreSelectedPanel.RowCount = rowCount + 1; //Новая вставка с одной аплаченной строкой для красоты
            for (int a = 0; a < rowCount; a++)
            {
                PreSelectedPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
            }
            PreSelectedPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            bool Column0 = true;
            int row = 0;
            // Boxes fill row by row, left column first: box 0 goes to (0,0), box 1 to (1,0) and
            // box 2 to (0,1).
            foreach (var item in filtred)
            {
                item.AutoSize = true;
                item.Dock = DockStyle.Left;
                if (Column0)
                {
                    PreSelectedPanel.Controls.Add(item, 0, row);
                    Column0 = false;
                }
                else
                {
                    PreSelectedPanel.Controls.Add(item, 1, row);
                    row++;
                    Column0 = true;
                }
                
            }
            PreSelectedPanel.ResumeLayout();
            PreSelectedPanel.Show();
            PreSelectedPanel.AutoScrollPosition = new Point(1, 1);
        }
        private bool CheckExist(Command trueCommand)
        {
            foreach (var item in PreSelectedPanel.Controls)
            {
                Command command = ((Label)item).Tag as Command;
                if (command != null && command.Equals(trueCommand))
                    return false;
            }
            return true;
        }
        private void Printbutton_Click(object sender, EventArgs e)
        {
            if (PrepareStage != null)
            {
                PrepareStageEventArgs f = new PrepareStageEventArgs(CurrentObject);
                PrepareStage.Invoke(this, f);
                if (!f.Exellent) return;
                parametrs = f.Parameters;
            }
            // Checked boxes are read from the panel, not from reports, so a checked box hidden by
            // the current group or search is not printed.
            List<CheckBox> verbAll = new List<CheckBox>();
            foreach (var item in PreSelectedPanel.Controls)
            {
                if (item is CheckBox)
                {
                    CheckBox t = (CheckBox)item;

                    if (t.Checked && t.Tag != null)
                    {
                        Command command = t.Tag as Command;
                        // Debug-only commands are only collected for ExternalPrintStage and are
                        // not run here. Other ProcessCommands run at once against CurrentObject,
                        // in panel order.
                        if (command != null && command.OnlyDebugMode)
                            verbAll.Add(t);
                        else if (t.Tag is ProcessCommand)
                        {
                            ProcessCommand process = (ProcessCommand)t.Tag;
                            var parametrsTemp = new Dictionary<string, object>();
                            // The PrepareStage parameters are passed nested under
                            // "TempParameters", and the same dictionary instance is shared by
                            // every run. In ReportsPrintMode a "Verb" of "print" is added as well.
                            parametrsTemp.Add("TempParameters", parametrs);
                            if (RegistryClientModule.ReportsPrintMode)
                            {
                                parametrsTemp.Add("Verb", "print");
                                process.Run(CurrentObject, parametrsTemp, null);
                            }
                            else
                                process.Run(CurrentObject, parametrsTemp, null);
                        }
                    }
                }
            }
            if (verbAll.Count > 0 && ExternalPrintStage != null)
            {
                ExternalPrintStage(this, new PrintStageEventArgs(verbAll));
            }
        }

        private void ContextcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A -1 index, as after the items are cleared, is ignored.
            if (ContextcomboBox.SelectedIndex > -1)
            {
                // A new list discards the boxes of the previous context, including any added
                // through ExternalCollection.
                reports = new List<CheckBox>();

                ComboItem item = ((ComboItem)ContextcomboBox.SelectedItem).Tag as ComboItem;
                string context = item.DisplayString;
                // The inner ComboItem's Tag becomes CurrentObject, the object that later prints
                // run against.
                CurrentObject = (BaseObject)item.Tag;

                PriteTra.UI.UserInterface.CommandDictionary commandDictionary = new PriteTra.UI.UserInterface.CommandDictionary();
                PriteTra.Common.CommandCollection commandCollection = new PriteTra.Common.CommandCollection();
                // Only commands under the "Отчет" collection are used. ProcessCommands without a
                // Path are skipped, and RootCommands are flattened by ExtractCommands.
                UIHelper.GetComponent<ExtraUICommandHolder>(this, ExtraUICommandHolder.Key).AddExtras(commandCollection, item.DisplayString, CurrentObject, ExtraUICommandHolder.UIType.Grid, false);
                
                foreach (Command command in commandCollection.GetCollection("Отчет"))
                {
                    ProcessCommand process = command as ProcessCommand;
                    if (process != null)
                    {
                        if(!string.IsNullOrEmpty(process.Path))
                        {
                            CheckBox cb = new CheckBox();
                            cb.Tag = command;
                            cb.Text = command.Name;
                            reports.Add(cb);
                        }
                    }
                    else
                    {
                        RootCommand rcommand = command as RootCommand;
                        if (rcommand != null)
                        {
                            ExtractCommands(rcommand);
                        }
                    }
                }

                ReloadTreeNodes();
                // Selects the root group; the panel itself is refilled only from
                // comboBoxTree_Value_Changed or SearchtextBox_TextChanged.
                comboBoxTree.SelectNodeByName("Отчет");
            }
        }

        private void ExtractCommands(RootCommand rcommand)
        {
            // Walks nested RootCommands depth first and adds a box for each ProcessCommand that
            // has a Path. Each box keeps its own Path, so the tree still groups it by its own
            // segments.
            foreach (Command command in rcommand.Commands)
            {
                ProcessCommand process = command as ProcessCommand;
                if (process != null)
                {
                    if (!string.IsNullOrEmpty(process.Path))
                    {
                        CheckBox cb = new CheckBox();
                        cb.Tag = process;
                        cb.Text = command.Name;
                        reports.Add(cb);
                    }
                }
                else
                {
                    RootCommand rcommand2 = command as RootCommand;
                    if (rcommand2 != null)
                    {
                        ExtractCommands(rcommand2);
                    }
                }
            }
        }

        /// <summary>
        /// Set on each context selection and passed to PrepareStage and to every ProcessCommand
        /// run.
        /// </summary>
        BaseObject CurrentObject;
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Shows the selected object's description name and its context key, and re-reads the
            // selection into CurrentObject the same way the context handler does.
            ComboItem item = ((ComboItem)ContextcomboBox.SelectedItem).Tag as ComboItem;
            string context = item.DisplayString;
            CurrentObject = (BaseObject)item.Tag;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Объект формы:" + CurrentObject.Description.Name);
            sb.AppendLine("Контекст:" + context);
            MessageBox.Show(sb.ToString());
        }

        private void SearchtextBox_TextChanged(object sender, EventArgs e)
        {
            // Yellow marks an active filter.
            if(SearchtextBox.Text.Length > 0)
				SearchtextBox.BackColor = Color.Yellow;
			else
				SearchtextBox.BackColor = System.Drawing.SystemColors.Window;
            RefreshPreSelectedPanel(SearchtextBox.Text);
        }

        private void CheckAlllinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link's own text holds the toggle state. Only boxes now on the panel change, so
            // hidden boxes keep their state.
            if(CheckAlllinkLabel.Text == "Выбрать все")
            {
                foreach(var item in PreSelectedPanel.Controls)
                {
                    CheckBox b = item as Control as CheckBox;
                    if (b != null)
                        b.Checked = true;
                }
                CheckAlllinkLabel.Text = "Снять все";
            }
            else
            {
                foreach (var item in PreSelectedPanel.Controls)
                {
                    CheckBox b = item as Control as CheckBox;
                    if (b != null)
                        b.Checked = false;
                }
                CheckAlllinkLabel.Text = "Выбрать все";
            }
        }
    }
}
