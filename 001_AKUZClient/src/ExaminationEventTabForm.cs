/*
 * Shows an examination event's planned activities as a grid, one row per examination type link.
 * Each row is matched to the event's appointment entries, route records and treatment records.
 * RefreshData runs GetLinksInfos first, because GenerateEntryDataGridInfo looks up each link's
 * LinkInfo in linksInfos by link id; it then validates stored route ids and sets the print link.
 * Every grid row's Tag holds the same LinkInfo object that linksInfos holds, so updating one
 * updates what both show. User actions edit the Event, reload entries or routes through
 * FetchEntries or FetchRoutes, then raise Notify or, with no subscriber, call RefreshData to
 * rebuild everything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Data;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Controls.SimpleControls;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;
using AKUZ.Processes;
using AKUZ.Client.EntityEditForms.Attorneys;
using AKUZ.Client.EntityEditForms.Documents;
using AKUZ.Common;
using AKUZ.Common.UI;
using AKUZ.Entities.Attorneys;

using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.WinForms.Controls;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing;

namespace AKUZ.Client
{
    /// <summary>
    /// Tab form that holds the plan grid and the link labels for adding services, creating routes,
    /// booking, printing and printing the examination ticket.
    /// </summary>
    public class ExaminationEventTabForm : AKUZDataForm
    {
        /// <summary>
        /// Designer container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.LinkLabel PrintLink;
        private System.Windows.Forms.LinkLabel AddServiceLink;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpecName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridViewLinkColumn RouteColumn;
        private System.Windows.Forms.LinkLabel PrintStattalonLinkLabel;
        /// <summary>
        /// Set by SetPrintLinkText. It is true when some diagnostics route has an exchange point,
        /// or when the region check passes and the route's template carries an "rlis" code.
        /// PrintLink_LinkClicked reads it to decide whether to send before printing.
        /// </summary>
        private bool isAllow;
        private Panel panel1;
        private LinkLabel RoutesLinkLabel;
        private LinkLabel RecordLinkLabel;
        /// <summary>
        /// FindAndCheckRouteId appends every non-cancelled route and every treatment record it
        /// resolves, on each call. Nothing in this class removes items, so a record can appear once
        /// per refresh.
        /// </summary>
        internal List<BaseObject> routesId = new List<BaseObject>();
        /// <summary>
        /// Grid with five cells per row in the fixed order: name, resource, date, time, route link.
        /// Every method here reads and writes cells by the indexes 0 to 4.
        /// </summary>
        private SmartDataGridView ScheduleGridDataView;

        /// <summary>
        /// Maps ExaminationTypeLinkID to the matched link, route, entry and treatment. RefreshData
        /// replaces the whole dictionary. It is also handed to ExaminationTicketsChoiceForm, which
        /// therefore works on the same LinkInfo objects the grid rows carry.
        /// </summary>
        internal Dictionary<Guid, ExaminationTicketsChoiceForm.LinkInfo> linksInfos;

        internal delegate void ChangesHandler();
        /// <summary>
        /// When a subscriber is attached, each handler raises this instead of calling RefreshData,
        /// so the subscriber decides how the form is refreshed after a change.
        /// </summary>
        internal event ChangesHandler Notify;

        /// <summary>
        /// The bound data object cast to EXAMINATION_BASE. A null DataObjectAtPath gives null,
        /// which RefreshData and the click handlers check; an object of another type throws
        /// InvalidCastException.
        /// </summary>
        private AKUZ.Entities.EXAMINATION_BASE Event
        {
            get { return (AKUZ.Entities.EXAMINATION_BASE)DataObjectAtPath; }
        }

        public ExaminationEventTabForm()
        {
            // InitializeComponent sets the row template height to 10. Lowering the minimum to
            // match lets that height apply, and AddGridViewRow then sets each real row to 18.
            this.InitializeComponent();
            ((DataGridView)this.ScheduleGridDataView).RowTemplate.MinimumHeight = 10;
        }

        // Отображение плана мероприятий

        private void GenerateEntryDataGridInfo()
        {
            // The grid is cleared first because rows are only appended below. Without the clear,
            // each refresh would duplicate every row.
            this.ScheduleGridDataView.Rows.Clear();
            // Описываем сортировку
            Case sort = new Case();
            // Secondary sort key. For links whose type choice equals 1 it uses the medical service
            // name; otherwise a nested Case uses the speciality name when the criterion on the
            // speciality holds, and the service name when it does not.
            sort
                .If(new Criterion(new Path(EXAMINATION_TYPE_LINK.sichType), new ChoiceOperand(1, "AKUZ.EXAMINATION_TYPE_LINK", "Type")),
                    new Path(EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaName))
                .Else(new Case()
                              .If(new Criterion(EXAMINATION_TYPE_LINK.sipSpeciality, new ConstOperand(null), true),
                                  new Path(EXAMINATION_TYPE_LINK.sipSpeciality, SPECIALITY.siaName))
                              .Else(new Path(EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaName)));

            // Priority is the first key and the name expression the second, so names only order
            // links that share a priority.
            LexemList sortList = new LexemList();
            sortList.Add(EXAMINATION_TYPE_LINK.siaPriority);
            sortList.Add(sort);
            // The bool list gives one direction flag per key, in key order: true for priority and
            // false for the name. The sort reorders ExaminationTypeLinks in place, so later loops
            // over that collection also see this order.
            this.Event.ExaminationTypeLinks.Sort(sortList, new List<bool> { true, false });

            foreach (EXAMINATION_TYPE_LINK link in this.Event.ExaminationTypeLinks)
            {
                // Every link must already have an entry in linksInfos, which RefreshData ensures
                // by calling GetLinksInfos first. A link added to the event without a rebuild
                // makes this indexer throw KeyNotFoundException.
                ExaminationTicketsChoiceForm.LinkInfo info = linksInfos[link.ExaminationTypeLinkID.Value];
                // Passing false appends the row, because the collection is already sorted; the
                // priority-based insertion in AddGridViewRow is not needed here.
                this.AddGridViewRow(info, false);
            }
        }

        /// <summary>
        /// Extends the base fetch list with every path the plan grid, the matching logic and the
        /// route creation read. This lets the first load bring them in one request.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection fetch = base.GetRequiredAttributes(context);
            // Paths added to this sub-collection are relative to this form's DataPath, that is, to
            // the event object.
            PathsCollection branch = fetch.GetCollection(DataPath);

            // CloseDate decides whether the case is open. RefreshData and the click handlers
            // refuse to book or create routes once it is set.
            branch.Add(EVENT_BASE.siaCloseDate);

            // RouteID is the stored link from a plan item to its route or treatment record.
            // GetLinksInfos, FindAndCheckRouteId and CreateAndFillRoutes all read it.
            branch.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks,
                                EXAMINATION_TYPE_LINK.siaRouteID));
            // Status drives the strikeout in UpdateGridViewRow, the executed/declined checks and
            // RouteRequired, which only accepts New.
            branch.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks,
                                EXAMINATION_TYPE_LINK.sichStatus));
            // RouteRequired separates primary routes (Yes) from services that can be included into
            // another route (Yes_secondary).
            branch.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks,
                                EXAMINATION_TYPE_LINK.sichRouteRequired));
            branch.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks,
                                EXAMINATION_TYPE_LINK.sichType));
            // Priority is the first sort key in GenerateEntryDataGridInfo and orders rows inserted
            // by AddGridViewRow.
            branch.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks,
                                EXAMINATION_TYPE_LINK.siaPriority));
            // BunchID being set means a result was entered; DeleteGridViewRow refuses to delete
            // such a link.
            branch.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks,
                                EXAMINATION_TYPE_LINK.siaBunchID));
            branch.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks,
                                EXAMINATION_TYPE_LINK.sipSpeciality,
                                SPECIALITY.siaName));
            // The speciality code is passed as text to EntryAmbulanceForm.DoRegistry when booking
            // a doctor visit.
            branch.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks,
                                EXAMINATION_TYPE_LINK.sipSpeciality,
                                SPECIALITY.siaCode));
            // Related specialities let ResourceContainsServiceSpeciality accept a resource whose
            // speciality is listed as related to the link's.
            branch.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks,
                                EXAMINATION_TYPE_LINK.sipSpeciality,
                                SPECIALITY.sicRelatedSpecialityLinks,
                                RELATED_SPECIALITY_LINK.sipRelatedSpeciality,
                                SPECIALITY.siaName));
            branch.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks,
                                EXAMINATION_TYPE_LINK.sipMedicalService,
                                MEDICAL_SERVICE.siaName));
            // The ICM service is what decides whether a secondary service can be folded into a
            // diagnostics route's analysis template.
            branch.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks,
                                EXAMINATION_TYPE_LINK.sipMedicalService,
                                MEDICAL_SERVICE.sipIcmService));
            // The responsible post is required by CreateAndFillRoutes and by the appointment
            // selector in RoutesLinkLabel_LinkClicked.
            branch.Add(EXAMINATION_BASE.sipPost);
            branch.Add(new Path(EXAMINATION_BASE.sicExaminationTypeLinks,
                                EXAMINATION_TYPE_LINK.sipSpeciality));

            // The same two helpers feed FetchEntries and FetchRoutes. The first load and the later
            // partial reloads therefore request identical path sets.
            AddEntriesAttributes(branch);
            AddRoutesAttributes(branch);

            return fetch;
        }

        /// <summary>
        /// Adds the entry paths the plan needs: resource names for the doctor column, ticket and
        /// schedule data, both entry subtypes, and the resource services and related specialities
        /// used for matching.
        /// </summary>
        private static void AddEntriesAttributes(PathsCollection pc)
        {
            pc.Add(new Path(AMBULANCE_EVENT.sicEntryAmbulances,
                            Step.All));
            // StepAs narrows the polymorphic resource to a room, so its name is loaded for
            // UpdateGridViewRow's room branch.
            pc.Add(new Path(AMBULANCE_EVENT.sicEntryAmbulances,
                            ENTRY_BASE.sipResource,
                            new StepAs("AKUZ.ROOM"),
                            ROOM.siaName));
            // Same for a post resource: the worker's name is what the doctor column shows for
            // post-based entries.
            pc.Add(new Path(AMBULANCE_EVENT.sicEntryAmbulances,
                      ENTRY_BASE.sipResource,
                      new StepAs("AKUZ.POST"),
                      POST.sipWorker,
                      WORKER.siaFIO));

            // Loads the ticket behind each entry and its schedule chain down to the worker, as
            // used by the booking forms this class opens.
            pc.Add(new Path(AMBULANCE_EVENT.sicEntryAmbulances,
                            ENTRY_BASE.silTicket,
                            Step.All));
            pc.Add(new Path(AMBULANCE_EVENT.sicEntryAmbulances,
                            ENTRY_BASE.silTicket,
                            TICKET.sipWorkScheduleItem,
                            WORK_SCHEDULE_ITEM.sipWorkSchedule,
                            WORK_SCHEDULE.sipResource,
                            new StepAs("AKUZ.POST"),
                            POST.sipWorker,
                            Step.All));
            // Both entry subtypes are fetched in full, because GetLinksInfos sorts entries into
            // doctor and service lists by their runtime type.
            pc.Add(new Path(AMBULANCE_EVENT.sicEntryAmbulances,
                            new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"),
                            Step.All));
            pc.Add(new Path(AMBULANCE_EVENT.sicEntryAmbulances,
                            new StepAs("AKUZ.ENTRY_TO_DOCTOR_INSPECTION"),
                            Step.All));
            pc.Add(new Path(AMBULANCE_EVENT.sicEntryAmbulances,
                            new StepAs("AKUZ.ENTRY_TO_DOCTOR_INSPECTION"),
                            ENTRY_TO_DOCTOR_INSPECTION.sipEntryType,
                            VCLib.Entities.ENUMS.siaName));
            pc.Add(new Path(AMBULANCE_EVENT.sicEntryAmbulances,
                            new StepAs("AKUZ.ENTRY_TO_DOCTOR_INSPECTION"),
                            ENTRY_TO_DOCTOR_INSPECTION.sipEntryType,
                            VCLib.Entities.ENUMS.siaCode));
            // Resource services are what ResourceContainsServiceSpeciality and
            // ResourceContainsServiceMedicalService compare against a link's medical service.
            pc.Add(new Path(AMBULANCE_EVENT.sicEntryAmbulances,
                            new StepAs("AKUZ.ENTRY_TO_DOCTOR_INSPECTION"),
                            ENTRY_BASE.sipResource,
                            RESOURCE.sicResourceServices,
                            RESOURCE_SERVICE.sipMedicalService));
            pc.Add(new Path(AMBULANCE_EVENT.sicEntryToDoctorInspections,
                            ENTRY_BASE.sipResource,
                            RESOURCE.sicResourceServices,
                            RESOURCE_SERVICE.sipMedicalService));
            pc.Add(new Path(AMBULANCE_EVENT.sicEntryToDoctorInspections,
                            ENTRY_BASE.sipResource,
                            RESOURCE.sipSpeciality,
                            SPECIALITY.sicRelatedSpecialityLinks,
                            RELATED_SPECIALITY_LINK.sipRelatedSpeciality,
                            SPECIALITY.siaName));
        }

        /// <summary>
        /// Adds the record paths the plan needs. These cover posts, cancellation links, the
        /// speciality and service on doctor routes, research and analysis template codes on
        /// diagnostics routes, and exchange point flags used when sending.
        /// </summary>
        private static void AddRoutesAttributes(PathsCollection pc)
        {
            pc.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords,
                            MEDICAL_RECORD.sipPost,
                            RESOURCE.siaResourceID));
            // The cancellation link is read by FindAndCheckRouteId, which only keeps route ids for
            // routes that have not been cancelled.
            pc.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords,
                            new StepAs("AKUZ.ROUTE_RECORD"),
                            ROUTE_RECORD.silRouteRecordCancel));
            // Related speciality names on doctor routes and their resources support the same
            // related-speciality matching as entries.
            pc.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords,
                            new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
                            ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality,
                            SPECIALITY.sicRelatedSpecialityLinks,
                            RELATED_SPECIALITY_LINK.sipRelatedSpeciality,
                            SPECIALITY.siaName));
            pc.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords,
                            new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
                            ROUTE_TO_DOCTOR_INSPECTION.sipMedicalService));
            pc.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords,
                            new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
                            PRESCRIPTION_RECORD.sipResource,
                            RESOURCE.sipSpeciality,
                            SPECIALITY.sicRelatedSpecialityLinks,
                            RELATED_SPECIALITY_LINK.sipRelatedSpeciality,
                            SPECIALITY.siaName));
            pc.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords,
                            new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
                            PRESCRIPTION_RECORD.sipResource,
                            RESOURCE.sicResourceServices,
                            RESOURCE_SERVICE.sipMedicalService));
            pc.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords,
                            new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                            ROUTE_TO_DIAGNOSTICS.sipResearch));
            pc.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords,
                            new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                            ROUTE_RECORD.sicDiagnosticResearchs,
                            DIAGNOSTIC_RESEARCHS.sipResearch));
            // TemplateContext holds the serialized analysis context. UpdateGridViewRow searches it
            // for ICM codes, and CreateAndFillRoutes writes it.
            pc.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords,
                            new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                            ROUTE_TO_DIAGNOSTICS.siaTemplateContext));
            // Analysis codes and their code systems are read by SetPrintLinkText when it looks for
            // an "rlis" code.
            pc.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords,
                            new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                            ROUTE_TO_DIAGNOSTICS.sipResearch,
                            MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
                            ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate,
                            ANALYSIS_TEMPLATE.sicAnalysisCodess,
                            ANALYSIS_CODES.siaCodeSystem));
            pc.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords,
                            new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                            ROUTE_TO_DIAGNOSTICS.sipResearch,
                            MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
                            ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate,
                            ANALYSIS_TEMPLATE.sicAnalysisCodess,
                            ANALYSIS_CODES.siaCode));
            // ReqiuresSending decides which diagnostics routes PrintLink_LinkClicked sends before
            // printing.
            pc.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords,
                            new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                            ROUTE_RECORD.sipPointExchangeClinicaldocument,
                            POINT_EXCHANGE_CLINICALDOCUMENT.siaReqiuresSending));
            pc.Add(new Path(AMBULANCE_EVENT.sicAmbulanceRecords,
                            new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                            PRESCRIPTION_RECORD.sipResource));
        }

        /// <summary>
        /// Reloads only the entry paths. Replacing FetchAttributes with a fresh collection keeps
        /// earlier requested paths from being fetched again.
        /// </summary>
        private void FetchEntries()
        {
            this.Event.FetchAttributes = new PathsCollection();
            AddEntriesAttributes(this.Event.FetchAttributes);
            this.Event.Fetch();
        }

        /// <summary>
        /// Reloads only the record paths, in the same way as FetchEntries.
        /// </summary>
        private void FetchRoutes()
        {
            this.Event.FetchAttributes = new PathsCollection();
            AddRoutesAttributes(this.Event.FetchAttributes);
            this.Event.Fetch();
        }

        /// <summary>
        /// Rebuilds the whole tab. The order matters: linksInfos first, then the grid that indexes
        /// it, then the route id checks and the print link that both read it, and the base refresh
        /// last.
        /// </summary>
        public override void RefreshData()
        {
            // A missing event or a set close date disables booking and route creation through the
            // two link labels.
            bool open = (this.Event != null) && this.Event.CloseDate.IsNull;
            RecordLinkLabel.Enabled =
                RoutesLinkLabel.Enabled = open;

            // The dictionary is replaced rather than updated. Any LinkInfo references kept from
            // before this call no longer belong to it.
            this.linksInfos = GetLinksInfos();

            this.GenerateEntryDataGridInfo();
            // Runs after the grid is built, so a RouteID cleared here is only seen on the next
            // rebuild.
            this.FindAndCheckRouteId();
            this.SetPrintLinkText();

            base.RefreshData();
        }

        /// <summary>
        /// Returns true as soon as any row shows a resource name or the route cell text
        /// "Направление", which is written for rows with a route or procedure treatment. Otherwise
        /// it returns the argument unchanged. Example: argument false and one booked row gives
        /// true.
        /// </summary>
        internal bool CheckIsDisableLinkBox(bool isDisableLinkBox)
        {
            foreach (DataGridViewRow r in this.ScheduleGridDataView.Rows)
            {
                if (!string.IsNullOrEmpty((string)r.Cells[1].Value) || (string)r.Cells[4].Value == "Направление")
                {
                    isDisableLinkBox = true;
                    break;
                }
            }
            return isDisableLinkBox;
        }

        /// <summary>
        /// True only when the form is editable, the grid has rows and no row's link still has
        /// status New. One New row, or an empty grid, gives false.
        /// </summary>
        internal bool CheckScheduleGridDataView()
        {
            if (this.ForceReadOnly || this.ScheduleGridDataView.Rows.Count == 0)
            {
                return false;
            }

            foreach (DataGridViewRow row in this.ScheduleGridDataView.Rows)
            {
                // Each row's Tag is the LinkInfo that AddGridViewRow stored.
                ExaminationTicketsChoiceForm.LinkInfo info = (ExaminationTicketsChoiceForm.LinkInfo)row.Tag;

                if (info.Link.Status.Value == EXAMINATION_TYPE_LINK.ExaminationStatus.New)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Matches every examination type link to at most one route or treatment and at most one
        /// entry. It first sorts records and entries by type and by whether an entry already points
        /// to a record. It then tries the newer entry-based matching before the older route-id and
        /// route-content matching.
        /// </summary>
        private Dictionary<Guid, ExaminationTicketsChoiceForm.LinkInfo> GetLinksInfos()
        {
            Dictionary<Guid, ExaminationTicketsChoiceForm.LinkInfo> result = new Dictionary<Guid, ExaminationTicketsChoiceForm.LinkInfo>();

            // Entries that already point to a record. Matching one gives the link both an entry
            // and that entry's record as route.
            List<ENTRY_TO_DOCTOR_INSPECTION> entriesToDoctor = new List<ENTRY_TO_DOCTOR_INSPECTION>();
            List<ENTRY_TO_MEDSERVICE> entriesToService = new List<ENTRY_TO_MEDSERVICE>();
            List<ROUTE_TO_DOCTOR_INSPECTION> directionsToDoctor = new List<ROUTE_TO_DOCTOR_INSPECTION>();
            List<ROUTE_TO_DIAGNOSTICS> directionsToDiagnostics = new List<ROUTE_TO_DIAGNOSTICS>();

            // Entries not yet tied to any record. These can only give a link an entry, never a
            // route.
            List<ENTRY_TO_DOCTOR_INSPECTION> unlinkedEntriesToDoctor = new List<ENTRY_TO_DOCTOR_INSPECTION>();
            List<ENTRY_TO_MEDSERVICE> unlinkedEntriesToService = new List<ENTRY_TO_MEDSERVICE>();
            List<PROCEDURE_TREATMENT_RECORD> treatments = new List<PROCEDURE_TREATMENT_RECORD>();

            // Records of any other type are skipped. Only doctor routes, diagnostics routes and
            // procedure treatments take part in matching.
            foreach (AMBULANCE_CARD_RECORD record in this.Event.AmbulanceRecords)
            {
                ROUTE_TO_DOCTOR_INSPECTION doctorRoute = record as ROUTE_TO_DOCTOR_INSPECTION;
                if (doctorRoute != null)
                {
                    directionsToDoctor.Add(doctorRoute);
                    continue;
                }

                ROUTE_TO_DIAGNOSTICS diagnosticsRoute = record as ROUTE_TO_DIAGNOSTICS;
                if (diagnosticsRoute != null)
                {
                    directionsToDiagnostics.Add(diagnosticsRoute);
                    continue;
                }

                PROCEDURE_TREATMENT_RECORD treatment = record as PROCEDURE_TREATMENT_RECORD;
                if (treatment != null)
                {
                    treatments.Add(treatment);
                    continue;
                }
            }

            // Entries of other subtypes are ignored. Each doctor or service entry goes to the
            // linked or unlinked list depending on AmbulanceRecord.
            foreach (ENTRY_AMBULANCE entry in this.Event.EntryAmbulances)
            {
                ENTRY_TO_DOCTOR_INSPECTION doctorEntry = entry as ENTRY_TO_DOCTOR_INSPECTION;
                if (doctorEntry != null)
                {
                    if (entry.AmbulanceRecord != null)
                    {
                        entriesToDoctor.Add(doctorEntry);
                    }
                    else
                    {
                        unlinkedEntriesToDoctor.Add(doctorEntry);
                    }
                    continue;
                }

                ENTRY_TO_MEDSERVICE serviceEntry = entry as ENTRY_TO_MEDSERVICE;
                if (serviceEntry != null)
                {
                    if (entry.AmbulanceRecord != null)
                    {
                        entriesToService.Add(serviceEntry);
                    }
                    else
                    {
                        unlinkedEntriesToService.Add(serviceEntry);
                    }
                    continue;
                }
            }

            LexemList sort = new LexemList();
            sort.Add(EXAMINATION_TYPE_LINK.sichRouteRequired);
            // Sorting by RouteRequired fixes which link gets first pick. This matters where a
            // match is removed from its list and cannot be claimed again.
            // GenerateEntryDataGridInfo re-sorts afterwards, so display order is unaffected.
            this.Event.ExaminationTypeLinks.Sort(sort);

            for (int i1 = 0; i1 < this.Event.ExaminationTypeLinks.Count; i1++)
            {
                EXAMINATION_TYPE_LINK link = (EXAMINATION_TYPE_LINK)this.Event.ExaminationTypeLinks[i1];

                ROUTE_RECORD route = null;
                TREATMENT_RECORD treatment = null;
                ENTRY_AMBULANCE entry = null;

                // Doctor visit links that have a speciality. A Speciality-type link with no
                // speciality falls through to the diagnostics branch below, because its type is
                // not Procedure.
                if (link.Type.Value == EXAMINATION_TYPE_LINK.ExaminationType.Speciality && link.Speciality != null)
                {
                    // Поиск записи на специальность + несколько направлений
                    for (int i2 = 0; i2 < entriesToDoctor.Count; i2++)
                    {
                        // The first linked doctor entry whose resource suits the link's speciality
                        // and service wins. Doctor entries are not removed, so two links can match
                        // the same entry.
                        if (ResourceContainsServiceSpeciality(entriesToDoctor[i2].Resource, link))
                        {
                            entry = entriesToDoctor[i2];
                            // The matched entry's record is taken as the route; a record that is
                            // not a ROUTE_RECORD makes this cast throw.
                            route = (ROUTE_RECORD)entry.AmbulanceRecord;
                            break;
                        }
                    }

                    // Поиск записи на услугу + несколько направлений
                    for (int i2 = 0; entry == null && i2 < entriesToDoctor.Count; i2++)
                    {
                        if (ResourceContainsServiceMedicalService(entriesToDoctor[i2].Resource, link))
                        {
                            entry = entriesToDoctor[i2];
                            route = (ROUTE_RECORD)entry.AmbulanceRecord;
                            break;
                        }
                    }

                    // Reached only when neither entry pass matched. The route is then found from
                    // the doctor routes, and afterwards an unlinked entry is tried.
                    if (entry == null)
                    {
                        // Старый поиск по маршруту
                        for (int i2 = 0; i2 < directionsToDoctor.Count; i2++)
                        {
                            // The RouteID lookup does not depend on i2. It either succeeds on the
                            // first pass, or clears RouteID so that later passes use ContainsRoute
                            // only. With no doctor routes the loop body never runs and RouteID
                            // stays untouched.
                            if (!link.RouteID.IsNull)
                            {
                                route = link.Apartment["AKUZ.ROUTE_TO_DOCTOR_INSPECTION", link.RouteID.Value] as ROUTE_TO_DOCTOR_INSPECTION;
                                if (route != null)
                                {
                                    break;
                                }
                                else
                                {
                                    // Следы потерялись. Ищем по другим признакам.
                                    link.RouteID.IsNull = true;
                                }
                            }
                            // Content match: compares the route's speciality and service with the
                            // link's, as ContainsRoute describes.
                            if (ContainsRoute(directionsToDoctor[i2], link))
                            {
                                route = directionsToDoctor[i2];
                                break;
                            }
                        }

                        // Старый поиск по незанумерованной записи на прием
                        if (route == null)
                        {
                            // Поиск записи на специальность
                            for (int i2 = 0; i2 < unlinkedEntriesToDoctor.Count; i2++)
                            {
                                // A link with no route may still get an unlinked entry. The
                                // speciality match is tried over the whole list before the
                                // service-only match.
                                if (ResourceContainsServiceSpeciality(unlinkedEntriesToDoctor[i2].Resource, link))
                                {
                                    entry = unlinkedEntriesToDoctor[i2];
                                    break;
                                }
                            }

                            // Поиск записи на услугу (и ранее не найдена запись на данную специальность)
                            for (int i2 = 0; entry == null && i2 < unlinkedEntriesToDoctor.Count; i2++)
                            {
                                if (ResourceContainsServiceMedicalService(unlinkedEntriesToDoctor[i2].Resource, link))
                                {
                                    entry = unlinkedEntriesToDoctor[i2];
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (link.Type.Value != EXAMINATION_TYPE_LINK.ExaminationType.Procedure)
                {
                    // Поиск записи на исследование.
                    for (int i3 = 0; i3 < entriesToService.Count; i3++)
                    {
                        // по услуге
                        if (entriesToService[i3].MedicalService == link.MedicalService)
                        {
                            entry = entriesToService[i3];
                            route = (ROUTE_RECORD)entry.AmbulanceRecord;
                            break;
                        }
                        // по включению в направление
                        ROUTE_TO_DIAGNOSTICS route2 = entriesToService[i3].AmbulanceRecord as ROUTE_TO_DIAGNOSTICS;
                        // Otherwise it matches when the entry's diagnostics route lists the link's
                        // service among its included researches. The break exits only the inner
                        // foreach, so the outer loop keeps running.
                        if ((route2 != null) && (route2.DiagnosticResearchs.Count > 0))
                        {
                            foreach (DIAGNOSTIC_RESEARCHS dr in route2.DiagnosticResearchs)
                            {
                                if (dr.Research == link.MedicalService)
                                {
                                    entry = entriesToService[i3];
                                    route = (ROUTE_RECORD)entry.AmbulanceRecord;
                                    break;
                                }
                            }
                        }
                    }

                    // No service entry matched. The route is then looked up by stored RouteID, by
                    // main research, or by included research.
                    if (entry == null)
                    {
                        // Старый поиск по маршруту 
                        for (int i3 = 0; i3 < directionsToDiagnostics.Count; i3++)
                        {
                            if (!link.RouteID.IsNull)
                            {
                                route = link.Apartment["AKUZ.ROUTE_TO_DIAGNOSTICS", link.RouteID.Value] as ROUTE_TO_DIAGNOSTICS;
                                if (route != null)
                                {
                                    break;
                                }
                                else
                                {
                                    // Следы потерялись. Ищем по другим признакам.
                                    link.RouteID.IsNull = true;
                                }
                            }
                            // по исследованию
                            if (directionsToDiagnostics[i3].Research == link.MedicalService)
                            {
                                route = directionsToDiagnostics[i3];
                                // A route with no included researches can serve only one link, so
                                // it is dropped from the list. A route that bundles several
                                // researches stays available for the other links.
                                if (route.DiagnosticResearchs.Count == 0) // Исключить найденное направление из дальнейшего поиска
                                {
                                    directionsToDiagnostics.RemoveAt(i3);
                                }
                                break;
                            }
                            // по включению в направление
                            foreach (DIAGNOSTIC_RESEARCHS dr in directionsToDiagnostics[i3].DiagnosticResearchs)
                            {
                                if (dr.Research == link.MedicalService)
                                {
                                    route = directionsToDiagnostics[i3];
                                    break;
                                }
                            }
                            // Stops at the first route that matched through its included
                            // researches.
                            if (route != null)
                            {
                                break;
                            }
                        }

                        // Старый поиск по незанумерованной записи на услугу
                        if (route == null)
                        {
                            // Falls back to an unlinked service entry with the same service.
                            // Removing it keeps it from also going to a later link with the same
                            // service.
                            for (int i3 = 0; i3 < unlinkedEntriesToService.Count; i3++)
                            {
                                if (unlinkedEntriesToService[i3].MedicalService == link.MedicalService)
                                {
                                    entry = unlinkedEntriesToService[i3];
                                    unlinkedEntriesToService.RemoveAt(i3); // Исключить найденную запись на услугу из дальнейшего поиска
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (link.MedicalService is PROCEDURE)
                {
                    // Старый поиск по маршруту
                    for (int i2 = 0; i2 < treatments.Count; i2++)
                    {
                        if (!link.RouteID.IsNull)
                        {
                            treatment = link.Apartment["AKUZ.PROCEDURE_TREATMENT_RECORD", link.RouteID.Value] as PROCEDURE_TREATMENT_RECORD;
                            if (treatment != null)
                            {
                                break;
                            }
                            else
                            {
                                // Следы потерялись.
                                link.RouteID.IsNull = true;
                            }
                        }
                    }
                }

                // One LinkInfo per link. Dictionary.Add throws ArgumentException if two links
                // share the same id.
                result.Add(link.ExaminationTypeLinkID.Value, new ExaminationTicketsChoiceForm.LinkInfo() { Link = link, Route = route, Entry = entry, Treatment = treatment });
            }

            // Second pass for links still without an entry. Unlinked doctor entries are offered
            // again because this loop removes nothing, while unlinked service entries claimed
            // above are already gone.
            if (unlinkedEntriesToDoctor.Count > 0 || unlinkedEntriesToService.Count > 0)
            {
                // Есть незанумерованные записи - возможно стали известны маршруты.
                foreach (ExaminationTicketsChoiceForm.LinkInfo info in result.Values)
                {
                    if (info.Entry == null)
                    {
                        // Speciality-type links look for a doctor entry. Every other type,
                        // procedures included, looks for a service entry with the same medical
                        // service.
                        if (info.Link.Type.Value == EXAMINATION_TYPE_LINK.ExaminationType.Speciality)
                        {
                            // Поиск записи на специальность
                            for (int i = 0; i < unlinkedEntriesToDoctor.Count; i++)
                            {
                                if (ResourceContainsServiceSpeciality(unlinkedEntriesToDoctor[i].Resource, info.Link))
                                {
                                    info.Entry = unlinkedEntriesToDoctor[i];
                                    break;
                                }
                            }

                            // Поиск записи на услугу (и ранее не найдена запись на данную специальность)
                            for (int i = 0; info.Entry == null && i < unlinkedEntriesToDoctor.Count; i++)
                            {
                                if (ResourceContainsServiceMedicalService(unlinkedEntriesToDoctor[i].Resource, info.Link))
                                {
                                    info.Entry = unlinkedEntriesToDoctor[i];
                                    break;
                                }
                            }
                        }
                        else
                        {
                            for (int i = 0; i < unlinkedEntriesToService.Count; i++)
                            {
                                if (unlinkedEntriesToService[i].MedicalService == info.Link.MedicalService)
                                {
                                    info.Entry = unlinkedEntriesToService[i];
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// For each link with a RouteID, resolves the record in the apartment. An existing,
        /// non-cancelled route or a treatment record is added to routesId and its id written back.
        /// A missing record clears the RouteID. A cancelled route leaves the RouteID as it is.
        /// </summary>
        private void FindAndCheckRouteId()
        {
            foreach (EXAMINATION_TYPE_LINK link in this.Event.ExaminationTypeLinks)
            {
                if (!link.RouteID.IsNull)
                {
                    // The lookup is typed as a prescription record. Both routes and treatment
                    // records are checked below through as-casts.
                    PRESCRIPTION_RECORD record = (PRESCRIPTION_RECORD)link.Apartment["AKUZ.PRESCRIPTION_RECORD", link.RouteID.Value];
                    if (record != null)
                    {
                        ROUTE_RECORD routeR = record as ROUTE_RECORD;
                        if (routeR != null)
                        {
                            if (routeR.RouteRecordCancel == null)
                            {
                                // Сохранение истории по взаимосвязи между осмотр.мероприятиями и где она формировалась
                                routesId.Add(routeR);
                                // Writes back the resolved record's own MedicalRecordID, so
                                // RouteID always names the record actually found.
                                link.RouteID.Value = routeR.MedicalRecordID.Value;
                            }
                        }
                        else
                        {
                            TREATMENT_RECORD routeT = record as TREATMENT_RECORD;
                            if (routeT != null)
                            {
                                // Сохранение истории по взаимосвязи между осмотр.мероприятиями и где она формировалась
                                routesId.Add(routeT);
                                link.RouteID.Value = routeT.MedicalRecordID.Value;
                            }
                        }
                    }
                    else
                    {
                        // The stored id points at nothing in the apartment. Clearing it makes the
                        // next GetLinksInfos match this link by content instead.
                        link.RouteID.IsNull = true;
                    }
                }
            }
        }

        /// <summary>
        /// Decides whether a doctor route belongs to a link. When both have a speciality, the
        /// specialities must be equal and the services must be equal or both absent. Example: route
        /// speciality X with no service, link speciality X with service S gives false. Without both
        /// specialities, only an equal service on the route counts.
        /// </summary>
        private bool ContainsRoute(ROUTE_TO_DOCTOR_INSPECTION res, EXAMINATION_TYPE_LINK link)
        {
            // Если задана специальность, то сначала сверяются специальность, а затем услуга
            if (link.Speciality != null && res.Speciality != null)
            {
                if (res.Speciality.Equals(link.Speciality))
                {
                    // Если направление - по услуге, то сверяются коды услуг
                    if (res.MedicalService != null && res.MedicalService.Equals(link.MedicalService))
                    {
                        // Same speciality and same service on both sides.
                        return true;
                    }
                    // Если одна из услуг равна null, то уместно сравнить обе, чтобы найти врача без указания услуги.
                    if (res.MedicalService == null && link.MedicalService == null)
                    {
                        // Same speciality and neither side names a service: a plain visit to that
                        // speciality.
                        return true;
                    }
                }
            }
            // Если есть услуга, но не специальность, то единичное сравнение по услуге
            else if (res.MedicalService != null && res.MedicalService.Equals(link.MedicalService))
            {
                // One side has no speciality, so the only test left is the route's own service
                // against the link's.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Decides whether a resource can serve a Speciality link. Its speciality must equal the
        /// link's speciality, or one of the link's related specialities. When the link also names a
        /// service, the resource must list that service among its resource services. Returns false
        /// for a null resource or a link without speciality.
        /// </summary>
        private bool ResourceContainsServiceSpeciality(RESOURCE res, EXAMINATION_TYPE_LINK link)
        {
            if (res != null && link.Speciality != null)
            {
                // Сначала сверяются специальности
                if (res.Speciality.Equals(link.Speciality))
                {
                    // Затем ресурсы услуги - "может выполнять"
                    if (link.MedicalService != null)
                    {
                        // The direct speciality matched, but the service still has to appear among
                        // the resource's services. If it does not, the related-speciality check
                        // below still runs.
                        foreach (RESOURCE_SERVICE rs in res.ResourceServices)
                        {
                            if (rs.MedicalService.Equals(link.MedicalService))
                            {
                                return true;
                            }
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
                // ... а также - подходящие специальности
                if (link.Speciality.RelatedSpecialityLinks.Count > 0)
                {
                    // Related specialities are compared with ==, while the direct speciality check
                    // above uses Equals.
                    foreach (RELATED_SPECIALITY_LINK rsl in link.Speciality.RelatedSpecialityLinks)
                    {
                        if (rsl.RelatedSpeciality == res.Speciality)
                        {
                            if (link.MedicalService != null)
                            {
                                foreach (RESOURCE_SERVICE rs in res.ResourceServices)
                                {
                                    if (rs.MedicalService.Equals(link.MedicalService))
                                    {
                                        return true;
                                    }
                                }
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            // Neither the direct nor any related speciality gave a match with the required
            // service.
            return false;
        }

        /// <summary>
        /// Accepts a resource for a service-only link: the link must have no speciality and the
        /// resource must list the link's service. Example: a link with speciality set never matches
        /// here, even when the resource offers its service.
        /// </summary>
        private bool ResourceContainsServiceMedicalService(RESOURCE res, EXAMINATION_TYPE_LINK link)
        {
            // Затем ресурсы услуги - "может выполнять"
            if (res != null)
            {
                foreach (RESOURCE_SERVICE rs in res.ResourceServices)
                {
                    if (link.Speciality == null && rs.MedicalService.Equals(link.MedicalService))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Prints the report "StatTalonMO" for the event object returned by GetTheSame, in the
        /// print mode configured for the registry module.
        /// </summary>
        private void PrintStattalonLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AKUZ.Entities.EXAMINATION_BASE exb = this.Event.GetTheSame();

            Utils.Print(exb, "StatTalonMO", RegistryClientModule.ReportsPrintMode, true);
        }

        /// <summary>
        /// Builds one read-only grid row for a LinkInfo and stores that LinkInfo in the row's Tag.
        /// It fills column 0 here and the rest through UpdateGridViewRow. With sort set, it inserts
        /// the row by priority instead of appending it.
        /// </summary>
        private void AddGridViewRow(ExaminationTicketsChoiceForm.LinkInfo info, bool sort)
        {
            DataGridViewRow row = new DataGridViewRow();
            row.ReadOnly = true;
            // The Tag is the link between a row and its data. Every handler reads the LinkInfo
            // back from here.
            row.Tag = info;
            // Хак для решения проблемы с фонтом, теоретически можно убрать скачки фонта влияющие на высоту ячеек
            row.Height = 18;

            DataGridViewTextBoxCell cellSpecOrMedicalService = new DataGridViewTextBoxCell();
            DataGridViewTextBoxCell cellResource = new DataGridViewTextBoxCell();
            DataGridViewTextBoxCell cellDate = new DataGridViewTextBoxCell();
            DataGridViewTextBoxCell cellTime = new DataGridViewTextBoxCell();
            // Only the fifth cell is a link cell, so CellContentClick on column 4 works as a
            // button.
            DataGridViewLinkCell cellRoute = new DataGridViewLinkCell();

            // Cells are added in column order. UpdateGridViewRow reads them by index and casts
            // them to these exact cell types.
            row.Cells.Add(cellSpecOrMedicalService);
            row.Cells.Add(cellResource);
            row.Cells.Add(cellDate);
            row.Cells.Add(cellTime);
            row.Cells.Add(cellRoute);

            // Колонка 1 - специальность
            if (info.Link.Type.Value == EXAMINATION_TYPE_LINK.ExaminationType.MedicalService && info.Link.MedicalService != null)
                cellSpecOrMedicalService.Value = info.Link.MedicalService.Name.Value;
            else if (info.Link.Speciality != null)
                cellSpecOrMedicalService.Value = info.Link.Speciality.Name.Value;
            else
                cellSpecOrMedicalService.Value = info.Link.MedicalService.Name.Value;

            // Fills resource, date, time and the route link, and sets the strikeout, from the
            // LinkInfo already in the Tag.
            this.UpdateGridViewRow(row);

            // добавление строки в таблицу 
            if (sort)
            {
                // Counts the leading rows whose priority is strictly higher and stops at the first
                // one that is not. Example: rows with priorities 5, 3, 1 and a new row with
                // priority 3 give i = 1, so the new row goes before the existing 3.
                int i = 0;
                foreach (DataGridViewRow r in this.ScheduleGridDataView.Rows)
                {
                    if (((ExaminationTicketsChoiceForm.LinkInfo)r.Tag).Link.Priority.Value > info.Link.Priority.Value)
                        i++;
                    else
                        break;
                }

                this.ScheduleGridDataView.Rows.Insert(i, row);
            }
            else
                this.ScheduleGridDataView.Rows.Add(row);
        }

        // удаление записи
        internal void DeleteGridViewRow(DataGridViewSelectedRowCollection selectedRows)
        {
            // Deletes plan rows. Rows with a booked entry are deleted one by one through the entry
            // deletion process. Rows without an entry are handled together after one confirmation;
            // for these, a route is removed first if one exists, and the link itself otherwise.
            List<DataGridViewRow> rowsToDelete = new List<DataGridViewRow>();
            // Null means keyboard deletion: only the current row is taken, or nothing if there is
            // no current row.
            if (selectedRows == null)
            {
                if (this.ScheduleGridDataView.CurrentRow != null)
                    rowsToDelete = new List<DataGridViewRow> { this.ScheduleGridDataView.CurrentRow };
            }
            else
            {
                // Из всех выбранных - отбираются наборы связанных записей и направлений
                foreach (DataGridViewRow row in selectedRows)
                {
                    foreach (DataGridViewRow found in this.ScheduleGridDataView.Rows)
                    {
                        // Each selected row is matched to the grid row whose LinkInfo carries the
                        // same link, comparing against the selected row's DataBoundItem.
                        if (row.DataBoundItem.Equals(((ExaminationTicketsChoiceForm.LinkInfo)found.Tag).Link))
                        {
                            rowsToDelete.Add(found);
                            break;
                        }
                    }
                }
            }
            // выбранная строка сохраняется в список
            List<DataGridViewRow> reservedRows = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in rowsToDelete)
            {
                ExaminationTicketsChoiceForm.LinkInfo info = (ExaminationTicketsChoiceForm.LinkInfo)row.Tag;

                // A set BunchID blocks deletion of this row, and the loop moves on to the next
                // selected row.
                if (!info.Link.BunchID.IsNull)
                {
                    // если введен результат выполнения, ссылка не может быть удалена
                    MessageBox.Show(string.Format("Удаление невозможно - для записи {0} введен результат выполнения.", row.Cells[1].Value), "Удаление объекта", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    continue;
                }

                // Entry deletion needs an open case. It goes ahead either when the event is saved
                // and unchanged, or when the user agrees to save and DoSave succeeds. In a closed
                // case, or after a refusal, the row is silently skipped.
                if (info.Entry != null)
                {
                    // если ссылка имеет занятую запись на прием
                    // Проверка, что случай открыт, объект не новый и в нем не было изменений,
                    // иначе необходимо подтверждение и сохранение
                    if (this.Event.CloseDate.IsNull && (!this.Event.IsNew && this.IsDirty == false && this.Event.IsModified(true) == false
                        || MessageBox.Show(string.Format("Данные на форме будут сохранены. Запись {0} будет удалена. Продолжить?", row.Cells[1].Value), "Удаление услуги", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && this.DoSave()))
                    {
                        // The reason dialog's text and reason type are passed to the deletion
                        // process. Cancelling the dialog skips this row.
                        DeleteReasonForm form = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry);
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                Process process = PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(info.Entry, true, AKUZ.Entities.ENTRY_BASE.DeleteActionKind.ActualDelete, null, form.ReasonTextBox.Text, form.TypeDeleteReason);
                                // после удаления записи маршрут, которому она принадлежала, сохраняется - иначе нарушается печать
                                process.SetParameterValue("NotDeleteAmbulanceRecord", true);
                                // запуск процесса удаления
                                ProcessOutput po = process.Run();

                                // The process's own result is read under the process itself as
                                // key.
                                object returnValue = po[process];
                                // When the output contains DeleteEvent, the whole case was removed
                                // with the entry, so the form is closed and the row is skipped.
                                if (po["DeleteEvent"] != null)
                                {
                                    MessageBox.Show(this, "Случай обращения был удален.", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    CloseFormProcess.Run(this);
                                    continue;
                                }
                                else if (returnValue != null)
                                    if ((bool)returnValue)
                                        MessageBox.Show("Запись удалена!", "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    else
                                    {
                                        // A false result carries its message in ProcessParam1. A
                                        // null result shows nothing and falls through to the
                                        // reload below.
                                        MessageBox.Show(po["ProcessParam1"] as string, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                        continue;
                                    }

                                // Reloads the entries after deletion, then lets an owning data
                                // form refresh its own view.
                                this.FetchEntries();

                                if (this.Owner is BaseDataForm)
                                    ((BaseDataForm)this.Owner).DoRefresh();
                            }
                            catch (Exception ex)
                            {
                                ExceptionHandler.Catch(ex);
                                // Any exception stops the whole deletion, including the rows still
                                // waiting in reservedRows.
                                return;
                            }

                            // A refresh after each deleted entry rebuilds linksInfos. Rows still
                            // to be handled in this loop keep their Tag objects from before.
                            if (Notify != null)
                                Notify();
                            else
                                this.RefreshData();
                        }
                    }
                }
                else
                {
                    // Запись без ссылки достается из выбранных удаляемых
                    reservedRows.Add(row);
                }
            }

            // После удаления записей осуществляется удаление, теперь уже - свободных направлений
            if (reservedRows.Count > 0)
            {
                // The prompt wording depends on whether one row or several are pending.
                string delText = reservedRows.Count == 1 ? "выделенный объект" : "выделенные объекты";

                if (MessageBox.Show("Удалить " + delText + "?", "Удаление объекта", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    foreach (DataGridViewRow row in reservedRows)
                    {
                        ExaminationTicketsChoiceForm.LinkInfo info = (ExaminationTicketsChoiceForm.LinkInfo)row.Tag;

                        // A row with a route loses only the route on this pass. The link stays in
                        // the plan, so a second deletion is needed to remove the link itself.
                        if (info.Route != null)
                        {
                            this.Event.AmbulanceRecords.Remove(info.Route);
                            info.Route = null;
                            this.UpdateGridViewRow(row);
                            // Clearing RouteID keeps the next GetLinksInfos from matching the
                            // removed route by id.
                            info.Link.RouteID.IsNull = true;

                            // Secondary services that were included into this route are released
                            // and redrawn, so they can be offered for inclusion again.
                            foreach (DataGridViewRow r in this.ScheduleGridDataView.Rows)
                            {
                                ExaminationTicketsChoiceForm.LinkInfo i = (ExaminationTicketsChoiceForm.LinkInfo)r.Tag;
                                if (i.Link.RouteRequired.Value == EXAMINATION_TYPE_LINK.RouteRequiredConst.Yes_secondary && i.IncludedIn == info)
                                {
                                    i.IncludedIn = null;
                                    this.UpdateGridViewRow(r);
                                }
                            }

                            // Skips link removal for this row, as described above.
                            continue;
                        }

                        // The link is removed from the event, from linksInfos and from the grid,
                        // so all three stay in step.
                        this.Event.ExaminationTypeLinks.Remove(info.Link);
                        linksInfos.Remove(info.Link.ExaminationTypeLinkID.Value);
                        this.ScheduleGridDataView.Rows.Remove(row);
                    }
                    // Marks the form changed; nothing is saved here.
                    this.SetDirty();

                    if (Notify != null)
                        Notify();
                    else
                        this.RefreshData();
                }
            }
        }

        // Метод отображения записи
        private void UpdateGridViewRow(DataGridViewRow row)
        {
            ExaminationTicketsChoiceForm.LinkInfo info = (ExaminationTicketsChoiceForm.LinkInfo)row.Tag;

            DataGridViewTextBoxCell cellSpecOrMedicalService = (DataGridViewTextBoxCell)row.Cells[0];
            DataGridViewTextBoxCell cellResource = (DataGridViewTextBoxCell)row.Cells[1];
            DataGridViewTextBoxCell cellDate = (DataGridViewTextBoxCell)row.Cells[2];
            DataGridViewTextBoxCell cellTime = (DataGridViewTextBoxCell)row.Cells[3];
            DataGridViewLinkCell cellRoute = (DataGridViewLinkCell)row.Cells[4];

            // Если услуга выполнена или отменена - зачеркнуть название
            if (info.Link.Status.Value == EXAMINATION_TYPE_LINK.ExaminationStatus.Executed || info.Link.Status.Value == EXAMINATION_TYPE_LINK.ExaminationStatus.Declined)
                cellSpecOrMedicalService.Style.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Strikeout);
            else
                cellSpecOrMedicalService.Style.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular);

            // если есть запись на медуслугу
            if (info.Entry != null)
            {
                // Only post and room resources set the resource text. An entry with another
                // resource type keeps whatever the cell held before.
                if (info.Entry.Resource is POST)
                {
                    cellResource.Value = ((POST)info.Entry.Resource).Worker.FIO.Value;
                }
                else if (info.Entry.Resource is ROOM)
                {
                    cellResource.Value = ((ROOM)info.Entry.Resource).Name.Value;
                }

                // EntryDate is shown in day.month.year form; TimeOrTurn is shown as is.
                cellDate.Value = info.Entry.EntryDate.Value.ToString("dd.MM.yyyy");
                cellTime.Value = info.Entry.TimeOrTurn.Value;
            }
            else
            {
                // Without an entry the three cells are emptied, so a deleted entry does not leave
                // old values behind.
                cellResource.Value = null;
                cellDate.Value = null;
                cellTime.Value = null;
            }

            // Если маршрут есть, отображение его состояния
            cellRoute.Value = null;
            if (info.Route != null)
            {
                // Each redraw of a diagnostics route row clears IncludedIn on every other
                // secondary row with an ICM service and redraws those rows. Their own redraw then
                // searches all diagnostics routes again for an inclusion.
                if (info.Route is ROUTE_TO_DIAGNOSTICS)
                {
                    // При создании/перегенерации маршрута на диагностику, содержащего услугу с ICM, услуга выносится за все маршруты
                    foreach (DataGridViewRow r in this.ScheduleGridDataView.Rows)
                    {
                        if (row != r)
                        {
                            ExaminationTicketsChoiceForm.LinkInfo i = (ExaminationTicketsChoiceForm.LinkInfo)r.Tag;
                            if (i.Link.RouteRequired.Value == EXAMINATION_TYPE_LINK.RouteRequiredConst.Yes_secondary && i.Link.MedicalService.IcmService != null)
                            {
                                i.IncludedIn = null;
                                this.UpdateGridViewRow(r);
                            }
                        }
                    }
                }
                // A route may have appeared or changed its exchange point, so the print link text
                // and isAllow are re-evaluated.
                this.SetPrintLinkText();

                // и открытие формы связанного маршрутного объекта
                cellRoute.Value = "Направление";
            }
            else if (info.Treatment != null)
            {
                // Выбрать выполняющие запись на лечебные услуги
                if (info.Treatment is PROCEDURE_TREATMENT_RECORD)
                {
                    // и открытие формы связанного маршрутного объекта
                    cellRoute.Value = "Направление";
                }
            }
            else if (info.Link.RouteRequired.Value == EXAMINATION_TYPE_LINK.RouteRequiredConst.Yes_secondary)
            {
                // Only secondary services with an ICM service and no known inclusion are searched.
                // The loop has no break, so when several diagnostics routes list the code, the
                // last one found wins.
                if (info.IncludedIn == null && info.Link.MedicalService.IcmService != null)
                {
                    // Если услуга включаемая и не был определен маршрут к которому она входит
                    // попытка поиска такого маршрута по каждому маршруту на диагностику
                    foreach (ExaminationTicketsChoiceForm.LinkInfo i in this.linksInfos.Values)
                    {
                        // находим совпадение кода icm по каждому маршруту на диагностику
                        ROUTE_TO_DIAGNOSTICS rtd = i.Route as ROUTE_TO_DIAGNOSTICS;
                        if (rtd != null && !rtd.TemplateContext.IsEmpty)
                        {
                            // Deserializes the route's template context and checks whether its
                            // "icms" codes contain this service's ICM code.
                            if (ANALYSIS_TEMPLATE.GetCodes(VCLib.SDProcessing.DataObject.Deserialize(rtd.TemplateContext.Value), "icms", true).Contains(info.Link.MedicalService.IcmService.Code.Value))
                            {
                                info.IncludedIn = i;
                            }
                        }
                    }
                }
                // если у услуги указан маршрут к которому включается сама услуга
                if (info.IncludedIn != null)
                {
                    // указывается название услуги с которой выполняется данная услуга
                    cellRoute.Value = info.IncludedIn.Link.MedicalService.Name.Value;
                }
            }
            else if (info.Link.Type.Value != EXAMINATION_TYPE_LINK.ExaminationType.MedicalService || info.Link.MedicalService is RESEARCH)
            {
                // Speciality and procedure items, and research services, offer route creation
                // while still pending. Executed or declined items show nothing.
                if (info.Link.Status.Value != EXAMINATION_TYPE_LINK.ExaminationStatus.Executed && info.Link.Status.Value != EXAMINATION_TYPE_LINK.ExaminationStatus.Declined)
                {
                    // Создать маршрут
                    cellRoute.Value = "Создать";
                }
            }
        }

        /// <summary>
        /// Redraws the first row whose LinkInfo carries this link. It does nothing if the link is
        /// not shown.
        /// </summary>
        internal void UpdateGridViewRow(EXAMINATION_TYPE_LINK etl)
        {
            foreach (DataGridViewRow row in this.ScheduleGridDataView.Rows)
            {
                if (((ExaminationTicketsChoiceForm.LinkInfo)row.Tag).Link.Equals(etl))
                {
                    this.UpdateGridViewRow(row);
                    return;
                }
            }
        }

        // Попытка ввода нового расписания
        private void ScheduleGridDataView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // отмена, если номер строки меньше нуля (двойной щелчок вне диапазона записей)
            if (e.RowIndex < 0) return;

            // Double-click books an appointment for a pending item without an entry. It may first
            // check required documents, create a missing mandatory route and save the form.
            DataGridViewRow row = this.ScheduleGridDataView.Rows[e.RowIndex];

            ExaminationTicketsChoiceForm.LinkInfo info = (ExaminationTicketsChoiceForm.LinkInfo)row.Tag;

            // Если запись уже есть, новая не создается
            if (info.Entry != null)
            {
                // A row that already has an entry is never booked twice.
                return;
            }

            // формирование новой записи расписания
            if (this.Event != null && this.Event.CloseDate.IsNull == true)
            {
                // Only items that are neither executed nor declined can be booked; the others get
                // the warning at the end.
                if (info.Link.Status.Value != EXAMINATION_TYPE_LINK.ExaminationStatus.Executed && info.Link.Status.Value != EXAMINATION_TYPE_LINK.ExaminationStatus.Declined)
                {
                    {
                        // Finds the bundle of the event's examination type that matches this item,
                        // by speciality id or by medical service id.
                        BUNDLE_MEDICAL_EXAMINATION bundle = null;
                        foreach (BUNDLE_MEDICAL_EXAMINATION b in this.Event.ExaminationType.BundleMedicalExaminations)
                        {
                            if ((b.Speciality != null && info.Link.Speciality != null && b.Speciality.SpecialityID.Value == info.Link.Speciality.SpecialityID.Value) ||
                            (b.MedicalService != null && info.Link.MedicalService != null && b.MedicalService.MedicalServiceID.Value == info.Link.MedicalService.MedicalServiceID.Value))
                            {
                                bundle = b;
                                break;
                            }
                        }

                        if (bundle != null)
                        {
                            // Counts the required documents found among the event's own documents
                            // and lists the missing names. Example: three required and two present
                            // gives checks = 2, so the message lists one name and booking stops.
                            int checks = 0;
                            StringBuilder missedDocs = new StringBuilder();
                            foreach (REQUIRED_DOCS_FOR_EXAMINATION_LINK l in bundle.RequiredDocsForExaminationLinks)
                            {
                                bool found = false;
                                foreach (EXAMINATION_OWNED_DOCS ls in this.Event.ExaminationOwnedDocss)
                                {
                                    if (ls.ExaminationDocs == l.RequiredDocsForExamination.ExaminationDocs)
                                    {
                                        checks++;
                                        found = true;
                                        break;
                                    }
                                }

                                if (!found)
                                {
                                    missedDocs.AppendLine(l.RequiredDocsForExamination.ExaminationDocs.Name.Value);
                                }
                            }

                            if (checks != bundle.RequiredDocsForExaminationLinks.Count)
                            {
                                MessageBox.Show("Вам необходимо предоставить следующие документы:" + Environment.NewLine + missedDocs.ToString(), "Ошибка", MessageBoxButtons.OK);
                                return;
                            }
                        }
                        else
                        {
                            // Without a bundle the error is shown but the method does not return,
                            // so booking goes on without the document check.
                            MessageBox.Show("Не найдена специальность или услуга!", "Ошибка", MessageBoxButtons.OK);
                        }

                        // A mandatory route that does not exist yet is offered for creation.
                        // Refusing it, or a failed CreateRoute, cancels the booking.
                        if (RouteRequired(info, true, false))
                        {
                            if (MessageBox.Show("Необходимо направление. Создать и продолжить?", "Направление", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No ||
                                !CreateRoute(info))
                            {
                                return;
                            }
                        }

                        // Сохранение в случае необходимости
                        if (this.Event.IsNew || this.IsDirty)
                        {
                            // Booking needs a saved event. The user must accept saving and DoSave
                            // must succeed.
                            if (MessageBox.Show("Данные на форме будут сохранены", "Подтверждение", MessageBoxButtons.OKCancel) != DialogResult.OK || !DoSave())
                            {
                                return;
                            }

                            // Перечитывание направлений после сохранения
                            FetchRoutes();

                            // Возврат к ожидаемому состоянию
                            if (info.Route != null)
                            {
                                // After the save and route reload, info.Route is replaced by the
                                // matching object from the event's apartment, so the new entry
                                // points at the reloaded route.
                                info.Route = this.Event.Apartment[info.Route] as PRESCRIPTION_RECORD;
                            }
                        }

                        // Speciality items book a doctor visit; all other types book a service
                        // appointment.
                        if (info.Link.Type.Value == EXAMINATION_TYPE_LINK.ExaminationType.Speciality)
                        {
                            ENTRY_TO_DOCTOR_INSPECTION doctorEntry = (ENTRY_TO_DOCTOR_INSPECTION)BaseObject.GetInstance("AKUZ.ENTRY_TO_DOCTOR_INSPECTION", true);
                            // Место записи зависит от контекста формы
                            string baseContext = this.Context;
                            // The form context "registry" or "operator_event_form" records the
                            // entry as made at the registry; any other context records it as made
                            // by a doctor.
                            if (baseContext == "registry" || baseContext == "operator_event_form")
                            {
                                doctorEntry.EntryPlace.Value = (int)ENTRY_BASE.OperatorEntryPlace.Registry;
                            }
                            else
                                doctorEntry.EntryPlace.Value = (int)ENTRY_BASE.OperatorEntryPlace.Doctor;
                            doctorEntry.AmbulanceEvent = this.Event;
                            // The entry type is the FirstTime value taken from the form's enum
                            // holder, within the new entry's apartment.
                            doctorEntry.EntryType = ((BaseEnumHolder)UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key))["EntryType", (int)ENTRY_BASE.EntryTypes.FirstTime, doctorEntry.Apartment];

                            if (info.Route != null)
                            {
                                doctorEntry.AmbulanceRecord = (AMBULANCE_RECORD)info.Route;
                            }
                            // DoRegistry gets the speciality code and the service id as text; the
                            // entry is followed up only when DoRegistry returns true.
                            if (EntryAmbulanceForm.DoRegistry(doctorEntry, info.Link.GetAttributeAsString(new Path(EXAMINATION_TYPE_LINK.sipSpeciality, SPECIALITY.siaCode)), info.Link.GetAttributeAsString(new Path(EXAMINATION_TYPE_LINK.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID))))
                            {
                                // Reloads entries and then finds the stored copy of the new entry,
                                // because the collection holds the fetched objects and not the
                                // local instance.
                                FetchEntries();
                                info.Entry = (ENTRY_AMBULANCE)this.Event.EntryAmbulances.GetSuchObject(doctorEntry);
                                if (info.Route != null)
                                {
                                    // The route is read again from the stored entry, so the row
                                    // shows the record the entry actually points to.
                                    info.Route = (ROUTE_RECORD)info.Entry.AmbulanceRecord;
                                }
                                this.UpdateGridViewRow(row);

                                if (Notify != null)
                                    Notify();
                                else
                                    this.RefreshData();

                                // необходимо обновить представление владельца, т.к. при записи изменяется и записанная услуга
                                if (this.Owner is BaseDataForm)
                                    ((BaseDataForm)this.Owner).DoRefresh();
                            }
                        }
                        else
                        {
                            ENTRY_TO_MEDSERVICE serviceEntry = (ENTRY_TO_MEDSERVICE)BaseObject.GetInstance("AKUZ.ENTRY_TO_MEDSERVICE", true);
                            serviceEntry.AmbulanceEvent = this.Event;
                            // The entry gets a clone of the link's medical service rather than the
                            // link's own object.
                            serviceEntry.MedicalService = (MEDICAL_SERVICE)info.Link.MedicalService.Clone();
                            // Service appointments are always recorded with the doctor entry
                            // place, whatever the form context.
                            serviceEntry.EntryPlace.Value = (int)ENTRY_BASE.OperatorEntryPlace.Doctor;
                            if (info.Route != null)
                            {
                                serviceEntry.AmbulanceRecord = (AMBULANCE_RECORD)info.Route;
                            }
                            if (EntryAmbulanceForm.DoRegistry(serviceEntry))
                            {
                                this.FetchEntries();
                                info.Entry = (ENTRY_AMBULANCE)this.Event.EntryAmbulances.GetSuchObject(serviceEntry);
                                this.UpdateGridViewRow(row);

                                if (Notify != null)
                                    Notify();
                                else
                                    this.RefreshData();

                                // необходимо обновить представление владельца, т.к. при записи изменяется и записанная услуга
                                if (this.Owner is BaseDataForm)
                                    ((BaseDataForm)this.Owner).DoRefresh();
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(this, "Нельзя создать запись, так как имеется отказ от данного мероприятия!", "Добавление записи.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Opens the ticket choice form for the whole plan. It first offers to create missing
        /// mandatory routes and saves the form if needed. It does nothing in a closed case or
        /// without an event.
        /// </summary>
        private void RecordLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.Event == null || this.Event.CloseDate.IsNull == false)
                return;

            // At the first item that still needs a mandatory route, it asks once.
            // CreateRoutesRequired then creates all of them, so success leaves the loop, while a
            // refusal or a failure ends the method.
            foreach (ExaminationTicketsChoiceForm.LinkInfo info in linksInfos.Values)
            {
                if (RouteRequired(info, true, false))
                {
                    if (MessageBox.Show("Не все обязательные направления созданы. Создать и продолжить?", "Направления", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes && this.CreateRoutesRequired())
                    {
                        break;
                    }
                    return;
                }
            }

            // Сохранение в случае необходимости
            if (this.Event.IsNew || this.IsDirty)
            {
                if (MessageBox.Show("Данные на форме будут сохранены", "Подтверждение", MessageBoxButtons.OKCancel) != DialogResult.OK || !DoSave())
                {
                    return;
                }
            }

            // The choice form receives the same linksInfos dictionary, so its changes show up in
            // this form's LinkInfo objects.
            ExaminationTicketsChoiceForm form = new ExaminationTicketsChoiceForm(this.GetSchemaComponent(), this.linksInfos);
            form.ExaminationBase = this.Event;
            form.Owner = this;
            // When CustomInitialization returns false the dialog is not shown and nothing is
            // reloaded.
            if (form.CustomInitialization())
            {
                form.ShowDialog();

                // Only a changed choice form triggers the reload of routes and entries, SetDirty
                // and the refresh.
                if (form.WasModified)
                {
                    FetchRoutes();
                    FetchEntries();
                    this.SetDirty();

                    if (Notify != null)
                        Notify();
                    else
                        this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Lets the user pick one or more bundles of the event's examination type and adds them as
        /// plan items. It requires the event date and the examination type to be set.
        /// </summary>
        private void AddService()
        {
            if (this.Event.EventDate.IsNull)
            {
                MessageBox.Show(this, "Не указана дата обращения!", "Выбор медицинского осмотра.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (this.Event.ExaminationType == null)
            {
                MessageBox.Show(this, "Не указан медицинский осмотр!", "Добавление медицинских мероприятий.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            StandardListFormParameters slfp = new StandardListFormParameters();
            slfp.Entity = "AKUZ.BUNDLE_MEDICAL_EXAMINATION";
            slfp.Context = "Filter UI";
            // Multiple selection is allowed, so the result below may be one bundle or a query
            // result.
            slfp.MultiSelect = true;
            // Отбор по виду медосмотра случая
            slfp.HiddenFilterLexem = new Criterion(
                new Path(BUNDLE_MEDICAL_EXAMINATION.sipExaminationType),
                new BaseObjectOperand(this.Event.ExaminationType, null));
            // Условие отбора записей без условий
            slfp.PreferedFilterLexem = new Criterion(
                new Path(BUNDLE_MEDICAL_EXAMINATION.sichCondition),
                new ChoiceOperand((int)BUNDLE_MEDICAL_EXAMINATION.ConditionConst.Not_defined, "AKUZ.BUNDLE_MEDICAL_EXAMINATION", "Condition"));
            // Не сохранять набор свойств в последний список, а использовать стандартный набор
            slfp.SaveListState = false;
            // The list loads every bundle attribute plus expiration date, age group criteria, and
            // the full speciality and medical service.
            slfp.FetchAttributes = new PathsCollection(Step.All);
            slfp.FetchAttributes.Add(new Path(BUNDLE_MEDICAL_EXAMINATION.siaExpirationDate));
            slfp.FetchAttributes.Add(new Path(BUNDLE_MEDICAL_EXAMINATION.sipAgeGroup, AGE_GROUP.siaCriteria));
            slfp.FetchAttributes.Add(new Path(BUNDLE_MEDICAL_EXAMINATION.sipSpeciality, Step.All));
            slfp.FetchAttributes.Add(new Path(BUNDLE_MEDICAL_EXAMINATION.sipMedicalService, Step.All));

            // A null selection means the user cancelled, and nothing changes.
            object selection = OpenListProcess.Run(slfp, true);

            if (selection != null)
            {
                if (selection is BUNDLE_MEDICAL_EXAMINATION)
                {
                    BUNDLE_MEDICAL_EXAMINATION bme = (BUNDLE_MEDICAL_EXAMINATION)selection;
                    this.ExaminationTypeLinksAdd(bme);
                }
                else
                {
                    foreach (BUNDLE_MEDICAL_EXAMINATION bme in (QueryResult)selection)
                    {
                        this.ExaminationTypeLinksAdd(bme);
                    }
                }

                // Marks the form changed after all bundles were added, then refreshes once more in
                // addition to the refresh for each bundle.
                this.SetDirty();

                if (Notify != null)
                    Notify();
                else
                    this.RefreshData();
            }
        }

        /// <summary>
        /// Adds one bundle through ExaminationEventForm.ExaminationTypeLinksAdd. A null result
        /// means the bundle does not suit the patient, and the warning names its service, or its
        /// speciality when it has no service.
        /// </summary>
        private void ExaminationTypeLinksAdd(BUNDLE_MEDICAL_EXAMINATION bme)
        {
            if (ExaminationEventForm.ExaminationTypeLinksAdd(this.Event, bme) != null)
            {
                if (Notify != null)
                    Notify();
                else
                    this.RefreshData();
            }
            else
            {
                MessageBox.Show(this,"Выбранное медицинское мероприятие не подходит пациенту! - " + (bme.MedicalService == null ? bme.Speciality.Name.Value : bme.MedicalService.Name.Value), "Добавление медицинских мероприятий.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Insert adds services. Delete removes only the current row, because null is passed
        /// instead of the selection.
        /// </summary>
        private void ScheduleGridDataView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                AddService();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                DeleteGridViewRow(null);
                e.Handled = true;
            }
        }

        private void AddServiceLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.AddService();
        }

        /// <summary>
        /// Custom column sort: empty texts come before non-empty ones, and everything else is
        /// compared case-insensitively in the current culture. Example: "" against any name gives
        /// -1. Negative row indexes leave the grid's default comparison in place.
        /// </summary>
        private void ScheduleGridDataView_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            if (e.RowIndex1 < 0 || e.RowIndex2 < 0)
                return;

            // Compares the formatted cell text, so dates sort as the shown strings rather than as
            // date values.
            string str1 = this.ScheduleGridDataView.Rows[e.RowIndex1].Cells[e.Column.Index].FormattedValue.ToString();
            string str2 = this.ScheduleGridDataView.Rows[e.RowIndex2].Cells[e.Column.Index].FormattedValue.ToString();

            if (str1 == string.Empty && str2 != string.Empty)
                e.SortResult = -1;
            else if (str1 != string.Empty && str2 == string.Empty)
                e.SortResult = 1;
            else
                e.SortResult = string.Compare(str1.ToString(), str2.ToString(), true, System.Globalization.CultureInfo.CurrentCulture);

            e.Handled = true;
        }

        /// <summary>
        /// Creates routes for the plan. In the best-appointments mode it opens an appointment
        /// selector on a copy of the event and merges the result back. Otherwise it creates the
        /// missing mandatory routes directly.
        /// </summary>
        private void RoutesLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.Event == null || !this.Event.CloseDate.IsNull)
                return;

            if (DoctorClientModule.UseBestAppointmentsForm)
            {
                // Сохранение в случае необходимости
                if (this.Event.IsNew || this.Event.IsModified(true))
                {
                    if (MessageBox.Show("Данные на форме будут сохранены", "Подтверждение", MessageBoxButtons.OKCancel) != DialogResult.OK || !DoSave())
                    {
                        return;
                    }
                }

                if (this.Event.Post != null && this.Event.ExaminationType != null)
                {
                    // Раскладка услуг по признаку обязательности направления - список для выбора даты, врача, времени
                    Dictionary<string, bool> specs = new Dictionary<string, bool>();
                    // Collects, once per medical service key, the items that have no route yet.
                    // The value tells the selector whether a route is mandatory (Yes). Example:
                    // two items with the same service give one entry.
                    foreach (ExaminationTicketsChoiceForm.LinkInfo info in linksInfos.Values)
                    {
                        if (info.Route == null && info.Link.MedicalService != null && !specs.ContainsKey(info.Link.MedicalService.PrimaryKeyAsString))
                        {
                            specs.Add(info.Link.MedicalService.PrimaryKeyAsString, info.Link.RouteRequired.Value == EXAMINATION_TYPE_LINK.RouteRequiredConst.Yes);
                        }
                    }
                    // An empty list means every item with a service already has a route, so the
                    // selector is not opened.
                    if (specs.Count == 0)
                    {
                        MessageBox.Show("Все услуги уже имеют направления!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }


                    // Создание копии мероприятия
                    AKUZ.Entities.EXAMINATION_BASE evt = (AKUZ.Entities.EXAMINATION_BASE)this.Event.Clone();

                    // The selector works on a clone. Nothing reaches the real event unless the
                    // user keeps the result.
                    AppointmentSelectorForm form = new AppointmentSelectorForm(null, evt, ((AKUZ.Entities.RESOURCE)evt.Post).Division, evt.Post, evt.EventDate.Value, null, specs, null, null, "Не выбрано");
                    form.SchemaComponent = this.GetSchemaComponent();

                    OpenFormProcess.Create(form, true, "NewAppointment", this, null).Run();

                    if (!form.DiscardData)
                    {
                        // The clone's changes overwrite the event, and entries are then reloaded
                        // so that new bookings appear.
                        this.Event.MergeFrom(evt, MergeOverwriteMode.Overwrite, null);

                        this.FetchEntries();
                        this.SetDirty();

                        if (Notify != null)
                            Notify();
                        else
                            this.RefreshData();
                    }
                }
                else
                {
                    MessageBox.Show("Не указан ответственный врач или вид медосмотра!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // Creates the routes directly. Under the region setting 11 the print link is
                // re-evaluated afterwards.
                this.CreateRoutesRequired();
                if (AKUZ.Entities.LocalConfiguration.LpuSettings.Region == 11 )
                {
                    this.SetPrintLinkText();
                }
            }
        }

        /// <summary>
        /// Creates all missing mandatory routes and passes the pending secondary services as
        /// candidates for inclusion. On success it redraws the grid from the existing linksInfos
        /// without rebuilding it.
        /// </summary>
        private bool CreateRoutesRequired()
        {
            List<ExaminationTicketsChoiceForm.LinkInfo> required = new List<ExaminationTicketsChoiceForm.LinkInfo>();
            List<ExaminationTicketsChoiceForm.LinkInfo> included = new List<ExaminationTicketsChoiceForm.LinkInfo>();
            foreach (ExaminationTicketsChoiceForm.LinkInfo info in linksInfos.Values)
            {
                // Отбор обязательных и включаемых направлений
                if (RouteRequired(info, true, false))
                {
                    required.Add(info);
                }
                // The two checks are separate, so an item can qualify as mandatory or as
                // secondary, but not both, since RouteRequired has only one value.
                if (RouteRequired(info, false, true))
                {
                    included.Add(info);
                }
            }

            if (!this.CreateAndFillRoutes(required, included))
            {
                return false;
            }

            this.GenerateEntryDataGridInfo();
            return true;
        }

        /// <summary>
        /// Tells whether an item still needs a route of the kind selected by the flags: required
        /// picks Yes, included picks Yes_secondary. Example: a Yes_secondary item with required
        /// true and included false gives false at once.
        /// </summary>
        private static bool RouteRequired(ExaminationTicketsChoiceForm.LinkInfo info, bool required, bool included)
        {
            // Among service-type items, only research services can need a route.
            if (!(required && info.Link.RouteRequired.Value == EXAMINATION_TYPE_LINK.RouteRequiredConst.Yes)
                && !(included && info.Link.RouteRequired.Value == EXAMINATION_TYPE_LINK.RouteRequiredConst.Yes_secondary)) return false;
            // Из услуг маршрут требуется только исследованиям
            if (info.Link.Type.Value == EXAMINATION_TYPE_LINK.ExaminationType.MedicalService && !(info.Link.MedicalService is RESEARCH)) return false;
            // Если известно, что маршрут создан, то не требуется ни кого создавать
            if (info.IncludedIn != null) return false;
            // An item that already has a route, a treatment, an inclusion, or a status other than
            // New never needs a new route.
            if (info.Route != null) return false;
            if (info.Treatment != null) return false;
            if (info.Link.Status.Value != EXAMINATION_TYPE_LINK.ExaminationStatus.New) return false;
            return true;
        }

        /// <summary>
        /// Creates the route for one item and passes every pending secondary service as a candidate
        /// for inclusion into the new routes.
        /// </summary>
        private bool CreateRoute(ExaminationTicketsChoiceForm.LinkInfo info)
        {
            List<ExaminationTicketsChoiceForm.LinkInfo> included = new List<ExaminationTicketsChoiceForm.LinkInfo>();
            foreach (ExaminationTicketsChoiceForm.LinkInfo qwer in linksInfos.Values)
            {
                // Отбор включаемых направлений
                if (RouteRequired(qwer, false, true))
                {
                    included.Add(qwer);
                }
            }
            return this.CreateAndFillRoutes(new List<ExaminationTicketsChoiceForm.LinkInfo> { info }, included);
        }

        /// <summary>
        /// Creates routes for the given items, reusing records named by a stored RouteID. It then
        /// tries to fold each secondary service into a new analysis route by setting its ICM code
        /// in the template context. Returns false when no post is set, the list is empty, or the
        /// user cancels a diagnostics route form.
        /// </summary>
        private bool CreateAndFillRoutes(List<ExaminationTicketsChoiceForm.LinkInfo> required, List<ExaminationTicketsChoiceForm.LinkInfo> included)
        {
            if (this.Event.Post == null)
            {
                MessageBox.Show("Не указан ответственный врач. Направление не создано.", "Направление", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // The post check comes first, so an empty list after a valid post returns false
            // without any message.
            if (required == null || required.Count == 0) return false;

            // Подгрузка шаблонов анализов услуг
            this.Event.FetchAttributes = new PathsCollection();
            // Loads the analysis templates of the items' services with their context paths, which
            // CreateCleanContext and CreateFullContext need.
            this.Event.FetchAttributes
                .GetCollection(new Path(EXAMINATION_BASE.sicExaminationTypeLinks,
                                        EXAMINATION_TYPE_LINK.sipMedicalService,
                                        MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
                                        ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate))
                .Add(ANALYSIS_TEMPLATE.PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths, false))
                ;

            this.Event.Fetch(false);

            // The analysis list exists only when there are secondary services that could be folded
            // in.
            List<ExaminationTicketsChoiceForm.LinkInfo> analysises = null;
            if (included != null && included.Count > 0)
            {
                analysises = new List<ExaminationTicketsChoiceForm.LinkInfo>();
            }

            foreach (ExaminationTicketsChoiceForm.LinkInfo info in required)
            {
                ROUTE_RECORD route;

                if (info.Link.Type.Value == EXAMINATION_TYPE_LINK.ExaminationType.Speciality && info.Link.Speciality != null)
                {
                    // A stored RouteID reuses the existing doctor route instead of creating
                    // another one.
                    if (!info.Link.RouteID.IsNull)
                    {
                        info.Route = (ROUTE_TO_DOCTOR_INSPECTION)info.Link.Apartment["AKUZ.ROUTE_TO_DOCTOR_INSPECTION", info.Link.RouteID.Value];
                    }
                    else
                    {
                        ROUTE_TO_DOCTOR_INSPECTION dInspection = (ROUTE_TO_DOCTOR_INSPECTION)this.Event.Apartment.GetInstance("AKUZ.ROUTE_TO_DOCTOR_INSPECTION", true);
                        dInspection.Speciality = info.Link.Speciality;
                        // Only a dentist service is copied onto the doctor route; other services
                        // leave the route's MedicalService empty.
                        if (info.Link.MedicalService is DENTIST_SERVICE)
                        {
                            dInspection.MedicalService = (AKUZ.Entities.DENTIST_SERVICE)info.Link.MedicalService;
                        }
                        route = dInspection;

                        route.RouteDate.Value = LocalConfiguration.GetDateTime().Date;
                        route.PostingDate.Value = LocalConfiguration.GetDateTime().Date;

                        // The route is added to the event's records before post and division are
                        // assigned.
                        this.Event.AmbulanceRecords.Add(route);
                        route.Post = this.Event.Post;
                        route.RoutingDivision = this.Event.Post.Division;
                        // The examination type's MKB code and diagnosis are used when set;
                        // otherwise the fixed defaults, code "Z00" and the general examination
                        // text, are used.
                        route.Mkb.Value = this.Event.ExaminationType.MKBCode.IsNull ? "Z00" : this.Event.ExaminationType.MKBCode.Value;
                        route.Diagnosis.Value = this.Event.ExaminationType.Diagnosis.IsNull ? "Общий осмотр и обследование лиц, не имеющих жалоб или установленного диагноза" : this.Event.ExaminationType.Diagnosis.Value;

                        if (info.Entry != null)
                        {
                            // An entry already matched to this item is tied to the new route.
                            info.Entry.AmbulanceRecord = route;
                        }

                        info.Route = route;
                        // Storing the new record id in RouteID lets GetLinksInfos and
                        // FindAndCheckRouteId find the route again later.
                        info.Link.RouteID.Value = route.MedicalRecordID.Value;
                    }
                }
                else if (info.Link.Type.Value == EXAMINATION_TYPE_LINK.ExaminationType.Procedure)
                {
                    // Procedure items get a treatment record, either the one named by RouteID or a
                    // new one.
                    if (!info.Link.RouteID.IsNull)
                    {
                        info.Treatment = (PROCEDURE_TREATMENT_RECORD)info.Link.Apartment["AKUZ.PROCEDURE_TREATMENT_RECORD", info.Link.RouteID.Value];
                    }
                    else
                    {
                        PROCEDURE_TREATMENT_RECORD t = (PROCEDURE_TREATMENT_RECORD)this.Event.Apartment.GetInstance("AKUZ.PROCEDURE_TREATMENT_RECORD", true);
                        t.Procedure = (PROCEDURE)info.Link.MedicalService;
                        t.RouteDate.Value = t.PostingDate.Value = LocalConfiguration.GetDateTime().Date;

                        this.Event.AmbulanceRecords.Add(t);
                        t.Post = this.Event.Post;
                        t.RoutingDivision = this.Event.Post.Division;
                        t.IntakeRegime.Value = (int)TREATMENT_RECORD.IntakeRegimeConst.As_appointed_by_doctor;
                        // The treatment starts on its route date, and its intake regime is set to
                        // as appointed by doctor.
                        t.DataBegin.Value = t.RouteDate.Value;
                        t.Mkb.Value = this.Event.ExaminationType.MKBCode.IsNull ? "Z00" : this.Event.ExaminationType.MKBCode.Value;
                        t.Diagnosis.Value = this.Event.ExaminationType.Diagnosis.IsNull ? "Общий осмотр и обследование лиц, не имеющих жалоб или установленного диагноза" : this.Event.ExaminationType.Diagnosis.Value;

                        if (info.Entry != null)
                        {
                            info.Entry.AmbulanceRecord = t;
                        }

                        info.Treatment = t;
                        info.Link.RouteID.Value = t.MedicalRecordID.Value;
                    }
                }
                else if (info.Link.Type.Value == EXAMINATION_TYPE_LINK.ExaminationType.MedicalService)
                {
                    // Diagnostics routes are built on a clone of the event and merged back only at
                    // the end of this branch. Closing the route form without a result therefore
                    // leaves the event untouched.
                    if (!info.Link.RouteID.IsNull)
                    {
                        info.Route = (ROUTE_TO_DIAGNOSTICS)info.Link.Apartment["AKUZ.ROUTE_TO_DIAGNOSTICS", info.Link.RouteID.Value];
                    }
                    else
                    {
                        // Services with an analysis link become targets into which secondary
                        // services can be folded.
                        if (analysises != null && info.Link.MedicalService.AnalysisMedicalServiceLink != null)
                            analysises.Add(info);

                        EXAMINATION_BASE eb = (EXAMINATION_BASE)this.Event.Clone();
                        ROUTE_TO_DIAGNOSTICS rd = (ROUTE_TO_DIAGNOSTICS)eb.Apartment.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS", true);
                        // The research is taken from the clone's apartment, so the route and its
                        // research belong to the same object space.
                        rd.Research = (RESEARCH)info.Link.MedicalService.GetTheSame(rd.Apartment);

                        if (rd.Research.AnalysisMedicalServiceLink != null)
                        {
                            // A route for an analysis service starts with an empty context built
                            // from its template.
                            rd.TemplateContext.Value = ANALYSIS_TEMPLATE.CreateCleanContext(info.Link.MedicalService.AnalysisMedicalServiceLink.AnalysisTemplate);
                        }

                        // Задание точки обмена установленной по умолчанию
                        rd.Research.FetchAttributes = new PathsCollection(
                            new Path(
                                MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                                MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
                                POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain));
                        rd.Research.FetchAttributes.Add(
                            new Path(
                                MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                                MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
                                POINT_EXCHANGE_CLINICALDOCUMENT.siaIsInternal));
                        rd.Research.FetchAttributes.Add(
                            new Path(
                                MEDICAL_SERVICE.sicMedicalServicePointExchangeLinks,
                                MEDICAL_SERVICE_POINT_EXCHANGE_LINK.sipPointExchangeClinicaldocument,
                                POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive));
                        rd.Research.FetchAttributes.Add(
                            new Path(
                                RESEARCH.sicDefaultExchangePoints,
                                DEFAULT_EXCHANGE_POINT.sipLpuMain));
                        rd.Research.FetchAttributes.Add(
                            new Path(
                                RESEARCH.sicDefaultExchangePoints,
                                DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument,
                                POINT_EXCHANGE_CLINICALDOCUMENT.siaIsActive));
                        rd.Research.FetchAttributes.Add(
                            new Path(
                                RESEARCH.sicDefaultExchangePoints,
                                DEFAULT_EXCHANGE_POINT.sipPointExchangeClinicaldocument,
                                POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain));

                        // Loads the exchange point links and default exchange points used right
                        // below to pick where the route is sent.
                        rd.Research.Fetch(false);

                        // The first active default exchange point belonging to the local medical
                        // organization sets both the exchange point and the performer
                        // organization.
                        foreach (DEFAULT_EXCHANGE_POINT dep in rd.Research.DefaultExchangePoints)
                        {
                            if (dep.PointExchangeClinicaldocument.IsActive.Value
                                && BaseObject.Equals(dep.LpuMain, LocalConfiguration.LpuMain))
                            {
                                rd.PointExchangeClinicaldocument = dep.PointExchangeClinicaldocument.GetTheSame<POINT_EXCHANGE_CLINICALDOCUMENT>(rd.Apartment);
                                rd.PerformerLpu = dep.PointExchangeClinicaldocument.LpuMain.GetTheSame<LPU_MAIN>(rd.Apartment);
                                break;
                            }
                        }

                        // Если точка обмена по умолчанию не задана - выбирается единственная подходящая:
                        // внутренняя при совпадении МО, иначе внешняя
                        if (rd.PointExchangeClinicaldocument == null)
                        {
                            // Without a default, it looks for exactly one active exchange point of
                            // the performer organization. That point must be internal when the
                            // performer is the local organization and external otherwise. Zero or
                            // several candidates leave the point empty. Example: two matching
                            // points give null.
                            List<MEDICAL_SERVICE_POINT_EXCHANGE_LINK> candidates = new List<MEDICAL_SERVICE_POINT_EXCHANGE_LINK>();

                            if (rd.Research.MedicalServicePointExchangeLinks.Count == 0)
                            {
                                rd.PointExchangeClinicaldocument = null;
                            }
                            else
                            {
                                bool candidateIfLpuEqual = BaseObject.Equals(LocalConfiguration.LpuMain, rd.PerformerLpu);
                                foreach (MEDICAL_SERVICE_POINT_EXCHANGE_LINK pel in rd.Research.MedicalServicePointExchangeLinks)
                                {
                                    if (pel.PointExchangeClinicaldocument.IsActive.Value
                                        && BaseObject.Equals(pel.PointExchangeClinicaldocument.LpuMain, rd.PerformerLpu))
                                    {
                                        bool internality = pel.PointExchangeClinicaldocument.IsInternal.Value;
                                        if (candidateIfLpuEqual && internality || !candidateIfLpuEqual && !internality)
                                            candidates.Add(pel);
                                    }
                                }
                                if (candidates.Count == 1)
                                {
                                    // Установка точки обмена документа по умолчанию
                                    rd.PointExchangeClinicaldocument = candidates[0].PointExchangeClinicaldocument;
                                }
                                else
                                {
                                    rd.PointExchangeClinicaldocument = null;
                                }
                            }
                        }

                        route = rd;

                        route.RouteDate.Value = LocalConfiguration.GetDateTime().Date;
                        route.PostingDate.Value = LocalConfiguration.GetDateTime().Date;

                        // Post, division and the MKB and diagnosis defaults are set on the clone,
                        // mirroring the doctor route branch.
                        eb.AmbulanceRecords.Add(route);
                        route.Post = eb.Post;
                        route.RoutingDivision = eb.Post.Division;
                        route.Mkb.Value = eb.ExaminationType.MKBCode.IsNull ? "Z00" : eb.ExaminationType.MKBCode.Value;
                        route.Diagnosis.Value = eb.ExaminationType.Diagnosis.IsNull ? "Общий осмотр и обследование лиц, не имеющих жалоб или установленного диагноза" : eb.ExaminationType.Diagnosis.Value;

                        if (info.Entry != null)
                        {
                            info.Entry.AmbulanceRecord = route;
                        }

                        // In best-appointments mode, an analysis route with exchange points but
                        // none chosen is opened so the user can pick one. This happens only when
                        // some link is local or external.
                        if (rd.Research.MedicalServicePointExchangeLinks.Count > 0 && rd.PointExchangeClinicaldocument == null && DoctorClientModule.UseBestAppointmentsForm)
                        {
                            bool founded = false;
                            foreach (MEDICAL_SERVICE_POINT_EXCHANGE_LINK l in rd.Research.MedicalServicePointExchangeLinks)
                            {
                                if (l.PointExchangeClinicaldocument.LpuMain == LocalConfiguration.LpuMain
                                    || !l.PointExchangeClinicaldocument.IsInternal.Value)
                                {
                                    founded = true;
                                    break;
                                }
                            }

                            if (founded)
                            {
                                // A null return from the route form means the user cancelled, and
                                // the method ends with false. Routes already created for earlier
                                // items stay on the event.
                                rd = OpenFormProcess.Run(rd, true, this.Context, this, new Path(AMBULANCE_EVENT.sicAmbulanceRecords)) as ROUTE_TO_DIAGNOSTICS;
                            }

                            if (rd != null)
                            {
                                this.Event.MergeFrom(eb, MergeOverwriteMode.Overwrite, null);
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            this.Event.MergeFrom(eb, MergeOverwriteMode.Overwrite, null);
                        }

                        // The item keeps the route object created in the clone, and RouteID is set
                        // from it.
                        info.Route = route;
                        info.Link.RouteID.Value = route.MedicalRecordID.Value;
                    }
                }
            }

            // Set when a secondary service has no ICM service and so cannot be folded into any
            // analysis route.
            bool missedWarning = false;

            if (analysises != null && analysises.Count > 0)
            {
                // One full context per analysis item, keyed by link id, built once and shared by
                // every secondary service tried against it.
                Dictionary<Guid, VCLib.SDProcessing.DataObject> chain = new Dictionary<Guid, VCLib.SDProcessing.DataObject>();

                // Проверка, не может ли какая-то услуга быть вложена в направления на анализы
                foreach (ExaminationTicketsChoiceForm.LinkInfo info in included)
                {
                    if (info.IncludedIn == null)
                    {
                        if (info.Link.MedicalService.IcmService == null)
                        {
                            missedWarning = true;
                            continue;
                        }
                        // Попытка вложения
                        foreach (ExaminationTicketsChoiceForm.LinkInfo analysis in analysises)
                        {
                            // Создание контекста вложения со значениями по умолчанию
                            VCLib.SDProcessing.DataObject context;
                            // The full context is built on first use, so each analysis route's
                            // template is expanded only once.
                            if (!chain.TryGetValue(analysis.Link.ExaminationTypeLinkID.Value, out context))
                            {
                                context = ANALYSIS_TEMPLATE.CreateFullContext(analysis.Link.MedicalService.AnalysisMedicalServiceLink.AnalysisTemplate);
                                chain.Add(analysis.Link.ExaminationTypeLinkID.Value, context);
                            }

                            // Манипуляция контекстом вложения.
                            if (ANALYSIS_TEMPLATE.SetStateByCode(context, "icms", info.Link.MedicalService.IcmService.Code.Value, true))
                            {
                                info.IncludedIn = analysis;
                                this.UpdateGridViewRow(info.Link);
                            }
                        }
                    }
                }

                // Внесение изменений в записи
                foreach (KeyValuePair<Guid, VCLib.SDProcessing.DataObject> c in chain)
                {
                    ExaminationTicketsChoiceForm.LinkInfo link = linksInfos[c.Key];
                    ANALYSIS_TEMPLATE.CleanUnchecked(c.Value);
                    ((ROUTE_TO_DIAGNOSTICS)link.Route).TemplateContext.Value = VCLib.SDProcessing.DataObject.Serialize(c.Value);
                }
            }

            if (missedWarning)
            {
                MessageBox.Show("Не удалось включить часть услуг в направления: в услуге не установлена ссылка на справочник ICM",
                    "Включение услуг в состав направлений",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

            }
            // The form is marked changed; the new records are saved later by the form's normal
            // save.
            this.SetDirty();
 
            return true;
        }

        /// <summary>
        /// Handles clicks on the route link column. It opens the existing route or treatment, or
        /// the route into which the service was included, in its form, editing a clone of the
        /// event. When there is nothing to open, it creates a route.
        /// </summary>
        private void ScheduleGridDataView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 4 && e.RowIndex >= 0)
            {
                DataGridViewRow row = this.ScheduleGridDataView.Rows[e.RowIndex];
                ExaminationTicketsChoiceForm.LinkInfo info = (ExaminationTicketsChoiceForm.LinkInfo)row.Tag;

                // A secondary service opens its including route. Clearing row makes the redraw
                // below go through the including item's link.
                if (info.IncludedIn != null)
                {
                    info = info.IncludedIn;
                    row = null;
                }

                // Если услуга ранее уже была включена в маршрут - осуществляется загрузка существующего маршрута (просмотр и/или редактирование)
                if (info.Route != null)
                {
                    // Загрузка существующего маршрута
                    EXAMINATION_BASE clone = (EXAMINATION_BASE)this.Event.Clone();
                    // The route form edits the clone's copy of the route. Only a non-null result
                    // is merged back, followed by NeedMoreData.
                    if (OpenFormProcess.Run(clone.Apartment[info.Route], true, this.Context, this, new Path(AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_AMBULANCE.sipAmbulanceRecord)) != null)
                    {
                        this.Event.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                        NeedMoreData();
                    }

                    // Актуализация записи
                    info.Entry = (ENTRY_AMBULANCE)info.Route.GetAttribute(PRESCRIPTION_RECORD.sipEntryAmbulance);
                }
                else if (info.Treatment != null)
                {
                    EXAMINATION_BASE clone = (EXAMINATION_BASE)this.Event.Clone();
                    if (OpenFormProcess.Run(clone.Apartment[info.Treatment], true, this.Context, this, new Path(AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_AMBULANCE.sipAmbulanceRecord)) != null)
                    {
                        this.Event.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                        NeedMoreData();
                    }

                    // Актуализация записи
                    info.Entry = (ENTRY_AMBULANCE)info.Treatment.GetAttribute(PRESCRIPTION_RECORD.sipEntryAmbulance);
                }
                else
                {
                    // Route creation needs an existing, open case, and each failing condition gets
                    // its own message.
                    if (this.Event == null || !this.Event.CloseDate.IsNull)
                    {

                        if (this.Event == null)
                        {
                            MessageBox.Show("В отсутствующем случае создание направления невозможно", "Создание направления", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (!this.Event.CloseDate.IsNull)
                        {
                            MessageBox.Show("В закрытом случае создание направления невозможно", "Создание направления", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return;
                    }
                    else
                    {
                        // A Speciality item without a speciality cannot get a route, because
                        // CreateAndFillRoutes needs the speciality for a doctor route.
                        if (info.Link.Type.Value != EXAMINATION_TYPE_LINK.ExaminationType.Speciality || info.Link.Speciality != null)
                        {
                            CreateRoute(info);
                        }
                        else
                        {
                            MessageBox.Show("Создание направления невозможно. Необходимо заполнить специальность в типе медосмотра", "Создание направления", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

                if (row == null)
                {
                    this.UpdateGridViewRow(info.Link);
                }
                else
                {
                    this.UpdateGridViewRow(row);
                }
            }
        }

        /// <summary>
        /// Sends every diagnostics route with an analysis template and no external number through
        /// the process "RequestRLISProcessName", working on a clone. A returned object is merged
        /// into the route; an error, an exception or an existing external number puts the route
        /// into errorsRoutes. A summary message is always shown, even when empty.
        /// </summary>
        public void RestRequestRLIS(out List<ROUTE_TO_DIAGNOSTICS> errorsRoutes)
        {
            errorsRoutes = new List<ROUTE_TO_DIAGNOSTICS>();
            StringBuilder suces = new StringBuilder();
            StringBuilder err = new StringBuilder();
            StringBuilder res;
            foreach (ExaminationTicketsChoiceForm.LinkInfo info in linksInfos.Values)
            {
                    ROUTE_TO_DIAGNOSTICS route = info.Route as ROUTE_TO_DIAGNOSTICS;
                if ((route != null))
                {
                    // These paths are appended to the route's existing fetch list before fetching.
                    route.FetchAttributes.Add(new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaPointExchangeClinicaldocumentID));
                    route.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
                    route.FetchAttributes.Add(new Path(ROUTE_RECORD.siaExternalNumber));
                        route.Fetch();
                    if (route.Research.AnalysisMedicalServiceLink != null && route.Research.AnalysisMedicalServiceLink.AnalysisTemplate != null)
                    {
                        if (route.ExternalNumber.IsNull)
                        {
                            // The request runs on a clone, so the route only changes through the
                            // merge when the process returns an object.
                            ROUTE_TO_DIAGNOSTICS route2 = (ROUTE_TO_DIAGNOSTICS)route.Clone();
                                Process requestProcess = new Process("RequestRLISProcessName", route2);
                            // The isFlag parameter is passed to the request process as true.
                            requestProcess.SetParameterValue("isFlag", true);
                            try
                            {
                                    ProcessOutput po = requestProcess.Run();
                                    if (po["object"] != null)
                                {
                                    ROUTE_TO_DIAGNOSTICS newRoute = po["object"] as ROUTE_TO_DIAGNOSTICS;
                                    route.MergeFrom(newRoute, MergeOverwriteMode.Overwrite, null);
                                        suces.AppendLine("Направление на " + route.Research.DisplayName + " номер внешнего направления: " + newRoute.ExternalNumber.Value);
                                }
                                else if (po["error"] != null)
                                {
                                    errorsRoutes.Add(route);
                                        err.AppendLine("Направление на " + route.Research.DisplayName + ": " + (string)po["error"]);
                                }
                            }
                            catch (Exception ex)
                            {
                                errorsRoutes.Add(route);
                                    // Exceptions are reported with their full text, not only their
                                    // message.
                                    err.AppendLine("Направление на " + route.Research.DisplayName + ": " + ex.ToString());                                
                            }
                        }
                        else
                        {
                            // Routes that already have an external number are not sent again; they
                            // are listed among the failures with that number.
                            errorsRoutes.Add(route);
                                err.AppendLine("Направление на " + route.Research.DisplayName + " были направлены ранее внешний номер: " + route.ExternalNumber.Value + " ");
                        }
                    }
                }
            }
            res = new StringBuilder();
            if (suces.Length > 0)
            {
                res.AppendLine("Успешно отправлены:");
                res.AppendLine(suces.ToString());
                res.AppendLine();
            }
            if (err.Length > 0)
            {
                res.AppendLine("Не удалось отправить:");
                res.AppendLine(err.ToString());
            }
            MessageBox.Show(res.ToString(), "Отправка", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Prints the event's diagnostics routes. It first saves changed routes and, where enabled,
        /// requests external numbers and sends routes marked for sending.
        /// </summary>
        private void PrintLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A refused save cancels printing.
            if (!TrySave())
                return;

            List<ROUTE_TO_DIAGNOSTICS> errorsRoutes = null;

            // External numbers are requested only under the region setting 11, with at least one
            // plan item, and when isAllow is set.
            if (LocalConfiguration.LpuSettings.Region == 11 && linksInfos.Count > 0 && isAllow)
            {
                RestRequestRLIS(out errorsRoutes);
            }

            // The printed routes come from this separately fetched event object, loaded before the
            // send step below.
            AKUZ.Entities.EXAMINATION_BASE eventClone = this.Event.GetTheSame();
            eventClone.FetchAttributes = new PathsCollection();
            eventClone.FetchAttributes.Add(new Path(AMBULANCE_EVENT.sicRouteToDiagnosticss));
            eventClone.Fetch();

            foreach (ExaminationTicketsChoiceForm.LinkInfo info in linksInfos.Values)
            {
                ROUTE_TO_DIAGNOSTICS routeDiag = info.Route as ROUTE_TO_DIAGNOSTICS;
                if (routeDiag != null)
                {
                    // Removes from errorsRoutes each diagnostics route that a plan item still
                    // references, comparing by reference.
                    if (errorsRoutes != null && errorsRoutes.Count > 0)
                    {
                        ROUTE_TO_DIAGNOSTICS route = null;
                        foreach (ROUTE_TO_DIAGNOSTICS er in errorsRoutes)
                        {
                            if (er == routeDiag)
                            {
                                route = er;
                                break;
                            }
                        }
                        if (route != null)
                        {
                            errorsRoutes.Remove(route);
                        }
                    }
                }
            }

            if (isAllow)
            {
                StringBuilder suces = new StringBuilder();
                StringBuilder err = new StringBuilder();
                // Routes are reloaded so that the exchange point flags below reflect the saved
                // state.
                this.FetchRoutes();
                foreach (ExaminationTicketsChoiceForm.LinkInfo info in linksInfos.Values)
                {
                    ROUTE_TO_DIAGNOSTICS route = info.Route as ROUTE_TO_DIAGNOSTICS;
                    // Only routes whose exchange point has ReqiuresSending set are sent, through
                    // SendClinicalDocumentHandler with sendRecipient set to true.
                    if (route != null && route.PointExchangeClinicaldocument != null && route.PointExchangeClinicaldocument.ReqiuresSending.Value)
                    {
                        Process processSend = new Process("SendClinicalDocumentHandler", route);
                        processSend.SetParameterValue("sendRecipient", true);
                        try
                        {
                            processSend.Run();
                            suces.AppendLine("Направление на " + route.Research.DisplayName);
                        }
                        catch (Exception ex)
                        {
                            err.AppendLine("Направление на " + route.Research.DisplayName + ": " + ex.Message);
                        }
                        // RefreshData replaces linksInfos with a new dictionary after each send.
                        // The running foreach keeps enumerating the old dictionary's values.
                        this.RefreshData();
                    }
                }
                {
                    StringBuilder res = new StringBuilder();
                    if (suces.Length > 0)
                    {
                        res.AppendLine("Успешно отправлены:");
                        res.AppendLine(suces.ToString());
                        res.AppendLine();
                    }
                    if (err.Length > 0)
                    {
                        res.AppendLine("Не удалось отправить:");
                        res.AppendLine(err.ToString());
                    }
                    // Unlike RestRequestRLIS, the summary appears only when something was sent or
                    // failed.
                    if (res.Length > 0)
                    {
                        MessageBox.Show(res.ToString(), "Отправка", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

            }
            // Prints only when the fetched event has diagnostics routes; otherwise the user is
            // told there is nothing to print.
            if (eventClone.RouteToDiagnosticss.Count > 0)
            {
                Utils.Print(eventClone.RouteToDiagnosticss, "ExaminationEventDirections", false);
            }
            else
            {
                MessageBox.Show("Отсутствуют данные для печати!", "Печать", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Asks to save only when some diagnostics route has changes. On OK it saves the event
        /// directly and refreshes; on Cancel it returns false. Without changes it returns true at
        /// once.
        /// </summary>
        private bool TrySave()
        {
            bool needSave = false;
            foreach (ExaminationTicketsChoiceForm.LinkInfo info in linksInfos.Values)
            {
                ROUTE_TO_DIAGNOSTICS route = info.Route as ROUTE_TO_DIAGNOSTICS;
                if (route != null && route.IsModified())
                {
                    needSave = true;
                    break;
                }
            }
            if (needSave)
            {
                if (MessageBox.Show(this, "Данные формы были изменены, для продолжения необходимо их сохранить.\n\rСохранить данные?", "Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // Saves through the event itself rather than DoSave, then rebuilds the tab.
                    this.Event.Save();
                    this.RefreshData();
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Sets isAllow and the print link text. isAllow is true for the first diagnostics route
        /// that has an exchange point, or, under the region setting 11, whose template has a code
        /// with system "rlis". The first time it becomes true, the links are shifted left.
        /// </summary>
        private void SetPrintLinkText()
        {
            isAllow = false;
            foreach (ExaminationTicketsChoiceForm.LinkInfo info in linksInfos.Values)
            {
                ROUTE_TO_DIAGNOSTICS route = info.Route as ROUTE_TO_DIAGNOSTICS;
                if (route != null)
                {
                    if (route.PointExchangeClinicaldocument != null)
                    {
                        isAllow = true;
                        break;
                    }
                    else if (AKUZ.Entities.LocalConfiguration.LpuSettings.Region == 11 && route.Research != null && route.Research.AnalysisMedicalServiceLink != null && route.Research.AnalysisMedicalServiceLink.AnalysisTemplate != null)
                    {
                        string analysisType = null;
                        // Only the first "rlis" code matters; finding one is enough to allow
                        // sending.
                        foreach (var l in route.Research.AnalysisMedicalServiceLink.AnalysisTemplate.AnalysisCodess)
                        {
                            AKUZ.Entities.ANALYSIS_CODES item = l as AKUZ.Entities.ANALYSIS_CODES;
                            if (item != null && item.CodeSystem.Value == "rlis")
                            {
                                analysisType = item.Code.Value;
                                break;
                            }
                        }
                        if(analysisType != null)
                        {
                            isAllow = true;
                            break;
                        }
                    }
                }
            }

            // Current positions are read before any change, so both branches start from the
            // present layout.
            Point Print = PrintLink.Location;
            Point Record = RecordLinkLabel.Location;
            Point Routes = RoutesLinkLabel.Location;
            Point Add = AddServiceLink.Location;


            if (isAllow)
            {
                PrintLink.Text = "Распечатать и отправить в ЛИС";
                // The shift happens only once per form instance. Example: the print link at X =
                // 480 moves to 381, and the others move 95 to the left, all onto the print link's
                // row.
                if (isMoving)
                {
                    PrintLink.Location = new Point((Print.X - 99), Print.Y);
                    RecordLinkLabel.Location = new Point((Record.X - 95), Print.Y);
                    RoutesLinkLabel.Location = new Point((Routes.X - 95), Print.Y);
                    AddServiceLink.Location = new Point((Add.X - 95), Print.Y);
                    isMoving = false;
                }
            }
            else
            {
                // Without sending, the plain print text is restored and the print link keeps its
                // present position; the other links are not moved back.
                PrintLink.Text = "Распечатать";
                PrintLink.Location = Print;
            }
        }
        /// <summary>
        /// True until SetPrintLinkText has shifted the links once; nothing sets it back.
        /// </summary>
        private bool isMoving = true;

        /// <summary>
        /// Releases the designer container when disposing, then lets the base form release the
        /// rest.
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
        /// Designer layout: a group box fills the control, holding a top panel with five
        /// right-docked link labels and the read-only grid. The grid's five columns are in the
        /// order name, doctor, date, time and route, the order the code relies on for cell indexes
        /// 0 to 4. The grid, the links and their click, double-click, sort and key handlers are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.AddServiceLink = new System.Windows.Forms.LinkLabel();
            this.RoutesLinkLabel = new System.Windows.Forms.LinkLabel();
            this.RecordLinkLabel = new System.Windows.Forms.LinkLabel();
            this.PrintLink = new System.Windows.Forms.LinkLabel();
            this.PrintStattalonLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ScheduleGridDataView = new PriteTra.Controls.SimpleControls.SmartDataGridView();
            this.SpecName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RouteColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScheduleGridDataView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.ScheduleGridDataView);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(704, 516);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "План мероприятий";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.AddServiceLink);
            this.panel1.Controls.Add(this.RoutesLinkLabel);
            this.panel1.Controls.Add(this.RecordLinkLabel);
            this.panel1.Controls.Add(this.PrintLink);
            this.panel1.Controls.Add(this.PrintStattalonLinkLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(698, 24);
            this.panel1.TabIndex = 6;
            // 
            // AddServiceLink
            // 
            this.AddServiceLink.AutoSize = true;
            this.AddServiceLink.Dock = System.Windows.Forms.DockStyle.Right;
            this.AddServiceLink.Location = new System.Drawing.Point(215, 0);
            this.AddServiceLink.Name = "AddServiceLink";
            this.AddServiceLink.Size = new System.Drawing.Size(92, 13);
            this.AddServiceLink.TabIndex = 0;
            this.AddServiceLink.TabStop = true;
            this.AddServiceLink.Text = "Добавить услугу";
            this.AddServiceLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddServiceLink_LinkClicked);
            // 
            // RoutesLinkLabel
            // 
            this.RoutesLinkLabel.AutoSize = true;
            this.RoutesLinkLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.RoutesLinkLabel.Location = new System.Drawing.Point(307, 0);
            this.RoutesLinkLabel.Name = "RoutesLinkLabel";
            this.RoutesLinkLabel.Size = new System.Drawing.Size(118, 13);
            this.RoutesLinkLabel.TabIndex = 3;
            this.RoutesLinkLabel.TabStop = true;
            this.RoutesLinkLabel.Text = "Создать направления";
            this.RoutesLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RoutesLinkLabel_LinkClicked);
            // 
            // RecordLinkLabel
            // 
            this.RecordLinkLabel.AutoSize = true;
            this.RecordLinkLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.RecordLinkLabel.Location = new System.Drawing.Point(425, 0);
            this.RecordLinkLabel.Name = "RecordLinkLabel";
            this.RecordLinkLabel.Size = new System.Drawing.Size(55, 13);
            this.RecordLinkLabel.TabIndex = 2;
            this.RecordLinkLabel.TabStop = true;
            this.RecordLinkLabel.Text = "Записать";
            this.RecordLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RecordLinkLabel_LinkClicked);
            // 
            // PrintLink
            // 
            this.PrintLink.AutoSize = true;
            this.PrintLink.Dock = System.Windows.Forms.DockStyle.Right;
            this.PrintLink.Location = new System.Drawing.Point(480, 0);
            this.PrintLink.Name = "PrintLink";
            this.PrintLink.Size = new System.Drawing.Size(71, 13);
            this.PrintLink.TabIndex = 5;
            this.PrintLink.TabStop = true;
            this.PrintLink.Text = "Распечатать";
            this.PrintLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrintLink_LinkClicked);
            // 
            // PrintStattalonLinkLabel
            // 
            this.PrintStattalonLinkLabel.AutoSize = true;
            this.PrintStattalonLinkLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.PrintStattalonLinkLabel.Location = new System.Drawing.Point(551, 0);
            this.PrintStattalonLinkLabel.Name = "PrintStattalonLinkLabel";
            this.PrintStattalonLinkLabel.Size = new System.Drawing.Size(147, 13);
            this.PrintStattalonLinkLabel.TabIndex = 1;
            this.PrintStattalonLinkLabel.TabStop = true;
            this.PrintStattalonLinkLabel.Text = "Печать талона медосмотра";
            this.PrintStattalonLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrintStattalonLinkLabel_LinkClicked);
            // 
            // ScheduleGridDataView
            // 
            this.ScheduleGridDataView.AllowUserToAddRows = false;
            this.ScheduleGridDataView.AllowUserToDeleteRows = false;
            this.ScheduleGridDataView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ScheduleGridDataView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ScheduleGridDataView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ScheduleGridDataView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SpecName,
            this.dataGridViewComboBoxColumn1,
            this.Date,
            this.Time,
            this.RouteColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ScheduleGridDataView.DefaultCellStyle = dataGridViewCellStyle2;
            this.ScheduleGridDataView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ScheduleGridDataView.Location = new System.Drawing.Point(10, 43);
            this.ScheduleGridDataView.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.ScheduleGridDataView.Name = "ScheduleGridDataView";
            this.ScheduleGridDataView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ScheduleGridDataView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.ScheduleGridDataView.RowTemplate.Height = 10;
            this.ScheduleGridDataView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ScheduleGridDataView.Size = new System.Drawing.Size(694, 470);
            this.ScheduleGridDataView.TabIndex = 4;
            this.ScheduleGridDataView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ScheduleGridDataView_CellContentClick);
            this.ScheduleGridDataView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ScheduleGridDataView_CellDoubleClick);
            this.ScheduleGridDataView.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.ScheduleGridDataView_SortCompare);
            this.ScheduleGridDataView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ScheduleGridDataView_KeyDown);
            // 
            // SpecName
            // 
            this.SpecName.HeaderText = "Специальность или услуга";
            this.SpecName.Name = "SpecName";
            this.SpecName.ReadOnly = true;
            this.SpecName.Width = 187;
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.HeaderText = "Врач";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.ReadOnly = true;
            this.dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewComboBoxColumn1.Width = 150;
            // 
            // Date
            // 
            this.Date.HeaderText = "Дата";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            this.Date.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Date.Width = 80;
            // 
            // Time
            // 
            this.Time.HeaderText = "Время";
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            this.Time.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Time.Width = 68;
            // 
            // RouteColumn
            // 
            this.RouteColumn.HeaderText = "Направление";
            this.RouteColumn.Name = "RouteColumn";
            this.RouteColumn.ReadOnly = true;
            // 
            // ExaminationEventTabForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(704, 516);
            this.Name = "ExaminationEventTabForm";
            this.Size = new System.Drawing.Size(704, 516);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScheduleGridDataView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
