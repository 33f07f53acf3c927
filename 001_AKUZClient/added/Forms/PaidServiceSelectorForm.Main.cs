// Added (no piece of PaidServiceSelectorForm declares them): the main half of the paid services workplace, written
// from its shipped halves (the service query of ServicesView_ItemActivated gives the search of each mode; the
// diagnostics result makers CreateAloneDiagnosticResult / CreateMultiDiagnosticResult give the shape of the other
// result makers; RouteToVaccinationForm gives how a vaccination record is made) and from its opener
// (PaidServicesClientModule: `new PaidServiceSelectorForm() { SchemaComponent = this }`).
using System;
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Common;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    /// <summary>The paid services workplace of a doctor: contracts found by resource, booking, card or contract number, their services and results.</summary>
    public partial class PaidServiceSelectorForm : BaseForm
    {
        /// <summary>The contract and the event whose services are listed (the first service's).</summary>
        private PHYSICAL_CONTRACT selectContract;
        private AMBULANCE_EVENT selectEvent;

        /// <summary>The diagnosis of a record just made, given to the services made with it (auto-combine).</summary>
        private AutoGen insertValues;

        /// <summary>Raised while RadioButton_StateChange sets the search mode; the service list is not read then.</summary>
        private bool internalRefresh;

        /// <summary>Whether the search mode changed in RadioButton_StateChange (the contracts are read again).</summary>
        private bool needRefresh;

        /// <summary>Raised while the settings' boxes are set from the module on loading (they are not written back then).</summary>
        private bool firstRefresh;

        /// <summary>The last seen state of the search modes: resource, booking, card, contract.</summary>
        private bool fbR;
        private bool fbE;
        private bool fbC;
        private bool fbD;

        /// <summary>Whether a service result is made when a record is viewed (IntellycheckBox).</summary>
        private bool intellyMode1;

        public PaidServiceSelectorForm()
        {
            InitializeComponent();
            fbR = FindByResradioButton.Checked;
            fbE = EntryradioButton.Checked;
            fbC = FindByCardradioButton.Checked;
            fbD = FindByDogovorradioButton.Checked;
            intellyMode1 = IntellycheckBox.Checked;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            firstRefresh = true;
            AutoCombineCheckBox.Checked = PaidServicesClientModule.AutoCombineServices;
            AutoServiceResultCheckBox.Checked = PaidServicesClientModule.AutoServiceResult;
            firstRefresh = false;
            PostlinkBox.SelectedObject = LocalConfiguration.CurrentPost;
            ServicesView.Initialize(new StandardListFormParameters(PHYSICAL_CONTRACT._Entity) { Context = "paid_service_doctor" }, false);
            SelectFindMethod();
        }

        /// <summary>
        /// Reads the contracts of the chosen search mode: by resource (a service of the contract is given by the resource
        /// of PostlinkBox), by booking (a service of the contract is booked to that resource, or to a room of that post,
        /// in the date range), by card number or by contract number (SearchTextBox); then the services of the first.
        /// </summary>
        private void SelectFindMethod()
        {
            ICriterion filter;
            if (FindByResradioButton.Checked || EntryradioButton.Checked)
            {
                CriterionChildExists services = new CriterionChildExists();
                services.Path = new Path(PAID_SERVICE_CONTRACT.sicEventServices);
                services.EntityName = EVENT_SERVICE._Entity;
                if (FindByResradioButton.Checked)
                {
                    CriterionChildExists resourceServices = new CriterionChildExists();
                    resourceServices.Path = new Path(EVENT_SERVICE.sipMedicalService, MEDICAL_SERVICE.sicResourceServices);
                    resourceServices.EntityName = RESOURCE_SERVICE._Entity;
                    resourceServices.Condition = new Criterion(new Path(RESOURCE_SERVICE.sipResource), new BaseObjectOperand(PostlinkBox.SelectedObject));
                    services.Condition = resourceServices;
                }
                else
                {
                    CriterionChildExists entries = new CriterionChildExists();
                    entries.Path = new Path(EVENT_SERVICE.sicEntryToMedservices);
                    entries.EntityName = ENTRY_TO_MEDSERVICE._Entity;
                    entries.Condition = new Criteria(
                        new Criteria(ConditionType.Or,
                            new Criterion(new Path(ENTRY_BASE.sipResource), new BaseObjectOperand(PostlinkBox.SelectedObject)),
                            new Criterion(new Path(ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), ROOM.sipPost), new BaseObjectOperand(PostlinkBox.SelectedObject))),
                        new Criterion(new Path(ENTRY_BASE.siaEntryDate), new ConstOperand(DateBeginTimePicker.Value.Date), CriterionOperator.GreaterOrEqual),
                        new Criterion(new Path(ENTRY_BASE.siaEntryDate), new ConstOperand(DateEndTimePicker.Value.Date.AddDays(1)), CriterionOperator.Less));
                    services.Condition = entries;
                }
                filter = services;
            }
            else if (FindByCardradioButton.Checked)
            {
                filter = new Criterion(new Path(PHYSICAL_CONTRACT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber),
                    new ConstOperand(SearchTextBox.Text.Trim()));
            }
            else
            {
                filter = new Criterion(new Path(CONTRACT.siaNumber), new ConstOperand(SearchTextBox.Text.Trim()));
            }
            ServicesView.SetHiddenFilter(filter);
            ServicesView.RefreshList();
            ServicesView_ItemActivated(null, null);
        }

        /// <summary>The first record of the service's links of the kind (the booking's route for To_Main), in the service's apartment.</summary>
        private static MEDICAL_RECORD GetMainRecord(EVENT_SERVICE service)
        {
            if (service.ServiceRelationShips.Count > 0)
            {
                List<MEDICAL_RECORD> records = service.GetServiceRelationByType(ESERVICE_RELATION.To_Main);
                if (records.Count > 0)
                    return records[0].GetTheSame();
            }
            return null;
        }

        /// <summary>Links the new record to the service's booking (result of the route), as the diagnostics results are linked.</summary>
        private static void LinkToMainRecord(MEDICAL_RECORD record, MEDICAL_RECORD mainRecord)
        {
            if (mainRecord == null)
                return;
            MEDICAL_RECORD_RELATIONSHIP ticketLink = (MEDICAL_RECORD_RELATIONSHIP)record.Relationships.AddNewChild();
            ticketLink.RelationshipType.Value = Convert.ToInt32(MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2);
            ticketLink.MedicalRecordLink = mainRecord;
        }

        /// <summary>
        /// Links the record the user made to the service as its result, makes the service results when AutoServiceResult
        /// is on (the service and its included services; an included one without a result of its own takes this one),
        /// and saves the service (made on the clone, merged back onto the service).
        /// </summary>
        private void SetServiceResult(EVENT_SERVICE service, EVENT_SERVICE clonService, Element element, MEDICAL_RECORD record)
        {
            element.record = record;
            SERVICE_RELATION_SHIPS link = (SERVICE_RELATION_SHIPS)clonService.ServiceRelationShips.AddNewChild();
            link.RelationshipType.Value = ESERVICE_RELATION.To_Result;
            link.MedicalRecord = record;
            if (AutoServiceResultCheckBox.Checked)
            {
                Dictionary<EVENT_SERVICE, MEDICAL_RECORD> results = new Dictionary<EVENT_SERVICE, MEDICAL_RECORD>();
                results.Add(clonService, record);
                foreach (EVENT_SERVICE included in clonService.IncludedEventServices)
                {
                    List<MEDICAL_RECORD> own = included.GetServiceRelationByType(ESERVICE_RELATION.To_Result);
                    results.Add(included, own.Count > 0 ? own[0] : record);
                }
                foreach (KeyValuePair<EVENT_SERVICE, MEDICAL_RECORD> kvp in results)
                    CreateEventServiceResult(kvp.Key, kvp.Value);
            }
            service.MergeFrom(clonService, MergeOverwriteMode.Overwrite);
            service.Save();
        }

        /// <summary>
        /// Makes the examination of a dentist service: a main examination of the service's event, by the current post,
        /// today, linked to the service's booking; with insertValues it takes their diagnosis and is not shown, else the
        /// doctor fills it in the (lite) paid service form. Returns whether it was made.
        /// </summary>
        private bool CreateMedicalExamination(EVENT_SERVICE service, Element element)
        {
            EVENT_SERVICE clonService = (EVENT_SERVICE)service.Clone();
            AMBULANCE_EVENT ambulanceEvent = clonService.AmbulanceEvent;
            MEDICAL_EXAMINATION_MAIN examination = (MEDICAL_EXAMINATION_MAIN)ambulanceEvent.Apartment.GetInstance(MEDICAL_EXAMINATION_MAIN._Entity, true);
            LinkToMainRecord(examination, GetMainRecord(clonService));
            examination.AmbulanceEvent = ambulanceEvent;
            examination.AmbulanceCard = ambulanceEvent.AmbulanceCard;
            examination.ExaminationDate.Value = LocalConfiguration.GetDateTime().Date;
            examination.Post = LocalConfiguration.CurrentPost;
            ambulanceEvent.AmbulanceCard.AmbulanceRecords.Add(examination);
            ambulanceEvent.AmbulanceRecords.Add(examination);

            MEDICAL_RECORD record;
            if (insertValues != null)
            {
                examination.Mkb.Value = insertValues.Mkb;
                examination.Diagnosis.Value = insertValues.Diagnosis;
                record = examination;
            }
            else
            {
                Process process = OpenFormProcess.Create(examination, true, LiteOsmotrCheckBox.Checked ? "paid_lite_service_doctor" : "paid_service_doctor", this);
                process.SetParameterValue("service", clonService);
                List<EVENT_SERVICE> services = new List<EVENT_SERVICE>();
                foreach (EVENT_SERVICE included in clonService.IncludedEventServices)
                    services.Add(included);
                process.SetParameterValue("services", services);
                record = process.Run()[process] as MEDICAL_RECORD;
            }
            if (record == null)
                return false;
            SetServiceResult(service, clonService, element, record);
            return true;
        }

        /// <summary>
        /// Makes the vaccination record of a vaccine service, as RouteToVaccinationForm makes it from a referral: a Mantoux
        /// test for a diagnostic vaccination, else an inoculation, of the service's event and card, by the current post,
        /// with the vaccines of the service's referral (else of the service), filled in the treatment room form. Returns
        /// whether it was made.
        /// </summary>
        private bool CreateVacctineServiceResult(EVENT_SERVICE service, Element element)
        {
            EVENT_SERVICE clonService = (EVENT_SERVICE)service.Clone();
            AMBULANCE_EVENT ambulanceEvent = clonService.AmbulanceEvent;
            MEDICAL_RECORD mainRecord = GetMainRecord(clonService);
            ROUTE_TO_VACCINATION route = mainRecord as ROUTE_TO_VACCINATION;
            VACCINE_SERVICE vaccineService = (VACCINE_SERVICE)clonService.MedicalService;
            vaccineService.FetchAttributes.Add(VACCINE_SERVICE.sichVaccinationType);
            vaccineService.FetchAttributes.Add(new Path(VACCINE_SERVICE.sicVaccinationLinkVacLibrarys, VACCINATION_LINK_VAC_LIBRARY.sipVaccineLibrary));
            vaccineService.Fetch(false);
            int vaccinationType = route != null ? route.VaccinationType.Value : vaccineService.VaccinationType.Value;

            VACCINATION_ACCEPT accept;
            if (vaccinationType == (int)VaccinationType.Diagnostika)
                accept = MANTU_ACCEPT.GetInstance(true, ambulanceEvent.Apartment);
            else
                accept = INOCULATION_ACCEPT.GetInstance(true, ambulanceEvent.Apartment);
            LinkToMainRecord(accept, mainRecord);
            accept.AmbulanceCard = ambulanceEvent.AmbulanceCard;
            accept.AmbulanceEvent = ambulanceEvent;
            accept.Post = LocalConfiguration.CurrentPost;
            if (route != null)
            {
                foreach (BaseObject item in route.RtvLinkVgs)
                {
                    VACCINATION_LINK vaccine = (VACCINATION_LINK_LIBRARY)accept.VaccinationLinkLibrarys.AddNewChild();
                    vaccine.VaccineLibrary = ((RTV_LINK_VG)item).VaccineLibrary;
                }
            }
            else
            {
                foreach (BaseObject item in vaccineService.VaccinationLinkVacLibrarys)
                {
                    VACCINATION_LINK vaccine = (VACCINATION_LINK_LIBRARY)accept.VaccinationLinkLibrarys.AddNewChild();
                    vaccine.VaccineLibrary = ((VACCINATION_LINK_VAC_LIBRARY)item).VaccineLibrary;
                }
            }
            ambulanceEvent.AmbulanceRecords.Add(accept);

            MEDICAL_RECORD record = OpenFormProcess.Run(accept, true, "TreatmentRoom", this) as MEDICAL_RECORD;
            if (record == null)
                return false;
            SetServiceResult(service, clonService, element, record);
            return true;
        }
    }
}
