#pragma warning disable CS1591

namespace AKUZ.Client
{
	using System.Web;
	using System.Windows.Forms;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Expression;
	
	using PriteTra.UI;
	using PriteTra.UI.Common;

	using VCLib.Common;
	using VCLib.Client;
	using VCLib.Entities;
	using VCLib.WinForms.Controls;

	using AKUZ.Entities;
	using EHR.Entities;
	
	public partial class FrvichHivDispForm : AKUZDataForm
	{
		/// <summary>
		/// Designer-created controls: bound boxes and labels for the record's own fields, then a
		/// tab page, toolbar and DbcListView for each child collection. Only the ones used in
		/// CustomInitControls get bindings in this file.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox CardNumberDbcTextBox;
		private PriteTra.UI.VCLibDateBox InDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox MoIdAsMdr308VCLibLinkBox;
		private PriteTra.UI.VCLibDateBox OutDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox OutreasonIdVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox DeathDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox DeseaseAsMkb308VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox DeathReasonIdVCLibLinkBox;
		private System.Windows.Forms.Label CardNumberLabel;
		private System.Windows.Forms.Label InDateLabel;
		private System.Windows.Forms.Label MoIdLabel;
		private System.Windows.Forms.Label PersonIdLabel;
		private System.Windows.Forms.Label DeptIdLabel;
		private System.Windows.Forms.Label OutDateLabel;
		private System.Windows.Forms.Label OutreasonIdLabel;
		private System.Windows.Forms.Label DeathDateLabel;
		private System.Windows.Forms.Label DeseaseLabel;
		private System.Windows.Forms.Label DeathReasonIdLabel;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage FrvichHivDispDeseasesTabPage;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage FrvichHivDispConcsTabPage;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage FrvichHivDispHospsTabPage;
		private System.Windows.Forms.TabPage FrvichHivDispChekupsTabPage;
		private System.Windows.Forms.TabPage FrvichHivDispChemosTabPage;
		private PriteTra.UI.DbcTextBox DeseaseDbcTextBox;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton DeleteDispDeseaseToolStripButton;
		private System.Windows.Forms.ToolStripButton EditDispDeseaseToolStripButton;
		private System.Windows.Forms.ToolStripButton AddDispDeseaseToolStripButton;
		private System.Windows.Forms.ToolStripButton RefreshDispDeseaseToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripLabel ReadDispDeseaseToolStripLabel;
		private System.Windows.Forms.ToolStripTextBox DeseaseDeseaseToolStripTextBox;
		private System.Windows.Forms.ToolStripButton ReadDispDeseaseToolStripButton;
		private System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.ToolStripButton DeleteDispStageToolStripButton;
		private System.Windows.Forms.ToolStripButton EditDispStageToolStripButton;
		private System.Windows.Forms.ToolStripButton AddDispStageToolStripButton;
		private System.Windows.Forms.ToolStripButton RefreshDispStagesToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripTextBox StageStageDateToolStripTextBox;
		private System.Windows.Forms.ToolStripButton ReadDispStageToolStripButton;
		private System.Windows.Forms.ToolStrip toolStrip3;
		private System.Windows.Forms.ToolStripButton DeleteDispConcToolStripButton;
		private System.Windows.Forms.ToolStripButton EditDispConcToolStripButton;
		private System.Windows.Forms.ToolStripButton AddDispConcToolStripButton;
		private System.Windows.Forms.ToolStripButton RefreshDispConcsToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		private System.Windows.Forms.ToolStripTextBox ConcBeginDateToolStripTextBox;
		private System.Windows.Forms.ToolStripButton ReadDispConcToolStripButton;
		private System.Windows.Forms.ToolStrip toolStrip4;
		private System.Windows.Forms.ToolStripButton DeleteDispExamToolStripButton;
		private System.Windows.Forms.ToolStripButton EditDispExamToolStripButton;
		private System.Windows.Forms.ToolStripButton AddDispExamToolStripButton;
		private System.Windows.Forms.ToolStripButton RefreshDispExamsToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripLabel toolStripLabel3;
		private System.Windows.Forms.ToolStripTextBox ExamExamDateToolStripTextBox;
		private System.Windows.Forms.ToolStripButton ReadDispExamToolStripButton;
		private System.Windows.Forms.ToolStrip toolStrip5;
		private System.Windows.Forms.ToolStripButton DeleteDispVisitToolStripButton;
		private System.Windows.Forms.ToolStripButton EditDispVisitToolStripButton;
		private System.Windows.Forms.ToolStripButton AddDispVisitToolStripButton;
		private System.Windows.Forms.ToolStripButton RefreshDispVisitsToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripLabel toolStripLabel4;
		private System.Windows.Forms.ToolStripTextBox VisitPlanDateToolStripTextBox;
		private System.Windows.Forms.ToolStripButton ReadDispVisitToolStripButton;
		private System.Windows.Forms.ToolStrip toolStrip6;
		private System.Windows.Forms.ToolStripButton DeleteDispHospToolStripButton;
		private System.Windows.Forms.ToolStripButton EditDispHospToolStripButton;
		private System.Windows.Forms.ToolStripButton AddDispHospToolStripButton;
		private System.Windows.Forms.ToolStripButton RefreshDispHospsToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripLabel toolStripLabel5;
		private System.Windows.Forms.ToolStripTextBox HospBeginDateToolStripTextBox;
		private System.Windows.Forms.ToolStripButton ReadDispHospToolStripButton;
		private System.Windows.Forms.ToolStrip toolStrip7;
		private System.Windows.Forms.ToolStripButton DeleteDispCheckupToolStripButton;
		private System.Windows.Forms.ToolStripButton EditDispCheckupToolStripButton;
		private System.Windows.Forms.ToolStripButton AddDispCheckupToolStripButton;
		private System.Windows.Forms.ToolStripButton RefreshDispCheckupsToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripLabel toolStripLabel6;
		private System.Windows.Forms.ToolStripTextBox CheckupCheckupDateToolStripTextBox;
		private System.Windows.Forms.ToolStripButton ReadDispCheckupToolStripButton;
		private System.Windows.Forms.ToolStrip toolStrip8;
		private System.Windows.Forms.ToolStripButton EditDispChemoToolStripButton;
		private System.Windows.Forms.ToolStripButton AddDispChemoToolStripButton;
		private System.Windows.Forms.ToolStripButton RefreshDispChemosToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripLabel toolStripLabel7;
		private System.Windows.Forms.ToolStripTextBox ChemoBeginDateToolStripTextBox;
		private System.Windows.Forms.ToolStripButton ReadDispChemoToolStripButton;
		private PriteTra.UI.DbcComboBoxTbl DeptIdDbcComboBoxTbl;
		private System.Windows.Forms.ToolStripButton DeleteDispChemoToolStripButton;
		private System.Windows.Forms.ToolStripLabel toolStripLabel8;
		private System.Windows.Forms.ToolStripLabel toolStripLabel9;
		private System.Windows.Forms.ToolStripTextBox ConcDeseaseToolStripTextBox;
		private PriteTra.UI.DbcTextBox DeathDeseaseDbcTextBox;
		private System.Windows.Forms.Label DeathDeseaseLabel;
		private PriteTra.UI.VCLibLinkBox DeathDeseaseAsMkb308VCLibLinkBox;
		private System.Windows.Forms.ToolStripLabel toolStripLabel10;
		private System.Windows.Forms.ToolStripLabel toolStripLabel11;
		private System.Windows.Forms.ToolStripTextBox ExamExamTypeIdToolStripTextBox;
		private System.Windows.Forms.ToolStripButton SelectExamTypeIdToolStripButton;
		private System.Windows.Forms.ToolStripLabel toolStripLabel12;
		private System.Windows.Forms.ToolStripLabel toolStripLabel13;
		private System.Windows.Forms.ToolStripTextBox VisitTypeIdToolStripTextBox;
		private System.Windows.Forms.ToolStripButton SelectVisitTypeIdToolStripButton;
		private System.Windows.Forms.ToolStripLabel toolStripLabel14;
		private System.Windows.Forms.ToolStripTextBox VisitPersonIdToolStripTextBox;
		private System.Windows.Forms.ToolStripButton SelectVisitPersonIdToolStripButton;
		private System.Windows.Forms.ToolStripLabel toolStripLabel16;
		private System.Windows.Forms.ToolStripLabel toolStripLabel15;
		private System.Windows.Forms.ToolStripTextBox CheckupCheckupIdToolStripTextBox;
		private System.Windows.Forms.ToolStripButton SelectCheckupIdToolStripButton;
		private System.Windows.Forms.ToolStripLabel toolStripLabel18;
		private System.Windows.Forms.ToolStripLabel toolStripLabel17;
		private System.Windows.Forms.ToolStripTextBox ChemoChemoCourseIdToolStripTextBox;
		private System.Windows.Forms.ToolStripButton SelectChemoCourseIdToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripButton FindVisitsInDBToolStripButton;
		private System.Windows.Forms.Panel FindPersonIdPanel;
		private PriteTra.UI.VCLibLinkBox PersonIdAsWorkerVCLibLinkBox;
		private System.Windows.Forms.Panel FindMoIdPanel;
		private PriteTra.UI.DbcTextBox MoIdDbcTextBox;
		private System.Windows.Forms.Panel FindDeseasePanel;
		private System.Windows.Forms.Panel DeathDeseasePanel;
		private System.Windows.Forms.ToolStripButton FindFGToolStripButton;
		private System.Windows.Forms.ToolStripButton FindHospToolStripButton;
		private PriteTra.UI.DbcTextBox PersonIdDbcTextBox;
		/// <summary>
		/// Each DbcListView below is followed by column headers that match, in order, the
		/// attributes it gets in CustomInitControls. The exception is the fourth columns of the
		/// hosp, checkup and chemo views (FinalMkb, Disease, Note), which are declared at the end.
		/// </summary>
		private PriteTra.UI.DbcListView DispConcsDbcListView;
		private System.Windows.Forms.ColumnHeader BeginDateColumnHeader;
		private System.Windows.Forms.ColumnHeader ConcDeseaseColumnHeader;
		private System.Windows.Forms.ColumnHeader EndDateColumnHeader;
		private PriteTra.UI.DbcListView DispDiseasesDbcListView;
		private System.Windows.Forms.ColumnHeader DeseaseMkbColumnHeader;
		private System.Windows.Forms.ColumnHeader DeseaseDateColumnHeader;
		private System.Windows.Forms.ColumnHeader DiseasePersonIdColumnHeader;
		private PriteTra.UI.DbcListView DispStagesDbcListView;
		private System.Windows.Forms.ColumnHeader StageIdColumnHeader;
		private System.Windows.Forms.ColumnHeader StageDateColumnHeader;
		private System.Windows.Forms.ColumnHeader StagePersonIdColumnHeader;
		private PriteTra.UI.DbcListView DispExamsDbcListView;
		private System.Windows.Forms.ColumnHeader ExamDateColumnHeader;
		private System.Windows.Forms.ColumnHeader SampleDateColumnHeader;
		private System.Windows.Forms.ColumnHeader ExamTypeIdColumnHeader;
		private PriteTra.UI.DbcListView DispVisitsDbcListView;
		private System.Windows.Forms.ColumnHeader PlanDateColumnHeader;
		private System.Windows.Forms.ColumnHeader FactDateColumnHeader;
		private System.Windows.Forms.ColumnHeader TypeIdColumnHeader;
		private PriteTra.UI.DbcListView DispHospsDbcListView;
		private System.Windows.Forms.ColumnHeader HospBeginDateColumnHeader;
		private System.Windows.Forms.ColumnHeader HospBeginEndColumnHeader;
		private System.Windows.Forms.ColumnHeader MoOidColumnHeader;
		private PriteTra.UI.DbcListView DispChekupsDbcListView;
		private System.Windows.Forms.ColumnHeader CheckupIdColumnHeader;
		private System.Windows.Forms.ColumnHeader CheckupDateColumnHeader;
		private System.Windows.Forms.ColumnHeader ResultColumnHeader;
		private PriteTra.UI.DbcListView DispChemosDbcListView;
		private System.Windows.Forms.ColumnHeader ChemoIdColumnHeader;
		private System.Windows.Forms.ColumnHeader ChemoBeginDateColumnHeader;
		private System.Windows.Forms.ColumnHeader ChemoEndDateColumnHeader;
		private System.Windows.Forms.ColumnHeader FinalMkbColumnHeader;
		private System.Windows.Forms.ColumnHeader DiseaseColumnHeader;
		private System.Windows.Forms.ColumnHeader NoteColumnHeader;

