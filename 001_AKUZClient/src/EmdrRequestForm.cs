/*
 * Shows the documents associated with a patient, fetched from a remote document registry, grouped
 * by document kind name in a tree and filtered by date in a list. Load starts a background request
 * keyed by the patient's SNILS and this form's FormID, and the designer's timer then polls a check
 * process every 3000 ms until an AssociatedDocsResult arrives. CnaHandling turns the result's
 * records into namesAndCna through two dictionary lookups, then builds the tree and fills the
 * list. Clicking a tree node or changing either date picker refills the list from namesAndCna
 * without a new request. A nested comparer sorts the list by the clicked column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Messaging;
using EHR.Entities;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Entities;

namespace AKUZ.Client
{
	public partial class EmdrRequestForm : BaseForm
	{
		#region Private Fields (10) 

		/// <summary>
		/// Holds the designer's label text, captured before Load replaces it with the message's MO
		/// name; the link handler compares against it to tell the "all" state from a chosen MO.
		/// </summary>
		private readonly string allLpu;
		/// <summary>
		/// When the region setting is 11, creation dates replace registration dates for filtering,
		/// display and opening a record.
		/// </summary>
		private readonly bool isRegion11 = LocalConfiguration.LpuSettings.Region == 11;
		/// <summary>
		/// Maps a document kind name to its records; tree child nodes are built from its keys, and
		/// the list is filled only from here.
		/// </summary>
		private readonly Dictionary<string, List<CARD_NOTE_ASSOCIATION>> namesAndCna = new Dictionary<string, List<CARD_NOTE_ASSOCIATION>>();
		private readonly ListViewColumnSorter lvwColumnSorter;
		/// <summary>
		/// Text of the selected tree node; the value "Все" matches the root node and means every
		/// kind.
		/// </summary>
		private string nameForInfo = "Все";
		/// <summary>
		/// True until the first fill; while set, the picker ValueChanged handlers skip refilling,
		/// so the first fill can move the start picker without re-entering itself.
		/// </summary>
		private bool firstRefresh = true;

		#endregion Private Fields 

		#region Public Fields (3) 

		/// <summary>
		/// Must be set before Load runs, since the load handler and RequestProcess read its
		/// members.
		/// </summary>
		public SearchRegistryMessage RegistryMessage;
		public FillDelegate fillDelegate;
		public RequestDelegate reqDelegate;
		#endregion Public Fields 

		#region Constructors (1) 

		public EmdrRequestForm(bool lateInitialization = false)
		{
			this.InitializeComponent();
			// Read right after InitializeComponent, while the label still shows its designer text.
			this.allLpu = this.SelLPUlinkLabel.Text;
			this.lvwColumnSorter = new ListViewColumnSorter();
			this.RegistryItemlistView.ListViewItemSorter = this.lvwColumnSorter;
			// With late initialization the Load event no longer runs EmdrRequestForm_Load; the
			// handler is internal, so code in this assembly can call it once RegistryMessage is
			// set.
			if (lateInitialization)
				Load -= this.EmdrRequestForm_Load;
		}

		#endregion Constructors 
		#region Delegates and Events (2) 
		public delegate void FillDelegate();
		public delegate void RequestDelegate(AssociatedDocsResult DocResult);
		/// <summary>
		/// Called on each timer tick; until the check process returns an AssociatedDocsResult for
		/// this FormID the timer keeps running and the next tick asks again.
		/// </summary>
		private void RequestDocProcessCheck()
		{
			var process = EMDRIntegrationProcess.CreateGetDocumentsCheckProcess();
			process.SetParameterValue("FormId", this.FormID);
			var processoutput = process.Run();
			if (processoutput[process] != null)
			{
				var res = processoutput[process] as AssociatedDocsResult;
				if(res != null)
				{
					// Stopping first means a slow CnaHandling or its error box cannot be followed
					// by another poll that handles the same result twice.
					timer1.Stop();
					this.CnaHandling(res);
				}
			}
		}
		#endregion Delegates and Events 
		#region Methods (14) 


		// Public Methods (1) 

		public void CnaHandling(AssociatedDocsResult result)
		{
			// On an error the records are not touched, so the tree and list stay as they were.
			if (result.Error != null)
			{
				MessageBox.Show(this, "Загрузка документов завершена с ошибкой: " + result.Error, "Загрузка документов", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			// A null record list or an empty one leaves the tree and list unchanged.
			if (result.Cnas != null)
			{
				// Сперва распределим записи ассоциации по типам документов.
				var kindCnaDict = new Dictionary<string, List<CARD_NOTE_ASSOCIATION>>();
				var cnas = result.Cnas as List<CARD_NOTE_ASSOCIATION>;
				if (cnas.Count > 0)
				{
					foreach (var cna in cnas)
					{
						// Records without a kind are dropped here and never reach the tree.
						if (!cna.Kind.IsNull)
						{
							List<CARD_NOTE_ASSOCIATION> kindCnas;
							if (!kindCnaDict.TryGetValue(cna.Kind.Value, out kindCnas))
							{
								var res = new List<CARD_NOTE_ASSOCIATION>();
								res.Add(cna);
								kindCnaDict.Add(cna.Kind.Value, res);
							}
							else
								kindCnas.Add(cna);
						}
					}

					// С помощью соответствия превратим типы документов в идентификаторы ЭМД.
					var cnaCriteria = new LexemList();
					// Kind codes must be integer text, since int.Parse throws otherwise; for kinds
					// "5","5","7" the criteria become IdEHR in (5, 7).
					foreach (var kind in kindCnaDict.Keys)
					{
						cnaCriteria.Add(new ConstOperand(int.Parse(kind)));
					}
					var attributes = new PathsCollection { new Path(EHR_RUS_S2DLJAP3QT.siaTYPE), new Path(EHR_RUS_S2DLJAP3QT.siaIdEHR) };
					var criteria = new Criteria().Add(new Criterion(new Path(EHR_RUS_S2DLJAP3QT.siaIdEHR), cnaCriteria, CriterionOperator.In));
					var ehrs = EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.EMDR_DOC_TYPE", "EhrRusS2DLJAP3QT", criteria,
					                                              attributes);
					var idEMDCnaDict = new Dictionary<Int32, List<CARD_NOTE_ASSOCIATION>>();
					// Maps IdEHR to TYPE from the first lookup; rows with a null TYPE are left
					// out, so their kinds drop out below.
					var kinds = new Dictionary<int, int>(ehrs.Count);
					// Создадам словарь ЭМД
					for (var i = 0; i < ehrs.Count; i++)
					{
						var ehr = (EHR_RUS_S2DLJAP3QT) ehrs[i];
						if (!ehr.TYPE.IsNull)
						{
							kinds.Add(ehr.IdEHR.Value, ehr.TYPE.Value);
						}
					}
					// Создадим словарь идентификаторов документов и документов
					foreach (var pair in kindCnaDict)
					{
						int docid;
						// Several kinds may share one TYPE: with 5→100 and 7→100, records of both
						// land under id 100; kinds missing from the lookup are dropped.
						if (kinds.TryGetValue(int.Parse(pair.Key), out docid))
						{
							List<CARD_NOTE_ASSOCIATION> value;
							if (idEMDCnaDict.TryGetValue(docid, out value))
							{
								value.AddRange(pair.Value);
								idEMDCnaDict[docid] = value;
							}
							else
							{
								// Stores the kind's own list, so a later AddRange for the same id
								// extends that list in place.
								idEMDCnaDict.Add(docid, pair.Value);
							}
						}
					}

					// С помощью соответствия превратим идентификаторы ЭМД в имена.
					var idCnaCriteria = new LexemList();
					foreach (var kind in idEMDCnaDict.Keys)
					{
						idCnaCriteria.Add(new ConstOperand(kind));
					}
					// Second lookup names each document type id; ids with no named row are dropped
					// when namesAndCna is filled.
					attributes = new PathsCollection { new Path(EHR_RUS_SLM365.siaNameEHR), new Path(EHR_RUS_SLM365.siaIdEHR) };
					criteria = new Criteria().Add(new Criterion(new Path(EHR_RUS_SLM365.siaIdEHR), idCnaCriteria, CriterionOperator.In));
					ehrs = EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.EMDR_DOC_TYPE", "EhrRusSlm365", criteria,
					                                          attributes);
					var nameCnaDict = new Dictionary<int, string>(ehrs.Count);
					// Создадам словарь идентификаторов ЭМД и имен документов
					for (var i = 0; i < ehrs.Count; i++)
					{
						var ehr = (EHR_RUS_SLM365) ehrs[i];
						nameCnaDict.Add(ehr.IdEHR.Value, ehr.NameEHR.Value);
					}
					foreach (var pair in idEMDCnaDict)
					{
						string value;
						if (nameCnaDict.TryGetValue(pair.Key, out value))
						{
							// Dictionary.Add throws if two type ids yield the same name.
							this.namesAndCna.Add(value, pair.Value);
						}
					}
					// The tree is rebuilt before the list is filled, and the fill runs with
					// firstRefresh still true on the first result.
					this.BuildTreeView(this.namesAndCna);
					this.fillDelegate = new FillDelegate(this.FillRegistryItemListView);
					this.FillRegistryItemListView();
				}
			}
		}
		/// <summary>
		/// Rebuilds every list row from namesAndCna, keeping only records whose date lies between
		/// the two pickers, both ends inclusive.
		/// </summary>
		public void FillRegistryItemListView()
		{
			this.RegistryItemlistView.Items.Clear();
			if (nameForInfo == "Все")
			{
				foreach (var cnas in this.namesAndCna)
				{
					foreach (var cna in cnas.Value)
					{
						var clearName = cnas.Key;
						// On the first fill every record is shown with no date check, and the
						// start picker is lowered to the earliest record date, so later filtered
						// fills still include all of them.
						if (this.firstRefresh)
						{
							if (!this.isRegion11)
							{
								// For example, a record dated three days before a start of today
								// moves the start picker back three days.
								if (cna.RegistrationDateTime.Value.Date <= this.StartPeriodDateTimePicker.Value)
									this.StartPeriodDateTimePicker.Value = cna.RegistrationDateTime.Value.Date;
								this.AddRigistryItemListView(cna, clearName);
							}
							else
							{
								if (cna.CreationDateTime.Value.Date <= this.StartPeriodDateTimePicker.Value)
									this.StartPeriodDateTimePicker.Value = cna.CreationDateTime.Value.Date;
								this.AddRigistryItemListView(cna, clearName);
							}

						}
						else if (!this.isRegion11)
						{
							// Both bounds must hold; the record date is taken at midnight and
							// compared with the picker values, including any time they carry.
							if (cna.RegistrationDateTime.Value.Date >= this.StartPeriodDateTimePicker.Value)
							if (cna.RegistrationDateTime.Value.Date <= this.EndPeriodDateTimePicker.Value)
								this.AddRigistryItemListView(cna, clearName);
						}
						else
						{
							if (cna.CreationDateTime.Value.Date >= this.StartPeriodDateTimePicker.Value)
							if (cna.CreationDateTime.Value.Date <= this.EndPeriodDateTimePicker.Value)
								this.AddRigistryItemListView(cna, clearName);
						}
						
					}
				}
			}
			else
			{
				List<CARD_NOTE_ASSOCIATION> cnas;
				// A selected name that is not a key leaves the list empty.
				if (this.namesAndCna.TryGetValue(nameForInfo, out cnas))
				{
					foreach (var cna in cnas)
					{
						if (!this.isRegion11)
						{
							if (cna.RegistrationDateTime.Value.Date >= this.StartPeriodDateTimePicker.Value)
								if (cna.RegistrationDateTime.Value.Date <= this.EndPeriodDateTimePicker.Value)
									this.AddRigistryItemListView(cna, nameForInfo);
						}
						else
						{
							if (cna.CreationDateTime.Value.Date >= this.StartPeriodDateTimePicker.Value)
								if (cna.CreationDateTime.Value.Date <= this.EndPeriodDateTimePicker.Value)
									this.AddRigistryItemListView(cna, nameForInfo);
						}
					}
				}
			}
			// Cleared only after the fill, so picker changes made during it do not trigger
			// refills.
			this.firstRefresh = false;
		}
		public override string Caption
		{
			// Names the registry as "АЭМД" or "РЭМД" depending on the integration setting.
			get { return string.Format("Запрос документов из {0}", LocalConfiguration.EMDAIntegrationUsing ? "АЭМД" : "РЭМД"); }
		}
		public override void Closing(bool discardData)
		{
			// Clearing nameForInfo to null means any fill after closing takes the named branch
			// with a null key.
			this.namesAndCna.Clear();
			this.nameForInfo = null;
			base.Closing(discardData);
		}

		// Private Methods (6) 

		private void AddRigistryItemListView(CARD_NOTE_ASSOCIATION cna, string name)
		{
			// Sub-items are added in the same order as the designer's columns: kind name, date,
			// store-till date, target, document number, load state.
			var item = new ListViewItem(name);
			if (!this.isRegion11)
				item.SubItems.Add(cna.RegistrationDateTime.Value.ToShortDateString());
			else
				item.SubItems.Add(cna.CreationDateTime.Value.ToShortDateString());

			if (!cna.StoreTillDate.IsNull)
				item.SubItems.Add(cna.StoreTillDate.Value.ToShortDateString());
			else
				item.SubItems.Add("Неизвестен");
			item.SubItems.Add(cna.Target.Value);
			item.SubItems.Add(cna.DocumentNumber.Value);
			// Counts as loaded when the content is already a byte array or the target card note
			// has a file.
			if ((cna.Content.Value is byte[]) || ((cna.TargetCardNote != null) && (cna.TargetCardNote.CardNoteFile != null)))
				item.SubItems.Add("Документ загружен");
			else
				item.SubItems.Add("Документ не загружен");
			// The record kept in Tag is what the double-click handler opens.
			item.Tag = cna;
			this.RegistryItemlistView.Items.Add(item);
		}
		private void BuildTreeView(Dictionary<string, List<CARD_NOTE_ASSOCIATION>> namesEhrDict)
		{
			this.DocumentKindsTreeView.Nodes.Clear();
			this.BuildTreeNodes(namesEhrDict);
		}
		private TreeNode BuildTreeNodes(Dictionary<string, List<CARD_NOTE_ASSOCIATION>> dict)
		{

			TreeNode allNode = null;
			// The root "Все" node holds one child per kind name; clicking the root shows every
			// kind.
			allNode = new TreeNode() { Text = "Все" };
			DocumentKindsTreeView.Nodes.Add(allNode);
			foreach (var key in dict.Keys)
			{
				allNode.Nodes.Add(key);
			}
			return allNode;
		}
		private void DocumentKindsTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			var node = e.Node;
			// The clicked node's text is the key into namesAndCna.
			nameForInfo = node.Text;
			this.FillRegistryItemListView();
		}
		internal void EmdrRequestForm_Load(object sender, EventArgs e)
		{
            //По умолчанию фильтр на дату с (Фильтр СВОДНЫЙ на всей форме)
            FIOPatientLabel.Text = RegistryMessage?.PatientFIO;
            FIODoctorLabel.Text = RegistryMessage?.WorkerFIO;
            SelLPUlinkLabel.Text = RegistryMessage?.MoName;
			
			// Only starts the request; records arrive later through the timer, so the tree
			// expanded below has no nodes yet on a first load.
			RequestDocList();            
            DocumentKindsTreeView.ExpandAll();
            // Both creation bounds must be set for the message's period to be used; otherwise the
            // range runs from today to tomorrow.
            if (RegistryMessage.CreationDateBegin != default(DateTime) && RegistryMessage.CreationDateEnd != default(DateTime))
			{				
                StartPeriodDateTimePicker.Value = RegistryMessage.StartPeriod;
                EndPeriodDateTimePicker.Value = RegistryMessage.EndPeriod;
				
            }
            else
			{
                StartPeriodDateTimePicker.Value = DateTime.Now.Date;
                EndPeriodDateTimePicker.Value = DateTime.Now.Date.AddDays(1);
            }

            // Selects the first root node when the tree already has nodes, which happens only if
            // records were loaded before.
            if (this.DocumentKindsTreeView.Nodes.Count > 0)
                this.DocumentKindsTreeView.SelectedNode = this.DocumentKindsTreeView.Nodes[0];
			this.DocumentKindsTreeView.Focus();
		}
		private void EndPeriodDateTimePicker_ValueChanged(object sender, EventArgs e)
		{
			// Ignored until the first fill has run.
			if(!firstRefresh)
			{
				FillRegistryItemListView();
			}

		}
		private void RegistryItemlistView_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// Clicking the sorted column again flips the order; a new column starts ascending.
			if (e.Column == this.lvwColumnSorter.SortColumn)
			{
				if (this.lvwColumnSorter.Order == SortOrder.Ascending)
					this.lvwColumnSorter.Order = SortOrder.Descending;
				else
					this.lvwColumnSorter.Order = SortOrder.Ascending;
			}
			else
			{
				this.lvwColumnSorter.SortColumn = e.Column;
				this.lvwColumnSorter.Order = SortOrder.Ascending;
			}
			this.RegistryItemlistView.Sort();
		}
		private void RegistryItemlistView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			var lv = sender as ListView;
			if ((lv != null) && (lv.SelectedItems.Count == 1))
			{
				var cna = lv.SelectedItems[0].Tag as CARD_NOTE_ASSOCIATION;
				if (cna != null)
				{
					// For this region the creation date is copied into the registration date of
					// the record itself, which namesAndCna also holds.
					if (isRegion11)
						cna.RegistrationDateTime.Value = cna.CreationDateTime.Value;
					// The association type is reset to 0 on the record before it is shown in the
					// form.
					cna.AssociationType.Value = 0;
					OpenFormProcess.Run(new CardNoteAssociationForm
						{
							DataObject = cna,
							SchemaComponent = SchemaComponent
						}, true, null, this, null);
				}
			}
		}
		private void RequestDocList()
		{
			// Drops records from any earlier result so names from a new result can be added
			// without collisions.
			this.namesAndCna.Clear();
			this.RequestProcess();
		}
		private void RequestProcess()
		{
			// Without a SNILS no background request starts, and the running timer keeps polling
			// with nothing to find.
			if (RegistryMessage.PatientSnils == null)
			{
				MessageBox.Show(this, "У пациента отсутствует СНИЛС. Поиск документов невозможен", "Загрузка документов", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			var request = new RequestAssociatedDocsAttrs { Snils = RegistryMessage.PatientSnils };
			// A personal signature is attached only when GetSign for this form's schema component
			// returns true.
			if (EMDRClientModule.GetSign(UIHelper.GetSchemaComponent(this)))
				request.Ps = EMDRClientModule.PersSignForRequests;
			// The FormID passed here is the key the timer's check process uses to find the result.
			EMDRIntegrationProcess.CreateGetAssociatedDocsBackgroundProcess(request, this.FormID.ToString()).Run();
			this.reqDelegate = new RequestDelegate(this.CnaHandling);
		}
		private void ShowAllCerts_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			SelectCertificateForm.CleanCachedCertificates();
		}
		private void SelLPUlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The link toggles: in the "all" state it opens an MO picker, otherwise it goes back
			// to all MOs.
			if(this.SelLPUlinkLabel.Text == this.allLpu)
			{
				var listparam = new StandardListFormParameters
					{
						Entity = "EHR.EHR_RUS_MDR308",
						ShowFilterBar = true,
						Caption = "Выбор МО",
						FetchAttributes = new PathsCollection { EHR_RUS_MDR308.siaoid, EHR_RUS_MDR308.sianameShort },
					};
				var select = OpenListProcess.OpenListModal(listparam) as EHR_RUS_MDR308;
				if(select != null)
				{
					// Names longer than 65 characters are cut to 65 plus "...", with the full name
					// kept in the tooltip.
					if (select.DisplayName.Length > 65)
					{
						this.SelLPUlinkLabel.Text = select.DisplayName.Substring(0, 65) + "...";
						this.LPUtoolTip.SetToolTip(SelLPUlinkLabel,select.DisplayName);
					}
					else
					{
						this.SelLPUlinkLabel.Text = select.DisplayName;
					}
					// Only the message's MO id changes; the list is not refetched here.
					RegistryMessage.MoFrmoId = select.oid.Value;
				}
			}
			else
			{
				// Restores the captured text and clears both the MO id and the tooltip.
				this.SelLPUlinkLabel.Text = this.allLpu;
				RegistryMessage.MoFrmoId = null;
				this.LPUtoolTip.SetToolTip(SelLPUlinkLabel, "");
			}
		}

		private void StartPeriodDateTimePicker_ValueChanged(object sender, EventArgs e)
		{
			if(!firstRefresh)
			{
				FillRegistryItemListView();
			}

		}
		private void timer1_Tick(object sender, EventArgs e)
		{
			// Each tick runs a synchronous check process on the UI thread.
			RequestDocProcessCheck();
		}

		#endregion Methods 

		/// <summary>
		/// Compares the sort column's sub-items as dates in the date columns when both parse, and
		/// otherwise as text without regard to case. Descending
		/// negates the result; SortOrder.None makes every pair equal.
		/// </summary>
		public class ListViewColumnSorter : IComparer
		{
			#region Private Fields (3) 
			/// <summary>
			/// Sub-item index compared; 0 is the kind name column.
			/// </summary>
			private int ColumnToSort;
			private SortOrder OrderOfSort;
			private CaseInsensitiveComparer ObjectCompare;
			#endregion Private Fields 

			#region Constructors (1) 

			public ListViewColumnSorter()
			{
				ColumnToSort = 0;
				// With no order set, Compare returns 0 for every pair, so clicking a column is
				// what first gives a visible sort.
				OrderOfSort = SortOrder.None;
				ObjectCompare = new CaseInsensitiveComparer();
			}
			#endregion Constructors 

			#region Properties (2) 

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
			#endregion Properties 

			#region Methods (1) 

			public int Compare(object x, object y)
			{
				int compareResult;
				var listviewX = (ListViewItem)x;
				var listviewY = (ListViewItem)y;
				DateTime dateX, dateY;
				// Columns 1 and 2 hold dates; "Неизвестен" in the store-till column fails to
				// parse, so a pair with one such value is compared as text.
				if ((ColumnToSort == 1 || ColumnToSort == 2)
					&& DateTime.TryParse(listviewX.SubItems[ColumnToSort].Text, out dateX)
					&& DateTime.TryParse(listviewY.SubItems[ColumnToSort].Text, out dateY))
					compareResult = DateTime.Compare(dateX, dateY);
				else
					compareResult = this.ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);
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
					// Reached for SortOrder.None.
					return 0;
				}
			}
			#endregion Methods 
		}
	}
}
