/*
 * Adds paid medical services to the selected ambulance event under the selected contract, either
 * several picked from a filtered multi-select list or all services of a route template set chosen
 * for the current post's division. For each chosen service, both handlers create an event service
 * and turn the ICM codes of its analysis template into priced parameter rows through
 * createEventServices. The service's Cost is its base cost plus those rows, it gets a zero-cost
 * payment basis for the contract's payer type, and CreateNewRoute builds a matching route record.
 * CreateNewRoute picks the route type from the medical service's type and may ask the user to
 * confirm or fill in extra diagnostics information. Both handlers need selectEvent and
 * selectContract set, save the event once after their loop and then call
 * ServicesView_ItemActivated; the template handler works on a clone of the event and merges it
 * back before saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.Common;
using VCLib.SDProcessing;
using AKUZ.Entities;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public partial class PaidServiceSelectorForm : PriteTra.UI.BaseForm
    {
        /// <summary>
        /// Builds a route record for an event service, with the route type chosen from the runtime
        /// type of its medical service: a dentist service gets a doctor-inspection route, a vaccine
        /// service a vaccination route, and research a diagnostics route. Returns true once the
        /// route is filled in and linked. Returns false when the medical service is none of these
        /// three types or when the user backs out of the diagnostics prompts. p becomes the route's
        /// post, and p's division becomes the routing division.
        /// </summary>
        public bool CreateNewRoute(AKUZ.Entities.EVENT_SERVICE es, AKUZ.Entities.POST p)
        {
            // Stays null for unhandled service types and is reset to null on cancel; the null
            // check after the branches decides the result.
            AKUZ.Entities.ROUTE_RECORD prescriptionRecord = null;
            if (es.MedicalService is AKUZ.Entities.DENTIST_SERVICE)
            {
                // Only the instance is created here; every field of this route is set in the
                // common block below.
                prescriptionRecord = (AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION)es.Apartment.GetInstance("AKUZ.ROUTE_TO_DOCTOR_INSPECTION", true);
            }
            else if (es.MedicalService is AKUZ.Entities.VACCINE_SERVICE)
            {
                prescriptionRecord = (AKUZ.Entities.ROUTE_TO_VACCINATION)es.Apartment.GetInstance("AKUZ.ROUTE_TO_VACCINATION", true);
                // The vaccination type and the vaccine-library links are added to the fetch list
                // and loaded before they are read, so the copies below work on fetched values.
                es.MedicalService.FetchAttributes.Add(VACCINE_SERVICE.sichVaccinationType);
                es.MedicalService.FetchAttributes.Add(new Path(VACCINE_SERVICE.sicVaccinationLinkVacLibrarys, VACCINATION_LINK_VAC_LIBRARY.sipVaccineLibrary));
                es.MedicalService.Fetch(false);
                // This date stays: the common block skips the route-date overwrite for vaccination
                // routes.
                prescriptionRecord.RouteDate.Value = es.AmbulanceEvent.EventDate.Date;
                ((ROUTE_TO_VACCINATION)prescriptionRecord).VaccinationType.Value = ((AKUZ.Entities.VACCINE_SERVICE)es.MedicalService).VaccinationType.Value;
                // Adds one RTV_LINK_VG child per vaccine-library link of the service, each
                // pointing at that link's vaccine library; a service with no links yields a
                // vaccination route with no such children.
                foreach (BaseObject left in ((AKUZ.Entities.VACCINE_SERVICE)es.MedicalService).VaccinationLinkVacLibrarys)
                {
                    VACCINATION_LINK_VAC_LIBRARY vlvl = (VACCINATION_LINK_VAC_LIBRARY)left;
                    RTV_LINK_VG rlv =
                        (AKUZ.Entities.RTV_LINK_VG)((AKUZ.Entities.ROUTE_TO_VACCINATION)prescriptionRecord).RtvLinkVgs.
                            AddNewChild();
                    rlv.VaccineLibrary = vlvl.VaccineLibrary;
                }
            }
            else if (es.MedicalService is AKUZ.Entities.RESEARCH)
            {
                AKUZ.Entities.ROUTE_TO_DIAGNOSTICS diagnosticRoute = (AKUZ.Entities.ROUTE_TO_DIAGNOSTICS)es.Apartment.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS", true);
                // The analysis template context is copied only when the event service has one;
                // otherwise the route's TemplateContext is left as created.
                if (!es.AnalisisTemplate.IsEmpty)
                {
                    diagnosticRoute.TemplateContext.Value = es.AnalisisTemplate.Value;
                }
                diagnosticRoute.Research = (AKUZ.Entities.RESEARCH)es.MedicalService;
                diagnosticRoute.Priority.Value = 2;
                prescriptionRecord = diagnosticRoute;
                // Loads every clarifying question linked to the research (Step.All) so the loop
                // below can read each question's AllowNulls flag.
                diagnosticRoute.Research.FetchAttributes.Add(new Path(MEDICAL_SERVICE.sicServiceLinkClarifyQuestions,
                                                             SERVICE_LINK_CLARIFY_QUESTION.sipServiceClarifyingQuestion, Step.All));
                diagnosticRoute.Research.Fetch(false);
                // Turns true as soon as one linked question has AllowNulls false, and the loop
                // stops there; a research with no linked questions leaves it false, so no prompt
                // is shown and the route is kept.
                bool hasAllowNulls = false;
                foreach (
                    SERVICE_LINK_CLARIFY_QUESTION sclq in
                        ((AKUZ.Entities.MEDICAL_SERVICE)diagnosticRoute.Research).ServiceLinkClarifyQuestions)
                {
                    if (!sclq.ServiceClarifyingQuestion.AllowNulls.Value)
                    {
                        hasAllowNulls = true;
                        break;
                    }
                }
                if (hasAllowNulls)
                {
                    // Cancel drops the route entirely, so the method returns false; OK goes on to
                    // the extra-information form.
                    if (MessageBox.Show("Необходимо заполнить дополнительную информацию к исследованию.Продолжить?",
                                        "Дополнительная информация", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        prescriptionRecord = null;
                    }
                    else
                    {
                        // The question object is tied back to this not-yet-saved route before the
                        // modal form opens with it.
                        ADD_CLARIFY_QUESTIONS question = ROUTE_TO_DIAGNOSTICS.GetClarifyQuestionsObject(diagnosticRoute);
                        question.RouteToDiagnostics = diagnosticRoute;
                        // Only a ROUTE_TO_DIAGNOSTICS_ADD_INFO result keeps the route; any other
                        // return value, null included, clears it and the method returns false.
                        if (
                            !(PriteTra.Processes.UI.OpenFormProcess.Run(question, true, "AddPayRoute", this, null) is
                              AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_ADD_INFO))
                        {
                            prescriptionRecord = null;
                        }
                    }
                }
            }
            if (prescriptionRecord != null)
            {
                // Fields common to all three route types: the event, the post, the post's division
                // as routing division and the main LPU.
                prescriptionRecord.AmbulanceEvent = es.AmbulanceEvent;
                prescriptionRecord.Post = p;
                prescriptionRecord.RoutingDivision = prescriptionRecord.Post.Division;
                // The main LPU from the local configuration is passed through GetTheSame with the
                // route's apartment before it is assigned; the included-research loop below does
                // the same for each research.
                prescriptionRecord.PerformerLpu = AKUZ.Entities.LocalConfiguration.LpuMain.GetTheSame<LPU_MAIN>(prescriptionRecord.Apartment);
                // The vaccination route keeps the route date set from the event date; every other
                // route carries the current local date, and the posting date repeats it.
                if (!(prescriptionRecord is ROUTE_TO_VACCINATION))
                    prescriptionRecord.RouteDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
                prescriptionRecord.PostingDate.Value = prescriptionRecord.RouteDate.Value;
                // One relationship object joins the event service and the route: it is added to
                // the ServiceRelationShips of both, with its type set to the _1 member of
                // _RelationshipType.
                AKUZ.Entities.SERVICE_RELATION_SHIPS ssr = (AKUZ.Entities.SERVICE_RELATION_SHIPS)es.Apartment.GetInstance("AKUZ.SERVICE_RELATION_SHIPS", true);
                es.ServiceRelationShips.Add(ssr);
                ssr.RelationshipType.Value = (int)AKUZ.Entities.SERVICE_RELATION_SHIPS._RelationshipType._1;
                prescriptionRecord.ServiceRelationShips.Add(ssr);
                // Each included event service whose medical service is research becomes a
                // DIAGNOSTIC_RESEARCHS child of the route, carrying its analysis template when
                // present; other included services are skipped. For example, included research A,
                // a consultation and research B give two children, for A and B.
                if (es.IncludedEventServices.Count > 0)
                {
                    AKUZ.Entities.DIAGNOSTIC_RESEARCHS drs;
                    foreach (AKUZ.Entities.EVENT_SERVICE includeEs in es.IncludedEventServices)
                    {
                        if (includeEs.MedicalService is AKUZ.Entities.RESEARCH)
                        {
                            drs = (AKUZ.Entities.DIAGNOSTIC_RESEARCHS)prescriptionRecord.DiagnosticResearchs.AddNewChild();
                            drs.Research = (AKUZ.Entities.RESEARCH)includeEs.MedicalService.GetTheSame<AKUZ.Entities.MEDICAL_SERVICE>(drs.Apartment);
                            if (!includeEs.AnalisisTemplate.IsEmpty)
                            {
                                drs.TemplateContext.Value = includeEs.AnalisisTemplate.Value;
                            }
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Adds several paid services chosen from a multi-select list to the selected event under
        /// the selected contract; does nothing unless both selectEvent and selectContract are set.
        /// </summary>
        private void ManyAddToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (this.selectEvent != null && this.selectContract != null)
            {
                Criteria filter = new Criteria();
                // Collects the IDs of every medical service already on the event, including the
                // service of each parameter row of each event service; repeated IDs are kept.
                List<Guid> existServicesGuids = new List<Guid>();
                foreach (AKUZ.Entities.EVENT_SERVICE es in selectEvent.EventServices)
                {
                    existServicesGuids.Add(es.MedicalService.MedicalServiceID.Value);
                    //Добавлены потому, что в историях болезни услуги могут быть включены несколько раз, и чтобы избежать дублирования в контексте
                    foreach (AKUZ.Entities.EVENT_SERVICE_PARAMETER esp in es.EventServiceParameters)
                    {
                        existServicesGuids.Add(esp.MedicalService.MedicalServiceID.Value);
                    }
                }
                // The ID condition is built only when the event already has services, so an event
                // without services gets no ID condition at all.
                if (existServicesGuids.Count > 0)
                {
                    Path p = new Path(AKUZ.Entities.MEDICAL_SERVICE.siaMedicalServiceID);
                    LexemList ll = new LexemList();
                    ll.Add(new ConstOperand(existServicesGuids.ToArray()));
                    Criterion criterion = new Criterion(p, ll, CriterionOperator.In, true);

                    filter.Add(criterion);
                }

                // Narrows the list to services passing the paid-service filter for the contract
                // date and this contract.
                filter.Add(ExtensionPaidFunctions.GetFilterPaidMedicalService(selectContract.ContractDate.Date, selectContract));
                StandardListFormParameters param = new StandardListFormParameters();
                param.Entity = "AKUZ.MEDICAL_SERVICE";
                param.HiddenFilterLexem = filter;
                param.MultiSelect = true;
                param.Context = Context;
                // Preloads code, name, the speciality of each resource and the analysis-template
                // link, which the loop below reads for template and cost handling.
                param.FetchAttributes = new PathsCollection();
                param.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_SERVICE.siaCode));
                param.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_SERVICE.siaName));
                param.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_SERVICE.sicResourceServices, AKUZ.Entities.RESOURCE_SERVICE.sipResource,
                                                    AKUZ.Entities.RESOURCE.sipSpeciality, BaseObject.SSDisplayName));
                param.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_SERVICE.sicResourceServices, AKUZ.Entities.RESOURCE_SERVICE.sipResource,
                                                    AKUZ.Entities.RESOURCE.sipSpeciality, AKUZ.Entities.SPECIALITY.siaName));
                param.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_SERVICE.sicResourceServices, AKUZ.Entities.RESOURCE_SERVICE.sipResource,
                                                    AKUZ.Entities.RESOURCE.sipSpeciality, AKUZ.Entities.SPECIALITY.siaCode));
                param.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_SERVICE.silAnalysisMedicalServiceLink, AKUZ.Entities.ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
                // The list runs modally; a null result means nothing was chosen, and nothing is
                // added or saved.
                object ret = OpenListProcess.Run(param, true);
                if (ret != null)
                {
                    // A multi-select result arrives as a QueryResult; any other non-null result is
                    // cast to a single BaseObject and wrapped, so the loop handles both shapes.
                    PriteTra.Common.QueryResult list = ret as PriteTra.Common.QueryResult;
                    if (list == null)
                    {
                        list = new QueryResult();
                        list.Add((BaseObject)ret);
                    }
                    // The payer type and the patient's DMS policy on the contract date are read
                    // once and used for every selected service.
                    int paymentType = selectContract.WhoIsPayer.Value;
                    AKUZ.Entities.DMS_POLICY policy =
                        selectContract.AmbulanceEvent.AmbulanceCard.Patient.GetPolicyDMS(selectContract.ContractDate.Date);
                    foreach (AKUZ.Entities.MEDICAL_SERVICE ms in list)
                    {
                        AKUZ.Entities.EVENT_SERVICE es =
                            (AKUZ.Entities.EVENT_SERVICE)selectEvent.EventServices.AddNewChild();
                        es.CreatorUser = AKUZ.Entities.LocalConfiguration.CurrentUser;
                        es.MedicalService = ms;
                        es.Contract = selectContract;
                        decimal addCost = 0m;
                        // A service with an analysis template link stores the clean context on the
                        // event service, while the full context supplies the ICM codes that become
                        // priced parameter rows.
                        if (es.MedicalService.AnalysisMedicalServiceLink != null)
                        {
                            AKUZ.Entities.ANALYSIS_TEMPLATE template =
                                es.MedicalService.AnalysisMedicalServiceLink.AnalysisTemplate;
                            VCLib.SDProcessing.DataObject analysisTemplateContext = AKUZ.Entities.ANALYSIS_TEMPLATE.CreateFullContext(template);
                            es.AnalisisTemplate.Value =
                                AKUZ.Entities.ANALYSIS_TEMPLATE.CreateCleanContext(template);
                            List<string> icmCodes = AKUZ.Entities.ANALYSIS_TEMPLATE.GetCodes(analysisTemplateContext, "icms", false);
                            createEventServices(es, icmCodes);
                            foreach (AKUZ.Entities.EVENT_SERVICE_PARAMETER esp in es.EventServiceParameters)
                            {
                                addCost += esp.Cost.Value;
                            }
                        }
                        // GetCurrentCost uses the event date, the contract's cost category and the
                        // main LPU. Worked example: a base cost of 100 with parameter rows costing
                        // 20 and 30 gives Cost 150 and CostD 100; without a template, addCost
                        // stays 0 and both equal 100.
                        decimal cost = es.MedicalService.GetCurrentCost(selectEvent.EventDate.Value, selectContract.CostCategory.CostCategoryID.Value, AKUZ.Entities.LocalConfiguration.LpuMain.LpuID.Value);
                        es.Cost.Value = cost + addCost;
                        es.CostD.Value = cost;
                        es.ServiceCount.Value = 1;
                        // One payment basis per service, chosen by payer type: a physical-person
                        // payment, a DMS limit that is also added to the policy's PaymentLimits,
                        // or a company payment. Each basis starts at cost zero with count equal to
                        // ServiceCount, which is 1. A payer value matching no case leaves the
                        // service without a payment basis.
                        switch (paymentType)
                        {
                            case AKUZ.Entities.PHYSICAL_CONTRACT._WhoIsPayer._1:
                                AKUZ.Entities.PAYMENT_PHYSICAL pp =
                                    (AKUZ.Entities.PAYMENT_PHYSICAL)
                                    selectEvent.Apartment.GetInstance("AKUZ.PAYMENT_PHYSICAL", true);
                                es.PaymentBases.Add(pp);
                                pp.Cost.Value = decimal.Zero;
                                pp.Count.Value = es.ServiceCount.Value;
                                break;
                            case AKUZ.Entities.PHYSICAL_CONTRACT._WhoIsPayer._2:
                                AKUZ.Entities.PAYMENT_LIMIT pl =
                                    (AKUZ.Entities.PAYMENT_LIMIT)
                                    selectEvent.Apartment.GetInstance("AKUZ.PAYMENT_LIMIT", true);
                                policy.PaymentLimits.Add(pl);
                                es.PaymentBases.Add(pl);
                                pl.Cost.Value = decimal.Zero;
                                pl.Count.Value = es.ServiceCount.Value;
                                break;
                            case AKUZ.Entities.PHYSICAL_CONTRACT._WhoIsPayer._3:
                                AKUZ.Entities.PAYMENT_COMPANY pc =
                                    (AKUZ.Entities.PAYMENT_COMPANY)
                                    selectEvent.Apartment.GetInstance("AKUZ.PAYMENT_COMPANY", true);
                                es.PaymentBases.Add(pc);
                                pc.Cost.Value = decimal.Zero;
                                pc.Count.Value = es.ServiceCount.Value;
                                break;
                        }
                        // Whether a route was built does not affect the event service, which stays
                        // on the event either way.
                        CreateNewRoute(es, AKUZ.Entities.LocalConfiguration.CurrentPost);
                    }
                    // Saved once, after every selected service has been added with its payments
                    // and routes.
                    selectEvent.Save();
                    ServicesView_ItemActivated(null, null);
                }
            }
        }

        /// <summary>
        /// Adds every service of a route template set chosen by the user, offering only sets that
        /// have a division entry for the current post's division; does nothing unless selectEvent
        /// and selectContract are set.
        /// </summary>
        private void ShablonAddToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (this.selectEvent != null && this.selectContract != null)
            {
                // The hidden filter keeps only sets with at least one ROUTE_TEMPLATES_SET_DIVISION
                // child whose Division is the current post's division.
                CriterionChildExists filter = new CriterionChildExists();
                filter.Path = new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET.sicRouteTemplatesSetDivisions);
                filter.EntityName = "AKUZ.ROUTE_TEMPLATES_SET_DIVISION";
                filter.Condition = new Criterion(AKUZ.Entities.ROUTE_TEMPLATES_SET_DIVISION.sipDivision, new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.CurrentPost.Division));
                StandardListFormParameters param = new StandardListFormParameters();
                param.Entity = "AKUZ.ROUTE_TEMPLATES_SET";
                param.Caption = "Выберите шаблон";
                param.StyleType = "COLOR_TYPE";
                param.HiddenFilterLexem = filter;
                // Preloads, for each template's medical service, its cost records (cost, start and
                // end date, cost category), its analysis links and its name. It also loads the
                // parameter and included-service collections reached through the StepAs
                // EVENT_SERVICE step, and the template's own context.
                PathsCollection fetch = new PathsCollection();
                fetch.Add(AKUZ.Entities.ROUTE_TEMPLATES_SET.siaName);
                fetch.Add(new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET.sicRouteTemplates, AKUZ.Entities.ROUTE_TEMPLATE.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.sicPaidServiceCosts,
                                    AKUZ.Entities.PAID_SERVICE_COST.siaCost));
                fetch.Add(new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET.sicRouteTemplates, AKUZ.Entities.ROUTE_TEMPLATE.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.sicPaidServiceCosts,
                                    AKUZ.Entities.PAID_SERVICE_COST.siaDate));
                fetch.Add(new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET.sicRouteTemplates, AKUZ.Entities.ROUTE_TEMPLATE.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.sicPaidServiceCosts,
                                    PAID_SERVICE_COST.siaDateEnd));
                fetch.Add(new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET.sicRouteTemplates, AKUZ.Entities.ROUTE_TEMPLATE.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.sicPaidServiceCosts,
                                    AKUZ.Entities.PAID_SERVICE_COST.sipCostCategory));
                fetch.Add(new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET.sicRouteTemplates, AKUZ.Entities.ROUTE_TEMPLATE.sipMedicalService,
                                    AKUZ.Entities.MEDICAL_SERVICE.silAnalysisInfoServiceLink));
                fetch.Add(new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET.sicRouteTemplates, AKUZ.Entities.ROUTE_TEMPLATE.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
                                    AKUZ.Entities.ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
                fetch.Add(new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET.sicRouteTemplates, AKUZ.Entities.ROUTE_TEMPLATE.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaName));
                fetch.Add(new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET.sicRouteTemplates, AKUZ.Entities.ROUTE_TEMPLATE.sipMedicalService, new StepAs("AKUZ.EVENT_SERVICE"),
                                    AKUZ.Entities.EVENT_SERVICE.sicEventServiceParameters));
                fetch.Add(new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET.sicRouteTemplates, AKUZ.Entities.ROUTE_TEMPLATE.sipMedicalService, new StepAs("AKUZ.EVENT_SERVICE"),
                                    AKUZ.Entities.EVENT_SERVICE.sicIncludedEventServices));
                fetch.Add(new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET.sicRouteTemplates, AKUZ.Entities.ROUTE_TEMPLATE.siaTemplateContext));
                param.FetchAttributes = fetch;
                // Null means the list was closed without a choice, and the event is left
                // unchanged.
                ROUTE_TEMPLATES_SET template = (ROUTE_TEMPLATES_SET)OpenListProcess.OpenListModal(param);
                if (template != null)
                {
                    // New services are built on a clone of the event and merged back in Overwrite
                    // mode only after every template has been processed.
                    AKUZ.Entities.AMBULANCE_EVENT eventCopy = (AKUZ.Entities.AMBULANCE_EVENT)selectEvent.Clone();
                    int paymentType = selectContract.WhoIsPayer.Value;
                    AKUZ.Entities.DMS_POLICY policy =
                        selectContract.AmbulanceEvent.AmbulanceCard.Patient.GetPolicyDMS(selectContract.ContractDate.Date);
                    foreach (AKUZ.Entities.ROUTE_TEMPLATE item in template.RouteTemplates)
                    {
                        AKUZ.Entities.MEDICAL_SERVICE ms = item.MedicalService;
                        AKUZ.Entities.EVENT_SERVICE es =
                            (AKUZ.Entities.EVENT_SERVICE)eventCopy.EventServices.AddNewChild();
                        es.MedicalService = ms;
                        // Besides getting Contract set, each new service is also added to the
                        // contract's EventServices collection, which the multi-select handler does
                        // not do.
                        selectContract.EventServices.Add(es);
                        es.Contract = selectContract;
                        decimal addCost = 0m;
                        // A stored template context is used as is: the serialized value goes
                        // straight into AnalisisTemplate, and its deserialized copy supplies the
                        // ICM codes, read here with the flag set to true.
                        if (!item.TemplateContext.IsEmpty)
                        {
                            VCLib.SDProcessing.DataObject context = VCLib.SDProcessing.DataObject.Deserialize(item.TemplateContext.Value);
                            es.AnalisisTemplate.Value = item.TemplateContext.Value;
                            List<string> icmCodes = AKUZ.Entities.ANALYSIS_TEMPLATE.GetCodes(context, "icms", true);
                            createEventServices(es, icmCodes);
                            foreach (AKUZ.Entities.EVENT_SERVICE_PARAMETER esp in es.EventServiceParameters)
                            {
                                addCost += esp.Cost.Value;
                            }
                        }
                        // Same cost rule as in the multi-select handler, with the event date taken
                        // from the clone: base cost plus the sum of the parameter rows' costs in
                        // Cost, base cost alone in CostD.
                        decimal cost = es.MedicalService.GetCurrentCost(eventCopy.EventDate.Value,
                                                                        selectContract.CostCategory.CostCategoryID.Value, AKUZ.Entities.LocalConfiguration.LpuMain.LpuID.Value);
                        es.Cost.Value = cost + addCost;
                        es.CostD.Value = cost;
                        es.ServiceCount.Value = 1;
                        // Same payer-type rule as in the multi-select handler: a zero-cost basis
                        // with count 1, and a DMS limit is also attached to the policy.
                        switch (paymentType)
                        {
                            case AKUZ.Entities.PHYSICAL_CONTRACT._WhoIsPayer._1:
                                AKUZ.Entities.PAYMENT_PHYSICAL pp =
                                    (AKUZ.Entities.PAYMENT_PHYSICAL)selectEvent.Apartment.GetInstance("AKUZ.PAYMENT_PHYSICAL", true);
                                es.PaymentBases.Add(pp);
                                pp.Cost.Value = decimal.Zero;
                                pp.Count.Value = es.ServiceCount.Value;
                                break;
                            case AKUZ.Entities.PHYSICAL_CONTRACT._WhoIsPayer._2:
                                AKUZ.Entities.PAYMENT_LIMIT pl =
                                    (AKUZ.Entities.PAYMENT_LIMIT)selectEvent.Apartment.GetInstance("AKUZ.PAYMENT_LIMIT", true);
                                policy.PaymentLimits.Add(pl);
                                es.PaymentBases.Add(pl);
                                pl.Cost.Value = decimal.Zero;
                                pl.Count.Value = es.ServiceCount.Value;
                                break;
                            case AKUZ.Entities.PHYSICAL_CONTRACT._WhoIsPayer._3:
                                AKUZ.Entities.PAYMENT_COMPANY pc =
                                    (AKUZ.Entities.PAYMENT_COMPANY)selectEvent.Apartment.GetInstance("AKUZ.PAYMENT_COMPANY", true);
                                es.PaymentBases.Add(pc);
                                pc.Cost.Value = decimal.Zero;
                                pc.Count.Value = es.ServiceCount.Value;
                                break;
                        }
                        CreateNewRoute(es, AKUZ.Entities.LocalConfiguration.CurrentPost);
                    }
                    // Merging before saving carries the clone's new services into selectEvent, so
                    // the save that follows persists them.
                    selectEvent.MergeFrom(eventCopy, MergeOverwriteMode.Overwrite);
                    selectEvent.Save();
                    ServicesView_ItemActivated(null, null);
                }
            }
        }

        /// <summary>
        /// For each paid medical service whose ICM service code is in icmCodes, other than the main
        /// service's own medical service, adds an EVENT_SERVICE_PARAMETER row under mainService
        /// priced at that service's current cost. The contract is cast to PHYSICAL_CONTRACT for its
        /// start date and cost category, so mainService.Contract must be set and of that type.
        /// Codes matching no service add no rows.
        /// </summary>
        private static void createEventServices(AKUZ.Entities.EVENT_SERVICE mainService, List<string> icmCodes)
        {
            Query qAdd = new Query("AKUZ.MEDICAL_SERVICE");
            Criteria mainCriteria = new Criteria();
            Path path = new Path(AKUZ.Entities.MEDICAL_SERVICE.sipIcmService, AKUZ.Entities.ICM_SERVICE.siaCode);
            LexemList ll = new LexemList();
            ll.Add(new ConstOperand(icmCodes.ToArray()));

            // The In condition over the code array selects services whose ICM service code is one
            // of the given codes.
            Criterion c = new Criterion(path, ll, CriterionOperator.In);
            mainCriteria.Add(c);
            // The paid-service filter here takes the contract's StartDate, where the list handlers
            // pass the contract date.
            mainCriteria.Add(ExtensionPaidFunctions.GetFilterPaidMedicalService(((PHYSICAL_CONTRACT)mainService.Contract).StartDate.Value, ((PHYSICAL_CONTRACT)mainService.Contract)));
            PathsCollection fetch = new PathsCollection();
            fetch.Add(AKUZ.Entities.MEDICAL_SERVICE.siaName);
            fetch.Add(AKUZ.Entities.MEDICAL_SERVICE.siaCode);
            fetch.Add(new Path(AKUZ.Entities.MEDICAL_SERVICE.silAnalysisMedicalServiceLink, AKUZ.Entities.ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
            // The ICM code is among the returned attributes because the loop below reads it again
            // for each service.
            fetch.Add(new Path(AKUZ.Entities.MEDICAL_SERVICE.sipIcmService, AKUZ.Entities.ICM_SERVICE.siaCode));
            qAdd.ReturnAttributes.Add(fetch);
            qAdd.Condition = mainCriteria;
            QueryResult serviceAddrs = qAdd.Run();
            foreach (AKUZ.Entities.MEDICAL_SERVICE service in serviceAddrs)
            {
                // Skipping the main service keeps its own cost from being counted again as one of
                // its parameters, since callers add every parameter's Cost to the main service's
                // Cost; the ICM code is also checked again against the list.
                if (!BaseObject.Equals((BaseObject)service, (BaseObject)mainService.MedicalService) && icmCodes.Contains(service.IcmService.Code.Value))
                {
                    AKUZ.Entities.EVENT_SERVICE_PARAMETER esp =
                        (AKUZ.Entities.EVENT_SERVICE_PARAMETER)mainService.EventServiceParameters.AddNewChild();
                    // Cost and CostD of the row both get the current cost for the event date, the
                    // contract's cost category and the main LPU.
                    decimal cost =
                        service.GetCurrentCost(mainService.AmbulanceEvent.EventDate.Value,
                                               ((PHYSICAL_CONTRACT)mainService.Contract).CostCategory.CostCategoryID.
                                                   Value, AKUZ.Entities.LocalConfiguration.LpuMain.LpuID.Value);
                    esp.Cost.Value = cost;
                    esp.CostD.Value = cost;
                    esp.MedicalService = service;
                }
            }
        }

        /// <summary>
        /// Keeps intellyMode1 equal to the checkbox's Checked state after each click.
        /// </summary>
        private void IntellycheckBox_Click(object sender, EventArgs e)
        {
            if (this.IntellycheckBox.Checked)
            {
                intellyMode1 = true;
            }
            else
            {
                intellyMode1 = false;
            }
        }
    }
}