		/// <summary>
		/// Typed view of the record being edited. The explicit cast throws InvalidCastException if
		/// DataObjectAtPath holds another type, and passes null through unchanged.
		/// </summary>
		private FRVICH_HIV_DISP FrvichHivDisp
		{
			get
			{
				return (FRVICH_HIV_DISP) DataObjectAtPath;
			}
		}
		
		/// <summary>
		/// Stays true until RefreshData has run once in the update context. After that,
		/// PrevCardNumber is no longer overwritten, including by the refresh that follows a
		/// successful send.
		/// </summary>
		private bool firstRefresh = true;

		public FrvichHivDispForm() : base()
		{
			// Creates the controls declared above; their data bindings are set separately in
			// CustomInitControls.
			InitializeComponent();
		}
		
		/// <summary>
		/// Every control goes through the same two steps: SetDataPath names the attribute, link or
		/// collection of FRVICH_HIV_DISP it shows, then Connect registers it with the form. Link
		/// boxes and list views get their extra settings (FetchAttributes, Attributes, toolbar
		/// buttons) between those two calls, so each control is fully set up before it is
		/// connected.
		/// </summary>
		protected override void CustomInitControls()
		{
			//
			// CardNumberDbcTextBox
			//
			CardNumberDbcTextBox.SetDataPath(FRVICH_HIV_DISP.siaCardNumber);
			Connect(CardNumberDbcTextBox);

			//
			// InDateVCLibDateBox
			//
			InDateVCLibDateBox.SetDataPath(FRVICH_HIV_DISP.siaInDate);
			Connect(InDateVCLibDateBox);

			//
			// MoIdDbcTextBox
			//
			MoIdDbcTextBox.SetDataPath(FRVICH_HIV_DISP.siaMoId);
			// MoId is bound twice: as the raw value in this text box, and next as a link box
			// through sipMoIdAsMdr308.
			Connect(MoIdDbcTextBox);

			//
			// MoIdAsMdr308VCLibLinkBox
			//
			MoIdAsMdr308VCLibLinkBox.SetDataPath(FRVICH_HIV_DISP.sipMoIdAsMdr308);
			// The collection for this link box holds one attribute of the linked EHR_RUS_MDR308
			// object, siaoid, passed on through FetchAttributes.
			PathsCollection paths;
			paths = new PathsCollection();
			{
				paths.Add(EHR_RUS_MDR308.siaoid);
			}
			MoIdAsMdr308VCLibLinkBox.FetchAttributes = paths;
			Connect(MoIdAsMdr308VCLibLinkBox);

			//
			// PersonIdDbcTextBox
			//
			PersonIdDbcTextBox.SetDataPath(FRVICH_HIV_DISP.siaPersonId);
			// PersonId is also bound twice: as the raw value here, and below as the linked WORKER
			// through sipPersonIdAsWorker.
			Connect(PersonIdDbcTextBox);

			//
			// PersonIdAsWorkerVCLibLinkBox
			//
			PersonIdAsWorkerVCLibLinkBox.SetDataPath(FRVICH_HIV_DISP.sipPersonIdAsWorker);
			{
				// A new collection is created rather than adding to the one above. The worker link
				// box then gets only the Snils path, and the collection already given to the
				// Mdr308 box keeps its single oid entry.
				paths = new PathsCollection();
				paths.Add(new Path(WORKER.siaSnils));
			}
			PersonIdAsWorkerVCLibLinkBox.FetchAttributes = paths;
			Connect(PersonIdAsWorkerVCLibLinkBox);

			//
			// DeptIdDbcComboBoxTbl
			//
			DeptIdDbcComboBoxTbl.SetDataPath(FRVICH_HIV_DISP.sichDeptId);
			Connect(DeptIdDbcComboBoxTbl);

			//
			// OutDateVCLibDateBox
			//
			OutDateVCLibDateBox.SetDataPath(FRVICH_HIV_DISP.siaOutDate);
			Connect(OutDateVCLibDateBox);

			//
			// OutreasonIdVCLibLinkBox
			//
			OutreasonIdVCLibLinkBox.SetDataPath(FRVICH_HIV_DISP.sipOutreasonId);
			// The OutreasonId, DeathDeseaseAsMkb308 and DeathReasonId link boxes get no
			// FetchAttributes, unlike the MoId and PersonId link boxes.
			Connect(OutreasonIdVCLibLinkBox);

			//
			// DeathDateVCLibDateBox
			//
			DeathDateVCLibDateBox.SetDataPath(FRVICH_HIV_DISP.siaDeathDate);
			Connect(DeathDateVCLibDateBox);

			//
			// DeathDeseaseAsMkb308VCLibLinkBox
			//
			DeathDeseaseAsMkb308VCLibLinkBox.SetDataPath(FRVICH_HIV_DISP.sipDeathDeseaseAsMkb308);
			Connect(DeathDeseaseAsMkb308VCLibLinkBox);

			//
			// DeathReasonIdVCLibLinkBox
			//
			DeathReasonIdVCLibLinkBox.SetDataPath(FRVICH_HIV_DISP.sipDeathReasonId);
			Connect(DeathReasonIdVCLibLinkBox);

			//
			// DispDiseasesDbcListView
			//
			DispDiseasesDbcListView.SetDataPath(new Path(FRVICH_HIV_DISP.sicFrvichHivDispDeseases));
			// attrList is reused as a variable for every list view below, but each view gets a
			// newly created LexemList, so no two views share one list object. Entries are added in
			// the order of that view's column headers; keep the two in step if either changes.
			LexemList attrList = new LexemList();
			attrList.Add(FRVICH_HIV_DISP_DESEASE.siaDeseaseMkb);
			attrList.Add(FRVICH_HIV_DISP_DESEASE.siaDeseaseDate);
			attrList.Add(FRVICH_HIV_DISP_DESEASE.siaPersonId);
			DispDiseasesDbcListView.Attributes = attrList;
			// The tab's add, open and delete toolbar buttons are handed to the view itself. No
			// click handlers for these buttons appear in this form.
			DispDiseasesDbcListView.SetAddButton(AddDispDeseaseToolStripButton);
			DispDiseasesDbcListView.SetOpenButton(EditDispDeseaseToolStripButton);
			DispDiseasesDbcListView.SetDelButton(DeleteDispDeseaseToolStripButton);
			Connect(DispDiseasesDbcListView);

			//
			// DispHospsDbcListView
			//
			DispHospsDbcListView.SetDataPath(new Path(FRVICH_HIV_DISP.sicFrvichHivDispHosps));
			attrList = new LexemList();
			attrList.Add(FRVICH_HIV_DISP_HOSP.siaBeginDate);
			attrList.Add(FRVICH_HIV_DISP_HOSP.siaEndDate);
			attrList.Add(FRVICH_HIV_DISP_HOSP.siaMoOid);
			attrList.Add(FRVICH_HIV_DISP_HOSP.siaFinalMkb);
			DispHospsDbcListView.Attributes = attrList;
			DispHospsDbcListView.SetAddButton(AddDispHospToolStripButton);
			DispHospsDbcListView.SetOpenButton(EditDispHospToolStripButton);
			DispHospsDbcListView.SetDelButton(DeleteDispHospToolStripButton);
			Connect(DispHospsDbcListView);

			//
			// DispChemosDbcListView
			//
			DispChemosDbcListView.SetDataPath(new Path(FRVICH_HIV_DISP.sicFrvichHivDispChemos));
			attrList = new LexemList();
			// A link is listed as a two-step path from the link member to BaseObject.SSDisplayName
			// instead of the link member alone. The checkups, visits, stages and exams views do
			// the same for their link columns.
			attrList.Add(new Path(FRVICH_HIV_DISP_CHEMO.sipChemoId, BaseObject.SSDisplayName));
			attrList.Add(FRVICH_HIV_DISP_CHEMO.siaBeginDate);
			attrList.Add(FRVICH_HIV_DISP_CHEMO.siaEndDate);
			attrList.Add(FRVICH_HIV_DISP_CHEMO.siaNote);
			DispChemosDbcListView.Attributes = attrList;
			DispChemosDbcListView.SetAddButton(AddDispChemoToolStripButton);
			DispChemosDbcListView.SetOpenButton(EditDispChemoToolStripButton);
			DispChemosDbcListView.SetDelButton(DeleteDispChemoToolStripButton);
			Connect(DispChemosDbcListView);

			//
			// DispChekupsDbcListView
			//
			DispChekupsDbcListView.SetDataPath(new Path(FRVICH_HIV_DISP.sicFrvichHivDispChekups));
			attrList = new LexemList();
			attrList.Add(new Path(FRVICH_HIV_DISP_CHEKUP.sipCheckupId, BaseObject.SSDisplayName));
			attrList.Add(FRVICH_HIV_DISP_CHEKUP.siaCheckupDate);
			attrList.Add(FRVICH_HIV_DISP_CHEKUP.sichResult);
			attrList.Add(FRVICH_HIV_DISP_CHEKUP.siaDesease);
			DispChekupsDbcListView.Attributes = attrList;
			DispChekupsDbcListView.SetAddButton(AddDispCheckupToolStripButton);
			DispChekupsDbcListView.SetOpenButton(EditDispCheckupToolStripButton);
			DispChekupsDbcListView.SetDelButton(DeleteDispCheckupToolStripButton);
			Connect(DispChekupsDbcListView);

			//
			// DispConcsDbcListView
			//
			DispConcsDbcListView.SetDataPath(new Path(FRVICH_HIV_DISP.sicFrvichHivDispConcs));
			attrList = new LexemList();
			attrList.Add(FRVICH_HIV_DISP_CONC.siaBeginDate);
			attrList.Add(FRVICH_HIV_DISP_CONC.siaConcDesease);
			attrList.Add(FRVICH_HIV_DISP_CONC.siaEndDate);
			DispConcsDbcListView.Attributes = attrList;
			DispConcsDbcListView.SetAddButton(AddDispConcToolStripButton);
			DispConcsDbcListView.SetOpenButton(EditDispConcToolStripButton);
			DispConcsDbcListView.SetDelButton(DeleteDispConcToolStripButton);
			Connect(DispConcsDbcListView);

			//
			// DispVisitsDbcListView
			//
			DispVisitsDbcListView.SetDataPath(new Path(FRVICH_HIV_DISP.sicFrvichHivDispVisits));
			attrList = new LexemList();
			attrList.Add(FRVICH_HIV_DISP_VISIT.siaPlanDate);
			attrList.Add(FRVICH_HIV_DISP_VISIT.siaFactDate);
			attrList.Add(new Path(FRVICH_HIV_DISP_VISIT.sipTypeId, BaseObject.SSDisplayName));
			DispVisitsDbcListView.Attributes = attrList;
			DispVisitsDbcListView.SetAddButton(AddDispVisitToolStripButton);
			DispVisitsDbcListView.SetOpenButton(EditDispVisitToolStripButton);
			DispVisitsDbcListView.SetDelButton(DeleteDispVisitToolStripButton);
			Connect(DispVisitsDbcListView);

			//
			// DispStagesDbcListView
			//
			DispStagesDbcListView.SetDataPath(new Path(FRVICH_HIV_DISP.sicFrvichHivDispStages));
			attrList = new LexemList();
			attrList.Add(new Path(FRVICH_HIV_DISP_STAGE.sipStageId, BaseObject.SSDisplayName));
			attrList.Add(FRVICH_HIV_DISP_STAGE.siaStageDate);
			attrList.Add(FRVICH_HIV_DISP_STAGE.siaPersonId);
			DispStagesDbcListView.Attributes = attrList;
			DispStagesDbcListView.SetAddButton(AddDispStageToolStripButton);
			DispStagesDbcListView.SetOpenButton(EditDispStageToolStripButton);
			DispStagesDbcListView.SetDelButton(DeleteDispStageToolStripButton);
			Connect(DispStagesDbcListView);

			//
			// DispExamsDbcListView
			//
			DispExamsDbcListView.SetDataPath(new Path(FRVICH_HIV_DISP.sicFrvichHivDispExams));
			attrList = new LexemList();
			attrList.Add(FRVICH_HIV_DISP_EXAM.siaExamDate);
			attrList.Add(FRVICH_HIV_DISP_EXAM.siaSampleDate);
			attrList.Add(new Path(FRVICH_HIV_DISP_EXAM.sipExamTypeId, BaseObject.SSDisplayName));
			DispExamsDbcListView.Attributes = attrList;
			DispExamsDbcListView.SetAddButton(AddDispExamToolStripButton);
			DispExamsDbcListView.SetOpenButton(EditDispExamToolStripButton);
			DispExamsDbcListView.SetDelButton(DeleteDispExamToolStripButton);
			Connect(DispExamsDbcListView);

			//
			// DeseaseDbcTextBox
			//
			DeseaseDbcTextBox.SetDataPath(FRVICH_HIV_DISP.siaDesease);
			// The main disease is bound both as text through siaDesease and as a link box through
			// sipDeseaseAsMkb308. The two bindings are set up independently of each other.
			Connect(DeseaseDbcTextBox);

			//
			// DeseaseAsMkb308VCLibLinkBox
			//
			DeseaseAsMkb308VCLibLinkBox.SetDataPath(FRVICH_HIV_DISP.sipDeseaseAsMkb308);
			Connect(DeseaseAsMkb308VCLibLinkBox);
		}

