/*
 * Handles user actions on the paid-services selector form. Activating a row creates a result
 * record for a paid service, or opens the record the row already has. The two check boxes store
 * their state in PaidServicesClientModule settings. The print button prints the results of checked
 * rows, and a menu item adds a new service with payment bases to a cloned copy of the selected
 * event, then merges that copy back. Each list row carries an Element in its Tag, and the
 * Element's service and record fields decide which branch runs. Many handlers finish by calling
 * ServicesView_ItemActivated so the list reflects the new records.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Controls;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Common.Types;
using PriteTra.Expression;
using PriteTra.SemanticAnalyzer;
using PriteTra.UI.Common;
using PriteTra.UI.Common.ValueEditors;
using PriteTra.UI.Controls.Dialogs;
using PriteTra.UI.Dialogs;
using PriteTra.Processes.UI;
using AKUZ.Entities;

using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Entities;
using AKUZ.Common;
using AKUZ.Common.Collections;

using VCLib.Client;
using VCLib.SDProcessing;
using VCLib.Expressions;
using VCLib.WinForms.Controls;

using System.Text;
using System.Resources;
using System.IO;
using PriteTra.Client;
using VCLib.Common.Types;
using PriteTra.Client.Managers;
using PriteTra.UI.Common.ValueEditors.Entity;
using PriteTra.UI.Common.ValueEditors.Enum;
using PriteTra.UI.Common.Manager;
using PriteTra.UI.Drawing;

using EHR.Entities;
using SELSARIA.Entities;
using FIAS.Entities;
using GraphicObjects.BoxAndCoin20;
using GraphicObjects;

using AKUZ.Common.Document;

using VCLib.Extensions.BaseObject;
using VCLib.Extensions.Collections;
using VCLib.Extensions.Client;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
	#region PaidServiceSelectorForm
	public partial class PaidServiceSelectorForm : BaseForm
	{
        /// <summary>
        /// Runs when a row is activated. If the row's Element has no record yet, the method checks
        /// payment, creates the record that matches the medical service type and, with auto-combine
        /// on, creates records for the other collected elements. If the row already has a record,
        /// the method opens it in a form and saves it under the conditions shown below.
        /// </summary>
        private void ServiceListView_ItemActivate(object sender, EventArgs e)
        {
            var item = ServiceListView.SelectedItems[0];
            if (item != null)
            {
                // Filled only when AutoCombineCheckBox is checked. It holds every other checked
                // row that has no record, is marked paid, and is either not a RESEARCH or a
                // RESEARCH with no parameters. Example: a checked, paid RESEARCH with two
                // parameters is left out, but one with zero parameters is kept.
                List<Element> incluteElements = new List<Element>();
                if (AutoCombineCheckBox.Checked)
                {
                    foreach (ListViewItem viewItem in ServiceListView.Items)
                    {
                        if (viewItem.Checked)
                        {
                            Element elm = (Element)viewItem.Tag;
                            // elm.Equals(item.Tag) leaves out the activated row itself, so it does
                            // not appear among the included elements.
                            if ((elm.record == null)
                                && (!elm.Equals(item.Tag))
                                && elm.service.GetAttribute<bool>(EVENT_SERVICE.siaIsPaidService))
                            {
                                RESEARCH research = elm.service.MedicalService as RESEARCH;
                                if ((research == null)
                                    || (research.Parameters.Count <= 0))
                                {
                                    incluteElements.Add(elm);
                                }
                            }
                        }
                    }
                }
                // Cleared at the start, so values set by an earlier activation are not reused.
                insertValues = null;
                Element element = (Element)item.Tag;
                EVENT_SERVICE eventSevice = element.service;
                if (element.record == null)
                {
                    if (eventSevice.MedicalService is DENTIST_SERVICE)
                    {
                        // The payment check is skipped when PaidServicesClientModule.IsCrazyClinic
                        // is true. Otherwise an unpaid service shows a message and the method
                        // returns before anything is created or refreshed.
                        if (!PaidServicesClientModule.IsCrazyClinic
                            && !eventSevice.GetAttribute<bool>(EVENT_SERVICE.siaIsPaidService))
                        {
                            MessageBox.Show("Услуга не оплачена.", "Информация");
                            return;
                        }
                        CreateMedicalExamination(eventSevice, element);
                    }
                    else
                        if (eventSevice.MedicalService is VACCINE_SERVICE)
                        {
                            if (!PaidServicesClientModule.IsCrazyClinic
                                && !eventSevice.GetAttribute<bool>(EVENT_SERVICE.siaIsPaidService))
                            {
                                MessageBox.Show("Услуга не оплачена.", "Информация");
                                return;
                            }
                            CreateVacctineServiceResult(eventSevice, element);
                        }
                        else
                        {
                            // When the medical service links to an analysis template and the event
                            // service has none yet, a clean context of that template is stored on
                            // the event service. The event service is saved before its result
                            // record is created.
                            if ((eventSevice.MedicalService.AnalysisMedicalServiceLink != null)
                                && (eventSevice.AnalisisTemplate.IsEmpty))
                            {
                                var tmplt = eventSevice.MedicalService.AnalysisMedicalServiceLink.AnalysisTemplate;

                                // CreateFullContext runs on the template before CreateCleanContext
                                // is taken from it. The value returned by the first call is not
                                // kept.
                                ANALYSIS_TEMPLATE.CreateFullContext(tmplt);
                                eventSevice.AnalisisTemplate.Value = ANALYSIS_TEMPLATE.CreateCleanContext(tmplt);

                                eventSevice.Save();
                            }
                            // Without auto-combine, every service type not handled above gets one
                            // diagnostic result, after the same payment check.
                            if (!AutoCombineCheckBox.Checked)
                            {
                                if (!PaidServicesClientModule.IsCrazyClinic
                                    && !eventSevice.GetAttribute<bool>(EVENT_SERVICE.siaIsPaidService))
                                {
                                    MessageBox.Show("Услуга не оплачена.", "Информация");
                                    return;
                                }
                                CreateAloneDiagnosticResult(eventSevice, element);
                            }
                            else
                            {
                                if (!PaidServicesClientModule.IsCrazyClinic
                                    && !eventSevice.GetAttribute<bool>(EVENT_SERVICE.siaIsPaidService))
                                {
                                    MessageBox.Show("Услуга не оплачена.", "Информация");
                                    return;
                                }
                                // With auto-combine, the medical service type decides which record
                                // is created. A medical service that matches none of the types
                                // tested here gets no record.
                                if (eventSevice.MedicalService is DENTIST_SERVICE)
                                {
                                    CreateMedicalExamination(eventSevice, element);
                                }
                                else
                                    if (eventSevice.MedicalService is RESEARCH)
                                    {
                                        // Adds a fetch path from MedicalService, through the
                                        // AKUZ.RESEARCH cast step, to its Parameters collection.
                                        // Fetch then loads the parameters before their count
                                        // decides between a single and a multi-parameter
                                        // diagnostic result.
                                        eventSevice.FetchAttributes.Add(new Path(
                                            EVENT_SERVICE.sipMedicalService,
                                            new StepAs("AKUZ.RESEARCH"),
                                            RESEARCH.sicParameters));
                                        eventSevice.Fetch();

                                        if (((RESEARCH)eventSevice.MedicalService).Parameters.Count == 0)
                                        {
                                            CreateAloneDiagnosticResult(eventSevice, element);
                                        }
                                        else
                                        {
                                            CreateMultiDiagnosticResult(eventSevice, element);
                                        }
                                    }
                            }
                        }
                    // Included elements are handled only if at least one was collected. Their Mkb
                    // and Diagnosis come from the record the activated element holds after the
                    // creation calls above.
                    if (incluteElements.Count > 0)
                    {
                        insertValues = null;
                        if (element.record != null)
                        {
                            // If that record is a MEDICAL_EXAMINATION, a new AutoGen is made and
                            // its non-empty Mkb and Diagnosis are copied into it. Empty fields
                            // stay unset.
                            var med_exam = element.record as MEDICAL_EXAMINATION;
                            if (med_exam != null)
                            {
                                insertValues = new AutoGen();
                                if (!med_exam.Mkb.IsEmpty)
                                {
                                    insertValues.Mkb = med_exam.Mkb.Value;
                                }
                                if (!med_exam.Diagnosis.IsEmpty)
                                {
                                    insertValues.Diagnosis = med_exam.Diagnosis.Value;
                                }
                            }
                        }
                        // A DIAGNOSTICS_RESULTS record fills insertValues in the same way, from
                        // its own Mkb and Diagnosis.
                        if (element.record != null)
                        {
                            var diagn_result = element.record as DIAGNOSTICS_RESULTS;
                            if (diagn_result != null)
                            {
                                insertValues = new AutoGen();
                                if (!diagn_result.Mkb.IsEmpty)
                                {
                                    insertValues.Mkb = diagn_result.Mkb.Value;
                                }
                                if (!diagn_result.Diagnosis.IsEmpty)
                                {
                                    insertValues.Diagnosis = diagn_result.Diagnosis.Value;
                                }
                            }
                        }


                        // If the record is neither of the two types, or the element still has no
                        // record, insertValues stays null and no included element gets a record.
                        if (insertValues != null)
                        {

                            // Each included element that still has no record gets a medical
                            // examination for a DENTIST_SERVICE or a single diagnostic result for
                            // a RESEARCH. Other types are skipped.
                            foreach (Element inc_el in incluteElements)
                            {
                                if (inc_el.record == null)
                                {
                                    EVENT_SERVICE inc_es = inc_el.service;
                                    if (inc_es.MedicalService is DENTIST_SERVICE)
                                    {
                                        CreateMedicalExamination(inc_es, inc_el);
                                    }
                                    else
                                        if (inc_es.MedicalService is RESEARCH)
                                        {
                                            CreateAloneDiagnosticResult(inc_es, inc_el);
                                        }
                                }
                            }
                        }

                    }
                    // After the creation branch the view is refreshed and the method returns. The
                    // opening branch below therefore runs only for rows that already had a record
                    // on entry.
                    ServicesView_ItemActivated(null, null);
                    return;
                }
                // Opens an existing record. With LiteOsmotrCheckBox checked, examinations and
                // diagnostic results open in the paid_lite_service_doctor context; otherwise they
                // open in paid_service_doctor. Vaccination card records use TreatmentRoom in both
                // modes.
                BaseObject newRecord = null;
                if (LiteOsmotrCheckBox.Checked)
                {
                    if (element.record is MEDICAL_EXAMINATION)
                    {
                        bool wasChanged;
                        newRecord = OpenFormProcess.Run(element.record,
                            readOnly: true, outputContext: "paid_lite_service_doctor", parentForm: this, wasChanged: out wasChanged) as MEDICAL_EXAMINATION;
                        // The form returns the record and sets wasChanged. Only a record that
                        // comes back and was changed is saved.
                        if ((newRecord != null) && wasChanged)
                            newRecord.Save();
                    }
                    else
                        if (element.record is DIAGNOSTICS_RESULTS)
                        {
                            bool wasChanged;
                            newRecord = OpenFormProcess.Run(element.record,
                                readOnly: true,
                                outputContext: "paid_lite_service_doctor",
                                parentForm: this, wasChanged: out wasChanged) as DIAGNOSTICS_RESULTS;
                            if ((newRecord != null) && wasChanged)
                                newRecord.Save();
                        }
                        else
                            if (element.record is VACCINATION_CARD_RECORD)
                            {
                                bool wasChanged;
                                newRecord = OpenFormProcess.Run(element.record,
                                    readOnly: true,
                                    outputContext: "TreatmentRoom",
                                    parentForm: this, wasChanged: out wasChanged) as VACCINATION_CARD_RECORD;
                                if ((newRecord != null) && wasChanged)
                                    newRecord.Save();
                            }
        
                }
                else
                    if (element.record is MEDICAL_EXAMINATION)
                    {
                        bool wasChanged;
                        newRecord = OpenFormProcess.Run(element.record,
                            readOnly: true,
                            outputContext: "paid_service_doctor", parentForm: this, wasChanged: out wasChanged) as MEDICAL_EXAMINATION;
                        if ((newRecord != null) && wasChanged)
                            newRecord.Save();
                    }
                    else
                        if (element.record is DIAGNOSTICS_RESULTS)
                        {
                            // In full mode, a diagnostic result opens through a process that gets
                            // the event service as the "service" parameter. The process also gets
                            // a list copied from the service's included event services as the
                            // "services" data value.
                            VCLib.Common.Process process1 = OpenFormProcess.Create(element.record, true, "paid_service_doctor", this, readOnly: true);
                            process1.SetParameterValue("service", element.service);
                            List<EVENT_SERVICE> incServ = new List<EVENT_SERVICE>();
                            foreach (var v in element.service.IncludedEventServices)
                            {
                                incServ.Add(v);
                            }
                            process1.SetDataValue("services", incServ);
                            
                            newRecord = process1.Run()[process1] as MEDICAL_RECORD;

                            // This record is saved only when it comes back with at least one card
                            // note, not on a change flag.
                            if ((newRecord != null) && ((DIAGNOSTICS_RESULTS)newRecord).CardNotes.Count > 0)
                            {
                                newRecord.Save();
                            }

                        }
                        else
                            if (element.record is VACCINATION_CARD_RECORD)
                            {
                                bool wasChanged;
                                newRecord = OpenFormProcess.Run(element.record,
                                    readOnly: true,
                                    outputContext: "TreatmentRoom",
                                    parentForm: this, wasChanged: out wasChanged) as VACCINATION_CARD_RECORD;
                                if ((newRecord != null) && wasChanged)
                                    newRecord.Save();
                            }

                // Service results are built only when a record came back, intellyMode1 is set and
                // the activated service has no EventServiceResult yet.
                if ((newRecord != null) && intellyMode1 && (element.service.EventServiceResult == null))
                {
                    CreateEventServiceResult(element.service, (MEDICAL_RECORD)newRecord);
                    // Maps the activated service to the returned record. Each included service
                    // maps to its first relation from GetServiceRelationByType(2) if it has one,
                    // and otherwise to the same returned record.
                    Dictionary<EVENT_SERVICE, MEDICAL_RECORD> dict = new Dictionary<EVENT_SERVICE, MEDICAL_RECORD>();
                    dict.Add(element.service, (MEDICAL_RECORD)newRecord);
                    foreach (var srv in element.service.IncludedEventServices)
                    {
                        var m_rec = newRecord as MEDICAL_RECORD;
                        var routeList = srv.GetServiceRelationByType(2);
                        if (routeList.Count > 0)
                            m_rec = routeList[0];
                        dict.Add(srv, m_rec);
                    }
                   
                    // Creates a result for every entry in the map. This includes the activated
                    // service, which was also passed to CreateEventServiceResult just above.
                    foreach (var kvp in dict)
                    {
                        CreateEventServiceResult(kvp.Key, kvp.Value);
                    }
                    element.service.Save();
                    // After saving, the handler calls itself. The call reads
                    // ServiceListView.SelectedItems again rather than its null arguments.
                    ServiceListView_ItemActivate(null, null);
                }
               
            }
        }
		
        /// <summary>
        /// Writes the check-box state to PaidServicesClientModule.AutoCombineServices. While
        /// firstRefresh is true, the change is not written.
        /// </summary>
        private void AutoCombineCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!firstRefresh)
            {
                PaidServicesClientModule.AutoCombineServices = AutoCombineCheckBox.Checked;
            }
        }
        /// <summary>
        /// Writes the check-box state to PaidServicesClientModule.AutoServiceResult, with the same
        /// firstRefresh guard as the auto-combine box.
        /// </summary>
        private void AutoServiceResultCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!firstRefresh)
            {
                PaidServicesClientModule.AutoServiceResult = AutoServiceResultCheckBox.Checked;
            }
        }
        /// <summary>
        /// Prints the results of checked rows. A diagnostic result is printed either through its
        /// research's print template or through the DiagnosticsResultReport report. Any other
        /// record is printed with the DayExtractPrint report.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            List<MEDICAL_RECORD> printableList = new List<MEDICAL_RECORD>();
            foreach (ListViewItem item in ServiceListView.Items)
            {
                var el = (Element)item.Tag;
                if (item.Checked && (el.record != null))
                {
                    printableList.Add(el.record);
                }
            }
            // Checked rows without a record are ignored. If no row is left, a message is shown and
            // nothing is printed.
            if (printableList.Count == 0)
            {
                MessageBox.Show("Не выбран ни один элемент списка либо выбраны элементы не имеющие результат", "Информация");
                return;
            }

            foreach (MEDICAL_RECORD mr in printableList)
            {
                var diagRes = mr as DIAGNOSTICS_RESULTS;
                if (diagRes != null)
                {                    

                    MEDICAL_RECORD routeRecord = null;

                    // Four fetch paths load the template file name and the research name, for the
                    // result's own research and for the research of any linked
                    // ROUTE_TO_DIAGNOSTICS. A single Fetch(false) then reads all four.
                    diagRes.FetchAttributes.Add(new Path(
                        DIAGNOSTICS_RESULTS.sipResearch,
                        MEDICAL_SERVICE.sipResultPrintTemplate, FILE.siaName));
                    diagRes.FetchAttributes.Add(new Path(
                        DIAGNOSTICS_RESULTS.sipResearch,
                        MEDICAL_SERVICE.siaName));

                    diagRes.FetchAttributes.Add(new Path(
                        MEDICAL_RECORD.sicRelationships,
                        MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                        new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                        ROUTE_TO_DIAGNOSTICS.sipResearch,
                        MEDICAL_SERVICE.sipResultPrintTemplate, FILE.siaName));

                    diagRes.FetchAttributes.Add(new Path(
                        MEDICAL_RECORD.sicRelationships,
                        MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                        new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                        ROUTE_TO_DIAGNOSTICS.sipResearch,
                        MEDICAL_SERVICE.siaName));

                    diagRes.Fetch(false);


                    List<ROUTE_TO_DIAGNOSTICS> routes = new List<ROUTE_TO_DIAGNOSTICS>();
                    // Collects the relationships whose linked record is a ROUTE_TO_DIAGNOSTICS.
                    // Only the first one found is checked for a print template.
                    foreach (var MRR in diagRes.Relationships)
                    {
                        
                        if (MRR.MedicalRecordLink is ROUTE_TO_DIAGNOSTICS)
                        {
                            routes.Add((ROUTE_TO_DIAGNOSTICS)MRR.MedicalRecordLink);                        
                        }
                    }
                    if ((routes.Count > 0) && (routes[0].Research.ResultPrintTemplate != null))
                    {
                        routeRecord = routes[0];
                    }  

                    // The named report is used only when neither the first route's research nor
                    // the result's own research has a print template. Example: no route and no
                    // template on the result's research leads to DiagnosticsResultReport.
                    if ((routeRecord == null) && (diagRes.Research.ResultPrintTemplate == null))
                    {
                        Utils.Print(diagRes, "DiagnosticsResultReport");
                    }
                    else
                    {
                        routeRecord = diagRes;
                        // The CREATE_DOCUMENT_FROM_MEMORY process takes the template name and
                        // content from the diagnostic result's own research. It is told to fetch,
                        // but without smart fetch.
                        VCLib.Common.Process procForPrint = new VCLib.Common.Process("CREATE_DOCUMENT_FROM_MEMORY", diagRes);
                        procForPrint.SetParameterValue("TemplateName", diagRes.Research.ResultPrintTemplate.Name.Value);
                        procForPrint.SetParameterValue("TemplateContent", diagRes.Research.ResultPrintTemplate.Content.Value);
                        procForPrint.SetParameterValue("NEED_FETCH", true);
                        procForPrint.SetParameterValue("SMART_FETCH", false);
                        
                        // Each ReportResult the process returns is opened with
                        // RegistryClientModule.ReportsPrintMode on that result's own printer.
                        foreach (VCLib.Common.Collections.ReportResult rr in (ReportResults)procForPrint.Run()[procForPrint])
                        {
                            
                            VCLib.Client.Utils.OpenFile(rr, RegistryClientModule.ReportsPrintMode, false, rr.Printer);
                        }
                    }
                }
                else
                {
                    Utils.Print(mr, "DayExtractPrint");
                }
            }
        }
        /// <summary>
        /// Generates the named report for obj and decodes the first result's bytes with that
        /// result's own Encoding. Returns null when obj is null.
        /// </summary>
        string GetReportText(BaseObject obj, string templateName)
        {
            if (obj != null)
            {
                ReportResult rr = ((List<ReportResult>)VCLib.Client.Utils.GenerateReport(obj, templateName, true))[0];

                return rr.Encoding.GetString(rr.Content);
            }
            return null;
        }

        /// <summary>
        /// Refreshing only reruns SelectFindMethod.
        /// </summary>
        private void Refreshbutton_Click(object sender, EventArgs e)
        {
            SelectFindMethod();
        }

        /// <summary>
        /// Adds a new service to the selected event under the selected contract. Nothing happens
        /// unless both an event and a contract are selected. The work is done on a clone of the
        /// event: the user edits the new event service in a modal form, then routes and zero-cost
        /// payment bases are created and the auto-entry form is run. Finally the clone is merged
        /// into the selected event and saved.
        /// </summary>
        private void OneAddToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((selectEvent != null) && (selectContract != null))
            {
                List<ROUTE_RECORD> routeRecords = new List<ROUTE_RECORD>();
                // Changes are made on the clone and reach selectEvent only through MergeFrom at
                // the end.
                AMBULANCE_EVENT cloneEvent = (AMBULANCE_EVENT)selectEvent.Clone();
                EVENT_SERVICE eventSevice = (EVENT_SERVICE)cloneEvent.EventServices.AddNewChild();
                // GetTheSame gives the contract in the new service's apartment, and that copy is
                // assigned to the service.
                eventSevice.Contract = (PAID_SERVICE_CONTRACT)selectContract.GetTheSame(eventSevice.Apartment);

                // The payer type is read once and chooses the payment base created in every switch
                // below. 0 creates a PAYMENT_PHYSICAL, 1 creates a PAYMENT_LIMIT that is also
                // added to the DMS policy, and 3 creates a PAYMENT_COMPANY. Any other value adds
                // no payment base.
                int paymentType = selectContract.WhoIsPayer.Value;

                // The DMS policy is looked up by the contract date. Only the PAYMENT_LIMIT case
                // uses it.
                POLICY polisDMS = selectContract.AmbulanceEvent.AmbulanceCard.Patient.
                                GetPolicyDMS(selectContract.ContractDate.Date);

                var runner = OpenFormProcess.Create(eventSevice, readOnly: true,
                    context: "registry", owner: this, modal: true,
                    path: new Path(AMBULANCE_EVENT.sicEventServices));
                // The edited service comes back from the modal form. If it is null, nothing below
                // runs and the clone is never merged.
                eventSevice = (EVENT_SERVICE)runner.Run()[runner];

                if (eventSevice != null)
                {
                    eventSevice.CreatorUser = LocalConfiguration.CurrentUser;
                    CreateNewRoute(eventSevice, LocalConfiguration.CurrentPost);

                    // ServiceRelationShips[0] is read right after CreateNewRoute. It is added to
                    // routeRecords only when its record is a ROUTE_RECORD.
                    SERVICE_RELATION_SHIPS srs = (SERVICE_RELATION_SHIPS)eventSevice.ServiceRelationShips[0];
                    ROUTE_RECORD rr = srs.MedicalRecord as ROUTE_RECORD;
                    if (rr != null)
                    {
                        routeRecords.Add(rr);
                    }

                    // When UsedSeparately is set, copies are added for a service count above 1.
                    // Example: with ServiceCount 3 the loop runs for i = 0, 1, 2; i = 0 is
                    // skipped, so two copies are added, each with count 1 and its own route. In
                    // each pass the new payment base goes to the original eventSevice, with a
                    // Count equal to the original's ServiceCount.
                    if (!eventSevice.UsedSeparately.IsNull && eventSevice.UsedSeparately.Value)
                    {
                        for (int i = 0; i < eventSevice.ServiceCount.Value; i++)
                        {
                            if (i != 0)
                            {
                                EVENT_SERVICE newEv = (EVENT_SERVICE)cloneEvent.EventServices.AddNewChild();
                                eventSevice.Contract.EventServices.Add(newEv);
                                newEv.MedicalService = eventSevice.MedicalService;
                                newEv.Cost.Value = eventSevice.Cost.Value;
                                newEv.CostD.Value = eventSevice.CostD.Value;
                                newEv.ServiceCount.Value = 1;
                                newEv.AnalisisTemplate.Value = eventSevice.AnalisisTemplate.Value;
                                newEv.Discount = eventSevice.Discount;
                                newEv.Post = eventSevice.Post;
                                newEv.CreatorUser = LocalConfiguration.CurrentUser;
                                newEv.CreationDateTime.Value = LocalConfiguration.GetDateTime();

                                switch (paymentType)
                                {
                                    case 0:
                                        var tpd = (PAYMENT_PHYSICAL)cloneEvent.Apartment.GetInstance("AKUZ.PAYMENT_PHYSICAL", true);
                                        eventSevice.PaymentBases.Add(tpd);
                                        tpd.Cost.Value = 0m;
                                        tpd.Count.Value = eventSevice.ServiceCount.Value;
                                        break;
                                    case 1:
                                        var lmt = (PAYMENT_LIMIT)cloneEvent.Apartment.GetInstance("AKUZ.PAYMENT_LIMIT", true);
                                        polisDMS.PaymentLimits.Add(lmt);
                                        eventSevice.PaymentBases.Add(lmt);
                                        lmt.Cost.Value = 0m;
                                        lmt.Count.Value = eventSevice.ServiceCount.Value;
                                        break;
                                    case 3:
                                        var cmp = (PAYMENT_COMPANY)cloneEvent.Apartment.GetInstance("AKUZ.PAYMENT_COMPANY", true);
                                        eventSevice.PaymentBases.Add(cmp);
                                        cmp.Cost.Value = 0m;
                                        cmp.Count.Value = eventSevice.ServiceCount.Value;
                                        break;
                                }
                                this.CreateNewRoute(newEv, LocalConfiguration.CurrentPost);
                                srs = (SERVICE_RELATION_SHIPS)newEv.ServiceRelationShips[0];
                                if (srs.MedicalRecord is ROUTE_RECORD)
                                    routeRecords.Add((ROUTE_RECORD)srs.MedicalRecord);
                            }
                        }
                        // For each of the ServiceCount passes and each event service parameter,
                        // one single-count service is filled from the parameter. The flag makes
                        // the very first one reuse eventSevice itself; later ones are new children
                        // of the clone. Example: count 2 with 3 parameters gives 6 services, which
                        // are eventSevice plus 5 new ones.
                        var flag = true;
                        for (int i = 0; i < eventSevice.ServiceCount.Value; i++)
                        {
                            foreach (var iEventServPars in eventSevice.EventServiceParameters)
                            {
                                EVENT_SERVICE es;
                                if (flag)
                                {
                                    flag = false;
                                    es = eventSevice;
                                }
                                else
                                {
                                    es = (EVENT_SERVICE)cloneEvent.EventServices.AddNewChild();
                                }
                                

                                // GetTheSame gives the parameter's medical service in the target
                                // service's apartment before it is assigned.
                                es.MedicalService = (MEDICAL_SERVICE)iEventServPars.MedicalService.GetTheSame(es.Apartment);
                                es.Cost.Value = iEventServPars.Cost.Value;
                                es.CostD.Value = iEventServPars.CostD.Value;
                                es.ServiceCount.Value = 1;
                                es.CreatorUser = LocalConfiguration.CurrentUser;
                                es.CreationDateTime.Value = LocalConfiguration.GetDateTime();

                                switch (paymentType)
                                {
                                    case 0:
                                        var tpd = (PAYMENT_PHYSICAL)cloneEvent.Apartment.GetInstance("AKUZ.PAYMENT_PHYSICAL", true);
                                        es.PaymentBases.Add(tpd);
                                        tpd.Cost.Value = 0m;
                                        tpd.Count.Value = es.ServiceCount.Value;
                                        break;
                                    case 1:
                                        var lmt = (PAYMENT_LIMIT)cloneEvent.Apartment.GetInstance("AKUZ.PAYMENT_LIMIT", true);
                                        polisDMS.PaymentLimits.Add(lmt);
                                        es.PaymentBases.Add(lmt);
                                        lmt.Cost.Value = 0m;
                                        lmt.Count.Value = es.ServiceCount.Value;
                                        break;
                                    case 3:
                                        var cmp = (PAYMENT_COMPANY)cloneEvent.Apartment.GetInstance("AKUZ.PAYMENT_COMPANY", true);
                                        es.PaymentBases.Add(cmp);
                                        cmp.Cost.Value = 0m;
                                        cmp.Count.Value = es.ServiceCount.Value;
                                        break;
                                }
                            }
                        }
                        // Afterwards the original service is set to a count of 1 and its
                        // parameters are cleared.
                        eventSevice.ServiceCount.Value = 1;
                        eventSevice.EventServiceParameters.RemoveAll();
                    }
                    else
                    {
                        // Without UsedSeparately, one payment base is added to the service and one
                        // to each included service. Each has zero cost and a Count equal to its
                        // own service's ServiceCount.
                        switch (paymentType)
                        {
                            case 0:
                                var tpd = (PAYMENT_PHYSICAL)cloneEvent.Apartment.GetInstance("AKUZ.PAYMENT_PHYSICAL", true);
                                eventSevice.PaymentBases.Add(tpd);
                                tpd.Cost.Value = 0m;
                                tpd.Count.Value = eventSevice.ServiceCount.Value;
                                break;
                            case 1:
                                var lmt = (PAYMENT_LIMIT)cloneEvent.Apartment.GetInstance("AKUZ.PAYMENT_LIMIT", true);
                                polisDMS.PaymentLimits.Add(lmt);
                                eventSevice.PaymentBases.Add(lmt);
                                lmt.Cost.Value = 0m;
                                lmt.Count.Value = eventSevice.ServiceCount.Value;
                                break;
                            case 3:
                                var cmp = (PAYMENT_COMPANY)cloneEvent.Apartment.GetInstance("AKUZ.PAYMENT_COMPANY", true);
                                eventSevice.PaymentBases.Add(cmp);
                                cmp.Cost.Value = 0m;
                                cmp.Count.Value = eventSevice.ServiceCount.Value;
                                break;
                        }
                        foreach (EVENT_SERVICE ess in eventSevice.IncludedEventServices)
                        {
                            switch (paymentType)
                            {
                                case 0:
                                    var tpd1 = (PAYMENT_PHYSICAL)cloneEvent.Apartment.GetInstance("AKUZ.PAYMENT_PHYSICAL", true);
                                    ess.PaymentBases.Add(tpd1);
                                    tpd1.Cost.Value = 0m;
                                    tpd1.Count.Value = ess.ServiceCount.Value;
                                    break;
                                case 1:
                                    var lmt1 = (PAYMENT_LIMIT)cloneEvent.Apartment.GetInstance("AKUZ.PAYMENT_LIMIT", true);
                                    polisDMS.PaymentLimits.Add(lmt1);
                                    ess.PaymentBases.Add(lmt1);
                                    lmt1.Cost.Value = 0m;
                                    lmt1.Count.Value = ess.ServiceCount.Value;
                                    break;
                                case 3:
                                    var cmp1 = (PAYMENT_COMPANY)cloneEvent.Apartment.GetInstance("AKUZ.PAYMENT_COMPANY", true);
                                    ess.PaymentBases.Add(cmp1);
                                    cmp1.Cost.Value = 0m;
                                    cmp1.Count.Value = ess.ServiceCount.Value;
                                    break;
                            }
                        }
                    }
                    // The auto-entry form gets the route records collected above. These are the
                    // first one from eventSevice and, with UsedSeparately, one from each copy that
                    // has a route record.
                    AutoEntryServicesForm form = new AutoEntryServicesForm();
                    form.SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this);
                    form.SetFormsParametrs(routeRecords);
                    OpenFormProcess.Run(form, true);

                    // The clone's changes are merged into the selected event and saved after the
                    // auto-entry form is run. The list is then refreshed.
                    selectEvent.MergeFrom(cloneEvent);
                    selectEvent.Save();

                    ServicesView_ItemActivated(null, null);

                    MessageBox.Show("Направление на услугу добавлено. Ждем оплату", "Действия на приеме");
                }
            }
        }
	}
	#endregion PaidServiceSelectorForm

}
