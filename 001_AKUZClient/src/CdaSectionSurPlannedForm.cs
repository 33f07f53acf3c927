/*
 * Shows and edits a planned-surgery section object in a fixed-size form. The constructor builds
 * the controls, and CustomInitControls binds each editor to an attribute or collection of that
 * object. The opergroup and service lists get their own add handlers, which are wired in
 * InitializeComponent. Each handler picks reference entities in a list dialog, appends one child
 * link per pick to the section's collection, marks the form dirty and reloads the list. The risks
 * list has no add handler in this form.
 */
using System.Linq;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaSectionSurPlannedForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private EHR.Client.MKB3CodeLinkBox EhrIndicationVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRus1kqrr908p1VCLibLinkBox;
		private PriteTra.UI.DbcTextBox PreoperativeEpicrisisDbcTextBox;
		private PriteTra.UI.DbcTextBox OperationJustificationDbcTextBox;
		private PriteTra.UI.DbcTextBox OperationalPlanDbcTextBox;
		private PriteTra.UI.DbcTextBox PremedicationDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRus4hr8gh5s7jVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox BloodGroupDefinitionDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusGrp472VCLibLinkBox;
		private System.Windows.Forms.Label EhrIndicationLabel;
		private System.Windows.Forms.Label EhrRus1kqrr908p1Label;
		private System.Windows.Forms.Label EhrRus4hr8gh5s7jLabel;
		private System.Windows.Forms.Label BloodGroupDefinitionDateLabel;
		private System.Windows.Forms.Label EhrRusGrp472Label;
		private PriteTra.UI.DbcListView2 CdaSurPlannedOpergroupLinksDbcListView;
		private PriteTra.UI.DbcListView2 CdaSurPlannedServiceLinksDbcListView;
		private PriteTra.UI.DbcListView2 CdaSurPlannedRisksDbcListView;
		private PriteTra.UI.VCLibDateBox SurgeryIndicationDateVCLibDateBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage PreoperativeEpicrisisTabPage;
		private System.Windows.Forms.TabPage OperationJustificationTabPage;
		private System.Windows.Forms.TabPage OperationalPlanTabPage;
		private System.Windows.Forms.TabPage PremedicationTabPage;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage CdaSurPlannedOpergroupLinksTabPage;
		private System.Windows.Forms.TabPage CdaSurPlannedServiceLinksTabPage;
		private System.Windows.Forms.TabPage CdaSurPlannedRisksTabPage;

		public CdaSectionSurPlannedForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Casts DataObjectAtPath on each read, so an object of any other type at that path fails
		/// with an invalid cast here.
		/// </summary>
		private CDA_SECTION_SUR_PLANNED CdaSectionSurPlanned
		{
			get { return (CDA_SECTION_SUR_PLANNED)DataObjectAtPath; }
		}

		/// <summary>
		/// Each control gets its data path first and is then passed to Connect. A control missing
		/// either call is not tied to the section object.
		/// </summary>
		protected override void CustomInitControls()
		{
			EhrIndicationVCLibLinkBox.SetDataPath(CDA_SECTION_SUR_PLANNED.sipEhrIndication);
			
			// The indication lookup gets a hidden criterion comparing the code attribute with a
			// null constant. It is set before the box is connected.
			EhrIndicationVCLibLinkBox.HiddenFilter = 
				new PriteTra.Expression.Criterion(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE, new ConstOperand(null), true);
			Connect(EhrIndicationVCLibLinkBox);
			EhrRus1kqrr908p1VCLibLinkBox.SetDataPath(CDA_SECTION_SUR_PLANNED.sipEhrRus1kqrr908p1);
			Connect(EhrRus1kqrr908p1VCLibLinkBox);
			PreoperativeEpicrisisDbcTextBox.SetDataPath(CDA_SECTION_SUR_PLANNED.siaPreoperativeEpicrisis);
			Connect(PreoperativeEpicrisisDbcTextBox);
			OperationJustificationDbcTextBox.SetDataPath(CDA_SECTION_SUR_PLANNED.siaOperationJustification);
			Connect(OperationJustificationDbcTextBox);
			OperationalPlanDbcTextBox.SetDataPath(CDA_SECTION_SUR_PLANNED.siaOperationalPlan);
			Connect(OperationalPlanDbcTextBox);
			PremedicationDbcTextBox.SetDataPath(CDA_SECTION_SUR_PLANNED.siaPremedication);
			Connect(PremedicationDbcTextBox);
			EhrRus4hr8gh5s7jVCLibLinkBox.SetDataPath(CDA_SECTION_SUR_PLANNED.sipEhrRus4hr8gh5s7j);
			Connect(EhrRus4hr8gh5s7jVCLibLinkBox);
			BloodGroupDefinitionDateVCLibDateBox.SetDataPath(CDA_SECTION_SUR_PLANNED.siaBloodGroupDefinitionDate);
			Connect(BloodGroupDefinitionDateVCLibDateBox);
			SurgeryIndicationDateVCLibDateBox.SetDataPath(CDA_SECTION_SUR_PLANNED.siaSurgeryIndicationDate);
			Connect(SurgeryIndicationDateVCLibDateBox);
			EhrRusGrp472VCLibLinkBox.SetDataPath(CDA_SECTION_SUR_PLANNED.sipEhrRusGrp472);
			Connect(EhrRusGrp472VCLibLinkBox);
			CdaSurPlannedOpergroupLinksDbcListView.SetDataPath(CDA_SECTION_SUR_PLANNED.sicCdaSurPlannedOpergroupLinks);
			Connect(CdaSurPlannedOpergroupLinksDbcListView);
			CdaSurPlannedServiceLinksDbcListView.SetDataPath(CDA_SECTION_SUR_PLANNED.sicCdaSurPlannedServiceLinks);
			Connect(CdaSurPlannedServiceLinksDbcListView);
			CdaSurPlannedRisksDbcListView.SetDataPath(CDA_SECTION_SUR_PLANNED.sicCdaSurPlannedRisks);
			Connect(CdaSurPlannedRisksDbcListView);
		}
		
		/// <summary>
		/// With MultiSelect on, the dialog result takes three shapes: null when nothing is chosen,
		/// a single entity, or a QueryResult of several. For example, picking three rows gives a
		/// QueryResult with Count 3, so three AddNewChild calls run and three links are appended.
		/// The event args are never touched, so the add is not cancelled.
		/// </summary>
		private void CdaSurPlannedOpergroupLinksDbcListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			StandardListFormParameters p = new StandardListFormParameters();
			p.Entity = "EHR.EHR_RUS_C32006";
			p.MultiSelect = true;
			p.ShowFilterBar = true;
			p.FetchAttributes = new PriteTra.Expression.PathsCollection(PriteTra.Expression.Step.All);
			object selectedObject = PriteTra.Processes.UI.OpenListProcess.Run(p, true);
			if (selectedObject == null) return;
			EHR.Entities.EHR_RUS_C32006 selectedEntity = selectedObject as EHR.Entities.EHR_RUS_C32006;
			if (selectedEntity != null)
			{
				// A single pick adds exactly one new child link to the section's opergroup
				// collection.
				CDA_SUR_PLANNED_OPERGROUP_LINK el = (CDA_SUR_PLANNED_OPERGROUP_LINK)CdaSectionSurPlanned.CdaSurPlannedOpergroupLinks.AddNewChild();
				el.EhrRusC32006 = selectedEntity;
			}
			else
			{
				// Any result that is neither a single entity nor a QueryResult throws at this
				// cast.
				PriteTra.Common.QueryResult selectedEntities = (PriteTra.Common.QueryResult)selectedObject;
				// An empty selection returns early, so neither SetDirty nor the refresh runs.
				if (selectedEntities.Count == 0) return;
				foreach (PriteTra.Common.BaseObject obj in selectedEntities)
				{
					EHR.Entities.EHR_RUS_C32006 entity = (EHR.Entities.EHR_RUS_C32006)obj;
					CDA_SUR_PLANNED_OPERGROUP_LINK el = (CDA_SUR_PLANNED_OPERGROUP_LINK)CdaSectionSurPlanned.CdaSurPlannedOpergroupLinks.AddNewChild();
					el.EhrRusC32006 = entity;
				}
			}
			// SetDirty runs only after children were added, then the list reloads from the updated
			// collection.
			SetDirty();
			CdaSurPlannedOpergroupLinksDbcListView.RefreshData();
		}
		
		/// <summary>
		/// Works the same way as the opergroup handler, but for the service entity type and the
		/// service-link collection. The null, single-entity and multi-selection cases are all
		/// handled.
		/// </summary>
		private void CdaSurPlannedServiceLinksDbcListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			StandardListFormParameters p = new StandardListFormParameters();
			p.Entity = "EHR.EHR_RUS_5P7QT9V2NB";
			p.MultiSelect = true;
			p.ShowFilterBar = true;
			p.FetchAttributes = new PriteTra.Expression.PathsCollection(PriteTra.Expression.Step.All);
			object selectedObject = PriteTra.Processes.UI.OpenListProcess.Run(p, true);
			if (selectedObject == null) return;
			EHR.Entities.EHR_RUS_5P7QT9V2NB selectedEntity = selectedObject as EHR.Entities.EHR_RUS_5P7QT9V2NB;
			if (selectedEntity != null)
			{
				CDA_SUR_PLANNED_SERVICE_LINK el = (CDA_SUR_PLANNED_SERVICE_LINK)CdaSectionSurPlanned.CdaSurPlannedServiceLinks.AddNewChild();
				el.EhrRus5p7qt9v2nb = selectedEntity;
			}
			else
			{
				PriteTra.Common.QueryResult selectedEntities = (PriteTra.Common.QueryResult)selectedObject;
				if (selectedEntities.Count == 0) return;
				foreach (PriteTra.Common.BaseObject obj in selectedEntities)
				{
					EHR.Entities.EHR_RUS_5P7QT9V2NB entity = (EHR.Entities.EHR_RUS_5P7QT9V2NB)obj;
					CDA_SUR_PLANNED_SERVICE_LINK el = (CDA_SUR_PLANNED_SERVICE_LINK)CdaSectionSurPlanned.CdaSurPlannedServiceLinks.AddNewChild();
					el.EhrRus5p7qt9v2nb = entity;
				}
			}
			// Reached only when at least one service link was added.
			SetDirty();
			CdaSurPlannedServiceLinksDbcListView.RefreshData();
		}

		/// <summary>
		/// The designer container is disposed only on an explicit Dispose, not from a finalizer.
		/// The base class is disposed in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Lays out two tab controls, one for the four free-text fields and one for the three link
		/// lists. It also attaches the two OnAdd handlers. Only the risks list has CanOpenObjects
		/// set. Equal minimum and maximum sizes of 937 by 424 pin the form's size.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.EhrIndicationLabel = new System.Windows.Forms.Label();
			this.EhrRus1kqrr908p1Label = new System.Windows.Forms.Label();
			this.EhrRus4hr8gh5s7jLabel = new System.Windows.Forms.Label();
			this.BloodGroupDefinitionDateLabel = new System.Windows.Forms.Label();
			this.EhrRusGrp472Label = new System.Windows.Forms.Label();
			this.EhrIndicationVCLibLinkBox = new EHR.Client.MKB3CodeLinkBox();
			this.EhrRus1kqrr908p1VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PreoperativeEpicrisisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OperationJustificationDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OperationalPlanDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PremedicationDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRus4hr8gh5s7jVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.BloodGroupDefinitionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusGrp472VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaSurPlannedOpergroupLinksDbcListView = new PriteTra.UI.DbcListView2();
			this.CdaSurPlannedServiceLinksDbcListView = new PriteTra.UI.DbcListView2();
			this.CdaSurPlannedRisksDbcListView = new PriteTra.UI.DbcListView2();
			this.SurgeryIndicationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.PreoperativeEpicrisisTabPage = new System.Windows.Forms.TabPage();
			this.OperationJustificationTabPage = new System.Windows.Forms.TabPage();
			this.OperationalPlanTabPage = new System.Windows.Forms.TabPage();
			this.PremedicationTabPage = new System.Windows.Forms.TabPage();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.CdaSurPlannedOpergroupLinksTabPage = new System.Windows.Forms.TabPage();
			this.CdaSurPlannedServiceLinksTabPage = new System.Windows.Forms.TabPage();
			this.CdaSurPlannedRisksTabPage = new System.Windows.Forms.TabPage();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.PreoperativeEpicrisisTabPage.SuspendLayout();
			this.OperationJustificationTabPage.SuspendLayout();
			this.OperationalPlanTabPage.SuspendLayout();
			this.PremedicationTabPage.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.CdaSurPlannedOpergroupLinksTabPage.SuspendLayout();
			this.CdaSurPlannedServiceLinksTabPage.SuspendLayout();
			this.CdaSurPlannedRisksTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// EhrIndicationLabel
			// 
			this.EhrIndicationLabel.AutoSize = true;
			this.EhrIndicationLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrIndicationLabel.Location = new System.Drawing.Point(12, 9);
			this.EhrIndicationLabel.Name = "EhrIndicationLabel";
			this.EhrIndicationLabel.Size = new System.Drawing.Size(203, 13);
			this.EhrIndicationLabel.TabIndex = 0;
			this.EhrIndicationLabel.Text = "Показания к хирургической операции:";
			// 
			// EhrRus1kqrr908p1Label
			// 
			this.EhrRus1kqrr908p1Label.AutoSize = true;
			this.EhrRus1kqrr908p1Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus1kqrr908p1Label.Location = new System.Drawing.Point(12, 34);
			this.EhrRus1kqrr908p1Label.Name = "EhrRus1kqrr908p1Label";
			this.EhrRus1kqrr908p1Label.Size = new System.Drawing.Size(219, 13);
			this.EhrRus1kqrr908p1Label.TabIndex = 2;
			this.EhrRus1kqrr908p1Label.Text = "Срочность оперативного вмешательства:";
			// 
			// EhrRus4hr8gh5s7jLabel
			// 
			this.EhrRus4hr8gh5s7jLabel.AutoSize = true;
			this.EhrRus4hr8gh5s7jLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus4hr8gh5s7jLabel.Location = new System.Drawing.Point(12, 242);
			this.EhrRus4hr8gh5s7jLabel.Name = "EhrRus4hr8gh5s7jLabel";
			this.EhrRus4hr8gh5s7jLabel.Size = new System.Drawing.Size(209, 13);
			this.EhrRus4hr8gh5s7jLabel.TabIndex = 8;
			this.EhrRus4hr8gh5s7jLabel.Text = "Группа крови и резус-фактор пациента:";
			// 
			// BloodGroupDefinitionDateLabel
			// 
			this.BloodGroupDefinitionDateLabel.AutoSize = true;
			this.BloodGroupDefinitionDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.BloodGroupDefinitionDateLabel.Location = new System.Drawing.Point(527, 243);
			this.BloodGroupDefinitionDateLabel.Name = "BloodGroupDefinitionDateLabel";
			this.BloodGroupDefinitionDateLabel.Size = new System.Drawing.Size(264, 13);
			this.BloodGroupDefinitionDateLabel.TabIndex = 10;
			this.BloodGroupDefinitionDateLabel.Text = "Дата определения группы крови и резус фактора:";
			// 
			// EhrRusGrp472Label
			// 
			this.EhrRusGrp472Label.AutoSize = true;
			this.EhrRusGrp472Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusGrp472Label.Location = new System.Drawing.Point(12, 268);
			this.EhrRusGrp472Label.Name = "EhrRusGrp472Label";
			this.EhrRusGrp472Label.Size = new System.Drawing.Size(217, 13);
			this.EhrRusGrp472Label.TabIndex = 12;
			this.EhrRusGrp472Label.Text = "Келл-принадлежность по антигенам K, k:";
			// 
			// EhrIndicationVCLibLinkBox
			// 
			this.EhrIndicationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrIndicationVCLibLinkBox.EnteredText = "";
			this.EhrIndicationVCLibLinkBox.Location = new System.Drawing.Point(237, 9);
			this.EhrIndicationVCLibLinkBox.Name = "EhrIndicationVCLibLinkBox";
			this.EhrIndicationVCLibLinkBox.Size = new System.Drawing.Size(682, 20);
			this.EhrIndicationVCLibLinkBox.TabIndex = 1;
			// 
			// EhrRus1kqrr908p1VCLibLinkBox
			// 
			this.EhrRus1kqrr908p1VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus1kqrr908p1VCLibLinkBox.EnteredText = "";
			this.EhrRus1kqrr908p1VCLibLinkBox.Location = new System.Drawing.Point(237, 34);
			this.EhrRus1kqrr908p1VCLibLinkBox.Name = "EhrRus1kqrr908p1VCLibLinkBox";
			this.EhrRus1kqrr908p1VCLibLinkBox.Size = new System.Drawing.Size(319, 20);
			this.EhrRus1kqrr908p1VCLibLinkBox.TabIndex = 3;
			// 
			// PreoperativeEpicrisisDbcTextBox
			// 
			this.PreoperativeEpicrisisDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PreoperativeEpicrisisDbcTextBox.Location = new System.Drawing.Point(3, 3);
			this.PreoperativeEpicrisisDbcTextBox.Multiline = true;
			this.PreoperativeEpicrisisDbcTextBox.Name = "PreoperativeEpicrisisDbcTextBox";
			this.PreoperativeEpicrisisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.PreoperativeEpicrisisDbcTextBox.Size = new System.Drawing.Size(887, 142);
			this.PreoperativeEpicrisisDbcTextBox.TabIndex = 0;
			// 
			// OperationJustificationDbcTextBox
			// 
			this.OperationJustificationDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OperationJustificationDbcTextBox.Location = new System.Drawing.Point(3, 3);
			this.OperationJustificationDbcTextBox.Multiline = true;
			this.OperationJustificationDbcTextBox.Name = "OperationJustificationDbcTextBox";
			this.OperationJustificationDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.OperationJustificationDbcTextBox.Size = new System.Drawing.Size(887, 142);
			this.OperationJustificationDbcTextBox.TabIndex = 0;
			// 
			// OperationalPlanDbcTextBox
			// 
			this.OperationalPlanDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OperationalPlanDbcTextBox.Location = new System.Drawing.Point(0, 0);
			this.OperationalPlanDbcTextBox.Multiline = true;
			this.OperationalPlanDbcTextBox.Name = "OperationalPlanDbcTextBox";
			this.OperationalPlanDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.OperationalPlanDbcTextBox.Size = new System.Drawing.Size(893, 148);
			this.OperationalPlanDbcTextBox.TabIndex = 0;
			// 
			// PremedicationDbcTextBox
			// 
			this.PremedicationDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PremedicationDbcTextBox.Location = new System.Drawing.Point(0, 0);
			this.PremedicationDbcTextBox.Multiline = true;
			this.PremedicationDbcTextBox.Name = "PremedicationDbcTextBox";
			this.PremedicationDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.PremedicationDbcTextBox.Size = new System.Drawing.Size(893, 148);
			this.PremedicationDbcTextBox.TabIndex = 0;
			// 
			// EhrRus4hr8gh5s7jVCLibLinkBox
			// 
			this.EhrRus4hr8gh5s7jVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus4hr8gh5s7jVCLibLinkBox.EnteredText = "";
			this.EhrRus4hr8gh5s7jVCLibLinkBox.Location = new System.Drawing.Point(235, 240);
			this.EhrRus4hr8gh5s7jVCLibLinkBox.Name = "EhrRus4hr8gh5s7jVCLibLinkBox";
			this.EhrRus4hr8gh5s7jVCLibLinkBox.Size = new System.Drawing.Size(288, 20);
			this.EhrRus4hr8gh5s7jVCLibLinkBox.TabIndex = 9;
			// 
			// BloodGroupDefinitionDateVCLibDateBox
			// 
			this.BloodGroupDefinitionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.BloodGroupDefinitionDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.BloodGroupDefinitionDateVCLibDateBox.Location = new System.Drawing.Point(799, 240);
			this.BloodGroupDefinitionDateVCLibDateBox.Name = "BloodGroupDefinitionDateVCLibDateBox";
			this.BloodGroupDefinitionDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.BloodGroupDefinitionDateVCLibDateBox.TabIndex = 11;
			// 
			// EhrRusGrp472VCLibLinkBox
			// 
			this.EhrRusGrp472VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusGrp472VCLibLinkBox.EnteredText = "";
			this.EhrRusGrp472VCLibLinkBox.Location = new System.Drawing.Point(235, 266);
			this.EhrRusGrp472VCLibLinkBox.Name = "EhrRusGrp472VCLibLinkBox";
			this.EhrRusGrp472VCLibLinkBox.Size = new System.Drawing.Size(288, 20);
			this.EhrRusGrp472VCLibLinkBox.TabIndex = 13;
			// 
			// CdaSurPlannedOpergroupLinksDbcListView
			// 
			this.CdaSurPlannedOpergroupLinksDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaSurPlannedOpergroupLinksDbcListView.ForceReadOnly = false;
			this.CdaSurPlannedOpergroupLinksDbcListView.FullRowSelect = true;
			this.CdaSurPlannedOpergroupLinksDbcListView.GridLines = true;
			this.CdaSurPlannedOpergroupLinksDbcListView.HideSelection = false;
			this.CdaSurPlannedOpergroupLinksDbcListView.Location = new System.Drawing.Point(3, 3);
			this.CdaSurPlannedOpergroupLinksDbcListView.Name = "CdaSurPlannedOpergroupLinksDbcListView";
			this.CdaSurPlannedOpergroupLinksDbcListView.OwnerDraw = true;
			this.CdaSurPlannedOpergroupLinksDbcListView.SelectedObject = null;
			this.CdaSurPlannedOpergroupLinksDbcListView.ShowItemToolTips = true;
			this.CdaSurPlannedOpergroupLinksDbcListView.Size = new System.Drawing.Size(890, 84);
			this.CdaSurPlannedOpergroupLinksDbcListView.StyleType = null;
			this.CdaSurPlannedOpergroupLinksDbcListView.TabIndex = 0;
			this.CdaSurPlannedOpergroupLinksDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaSurPlannedOpergroupLinksDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaSurPlannedOpergroupLinksDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSurPlannedOpergroupLinksDbcListView_OnAdd);
			// 
			// CdaSurPlannedServiceLinksDbcListView
			// 
			this.CdaSurPlannedServiceLinksDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaSurPlannedServiceLinksDbcListView.ForceReadOnly = false;
			this.CdaSurPlannedServiceLinksDbcListView.FullRowSelect = true;
			this.CdaSurPlannedServiceLinksDbcListView.GridLines = true;
			this.CdaSurPlannedServiceLinksDbcListView.HideSelection = false;
			this.CdaSurPlannedServiceLinksDbcListView.Location = new System.Drawing.Point(3, 3);
			this.CdaSurPlannedServiceLinksDbcListView.Name = "CdaSurPlannedServiceLinksDbcListView";
			this.CdaSurPlannedServiceLinksDbcListView.OwnerDraw = true;
			this.CdaSurPlannedServiceLinksDbcListView.SelectedObject = null;
			this.CdaSurPlannedServiceLinksDbcListView.ShowItemToolTips = true;
			this.CdaSurPlannedServiceLinksDbcListView.Size = new System.Drawing.Size(890, 84);
			this.CdaSurPlannedServiceLinksDbcListView.StyleType = null;
			this.CdaSurPlannedServiceLinksDbcListView.TabIndex = 0;
			this.CdaSurPlannedServiceLinksDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaSurPlannedServiceLinksDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaSurPlannedServiceLinksDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSurPlannedServiceLinksDbcListView_OnAdd);
			// 
			// CdaSurPlannedRisksDbcListView
			// 
			this.CdaSurPlannedRisksDbcListView.CanOpenObjects = true;
			this.CdaSurPlannedRisksDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaSurPlannedRisksDbcListView.ForceReadOnly = false;
			this.CdaSurPlannedRisksDbcListView.FullRowSelect = true;
			this.CdaSurPlannedRisksDbcListView.GridLines = true;
			this.CdaSurPlannedRisksDbcListView.HideSelection = false;
			this.CdaSurPlannedRisksDbcListView.Location = new System.Drawing.Point(0, 0);
			this.CdaSurPlannedRisksDbcListView.Name = "CdaSurPlannedRisksDbcListView";
			this.CdaSurPlannedRisksDbcListView.OwnerDraw = true;
			this.CdaSurPlannedRisksDbcListView.SelectedObject = null;
			this.CdaSurPlannedRisksDbcListView.ShowItemToolTips = true;
			this.CdaSurPlannedRisksDbcListView.Size = new System.Drawing.Size(896, 90);
			this.CdaSurPlannedRisksDbcListView.StyleType = null;
			this.CdaSurPlannedRisksDbcListView.TabIndex = 0;
			this.CdaSurPlannedRisksDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaSurPlannedRisksDbcListView.View = System.Windows.Forms.View.Details;
			// 
			// SurgeryIndicationDateVCLibDateBox
			// 
			this.SurgeryIndicationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SurgeryIndicationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.SurgeryIndicationDateVCLibDateBox.Location = new System.Drawing.Point(799, 34);
			this.SurgeryIndicationDateVCLibDateBox.Name = "SurgeryIndicationDateVCLibDateBox";
			this.SurgeryIndicationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.SurgeryIndicationDateVCLibDateBox.TabIndex = 14;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(570, 37);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(223, 13);
			this.label1.TabIndex = 15;
			this.label1.Text = "Дата выставления показаний к операции:";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.PreoperativeEpicrisisTabPage);
			this.tabControl1.Controls.Add(this.OperationJustificationTabPage);
			this.tabControl1.Controls.Add(this.OperationalPlanTabPage);
			this.tabControl1.Controls.Add(this.PremedicationTabPage);
			this.tabControl1.Location = new System.Drawing.Point(18, 60);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(901, 174);
			this.tabControl1.TabIndex = 16;
			// 
			// PreoperativeEpicrisisTabPage
			// 
			this.PreoperativeEpicrisisTabPage.Controls.Add(this.PreoperativeEpicrisisDbcTextBox);
			this.PreoperativeEpicrisisTabPage.Location = new System.Drawing.Point(4, 22);
			this.PreoperativeEpicrisisTabPage.Name = "PreoperativeEpicrisisTabPage";
			this.PreoperativeEpicrisisTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.PreoperativeEpicrisisTabPage.Size = new System.Drawing.Size(893, 148);
			this.PreoperativeEpicrisisTabPage.TabIndex = 0;
			this.PreoperativeEpicrisisTabPage.Text = "Предоперационный эпикриз";
			this.PreoperativeEpicrisisTabPage.UseVisualStyleBackColor = true;
			// 
			// OperationJustificationTabPage
			// 
			this.OperationJustificationTabPage.Controls.Add(this.OperationJustificationDbcTextBox);
			this.OperationJustificationTabPage.Location = new System.Drawing.Point(4, 22);
			this.OperationJustificationTabPage.Name = "OperationJustificationTabPage";
			this.OperationJustificationTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.OperationJustificationTabPage.Size = new System.Drawing.Size(893, 148);
			this.OperationJustificationTabPage.TabIndex = 1;
			this.OperationJustificationTabPage.Text = "Обоснование необходимости оперативного вмешательства";
			this.OperationJustificationTabPage.UseVisualStyleBackColor = true;
			// 
			// OperationalPlanTabPage
			// 
			this.OperationalPlanTabPage.Controls.Add(this.OperationalPlanDbcTextBox);
			this.OperationalPlanTabPage.Location = new System.Drawing.Point(4, 22);
			this.OperationalPlanTabPage.Name = "OperationalPlanTabPage";
			this.OperationalPlanTabPage.Size = new System.Drawing.Size(893, 148);
			this.OperationalPlanTabPage.TabIndex = 2;
			this.OperationalPlanTabPage.Text = "План операции";
			this.OperationalPlanTabPage.UseVisualStyleBackColor = true;
			// 
			// PremedicationTabPage
			// 
			this.PremedicationTabPage.Controls.Add(this.PremedicationDbcTextBox);
			this.PremedicationTabPage.Location = new System.Drawing.Point(4, 22);
			this.PremedicationTabPage.Name = "PremedicationTabPage";
			this.PremedicationTabPage.Size = new System.Drawing.Size(893, 148);
			this.PremedicationTabPage.TabIndex = 3;
			this.PremedicationTabPage.Text = "Премедикация";
			this.PremedicationTabPage.UseVisualStyleBackColor = true;
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.CdaSurPlannedOpergroupLinksTabPage);
			this.tabControl2.Controls.Add(this.CdaSurPlannedServiceLinksTabPage);
			this.tabControl2.Controls.Add(this.CdaSurPlannedRisksTabPage);
			this.tabControl2.Location = new System.Drawing.Point(15, 292);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(904, 116);
			this.tabControl2.TabIndex = 17;
			// 
			// CdaSurPlannedOpergroupLinksTabPage
			// 
			this.CdaSurPlannedOpergroupLinksTabPage.Controls.Add(this.CdaSurPlannedOpergroupLinksDbcListView);
			this.CdaSurPlannedOpergroupLinksTabPage.Location = new System.Drawing.Point(4, 22);
			this.CdaSurPlannedOpergroupLinksTabPage.Name = "CdaSurPlannedOpergroupLinksTabPage";
			this.CdaSurPlannedOpergroupLinksTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.CdaSurPlannedOpergroupLinksTabPage.Size = new System.Drawing.Size(896, 90);
			this.CdaSurPlannedOpergroupLinksTabPage.TabIndex = 0;
			this.CdaSurPlannedOpergroupLinksTabPage.Text = "Группы хирургических операций, проводимых в стационаре";
			this.CdaSurPlannedOpergroupLinksTabPage.UseVisualStyleBackColor = true;
			// 
			// CdaSurPlannedServiceLinksTabPage
			// 
			this.CdaSurPlannedServiceLinksTabPage.Controls.Add(this.CdaSurPlannedServiceLinksDbcListView);
			this.CdaSurPlannedServiceLinksTabPage.Location = new System.Drawing.Point(4, 22);
			this.CdaSurPlannedServiceLinksTabPage.Name = "CdaSurPlannedServiceLinksTabPage";
			this.CdaSurPlannedServiceLinksTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.CdaSurPlannedServiceLinksTabPage.Size = new System.Drawing.Size(896, 90);
			this.CdaSurPlannedServiceLinksTabPage.TabIndex = 1;
			this.CdaSurPlannedServiceLinksTabPage.Text = "Планируемые хирургические операции";
			this.CdaSurPlannedServiceLinksTabPage.UseVisualStyleBackColor = true;
			// 
			// CdaSurPlannedRisksTabPage
			// 
			this.CdaSurPlannedRisksTabPage.Controls.Add(this.CdaSurPlannedRisksDbcListView);
			this.CdaSurPlannedRisksTabPage.Location = new System.Drawing.Point(4, 22);
			this.CdaSurPlannedRisksTabPage.Name = "CdaSurPlannedRisksTabPage";
			this.CdaSurPlannedRisksTabPage.Size = new System.Drawing.Size(896, 90);
			this.CdaSurPlannedRisksTabPage.TabIndex = 2;
			this.CdaSurPlannedRisksTabPage.Text = "Степени риска оперативного вмешательства";
			this.CdaSurPlannedRisksTabPage.UseVisualStyleBackColor = true;
			// 
			// CdaSectionSurPlannedForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.tabControl2);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.SurgeryIndicationDateVCLibDateBox);
			this.Controls.Add(this.EhrIndicationLabel);
			this.Controls.Add(this.EhrIndicationVCLibLinkBox);
			this.Controls.Add(this.EhrRus1kqrr908p1Label);
			this.Controls.Add(this.EhrRus1kqrr908p1VCLibLinkBox);
			this.Controls.Add(this.EhrRus4hr8gh5s7jLabel);
			this.Controls.Add(this.EhrRus4hr8gh5s7jVCLibLinkBox);
			this.Controls.Add(this.BloodGroupDefinitionDateLabel);
			this.Controls.Add(this.BloodGroupDefinitionDateVCLibDateBox);
			this.Controls.Add(this.EhrRusGrp472Label);
			this.Controls.Add(this.EhrRusGrp472VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(937, 424);
			this.MinimumSize = new System.Drawing.Size(937, 424);
			this.Name = "CdaSectionSurPlannedForm";
			this.Size = new System.Drawing.Size(937, 424);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.PreoperativeEpicrisisTabPage.ResumeLayout(false);
			this.PreoperativeEpicrisisTabPage.PerformLayout();
			this.OperationJustificationTabPage.ResumeLayout(false);
			this.OperationJustificationTabPage.PerformLayout();
			this.OperationalPlanTabPage.ResumeLayout(false);
			this.OperationalPlanTabPage.PerformLayout();
			this.PremedicationTabPage.ResumeLayout(false);
			this.PremedicationTabPage.PerformLayout();
			this.tabControl2.ResumeLayout(false);
			this.CdaSurPlannedOpergroupLinksTabPage.ResumeLayout(false);
			this.CdaSurPlannedServiceLinksTabPage.ResumeLayout(false);
			this.CdaSurPlannedRisksTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
