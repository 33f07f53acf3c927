/*
 * Shows the free beds found for a hospitalization referral and lets the user pick one to fill the
 * referral's division, branch and medical organisation. OnLoad runs the
 * "GetFreeBedsByStructuredBed" process with the actual date and the referral, and CreateListView
 * turns the returned records into list items. Those items are kept in cachedObjects, and the
 * search box rebuilds the visible list from that cache. A double-click writes the chosen bed's
 * division chain into the referral, either directly or through the "RefferalFormMini" form, and
 * then closes this form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.SDProcessing;
using PriteTra.Common;
using PriteTra.Processes.UI;
using VCLib.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class HospitalizationRefferalFreeBedsForm : BaseForm
    {
        public override string Caption { get { return "Поиск свободных коек"; } }
        /// <summary>
        /// Every item built at load time, in load order. It is the only source RefreshMoListView
        /// filters from, because it clears the visible list first.
        /// </summary>
        private List<ListViewItem> cachedObjects = new List<ListViewItem>();
        /// <summary>
        /// Items that matched the last search, sorted by their first column.
        /// </summary>
        private List<ListViewItem> viewElements = new List<ListViewItem>();
        /// <summary>
        /// The referral this form reads its filters from and writes the chosen division, branch and
        /// LPU into.
        /// </summary>
        private HOSPITALIZATION_REFERRAL hr;
        public HospitalizationRefferalFreeBedsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passed unchanged as the "actualDate" parameter of the free-beds process.
        /// </summary>
        private DateTime actualDate;
        public bool DiscardData;
        public HospitalizationRefferalFreeBedsForm(DateTime ActualDate,HOSPITALIZATION_REFERRAL hr)
        {
            InitializeComponent();
            this.hr = hr;
            actualDate = ActualDate;
        }

        public override bool CanClose(bool discardData)
        {
            // Keeps the flag so callers can read after closing whether data was discarded.
            DiscardData = discardData;
            return base.CanClose(discardData);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips the server process while the form is hosted in the designer.
            if (!DesignMode)
            {
                var process = new VCLib.Common.Process("GetFreeBedsByStructuredBed");
				process.SetParameterValue("actualDate", actualDate);
                process.SetParameterValue("refferal", hr);
				var res = process.Run();
				object bedsList;
				// The result is looked up by the process object. If it has no "bedsList" entry,
				// the list stays empty.
				if (((VCLib.SDProcessing.DataObject)res[process]).TryGetValue("bedsList", out bedsList))
				{
					CreateListView((DataObjectList)bedsList);
				}
            }

        }

        private void CreateListView(DataObjectList bedsList)
        {
            FreeBedsView.BeginUpdate();
            List<ListViewItem> myLpu = new List<ListViewItem>();
            HOSPITALISATION_REFFERAL_LINK_RESEARCH res = null;
            // Finds the first research link that has no division service and is marked as the base
            // operation. Only that link narrows which beds are shown.
            foreach (HOSPITALISATION_REFFERAL_LINK_RESEARCH res1 in hr.HospitalisationRefferalLinkResearchs)
            {
                if (res1.DivisionService == null && res1.BaseOperation.Value)
                {
                    res = res1;
                    break;
                }
            }
            foreach (VCLib.SDProcessing.DataObject record in bedsList)
            {
                // Loads the structured bed named by the record's Tag GUID, with its calculation
                // type. The item keeps it in its Tag for the double-click handler.
                var strucBed = (DIVISION_LINK_STRUCTURE_BED) BaseObject.GetInstance("AKUZ.DIVISION_LINK_STRUCTURE_BED", record.GetGuid("Tag"));
                strucBed.FetchAttributes.Add(new Path(DIVISION_LINK_STRUCTURE_BED.sichCalculationFreeBedsType));
                strucBed.Fetch();

                // With a base operation present, a bed is kept only if some division service
                // matches it; otherwise every record is listed.
                if (res != null)
                {
                    res.FetchAttributes.Add(new Path(
                                                       HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipMedicalService,
                                                       MEDICAL_SERVICE.siaEconomicCode));
                    res.Fetch();

                    // Looks for a DIVISION_SERVICE of the record's division (when DivisionID is
                    // present) and of the referral's structure bed. Its medical service must match
                    // the base operation's by economic code or by ID. Top = 1 makes this a plain
                    // existence check.
                    var query = new Query("AKUZ.DIVISION_SERVICE");
                    var criteria1 = new Criteria();
                    object divisionID;
                    if (record.TryGetValue("DivisionID", out divisionID))
                    {
                        criteria1.Add(
                            new Criterion(new Path(DIVISION_SERVICE.sipDivision, DIVISION.siaDivisionID),
                                          new ConstOperand(divisionID)));
                    }
                    criteria1.Add(
                        new Criterion(new Path(DIVISION_SERVICE.sipStructureBed),
                                      new BaseObjectOperand(hr.StructureBed)));

                    Criteria join = new Criteria(ConditionType.Or);
                    join.Add(new Criterion(new Path(DIVISION_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaEconomicCode),
                                           new ConstOperand(res.MedicalService.EconomicCode.Value)));
                    join.Add(
                        new Criterion(
                            new Path(DIVISION_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID),
                            new ConstOperand(res.MedicalService.MedicalServiceID.Value)));
                    criteria1.Add(join);

                    query.Condition = criteria1;

                    query.Top = 1;
                    // No matching division service, so the record is skipped and gets no item and
                    // no autocomplete entry.
                    if (query.Run().Count == 0)
                        continue;
                }

                // The first column text is "Division-Branch-LpuName", the same string the search
                // filter matches against.
                var item = new ListViewItem(record.GetString("Division") + "-" + record.GetString("Branch")+"-"+record.GetString("LpuName"));
                SearchtextBox.AutoCompleteCustomSource.Add(record.GetString("Division") + "-" + record.GetString("Branch") + "-" + record.GetString("LpuName"));
                item.SubItems.Add(record.GetString("FreeDate"));
                // Calculation type 0 is shown as "СК" and any other value as "ОП"; the
                // double-click handler treats type 1 specially.
                if (strucBed.CalculationFreeBedsType.Value == 0)
                {
                    item.SubItems.Add("СК");
                }
                else
                {
                    item.SubItems.Add("ОП");
                }
                
                item.SubItems.Add(record.GetString("FreeDate"));
                item.Tag = strucBed;
                if (record.GetBool("MyLPU"))
                {
                    myLpu.Add(item);
                }
                cachedObjects.Add(item);
                FreeBedsView.Items.Add(item);
            }
            // Moves items of the user's own LPU to the top in their original order. Each one is
            // taken from its current index and inserted at i, so for [A, B, C] with C marked, the
            // list becomes [C, A, B].
            if (myLpu.Count > 0)
            {
                for (int i = 0; i < myLpu.Count ; i++)
                {
                    ListViewItem item = myLpu[i];
                    int oldIndex = item.Index;
                    int newIndex = i;
                    FreeBedsView.Items.RemoveAt(oldIndex);
                    FreeBedsView.Items.Insert(newIndex, item);
                }
            }

            FreeBedsView.EndUpdate();
        }

        private void FreeBedsView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Acts only when exactly one row is selected; its Tag holds the structured bed.
            if (FreeBedsView.SelectedItems.Count == 1)
            {
                var line = FreeBedsView.SelectedItems[0].Tag as DIVISION_LINK_STRUCTURE_BED;
                // For type 1 when the referral has no research links, no date can be chosen. The
                // user is told to give a hospitalization goal, and only division, LPU and branch
                // are written straight into hr before the form closes.
                if (line.CalculationFreeBedsType.Value == 1 && hr.HospitalisationRefferalLinkResearchs.Count == 0)
                {
                    MessageBox.Show("Отделение работает по операционному плану.\r\nДля того чтобы подобрать дату госпитализации\r\nукажите цель госпитализации");
                    line.FetchAttributes.Add(new Path(
                        DIVISION_LINK_STRUCTURE_BED.sipDivision,
                        DIVISION.sipBranch,
                        BRANCH.sipLpuMain));
                    line.Fetch();
                    hr.Division = line.Division;
                    hr.Lpu = line.Division.Branch.LpuMain;
                    hr.Branch = line.Division.Branch;
                    SetDirty();
                    CloseFormProcess.Run(this, false);
                    return;
                }
                // The mini form edits a clone, so hr changes only if that form returns a referral,
                // which is then merged over hr with overwrite. A null return leaves hr untouched
                // and this form open.
                HOSPITALIZATION_REFERRAL old_item = hr;
                HOSPITALIZATION_REFERRAL item = old_item.Clone() as HOSPITALIZATION_REFERRAL;
                // Fetches division → branch → main LPU and the branch name, so the mini form has
                // them loaded.
                line.FetchAttributes.Add(new Path(
                    DIVISION_LINK_STRUCTURE_BED.sipDivision,
                    DIVISION.sipBranch,
                    BRANCH.sipLpuMain));

                line.FetchAttributes.Add(new Path(
                DIVISION_LINK_STRUCTURE_BED.sipDivision,
                DIVISION.sipBranch,
                BRANCH.siaName));
                line.Fetch();
                item.Division = line.Division;
                item.Lpu = line.Division.Branch.LpuMain;
                item.Branch = line.Division.Branch;
                item = OpenFormProcess.Run(item, true, "RefferalFormMini", this, null) as HOSPITALIZATION_REFERRAL;
                if (item != null)
                {
                    old_item.MergeFrom(item, MergeOverwriteMode.Overwrite, null);
                    SetDirty();
                    CloseFormProcess.Run(this, false);
                }
            }
        }

        private void SearchtextBox_TextChanged(object sender, EventArgs e)
        {
            // Yellow marks the list as filtered while any search text is present.
            if (SearchtextBox.Text.Length>0)
            {
                SearchtextBox.BackColor=Color.Yellow;
            }
            else
            {
                SearchtextBox.BackColor=SystemColors.Window;
            }
            RefreshMoListView(SearchtextBox.Text);
        }

        private void RefreshMoListView(string prefilter=null)
        {
            string regex = string.Empty;
            FreeBedsView.Items.Clear();
            // Builds a case-insensitive pattern from the escaped words joined by ".*?", so the
            // words must appear in that order. For example, "хир отд" becomes "хир.*?отд" and
            // matches "Хирургическое отделение-…".
            if (!String.IsNullOrEmpty(prefilter))
            {
                string[] words = prefilter.Trim().Split(' ');
                if (words.Length > 1)
                {
                    foreach (string word in words)
                    {
                        if (String.IsNullOrEmpty(regex))
                        {
                            regex = System.Text.RegularExpressions.Regex.Escape(word.Trim());
                        }
                        else
                        {
                            regex = string.Format("{0}.*?{1}", regex.Trim(), System.Text.RegularExpressions.Regex.Escape(word.Trim()));
                        }
                    }
                }
                else
                {
                    regex = System.Text.RegularExpressions.Regex.Escape(prefilter.Trim());
                }
            }

            viewElements = new List<ListViewItem>();
            foreach (ListViewItem item in cachedObjects)
            {
                // An empty pattern keeps every cached item.
                if (String.IsNullOrEmpty(regex) ||
                    System.Text.RegularExpressions.Regex.IsMatch(item.SubItems[0].Text, regex,
                                                                 System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                {
                    viewElements.Add(item);
                }
            }
            // The result is sorted by first-column text, so after any search change the own-LPU
            // rows no longer come first.
            viewElements.Sort((x, y) => x.SubItems[0].Text.CompareTo(y.SubItems[0].Text));
            foreach (ListViewItem item in viewElements)
            {
                FreeBedsView.Items.Add(item);
            }
            FreeBedsView.VirtualListSize = viewElements.Count;
        }
    }
}
