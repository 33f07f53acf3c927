/*
 * Edits a POINT_EXCHANGE_CLINICALDOCUMENT record: CustomInitControls binds each control to an
 * attribute path and sets the filters on the service list and the subagent picker, and RefreshData
 * and the event handlers keep dependent fields read-only or cleared to match their checkboxes. The
 * record itself is always read through the PointExchangeClinicaldocument property, which casts the
 * form's DataObjectAtPath. The two OnAdd handlers open modal selection lists that hide items
 * already linked, then add one new child link per chosen item. GetRequiredAttributes lists the
 * nested attributes those handlers and toggles read, so they are fetched together with the record.
 * UpdateSendingParameterControls runs once after the first RefreshData and again each time the
 * sending checkbox changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class PointExchangeClinicaldocumentForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private PriteTra.UI.DbcTextBox CodeDbcTextBox;
		private PriteTra.UI.DbcTextBox RabbitExchangeDbcTextBox;
		private PriteTra.UI.DbcTextBox RabbitRoutingKeyDbcTextBox;
		private PriteTra.UI.DbcTextBox RabbitQueueDbcTextBox;
		private PriteTra.UI.VCLibLinkBox LpuMainLinkBox;
		private System.Windows.Forms.Label NameLabel;
		private System.Windows.Forms.Label CodeLabel;
		private System.Windows.Forms.Label RabbitExchangeLabel;
		private System.Windows.Forms.Label RabbitRoutingKeyLabel;
		private System.Windows.Forms.Label RabbitQueueLabel;
		private System.Windows.Forms.Label LpuMainLabel;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox DivisionLinkBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcTextBox CodeSystemTextBox;
		private PriteTra.UI.DbcCheckBox RequiresSendingDbcCheckBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private PriteTra.UI.DbcCheckBox IsInternalCheckBox;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.LinkLabel DeleteMedicalServiceLabel;
		private System.Windows.Forms.LinkLabel AddMedicalServiceLabel;
		private PriteTra.UI.DbcTextBox RabbitServerDbcTextBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.DbcListView2 MedicalServiceListView;
		private System.Windows.Forms.TabPage tabPage3;
		private PriteTra.UI.DbcCheckBox AutomaticForwardingToLisCheckBox;
		private PriteTra.UI.DbcCheckBox AutomaticForwardingFromLisCheckBox;
		private PriteTra.UI.PostLinkBox PostLinkBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TabPage tabPage4;
		private PriteTra.UI.DbcListView2 LpuPointExchangeDbcListView2;
		private PriteTra.UI.DbcCheckBox IsActiveDbcCheckBox;
		private System.Windows.Forms.Label SubagentLabel;
		private PriteTra.UI.VCLibLinkBox SubagentLinkBox;

		/// <summary>
		/// Casts rather than converts, so if the bound data object is not a
		/// POINT_EXCHANGE_CLINICALDOCUMENT every member that reads this property throws
		/// InvalidCastException.
		/// </summary>
		private POINT_EXCHANGE_CLINICALDOCUMENT PointExchangeClinicaldocument
		{
			get { return (POINT_EXCHANGE_CLINICALDOCUMENT)this.DataObjectAtPath; }
		}


		#region Constructor

		public PointExchangeClinicaldocumentForm()
			: base()
		{
			InitializeComponent();
		}

		#endregion


		#region Override methods

		protected override void CustomInitControls()
		{
			#region Binding

			// Each control gets its data path first and is then passed to Connect; the same
			// two-step pattern repeats for every bound control below.
			NameDbcTextBox.SetDataPath(POINT_EXCHANGE_CLINICALDOCUMENT.siaName);
			this.Connect(NameDbcTextBox);
			CodeDbcTextBox.SetDataPath(POINT_EXCHANGE_CLINICALDOCUMENT.siaCode);
			this.Connect(CodeDbcTextBox);

			RabbitExchangeDbcTextBox.SetDataPath(POINT_EXCHANGE_CLINICALDOCUMENT.siaRabbitExchange);
			this.Connect(RabbitExchangeDbcTextBox);
			RabbitRoutingKeyDbcTextBox.SetDataPath(POINT_EXCHANGE_CLINICALDOCUMENT.siaRabbitRoutingKey);
			this.Connect(RabbitRoutingKeyDbcTextBox);
			RabbitQueueDbcTextBox.SetDataPath(POINT_EXCHANGE_CLINICALDOCUMENT.siaRabbitQueue);
			this.Connect(RabbitQueueDbcTextBox);
			RabbitServerDbcTextBox.SetDataPath(POINT_EXCHANGE_CLINICALDOCUMENT.siaRabbitServer);
			this.Connect(RabbitServerDbcTextBox);

			LpuMainLinkBox.SetDataPath(POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain);
			this.Connect(LpuMainLinkBox);

			DivisionLinkBox.SetDataPath(POINT_EXCHANGE_CLINICALDOCUMENT.sipDivision);
			this.Connect(DivisionLinkBox);

			CodeSystemTextBox.SetDataPath(POINT_EXCHANGE_CLINICALDOCUMENT.siaCodeSystem);
			this.Connect(CodeSystemTextBox);

			RequiresSendingDbcCheckBox.SetDataPath(POINT_EXCHANGE_CLINICALDOCUMENT.siaReqiuresSending);
			this.Connect(RequiresSendingDbcCheckBox);

			IsInternalCheckBox.SetDataPath(POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal);
			this.Connect(IsInternalCheckBox);

			AutomaticForwardingToLisCheckBox.SetDataPath(POINT_EXCHANGE_CLINICALDOCUMENT.siaAutomaticForwardingToLis);
			this.Connect(AutomaticForwardingToLisCheckBox);

			AutomaticForwardingFromLisCheckBox.SetDataPath(POINT_EXCHANGE_CLINICALDOCUMENT.siaAutomaticForwardingFromLis);
			this.Connect(AutomaticForwardingFromLisCheckBox);

			PostLinkBox.SetDataPath(POINT_EXCHANGE_CLINICALDOCUMENT.sipAutoCreatePost);
			this.Connect(PostLinkBox);

			// The services list is bound to the child collection of links, uses the two link
			// labels as its add and delete buttons and allows several rows to be selected; adding
			// goes through MedicalServiceListView_OnAdd.
			MedicalServiceListView.SetDataPath(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.sicMedicalServicePointExchangeLinks));
			this.MedicalServiceListView.SetDelButton(this.DeleteMedicalServiceLabel);
			this.MedicalServiceListView.SetAddButton(this.AddMedicalServiceLabel);
			this.MedicalServiceListView.MultiSelect = true;
			
			//Формируем фильтр услуг
			Criteria mainCriteria= new Criteria(ConditionType.And);
			// The list filter is an And of two parts: the linked service's performer LPU must
			// equal LocalConfiguration.LpuMain, and the nested Or must hold as well. For example,
			// a service whose performer is the local LpuMain and which is flagged common passes
			// both parts.
			mainCriteria.Add(new Criterion(
				new Path(new Step[] {
					MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipMedicalService, 
					MEDICAL_SERVICE.sipPerformerLpu
				}),
				new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)
			));
			// Or part: the performer LPU is null, or the service's IsCommonService flag is true.
			Criteria orSubCriteria = new Criteria(ConditionType.Or);
			orSubCriteria.Add(new Criterion(
				new Path(new Step[] {
					MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipMedicalService, 
					MEDICAL_SERVICE.sipPerformerLpu
				}),
				new ConstOperand(null)
			));
			orSubCriteria.Add(new Criterion(
				new Path(new Step[] {
					MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipMedicalService, 
					MEDICAL_SERVICE.siaIsCommonService
				}),
				new ConstOperand(true)
			));
			mainCriteria.Add(orSubCriteria);

			MedicalServiceListView.Filter = mainCriteria;

			this.Connect(MedicalServiceListView);

			LpuPointExchangeDbcListView2.SetDataPath(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.sicLpuPointExchangeLinks));
			this.Connect(LpuPointExchangeDbcListView2);

			IsActiveDbcCheckBox.SetDataPath(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive));
			this.Connect(IsActiveDbcCheckBox);

			SubagentLinkBox.SetDataPath(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.sipKkmSubagent));
			// Limits subagents to those whose branch belongs to the record's LpuMain. The filter
			// is built once, from the value at initialisation; LpuMainLinkBox is set read-only in
			// the designer, so this form does not change that value afterwards.
			Criteria subagentFilter = new Criteria();
			subagentFilter.Add(new Criterion(
				new Path(new Step[] {
					KKM_SUBAGENT.sipBranch, 
					BRANCH.sipLpuMain
				}), new BaseObjectOperand(this.PointExchangeClinicaldocument.LpuMain)));
			SubagentLinkBox.HiddenFilter = subagentFilter;
			this.Connect(SubagentLinkBox);
			#endregion
		}
		#region RefreshData
		/// <summary>
		/// Lets UpdateSendingParameterControls run only after the first base.RefreshData, when the
		/// sending checkbox first shows the loaded value; later changes reach it through
		/// CheckedChanged.
		/// </summary>
		bool firstRefresh = true;
		public override void RefreshData()
		{
			// Set before the base refresh so the post picker is already locked or unlocked when it
			// draws; the forwarding flag is fetched because GetRequiredAttributes lists it.
			PostLinkBox.ForceReadOnly = !this.PointExchangeClinicaldocument.AutomaticForwardingToLis.Value;

			base.RefreshData();

			// On this first pass, if sending is off, UpdateSendingParameterControls sets the
			// exchange, routing key and queue values to null.
			if (firstRefresh)
			{
				firstRefresh = false;
				//Управляем кнопками
				UpdateSendingParameterControls();
			}
		}
		#endregion

		/// <summary>
		/// Adds the nested paths other code reads: code and name of each linked service for the
		/// services list, LpuID of each linked LPU, which LpuPointExchangeDbcListView2_OnAdd reads
		/// to exclude duplicates, and the forwarding flag and post used by RefreshData and the
		/// forwarding handler.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

			requiredAttributes.Add(new Path(
				POINT_EXCHANGE_CLINICALDOCUMENT.sicMedicalServicePointExchangeLinks,
				MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipMedicalService,
				MEDICAL_SERVICE.siaCode));

			requiredAttributes.Add(new Path(
				POINT_EXCHANGE_CLINICALDOCUMENT.sicMedicalServicePointExchangeLinks,
				MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipMedicalService,
				MEDICAL_SERVICE.siaName));

			requiredAttributes.Add(new Path(
				POINT_EXCHANGE_CLINICALDOCUMENT.sicLpuPointExchangeLinks,
				LPU_POINT_EXCHANGE_LINK.sipLpuMain,
				LPU_MAIN.siaLpuID));

			requiredAttributes.Add(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.siaAutomaticForwardingToLis));
			requiredAttributes.Add(new Path(POINT_EXCHANGE_CLINICALDOCUMENT.sipAutoCreatePost));

			return requiredAttributes;
		}

		private void DivisionLinkBox_OnSelecting(object sender, System.EventArgs e)
		{
			// Rebuilt on every selection, so the divisions offered are always those whose branch
			// belongs to the record's current LpuMain.
			DivisionLinkBox.HiddenFilter = new Criterion(new Path(new Step[] {DIVISION.sipBranch, BRANCH.sipLpuMain}), new BaseObjectOperand(this.PointExchangeClinicaldocument.LpuMain));
		}

		private void RequiresSendingDbcCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			//Активируем и деактивируем необходимые поля для заполнения
			UpdateSendingParameterControls();
			
		}

		/// <summary>
		/// When sending is on, the four Rabbit fields are editable. When it is off they are locked,
		/// and the exchange, routing key and queue values are set to null; the server value is left
		/// as it is.
		/// </summary>
		private void UpdateSendingParameterControls()
		{
			if (RequiresSendingDbcCheckBox.Checked)
			{
				//Активируем
				RabbitExchangeDbcTextBox.ForceReadOnly = false;
				RabbitRoutingKeyDbcTextBox.ForceReadOnly = false;
				RabbitQueueDbcTextBox.ForceReadOnly = false;
				RabbitServerDbcTextBox.ForceReadOnly = false;
			}
			else
			{
				//Деактивируем и очищаем
				RabbitExchangeDbcTextBox.ForceReadOnly = true;
				RabbitRoutingKeyDbcTextBox.ForceReadOnly = true;
				RabbitQueueDbcTextBox.ForceReadOnly = true;
				RabbitServerDbcTextBox.ForceReadOnly = true;

				PointExchangeClinicaldocument.RabbitExchange.Value = null;
				PointExchangeClinicaldocument.RabbitRoutingKey.Value = null;
				PointExchangeClinicaldocument.RabbitQueue.Value = null;
			}

			// All four boxes are refreshed in both branches so that they show the new read-only
			// state and any cleared values.
			RabbitExchangeDbcTextBox.RefreshData();
			RabbitRoutingKeyDbcTextBox.RefreshData();
			RabbitQueueDbcTextBox.RefreshData();
			RabbitServerDbcTextBox.RefreshData();
		}

		/// <summary>
		/// Builds a modal multi-select list of MEDICAL_SERVICE records and turns each chosen
		/// service into a new child link, which is also put in e.DataObjects for the list view.
		/// </summary>
		private void MedicalServiceListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			//Получаем список уже прикрепленных услуг
			PriteTra.Expression.LexemList medicalServiceIDs = new PriteTra.Expression.LexemList();
			// Collects the primary keys of services already linked so that the picker can hide
			// them.
			if (PointExchangeClinicaldocument.MedicalServicePointExchangeLinks.Count > 0)
			{
				foreach (MEDICAL_SERVICE_POINT_EXCHANGE_LINK pel in PointExchangeClinicaldocument.MedicalServicePointExchangeLinks)
					medicalServiceIDs.Add(new ConstOperand(pel.MedicalService.PrimaryKey));
			}

			#region --- Открываем список ---
			PriteTra.Common.UI.StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Caption = "Выберите услугу";
			parameters.Entity = "AKUZ.MEDICAL_SERVICE";

			//Формируем фильтр услуг
			PriteTra.Expression.Criteria hiddenFilter = new PriteTra.Expression.Criteria();
			// The NotIn criterion is added only when at least one service is already linked; with
			// no links, no key filter is applied.
			if (medicalServiceIDs.Count > 0)
			{
				hiddenFilter.Add(new PriteTra.Expression.Criterion(
					MEDICAL_SERVICE.siaMedicalServiceID,
					medicalServiceIDs,
					CriterionOperator.NotIn,
					true));
			}

			// Same performer rule as the list filter in CustomInitControls, but applied directly
			// to MEDICAL_SERVICE instead of through the link.
			PriteTra.Expression.Criteria mainCriteria = new PriteTra.Expression.Criteria(ConditionType.And);
			mainCriteria.Add(new Criterion(
				MEDICAL_SERVICE.sipPerformerLpu,
				new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)
			));
			PriteTra.Expression.Criteria subCriteria = new PriteTra.Expression.Criteria(ConditionType.Or);
			subCriteria.Add(new Criterion(
				MEDICAL_SERVICE.sipPerformerLpu,
				new ConstOperand(null)
			));
			subCriteria.Add(new Criterion(
				MEDICAL_SERVICE.siaIsCommonService,
				new ConstOperand(true)
			));
			mainCriteria.Add(subCriteria);
			
			
			// Keeps services with no end date or with an end date strictly after today's date from
			// LocalConfiguration; Greater is strict, so a service ending today is hidden and one
			// ending tomorrow is shown.
			PriteTra.Expression.Criteria dateEndFilter = new PriteTra.Expression.Criteria(ConditionType.Or);
			dateEndFilter.Add(new Criterion(
				new Path(MEDICAL_SERVICE.siaDateEnd),
				new ConstOperand(null)
			));
			dateEndFilter.Add(new Criterion(
				new Path(MEDICAL_SERVICE.siaDateEnd),
				new ConstOperand((AKUZ.Entities.LocalConfiguration.GetDateTime().Date)),
				CriterionOperator.Greater
			));
			hiddenFilter.Add(dateEndFilter);
			hiddenFilter.Add(mainCriteria);

			parameters.HiddenFilterLexem = hiddenFilter;
			
			// SaveListState is off, so this picker does not store its list state; only code and
			// name are fetched for each row.
			parameters.SaveListState = false;
			parameters.MultiSelect = true;

			PriteTra.Expression.PathsCollection fetchAttributes = new PriteTra.Expression.PathsCollection();
			fetchAttributes.Add(MEDICAL_SERVICE.siaCode);
			fetchAttributes.Add(MEDICAL_SERVICE.siaName);
			

			parameters.FetchAttributes = fetchAttributes;

			PriteTra.Common.QueryResult selectedObjects = (PriteTra.Common.QueryResult)PriteTra.Processes.UI.OpenListProcess.OpenListModalMultiSelect(parameters);

			// A null result leaves the collection unchanged; otherwise each selected service gets
			// exactly one new link.
			if (selectedObjects != null)
			{
				foreach (MEDICAL_SERVICE ms in selectedObjects)
				{
					MEDICAL_SERVICE_POINT_EXCHANGE_LINK link = (MEDICAL_SERVICE_POINT_EXCHANGE_LINK)PointExchangeClinicaldocument.MedicalServicePointExchangeLinks.AddNewChild();
					link.MedicalService = ms;
					e.DataObjects.Add(link);
				}
			}
			#endregion
		}

		/// <summary>
		/// Turning automatic forwarding off clears the post used for automatic creation, then locks
		/// the post picker; turning it on only unlocks the picker.
		/// </summary>
		private void AutomaticForwardingToLisCheckBox_OnEdited(object sender, System.EventArgs e)
		{
			if (!this.PointExchangeClinicaldocument.AutomaticForwardingToLis.Value)
			{
				this.PointExchangeClinicaldocument.AutoCreatePost = null;
			}
			
			PostLinkBox.ForceReadOnly = !this.PointExchangeClinicaldocument.AutomaticForwardingToLis.Value;
			this.PostLinkBox.RefreshData();
		}

		/// <summary>
		/// Opens a multi-select LPU_MAIN list and adds an LPU_POINT_EXCHANGE_LINK for each LPU
		/// chosen. Unlike the services handler, it marks the form dirty and refreshes the list
		/// itself instead of filling e.DataObjects.
		/// </summary>
		private void LpuPointExchangeDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			PriteTra.Common.UI.StandardListFormParameters ParametersOpen = new PriteTra.Common.UI.StandardListFormParameters();
			ParametersOpen.Entity = "AKUZ.LPU_MAIN";
			ParametersOpen.AutoSelectNewObject = true;
			ParametersOpen.Caption = "Выберите МО, которые могут отправлять направления на исследования в данную МО";
			ParametersOpen.MultiSelect = true;

			#region Установка фильтра на выбранные записи таблицы

			// Fetch attributes are whatever GetCollection returns for the LpuMain path from this
			// form's own required attributes.
			ParametersOpen.FetchAttributes = this.GetRequiredAttributes(null).GetCollection(new Path (POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain));

			// LPUs already linked are hidden by LpuID; with no links, no hidden filter is set.
			if (this.PointExchangeClinicaldocument.LpuPointExchangeLinks.Count > 0)
			{
				PriteTra.Expression.LexemList lpuIDList = new PriteTra.Expression.LexemList();
				foreach(BaseObject point in this.PointExchangeClinicaldocument.LpuPointExchangeLinks)
				{
					LPU_POINT_EXCHANGE_LINK lpuPointLink = (LPU_POINT_EXCHANGE_LINK)point;
					lpuIDList.Add(new ConstOperand(lpuPointLink.LpuMain.LpuID.Value));
				}

				PriteTra.Expression.Criteria table_LM_UR_Exists_Filter = new PriteTra.Expression.Criteria();
				table_LM_UR_Exists_Filter.Add(
					new Criterion(
					LPU_MAIN.siaLpuID,
					lpuIDList,
					CriterionOperator.NotIn,
					true));
				ParametersOpen.HiddenFilterLexem = table_LM_UR_Exists_Filter;
			}

			#endregion //Установка фильтра на выбранные записи таблицы

			// The result is handled as either a QueryResult of several LPUs or a single LPU_MAIN;
			// any other value, null included, adds nothing.
			object retObj = PriteTra.Processes.UI.OpenListProcess.Run(ParametersOpen, true);

			QueryResult lpuList = retObj as QueryResult;
			if (lpuList != null)
			{
				// An empty result adds no links and does not mark the form dirty.
				if (lpuList != null && lpuList.Count > 0)
				{
					foreach (LPU_MAIN lpu in lpuList)
					{
						LPU_POINT_EXCHANGE_LINK lpuPointLink = (LPU_POINT_EXCHANGE_LINK)this.PointExchangeClinicaldocument.LpuPointExchangeLinks.AddNewChild();

						lpuPointLink.LpuMain = lpu;
					}
					this.SetDirty();
					this.LpuPointExchangeDbcListView2.RefreshData();
				}
			}
			else
			{
				// Single-object branch: one link is added, then the form is marked dirty and the
				// list refreshed, as in the multi-row branch.
				LPU_MAIN lpu = retObj as LPU_MAIN;
				if(lpu != null)
				{
					LPU_POINT_EXCHANGE_LINK lpuPointLink = (LPU_POINT_EXCHANGE_LINK)this.PointExchangeClinicaldocument.LpuPointExchangeLinks.AddNewChild();

					lpuPointLink.LpuMain = lpu;
					this.SetDirty();
					this.LpuPointExchangeDbcListView2.RefreshData();
				}
			}
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit dispose; the base class is
			// called in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.NameLabel = new System.Windows.Forms.Label();
			this.CodeLabel = new System.Windows.Forms.Label();
			this.RabbitExchangeLabel = new System.Windows.Forms.Label();
			this.RabbitRoutingKeyLabel = new System.Windows.Forms.Label();
			this.RabbitQueueLabel = new System.Windows.Forms.Label();
			this.LpuMainLabel = new System.Windows.Forms.Label();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RabbitExchangeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RabbitRoutingKeyDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RabbitQueueDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.LpuMainLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.DivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			this.CodeSystemTextBox = new PriteTra.UI.DbcTextBox();
			this.RequiresSendingDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.RabbitServerDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.IsInternalCheckBox = new PriteTra.UI.DbcCheckBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.IsActiveDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.MedicalServiceListView = new PriteTra.UI.DbcListView2();
			this.DeleteMedicalServiceLabel = new System.Windows.Forms.LinkLabel();
			this.AddMedicalServiceLabel = new System.Windows.Forms.LinkLabel();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.PostLinkBox = new PriteTra.UI.PostLinkBox();
			this.label8 = new System.Windows.Forms.Label();
			this.AutomaticForwardingToLisCheckBox = new PriteTra.UI.DbcCheckBox();
			this.AutomaticForwardingFromLisCheckBox = new PriteTra.UI.DbcCheckBox();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.LpuPointExchangeDbcListView2 = new PriteTra.UI.DbcListView2();
			this.SubagentLabel = new System.Windows.Forms.Label();
			this.SubagentLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.SuspendLayout();
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(5, 59);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(32, 13);
			this.NameLabel.TabIndex = 4;
			this.NameLabel.Text = "Имя:";
			// 
			// CodeLabel
			// 
			this.CodeLabel.AutoSize = true;
			this.CodeLabel.Location = new System.Drawing.Point(5, 84);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new System.Drawing.Size(29, 13);
			this.CodeLabel.TabIndex = 6;
			this.CodeLabel.Text = "Код:";
			// 
			// RabbitExchangeLabel
			// 
			this.RabbitExchangeLabel.AutoSize = true;
			this.RabbitExchangeLabel.Location = new System.Drawing.Point(6, 25);
			this.RabbitExchangeLabel.Name = "RabbitExchangeLabel";
			this.RabbitExchangeLabel.Size = new System.Drawing.Size(138, 13);
			this.RabbitExchangeLabel.TabIndex = 0;
			this.RabbitExchangeLabel.Text = "Имя точки обмена Rabbit:";
			// 
			// RabbitRoutingKeyLabel
			// 
			this.RabbitRoutingKeyLabel.AutoSize = true;
			this.RabbitRoutingKeyLabel.Location = new System.Drawing.Point(6, 50);
			this.RabbitRoutingKeyLabel.Name = "RabbitRoutingKeyLabel";
			this.RabbitRoutingKeyLabel.Size = new System.Drawing.Size(123, 13);
			this.RabbitRoutingKeyLabel.TabIndex = 2;
			this.RabbitRoutingKeyLabel.Text = "Ключ к очереди Rabbit:";
			// 
			// RabbitQueueLabel
			// 
			this.RabbitQueueLabel.AutoSize = true;
			this.RabbitQueueLabel.Location = new System.Drawing.Point(6, 75);
			this.RabbitQueueLabel.Name = "RabbitQueueLabel";
			this.RabbitQueueLabel.Size = new System.Drawing.Size(87, 13);
			this.RabbitQueueLabel.TabIndex = 4;
			this.RabbitQueueLabel.Text = "Очередь Rabbit:";
			// 
			// LpuMainLabel
			// 
			this.LpuMainLabel.AutoSize = true;
			this.LpuMainLabel.Location = new System.Drawing.Point(5, 8);
			this.LpuMainLabel.Name = "LpuMainLabel";
			this.LpuMainLabel.Size = new System.Drawing.Size(27, 13);
			this.LpuMainLabel.TabIndex = 0;
			this.LpuMainLabel.Text = "МО:";
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.NameDbcTextBox.Location = new System.Drawing.Point(190, 56);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.NameDbcTextBox.TabIndex = 5;
			// 
			// CodeDbcTextBox
			// 
			this.CodeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.CodeDbcTextBox.Location = new System.Drawing.Point(190, 81);
			this.CodeDbcTextBox.Name = "CodeDbcTextBox";
			this.CodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.CodeDbcTextBox.TabIndex = 7;
			// 
			// RabbitExchangeDbcTextBox
			// 
			this.RabbitExchangeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.RabbitExchangeDbcTextBox.Location = new System.Drawing.Point(182, 22);
			this.RabbitExchangeDbcTextBox.Name = "RabbitExchangeDbcTextBox";
			this.RabbitExchangeDbcTextBox.Size = new System.Drawing.Size(218, 20);
			this.RabbitExchangeDbcTextBox.TabIndex = 1;
			// 
			// RabbitRoutingKeyDbcTextBox
			// 
			this.RabbitRoutingKeyDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.RabbitRoutingKeyDbcTextBox.Location = new System.Drawing.Point(182, 47);
			this.RabbitRoutingKeyDbcTextBox.Name = "RabbitRoutingKeyDbcTextBox";
			this.RabbitRoutingKeyDbcTextBox.Size = new System.Drawing.Size(218, 20);
			this.RabbitRoutingKeyDbcTextBox.TabIndex = 3;
			// 
			// RabbitQueueDbcTextBox
			// 
			this.RabbitQueueDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.RabbitQueueDbcTextBox.Location = new System.Drawing.Point(182, 72);
			this.RabbitQueueDbcTextBox.Name = "RabbitQueueDbcTextBox";
			this.RabbitQueueDbcTextBox.Size = new System.Drawing.Size(218, 20);
			this.RabbitQueueDbcTextBox.TabIndex = 5;
			// 
			// LpuMainLinkBox
			// 
			this.LpuMainLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.LpuMainLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LpuMainLinkBox.EnteredText = "";
			this.LpuMainLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.LpuMainLinkBox.ForceReadOnly = true;
			this.LpuMainLinkBox.Location = new System.Drawing.Point(190, 6);
			this.LpuMainLinkBox.Name = "LpuMainLinkBox";
			this.LpuMainLinkBox.Size = new System.Drawing.Size(224, 20);
			this.LpuMainLinkBox.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(5, 34);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Отделение:";
			// 
			// DivisionLinkBox
			// 
			this.DivisionLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.DivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DivisionLinkBox.EnteredText = "";
			this.DivisionLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DivisionLinkBox.Location = new System.Drawing.Point(190, 32);
			this.DivisionLinkBox.Name = "DivisionLinkBox";
			this.DivisionLinkBox.Size = new System.Drawing.Size(224, 20);
			this.DivisionLinkBox.TabIndex = 3;
			this.DivisionLinkBox.OnSelecting += new System.EventHandler(this.DivisionLinkBox_OnSelecting);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(5, 279);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(179, 28);
			this.label2.TabIndex = 11;
			this.label2.Text = "Кодовая система для параметров исследования:";
			// 
			// CodeSystemTextBox
			// 
			this.CodeSystemTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.CodeSystemTextBox.Location = new System.Drawing.Point(190, 284);
			this.CodeSystemTextBox.Name = "CodeSystemTextBox";
			this.CodeSystemTextBox.Size = new System.Drawing.Size(224, 20);
			this.CodeSystemTextBox.TabIndex = 12;
			// 
			// RequiresSendingDbcCheckBox
			// 
			this.RequiresSendingDbcCheckBox.AutoSize = true;
			this.RequiresSendingDbcCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.RequiresSendingDbcCheckBox.Location = new System.Drawing.Point(4, 130);
			this.RequiresSendingDbcCheckBox.Name = "RequiresSendingDbcCheckBox";
			this.RequiresSendingDbcCheckBox.Size = new System.Drawing.Size(129, 17);
			this.RequiresSendingDbcCheckBox.TabIndex = 10;
			this.RequiresSendingDbcCheckBox.Text = "Требуется отправка";
			this.RequiresSendingDbcCheckBox.UseVisualStyleBackColor = true;
			this.RequiresSendingDbcCheckBox.CheckedChanged += new System.EventHandler(this.RequiresSendingDbcCheckBox_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.RabbitServerDbcTextBox);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.RabbitExchangeLabel);
			this.groupBox1.Controls.Add(this.RabbitQueueDbcTextBox);
			this.groupBox1.Controls.Add(this.RabbitQueueLabel);
			this.groupBox1.Controls.Add(this.RabbitRoutingKeyDbcTextBox);
			this.groupBox1.Controls.Add(this.RabbitRoutingKeyLabel);
			this.groupBox1.Controls.Add(this.RabbitExchangeDbcTextBox);
			this.groupBox1.Location = new System.Drawing.Point(8, 130);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(406, 146);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.label4.Location = new System.Drawing.Point(1, 120);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(407, 13);
			this.label4.TabIndex = 8;
			this.label4.Text = "Формат сервера: \"server=имя сервера;user=имя пользователя;password=пароль\"";
			// 
			// RabbitServerDbcTextBox
			// 
			this.RabbitServerDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.RabbitServerDbcTextBox.Location = new System.Drawing.Point(182, 97);
			this.RabbitServerDbcTextBox.Name = "RabbitServerDbcTextBox";
			this.RabbitServerDbcTextBox.Size = new System.Drawing.Size(218, 20);
			this.RabbitServerDbcTextBox.TabIndex = 7;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 101);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(81, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Сервер Rabbit:";
			// 
			// IsInternalCheckBox
			// 
			this.IsInternalCheckBox.AutoSize = true;
			this.IsInternalCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.IsInternalCheckBox.Location = new System.Drawing.Point(4, 107);
			this.IsInternalCheckBox.Name = "IsInternalCheckBox";
			this.IsInternalCheckBox.Size = new System.Drawing.Size(256, 17);
			this.IsInternalCheckBox.TabIndex = 8;
			this.IsInternalCheckBox.Text = "Точка обмена для использования внутри МО";
			this.IsInternalCheckBox.UseVisualStyleBackColor = true;
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Location = new System.Drawing.Point(4, 4);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(432, 345);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.IsActiveDbcCheckBox);
			this.tabPage1.Controls.Add(this.RequiresSendingDbcCheckBox);
			this.tabPage1.Controls.Add(this.LpuMainLabel);
			this.tabPage1.Controls.Add(this.IsInternalCheckBox);
			this.tabPage1.Controls.Add(this.LpuMainLinkBox);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.CodeDbcTextBox);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.CodeLabel);
			this.tabPage1.Controls.Add(this.CodeSystemTextBox);
			this.tabPage1.Controls.Add(this.NameDbcTextBox);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.NameLabel);
			this.tabPage1.Controls.Add(this.DivisionLinkBox);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(424, 319);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Основные данные";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// IsActiveDbcCheckBox
			// 
			this.IsActiveDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.IsActiveDbcCheckBox.AutoSize = true;
			this.IsActiveDbcCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.IsActiveDbcCheckBox.Location = new System.Drawing.Point(340, 107);
			this.IsActiveDbcCheckBox.Name = "IsActiveDbcCheckBox";
			this.IsActiveDbcCheckBox.Size = new System.Drawing.Size(74, 17);
			this.IsActiveDbcCheckBox.TabIndex = 9;
			this.IsActiveDbcCheckBox.Text = "Активная";
			this.IsActiveDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.MedicalServiceListView);
			this.tabPage2.Controls.Add(this.DeleteMedicalServiceLabel);
			this.tabPage2.Controls.Add(this.AddMedicalServiceLabel);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(424, 319);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Услуги";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// MedicalServiceListView
			// 
			this.MedicalServiceListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.MedicalServiceListView.CanOpenObjects = true;
			this.MedicalServiceListView.ForceReadOnly = false;
			this.MedicalServiceListView.FullRowSelect = true;
			this.MedicalServiceListView.GridLines = true;
			this.MedicalServiceListView.HideSelection = false;
			this.MedicalServiceListView.Location = new System.Drawing.Point(6, 19);
			this.MedicalServiceListView.Name = "MedicalServiceListView";
			this.MedicalServiceListView.OwnerDraw = true;
			this.MedicalServiceListView.SelectedObject = null;
			this.MedicalServiceListView.ShowItemToolTips = true;
			this.MedicalServiceListView.Size = new System.Drawing.Size(412, 294);
			this.MedicalServiceListView.StyleType = null;
			this.MedicalServiceListView.TabIndex = 3;
			this.MedicalServiceListView.UseCompatibleStateImageBehavior = false;
			this.MedicalServiceListView.View = System.Windows.Forms.View.Details;
			this.MedicalServiceListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.MedicalServiceListView_OnAdd);
			// 
			// DeleteMedicalServiceLabel
			// 
			this.DeleteMedicalServiceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DeleteMedicalServiceLabel.AutoSize = true;
			this.DeleteMedicalServiceLabel.Location = new System.Drawing.Point(368, 3);
			this.DeleteMedicalServiceLabel.Name = "DeleteMedicalServiceLabel";
			this.DeleteMedicalServiceLabel.Size = new System.Drawing.Size(50, 13);
			this.DeleteMedicalServiceLabel.TabIndex = 1;
			this.DeleteMedicalServiceLabel.TabStop = true;
			this.DeleteMedicalServiceLabel.Text = "Удалить";
			// 
			// AddMedicalServiceLabel
			// 
			this.AddMedicalServiceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddMedicalServiceLabel.AutoSize = true;
			this.AddMedicalServiceLabel.Location = new System.Drawing.Point(305, 3);
			this.AddMedicalServiceLabel.Name = "AddMedicalServiceLabel";
			this.AddMedicalServiceLabel.Size = new System.Drawing.Size(57, 13);
			this.AddMedicalServiceLabel.TabIndex = 0;
			this.AddMedicalServiceLabel.TabStop = true;
			this.AddMedicalServiceLabel.Text = "Добавить";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.SubagentLinkBox);
			this.tabPage3.Controls.Add(this.SubagentLabel);
			this.tabPage3.Controls.Add(this.PostLinkBox);
			this.tabPage3.Controls.Add(this.label8);
			this.tabPage3.Controls.Add(this.AutomaticForwardingToLisCheckBox);
			this.tabPage3.Controls.Add(this.AutomaticForwardingFromLisCheckBox);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(424, 319);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Автоматизация";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// PostLinkBox
			// 
			this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostLinkBox.EnteredText = "";
			this.PostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PostLinkBox.ForceReadOnly = true;
			this.PostLinkBox.Location = new System.Drawing.Point(5, 51);
			this.PostLinkBox.Name = "PostLinkBox";
			this.PostLinkBox.Size = new System.Drawing.Size(409, 20);
			this.PostLinkBox.TabIndex = 14;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 26);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(300, 13);
			this.label8.TabIndex = 13;
			this.label8.Text = "Должность для автоматического создания направлений:";
			// 
			// AutomaticForwardingToLisCheckBox
			// 
			this.AutomaticForwardingToLisCheckBox.AutoSize = true;
			this.AutomaticForwardingToLisCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.AutomaticForwardingToLisCheckBox.Location = new System.Drawing.Point(6, 6);
			this.AutomaticForwardingToLisCheckBox.Name = "AutomaticForwardingToLisCheckBox";
			this.AutomaticForwardingToLisCheckBox.Size = new System.Drawing.Size(273, 17);
			this.AutomaticForwardingToLisCheckBox.TabIndex = 10;
			this.AutomaticForwardingToLisCheckBox.Text = "Автоматическая пересылка направлений в ЛИС";
			this.AutomaticForwardingToLisCheckBox.UseVisualStyleBackColor = true;
			this.AutomaticForwardingToLisCheckBox.OnEdited += new System.EventHandler(this.AutomaticForwardingToLisCheckBox_OnEdited);
			// 
			// AutomaticForwardingFromLisCheckBox
			// 
			this.AutomaticForwardingFromLisCheckBox.AutoSize = true;
			this.AutomaticForwardingFromLisCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.AutomaticForwardingFromLisCheckBox.Location = new System.Drawing.Point(6, 77);
			this.AutomaticForwardingFromLisCheckBox.Name = "AutomaticForwardingFromLisCheckBox";
			this.AutomaticForwardingFromLisCheckBox.Size = new System.Drawing.Size(276, 17);
			this.AutomaticForwardingFromLisCheckBox.TabIndex = 9;
			this.AutomaticForwardingFromLisCheckBox.Text = "Автоматическая пересылка результатов из ЛИС";
			this.AutomaticForwardingFromLisCheckBox.UseVisualStyleBackColor = true;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.LpuPointExchangeDbcListView2);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(424, 319);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Направляющие МО";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// LpuPointExchangeDbcListView2
			// 
			this.LpuPointExchangeDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LpuPointExchangeDbcListView2.ForceReadOnly = false;
			this.LpuPointExchangeDbcListView2.FullRowSelect = true;
			this.LpuPointExchangeDbcListView2.GridLines = true;
			this.LpuPointExchangeDbcListView2.HideSelection = false;
			this.LpuPointExchangeDbcListView2.Location = new System.Drawing.Point(0, 0);
			this.LpuPointExchangeDbcListView2.Name = "LpuPointExchangeDbcListView2";
			this.LpuPointExchangeDbcListView2.OwnerDraw = true;
			this.LpuPointExchangeDbcListView2.SelectedObject = null;
			this.LpuPointExchangeDbcListView2.ShowItemToolTips = true;
			this.LpuPointExchangeDbcListView2.Size = new System.Drawing.Size(424, 319);
			this.LpuPointExchangeDbcListView2.StyleType = null;
			this.LpuPointExchangeDbcListView2.TabIndex = 4;
			this.LpuPointExchangeDbcListView2.UseCompatibleStateImageBehavior = false;
			this.LpuPointExchangeDbcListView2.View = System.Windows.Forms.View.Details;
			this.LpuPointExchangeDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.LpuPointExchangeDbcListView2_OnAdd);
			// 
			// SubagentLabel
			// 
			this.SubagentLabel.AutoSize = true;
			this.SubagentLabel.Location = new System.Drawing.Point(6, 108);
			this.SubagentLabel.Name = "SubagentLabel";
			this.SubagentLabel.Size = new System.Drawing.Size(338, 13);
			this.SubagentLabel.TabIndex = 15;
			this.SubagentLabel.Text = "Данные субагента для печати чеков с услугами из точки обмена";
			// 
			// SubagentLinkBox
			// 
			this.SubagentLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SubagentLinkBox.EnteredText = "";
			this.SubagentLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.SubagentLinkBox.Location = new System.Drawing.Point(9, 134);
			this.SubagentLinkBox.Name = "SubagentLinkBox";
			this.SubagentLinkBox.Size = new System.Drawing.Size(405, 20);
			this.SubagentLinkBox.TabIndex = 16;
			// 
			// PointExchangeClinicaldocumentForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(436, 349);
			this.Name = "PointExchangeClinicaldocumentForm";
			this.Size = new System.Drawing.Size(436, 349);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
