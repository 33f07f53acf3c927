/*
 * Lets the user edit one service row of an ambulance event, and optionally record its result with
 * a list of performers. CustomInitControls binds each control to an attribute path of the bound
 * EVENT_SERVICE; the result fields bind through the result link. RefreshData is the central
 * recompute step, and every edit handler ends up calling it. It picks a default contract, decides
 * which controls are locked, rebuilds the medical-service filter, and syncs the result checkbox.
 * The internalUpdate flag lets RefreshData set that checkbox without running its handler, which
 * would otherwise create or delete the result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI.Common;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Interfaces;
using VCLib.Extensions.BaseObject;
using System.Linq;
using VCLib.Extensions;
using VCLib.WinForms.Classes;
using VCLib.WinForms.DataControls.Common;
using VCLib.WinForms.Common;

namespace AKUZ.Client
{
	public class EventServiceForm2 : AKUZDataForm
	{
		/// <summary>
		/// The service row this form edits, cast from the bound data object; every handler reads
		/// and writes through it.
		/// </summary>
		private EVENT_SERVICE EventService { get { return (EVENT_SERVICE)this.DataObjectAtPath; } }

		/// <summary>
		/// Set only while RefreshData changes AddCheckBox, so AddCheckBox_CheckedChanged ignores
		/// that programmatic change.
		/// </summary>
		private bool internalUpdate = false;

		public EventServiceForm2()
		{
			this.InitializeComponent();
		}

		#region Initialization

		protected override void CustomInitControls()
		{
			this.ContractAkuzLinkBox.SetDataPath(EVENT_SERVICE.sipContract);
			Connect(this.ContractAkuzLinkBox);

			this.MedicalServiceAKUZLinkBox.SetDataPath(EVENT_SERVICE.sipMedicalService);
			// Starting filter that offers only services performed by the main LPU; RefreshData
			// replaces it once a contract is chosen on a new service.
			this.MedicalServiceAKUZLinkBox.HiddenFilter = new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(LocalConfiguration.LpuMain));
			Connect(this.MedicalServiceAKUZLinkBox);

			this.EventServiceCountdbcNumericUpDown.SetDataPath(EVENT_SERVICE.siaServiceCount);
			Connect(this.EventServiceCountdbcNumericUpDown);

			this.CostDbcTextBox.SetDataPath(EVENT_SERVICE.siaCost);
			Connect(this.CostDbcTextBox);

			this.TotalCostTextBox.SetDataPath(EVENT_SERVICE.siaServiceTotalCost);
			Connect(this.TotalCostTextBox);

			this.DiscountSumDbcTextBox.SetDataPath(EVENT_SERVICE.siaDiscountSum);
			Connect(this.DiscountSumDbcTextBox);

			this.EventServicePostLinkBox.SetDataPath(new Path(EVENT_SERVICE.sipPost));
			Connect(this.EventServicePostLinkBox);

			#region Performers

			// Performer rows are single-select, show date and post name, are sorted by date, and
			// use the two link labels for add and delete.
			EventServicePerformersListView.SetDataPath(new Path(EVENT_SERVICE.sicEventServicePerformers));
			EventServicePerformersListView.MultiSelect = false;

			PathsList attributes = new PathsList();
			attributes.Add(new Path(EVENT_SERVICE_PERFORMER.siaDate));
			attributes.Add(new Path(EVENT_SERVICE_PERFORMER.sipPost, BaseObject.SSDisplayName));

			EventServicePerformersListView.Attributes = attributes;
			EventServicePerformersListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(EVENT_SERVICE_PERFORMER.siaDate));
			EventServicePerformersListView.SetAddButton(this.addLinkLabel);
			EventServicePerformersListView.SetDelButton(this.DelLinkLabel);

			Connect(this.EventServicePerformersListView);
			// Cleared after Connect, so no image list is in effect on the performers list.
			this.EventServicePerformersListView.SmallImageList = null;
			#endregion

			#region EventServiceResult
			// The result controls all bind through the result link, and SetForceReadOnly locks
			// them while no result exists.
			this.StatusComboBox.SetDataPath(new Path(EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.sichStatus));
			Connect(this.StatusComboBox);

			this.ServiceCodeDbcTextBox.SetDataPath(new Path(EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.siaServiceCode));
			Connect(this.ServiceCodeDbcTextBox);

			this.ServiceNameDbcTextBox.SetDataPath(new Path(EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.siaServiceName));
			Connect(this.ServiceNameDbcTextBox);

			this.ServiceCountNumBox.SetDataPath(new Path(EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.siaServiceCount));
			Connect(this.ServiceCountNumBox);

			this.CostAKUZNumBox.SetDataPath(new Path(EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.siaCost));
			Connect(this.CostAKUZNumBox);

			this.MkbLinkBox.SetDataPath(new Path(EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.siaMkb));
			// Fetches the MKB name with the selection, because MkbLinkBox_OnEdited copies that
			// name into the diagnosis.
			this.MkbLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
			Connect(this.MkbLinkBox);

			this.DiagnosisDbcTextBox.SetDataPath(new Path(EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.siaDiagnosis));
			Connect(this.DiagnosisDbcTextBox);

			this.CommentDbcTextBox.SetDataPath(new Path(EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.siaComment));
			Connect(this.CommentDbcTextBox);

			this.DateAKUZDateBox3.SetDataPath(new Path(EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.siaDate));
			Connect(this.DateAKUZDateBox3);

			this.PostAKUZLinkBox.SetDataPath(new Path(EVENT_SERVICE.silEventServiceResult, EVENT_SERVICE_RESULT.sipPost));
			Connect(this.PostAKUZLinkBox);
			#endregion
		}

		/// <summary>
		/// Recomputes defaults, locks and filters from the current service state, then lets the
		/// base class refresh the bound controls.
		/// </summary>
		public override void RefreshData()
		{
			// Only syncs unchecked to checked for an existing result; the flag stops the handler
			// from treating this as a user request.
			if (this.EventService.EventServiceResult != null && !this.AddCheckBox.Checked)
			{
				this.internalUpdate = true;
				try
				{
					this.AddCheckBox.Checked = true;
				}
				finally
				{
					this.internalUpdate = false;
				}
			}

			// Gathers the distinct contracts of all services on the event, counting a null
			// contract as a value too. For example, contracts A and A give one distinct value, so
			// the new service gets A; A and B give two, so nothing is chosen.
			if (this.EventService.IsNew && this.EventService.Contract == null)
			{
				List<PAID_SERVICE_CONTRACT> uniqContracts = new List<PAID_SERVICE_CONTRACT>();

				foreach (EVENT_SERVICE es in this.EventService.AmbulanceEvent.EventServices)
				{
					if (!uniqContracts.Contains(es.Contract))
					{
						uniqContracts.Add(es.Contract);
					}
				}

				// Если контракт только один, то выбираем его у новой услуги
				if (uniqContracts.Count == 1)
				{
					this.EventService.Contract = uniqContracts[0];
				}
			}

			// An existing service keeps its contract locked and its performers editable. A new
			// service with no contract gets an editable contract and locked performers. Otherwise,
			// performers are locked until a medical service is picked.
			if (!this.EventService.IsNew)
			{
				this.ContractAkuzLinkBox.ForceReadOnly = true;
				this.EventServicePerformersListView.ForceReadOnly = false;
			}
			else if (this.EventService.Contract == null)
			{
				this.ContractAkuzLinkBox.ForceReadOnly = false;
				this.EventServicePerformersListView.ForceReadOnly = true;
			}
			else
			{
				this.EventServicePerformersListView.ForceReadOnly = this.EventService.MedicalService == null;

				Criteria hiddenFilter = new Criteria();

				// For an organisation contract, only the medical services listed in that contract
				// can be chosen.
				if (this.EventService.Contract is ORG_CONTRACT)
				{
					ORG_CONTRACT contract = (ORG_CONTRACT)this.EventService.Contract;
					Guid[] medicalServiceIdArray = new Guid[contract.ContractMedicalServices.Count];

					for (int i = 0; i < contract.ContractMedicalServices.Count; i++)
					{
						// Each contract service must have a medical service with a non-null ID, or
						// this line throws.
						medicalServiceIdArray[i] = ((CONTRACT_SERVICE)contract.ContractMedicalServices[i]).MedicalService.MedicalServiceID.Value;
					}

					hiddenFilter.
						Add(new Criterion(MEDICAL_SERVICE.siaMedicalServiceID, new ConstOperand(medicalServiceIdArray), CriterionOperator.In));
				}

				// Builds the expression PayType AND paymentType and keeps services where it equals
				// paymentType, so every bit of the payment type must be set. For example, with
				// PayType 6 and payment type 2, 6 AND 2 is 2, so the service is kept; with payment
				// type 1, 6 AND 1 is 0, so it is excluded.
				MathOperator mediService = new MathOperator();
				mediService.Sign = MathOperator.MathOperationTypeToString(MathOperationType.BitAnd);
				mediService.Childs.Add(new Path(MEDICAL_SERVICE.sichPayType));
				mediService.Childs.Add(new ConstOperand((int)this.EventService.GetPaymentType()));

				hiddenFilter.Add(new Criterion(mediService, new ConstOperand((int)this.EventService.GetPaymentType())));

				// Replaces the LPU filter set during init, so only the criteria built here apply
				// from now on.
				this.MedicalServiceAKUZLinkBox.HiddenFilter = hiddenFilter;
			}

			// With no result, the service fields stay editable and the result fields are locked;
			// once a result exists, this is reversed.
			this.SetForceReadOnly(this.EventService.EventServiceResult == null);

			// Called last, after the flags and filters above are set.
			base.RefreshData();
		}

		/// <summary>
		/// Adds the paths the handlers read: cost, code and name for the result snapshot, event
		/// date for the price lookup, and sibling contracts for the default and the contract
		/// filter. It also adds, through type steps, the contract's service list and its cost
		/// category.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);
			pc.Add(new Path(EVENT_SERVICE.siaCost));
			pc.Add(new Path(EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
			pc.Add(new Path(EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
			pc.Add(new Path(EVENT_SERVICE.sipAmbulanceEvent, EVENT_BASE.siaEventDate));
			pc.Add(new Path(EVENT_SERVICE.sipAmbulanceEvent, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sicEventServicePerformers));
			pc.Add(new Path(EVENT_SERVICE.sipAmbulanceEvent, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sipContract, BaseObject.SSDisplayName));
			pc.Add(new Path(EVENT_SERVICE.sipAmbulanceEvent, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sipContract, new StepAs("AKUZ.ORG_CONTRACT"), PAID_SERVICE_CONTRACT.sicContractMedicalServices, CONTRACT_SERVICE.sipMedicalService));
			pc.Add(new Path(EVENT_SERVICE.sipAmbulanceEvent, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sipContract, new StepAs("AKUZ.PHYSICAL_CONTRACT"), PAID_SERVICE_CONTRACT.sipCostCategory));
			pc.Add(new Path(EVENT_SERVICE.sipContract, BaseObject.SSDisplayName));
			pc.Add(new Path(EVENT_SERVICE.sipContract, new StepAs("AKUZ.ORG_CONTRACT"), PAID_SERVICE_CONTRACT.sicContractMedicalServices, CONTRACT_SERVICE.sipMedicalService));
			pc.Add(new Path(EVENT_SERVICE.sipContract, new StepAs("AKUZ.PHYSICAL_CONTRACT"), PAID_SERVICE_CONTRACT.sipCostCategory));
			return pc;
		}

		/// <summary>
		/// fr is true when no result exists. The service fields are then editable and the result
		/// fields read-only, and the button caption switches between the enter-result and
		/// delete-result texts.
		/// </summary>
		private void SetForceReadOnly(bool fr)
		{
			this.MedicalServiceAKUZLinkBox.ForceReadOnly = !fr;
			this.EventServiceCountdbcNumericUpDown.ForceReadOnly = !fr;
			this.CostDbcTextBox.ForceReadOnly = !fr;

			// A result can be added or removed only once a medical service is chosen, which
			// AddEventServiceResultFor needs.
			this.AddCheckBox.Enabled = this.EventService.MedicalService != null;

			if (fr)
			{
				this.AddCheckBox.Text = "Ввести результат оказания услуги";
			}
			else
			{
				this.AddCheckBox.Text = "Удалить результат оказания услуги";
			}

			this.MkbLinkBox.ForceReadOnly = fr;
			this.StatusComboBox.ForceReadOnly = fr;
			this.DiagnosisDbcTextBox.ForceReadOnly = fr;
			this.CommentDbcTextBox.ForceReadOnly = fr;
			this.DateAKUZDateBox3.ForceReadOnly = fr;
			this.PostAKUZLinkBox.ForceReadOnly = fr;
		}
		#endregion

		#region Events
		private void MkbLinkBox_OnEdited(object sender, EventArgs e)
		{
			// Copies the chosen MKB name into the diagnosis, or clears it when the selection is
			// empty. This relies on a result existing, which holds because these controls are
			// locked otherwise.
			MKB mkb = (MKB)this.MkbLinkBox.SelectedObject;

			if (mkb != null)
			{
				this.EventService.EventServiceResult.Diagnosis.Value = mkb.Name.Value;
			}
			else
			{
				this.EventService.EventServiceResult.Diagnosis.Value = null;
			}

			this.DiagnosisDbcTextBox.RefreshData();
		}

		/// <summary>
		/// A user toggle either creates the result together with one performer row, or removes the
		/// result and every performer row. The form is then marked dirty and recomputed.
		/// </summary>
		private void AddCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.internalUpdate)
			{
				if (this.EventService.EventServiceResult == null)
				{
					// Добавляем результат оказания услуги
					AddEventServiceResultFor(this.EventService);
				}
				else
				{
					// Удаляем результат оказания услуги
					this.EventService.EventServiceResult = null;
					// Deleting also clears performers added by hand, not only the one created with
					// the result.
					this.EventService.EventServicePerformers.RemoveAll();
				}

				this.SetDirty();
				this.RefreshData();
			}
		}

		/// <summary>
		/// Добавление результата оказания услуги
		/// </summary>
		public static void AddEventServiceResultFor(EVENT_SERVICE es)
		{
			// Snapshots count, code, name and cost from the service into a new result, with status
			// Created, today's date and a clone of the current post. It needs es.MedicalService to
			// be non-null.
			EVENT_SERVICE_RESULT esr = (EVENT_SERVICE_RESULT)BaseObject.GetInstance(EVENT_SERVICE_RESULT._Entity, true);
			esr.Status.Value = (int)EventServiceResultStatus.Created;

			esr.ServiceCount.Value = es.ServiceCount.Value;
			esr.ServiceCode.Value = es.MedicalService.Code.Value;
			esr.ServiceName.Value = es.MedicalService.Name.Value;
			esr.Cost.Value = es.Cost.Value;

			esr.Date.Value = LocalConfiguration.GetDateTime().Date;
			esr.Post = (POST)LocalConfiguration.CurrentPost.Clone();

			// When that module is loaded, a fixed MKB code and diagnosis text are filled in ahead
			// of time.
			if (MigratoryCenterClientModule.IsLoaded())
			{
				esr.Mkb.Value = "Z00.0";
				esr.Diagnosis.Value = "Общий медицинский осмотр";
			}

			es.EventServiceResult = esr;

			// Adds one performer row that takes its creation time, date and post from the result,
			// with the current user as creator.
			EVENT_SERVICE_PERFORMER esp = (EVENT_SERVICE_PERFORMER)es.EventServicePerformers.AddNewChild();

			esp.CreationDateTime.Value = esr.CreationDateTime.Value;
			esp.Date.Value = esr.Date.Value;
			esp.Comment.Value = "Основной исполнитель услуги";
			esp.CreatorUser = LocalConfiguration.CurrentUser;
			esp.Post = esr.Post;
		}

		/// <summary>
		/// Before choosing, limits the contracts offered to those already used by services on the
		/// same event. Duplicate IDs are harmless for the In test.
		/// </summary>
		private void ContractAkuzLinkBox_OnSelecting(object sender, EventArgs e)
		{
			List<Guid> uniqContractsIds = new List<Guid>();

			foreach (EVENT_SERVICE es in this.EventService.AmbulanceEvent.EventServices)
			{
				if (es.Contract != null)
				{
					uniqContractsIds.Add(es.Contract.ContractID.Value);
				}
			}

			if (uniqContractsIds.Count == 0)
			{
				// With no contracts gathered, the filter compares the ID with a null constant
				// instead of using an empty In list.
				this.ContractAkuzLinkBox.HiddenFilter = new Criterion(CONTRACT.siaContractID, new ConstOperand(null));
			}
			else
			{
				this.ContractAkuzLinkBox.HiddenFilter =
					new Criterion(new Path(CONTRACT.siaContractID), new ConstOperand(uniqContractsIds.ToArray()), CriterionOperator.In);
			}
		}

		/// <summary>
		/// A contract change affects the default, the locks and the service filter, so everything
		/// is recomputed.
		/// </summary>
		private void ContractAkuzLinkBox_OnEdited(object sender, EventArgs e)
		{
			this.RefreshData();
		}

		/// <summary>
		/// Clearing the service zeroes both cost fields. Choosing one prices it at the event date,
		/// with the contract's cost category and the main LPU ID, and copies that price into CostD.
		/// </summary>
		private void MedicalServiceAKUZLinkBox_OnEdited(object sender, EventArgs e)
		{
			//Копирование услуги, чтобы его состояние не загрязнялось
			if (this.EventService.MedicalService == null)
			{
				this.EventService.Cost.Value = 0;
				this.EventService.CostD.Value = 0;
			}
			else
			{
				MEDICAL_SERVICE medicalService = this.EventService.MedicalService.GetTheSame<MEDICAL_SERVICE>();
				var contract = (PAID_SERVICE_CONTRACT)(PHYSICAL_CONTRACT)this.ContractAkuzLinkBox.SelectedObject;
				// Casts EventDate to DateTime, so a null event date throws here.
				this.EventService.Cost.Value = medicalService.GetCurrentCost((DateTime)this.EventService.AmbulanceEvent.EventDate.Value, contract.CostCategory.CostCategoryID.Value, LocalConfiguration.LpuMain.LpuID.Value);
				this.EventService.CostD.Value = this.EventService.Cost.Value;
			}

			this.RefreshData();
		}

		/// <summary>
		/// Also wired to CostDbcTextBox; it only redisplays the discount and total, whose values
		/// come from their bound attributes.
		/// </summary>
		private void EventServiceCountdbcNumericUpDown_OnEdited(object sender, EventArgs e)
		{
			this.DiscountSumDbcTextBox.RefreshData();
			this.TotalCostTextBox.RefreshData();
		}
		#endregion

		#region Designer-generated Code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.CostLabel = new System.Windows.Forms.Label();
			this.ServiceCodeLabel = new System.Windows.Forms.Label();
			this.ServiceNameLabel = new System.Windows.Forms.Label();
			this.CostAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.ServiceCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ServiceNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label59 = new System.Windows.Forms.Label();
			this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.label17 = new System.Windows.Forms.Label();
			this.PostAKUZLinkBox = new PriteTra.UI.PostLinkBox();
			this.DateAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
			this.label8 = new System.Windows.Forms.Label();
			this.StatusComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label7 = new System.Windows.Forms.Label();
			this.EventServiceResultGroupBox = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.AddCheckBox = new System.Windows.Forms.CheckBox();
			this.ServiceCountNumBox = new PriteTra.UI.AKUZNumBox();
			this.RecordsGroupBox = new System.Windows.Forms.GroupBox();
			this.DelLinkLabel = new System.Windows.Forms.LinkLabel();
			this.addLinkLabel = new System.Windows.Forms.LinkLabel();
			this.EventServicePerformersListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.MedicalServiceAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.MedicalServiceLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.ContractAkuzLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			this.EventServiceCountdbcNumericUpDown = new PriteTra.UI.DbcNumericUpDown();
			this.CostDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.TotalCostTextBox = new PriteTra.UI.DbcTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.DiscountSumDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EventServicePostLinkBox = new PriteTra.UI.PostLinkBox();
			this.label10 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.EventServiceResultGroupBox.SuspendLayout();
			this.RecordsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.EventServiceCountdbcNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// CostLabel
			// 
			this.CostLabel.AutoSize = true;
			this.CostLabel.Location = new System.Drawing.Point(277, 73);
			this.CostLabel.Name = "CostLabel";
			this.CostLabel.Size = new System.Drawing.Size(62, 13);
			this.CostLabel.TabIndex = 5;
			this.CostLabel.Text = "Стоимость";
			// 
			// ServiceCodeLabel
			// 
			this.ServiceCodeLabel.AutoSize = true;
			this.ServiceCodeLabel.Location = new System.Drawing.Point(12, 70);
			this.ServiceCodeLabel.Name = "ServiceCodeLabel";
			this.ServiceCodeLabel.Size = new System.Drawing.Size(29, 13);
			this.ServiceCodeLabel.TabIndex = 7;
			this.ServiceCodeLabel.Text = "Код:";
			// 
			// ServiceNameLabel
			// 
			this.ServiceNameLabel.AutoSize = true;
			this.ServiceNameLabel.Location = new System.Drawing.Point(12, 95);
			this.ServiceNameLabel.Name = "ServiceNameLabel";
			this.ServiceNameLabel.Size = new System.Drawing.Size(86, 13);
			this.ServiceNameLabel.TabIndex = 9;
			this.ServiceNameLabel.Text = "Наименование:";
			// 
			// CostAKUZNumBox
			// 
			this.CostAKUZNumBox.Editing = false;
			this.CostAKUZNumBox.ForceReadOnly = true;
			this.CostAKUZNumBox.Location = new System.Drawing.Point(347, 70);
			this.CostAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.CostAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.CostAKUZNumBox.Name = "CostAKUZNumBox";
			this.CostAKUZNumBox.Size = new System.Drawing.Size(63, 20);
			this.CostAKUZNumBox.TabIndex = 6;
			// 
			// ServiceCodeDbcTextBox
			// 
			this.ServiceCodeDbcTextBox.ForceReadOnly = true;
			this.ServiceCodeDbcTextBox.Location = new System.Drawing.Point(117, 70);
			this.ServiceCodeDbcTextBox.Name = "ServiceCodeDbcTextBox";
			this.ServiceCodeDbcTextBox.Size = new System.Drawing.Size(84, 20);
			this.ServiceCodeDbcTextBox.TabIndex = 8;
			// 
			// ServiceNameDbcTextBox
			// 
			this.ServiceNameDbcTextBox.ForceReadOnly = true;
			this.ServiceNameDbcTextBox.Location = new System.Drawing.Point(117, 95);
			this.ServiceNameDbcTextBox.Name = "ServiceNameDbcTextBox";
			this.ServiceNameDbcTextBox.Size = new System.Drawing.Size(349, 20);
			this.ServiceNameDbcTextBox.TabIndex = 10;
			// 
			// DiagnosisDbcTextBox
			// 
			this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(117, 147);
			this.DiagnosisDbcTextBox.Multiline = true;
			this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
			this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(349, 63);
			this.DiagnosisDbcTextBox.TabIndex = 14;
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Location = new System.Drawing.Point(12, 124);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(30, 13);
			this.label59.TabIndex = 11;
			this.label59.Text = "МКБ";
			this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// MkbLinkBox
			// 
			this.MkbLinkBox.EnteredText = "";
			this.MkbLinkBox.Location = new System.Drawing.Point(117, 121);
			this.MkbLinkBox.Name = "MkbLinkBox";
			this.MkbLinkBox.Size = new System.Drawing.Size(104, 20);
			this.MkbLinkBox.TabIndex = 12;
			this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(12, 150);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(51, 13);
			this.label17.TabIndex = 13;
			this.label17.Text = "Диагноз";
			// 
			// PostAKUZLinkBox
			// 
			this.PostAKUZLinkBox.EnteredText = "";
			this.PostAKUZLinkBox.Location = new System.Drawing.Point(227, 294);
			this.PostAKUZLinkBox.Name = "PostAKUZLinkBox";
			this.PostAKUZLinkBox.Size = new System.Drawing.Size(239, 20);
			this.PostAKUZLinkBox.TabIndex = 19;
			// 
			// DateAKUZDateBox3
			// 
			this.DateAKUZDateBox3.EditTextInShortDateFromat = true;
			this.DateAKUZDateBox3.Location = new System.Drawing.Point(117, 294);
			this.DateAKUZDateBox3.Name = "DateAKUZDateBox3";
			this.DateAKUZDateBox3.Size = new System.Drawing.Size(104, 20);
			this.DateAKUZDateBox3.TabIndex = 18;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(12, 298);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(68, 13);
			this.label8.TabIndex = 17;
			this.label8.Text = "Дата / Врач";
			// 
			// StatusComboBox
			// 
			this.StatusComboBox.ChoiceAttributeMode = true;
			this.StatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.StatusComboBox.Location = new System.Drawing.Point(347, 19);
			this.StatusComboBox.Name = "StatusComboBox";
			this.StatusComboBox.Size = new System.Drawing.Size(119, 21);
			this.StatusComboBox.TabIndex = 2;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(277, 22);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(57, 13);
			this.label7.TabIndex = 1;
			this.label7.Text = "Действие";
			// 
			// EventServiceResultGroupBox
			// 
			this.EventServiceResultGroupBox.Controls.Add(this.label3);
			this.EventServiceResultGroupBox.Controls.Add(this.label6);
			this.EventServiceResultGroupBox.Controls.Add(this.CommentDbcTextBox);
			this.EventServiceResultGroupBox.Controls.Add(this.AddCheckBox);
			this.EventServiceResultGroupBox.Controls.Add(this.ServiceCodeDbcTextBox);
			this.EventServiceResultGroupBox.Controls.Add(this.DiagnosisDbcTextBox);
			this.EventServiceResultGroupBox.Controls.Add(this.StatusComboBox);
			this.EventServiceResultGroupBox.Controls.Add(this.label59);
			this.EventServiceResultGroupBox.Controls.Add(this.ServiceNameDbcTextBox);
			this.EventServiceResultGroupBox.Controls.Add(this.MkbLinkBox);
			this.EventServiceResultGroupBox.Controls.Add(this.label17);
			this.EventServiceResultGroupBox.Controls.Add(this.label7);
			this.EventServiceResultGroupBox.Controls.Add(this.PostAKUZLinkBox);
			this.EventServiceResultGroupBox.Controls.Add(this.ServiceNameLabel);
			this.EventServiceResultGroupBox.Controls.Add(this.DateAKUZDateBox3);
			this.EventServiceResultGroupBox.Controls.Add(this.ServiceCountNumBox);
			this.EventServiceResultGroupBox.Controls.Add(this.CostAKUZNumBox);
			this.EventServiceResultGroupBox.Controls.Add(this.label8);
			this.EventServiceResultGroupBox.Controls.Add(this.ServiceCodeLabel);
			this.EventServiceResultGroupBox.Controls.Add(this.CostLabel);
			this.EventServiceResultGroupBox.Location = new System.Drawing.Point(7, 252);
			this.EventServiceResultGroupBox.Name = "EventServiceResultGroupBox";
			this.EventServiceResultGroupBox.Size = new System.Drawing.Size(480, 320);
			this.EventServiceResultGroupBox.TabIndex = 15;
			this.EventServiceResultGroupBox.TabStop = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(277, 46);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(66, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Количество";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 217);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(77, 13);
			this.label6.TabIndex = 15;
			this.label6.Text = "Комментарии";
			// 
			// CommentDbcTextBox
			// 
			this.CommentDbcTextBox.Location = new System.Drawing.Point(117, 214);
			this.CommentDbcTextBox.Multiline = true;
			this.CommentDbcTextBox.Name = "CommentDbcTextBox";
			this.CommentDbcTextBox.Size = new System.Drawing.Size(349, 74);
			this.CommentDbcTextBox.TabIndex = 16;
			// 
			// AddCheckBox
			// 
			this.AddCheckBox.AutoSize = true;
			this.AddCheckBox.Location = new System.Drawing.Point(18, 19);
			this.AddCheckBox.Name = "AddCheckBox";
			this.AddCheckBox.Size = new System.Drawing.Size(203, 17);
			this.AddCheckBox.TabIndex = 0;
			this.AddCheckBox.Text = "Ввести результат оказания услуги";
			this.AddCheckBox.UseVisualStyleBackColor = true;
			this.AddCheckBox.CheckedChanged += new System.EventHandler(this.AddCheckBox_CheckedChanged);
			// 
			// ServiceCountNumBox
			// 
			this.ServiceCountNumBox.Editing = false;
			this.ServiceCountNumBox.ForceReadOnly = true;
			this.ServiceCountNumBox.Location = new System.Drawing.Point(347, 46);
			this.ServiceCountNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ServiceCountNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ServiceCountNumBox.Name = "ServiceCountNumBox";
			this.ServiceCountNumBox.Size = new System.Drawing.Size(63, 20);
			this.ServiceCountNumBox.TabIndex = 3;
			// 
			// RecordsGroupBox
			// 
			this.RecordsGroupBox.Controls.Add(this.DelLinkLabel);
			this.RecordsGroupBox.Controls.Add(this.addLinkLabel);
			this.RecordsGroupBox.Controls.Add(this.EventServicePerformersListView);
			this.RecordsGroupBox.Location = new System.Drawing.Point(7, 121);
			this.RecordsGroupBox.Name = "RecordsGroupBox";
			this.RecordsGroupBox.Size = new System.Drawing.Size(480, 125);
			this.RecordsGroupBox.TabIndex = 14;
			this.RecordsGroupBox.TabStop = false;
			this.RecordsGroupBox.Text = "Исполнение услуги";
			// 
			// DelLinkLabel
			// 
			this.DelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DelLinkLabel.AutoSize = true;
			this.DelLinkLabel.Location = new System.Drawing.Point(424, 18);
			this.DelLinkLabel.Name = "DelLinkLabel";
			this.DelLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelLinkLabel.TabIndex = 1;
			this.DelLinkLabel.TabStop = true;
			this.DelLinkLabel.Text = "Удалить";
			// 
			// addLinkLabel
			// 
			this.addLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.addLinkLabel.AutoSize = true;
			this.addLinkLabel.Location = new System.Drawing.Point(361, 18);
			this.addLinkLabel.Name = "addLinkLabel";
			this.addLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.addLinkLabel.TabIndex = 0;
			this.addLinkLabel.TabStop = true;
			this.addLinkLabel.Text = "Добавить";
			// 
			// EventServicePerformersListView
			// 
			this.EventServicePerformersListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.EventServicePerformersListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.EventServicePerformersListView.FocusColor = System.Drawing.SystemColors.Info;
			this.EventServicePerformersListView.FullRowSelect = true;
			this.EventServicePerformersListView.GridLines = true;
			this.EventServicePerformersListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.EventServicePerformersListView.HideSelection = false;
			this.EventServicePerformersListView.Location = new System.Drawing.Point(6, 35);
			this.EventServicePerformersListView.MultiSelect = false;
			this.EventServicePerformersListView.Name = "EventServicePerformersListView";
			this.EventServicePerformersListView.SelectedObject = null;
			this.EventServicePerformersListView.Size = new System.Drawing.Size(468, 84);
			this.EventServicePerformersListView.StyleType = null;
			this.EventServicePerformersListView.TabIndex = 2;
			this.EventServicePerformersListView.UseCompatibleStateImageBehavior = false;
			this.EventServicePerformersListView.View = System.Windows.Forms.View.Details;
			this.EventServicePerformersListView.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Дата";
			this.columnHeader1.Width = 62;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Исполнитель";
			this.columnHeader2.Width = 352;
			// 
			// MedicalServiceAKUZLinkBox
			// 
			this.MedicalServiceAKUZLinkBox.EnteredText = "";
			this.MedicalServiceAKUZLinkBox.ForceReadOnly = true;
			this.MedicalServiceAKUZLinkBox.Location = new System.Drawing.Point(88, 35);
			this.MedicalServiceAKUZLinkBox.Name = "MedicalServiceAKUZLinkBox";
			this.MedicalServiceAKUZLinkBox.Size = new System.Drawing.Size(399, 20);
			this.MedicalServiceAKUZLinkBox.TabIndex = 3;
			this.MedicalServiceAKUZLinkBox.OnEdited += new System.EventHandler(this.MedicalServiceAKUZLinkBox_OnEdited);
			// 
			// MedicalServiceLabel
			// 
			this.MedicalServiceLabel.AutoSize = true;
			this.MedicalServiceLabel.Location = new System.Drawing.Point(4, 36);
			this.MedicalServiceLabel.Name = "MedicalServiceLabel";
			this.MedicalServiceLabel.Size = new System.Drawing.Size(46, 13);
			this.MedicalServiceLabel.TabIndex = 2;
			this.MedicalServiceLabel.Text = "Услуга:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(54, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Договор:";
			// 
			// ContractAkuzLinkBox
			// 
			this.ContractAkuzLinkBox.EnteredText = "";
			this.ContractAkuzLinkBox.ForceReadOnly = true;
			this.ContractAkuzLinkBox.Location = new System.Drawing.Point(88, 10);
			this.ContractAkuzLinkBox.Name = "ContractAkuzLinkBox";
			this.ContractAkuzLinkBox.Size = new System.Drawing.Size(399, 20);
			this.ContractAkuzLinkBox.TabIndex = 1;
			this.ContractAkuzLinkBox.OnEdited += new System.EventHandler(this.ContractAkuzLinkBox_OnEdited);
			this.ContractAkuzLinkBox.OnSelecting += new System.EventHandler(this.ContractAkuzLinkBox_OnSelecting);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(4, 62);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(66, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Количество";
			// 
			// EventServiceCountdbcNumericUpDown
			// 
			this.EventServiceCountdbcNumericUpDown.Location = new System.Drawing.Point(88, 60);
			this.EventServiceCountdbcNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.EventServiceCountdbcNumericUpDown.Name = "EventServiceCountdbcNumericUpDown";
			this.EventServiceCountdbcNumericUpDown.Size = new System.Drawing.Size(47, 20);
			this.EventServiceCountdbcNumericUpDown.TabIndex = 5;
			this.EventServiceCountdbcNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.EventServiceCountdbcNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.EventServiceCountdbcNumericUpDown.OnEdited += new System.EventHandler(this.EventServiceCountdbcNumericUpDown_OnEdited);
			// 
			// CostDbcTextBox
			// 
			this.CostDbcTextBox.Location = new System.Drawing.Point(208, 60);
			this.CostDbcTextBox.Name = "CostDbcTextBox";
			this.CostDbcTextBox.Size = new System.Drawing.Size(52, 20);
			this.CostDbcTextBox.TabIndex = 7;
			this.CostDbcTextBox.TabStop = false;
			this.CostDbcTextBox.OnEdited += new System.EventHandler(this.EventServiceCountdbcNumericUpDown_OnEdited);
			// 
			// TotalCostTextBox
			// 
			this.TotalCostTextBox.ForceReadOnly = true;
			this.TotalCostTextBox.Location = new System.Drawing.Point(299, 60);
			this.TotalCostTextBox.Name = "TotalCostTextBox";
			this.TotalCostTextBox.Size = new System.Drawing.Size(52, 20);
			this.TotalCostTextBox.TabIndex = 9;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(264, 62);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(37, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Итого";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(144, 62);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(62, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Стоимость";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(356, 63);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(80, 13);
			this.label9.TabIndex = 10;
			this.label9.Text = "Сумма скидки";
			// 
			// DiscountSumDbcTextBox
			// 
			this.DiscountSumDbcTextBox.ForceReadOnly = true;
			this.DiscountSumDbcTextBox.Location = new System.Drawing.Point(435, 60);
			this.DiscountSumDbcTextBox.Name = "DiscountSumDbcTextBox";
			this.DiscountSumDbcTextBox.Size = new System.Drawing.Size(52, 20);
			this.DiscountSumDbcTextBox.TabIndex = 11;
			// 
			// EventServicePostLinkBox
			// 
			this.EventServicePostLinkBox.EnteredText = "";
			this.EventServicePostLinkBox.Location = new System.Drawing.Point(88, 86);
			this.EventServicePostLinkBox.Name = "EventServicePostLinkBox";
			this.EventServicePostLinkBox.Size = new System.Drawing.Size(399, 20);
			this.EventServicePostLinkBox.TabIndex = 13;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(4, 88);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(85, 13);
			this.label10.TabIndex = 12;
			this.label10.Text = "Кем направлен";
			// 
			// EventServiceForm2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.EventServicePostLinkBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.ContractAkuzLinkBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.MedicalServiceAKUZLinkBox);
			this.Controls.Add(this.MedicalServiceLabel);
			this.Controls.Add(this.RecordsGroupBox);
			this.Controls.Add(this.EventServiceResultGroupBox);
			this.Controls.Add(this.DiscountSumDbcTextBox);
			this.Controls.Add(this.CostDbcTextBox);
			this.Controls.Add(this.TotalCostTextBox);
			this.Controls.Add(this.EventServiceCountdbcNumericUpDown);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
			this.MaximumSize = new System.Drawing.Size(493, 584);
			this.MinimumSize = new System.Drawing.Size(493, 584);
			this.Name = "EventServiceForm2";
			this.Size = new System.Drawing.Size(493, 584);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.EventServiceResultGroupBox.ResumeLayout(false);
			this.EventServiceResultGroupBox.PerformLayout();
			this.RecordsGroupBox.ResumeLayout(false);
			this.RecordsGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.EventServiceCountdbcNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion

		/// <summary>
		/// Container that Dispose releases when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private AKUZNumBox CostAKUZNumBox;
		private DbcTextBox ServiceCodeDbcTextBox;
		private DbcTextBox ServiceNameDbcTextBox;
		private System.Windows.Forms.Label CostLabel;
		private System.Windows.Forms.Label ServiceCodeLabel;
		private System.Windows.Forms.Label ServiceNameLabel;
		private DbcTextBox DiagnosisDbcTextBox;
		private System.Windows.Forms.Label label59;
		private MKBCodeLinkBox MkbLinkBox;
		private System.Windows.Forms.Label label17;
		private PostLinkBox PostAKUZLinkBox;
		private VCLibDateBox DateAKUZDateBox3;
		private System.Windows.Forms.Label label8;
		private DbcComboBoxTbl StatusComboBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.GroupBox EventServiceResultGroupBox;
		private System.Windows.Forms.GroupBox RecordsGroupBox;
		private System.Windows.Forms.LinkLabel DelLinkLabel;
		private System.Windows.Forms.LinkLabel addLinkLabel;
		private VCLibListView EventServicePerformersListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private VCLibLinkBox MedicalServiceAKUZLinkBox;
		private System.Windows.Forms.Label MedicalServiceLabel;
		private System.Windows.Forms.Label label1;
		private VCLibLinkBox ContractAkuzLinkBox;
		/// <summary>
		/// Toggled by the user to create or delete the result; RefreshData also sets it to checked
		/// under internalUpdate.
		/// </summary>
		private System.Windows.Forms.CheckBox AddCheckBox;
		private System.Windows.Forms.Label label6;
		private DbcTextBox CommentDbcTextBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Its OnEdited handler is shared with CostDbcTextBox, so editing either the count or the
		/// cost refreshes the derived totals.
		/// </summary>
		private DbcNumericUpDown EventServiceCountdbcNumericUpDown;
		private DbcTextBox CostDbcTextBox;
		private DbcTextBox TotalCostTextBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private AKUZNumBox ServiceCountNumBox;
		private System.Windows.Forms.Label label9;
		private DbcTextBox DiscountSumDbcTextBox;
		private PostLinkBox EventServicePostLinkBox;
		private System.Windows.Forms.Label label10;
	}
}
