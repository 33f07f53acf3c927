/*
 * Lets the user pick the medical service for one EVENT_SERVICE and edit what is attached to it:
 * the analysis template, the parameter services derived from the template's ICM codes, and extra
 * included services. CustomInitControls binds controls to paths on the object, and
 * GetRequiredAttributes adds the paths the handlers read. RefreshData and the event handlers keep
 * control state and the Cost field in step. CreateEventServices turns template ICM codes into
 * EVENT_SERVICE_PARAMETER children, priced through GetCurrentCost. RefreshNoDbcControls recomputes
 * the total shown in TotalCostlabel. A static query cache and a static date picker are shared by
 * every instance of the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using Ast = PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.Processes.Base;
using VCLib.Client;
using UserInterface = VCLib.Client.UserInterface;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class MedicalServiceSelectorForm : AKUZDataForm
	{
		/// <summary>
		/// Static so the static CreateEventServices can read the date; each constructor overwrites
		/// it, so it holds the picker of the most recently built form.
		/// </summary>
		private static DateTimePicker currentDateTime;
		/// <summary>
		/// Casts the framework's current data object, so every handler reads and writes the same
		/// EVENT_SERVICE.
		/// </summary>
		private EVENT_SERVICE EventService {get { return (EVENT_SERVICE)DataObjectAtPath;}}
		/// <summary>
		/// Set when no medical service is chosen; the next refresh that finds one enables the info
		/// group and recomputes totals once, then clears it.
		/// </summary>
		private bool trueRefresh = true;
		/// <summary>
		/// True until RefreshData first runs; CurrentTimePicker_ValueChanged ignores changes while
		/// it is set.
		/// </summary>
		private bool firstRefresh = true;
		/// <summary>
		/// Maps the service whose template was queried to the MEDICAL_SERVICE query result, so
		/// repeated parameter builds skip the database; entries stay until removed or
		/// ClearCachedIcms runs.
		/// </summary>
		private static Dictionary<EVENT_SERVICE, QueryResult> cachedIcms = new Dictionary<EVENT_SERVICE, QueryResult>();

		#region Конструкторы/Деструкторы

		public MedicalServiceSelectorForm()
			: base()
		{
			InitializeComponent();
			// Exposes this form's picker to CreateEventServices.
			currentDateTime = CurrentTimePicker;
		}

		#endregion Конструкторы/Деструкторы

		#region Методы

		protected override void CustomInitControls()
		{
			// Each SetDataPath/Connect pair binds a control to an attribute path relative to the
			// EventService.
			MedicalServiceAKUZLinkBox.SetDataPath(EVENT_SERVICE.sipMedicalService);
			Connect(MedicalServiceAKUZLinkBox);
			NameServiceLabel.SetDataPath(new Ast.Path(EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
			Connect(NameServiceLabel);
			ContractLabel.SetDataPath(new Ast.Path(EVENT_SERVICE.sipContract, BaseObject.SSDisplayName));
			Connect(ContractLabel);
			CostDbcTextBox.SetDataPath(EVENT_SERVICE.siaCost);
			Connect(CostDbcTextBox);
			CostLabel.SetDataPath(EVENT_SERVICE.siaCostD);
			Connect(CostLabel);
			ServiceCountNumericUpDown.SetDataPath(EVENT_SERVICE.siaServiceCount);
			Connect(ServiceCountNumericUpDown);
			// The tree is bound to the service itself; ConnectionPath is where the edited template
			// is stored and TemplatePath is where the catalog template comes from.
			TemplateTreeControl.SetDataPath(Ast.Step.CurrentObject);
			TemplateTreeControl.ConnectionPath = new Ast.Path(EVENT_SERVICE.siaAnalisisTemplate);
			TemplateTreeControl.TemplatePath =
				new Ast.Path(EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate);
			Connect(TemplateTreeControl);
			// The upper list shows the template-derived parameters as name, cost and catalog cost.
			IncludeServiceListView.SetDataPath(EVENT_SERVICE.sicEventServiceParameters);
			IncludeServiceListView.Attributes = new Ast.PathsList(new Ast.Path(EVENT_SERVICE_PARAMETER.sipMedicalService, MEDICAL_SERVICE.siaName), new Ast.Path(EVENT_SERVICE_PARAMETER.siaCost), new Ast.Path(EVENT_SERVICE_PARAMETER.siaCostD));
			Connect(IncludeServiceListView);
			// The lower list shows included services, adding a count column.
			ServicesLibListView.SetDataPath(EVENT_SERVICE.sicIncludedEventServices);
			ServicesLibListView.Attributes = new Ast.PathsList(new Ast.Path(EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName), new Ast.Path(EVENT_SERVICE.siaServiceCount), new Ast.Path(EVENT_SERVICE.siaCost), new Ast.Path(EVENT_SERVICE.siaCostD));
			Connect(ServicesLibListView);
			UsedSeparatelyCheckBox.SetDataPath(EVENT_SERVICE.siaUsedSeparately);
			Connect(UsedSeparatelyCheckBox);
		}

		public override Ast.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Extends the base collection with every path the handlers navigate: sibling services
			// of the ambulance event, discount, the contract's cost category, start date and
			// services, the template link, and ICM codes of parameters.
			Ast.PathsCollection result = base.GetRequiredAttributes(context);
			result.Add(new Ast.Path(EVENT_SERVICE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
			result.Add(new Ast.Path(EVENT_SERVICE.sipAmbulanceEvent, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
			result.Add(new Ast.Path(EVENT_SERVICE.sipAmbulanceEvent, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.sipMedicalService));
			result.Add(new Ast.Path(EVENT_SERVICE.sipAmbulanceEvent, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.siaCost));
			result.Add(new Ast.Path(EVENT_SERVICE.sipAmbulanceEvent, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.siaCostD));
			result.Add(new Ast.Path(EVENT_SERVICE.sipAmbulanceEvent, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.siaServiceCount));
			result.Add(new Ast.Path(EVENT_SERVICE.sipAmbulanceEvent, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.siaCost));
			result.Add(new Ast.Path(EVENT_SERVICE.sipAmbulanceEvent, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.siaCostD));
			result.Add(new Ast.Path(EVENT_SERVICE.sipAmbulanceEvent, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sicEventServiceParameters, EVENT_SERVICE_PARAMETER.sipMedicalService, MEDICAL_SERVICE.siaCode));
			result.Add(new Ast.Path(EVENT_SERVICE.sipAmbulanceEvent, AMBULANCE_EVENT.sicEventServices, EVENT_SERVICE.sicEventServiceParameters, EVENT_SERVICE_PARAMETER.sipMedicalService, MEDICAL_SERVICE.siaName));
			result.Add(new Ast.Path(EVENT_SERVICE.sipDiscount, BaseObject.SSDisplayName));
			result.Add(new Ast.Path(EVENT_SERVICE.sipDiscount, DISCOUNT.siaDiscount));
			result.Add(new Ast.Path(EVENT_SERVICE.siaDiscountPercent));
			result.Add(new Ast.Path(EVENT_SERVICE.sipContract, PAID_SERVICE_CONTRACT.sipCostCategory, COST_CATEGORY.siaCostCategoryID));
			result.Add(new Ast.Path(EVENT_SERVICE.sipContract, PAID_SERVICE_CONTRACT.sipCostCategory, COST_CATEGORY.sipLpuMain));
			result.Add(new Ast.Path(EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
			result.Add(new Ast.Path(EVENT_SERVICE.siaAnalisisTemplate));
			result.Add(new Ast.Path(EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
			result.Add(new Ast.Path(EVENT_SERVICE.sipBaseEventService, EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
			result.Add(new Ast.Path(EVENT_SERVICE.sicEventServiceParameters, EVENT_SERVICE_PARAMETER.sipMedicalService, MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode));
			result.Add(new Ast.Path(EVENT_SERVICE.sipContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicIncludedEventServices, EVENT_SERVICE.sipMedicalService));
			result.Add(new Ast.Path(EVENT_SERVICE.sipContract, PAID_SERVICE_CONTRACT.sicEventServices, EVENT_SERVICE.sicEventServiceParameters, EVENT_SERVICE_PARAMETER.sipMedicalService));
			result.Add(new Ast.Path(EVENT_SERVICE.sipContract, PAID_SERVICE_CONTRACT.sicContractMedicalServices));
			result.Add(new Ast.Path(EVENT_SERVICE.sipContract, CONTRACT.siaStartDate));
			return result;
		}

		/// <summary>Обновить данные</summary>
		/// <remarks>При переходе к обработке другого объекта данных, вызывается этот метод, при этом объекту данных устанавливается текущий объект данных - аналог метода SetDataObject</remarks>
		public override void RefreshData()
		{
			base.RefreshData();
			// Derived services, or the form opened with this Context value, get a read-only cost,
			// a disabled included-services list and hidden totals.
			if (EventService.BaseEventService != null || Context == "guarrantyblef")
			{
				CostDbcTextBox.ReadOnly = true;
				ServicesLibListView.Enabled = false;
				label7.Visible = false;
				TotalCostlabel.Visible = false;
			}
			else
			{
				ServicesLibListView.Enabled = true;
				label7.Visible = true;
				TotalCostlabel.Visible = true;
			}
			// Hides the template tree pane when there is no service or the service has no template
			// link.
			splitContainer1.Panel1Collapsed = (EventService.MedicalService == null || EventService.MedicalService.AnalysisMedicalServiceLink == null);

			if (EventService.MedicalService == null)
			{
				InformationgroupBox.Enabled = false;
				trueRefresh = true;
			}
			// Runs once per form: sets the picker to the contract start date, or today's date,
			// then builds the link box's hidden filter from that date plus a Like pattern on the
			// service code.
			if (firstRefresh)
			{
				if (EventService.Contract != null && EventService.Contract.StartDate.IsNull == false)
					CurrentTimePicker.Value = EventService.Contract.StartDate.Value;
				else 
					CurrentTimePicker.Value = LocalConfiguration.GetDateTime().Date;
				// The filter is built after the picker is set, so it uses the same date the
				// parameter queries will use.
				Ast.Criteria filter = ExtensionPaidFunctions.GetFilterPaidMedicalService(CurrentTimePicker.Value, (AKUZ.Entities.PHYSICAL_CONTRACT)EventService.Contract);
				filter.Add(new Ast.Criterion(MEDICAL_SERVICE.siaCode, new Ast.ConstOperand("ПФ%"), Ast.CriterionOperator.Like, true));
				MedicalServiceAKUZLinkBox.HiddenFilter = filter;
				// Cleared only after the picker value is set, so the ValueChanged raised above
				// does not rebuild parameters.
				firstRefresh = false;
			}
			if (UserInterface.MainForm.Form.DebugMode == false)
			{
				CurrentTimePicker.Enabled = false;
			}
			// Enables editing and recomputes totals only on the first refresh after a service
			// appears, not on every refresh.
			if (trueRefresh && EventService.MedicalService != null)
			{
				InformationgroupBox.Enabled = true;
				trueRefresh = false;
				RefreshNoDbcControls();
			}
		}	
	    #endregion Методы

		#region Обработчики событий
		private void ServiceCountNumericUpDown_OnEdited(object sender, EventArgs e)
		{
			// Propagates the main count to every included service before recomputing the total.
			foreach (EVENT_SERVICE service in EventService.IncludedEventServices)
				service.ServiceCount.Value = EventService.ServiceCount.Value;			
			RefreshNoDbcControls();
			base.RefreshData();
		}
		private void CostDbcTextBox_OnEdited(object sender, EventArgs e)
		{
			RefreshNoDbcControls();
		}
		private void MedicalServiceAKUZLinkBox_OnEdited(object sender, EventArgs e)
		{
			// Choosing a service discards the old template and parameters and rebuilds both from
			// the new service.
			if (EventService.MedicalService != null)
			{
				EventService.AnalisisTemplate.Value = null;
				EventService.EventServiceParameters.RemoveAll();
				// Registers this service in the contract's service list.
				EventService.Contract.EventServices.Add(EventService);
				if (EventService.MedicalService.AnalysisMedicalServiceLink != null)
				{
					// Fetches the catalog template with the attributes it needs, then stores a
					// clean copy on the service for the tree to edit.
					EventService.MedicalService.AnalysisMedicalServiceLink.AnalysisTemplate.FetchAttributes = ANALYSIS_TEMPLATE.PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths, false);
					EventService.MedicalService.AnalysisMedicalServiceLink.AnalysisTemplate.Fetch(false);
					EventService.AnalisisTemplate.Value = ANALYSIS_TEMPLATE.CreateCleanContext(EventService.MedicalService.AnalysisMedicalServiceLink.AnalysisTemplate);
					TemplateTreeControl.RefreshData();
					// Parameter codes are read from the tree's root node Tag, so the tree must be
					// refreshed first.
					if (TemplateTreeControl.Nodes.Count > 0)
					{
						List<String> codes = ANALYSIS_TEMPLATE.GetCodes((VCLib.SDProcessing.DataObject)TemplateTreeControl.Nodes[0].Tag, "icms", true);
						// Drops the cache entry so the query runs for the newly chosen service.
						cachedIcms.Remove(EventService);
						CreateEventServices(EventService, EventService, codes);
						IncludeServiceListView.RefreshData();
					}
				}
				// Catalog price for the ambulance event date, the contract cost category and the
				// local LPU; CostD keeps it.
				EventService.Cost.Value = EventService.MedicalService.GetCurrentCost((EventService.AmbulanceEvent).EventDate.Value, ((AKUZ.Entities.PHYSICAL_CONTRACT)EventService.Contract).CostCategory.CostCategoryID.Value, LocalConfiguration.LpuMain.LpuID.Value);
				EventService.CostD.Value = EventService.Cost.Value;

				// With refreshCost, Cost becomes CostD plus parameter costs, e.g. 300 + 40 = 340.
				RefreshNoDbcControls(true);
				base.RefreshData();
			}
		}
		/// <summary>
		/// Replacing the dictionary empties the cache for all forms.
		/// </summary>
		internal static void ClearCachedIcms()
		{
			cachedIcms = new Dictionary<EVENT_SERVICE, QueryResult>();
		}
		/// <summary>
		/// Создать услуги для включения
		/// </summary>
		/// <param name="mainService">основная услуга</param>
		/// <param name="selectService">услуга, к которой будет получен шаблон</param>
		internal static void CreateEventServices(EVENT_SERVICE mainService, EVENT_SERVICE selectService, List<String> icmCodes)
		{
			QueryResult icms;
			// On a cache miss, queries catalog services whose ICM code is among all codes of the
			// full template context and which pass the paid-service filter for the picker date and
			// the main service's contract. A hit reuses the result from the first call, with that
			// call's codes and date.
			if (!cachedIcms.TryGetValue(selectService, out icms))
			{
				var eventIcms = ANALYSIS_TEMPLATE.GetCodes(ANALYSIS_TEMPLATE.CreateFullContext(selectService.MedicalService.AnalysisMedicalServiceLink.AnalysisTemplate), "icms", false);

				var query = new Ast.Query("AKUZ.MEDICAL_SERVICE");
				// Фильтр по кодам и дате прикрепления к договору
				Ast.Criteria filter = new Ast.Criteria();
				Ast.LexemList codesList = new Ast.LexemList();
				codesList.Add(new Ast.ConstOperand(eventIcms.ToArray()));
				Ast.Criterion criterion_query = new Ast.Criterion(new Ast.Path(MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode), codesList, Ast.CriterionOperator.In);
				filter.Add(criterion_query);
				filter.Add(ExtensionPaidFunctions.GetFilterPaidMedicalService(currentDateTime.Value, (AKUZ.Entities.PHYSICAL_CONTRACT)mainService.Contract));

                Ast.PathsCollection returnAttrs = new Ast.PathsCollection();
                returnAttrs.Add(MEDICAL_SERVICE.siaName);
                returnAttrs.Add(MEDICAL_SERVICE.siaCode);
                returnAttrs.Add(new Ast.Path(MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
                returnAttrs.Add(new Ast.Path(MEDICAL_SERVICE.sipIcmService, ICM_SERVICE.siaCode));
                query.ReturnAttributes.Add(returnAttrs);

				query.Condition = filter;
				icms = query.Run();
				// Dictionary.Add throws if the key is already present, so callers remove or clear
				// an entry before it is queried again.
				cachedIcms.Add(selectService, icms);
			}
			foreach (MEDICAL_SERVICE icmsP in icms)
			{
				// Skips the service the template belongs to.
				if (!BaseObject.Equals(icmsP, selectService.MedicalService))
				{
					if (icmCodes.Contains(icmsP.IcmService.Code.Value))
					{
						// Adds one parameter per matching entry in icmCodes, so a code listed
						// twice yields two parameters for the same service.
						foreach (string code in icmCodes)
						{
							if (String.Equals(code, icmsP.IcmService.Code.Value))
							{
								EVENT_SERVICE_PARAMETER es = (EVENT_SERVICE_PARAMETER)selectService.EventServiceParameters.AddNewChild();
								// The price uses the main service's event date and contract even
								// when parameters go to an included service.
								decimal currentCost = icmsP.GetCurrentCost((mainService.AmbulanceEvent).EventDate.Value, ((AKUZ.Entities.PHYSICAL_CONTRACT)mainService.Contract).CostCategory.CostCategoryID.Value, LocalConfiguration.LpuMain.LpuID.Value);
								es.Cost.Value = currentCost;
								es.CostD.Value = es.Cost.Value;
								es.MedicalService = icmsP;
							}
						}
					}
				}
			}
		}
		private void TemplateTreeControl_OnEdited(object sender, EventArgs e)
		{
			// Removes every parameter whose ICM code appears in the full code list of the root
			// node, then re-adds those in the list built with the third GetCodes argument true.
			var codes = ANALYSIS_TEMPLATE.GetCodes((VCLib.SDProcessing.DataObject)TemplateTreeControl.Nodes[0].Tag, "icms", false);
			for (int i = 0; i < EventService.EventServiceParameters.Count; i++)
			{
				EVENT_SERVICE_PARAMETER esp = (EVENT_SERVICE_PARAMETER)EventService.EventServiceParameters[i];
				if (esp.MedicalService.IcmService != null && !esp.MedicalService.IcmService.Code.IsEmpty && codes.Contains(esp.MedicalService.IcmService.Code.Value))
				{
					EventService.EventServiceParameters.RemoveAt(i);
					// Steps back after RemoveAt so the element that shifted into index i is not
					// skipped.
					i--;
				}
			}
			var eventIcms = ANALYSIS_TEMPLATE.GetCodes((VCLib.SDProcessing.DataObject)TemplateTreeControl.Nodes[0].Tag, "icms", true);
			CreateEventServices(EventService, EventService, eventIcms);
			IncludeServiceListView.RefreshData();
			// Repeats the enabling rules of RefreshData for the edited state.
			if (EventService.BaseEventService != null || Context == "guarrantyblef")
			{
				ServicesLibListView.Enabled = false;
				label7.Visible = false;
				TotalCostlabel.Visible = false;
			}
			else
			{
				ServicesLibListView.Enabled = true;
				label7.Visible = true;
				TotalCostlabel.Visible = true;
			}
			splitContainer1.Panel1Collapsed = (EventService.MedicalService == null || EventService.MedicalService.AnalysisMedicalServiceLink == null);

			if (EventService.MedicalService == null)
			{
				InformationgroupBox.Enabled = false;
				trueRefresh = true;
			}
			if (trueRefresh && EventService.MedicalService != null)
			{
				InformationgroupBox.Enabled = true;
				trueRefresh = false;
			}
			// Recomputes Cost as CostD plus the new parameter costs.
			RefreshNoDbcControls(true);
		}
		private void GetEventServices(List<Guid> excludedservices, EVENT_SERVICE service)
		{
			if (service.MedicalService != null)
			excludedservices.Add(service.MedicalService.MedicalServiceID.Value);
			foreach (EVENT_SERVICE service_ in service.IncludedEventServices)
			{
				GetEventServices(excludedservices, service_);
			}
			foreach (EVENT_SERVICE_PARAMETER service_ in service.EventServiceParameters)
			{
				if (service_.MedicalService != null)
					excludedservices.Add(service_.MedicalService.MedicalServiceID.Value);
			}
		}
		private void MedicalServiceAKUZLinkBox_OnSelecting(object sender, EventArgs e)
		{
		}
		private void ServicesLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
            // Included services are priced against the base service's contract and event, so a
            // base service must exist first.
            if (EventService.MedicalService == null)
            {
                System.Windows.Forms.MessageBox.Show("Не выбрана базовая услуга", "Информация");
                return;
            }
            Ast.Criteria filter = new Ast.Criteria();
            PHYSICAL_CONTRACT contr = (PHYSICAL_CONTRACT)EventService.Contract;
            // Offers only services whose object type derives from AKUZ.RESEARCH and that pass the
            // paid-service filter for the contract start date, or today when the contract has none.
            Ast.Criterion criterion = new Ast.Criterion(new Ast.Path(BaseObject.SSObjectTypeID), new Ast.ConstOperand("AKUZ.RESEARCH"), Ast.CriterionOperator.InheritedFrom);
            filter.Add(criterion);
            filter.Add(ExtensionPaidFunctions.GetFilterPaidMedicalService(contr.StartDate.IsNull == false ? contr.StartDate.Value : LocalConfiguration.GetDateTime().Date, contr));

            StandardListFormParameters pars = new StandardListFormParameters();
            pars.Entity = "AKUZ.MEDICAL_SERVICE";
            pars.HiddenFilterLexem = filter;
            pars.MultiSelect = true;
            pars.Context = Context;
            pars.FetchAttributes = new Ast.PathsCollection();
            pars.FetchAttributes.Add(new Ast.Path(MEDICAL_SERVICE.siaCode));
            pars.FetchAttributes.Add(new Ast.Path(MEDICAL_SERVICE.siaName));
            pars.FetchAttributes.Add(new Ast.Path(MEDICAL_SERVICE.sicResourceServices, RESOURCE_SERVICE.sipResource, RESOURCE.sipSpeciality, BaseObject.SSDisplayName));
            pars.FetchAttributes.Add(new Ast.Path(MEDICAL_SERVICE.sicResourceServices, RESOURCE_SERVICE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName));
            pars.FetchAttributes.Add(new Ast.Path(MEDICAL_SERVICE.sicResourceServices, RESOURCE_SERVICE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode));
            pars.FetchAttributes.Add(new Ast.Path(MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
            // With MultiSelect the result may be a QueryResult or a single object; a single object
            // is wrapped so one loop handles both.
            object result = OpenListProcess.Run(pars, true);
            if (result != null)
            {
                QueryResult list = result as QueryResult;
                if (list == null)
                {
                    list = new QueryResult();
                    list.Add((BaseObject)result);
                }
                foreach (AKUZ.Entities.MEDICAL_SERVICE selectGlobalService in list)
                {
                    // Each chosen service becomes a child of IncludedEventServices and is also
                    // registered on the contract and on the ambulance event.
                    EVENT_SERVICE selectService = (EVENT_SERVICE)EventService.IncludedEventServices.AddNewChild();
            		selectService.MedicalService = selectGlobalService;

            		EventService.Contract.EventServices.Add(selectService);
                    EventService.AmbulanceEvent.EventServices.Add(selectService);
                    decimal summCost = 0;

                    if (selectService.MedicalService.AnalysisMedicalServiceLink != null)
                    {
                        ANALYSIS_TEMPLATE template = selectService.MedicalService.AnalysisMedicalServiceLink.AnalysisTemplate;
                        var context = ANALYSIS_TEMPLATE.CreateFullContext(template);
                        selectService.AnalisisTemplate.Value = ANALYSIS_TEMPLATE.CreateCleanContext(template);
                        var codes = ANALYSIS_TEMPLATE.GetCodes(context, "icms", false);
                        // Parameters go to the new included service, while prices come from the
                        // main service's event and contract.
                        CreateEventServices(EventService, selectService, codes);
                        foreach (EVENT_SERVICE_PARAMETER es in selectService.EventServiceParameters)
                        {
                            summCost += es.Cost.Value;
                        }
                    }	
                    decimal currentCost = selectService.MedicalService.GetCurrentCost((EventService.AmbulanceEvent).EventDate.Value, ((AKUZ.Entities.PHYSICAL_CONTRACT)EventService.Contract).CostCategory.CostCategoryID.Value, LocalConfiguration.LpuMain.LpuID.Value);
                    // Catalog price plus parameter costs, e.g. 500 + 100 + 50 = 650, stored in
                    // both CostD and Cost with a count of 1.
                    selectService.CostD.Value = currentCost + summCost;
            		selectService.Cost.Value = selectService.CostD.Value;
            	    selectService.ServiceCount.Value = 1;
            		RefreshNoDbcControls(true);
                }
                base.RefreshData();
            }
		}
		private void ServicesLibListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
			// Edits a clone in a modal form and merges it back only when the form returns an
			// object, so cancelling leaves the included service unchanged.
			if (ServicesLibListView.SelectedItems.Count == 1)
			{
				EVENT_SERVICE service = (EVENT_SERVICE)ServicesLibListView.SelectedObject;
				EVENT_SERVICE ser = (EVENT_SERVICE)service.Clone();
				ser = (EVENT_SERVICE)OpenFormProcess.Run(ser, true, "registry", this, new Ast.Path(EVENT_SERVICE.sicIncludedEventServices));
				if (ser != null)
				{
					service.MergeFrom(ser, MergeOverwriteMode.Overwrite, null);
					RefreshNoDbcControls();
					base.RefreshData();
				}
			}
		}
		/// <summary>
		/// Total = (CostD + parameter costs + included service costs) × count. Example: CostD 100,
		/// parameters 20 and 30, included 40, count 2 gives 380. With refreshCost, Cost is set to
		/// 150 before included services are added.
		/// </summary>
		private void RefreshNoDbcControls(bool refreshCost = false)
		{
			TotalCostlabel.Text = "!";
			decimal generalCost = 0;
			foreach (EVENT_SERVICE_PARAMETER service in EventService.EventServiceParameters)
			{
				generalCost += service.Cost.Value;
			}
			generalCost = EventService.CostD.Value + generalCost;
			if (refreshCost){
				EventService.Cost.Value = generalCost;
				this.CostDbcTextBox.RefreshData();
			}
			foreach (EVENT_SERVICE service in EventService.IncludedEventServices)
			{
				generalCost += service.Cost.Value;
			}
			generalCost = generalCost * EventService.ServiceCount.Value;
			// The total is formatted as currency with two decimals for the current culture.
			TotalCostlabel.Text = String.Format("{0:C2}", generalCost);
			TotalCostlabel.Refresh();
		}
		private void ServicesLibListView_OnDel(object sender, DbcListViewCancelEventArgs e)
		{
			EVENT_SERVICE include = (EVENT_SERVICE)ServicesLibListView.SelectedObject;
			if (include != null)
			{
				// Note that costD holds Cost and costA holds CostD; when Cost was zero, CostD is
				// subtracted from the main service's Cost.
				decimal costD = include.Cost.Value;
				decimal costA = include.CostD.Value;
				include.EventServiceParameters.RemoveAll();
				EventService.IncludedEventServices.Remove(include);
				if (costD == 0)
				{
					EventService.Cost.Value -= costA;
				}
				EventService.AmbulanceEvent.EventServices.Remove(include);
			}
			RefreshNoDbcControls(true);
			// Marks the form dirty so the removal counts as an unsaved change.
			this.SetDirty();
			base.RefreshData();
		}
		private void CurrentTimePicker_ValueChanged(object sender, EventArgs e)
		{
			// Date changes rebuild parameters only after the first refresh and only when a
			// template tree is shown.
			if (!firstRefresh)
			{
				if (TemplateTreeControl.Nodes.Count > 0)
				{
					var eventIcms = ANALYSIS_TEMPLATE.GetCodes((VCLib.SDProcessing.DataObject)TemplateTreeControl.Nodes[0].Tag, "icms", true);
					List<EVENT_SERVICE_PARAMETER> eventsParameter = new List<EVENT_SERVICE_PARAMETER>();
					// Parameters are gathered from the list items first and removed in a second
					// loop, so nothing is removed while the items are being walked.
					foreach (ListViewItem item in IncludeServiceListView.Items)
					{
						eventsParameter.Add(item.Tag as EVENT_SERVICE_PARAMETER);
					}
					foreach (EVENT_SERVICE_PARAMETER item in eventsParameter)
					{
						EventService.EventServiceParameters.Remove(item);
					}
					// The whole cache is cleared because cached results were filtered by the old
					// date.
					ClearCachedIcms();
					CreateEventServices(EventService, EventService, eventIcms);
					IncludeServiceListView.RefreshData();
				}
			}
		}
		#endregion Обработчики событий
	}
}
