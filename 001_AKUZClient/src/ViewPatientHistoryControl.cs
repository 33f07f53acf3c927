/*
 * Shows one card's consultation and diagnostics history as a tree, and opens a record's form when
 * its leaf node is double-clicked. Data binding and the IDataControl members are passed through to
 * a CommonDCProcessing helper built in the constructor. The menu's Получить item runs
 * GetHistoryButton_Click, which shows a wait page, fetches the card's events and fills the tree in
 * one of two layouts picked by the combo box. The first layout groups records by speciality or
 * research name. The second groups them by a diagnosis name looked up through
 * GetDiagnosisInString, which keeps a query result cached on the control. Changing the layout,
 * assigning a different data object, or refreshing without one clears the tree.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VCLib;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.ExpressionHelper;
using PriteTra.VCProcess.ClientServer;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	public partial class ViewPatientHistoryControl : UserControl, IDataControl, IRequiredAttributes, IDataControlProperties
	{
		/// <summary>
		/// Helper that holds the data object, path and flags; most interface members here only
		/// forward to it.
		/// </summary>
		protected CommonDCProcessing _dc;
		/// <summary>
		/// Kept on the control rather than in the helper; it is passed to the form opened on
		/// double-click.
		/// </summary>
		private string context = string.Empty;
		/// <summary>
		/// Groups built by the last load, for examinations and for diagnostics results. The first
		/// layout keys them by speciality short name or research name, the second by diagnosis
		/// name. Each load replaces both dictionaries.
		/// </summary>
		Dictionary<string, List<MEDICAL_EXAMINATION>> consultations = new Dictionary<string, List<MEDICAL_EXAMINATION>>();
		Dictionary<string, List<DIAGNOSTICS_RESULTS>> diagnostics = new Dictionary<string, List<DIAGNOSTICS_RESULTS>>();
        /// <summary>
        /// Query result of codes and names, loaded on the first diagnosis lookup and reused by
        /// every later lookup while the control lives.
        /// </summary>
        private QueryResult cachedMKB = null;

		public ViewPatientHistoryControl()
		{
			InitializeComponent();
			_dc = new CommonDCProcessing(this);
			
			// Setting index 0 picks the speciality layout and raises SelectedIndexChanged, which
			// clears the still empty tree.
			this.ViewFiltercomboBox.SelectedIndex = 0;
			
		}

		#region Implementation of IDataControl

		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Context
		{
			get { return context; }
			set { context = value; }
		}

		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BaseObject DataObject
		{
			get { return _dc.DataObject; }
			set
			{
				// The tree is cleared only when a different object arrives, so assigning the same
				// card again keeps the history already shown.
				if (!BaseObject.Equals(_dc.DataObject, value))
				{
					this.RecordsTreeView.Nodes.Clear();
				}
				_dc.DataObject = value;
			}
		}

		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PriteTra.Expression.Path DataPath
		{
			get { return _dc.DataPath; }
		}

		public bool ForceEditable
		{
			get { return _dc.ForceEditable; }
			set { _dc.ForceEditable = value; }

		}

		public bool ForceReadOnly
		{
			get { return _dc.ForceReadOnly; }
			set { _dc.ForceReadOnly = value; }
		}

		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsUserConfigured
		{
			get { return _dc.IsUserConfigured; }
			set { _dc.IsUserConfigured = value; }
		}

		public IDataControl ParentControl
		{
			get { return _dc.ParentControl; }
			set { _dc.ParentControl = value; }
		}

		public void SetDataPath(PriteTra.Expression.Path path)
		{
			_dc.DataPath = path;
		}

		public void SetDataPath(PriteTra.Expression.Step step)
		{
			_dc.DataPath = new PriteTra.Expression.Path(step);
		}

		#endregion

		#region Implementation of IRequiredAttributes

		public PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection pc = new PathsCollection();
			// Only a call without a context asks for this control's own data path; any other
			// context gives an empty collection.
			if (context == null)
				pc.Add(this.DataPath);
			return pc;
		}

		#endregion

		private void ViewFiltercomboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.RecordsTreeView.Nodes.Clear();
		}

		public void Connect(IDataControl control)
		{
			_dc.Connect(control);
		}

		public ValidateErrorObjectKey[] GetConnectedObjects(QueryResult qr)
		{
			// The control reports no connected objects for validation.
			return null;
		}

		public void InitControls(IObjectDescription od)
		{
			_dc.InitControls(od);
		}

		public IObjectDescription ObjectDescription
		{
			get { return _dc.ObjectDescription; }
		}

		public bool NeedMoreData()
		{
			// Defers the decision to the parent control instead of deciding here.
			return this.ParentControl.NeedMoreData();
		}

		public void RefreshData()
		{
			// The control's own refresh runs before the helper's refresh.
			InternalRefreshData();
			_dc.RefreshData();
		}

		protected void InternalRefreshData()
		{
			// The owner is asked to show any error for this control. With no data object the tree
			// is emptied so it doesn't keep showing another card's history.
			_dc.GetOwner().ShowErrorOnControl(this);
			if (DataObject == null)
            {
                this.RecordsTreeView.Nodes.Clear();
            }
		}

		private void GetHistoryButton_Click(object sender, EventArgs e)
		{
			this.RecordsTreeView.Nodes.Clear();
			// The tree is cleared first, then nothing loads without a chosen layout or a data
			// object. Further down the data object is cast to AMBULANCE_CARD, so it must be one.
			if (this.ViewFiltercomboBox.SelectedIndex == -1 || DataObject==null)
				return;
			// Both inputs are disabled and page 1, which holds the wait label, is shown while
			// loading. BeginUpdate stops the tree from repainting on every added node.
			this.ViewFiltercomboBox.Enabled = false;
			this.toolStripMenuItem1.Enabled = false;
			this.vcPageControl1.ActivatePage(1);
			this.RecordsTreeView.BeginUpdate();
			try
			{
			switch (this.ViewFiltercomboBox.SelectedIndex)
			{
				case 0:
					//Вывести историю пациента по специалистам
					LoadCardElementsTreeView((AMBULANCE_CARD)DataObject);
					break;
				case 1:
					//Вывести историю пациента по диагнозам
					LoadCardByMKBElementsTreeView((AMBULANCE_CARD)DataObject);
					break;
			}
			}
			finally
			{
			// The finally block restores the inputs, ends the update and returns to the tree page
			// even when a load throws.
			this.ViewFiltercomboBox.Enabled = true;
			this.toolStripMenuItem1.Enabled = true;
			this.RecordsTreeView.EndUpdate();
			this.vcPageControl1.ActivatePage(0);
			}
		}

		/// <summary>
		/// Builds the speciality layout under one root. A consultations branch holds speciality
		/// short name, then one node per examination with its date and worker FIO. A diagnostics
		/// branch holds research name, then one node per result with its posting date and worker
		/// FIO. Leaf nodes carry the record's KernelId in Tag for the double-click handler.
		/// </summary>
		private void LoadCardElementsTreeView(AMBULANCE_CARD card)
		{
			RecordsTreeView.Nodes.Clear();

			consultations = new Dictionary<string, List<MEDICAL_EXAMINATION>>();
			diagnostics = new Dictionary<string, List<DIAGNOSTICS_RESULTS>>();

			// Events are sorted by event date before reading, so records enter the groups in that
			// order.
			card.AmbulanceEvents.Sort(new LexemList(EVENT_BASE.siaEventDate), new bool[] { true });
			foreach (AMBULANCE_EVENT evt in card.AmbulanceEvents)
			{

				// Each path names a value read below: speciality short name, worker FIO,
				// examination date, research name and posting date. All are added before
				// Fetch(false) runs for this event.
				evt.FetchAttributes.Add(new Path(
													AMBULANCE_EVENT.sicAmbulanceRecords,
													MEDICAL_RECORD.sipPost,
													RESOURCE.sipSpeciality,
													SPECIALITY.siaShortName));
				evt.FetchAttributes.Add(new Path(
													AMBULANCE_EVENT.sicAmbulanceRecords,
													MEDICAL_RECORD.sipPost,
													POST.sipWorker,
													WORKER.siaFIO));

				evt.FetchAttributes.Add(new Path(
					AMBULANCE_EVENT.sicAmbulanceRecords,
					new StepAs("AKUZ.MEDICAL_EXAMINATION"),
					MEDICAL_EXAMINATION.siaExaminationDate));

				evt.FetchAttributes.Add(new Path(
					AMBULANCE_EVENT.sicAmbulanceRecords,
					new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
					DIAGNOSTICS_RESULTS.sipResearch,
					MEDICAL_SERVICE.siaName
					));
				evt.FetchAttributes.Add(new Path(
					AMBULANCE_EVENT.sicAmbulanceRecords,
					new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
					MEDICAL_RECORD.sipPost,
					POST.sipWorker,
					WORKER.siaFIO));
				evt.FetchAttributes.Add(new Path(
					AMBULANCE_EVENT.sicAmbulanceRecords,
					new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
					AMBULANCE_CARD_RECORD.siaPostingDate));
				
				evt.Fetch(false);
				foreach (AMBULANCE_CARD_RECORD record in evt.AmbulanceRecords)
				{
					// Records of other kinds are ignored. A group is made for the first record
					// with a given key, and later records with the same key are appended to it.
					if (record is MEDICAL_EXAMINATION)
					{
						List<MEDICAL_EXAMINATION> list;
						if (consultations.TryGetValue((record as MEDICAL_EXAMINATION).Post.Speciality.ShortName.Value, out list))
						{
							list.Add(record as MEDICAL_EXAMINATION);
						}
						else
						{
							consultations.Add((record as MEDICAL_EXAMINATION).Post.Speciality.ShortName.Value, new List<MEDICAL_EXAMINATION>() { record as MEDICAL_EXAMINATION });
						}
					}
					else if (record is DIAGNOSTICS_RESULTS)
					{
						List<DIAGNOSTICS_RESULTS> list;
						if (diagnostics.TryGetValue((record as DIAGNOSTICS_RESULTS).Research.Name.Value, out list))
						{
							list.Add(record as DIAGNOSTICS_RESULTS);
						}
						else
						{
							diagnostics.Add((record as DIAGNOSTICS_RESULTS).Research.Name.Value, new List<DIAGNOSTICS_RESULTS>() { record as DIAGNOSTICS_RESULTS });
						}
					}
				}
			}

			TreeNode rootNode = new TreeNode("Услуги");
			RecordsTreeView.Nodes.Add(rootNode);

			// A branch appears only when it has at least one group, so a card with no diagnostics
			// results gets no diagnostics branch.
			if (consultations.Count > 0)
			{
				TreeNode consultationsNode = new TreeNode("Консультации специалистов");
				rootNode.Nodes.Add(consultationsNode);
				foreach (KeyValuePair<string, List<MEDICAL_EXAMINATION>> item in consultations)
				{
					TreeNode rootChildrenNode = new TreeNode(item.Key);
					consultationsNode.Nodes.Add(rootChildrenNode);
					// ArrayList.Adapter wraps the list without copying, so sorting it reorders the
					// group itself before its nodes are added.
					ArrayList.Adapter(item.Value).Sort(new BaseObjectComparer(MEDICAL_EXAMINATION.siaExaminationDate, true));
					foreach (MEDICAL_EXAMINATION child in item.Value)
					{
						TreeNode childNode = new TreeNode("Прием от " + child.ExaminationDate.Value.ToShortDateString() + " (" + child.Post.Worker.FIO.Value +")");
						childNode.Tag = child.KernelId;
						rootChildrenNode.Nodes.Add(childNode);
						
					}
				}
			}
			if (diagnostics.Count > 0)
			{
				TreeNode diagnosticsNode = new TreeNode("Диагностические процедуры");
				rootNode.Nodes.Add(diagnosticsNode);
				foreach (KeyValuePair<string, List<DIAGNOSTICS_RESULTS>> item in diagnostics)
				{
					TreeNode rootChildrenNode = new TreeNode(item.Key);
					// The group node is attached after its children are filled, unlike in the
					// consultations branch; the resulting tree is the same.
					ArrayList.Adapter(item.Value).Sort(new BaseObjectComparer(AMBULANCE_CARD_RECORD.siaPostingDate, true));
					foreach (DIAGNOSTICS_RESULTS child in item.Value)
					{
						TreeNode childNode = new TreeNode("Исследование от " + child.PostingDate.Value.ToShortDateString() + " (" + child.Post.Worker.FIO.Value + ")");
						childNode.Tag = child.KernelId;
						rootChildrenNode.Nodes.Add(childNode);

					}
					diagnosticsNode.Nodes.Add(rootChildrenNode);
				}
			}
		}

		/// <summary>
		/// Builds the diagnosis layout as root, diagnosis name, consultations or diagnostics
		/// branch, one node per event date, speciality, then one leaf per record. Nodes that are
		/// looked up later get a Name, because TreeNodeCollection.Find matches on Name and, with
		/// true as its second argument, searches all levels.
		/// </summary>
		private void LoadCardByMKBElementsTreeView(AMBULANCE_CARD card)
		{
			RecordsTreeView.Nodes.Clear();

			consultations = new Dictionary<string, List<MEDICAL_EXAMINATION>>();
			diagnostics = new Dictionary<string, List<DIAGNOSTICS_RESULTS>>();

			card.AmbulanceEvents.Sort(new LexemList(EVENT_BASE.siaEventDate), new bool[] { true });
			foreach (AMBULANCE_EVENT evt in card.AmbulanceEvents)
			{

				evt.FetchAttributes.Add(new Path(
													AMBULANCE_EVENT.sicAmbulanceRecords,
													MEDICAL_RECORD.sipPost,
													RESOURCE.sipSpeciality,
													SPECIALITY.siaShortName));
				evt.FetchAttributes.Add(new Path(
													AMBULANCE_EVENT.sicAmbulanceRecords,
													MEDICAL_RECORD.sipPost,
													POST.sipWorker,
													WORKER.siaFIO));
				// Besides the paths of the other layout, this one fetches each record's Mkb value.
				// For diagnostics results it also fetches the post's speciality short name, since
				// results are grouped by speciality here too.
				evt.FetchAttributes.Add(new Path(
					
					AMBULANCE_EVENT.sicAmbulanceRecords,
					new StepAs("AKUZ.MEDICAL_EXAMINATION"),
					MEDICAL_EXAMINATION.siaExaminationDate));
				evt.FetchAttributes.Add(new Path(
					AMBULANCE_EVENT.sicAmbulanceRecords,
					new StepAs("AKUZ.MEDICAL_EXAMINATION"),
					MEDICAL_EXAMINATION.siaMkb));

				evt.FetchAttributes.Add(new Path(
					AMBULANCE_EVENT.sicAmbulanceRecords,
					new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
					DIAGNOSTICS_RESULTS.sipResearch,
					MEDICAL_SERVICE.siaName
				));
				evt.FetchAttributes.Add(new Path(
					AMBULANCE_EVENT.sicAmbulanceRecords,
					new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
					DIAGNOSTICS_RESULTS.siaMkb)
				);
				evt.FetchAttributes.Add(new Path(
					AMBULANCE_EVENT.sicAmbulanceRecords,
					new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
					MEDICAL_RECORD.sipPost,
					POST.sipWorker,
					WORKER.siaFIO)
				);
				evt.FetchAttributes.Add(new Path(
					AMBULANCE_EVENT.sicAmbulanceRecords,
					new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
					AMBULANCE_CARD_RECORD.siaPostingDate));
				evt.FetchAttributes.Add(new Path(
					AMBULANCE_EVENT.sicAmbulanceRecords,
					new StepAs("AKUZ.DIAGNOSTICS_RESULTS"),
					MEDICAL_RECORD.sipPost,
					RESOURCE.sipSpeciality,
					SPECIALITY.siaShortName));
				
				evt.Fetch(false);
				foreach (AMBULANCE_CARD_RECORD record in evt.AmbulanceRecords)
				{
					// Records with an empty Mkb value are skipped. The key is the name found for
					// the value's first three characters, e.g. "A12.3" is looked up as "A12", so
					// records sharing those characters share a group.
					if (record is MEDICAL_EXAMINATION && !(record as MEDICAL_EXAMINATION).Mkb.IsEmpty)
					{
						List<MEDICAL_EXAMINATION> list;
						string diagnosis = GetDiagnosisInString((record as MEDICAL_EXAMINATION).Mkb.Value.Substring(0,3));
						if (consultations.TryGetValue(diagnosis, out list))
						{
							list.Add(record as MEDICAL_EXAMINATION);
						}
						else
						{
							consultations.Add(diagnosis, new List<MEDICAL_EXAMINATION>() { record as MEDICAL_EXAMINATION });
						}
					}
				}

				// Examinations and diagnostics results are read in two passes over the same
				// records, one pass per dictionary.
				foreach (AMBULANCE_CARD_RECORD record in evt.AmbulanceRecords)
				{
					if (record is DIAGNOSTICS_RESULTS && !(record as DIAGNOSTICS_RESULTS).Mkb.IsEmpty)
					{
						List<DIAGNOSTICS_RESULTS> list;
						string diagnosis = GetDiagnosisInString((record as DIAGNOSTICS_RESULTS).Mkb.Value.Substring(0, 3));
						if (diagnostics.TryGetValue(diagnosis, out list))
						{
							list.Add(record as DIAGNOSTICS_RESULTS);
						}
						else
						{
							diagnostics.Add(diagnosis, new List<DIAGNOSTICS_RESULTS>() { record as DIAGNOSTICS_RESULTS });
						}
					}
				}
			}

			TreeNode rootNode = new TreeNode("Диагнозы");
			RecordsTreeView.Nodes.Add(rootNode);

			if (consultations.Count > 0)
			{
				foreach (KeyValuePair<string, List<MEDICAL_EXAMINATION>> item in consultations)
				{
					TreeNode currentDiagNode = new TreeNode(item.Key);
					currentDiagNode.Name = item.Key;
					rootNode.Nodes.Add(currentDiagNode);
					TreeNode consultationsNode = new TreeNode("Консультации специалистов");
					currentDiagNode.Nodes.Add(consultationsNode);
					ArrayList.Adapter(item.Value).Sort(new BaseObjectComparer(MEDICAL_EXAMINATION.siaExaminationDate, true));
					foreach (MEDICAL_EXAMINATION child in item.Value)
					{
						// The search for the event node covers the whole diagnosis node, so an
						// event date already added under this diagnosis is reused. Two
						// examinations from the same event and speciality: the first makes the
						// event, speciality and leaf nodes, the second finds both and adds only a
						// leaf.
						TreeNode[] found = currentDiagNode.Nodes.Find("СПО от " + child.AmbulanceEvent.EventDate.Value.ToShortDateString(), true);
						TreeNode eventNode = null;
						if (found.Length == 0)
						{
							eventNode = new TreeNode("СПО от " + child.AmbulanceEvent.EventDate.Value.ToShortDateString());
							eventNode.Name = "СПО от " + child.AmbulanceEvent.EventDate.Value.ToShortDateString();
							consultationsNode.Nodes.Add(eventNode);
							TreeNode specNode = new TreeNode(child.Post.Speciality.ShortName.Value);
							specNode.Name = child.Post.Speciality.ShortName.Value;
							eventNode.Nodes.Add(specNode);
							TreeNode childNode = new TreeNode("Прием от " + child.ExaminationDate.Value.ToShortDateString() + " (" + child.Post.Worker.FIO.Value + ")");
							specNode.Nodes.Add(childNode);
							childNode.Tag = child.KernelId;
						}
						else
						{
							eventNode = found[0];
							TreeNode[] foundSpeciality = eventNode.Nodes.Find(child.Post.Speciality.ShortName.Value, true);
							if (foundSpeciality.Length == 0)
							{
								TreeNode specNode = new TreeNode( child.Post.Speciality.ShortName.Value);
								specNode.Name = child.Post.Speciality.ShortName.Value;
								eventNode.Nodes.Add(specNode);
								TreeNode childNode = new TreeNode("Прием от " + child.ExaminationDate.Value.ToShortDateString() + " (" + child.Post.Worker.FIO.Value + ")");
								specNode.Nodes.Add(childNode);
								childNode.Tag = child.KernelId;
							}
							else
							{
								TreeNode childNode = new TreeNode("Прием от " + child.ExaminationDate.Value.ToShortDateString() + " (" + child.Post.Worker.FIO.Value + ")");
								foundSpeciality[0].Nodes.Add(childNode);
								childNode.Tag = child.KernelId;
							}
						}
					}
				}
			}

			if (diagnostics.Count > 0)
			{
				foreach (KeyValuePair<string, List<DIAGNOSTICS_RESULTS>> item in diagnostics)
				{
					ArrayList.Adapter(item.Value).Sort(new BaseObjectComparer(AMBULANCE_CARD_RECORD.siaPostingDate, true));
					// An empty key skips the search and makes a new diagnosis node. Otherwise a
					// node made earlier for consultations with the same name is reused, so both
					// branches sit under one diagnosis.
					TreeNode[] foundDiaNode = string.IsNullOrEmpty(item.Key) ? new TreeNode[0] : rootNode.Nodes.Find(item.Key, true);
					TreeNode diaNode = null;
					TreeNode diagnosticNode = null;
					if (foundDiaNode.Length == 0)
					{
						diaNode = new TreeNode(item.Key);
						diaNode.Name = item.Key;
						rootNode.Nodes.Add(diaNode);
						diagnosticNode = new TreeNode("Диагностические процедуры");
						diagnosticNode.Name = "Диагностические процедуры";
						diaNode.Nodes.Add(diagnosticNode);
					}
					else
					{
						diaNode = foundDiaNode[0];
						// An existing diagnosis node gets a diagnostics branch only if it has none
						// yet.
						TreeNode[] foundDiagnostic = diaNode.Nodes.Find("Диагностические процедуры", true);
						if (foundDiagnostic.Length == 0)
						{
							diagnosticNode = new TreeNode("Диагностические процедуры");
							diagnosticNode.Name = "Диагностические процедуры";
							diaNode.Nodes.Add(diagnosticNode);
						}
					}
					foreach (DIAGNOSTICS_RESULTS child in item.Value)
					{
						// Same reuse of event, speciality and leaf nodes as for consultations, but
						// these leaves show the posting date.
						TreeNode[] found = diagnosticNode.Nodes.Find("СПО от " + child.AmbulanceEvent.EventDate.Value.ToShortDateString(), true);
						TreeNode eventNode = null;
						if (found.Length == 0)
						{
							eventNode = new TreeNode("СПО от " + child.AmbulanceEvent.EventDate.Value.ToShortDateString());
							eventNode.Name = "СПО от " + child.AmbulanceEvent.EventDate.Value.ToShortDateString();
							diagnosticNode.Nodes.Add(eventNode);
							TreeNode specNode = new TreeNode(child.Post.Speciality.ShortName.Value);
							specNode.Name = child.Post.Speciality.ShortName.Value;
							eventNode.Nodes.Add(specNode);
							TreeNode childNode = new TreeNode("Процедура от " + child.PostingDate.Value.ToShortDateString() + " (" + child.Post.Worker.FIO.Value + ")");
							specNode.Nodes.Add(childNode);
							childNode.Tag = child.KernelId;
						}
						else
						{
							eventNode = found[0];
							TreeNode[] foundSpeciality = eventNode.Nodes.Find(child.Post.Speciality.ShortName.Value, true);
							if (foundSpeciality.Length == 0)
							{
								TreeNode specNode = new TreeNode(child.Post.Speciality.ShortName.Value);
								specNode.Name = child.Post.Speciality.ShortName.Value;
								eventNode.Nodes.Add(specNode);
								TreeNode childNode = new TreeNode("Процедура от " + child.PostingDate.Value.ToShortDateString() + " (" + child.Post.Worker.FIO.Value + ")");
								specNode.Nodes.Add(childNode);
								childNode.Tag = child.KernelId;
							}
							else
							{
								TreeNode childNode = new TreeNode("Процедура от " + child.PostingDate.Value.ToShortDateString() + " (" + child.Post.Worker.FIO.Value + ")");
								foundSpeciality[0].Nodes.Add(childNode);
								childNode.Tag = child.KernelId;
							}
						}
					}
				}
			}
		}

		#region IDataControlProperties Members



		/// <summary>
		/// Both events are forwarded to the helper, so handlers attach to its events rather than to
		/// this control.
		/// </summary>
		public event System.ComponentModel.CancelEventHandler ApplyingChanges
		{
			add { _dc.ApplyingChanges += value; }
			remove { _dc.ApplyingChanges -= value; }
		}

		public event EventHandler OnEdited
		{
			add { _dc.OnEdited += value; }
			remove { _dc.OnEdited -= value; }
		}


		#endregion
        /// <summary>
        /// Returns the name for a three-character code, or an empty string when nothing matches.
        /// The first call runs a query over AKUZ.MKB for code and name and keeps the result in
        /// cachedMKB. It then removes each entry whose code is longer than three characters, so
        /// "A12" stays and "A12.3" is dropped. Later calls search the cache without another query.
        /// </summary>
        private string GetDiagnosisInString(string mkb)
        {
            string result = string.Empty;
            if (cachedMKB == null)
            {
                Query q = new Query("AKUZ.MKB");
                q.ReturnAttributes.Add(MKB.siaMCBCode);
                q.ReturnAttributes.Add(MKB.siaName);
                cachedMKB = q.Run();
                List<MKB> removelist = new List<MKB>();
                foreach (MKB item in cachedMKB)
                {
                    if (item.MCBCode.Value.Length > 3)
                    {
                        removelist.Add(item);
                    }
                }
                foreach (MKB item in removelist)
                {
                    if (item.MCBCode.Value == mkb)
                    {
                        result = item.Name.Value;
                    }
                    cachedMKB.Remove(item);

                }
            }
            if (string.IsNullOrEmpty(result) )
            {
                // Codes are compared exactly, and the first match wins.
                foreach (MKB item in cachedMKB)
                {
                    if (item.MCBCode.Value == mkb)
                    {
                        result = item.Name.Value;
                        break;
                    }
                }
            }
            return result;

        }

		private void RecordsTreeView_DoubleClick(object sender, EventArgs e)
		{
			TreeNode selectedNode=((TreeView)sender).SelectedNode;
			// Only record leaf nodes carry a KernelId in Tag; root, group, event and speciality
			// nodes are ignored.
			if (selectedNode != null && selectedNode.Tag != null)
			{
				KernelId id = (KernelId)selectedNode.Tag;
				// The object is fetched by entity and object id, and nothing opens if none is
				// returned. Otherwise it is opened in a form with this control's context.
				BaseObject obj = BaseObject.GetInstance(id.Entity, id.ObjectId);
				if (obj == null)
				{
					return;
				}
				OpenFormProcess.Run(obj, true, context, this, null, true);
			}
		}
    }
}
