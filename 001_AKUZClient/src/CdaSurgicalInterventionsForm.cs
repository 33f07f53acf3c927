/*
 * Binds an editor for one surgical intervention record to that record's fields, and lets the user
 * append rows to four child collections by picking entries from a filtered list form.
 * CustomInitControls gives each control built in InitializeComponent a data path and connects it,
 * so every control reads and writes the object returned by CdaSurgicalInterventions. The four
 * OnAdd handlers share one flow. Each looks up a reference book object and opens a multi-select
 * list filtered by it. It then turns either a QueryResult or a single entity into new children,
 * marks the form dirty and refreshes that list. The date and time handlers pass the paired date
 * and time values of the operation's start or end to static helpers of CDAGreenBaseForm.
 */
using System;
using PriteTra.UI;
using PriteTra.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using EHR.Entities;
using PriteTra.Common.UI;
using System.Windows.Forms;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public partial class CdaSurgicalInterventionsForm : AKUZDataForm
	{
		#region Конструкторы
		/// <summary>
		/// Only builds the controls; binding them to data is left to the CustomInitControls
		/// override.
		/// </summary>
		public CdaSurgicalInterventionsForm()
		{
			this.InitializeComponent();
		}
		#endregion

		#region Поля
		private AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS CdaSurgicalInterventions
		{
			get
			{
				// Casts the base form's current data object. If an object of another type sits at
				// that path, every call to this getter throws InvalidCastException, and each
				// handler below reads it.
				return (AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS)DataObjectAtPath;
			}
		}
		#endregion

		#region Методы обработки событий

		#region Базовые

		/// <summary>
		/// Pairs each control with one field of the record, always calling SetDataPath before
		/// Connect for that control. Scalar fields take their path constant as is. The eight
		/// collections bound to list views are wrapped in a new Path.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS.sipEhrRus5p7qt9v2nb);
			this.Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
			this.TextDescSurgicalDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS.siaTextDescSurgical);
			this.Connect(TextDescSurgicalDbcTextBox);
			this.DateStartOperationVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS.siaDateStartOperation);
			this.Connect(DateStartOperationVCLibDateBox);
			// The time boxes are bound to time fields separate from the date fields. The designer
			// gives them the HH:mm format and no picker button, and the OnEdited handlers below
			// hand each date and its time to the helpers together.
			this.TimeStartOperationVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS.siaTimeStartOperation);
			this.Connect(TimeStartOperationVcLibDateBox);
			this.DateEndOperationVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS.siaDateEndOperation);
			this.Connect(DateEndOperationVCLibDateBox);
			this.TimeEndOperationVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS.siaTimeEndOperation);
			this.Connect(TimeEndOperationVcLibDateBox);
			// Only four of the eight list views get an OnAdd handler in this form: equipment,
			// implants, anesthesia and intraoperative complications. Executors, indications, risk
			// degrees and intraoperative MKB codes have none here.
			this.CdaExecutorsDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS.sicCdaExecutors));
			this.Connect(CdaExecutorsDbcListView2);
			this.CdaUsingEquipmentsDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS.sicCdaUsingEquipments));
			this.Connect(CdaUsingEquipmentsDbcListView2);
			this.CdaUsedImplantssDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS.sicCdaUsedImplantss));
			this.Connect(CdaUsedImplantssDbcListView2);
			this.EhrRusC32006VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS.sipEhrRusC32006);
			this.Connect(EhrRusC32006VCLibLinkBox);
			this.CdaIndicationsMkbsDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS.sicCdaIndicationsMkbs));
			this.Connect(CdaIndicationsMkbsDbcListView2);
			this.EhrRus1kqrr908p1VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS.sipEhrRus1kqrr908p1);
			this.Connect(EhrRus1kqrr908p1VCLibLinkBox);
			this.CdaDegreeRiskOperationsDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS.sicCdaDegreeRiskOperations));
			this.Connect(CdaDegreeRiskOperationsDbcListView2);
			this.NumberProtocolDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS.siaNumberProtocol);
			this.Connect(NumberProtocolDbcTextBox);
			this.OperationDescDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS.siaOperationDesc);
			this.Connect(OperationDescDbcTextBox);
			this.CdaAnesthesiasDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS.sicCdaAnesthesias));
			this.Connect(CdaAnesthesiasDbcListView2);
			this.PresenceComplicationsDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS.siaPresenceComplications);
			this.Connect(PresenceComplicationsDbcCheckBox);
			this.CdaIntraoperativeMkbsDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS.sicCdaIntraoperativeMkbs));
			this.Connect(CdaIntraoperativeMkbsDbcListView2);
			this.CdaIntraoperativeComplicationssDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS.sicCdaIntraoperativeComplicationss));
			this.Connect(CdaIntraoperativeComplicationssDbcListView2);
			this.LinkDocSurgicalOpDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SURGICAL_INTERVENTIONS.siaLinkDocSurgicalOp);
			this.Connect(LinkDocSurgicalOpDbcTextBox);
		}
		#endregion

		#region CDA_USING_EQUIPMENTS

		/// <summary>
		/// Example: the user selects three rows, so the QueryResult has Count 3. Three
		/// CDA_USING_EQUIPMENT children are added, each holding one selected entry, and SetDirty
		/// and RefreshData then run once. An empty QueryResult returns without marking the form
		/// dirty.
		/// </summary>
		private void CdaUsingEquipmentsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// The returned object becomes a constant in a hidden filter, so the list shows only
			// entries whose sipEhrRusRefBooks path equals it.
			object baseObject = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_USING_EQUIPMENT", "EhrRusUdggtnamt9");
			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "EHR.EHR_RUS_UDGGTNAMT9";
			parameters.AutoSelectNewObject = true;
			// With MultiSelect the call can return a QueryResult; the branch after the return
			// handles a result of the entity type itself.
			parameters.MultiSelect = true;
			parameters.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_UDGGTNAMT9.sipEhrRusRefBooks), new ConstOperand(baseObject));
			object result = OpenListProcess.Run(parameters, true);
			QueryResult qr = result as QueryResult;
			if (qr != null)
			{
				if (qr != null && qr.Count > 0)
				{
					// Each item is cast to the entity type. An item of any other type throws
					// InvalidCastException, and any children already added in this loop stay in
					// the collection.
					foreach (BaseObject item in qr)
					{
						EHR.Entities.EHR_RUS_UDGGTNAMT9 equipment = (EHR.Entities.EHR_RUS_UDGGTNAMT9)item;
						AKUZ.Entities.CDA_USING_EQUIPMENT cdaUsingEquipments = (AKUZ.Entities.CDA_USING_EQUIPMENT)CdaSurgicalInterventions.CdaUsingEquipments.AddNewChild();
						cdaUsingEquipments.EhrRusUdggtnamt9 = equipment;
					}
					// Runs once after the loop rather than per child. RefreshData then makes the
					// new rows show in the list view.
					SetDirty();
					CdaUsingEquipmentsDbcListView2.RefreshData();
				}
				// Returns after any QueryResult, empty or not, so a QueryResult never reaches the
				// single-entity branch.
				return;
			}
			// Reached when the list form returned something other than a QueryResult. The as cast
			// yields null for null or any other type, which leaves the collection and the dirty
			// state untouched.
			EHR.Entities.EHR_RUS_UDGGTNAMT9 entity = result as EHR.Entities.EHR_RUS_UDGGTNAMT9;
			if (entity != null)
			{
				AKUZ.Entities.CDA_USING_EQUIPMENT cdaUsingEquipments = (AKUZ.Entities.CDA_USING_EQUIPMENT)CdaSurgicalInterventions.CdaUsingEquipments.AddNewChild();
				cdaUsingEquipments.EhrRusUdggtnamt9 = entity;
				SetDirty();
				CdaUsingEquipmentsDbcListView2.RefreshData();
			}
		}


		#endregion

		#region CDA_USED_IMPLANTS

		/// <summary>
		/// Same flow as the equipment handler, for implants. With two selected entries, two
		/// CDA_USED_IMPLANTS children are added, each holding one entry in EhrRus9pdrcq63tv.
		/// </summary>
		private void CdaUsedImplantssDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// This handler passes its own pair of names, so its filter object and the rows listed
			// differ from those of the other three handlers.
			object baseObject = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_USED_IMPLANTS", "EhrRus9pdrcq63tv");
			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "EHR.EHR_RUS_9PDRCQ63TV";
			parameters.AutoSelectNewObject = true;
			parameters.MultiSelect = true;
			parameters.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_9PDRCQ63TV.sipEhrRusRefBooks), new ConstOperand(baseObject));
			object result = OpenListProcess.Run(parameters, true);
			QueryResult qr = result as QueryResult;
			if (qr != null)
			{
				if (qr != null && qr.Count > 0)
				{
					foreach (BaseObject item in qr)
					{
						EHR.Entities.EHR_RUS_9PDRCQ63TV usedImpl = (EHR.Entities.EHR_RUS_9PDRCQ63TV)item;
						AKUZ.Entities.CDA_USED_IMPLANTS cdaUsedImpl = (AKUZ.Entities.CDA_USED_IMPLANTS)CdaSurgicalInterventions.CdaUsedImplantss.AddNewChild();
						cdaUsedImpl.EhrRus9pdrcq63tv = usedImpl;
					}
					SetDirty();
					CdaUsedImplantssDbcListView2.RefreshData();
				}
				return;
			}
			EHR.Entities.EHR_RUS_9PDRCQ63TV entity = result as EHR.Entities.EHR_RUS_9PDRCQ63TV;
			if (entity != null)
			{
				AKUZ.Entities.CDA_USED_IMPLANTS cdaUsedImpl = (AKUZ.Entities.CDA_USED_IMPLANTS)CdaSurgicalInterventions.CdaUsedImplantss.AddNewChild();
				cdaUsedImpl.EhrRus9pdrcq63tv = entity;
				SetDirty();
				CdaUsedImplantssDbcListView2.RefreshData();
			}
		}


		#endregion

		#region CDA_ANESTHESIA

		/// <summary>
		/// Same flow again, for anesthesia. Each selected entry becomes one CDA_ANESTHESIA child
		/// stored in EhrRusEc7l1a1icm, and the list view on the second tab is refreshed.
		/// </summary>
		private void CdaAnesthesiasDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			object baseObject = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_ANESTHESIA", "EhrRusEc7l1a1icm");
			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "EHR.EHR_RUS_EC7L1A1ICM";
			parameters.AutoSelectNewObject = true;
			parameters.MultiSelect = true;
			parameters.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_EC7L1A1ICM.sipEhrRusRefBooks), new ConstOperand(baseObject));
			object result = OpenListProcess.Run(parameters, true);
			QueryResult qr = result as QueryResult;
			if (qr != null)
			{
				if (qr != null && qr.Count > 0)
				{
					foreach (BaseObject item in qr)
					{
						EHR.Entities.EHR_RUS_EC7L1A1ICM anesthesia = (EHR.Entities.EHR_RUS_EC7L1A1ICM)item;
						AKUZ.Entities.CDA_ANESTHESIA cdaAnesth = (AKUZ.Entities.CDA_ANESTHESIA)CdaSurgicalInterventions.CdaAnesthesias.AddNewChild();
						cdaAnesth.EhrRusEc7l1a1icm = anesthesia;
					}
					SetDirty();
					CdaAnesthesiasDbcListView2.RefreshData();
				}
				return;
			}
			EHR.Entities.EHR_RUS_EC7L1A1ICM entity = result as EHR.Entities.EHR_RUS_EC7L1A1ICM;
			if (entity != null)
			{
				AKUZ.Entities.CDA_ANESTHESIA cdaAnesth = (AKUZ.Entities.CDA_ANESTHESIA)CdaSurgicalInterventions.CdaAnesthesias.AddNewChild();
				cdaAnesth.EhrRusEc7l1a1icm = entity;
				SetDirty();
				CdaAnesthesiasDbcListView2.RefreshData();
			}
		}


		#endregion

		#region CDA_INTRAOPERATIVE_COMPLICATIONS

		/// <summary>
		/// Same flow for intraoperative complications. Its children go into
		/// CdaIntraoperativeComplicationss, shown by the list view on the third tab.
		/// </summary>
		private void CdaIntraoperativeComplicationssDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			object baseObject = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_INTRAOPERATIVE_COMPLICATIONS", "EhrRusRvu1atm49n");
			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "EHR.EHR_RUS_RVU1ATM49N";
			parameters.AutoSelectNewObject = true;
			parameters.MultiSelect = true;
			parameters.HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_RVU1ATM49N.sipEhrRusRefBooks), new ConstOperand(baseObject));
			object result = OpenListProcess.Run(parameters, true);
			QueryResult qr = result as QueryResult;
			if (qr != null)
			{
				if (qr != null && qr.Count > 0)
				{
					foreach (BaseObject item in qr)
					{
						EHR.Entities.EHR_RUS_RVU1ATM49N complConsrv = (EHR.Entities.EHR_RUS_RVU1ATM49N)item;
						AKUZ.Entities.CDA_INTRAOPERATIVE_COMPLICATIONS cdCompl = (AKUZ.Entities.CDA_INTRAOPERATIVE_COMPLICATIONS)CdaSurgicalInterventions.CdaIntraoperativeComplicationss.AddNewChild();
						cdCompl.EhrRusRvu1atm49n = complConsrv;
					}
					SetDirty();
					CdaIntraoperativeComplicationssDbcListView2.RefreshData();
				}
				return;
			}
			EHR.Entities.EHR_RUS_RVU1ATM49N entity = result as EHR.Entities.EHR_RUS_RVU1ATM49N;
			if (entity != null)
			{
				AKUZ.Entities.CDA_INTRAOPERATIVE_COMPLICATIONS cdCompl = (AKUZ.Entities.CDA_INTRAOPERATIVE_COMPLICATIONS)CdaSurgicalInterventions.CdaIntraoperativeComplicationss.AddNewChild();
				cdCompl.EhrRusRvu1atm49n = entity;
				SetDirty();
				CdaIntraoperativeComplicationssDbcListView2.RefreshData();
			}
		}


		#endregion

		#region Время

		private void DateStartOperationVCLibDateBox_OnEdited(object sender, EventArgs e)
		{
			// Passes the start date, the start time and the start time box itself, so the helper
			// receives the control as well as both values.
			CDAGreenBaseForm.SetTimeToControl(CdaSurgicalInterventions.DateStartOperation, CdaSurgicalInterventions.TimeStartOperation, this.TimeStartOperationVcLibDateBox);
		}

		private void TimeStartOperationVcLibDateBox_OnEdited(object sender, EventArgs e)
		{
			// Unlike the date handler, this passes only the two start values and no control.
			CDAGreenBaseForm.UpdateTimeOnControl(CdaSurgicalInterventions.DateStartOperation, CdaSurgicalInterventions.TimeStartOperation);
		}

		private void DateEndOperationVCLibDateBox_OnEdited(object sender, EventArgs e)
		{
			// Mirrors the start date handler for the end of the operation. The start and end pairs
			// are handled separately and never share values here.
			CDAGreenBaseForm.SetTimeToControl(CdaSurgicalInterventions.DateEndOperation, CdaSurgicalInterventions.TimeEndOperation, this.TimeEndOperationVcLibDateBox);
		}

		private void TimeEndOperationVcLibDateBox_OnEdited(object sender, EventArgs e)
		{
			// Mirrors the start time handler, passing only the end date and end time values.
			CDAGreenBaseForm.UpdateTimeOnControl(CdaSurgicalInterventions.DateEndOperation, CdaSurgicalInterventions.TimeEndOperation);
		}
		#endregion
		#endregion
	}
}