		/// <summary>
		/// Confirms before each send. A new record (IsNewObj) is offered for adding whether or not
		/// IsDirty is set. An existing record is offered for updating only when IsDirty is set, so
		/// saving an unchanged existing record shows no dialog and sends nothing. Answering No
		/// leaves the record unsent. base.Save is not called here, so the send is the only save
		/// action this method takes.
		/// </summary>
		protected override void Save()
		{
			if (FrvichHivDisp.IsNewObj.Value)
			{
				if (MessageBox.Show(
					"Вы уверены, что хотите добавить данные в регистр?", 
					"Отправка данных", 
					MessageBoxButtons.YesNo, 
					MessageBoxIcon.Exclamation) == DialogResult.Yes)
					SendFrvichHivDisp();
			}
			else
			{
				if (IsDirty)
					if (MessageBox.Show(
						"Вы уверены, что хотите обновить данные в регистре?", 
						"Обновление данных", 
						MessageBoxButtons.YesNo, 
						MessageBoxIcon.Exclamation) == DialogResult.Yes)
						SendFrvichHivDisp();
			}
		}
		
		/// <summary>
		/// base.RefreshData runs first, so the record holds freshly loaded values before CardNumber
		/// is copied.
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();

			// Copies CardNumber into PrevCardNumber once per form instance, and only when Context
			// equals "UpdateContext". In any other context PrevCardNumber is not set here and
			// firstRefresh stays true. Example: the form loads card number A in the update
			// context, the user types B and saves. The refresh after the merge sees firstRefresh
			// false, so PrevCardNumber stays A while CardNumber holds B.
			if (Context == "UpdateContext" && firstRefresh == true)
			{
				FrvichHivDisp.PrevCardNumber.Value = FrvichHivDisp.CardNumber.Value;
				firstRefresh = false;
			}
		}
		
