/*
 * The form lets a user pick examinations and consultations for an ambulance event. The main
 * constructor checks its required inputs, fetches the related data, and puts edits on a clone of
 * the event. It then builds the service list, the speciality list and a category tree for a tree
 * combo box, and selects a starting category. ReloadTreeNodes loads medical service types, hangs
 * each one under its parent, and hands the roots to FillTreeNode, which asks CheckNeedNode which
 * nodes to keep. The two other constructors chain to the main one and then preselect items from
 * ready records or from a routes set. Pressing Delete in the calculator list detaches the created
 * records from the cloned event and examination, and mouse moves over the list build tooltips from
 * sub-item tags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Attributes;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Entities;
using AKUZ.Common.Extensions;
using PELVETEC.Common.MessageObjects;
using System.Linq;
using PriteTra.Common.Collections;
using VCLib.WinForms.Controls;
using VCLib.Client;

namespace AKUZ.Client
{
	public partial class AppointmentSelectorForm : BaseForm
	{
		#region Constructors

		public AppointmentSelectorForm(Guid? examinationId, AMBULANCE_EVENT ev, DIVISION division, POST post, DateTime actualDate,
			MOVEMENT movement = null, Dictionary<string, bool> edict = null, Guid? routeSerID = null, bool? isStandart = null, string defineCategory = null)
		{
			// InitializeComponent must run first, because everything below reads or sets designer
			// controls such as the menu items, check boxes and CalculatorView.
			InitializeComponent();

			// The messages use Caption, which returns a constant, so it is valid before any field
			// is set.
			if (ev == null)
			{
				throw new System.NullReferenceException(
					"Объект \"Случай обращения\" обязателен для открытия формы \"" + Caption + "\"");
			}

			if (post == null)
			{
				throw new System.NullReferenceException(
					"Объект \"Текущий врач\" обязателен для открытия формы \"" + Caption + "\"");
			}

			if (division == null)
			{
				throw new System.NullReferenceException(
					"Объект \"Текущее отделение\" обязателен для открытия формы \"" + Caption + "\"");
			}

			// UseStandart is overwritten only when a value is passed; otherwise it keeps its
			// default. The records overload always passes true.
			if (isStandart.HasValue)
			{
				this.UseStandart = isStandart.Value;
			}

			// Only one merge mode is offered. With auto-merge off, its menu item is unchecked and
			// hidden; with it on, the manual merge and unmerge items are disabled.
			if (!DoctorClientModule.AutoMergeResearchs)
			{
				AutoMergeMenuItem.Checked = false;
				AutoMergeMenuItem.Visible = false;
				ServiceAutoaggregationLabel.Visible = false;
			}
			else
			{
				MergeRoutesMenuItem.Enabled = false;
				UnMergeRoutesMenuItem.Enabled = false;
			}


			// An explicit defineCategory wins over the hospital module defaults, and only those
			// defaults also preset the MO filter and duplicate check boxes.
			if (defineCategory != null)
			{
				DefineCategory = defineCategory;
			}
			else if (HospitalARMSClientModule.DefaultAppointmentSelectorForm != null)
			{
				DefineCategory = HospitalARMSClientModule.DefaultAppointmentSelectorForm;
				checkBox1.Checked = HospitalARMSClientModule.DefaultMO;
				DuplicateRemovecheckBox.Checked = HospitalARMSClientModule.DefaultDuplicateRemove;
			}

			if (HospitalARMSClientModule.IsLoaded())
				ViewCategoryCheckBox.Checked = HospitalARMSClientModule.ShowParentCategory;
			else if (PolyclinicARMsClientModule.IsLoaded())
				ViewCategoryCheckBox.Checked = PolyclinicARMsClientModule.ShowParentCategory;

			// A null or empty dictionary leaves meddict as the empty dictionary it was created
			// with.
			if (edict != null && edict.Count > 0)
				meddict = edict;

			// A routes set id forces the "Шаблоны" category, even over a defineCategory passed in.
			// The routes-set constructor relies on this and on defaultRoutesSet.
			if (routeSerID != null)
			{
				defaultRoutesSet = routeSerID.Value;
				DefineCategory = "Шаблоны";
			}

			CalculatorView.LargeImageList = null;
			CalculatorView.SmallImageList = null;
			// Header columns 3 and 4 must exist, because the Columns indexer throws
			// ArgumentOutOfRangeException for an index past the end.
			CalculatorView.Columns[3].ImageIndex = 0;
			CalculatorView.Columns[4].ImageIndex = 1;

			specialityIndex = PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.SPECIALITY").Index;
			templatesIndex = PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.ROUTE_TEMPLATES_SET").Index;

			// FetchAttributes is replaced rather than extended, so Fetch(false) loads only the
			// listed paths. Emergency events also load their registration through a StepAs path on
			// the emergency type.
			ev.FetchAttributes = new PathsCollection();
			ev.FetchAttributes.Add(EVENT_BASE.sipAmbulanceCard);
			ev.FetchAttributes.Add(AMBULANCE_EVENT.sicMedicalExaminations);
			ev.FetchAttributes.Add(EVENT_BASE.sipPatientHivContingent);
			if (ev is EMERGENCY_EVENT)
				ev.FetchAttributes.Add(new Path(new StepAs("AKUZ.EMERGENCY_EVENT"), AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration));
			ev.Fetch(false);

			originalEvent = ev;
			// Later edits go to cloneEvent, while originalEvent keeps the fetched object.
			this.cloneEvent = ev.Clone() as AMBULANCE_EVENT;
			if (examinationId != null)
			{
				// The examination is looked up in the clone's Apartment, not the original's. It
				// must be found there as an AMBULANCE_CARD_RECORD, because the next line
				// dereferences the result.
				this.examinationClone = this.cloneEvent.Apartment["AKUZ.AMBULANCE_CARD_RECORD", examinationId] as AMBULANCE_CARD_RECORD;
				this.examinationClone.FetchAttributes = new PathsCollection();
				this.examinationClone.FetchAttributes.Add(
					new Path(MEDICAL_RECORD.sicServiceRelationShips, SERVICE_RELATION_SHIPS.sipEventService, EVENT_SERVICE.sipContract)
					);

				// Both examination kinds add MKB and diagnosis paths, and only MEDICAL_EXAMINATION
				// adds its diagnostic routes. Any other record kind fetches only the service
				// contract path.
				if (this.examinationClone is MEDICAL_EXAMINATION)
				{
					this.examinationClone.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sicRouteToDiagnostics));
					this.examinationClone.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaMkb));
					this.examinationClone.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaDiagnosis));
				}
				else if (this.examinationClone is NURSE_MEDICAL_EXAMINATION)
				{
					this.examinationClone.FetchAttributes.Add(new Path(NURSE_MEDICAL_EXAMINATION.siaMkb));
					this.examinationClone.FetchAttributes.Add(new Path(NURSE_MEDICAL_EXAMINATION.siaDiagnosis));
				}

				this.examinationClone.Fetch(false);
			}

			this.division = division;
			// Unlike the event, post and LPU, the division's FetchAttributes are appended to, so
			// paths already requested on it are loaded as well.
			this.division.FetchAttributes.Add(AKUZ.Entities.DIVISION.siaCode);
			this.division.FetchAttributes.Add(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain));
			this.division.FetchAttributes.Add(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
			this.division.Fetch(false);

			this.post = post;
			this.post.FetchAttributes = new PathsCollection();
			this.post.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain));
			this.post.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, AKUZ.Entities.BRANCH.sichBranchSettings));
			this.post.Fetch(false);

			this.movement = movement;

			// actualDate must be set before PrepareSpecialityList, because its query filters posts
			// by this date.
			this.actualDate = actualDate;

			#region Инициализация отображения

			CalculatorView.OwnerDraw = true;
			CalculatorView.BorderStyle = BorderStyle.FixedSingle;
			CalculatorView.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(CalculatorView_DrawColumnHeader);
			CalculatorView.DrawItem += new DrawListViewItemEventHandler(CalculatorView_DrawItem);
			CalculatorView.DrawSubItem += new DrawListViewSubItemEventHandler(CalculatorView_DrawSubItem);

			#endregion Инициализация отображения

			GenerateServicesList(null, null, false);

			PrepareSpecialityList();


			// The two fixed children are taken by position: ReloadTreeNodes adds "Консультации"
			// and "Шаблоны" before any service type, so they are always Nodes[0] and Nodes[1].
			CommonTreeNode = ReloadTreeNodes();
			consultationNode = CommonTreeNode.Nodes[0];
			shablonNode = CommonTreeNode.Nodes[1];

			comboBoxTree1.RootNode = CommonTreeNode;
			// An empty category behaves like "Консультации". The two fixed categories lock the
			// combo box. Any other name falls back to the root "Не выбрано" when it is not found,
			// and the fixed nodes are removed so only service types remain. The radio buttons
			// mirror the branch taken.
			if (!String.IsNullOrEmpty(DefineCategory))
			{
				if (DefineCategory == "Консультации")
				{
					comboBoxTree1.m_blnSowToggleTreeView = true;
					comboBoxTree1.SelectNodeByName("Консультации");
					comboBoxTree1.Enabled = false;
					radioButton1.Checked = true;
				}
				else if (DefineCategory == "Шаблоны")
				{
					comboBoxTree1.m_blnSowToggleTreeView = true;
					comboBoxTree1.SelectNodeByName("Шаблоны");
					comboBoxTree1.Enabled = false;
					radioButton2.Checked = true;
				}
				else
				{
					if (!comboBoxTree1.SelectNodeByName(DefineCategory))
					{
						comboBoxTree1.SelectNodeByName("Не выбрано");
					}
					comboBoxTree1.m_blnSowToggleTreeView = true;
					radioButton3.Checked = true;
					comboBoxTree1.Nodes.Remove(consultationNode);
					comboBoxTree1.Nodes.Remove(shablonNode);
				}
			}
			else
			{
				comboBoxTree1.m_blnSowToggleTreeView = true;
				comboBoxTree1.SelectNodeByName("Консультации");
				comboBoxTree1.Enabled = false;
				radioButton1.Checked = true;
			}

			// The LPU is fetched with its region and the names and values of its settings
			// parameters.
			myLPU = AKUZ.Entities.LocalConfiguration.LpuMain.Clone() as LPU_MAIN;
			myLPU.FetchAttributes = new PathsCollection();
			myLPU.FetchAttributes.Add(new Path(LPU_MAIN.silLpuSettings, AKUZ.Entities.LPU_SETTINGS.sichRegion));
			myLPU.FetchAttributes.Add(new Path(LPU_MAIN.silLpuSettings, LPU_SETTINGS.sicSettingsParameter, AKUZ.Entities.SETTINGS_PARAMETER.siaParamName));
			myLPU.FetchAttributes.Add(new Path(LPU_MAIN.silLpuSettings, LPU_SETTINGS.sicSettingsParameter, AKUZ.Entities.SETTINGS_PARAMETER.siaParamValue));

			myLPU.Fetch(false);


			// firstRefresh starts as true and is cleared just before the first
			// NewRefreshPriceListView call.
			this.firstRefresh = false;
			this.NewRefreshPriceListView(null);

			toolTip1.SetToolTip(DuplicateRemovecheckBox, "Разрешает добавлять более одной одинаковой услуги");
			toolTip1.SetToolTip(checkBox1, "Отображает только услуги прикрепленные к Вашей МО");

			// A batch dictionary locks all selection controls, allows duplicates, drops the MO
			// filter and forces the third radio button.
			if (edict != null && edict.Count > 0)
			{
				comboBoxTree1.Enabled = false;
				SearchtextBox.Enabled = false;
				DefineSetbutton.Enabled = false;
				ClearFirstFazebutton.Enabled = false;
				CreateTemplateStripButton.Enabled = false;
				DuplicateRemovecheckBox.Enabled = false;
				DuplicateRemovecheckBox.Checked = true;
				checkBox1.Enabled = false;
				checkBox1.Checked = false;
				radioButton1.Enabled = false;
				radioButton2.Enabled = false;
				radioButton1.Checked = false;
				radioButton2.Checked = false;
				radioButton3.Checked = true;

				// Example: with edict {"k1": true, "k2": false} and viewElements keys k2, k1, k3,
				// only index 1 is collected, so AddCalculatorItem gets [1] in a single call.
				int indx = 0;
				List<int> listAddIndex = new List<int>();
				foreach (Appointment ap in this.viewElements)
				{
					bool awailable;
					if (edict.TryGetValue(ap.PrimaryKey.ToString(), out awailable) && awailable)
						listAddIndex.Add(indx);

					indx++;
				}

				if (listAddIndex.Count > 0)
					AddCalculatorItem(listAddIndex);
			}
		}
		/// <summary>
		/// This overload always gets isStandart = true and hands the main constructor a null batch
		/// dictionary, so its own edict argument is not used.
		/// </summary>
		public AppointmentSelectorForm(Guid? examinationId, AMBULANCE_EVENT ev, DIVISION division, POST post, DateTime actualDate,
			MOVEMENT movement, Dictionary<string, bool> edict, List<MEDICAL_RECORD> records) :
			this(examinationId, ev, division, post, actualDate, movement, null, null, true)
		{
			// With records, the same controls as in batch mode are locked before AddReadyRoute
			// adds the records.
			if (records != null && records.Count > 0)
			{
				comboBoxTree1.Enabled = false;
				SearchtextBox.Enabled = false;
				DefineSetbutton.Enabled = false;
				ClearFirstFazebutton.Enabled = false;
				CreateTemplateStripButton.Enabled = false;
				DuplicateRemovecheckBox.Enabled = false;
				DuplicateRemovecheckBox.Checked = true;
				checkBox1.Enabled = false;
				checkBox1.Checked = false;
				radioButton1.Enabled = false;
				radioButton2.Enabled = false;
				radioButton1.Checked = false;
				radioButton2.Checked = false;
				radioButton3.Checked = true;

				AddReadyRoute(records);
			}
		}
		/// <summary>
		/// routeSet.RouteTemplatesSet must be non-null and carry an id, because .Value throws when
		/// it has none.
		/// </summary>
		public AppointmentSelectorForm(Guid? examinationId, AMBULANCE_EVENT ev, DIVISION division, POST post, DateTime actualDate,
			MOVEMENT movement, Dictionary<string, bool> edict, ROUTES_SET routeSet) :
			this(examinationId, ev, division, post, actualDate, movement, null, routeSet.RouteTemplatesSet.RouteTemplatesSetID.Value)
		{
			if (defaultRoutesSet != Guid.Empty)
			{
				int? neededIndex = null;
				// Each PrimaryKey is unboxed to Guid, so every element must have a Guid key. The
				// loop keeps the last match, and nothing is added when no key matches.
				for (int i = 0; i < viewElements.Count; i++)
				{
					if (((Guid)viewElements[i].PrimaryKey) == defaultRoutesSet)
						neededIndex = i;
				}

				if (neededIndex != null)
					this.AddCalculatorItem(new List<int>() { (int)neededIndex });
			}
		}
		#endregion Constructors

		#region Methods

		/// <summary>
		/// The list is built only when it is null or empty. Each post that matches adds its
		/// speciality code, so a speciality held by two posts appears twice.
		/// </summary>
		private void PrepareSpecialityList()
		{
			if (this.lpuspeciality == null || this.lpuspeciality.Count == 0)
			{
				this.lpuspeciality = new List<string>();
				Query q = new Query("AKUZ.POST"); // Выбираем все специальности в ЛПУ для услуги
				Criteria c = new Criteria();
				c.Add(new Criterion(
							 new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
							 new BaseObjectOperand(LocalConfiguration.LpuMain)));
				c.Add(new Criterion(RESOURCE.siaDateBegin, new ConstOperand(actualDate), CriterionOperator.LessOrEqual));

				// A post counts as current when it has no end date or ends after actualDate.
				// Together with the begin-date criterion, a post that ends on actualDate itself is
				// excluded.
				Criteria dateCrit = new Criteria(ConditionType.Or);
				dateCrit.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand(null)));
				dateCrit.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand(actualDate), CriterionOperator.Greater));
				c.Add(dateCrit);

				q.ReturnAttributes.Add(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaCode));

				q.Condition = c;

				foreach (POST p in q.Run())
				{
					this.lpuspeciality.Add(p.Speciality.Code.Value);
				}
			}
		}

		#region public
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override CommandCollection FormCommands
		{
			get
			{
				return null;
			}
		}

		public override string Caption
		{
			get
			{
				return "Назначение исследований и консультаций";
			}
		}

		public override void Closing(bool discardData)
		{
			base.Closing(discardData);
		}

		public override bool CanClose(bool discardData)
		{
			// discardData is stored in DiscardData before the base check runs, so anything that
			// check triggers sees the caller's choice.
			this.DiscardData = discardData;

			return base.CanClose(discardData);
		}

		#endregion public

		#region private

		/// <summary>
		/// The module check is evaluated once, when the form instance is created.
		/// </summary>
		bool _isEmdrClientModuleLoaded = EMDRClientModule.IsLoaded;
		private Dictionary<string, bool> meddict = new Dictionary<string, bool>(); // словарь берется из пакетного обследования
		private bool firstRefresh = true;
		private Dictionary<Guid, ExaminationTicketsChoiceForm.LinkInfo> linksInfos = new Dictionary<Guid, ExaminationTicketsChoiceForm.LinkInfo>();
		private Guid defaultRoutesSet = Guid.Empty;
		private Dictionary<ROUTE_TO_DIAGNOSTICS, bool> needToRestRlisDic = new Dictionary<ROUTE_TO_DIAGNOSTICS, bool>();
		private string paramToolTip = "Данная услуга содержит параметры";
		private string mergeToolTip = "Данная услуга является объединенной";
		private string deleteToolTip = "Удалить услугу";
		private CheckBox PrintCheckBox = new CheckBox();

		/// <summary>
		/// The tree has "Не выбрано" as its root, the two fixed nodes first, and then the service
		/// type hierarchy. mainNode is set here because FillTreeNode uses it to spot top-level
		/// categories.
		/// </summary>
		private TreeNode ReloadTreeNodes()
		{
			TreeNode rootNode = new TreeNode("Не выбрано");
			mainNode = rootNode;

			TreeNode node4ServiceTree = new TreeNode("Консультации");
			rootNode.Nodes.Add(node4ServiceTree);
			node4ServiceTree = new TreeNode("Шаблоны");
			rootNode.Nodes.Add(node4ServiceTree);

			// The queried entity depends on whether MEDICAL_SERVICE_TYPE inherits from
			// MEDICAL_SERVICE.
			Query q = new Query(BaseObject.IsInheritedFrom("AKUZ.MEDICAL_SERVICE_TYPE", "AKUZ.MEDICAL_SERVICE", false) ? "AKUZ.MEDICAL_SERVICE" : "AKUZ.MEDICAL_SERVICE_TYPE");
			Criteria c = new Criteria(ConditionType.And);

			q.ReturnAttributes.Add(DIVISIONS.siaName);
			q.ReturnAttributes.Add(DIVISIONS.siaLeftIndex);
			q.ReturnAttributes.Add(DIVISIONS.siaRightIndex);
			q.ReturnAttributes.Add(DIVISIONS.siaTreeLevel);
			q.ReturnAttributes.Add(new StepString("ParentID"));

			q.Condition = c;

			q.ReturnAttributes.Add(BaseObject.SSDisplayName);

			QueryResult result = q.Run();

			result.Sort(
					new LexemList(new ILexem[] {
                DIVISIONS.siaName
            }),
					new List<bool>() { false }
			);
			QueryResult result3 = new QueryResult();

			// Items without a ParentID are collected as roots, and every other item is appended to
			// its parent's Children list.
			foreach (BaseObject item in result)
			{
				BaseObject parentNode = item.GetAttribute(new StepString("ParentID")) as BaseObject;
				if (parentNode == null)
				{
					result3.Add(item);
				}
				else
				{
					if (new StepString("Children") != null)
					{
						((ChildList)parentNode.Fields[new StepString("Children")]).GetRealList().Add(item);
					}
				}
				// Reassigning result inside the loop does not change what foreach iterates,
				// because the enumerator was taken at loop start. After a non-empty loop, result
				// holds only the roots.
				result = result3;
			}

			FillTreeNode(rootNode.Nodes, result, null);

			return rootNode;
		}

		/// <summary>
		/// A node with children is always kept, and containsElements is reset so the recursion
		/// decides. A leaf is kept only when some cached appointment's TreeType contains the node's
		/// Tag, which is the type's primary key string.
		/// </summary>
		bool CheckNeedNode(TreeNode treeNode, BaseObject baseobj, ref bool containsElements)
		{
			//тут мы проверяем, надо ли нам добавлять ноду или нет. 

			if (((IList<BaseObject>)baseobj.GetAttribute(new StepString("Children"))).Count > 0)
			{
				containsElements = false;
				return true;
			}
			else
			{
				foreach (Appointment ap in cachedAppointments)
				{
					if (ap.TreeType.Contains(treeNode.Tag as string))
					{
						containsElements = true;
						return true;
					}
				}
			}

			return false;
		}

		List<PELVETEC.Common.MessageObjects.Appointment> cachedAppointments = new List<PELVETEC.Common.MessageObjects.Appointment>();
		List<PELVETEC.Common.MessageObjects.Appointment> viewElements = new List<PELVETEC.Common.MessageObjects.Appointment>();

		/// <summary>
		/// When baseobj is null, the collection is the top-level QueryResult; otherwise it is the
		/// parent's ChildList. Example: top category A with one leaf B that no appointment matches.
		/// A is kept because it has children, B is skipped, containsElements comes back false, and
		/// A is removed. Below the top level newTemp stays null, so empty sub-branches are kept.
		/// </summary>
		void FillTreeNode(TreeNodeCollection nodes, IList<BaseObject> collection, BaseObject baseobj)
		{
			TreeNode newTemp = null;
			bool anyContains = false;
			for (int i = 0; i < collection.Count; i++)
			{
				BaseObject bufColBaseObject;
				if (baseobj == null)
				{
					bufColBaseObject = ((QueryResult)collection)[i];
				}
				else
				{
					bufColBaseObject = ((ChildList)collection)[i];
				}
				string presentName = bufColBaseObject.DisplayName;
				TreeNode newTreeNode = new TreeNode(presentName);
				newTreeNode.Tag = bufColBaseObject.PrimaryKeyAsString; // для того, чтобы знать какие типы услуг выбирать
				// containsElements is a field shared by every recursion level; after the
				// recursive call below it tells whether any node checked deeper down contains
				// elements.
				if (CheckNeedNode(newTreeNode, bufColBaseObject, ref containsElements))
				{
					bool nodeContains = containsElements;
					nodes.Add(newTreeNode);
					// Only nodes attached directly under the root set newTemp; a top-level
					// category is dropped after filling when nothing in it contains elements.
					if (newTreeNode.Parent == mainNode)
						newTemp = newTreeNode;
					FillTreeNode(newTreeNode.Nodes, (IList<BaseObject>)bufColBaseObject.GetAttribute(new StepString("Children")), bufColBaseObject);
					nodeContains |= containsElements;
					if (newTemp != null && !nodeContains)
						nodes.Remove(newTemp);
					anyContains |= nodeContains;
				}
			}
			// The caller learns whether any node in this collection, or below it, had elements.
			containsElements = anyContains;
		}

		/// <summary>
		/// The function follows ParentID recursively up to the type that has no parent.
		/// </summary>
		private MEDICAL_SERVICE_TYPE GetRootType(MEDICAL_SERVICE_TYPE rtype)
		{
			if (rtype.ParentID != null)
				return GetRootType(rtype.ParentID);

			return rtype;
		}

		private void CalculatorView_KeyDown(object sender, KeyEventArgs e)
		{
			// Deletion is disabled in standard mode.
			if (UseStandart)
				return;

			if (e.KeyCode == Keys.Delete)
			{
				if (CalculatorView.SelectedItems.Count > 0)
				{
					// The selection is copied to an array first, because removing items from the
					// list changes SelectedItems.
					ListViewItem[] items = new ListViewItem[CalculatorView.SelectedItems.Count];
					CalculatorView.SelectedItems.CopyTo(items, 0);
					for (int i = 0; i < items.Length; i++)
					{
						Element selElem = items[i].Tag as Element;

						// Every selected item's Tag is assumed to be an Element; an element with no
						// created record is only dropped from the list.
						AMBULANCE_RECORD exrecord = selElem.CreatedBaseObject as AMBULANCE_RECORD;
						if (exrecord == null)
						{
							CalculatorView.Items.Remove(items[i]);
							continue;
						}

						// The record is detached from every place it was attached: its
						// relationships, the event's record and route lists, the card, and an
						// emergency event's registration.
						exrecord.Relationships.RemoveAll();
						exrecord.ServiceRelationShips.RemoveAll();
						// Matching examination relationships are collected first and removed in a
						// second loop, so Relationships is not changed while it is being
						// enumerated.
						List<MEDICAL_RECORD_RELATIONSHIP> currentRelations = new List<MEDICAL_RECORD_RELATIONSHIP>();
						cloneEvent.AmbulanceRecords.Remove(exrecord);
						cloneEvent.AmbulanceCard.AmbulanceRecords.Remove(exrecord);
						EMERGENCY_EVENT ee = cloneEvent as EMERGENCY_EVENT;
						if ((ee != null) && (ee.MedicalcardRegistration != null))
						{
							ee.MedicalcardRegistration.AmbulanceRecords.Remove(exrecord);
						}

						ROUTE_TO_DIAGNOSTICS rdr = exrecord as ROUTE_TO_DIAGNOSTICS;
						if (rdr != null)
							cloneEvent.RouteToDiagnosticss.Remove(rdr);

						if (examinationClone != null)
						{
							//тут удаляем связанные отношения из осмотра с настройками услуги
							foreach (MEDICAL_RECORD_RELATIONSHIP comp in examinationClone.Relationships)
							{
								if (BaseObject.Equals(comp.MedicalRecordLink, exrecord))
									currentRelations.Add(comp);
							}

							foreach (MEDICAL_RECORD_RELATIONSHIP rel in currentRelations)
							{
								examinationClone.Relationships.Remove(rel);
							}
						}

						// Clearing CreatedBaseObject unlinks the element from the removed record.
						selElem.CreatedBaseObject = null;
						CalculatorView.Items.Remove(items[i]);
					}
				}
			}
		}

		#endregion private

		#endregion Methods

		private void CalculatorView_MouseLeave(object sender, EventArgs e)
		{
			// Showing an empty string hides any tooltip still on screen.
			toolTip1.Show(string.Empty, CalculatorView);
		}

		private void CalculatorView_MouseMove(object sender, MouseEventArgs e)
		{
			ListViewHitTestInfo infos = CalculatorView.HitTest(e.X, e.Y);
			if (infos != null)
			{
				// The tooltip is rebuilt only when the pointer has moved, and the location (0, 0)
				// is ignored.
				if (pointToolTip != e.Location)
				{
					if (e.Location != new Point(0, 0))
					{
						pointToolTip = e.Location;

						// The text is the item's ToolTipText followed by one line per sub-item
						// Tag. Example: empty ToolTipText and tags "a" and "b" give "a", a
						// newline, "b" and a newline, shown 20 pixels below the cursor. Empty text
						// hides the tooltip instead.
						string formatedText = "";
						formatedText += infos?.Item?.ToolTipText;


						if (infos?.Item?.SubItems != null)
						{
							foreach (ListViewItem.ListViewSubItem item in infos?.Item?.SubItems)
							{
								if (item.Tag != null)
								{
									formatedText += item.Tag.ToString();
									formatedText += Environment.NewLine;
								}
							}
						}
						if (!String.IsNullOrEmpty(formatedText))
							toolTip1.Show(formatedText, CalculatorView, e.X, e.Y + 20);
						else
						{
							this.toolTip1.Show(string.Empty, CalculatorView);
						}
					}
				}

			}
		}
	}
}
