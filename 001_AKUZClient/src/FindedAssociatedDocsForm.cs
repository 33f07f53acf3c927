/*
 * Groups card-note associations by an outer key and then by organisation, shows them as a tree,
 * and lists the selected node's associations in a checkable list with a detail panel below. The
 * constructor first builds the nested grouping, then fetches short names for all collected
 * organisation oids in one query, then builds the tree. Each tree node's Tag holds the association
 * list that TreeView_AfterSelect shows. Checked or selected associations build up in checkedDict,
 * and Closing stores the discard flag; both are public for the caller to read after the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using EHR.Entities;
using VCLib.Entities;

namespace AKUZ.Client
{
    public class FindedAssociatedDocsForm : BaseForm
    {
        /// <summary>
        /// Used as the grouping key for associations with an empty organisation, and as node text
        /// when an organisation's name was not found.
        /// </summary>
        private const string UnknownMo = "МО неопределена";
        public bool discard;
        /// <summary>
        /// Maps outer key to organisation oid (or UnknownMo) to associations; the tree is built
        /// from it in insertion order.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, List<CARD_NOTE_ASSOCIATION>>> docs = new Dictionary<string, Dictionary<string, List<CARD_NOTE_ASSOCIATION>>>();
        private readonly bool onlyOne;
        /// <summary>
        /// Keyed by PrimaryKeyAsString, so an association checked both under a root and under its
        /// organisation node is stored once.
        /// </summary>
        public Dictionary<string, CARD_NOTE_ASSOCIATION> checkedDict = new Dictionary<string, CARD_NOTE_ASSOCIATION>();
        public CARD_NOTE_ASSOCIATION cna;
        private CommandCollection formCommands;

        public FindedAssociatedDocsForm()
        {
            InitializeComponent();
        }

        public FindedAssociatedDocsForm(Dictionary<string, Dictionary<string, CARD_NOTE_ASSOCIATION>> docs, bool onlyOne = false)
            : this()
        {
            this.onlyOne = onlyOne;
            if (onlyOne)
            {
                listView1.CheckBoxes = false;
            }
            // Collects one operand per association that has an organisation, so the same oid can
            // appear more than once in the In criterion.
            LexemList list = new LexemList();
            foreach (KeyValuePair<string, Dictionary<string, CARD_NOTE_ASSOCIATION>> kv in docs)
            {
                // Keys come from a dictionary and are unique, so Add cannot throw here.
                this.docs.Add(kv.Key, new Dictionary<string, List<CARD_NOTE_ASSOCIATION>>());
                foreach (KeyValuePair<string, CARD_NOTE_ASSOCIATION> cna in kv.Value)
                {
                    // For example, two associations under key "A" with an empty organisation both
                    // go to docs["A"][UnknownMo], while one with oid X goes to docs["A"][X].
                    if (cna.Value.Organization.IsEmpty)
                    {
                        if (this.docs[kv.Key].TryGetValue(UnknownMo, out List<CARD_NOTE_ASSOCIATION> list1))
                        {
                            list1.Add(cna.Value);
                        }
                        else
                        {
                            this.docs[kv.Key].Add(UnknownMo, new List<CARD_NOTE_ASSOCIATION> { cna.Value });
                        }
                    }
                    else
                    {
                        list.Add(new ConstOperand(cna.Value.Organization.Value));
                        if (this.docs[kv.Key].TryGetValue(cna.Value.Organization.Value, out List<CARD_NOTE_ASSOCIATION> list1))
                        {
                            list1.Add(cna.Value);
                        }
                        else
                        {
                            this.docs[kv.Key].Add(cna.Value.Organization.Value, new List<CARD_NOTE_ASSOCIATION> { cna.Value });
                        }
                    }
                }
            }
            Criteria criteria = new Criteria();
            // Restricts the organisation query to the oids gathered above; only the oid and short
            // name paths are requested.
            criteria.Add(new Criterion(EHR_RUS_MDR308.siaoid, list, CriterionOperator.In));
            PathsCollection paths = new PathsCollection();
            paths.Add(EHR_RUS_MDR308.siaoid);
            paths.Add(EHR_RUS_MDR308.sianameShort);

            QueryResult res = GetEhrProcess.GetEhrs("AKUZ.CARD_NOTE_ASSOCIATION", "EhrRusMdr308", criteria, paths, -1);
            Dictionary<string, string> orgs = new Dictionary<string, string>(res.Count);
            foreach (EHR_RUS_MDR308 org in res)
            {
                // The indexer is used instead of Add, so a repeated oid in the result overwrites
                // rather than throws.
                orgs[org.oid.Value] = org.nameShort.Value;
            }
            foreach (KeyValuePair<string, Dictionary<string, List<CARD_NOTE_ASSOCIATION>>> kv in this.docs)
            {
                // The root's Tag gathers every association of all its child nodes, so selecting a
                // root lists the whole group.
                TreeNode root = new TreeNode($"{kv.Key}") { Tag = new List<CARD_NOTE_ASSOCIATION>() };
                TreeView.Nodes.Add(root);
                foreach (KeyValuePair<string, List<CARD_NOTE_ASSOCIATION>> cna in kv.Value)
                {
                    TreeNode node;
                    if (cna.Key == UnknownMo)
                    {
                        node = new TreeNode(cna.Key);
                    }
                    else
                    {
                        // The node text is looked up by the organisation oid collected above; an oid
                        // the organisation query did not return gets the unknown label.
                        node = new TreeNode(orgs.TryGetValue(cna.Key, out string orgName) ? $"{orgName}" : UnknownMo);
                    }

                    root.Nodes.Add(node);
                    // The child node shares the grouping list itself; the root gets copies of its
                    // elements through AddRange.
                    node.Tag = cna.Value;
                    ((List<CARD_NOTE_ASSOCIATION>)root.Tag).AddRange(cna.Value);
                }
            }
        }

        public override CommandCollection FormCommands
        {
            get
            {
                // Built lazily on first access and then reused, so later callers get the same
                // collection.
                if (formCommands == null)
                {
                    formCommands = new CommandCollection();
                    formCommands.Add(FormCommand.CreateDefault("OK", "DefaultCommandOK"));
                }

                return formCommands;
            }
        }

        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node != null)
            {
                if (e.Node.Tag is List<CARD_NOTE_ASSOCIATION> list)
                {
                    // The list is rebuilt on every selection, so check marks survive only through
                    // checkedDict.
                    listView1.Items.Clear();

                    foreach (CARD_NOTE_ASSOCIATION cna in list)
                    {
                        ListViewItem lvi = new ListViewItem(cna.Name.Value)
                        {
                            Tag = cna
                        };
                        lvi.SubItems.Add(cna.CreationDateTimeField.ToString());
                        lvi.SubItems.Add(cna.GetAttribute(CARD_NOTE_ASSOCIATION.siaSigners).ToString());
                        // Restores the check mark for associations checked earlier under any node.
                        if (checkedDict.TryGetValue(cna.PrimaryKeyAsString, out _))
                        {
                            lvi.Checked = true;
                        }

                        listView1.Items.Add(lvi);
                    }
                }
            }
        }

        public override void Closing(bool discardData)
        {
            // Recorded before the base call so the flag is set whatever the base does afterwards.
            discard = discardData;
            base.Closing(discardData);
        }

        private void ListView1_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // The Tag is always a CARD_NOTE_ASSOCIATION, set when TreeView_AfterSelect built the
            // item.
            CARD_NOTE_ASSOCIATION type = (CARD_NOTE_ASSOCIATION)e.Item.Tag;
            if (e.Item.Checked)
            {
                checkedDict[type.PrimaryKeyAsString] = type;
            }
            else
            {
                checkedDict.Remove(type.PrimaryKeyAsString);
            }
        }

        private void ListView1_ItemActivate(object sender, EventArgs e)
        {
            // Opens the first selected association in its own form, with this form passed as the
            // owner argument.
            OpenFormProcess.Run((CARD_NOTE_ASSOCIATION)listView1.SelectedItems[0].Tag, true, null, this, null);
        }

        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection can briefly be empty while it changes, so the detail panel updates only
            // when an item is selected.
            if (listView1.SelectedItems.Count > 0)
            {
                CARD_NOTE_ASSOCIATION type = (CARD_NOTE_ASSOCIATION)listView1.SelectedItems[0].Tag;
                cardNoteAssociationForm1.DataObject = type;
                cardNoteAssociationForm1.Initialize();
                // With checkboxes hidden in single-choice mode, the latest selection is the whole
                // result: the dictionary is cleared and holds just this association.
                if (onlyOne)
                {
                    checkedDict.Clear();
                    checkedDict.Add(type.PrimaryKeyAsString, type);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the tree and list side by side in the top split container and the detail form
        /// beneath, on a form fixed at 986 by 654.
        /// </summary>
        private void InitializeComponent()
        {
            splitContainer1 = new SplitContainer();
            TreeView = new TreeView();
            listView1 = new SmartListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            cardNoteAssociationForm1 = new CardNoteAssociationForm();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(TreeView);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(listView1);
            splitContainer1.Size = new System.Drawing.Size(983, 292);
            splitContainer1.SplitterDistance = 326;
            splitContainer1.TabIndex = 0;
            // 
            // TreeView
            // 
            TreeView.Dock = DockStyle.Fill;
            TreeView.Location = new System.Drawing.Point(0, 0);
            TreeView.Name = "TreeView";
            TreeView.Size = new System.Drawing.Size(326, 292);
            TreeView.TabIndex = 0;
            TreeView.AfterSelect += TreeView_AfterSelect;
            // 
            // listView1
            // 
            listView1.CheckBoxes = true;
            listView1.Columns.AddRange(new ColumnHeader[] {
            columnHeader1,
            columnHeader2,
            columnHeader3});
            listView1.Dock = DockStyle.Fill;
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.HideSelection = false;
            listView1.Location = new System.Drawing.Point(0, 0);
            listView1.Name = "listView1";
            listView1.Size = new System.Drawing.Size(653, 292);
            listView1.TabIndex = 0;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = View.Details;
            listView1.ItemActivate += ListView1_ItemActivate;
            listView1.ItemChecked += ListView1_ItemChecked;
            listView1.SelectedIndexChanged += ListView1_SelectedIndexChanged;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Название";
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Дата создания";
            columnHeader2.Width = 117;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Подписанты";
            // 
            // cardNoteAssociationForm1
            // 
            cardNoteAssociationForm1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            cardNoteAssociationForm1.DisplayAttributes = null;
            cardNoteAssociationForm1.DisplayFormat = null;
            cardNoteAssociationForm1.InModalState = false;
            cardNoteAssociationForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            cardNoteAssociationForm1.Location = new System.Drawing.Point(3, 298);
            cardNoteAssociationForm1.MinimumSize = new System.Drawing.Size(560, 236);
            cardNoteAssociationForm1.Name = "cardNoteAssociationForm1";
            cardNoteAssociationForm1.ShowErrorsForm = true;
            cardNoteAssociationForm1.Size = new System.Drawing.Size(980, 337);
            cardNoteAssociationForm1.TabIndex = 1;
            // 
            // FindedAssociatedDocsForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(cardNoteAssociationForm1);
            Controls.Add(splitContainer1);
            MaximumSize = new System.Drawing.Size(986, 654);
            MinimumSize = new System.Drawing.Size(986, 654);
            Name = "FindedAssociatedDocsForm";
            Size = new System.Drawing.Size(986, 654);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private IContainer components;
        private SplitContainer splitContainer1;
        private TreeView TreeView;
        private SmartListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private CardNoteAssociationForm cardNoteAssociationForm1;
        private ColumnHeader columnHeader3;
    }
}
