/*
 * Displays the visit and procedure history of one ambulance card as a tree, in one of two
 * groupings picked in the combo box: by specialty and research name, or by diagnosis code. Setting
 * the card or changing the grouping only clears the tree. The tree is built when the menu item is
 * clicked: the handler shows the wait page, fetches each event's records with the attributes the
 * chosen grouping needs, collects them into the shared consultations and diagnostics dictionaries
 * and turns those into nodes. Leaf nodes carry the record's KernelId in Tag, and a double-click on
 * such a node reloads the record and opens its form with the Context string. Diagnosis captions
 * come from a code table that is queried once and kept in cachedMKB for the life of the control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using PriteTra.UI;
using PriteTra.Common;
using AKUZ.Entities;
using VCLib.Expressions;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.Interop;
using System.Collections;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public partial class SimplePatientHistoryControl : UserControl
    {
        public SimplePatientHistoryControl()
        {
            InitializeComponent();
            // Selecting the first grouping here raises SelectedIndexChanged, which clears the
            // still empty tree, so a grouping is already chosen before the first click.
            ViewFiltercomboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Passed unchanged to OpenFormProcess.Run when a record is opened by double-click; nothing
        /// else in this control reads it.
        /// </summary>
        public string Context
        {
            get { return context; }
            set { context = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        private String context = String.Empty;

        /// <summary>
        /// Карта, предназначенная для составления истории.
        /// </summary>
        public AMBULANCE_CARD _ambulanceCard = null;
        /// <summary>
        /// Write-only. Assigning a card clears the tree so no history of the previous card stays
        /// visible, but nothing is loaded until the menu item is clicked. Writing the public
        /// _ambulanceCard field directly skips this clearing.
        /// </summary>
        public AMBULANCE_CARD AmbulanceCard
        {
            set
            {
                _ambulanceCard = value;
                this.RecordsTreeView.Nodes.Clear();
            }
        }

        /// <summary>
        /// Any change of grouping drops the current tree, since it was built for the other
        /// grouping; the user has to click the menu item again.
        /// </summary>
        private void ViewFiltercomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RecordsTreeView.Nodes.Clear();
        }

        /// <summary>
        /// Clears the tree when no card is set; with a card set it returns without touching the
        /// tree, so a tree built earlier stays as it is.
        /// </summary>
        protected void InternalRefreshData()
        {
            if (_ambulanceCard == null)
            {
                RecordsTreeView.Nodes.Clear();
                return;
            }
        }

        /// <summary>
        /// Repaints through the base class, then applies the card check in InternalRefreshData.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            InternalRefreshData();
        }

        /// <summary>
        /// Filled by the first GetDiagnosisInString call and never reloaded, so it serves every
        /// later load and every card shown in this control.
        /// </summary>
        private PriteTra.Common.QueryResult cachedMKB = null;

        /// <summary>
        /// Builds the tree for the selected grouping, doing all fetching and node building on the
        /// UI thread.
        /// </summary>
        private void GetHistoryButton_Click(object sender, EventArgs e)
        {
            // Clearing first means an early return leaves an empty tree rather than a stale one.
            RecordsTreeView.Nodes.Clear();

            if (ViewFiltercomboBox.SelectedIndex == -1 || _ambulanceCard == null)
                return;

            // Both inputs are disabled so the load cannot be restarted or the grouping changed
            // while it runs; page 1 is WaitPage, following the page order set in the designer.
            ViewFiltercomboBox.Enabled = false;
            toolStripMenuItem1.Enabled = false;
            vcPageControl1.ActivatePage(1);

            // Lets the wait page paint before the blocking fetches below; otherwise the old page
            // would stay on screen until the load ends.
            Application.DoEvents();

            // Suppresses redrawing while many nodes are added; EndUpdate in the finally block
            // resumes it.
            RecordsTreeView.BeginUpdate();
            try
            {
            switch (ViewFiltercomboBox.SelectedIndex)
            {
                // Index 0 is the first combo item, grouping by specialty and research; index 1
                // groups by diagnosis code.
                case 0:
                    LoadCardElementsTreeView(_ambulanceCard);
                    break;
                case 1:
                    LoadCardByMKBElementsTreeView(_ambulanceCard);
                    break;
            }
            }
            finally
            {
            // Runs even when a fetch or node step throws, so the inputs are re-enabled and the
            // tree page (page 0) is shown again; the exception still propagates.
            ViewFiltercomboBox.Enabled = true;
            toolStripMenuItem1.Enabled = true;
            RecordsTreeView.EndUpdate();
            vcPageControl1.ActivatePage(0);
            }
        }

        /// <summary>
        /// Rebuilt at the start of each load. Keys are specialty short names and research names in
        /// the first grouping, and diagnosis captions from GetDiagnosisInString in the second.
        /// </summary>
        Dictionary<string, List<MEDICAL_EXAMINATION>> consultations = new Dictionary<string, List<MEDICAL_EXAMINATION>>();
        Dictionary<string, List<DIAGNOSTICS_RESULTS>> diagnostics = new Dictionary<string, List<DIAGNOSTICS_RESULTS>>();

        /// <summary>
        /// Groups examinations by specialty and diagnostic results by research name. Example: one
        /// event with a cardiology examination and an ECG result, plus a second event with another
        /// cardiology examination, gives consultations {cardiology: 2 items} and diagnostics {ECG:
        /// 1 item}, shown as two branches under one root.
        /// </summary>
        private void LoadCardElementsTreeView(AMBULANCE_CARD card)
        {
            RecordsTreeView.Nodes.Clear();
            consultations = new Dictionary<string, List<MEDICAL_EXAMINATION>>();
            diagnostics = new Dictionary<string, List<DIAGNOSTICS_RESULTS>>();
            // Events are ordered by event date before their records are collected, which fixes the
            // order in which records enter each group before the per-group sort.
            card.AmbulanceEvents.Sort(new LexemList(EVENT_BASE.siaEventDate), new bool[] { true });
            foreach (AMBULANCE_EVENT amEvent in card.AmbulanceEvents)
            {
                // These paths cover the attributes read below: specialty short name and worker
                // name of each record, examination date, and for diagnostic results the research
                // name, worker name and posting date. Fetch(false) then loads them for the event's
                // records.
                amEvent.FetchAttributes.Add(new Path(EVENT_BASE.siaEventDate));
                amEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaShortName));
                amEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
                amEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaExaminationDate));
                amEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DIAGNOSTICS_RESULTS._Entity), DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaName));
                amEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DIAGNOSTICS_RESULTS._Entity), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
                amEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DIAGNOSTICS_RESULTS._Entity), AMBULANCE_CARD_RECORD.siaPostingDate));
                amEvent.Fetch(false);
                // Records other than examinations and diagnostic results are skipped. A key seen
                // before appends to its list, while a new key starts a one-item list.
                foreach (AMBULANCE_CARD_RECORD amRecord in amEvent.AmbulanceRecords)
                {
                    if (amRecord is MEDICAL_EXAMINATION)
                    {
                        List<MEDICAL_EXAMINATION> findedExam;
                        if (consultations.TryGetValue(((MEDICAL_EXAMINATION)amRecord).Post.Speciality.ShortName.Value, out findedExam))
                        {
                            findedExam.Add((MEDICAL_EXAMINATION)amRecord);
                        }
                        else
                        {
                            consultations.Add(((MEDICAL_EXAMINATION)amRecord).Post.Speciality.ShortName.Value, new List<MEDICAL_EXAMINATION>( ) { (MEDICAL_EXAMINATION)amRecord });
                        }
                    }
                    else if (amRecord is DIAGNOSTICS_RESULTS)
                    {
                        List<DIAGNOSTICS_RESULTS> findedExam;
                        if (diagnostics.TryGetValue(((DIAGNOSTICS_RESULTS)amRecord).Research.Name.Value, out findedExam))
                        {
                            findedExam.Add((DIAGNOSTICS_RESULTS)amRecord);
                        }
                        else
                        {
                            diagnostics.Add(((DIAGNOSTICS_RESULTS)amRecord).Research.Name.Value, new List<DIAGNOSTICS_RESULTS>( ) { (DIAGNOSTICS_RESULTS)amRecord });
                        }
                    }
                }
            }
            // The root is added even when both dictionaries are empty, so a card without such
            // records shows just this node.
            TreeNode actionRoot = new TreeNode("Услуги");
            RecordsTreeView.Nodes.Add(actionRoot);
            if (consultations.Count > 0)
            {
                TreeNode consultRoot = new TreeNode("Консультации специалистов");
                actionRoot.Nodes.Add(consultRoot);
                // Specialty nodes follow the dictionary's enumeration order; only the visits
                // inside each group are sorted.
                foreach (KeyValuePair<string, List<MEDICAL_EXAMINATION>> pair in consultations)
                {
                    TreeNode specNode = new TreeNode(pair.Key);
                    consultRoot.Nodes.Add(specNode);
                    // ArrayList.Adapter wraps the list without copying, so the non-generic
                    // BaseObjectComparer sorts pair.Value in place by examination date.
                    ArrayList.Adapter(pair.Value).Sort(new BaseObjectComparer(MEDICAL_EXAMINATION.siaExaminationDate, true));
                    foreach (MEDICAL_EXAMINATION medEx in pair.Value)
                    {
                        TreeNode consultNode = new TreeNode("Прием от " + medEx.ExaminationDate.Value.ToShortDateString() + " (" + medEx.Post.Worker.FIO.Value + ")");
                        // The KernelId in Tag is what RecordsTreeView_DoubleClick uses to reopen
                        // the record; only leaf nodes get one.
                        consultNode.Tag = medEx.KernelId;
                        specNode.Nodes.Add(consultNode);
                    }
                }
            }
            if (diagnostics.Count > 0)
            {
                TreeNode diagnosisRoot = new TreeNode("Диагностические процедуры");
                actionRoot.Nodes.Add(diagnosisRoot);
                foreach (KeyValuePair<string, List<DIAGNOSTICS_RESULTS>> pair in diagnostics)
                {
                    TreeNode diagnosisNode = new TreeNode(pair.Key);
                    // Built like the specialty branch, but sorted by posting date, since
                    // diagnostic results are labelled by posting date rather than examination
                    // date.
                    ArrayList.Adapter(pair.Value).Sort(new BaseObjectComparer(AMBULANCE_CARD_RECORD.siaPostingDate, true));
                    foreach (DIAGNOSTICS_RESULTS diagEx in pair.Value)
                    {
                        TreeNode diagnosis = new TreeNode("Исследование от " + diagEx.PostingDate.Value.ToShortDateString() + " (" + diagEx.Post.Worker.FIO.Value + ")");
                        diagnosis.Tag = diagEx.KernelId;
                        diagnosisNode.Nodes.Add(diagnosis);
                    }
                    diagnosisRoot.Nodes.Add(diagnosisNode);
                }
            }
        }

        /// <summary>
        /// Groups records by the diagnosis caption of the first three characters of their code and
        /// nests them as diagnosis, then kind (consultations or procedures), then event date, then
        /// specialty, then the individual visit or procedure. Records with an empty code are left
        /// out. Consultations and procedures with the same caption end up under one diagnosis node.
        /// </summary>
        private void LoadCardByMKBElementsTreeView(AMBULANCE_CARD card)
        {
            RecordsTreeView.Nodes.Clear();
            consultations = new Dictionary<string, List<MEDICAL_EXAMINATION>>();
            diagnostics = new Dictionary<string, List<DIAGNOSTICS_RESULTS>>();
            card.AmbulanceEvents.Sort(new LexemList(EVENT_BASE.siaEventDate), new bool[] {true});
            foreach (AMBULANCE_EVENT amEvent in card.AmbulanceEvents)
            {
                amEvent.FetchAttributes.Add(new Path(EVENT_BASE.siaEventDate));
                amEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaShortName));
                amEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
                amEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaExaminationDate)); 
                // Besides the paths used in the other grouping, this fetches the code of each
                // examination and result, and for results also the specialty short name, because
                // results are nested under a specialty node here.
                amEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(MEDICAL_EXAMINATION._Entity), MEDICAL_EXAMINATION.siaMkb));
                amEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DIAGNOSTICS_RESULTS._Entity), DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaName));
                amEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DIAGNOSTICS_RESULTS._Entity), DIAGNOSTICS_RESULTS.siaMkb));
                amEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DIAGNOSTICS_RESULTS._Entity), DIAGNOSTICS_RESULTS.siaDiagnosis));
                amEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DIAGNOSTICS_RESULTS._Entity), MEDICAL_RECORD.siaDiagOsn));
                amEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DIAGNOSTICS_RESULTS._Entity), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
                amEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DIAGNOSTICS_RESULTS._Entity), AMBULANCE_CARD_RECORD.siaPostingDate));
                amEvent.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs(DIAGNOSTICS_RESULTS._Entity), MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaShortName));
                amEvent.Fetch(false);
                foreach (AMBULANCE_CARD_RECORD amRecord in amEvent.AmbulanceRecords)
                {
                    // The code must be at least three characters long, as Substring(0, 3) throws
                    // on shorter ones. A code not found in the table yields an empty key, so all
                    // such records share one group.
                    if (amRecord is MEDICAL_EXAMINATION && !((MEDICAL_EXAMINATION)amRecord).Mkb.IsEmpty)
                    {
                        List<MEDICAL_EXAMINATION> findedExam;
                        string key = GetDiagnosisInString(((MEDICAL_EXAMINATION)amRecord).Mkb.Value.Substring(0, 3));
                        if (consultations.TryGetValue(key, out findedExam))
                        {
                            findedExam.Add((MEDICAL_EXAMINATION)amRecord);
                        }
                        else
                        {
                            consultations.Add(key, new List<MEDICAL_EXAMINATION>() { (MEDICAL_EXAMINATION)amRecord });
                        }
                    }
                }
                // Diagnostic results are collected in a second pass over the same records,
                // separately from examinations.
                foreach (AMBULANCE_CARD_RECORD amRecord in amEvent.AmbulanceRecords)
                {
                    if (amRecord is DIAGNOSTICS_RESULTS && !((DIAGNOSTICS_RESULTS)amRecord).Mkb.IsEmpty)
                    {
                        List<DIAGNOSTICS_RESULTS> findedExam;
                        string key = GetDiagnosisInString(((DIAGNOSTICS_RESULTS)amRecord).Mkb.Value.Substring(0, 3));
                        if (diagnostics.TryGetValue(key, out findedExam))
                        {
                            findedExam.Add((DIAGNOSTICS_RESULTS)amRecord);
                        }
                        else
                        {
                            diagnostics.Add(key, new List<DIAGNOSTICS_RESULTS>() { (DIAGNOSTICS_RESULTS)amRecord });
                        }
                    }
                }
            }
            // Nodes that later lookups must find are given a Name, because TreeNodeCollection.Find
            // matches on Name rather than Text.
            TreeNode rootNode = new TreeNode("Диагнозы");
            RecordsTreeView.Nodes.Add(rootNode);
            if (consultations.Count > 0)
            {
                foreach (KeyValuePair<string, List<MEDICAL_EXAMINATION>> pair in consultations)
                {
                    TreeNode mkbNode = new TreeNode(pair.Key);
                    mkbNode.Name = pair.Key;
                    rootNode.Nodes.Add(mkbNode);
                    TreeNode consultRoot = new TreeNode("Консультации специалистов");
                    mkbNode.Nodes.Add(consultRoot);
                    ArrayList.Adapter(pair.Value).Sort(new BaseObjectComparer(MEDICAL_EXAMINATION.siaExaminationDate, true));
                    foreach (MEDICAL_EXAMINATION medEx in pair.Value)
                    {
                        // The search covers every node under the diagnosis node, and the name
                        // holds only the short date, so visits from events on the same day share
                        // one date node. Example: visit A (cardiology) and visit B (therapy) in an
                        // event on day D1, then visit C (cardiology) on day D2. A creates D1 >
                        // cardiology > A, B finds D1 and adds therapy > B, and C finds no D2 and
                        // creates D2 > cardiology > C.
                        TreeNode[] findeSpesNodes = mkbNode.Nodes.Find("СПО от " + medEx.AmbulanceEvent.EventDate.Value.ToShortDateString(), true);
                        TreeNode specNode = null;
                        if (findeSpesNodes.Length == 0)
                        {
                            specNode = new TreeNode("СПО от " + medEx.AmbulanceEvent.EventDate.Value.ToShortDateString());
                            specNode.Name = "СПО от " + medEx.AmbulanceEvent.EventDate.Value.ToShortDateString();
                            consultRoot.Nodes.Add(specNode);
                            TreeNode comsultationNode = new TreeNode(medEx.Post.Speciality.ShortName.Value);
                            comsultationNode.Name = medEx.Post.Speciality.ShortName.Value;
                            specNode.Nodes.Add(comsultationNode);
                            TreeNode consultNode = new TreeNode("Прием от " + medEx.ExaminationDate.Value.ToShortDateString() + " (" + medEx.Post.Worker.FIO.Value + ")");
                            comsultationNode.Nodes.Add(consultNode);
                            consultNode.Tag = medEx.KernelId;
                        }
                        else
                        {
                            specNode = findeSpesNodes[0];
                            // Searching only under this date node lets the same specialty appear
                            // again under other dates.
                            TreeNode[] finded = specNode.Nodes.Find(medEx.Post.Speciality.ShortName.Value, true);
                            if (finded.Length == 0)
                            {
                                TreeNode comsultationNode = new TreeNode(medEx.Post.Speciality.ShortName.Value);
                                comsultationNode.Name = medEx.Post.Speciality.ShortName.Value;
                                specNode.Nodes.Add(comsultationNode);
                                TreeNode consultNode = new TreeNode("Прием от " + medEx.ExaminationDate.Value.ToShortDateString() + " (" + medEx.Post.Worker.FIO.Value + ")");
                                comsultationNode.Nodes.Add(consultNode);
                                consultNode.Tag = medEx.KernelId;
                            }
                            else
                            {
                                TreeNode consultNode = new TreeNode("Прием от " + medEx.ExaminationDate.Value.ToShortDateString() + " (" + medEx.Post.Worker.FIO.Value + ")");
                                finded[0].Nodes.Add(consultNode);
                                consultNode.Tag = medEx.KernelId;
                            }
                        }
                    }
                }
            }
            // Diagnostic groups are merged into the tree built above rather than placed in a
            // separate branch.
            if (diagnostics.Count > 0)
            {
                foreach (KeyValuePair<string, List<DIAGNOSTICS_RESULTS>> pair in diagnostics)
                {
                    // Sorted by posting date before nodes are made, so each specialty node lists
                    // its procedures in that order.
                    ArrayList.Adapter(pair.Value).Sort(new BaseObjectComparer(AMBULANCE_CARD_RECORD.siaPostingDate, true));
                    // Find searches all descendants of the root and does not accept an empty key.
                    // An empty caption therefore skips the lookup and always gets a fresh
                    // diagnosis node, while a non-empty caption reuses the consultation node of
                    // the same diagnosis.
                    TreeNode[] findeMkbNode = String.IsNullOrEmpty(pair.Key) ? new TreeNode[0] : rootNode.Nodes.Find(pair.Key, true);
                    TreeNode mkbNode = null;
                    TreeNode diagnosisRoot = null;
                    // A diagnosis without consultations gets a new node and a procedures child,
                    // named so that it can be found by name.
                    if (findeMkbNode.Length == 0)
                    {
                        mkbNode = new TreeNode(pair.Key);
                        mkbNode.Name = pair.Key;
                        rootNode.Nodes.Add(mkbNode);
                        diagnosisRoot = new TreeNode("Диагностические процедуры");
                        diagnosisRoot.Name = "Диагностические процедуры";
                        mkbNode.Nodes.Add(diagnosisRoot);
                    }
                    else
                    {
                        mkbNode = findeMkbNode[0];
                        TreeNode[] finded = mkbNode.Nodes.Find("Диагностические процедуры", true);
                        if (finded.Length == 0)
                        {
                            diagnosisRoot = new TreeNode("Диагностические процедуры");
                            diagnosisRoot.Name = "Диагностические процедуры";
                            mkbNode.Nodes.Add(diagnosisRoot);
                        }
                    }
                    foreach (DIAGNOSTICS_RESULTS diagEx in pair.Value)
                    {
                        // Uses the same date-then-specialty nesting as the consultation branch,
                        // with procedure nodes labelled by posting date and worker name.
                        TreeNode[] findeSpesNode = diagnosisRoot.Nodes.Find("СПО от " + diagEx.AmbulanceEvent.EventDate.Value.ToShortDateString(), true);
                        TreeNode spesNode = null;
                        if (findeSpesNode.Length == 0)
                        {
                            spesNode = new TreeNode("СПО от " + diagEx.AmbulanceEvent.EventDate.Value.ToShortDateString());
                            spesNode.Name = "СПО от " + diagEx.AmbulanceEvent.EventDate.Value.ToShortDateString();
                            diagnosisRoot.Nodes.Add(spesNode);
                            TreeNode diagnosticsNode = new TreeNode(diagEx.Post.Speciality.ShortName.Value);
                            diagnosticsNode.Name = diagEx.Post.Speciality.ShortName.Value;
                            spesNode.Nodes.Add(diagnosticsNode);
                            TreeNode diagnosisNode = new TreeNode("Процедура от " + diagEx.PostingDate.Value.ToShortDateString() + " (" + diagEx.Post.Worker.FIO.Value + ")");
                            diagnosticsNode.Nodes.Add(diagnosisNode);
                            diagnosisNode.Tag = diagEx.KernelId;
                        }
                        else
                        {
                            spesNode = findeSpesNode[0];
                            TreeNode[] finded = spesNode.Nodes.Find(diagEx.Post.Speciality.ShortName.Value, true);
                            if (finded.Length == 0)
                            {
                                TreeNode diagnosticsNode = new TreeNode(diagEx.Post.Speciality.ShortName.Value);
                                diagnosticsNode.Name = diagEx.Post.Speciality.ShortName.Value;
                                spesNode.Nodes.Add(diagnosticsNode);
                                TreeNode diagnosis = new TreeNode("Процедура от " + diagEx.PostingDate.Value.ToShortDateString() + " (" + diagEx.Post.Worker.FIO.Value + ")");
                                diagnosticsNode.Nodes.Add(diagnosis);
                                diagnosis.Tag = diagEx.KernelId;
                            }
                            else
                            {
                                TreeNode diagnosisNode = new TreeNode("Процедура от " + diagEx.PostingDate.Value.ToShortDateString() + " (" + diagEx.Post.Worker.FIO.Value + ")");
                                finded[0].Nodes.Add(diagnosisNode);
                                diagnosisNode.Tag = diagEx.KernelId;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the caption "code. name" for a code in the table, or an empty string when no row
        /// matches. Each lookup scans the cached rows in order.
        /// </summary>
        private string GetDiagnosisInString(string mkb)
        {
            string rez = String.Empty;
            // On first use the whole table is queried with code and name only. Then every row
            // whose code is longer than three characters is dropped, so the cache keeps only codes
            // of at most three characters. Example: with rows X00 and X00.1, X00.1 is removed and
            // a lookup of X00 returns "X00. " plus its name.
            if (cachedMKB == null)
            {
                Query q = new Query(MKB._Entity);
                q.ReturnAttributes.Add(MKB.siaMCBCode);
                q.ReturnAttributes.Add(MKB.siaName);
                cachedMKB = q.Run();
                // Longer rows are gathered into a separate list first and removed in a second
                // loop, so cachedMKB is not changed while it is being enumerated.
                List<MKB> rozd = new List<MKB>();
                foreach (MKB mkblook in cachedMKB)
                {
                    if (mkblook.MCBCode.Value.Length > 3)
                    {
                        rozd.Add(mkblook);
                    }
                }
                foreach (MKB mkblook in rozd)
                {
                    if (mkblook.MCBCode.Value == mkb)
                    {
                        rez = mkblook.MCBCode.Value + ". " + mkblook.Name.Value;
                    }
                    cachedMKB.Remove(mkblook);
                }
            }
            // For the three-character codes passed by the callers, this scan supplies the caption;
            // the first match returns immediately.
            if (String.IsNullOrEmpty(rez))
            {
                foreach (MKB mkblook in cachedMKB)
                {
                    if (mkblook.MCBCode.Value == mkb)
                    {
                        rez = mkblook.MCBCode.Value + ". " + mkblook.Name.Value;
                        return rez;
                    }
                }
            }
            return rez;
        }

        /// <summary>
        /// Only leaf visit and procedure nodes carry a KernelId tag, so double-clicking a grouping
        /// node does nothing.
        /// </summary>
        private void RecordsTreeView_DoubleClick(object sender, EventArgs e)
        {
            TreeNode node = ((TreeView)sender).SelectedNode;
            if (node != null && node.Tag != null)
            {
                KernelId kernelId = (KernelId)node.Tag;
                // The record is loaded again from its entity and object id; a null result ends the
                // handler without opening anything.
                BaseObject recordObj = BaseObject.GetInstance(kernelId.Entity, kernelId.ObjectId);
                if (recordObj == null)
                    return;
                // The form is opened with the control's Context. Afterwards InternalRefreshData
                // runs, which clears the tree only when no card is set.
                OpenFormProcess.Run(recordObj, true, context, true);
                InternalRefreshData();
            }
        }
    }
}