		/// <summary>
		/// Runs the send process and applies its result. The process receives a clone of
		/// FrvichHivDisp, so the form's own record changes only through MergeFrom below, and only
		/// after the output has been checked for an error.
		/// </summary>
		private void SendFrvichHivDisp()
		{
			FRVICH_HIV_DISP frvichHivDisp = (FRVICH_HIV_DISP) FrvichHivDisp.Clone();
			// The process is chosen by its name string, and the clone is passed as its input
			// object.
			Process sendFrvichDispProcess = new Process("SendFRVICHHivDispProcess", frvichHivDisp);
			ProcessOutput output = sendFrvichDispProcess.Run();

			// A null output ends the method with no dialog and no change to the record.
			if (output != null)
			{
				// The "error" entry is read with "as string", so a null or non-string value counts
				// as no error. When an error is present it is shown, and the method returns before
				// the message and merge steps, leaving the form's record as it was.
				string errorMessage = output["error"] as string;
				if (errorMessage != null)
				{
					System.Windows.Forms.MessageBox.Show(
						errorMessage,							// текст сообщения	
						"Федеральный регистр больных ВИЧ",		// заголовок
						MessageBoxButtons.OK, 					// кнопочки
						MessageBoxIcon.Exclamation);			// значок
					return;
				}

				// With no error, an optional "message" entry is shown; the merge below still runs
				// once that dialog is closed.
				string message = output["message"] as string;
				if (message != null)
					System.Windows.Forms.MessageBox.Show(
						message,
						"Федеральный регистр больных ВИЧ",
						MessageBoxButtons.OK, 
						MessageBoxIcon.Exclamation);

				// The result record is keyed in the output by the process instance itself. If that
				// entry is null or not a FRVICH_HIV_DISP, nothing is merged and no refresh
				// happens.
				FRVICH_HIV_DISP outFrvichHivDisp = output[sendFrvichDispProcess] as FRVICH_HIV_DISP;
				if (outFrvichHivDisp != null)
				{
					// Merges the returned record into the form's record, then refreshes the
					// controls. firstRefresh is already false after an earlier refresh in the
					// update context, so this refresh leaves PrevCardNumber untouched.
					FrvichHivDisp.MergeFrom(outFrvichHivDisp);
					RefreshData();
				}
			}
		}
	}
}
