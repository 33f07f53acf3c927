/*
 * Builds a form that lists everything prescribed within one ambulance event. It shows
 * prescriptions, commission referrals, hospitalization referrals, recipes and medical
 * certificates, and renders an HTML report for the selected record. OnLoad fetches the header data
 * and calls GetData, which clears and refills the two list views and the certificate tree. Each
 * row or node keeps its business object in Tag. The selection handlers store that object in
 * SelectedObject and call SelectedObjectChanged, which sets the buttons and shows the report,
 * cached in ObjectsHTML by primary key. The button handlers book, repeat or cancel records, save
 * through ArmExtension.ArmSave, and call GetData again, which also empties the report cache.
 */
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Processes;
using EHR.Entities;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PHARM.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Exceptions;
using VCLib.WinForms.Controls;

namespace AKUZ.Client.DataForms.Operation_Block.PolyclinicAppointments
{
    /// <summary>
    /// Форма назначений в карте вызова
    /// </summary>
    public class PolyclinicAppointmentsListForm : BaseForm
    {
        //Содержит информацию об всех объектах и соответств. HTML отчетах по ним
        public Dictionary<string, string> ObjectsHTML { get; set; } = new Dictionary<string, string>();       
        /// <summary>
        /// Horizontal scroll offset of the report. WebBrowser_Document_Window_Scroll updates it,
        /// and ShowHTML and OnResize apply it again, so switching records keeps the same position.
        /// </summary>
        private int scrollLeft;

        /// <summary>
        /// Vertical scroll offset of the report; it starts at -1. ShowHTML treats a value equal to
        /// DoctorDiaryPattern.GoToEndPosition as a request to jump to the bottom of the document;
        /// any other value is used as a plain offset.
        /// </summary>
        private int scrollTop = -1;

        /// <summary>
        /// Reference moment for RepeatButton_Click, which uses it for the dates of the new route
        /// and for its error text. DeleteButton_Click compares it with the oncology protocol date.
        /// It stays DateTime.MinValue unless the caller sets it.
        /// </summary>
        public DateTime CurrentDateTime { get; set; } = DateTime.MinValue;

        /// <summary>
        /// Mirrors OnlyCurrentPostCheckBox. When true, the prescription, commission, recipe and
        /// certificate queries add a criterion MEDICAL_RECORD.sipPost = CurrentPost, and the
        /// hospitalization lookup adds EMERGENCY_EVENT.sipPost = CurrentPost.
        /// </summary>
        private bool OnlyCurrentPost { get; set; }        

        /// <summary>
        /// Only builds the controls. All data loading waits for OnLoad, so CurrentPost,
        /// AmbulanceEvent and the other properties can be assigned after construction.
        /// </summary>
        public PolyclinicAppointmentsListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Должность
        /// </summary>
        public POST CurrentPost { get; set; }

        /// <summary>
        /// Амбуланосный случай
        /// </summary>
        public AMBULANCE_EVENT AmbulanceEvent { get; set; }

        /// <summary>
        /// Выделенный объект
        /// </summary>
        public BaseObject SelectedObject { get; set; }

        /// <summary>
        /// Осмотр
        /// </summary>
        public MEDICAL_EXAMINATION MedicalExamination { get; set; }

        /// <summary>
        /// Отделение
        /// </summary>
        public DIVISION CurrentDivision { get; set; }

        private PriteTra.Common.CommandCollection formCommands;
        /// <summary>
        /// The collection is created on first access and reused afterwards. It holds one default
        /// command with the caption "Ок" and the name "DefaultCommandOK".
        /// </summary>
        public override CommandCollection FormCommands
        {
            get
            {
                if (formCommands == null)
                {
                    formCommands = new CommandCollection();
                    //Ок
                    formCommands.Add(FormCommand.CreateDefault("Ок", "DefaultCommandOK"));
                }
                return formCommands;
            }
        }

        /// <summary>
        /// Fills the header label and loads the lists. CurrentPost is dereferenced with no null
        /// check, so it must be set before the form loads. AmbulanceEvent may be null here, but
        /// every query in GetData reads AmbulanceEvent.EventID.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);           
            // An event that is an EMERGENCY_EVENT takes the first branch, which labels it by the
            // calculated IB number. Any other event falls to the second branch, which uses the
            // ambulance card number.
            EMERGENCY_EVENT es = AmbulanceEvent as EMERGENCY_EVENT;
            if (es!=null)
            {
                EMERGENCY_EVENT e1 = es;
                PathsCollection pc = new PathsCollection();
                // FetchAttributes limits Fetch(false) to the listed paths: the patient FIO through
                // the ambulance card, and the calculated IB number. Both are read by the label
                // assignment below.
                pc.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
                pc.Add(new Path(EMERGENCY_EVENT.siaCalcNumberIB));
                e1.FetchAttributes = pc;
                e1.Fetch(false);                
                // When MedicalcardRegistration is set, the label reads "<calculated number> -
                // <FIO>". Otherwise a fixed "№ ИБ не присвоен" text replaces the number.
                if (es.MedicalcardRegistration != null)
                 IBLabel.Text = es.GetAttributeAsString(EMERGENCY_EVENT.siaCalcNumberIB) + " - " + AmbulanceEvent.AmbulanceCard.Patient.cFIO;
                else
                 IBLabel.Text = "№ ИБ не присвоен" + " - " + AmbulanceEvent.AmbulanceCard.Patient.cFIO;
            }            
            else 
            if (AmbulanceEvent != null)
            {
                // Non-emergency event: the card number and the patient FIO are fetched together,
                // and the label reads "<card number> - <FIO>".
                AMBULANCE_EVENT e1 = AmbulanceEvent;
                PathsCollection pc = new PathsCollection();
                pc.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
                pc.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
                e1.FetchAttributes = pc;
                AmbulanceEvent.Fetch(false);
                IBLabel.Text = AmbulanceEvent.AmbulanceCard.Number.Value + " - " + AmbulanceEvent.AmbulanceCard.Patient.cFIO;
            }

            // Loads the worker FIO of the current post, which RepeatButton_Click later puts into
            // its "no examination found" message. GetData runs only after this fetch.
            POST p = CurrentPost;
            PathsCollection paths = new PathsCollection();
            paths.Add(new Path(POST.sipWorker, WORKER.siaFIO));
            p.FetchAttributes = paths;
            CurrentPost.Fetch(false);
            GetData();
        }

        /// <summary>
        /// When a document is loaded, every resize sets scrollTop to the full scroll height and
        /// scrolls there. After a resize the report sits at its bottom, and the stored offset
        /// changes with it.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (WebBrowser != null && WebBrowser.Document != null && WebBrowser.Document.Body != null)
            {
                var rect = WebBrowser.Document.Body.ScrollRectangle;
                scrollTop = rect.Height;
                WebBrowser.Document.Window.ScrollTo(scrollLeft, scrollTop);
            }
        }

        /// <summary>
        /// Attributes preloaded for each hospitalization referral in
        /// GetHospitalizationReferralItems. These are the posting date and the referral number and
        /// date, which are used as lookup keys. They also cover the post → division → branch → main
        /// LPU chain used as the director LPU, and the target LPU with its name and free-text name.
        /// The rest are the division name, the three candidate event dates and the cancel link.
        /// </summary>
        private PathsCollection GetFetchCollectionHospitalizationReferral()
        {
            PathsCollection paths = new PathsCollection();
            paths.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            paths.Add(new Path(HOSPITALIZATION_REFERRAL.siaReferralNumber));
            paths.Add(new Path(REFERRAL.siaReferralDate));
            paths.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
            paths.Add(new Path(REFERRAL.sipLpu, LPU_MAIN.siaName));
            paths.Add(new Path(REFERRAL.siaLpuName));
            paths.Add(new Path(REFERRAL.sipDivision, DIVISION.siaName));
            paths.Add(new Path(HOSPITALIZATION_REFERRAL.siaPreHospitalDate));
            paths.Add(new Path(HOSPITALIZATION_REFERRAL.siaHospitalisationDate));
            paths.Add(new Path(HOSPITALIZATION_REFERRAL.siaApprovedHospitalDate));
            paths.Add(new Path(HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral));
            paths.Add(new Path(HOSPITALIZATION_REFERRAL.sichCancelFlag));
            return paths;
        }

        /// <summary>
        /// True when the record has a related medical record of relationship type 2. The
        /// prescription list maps that to the status "Выполнено", and it takes priority over the
        /// cancel check.
        /// </summary>
        public static bool CheckExecution(PRESCRIPTION_RECORD pr)
        {
            var e = pr.GetRelationMedicalRecord<MEDICAL_RECORD>(2);
            return e != null;
        }

        /// <summary>
        /// True when a related medical record of relationship type 3 exists. It gives the status
        /// "Отменено" in the list and blocks booking in RecordButton_Click.
        /// </summary>
        public static bool CheckCancel(PRESCRIPTION_RECORD pr)
        {
            var c = pr.GetRelationMedicalRecord<MEDICAL_RECORD>(3);
            return c != null;
        }

        /// <summary>
        /// True only when the entry-ambulance attribute holds an ENTRY_AMBULANCE. An unset
        /// attribute yields false because the `is` test fails on null. The status column and the
        /// Record button tooltip use it.
        /// </summary>
        public static bool CheckEntryAmbulance(PRESCRIPTION_RECORD pr)
        {
            return pr.GetAttribute(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance)) is ENTRY_AMBULANCE;
        }

        /// <summary>
        /// Rebuilds every view from the database. The report cache is cleared first, so any record
        /// changed by a button handler gets a fresh report the next time it is selected.
        /// </summary>
        private void GetData()
        {
            ObjectsHTML.Clear();
            RoutesListView.Items.Clear();
            RecipesListView.Items.Clear();
            ElnTreeView.Nodes.Clear();
            // Routes are shown in a fixed group order: prescription records, then commission
            // referrals, then hospitalization referrals. Within a group, rows keep the order the
            // query returned.
            var items = new List<ListViewItem>();
            items.AddRange(GetPrescriptionRecordItems());
            items.AddRange(GetRekRefferalItems());
            items.AddRange(GetHospitalizationReferralItems());
            foreach (var item in items)
            {
                RoutesListView.Items.Add(item);
            }
            foreach (var item in GetRecipeItems())
            {
                RecipesListView.Items.Add(item);
            }
            var nodes = GetELNTreeNodes();
            // With no certificates, a single placeholder node without a Tag is added. The tree
            // click handlers ignore it because its Tag is not a MEDICAL_CERTIFICATE.
            if (nodes.Count == 0)
            {
                var node = new TreeNode("У пациента отсутствует электронный лист нетрудоспобности");
                ElnTreeView.Nodes.Add(node);
            }
            foreach (var node in nodes)
            {
                ElnTreeView.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Queries the prescription records of the current event and builds one four-column row per
        /// record. The columns are route date, event date, description and status. The subtype
        /// branches below fill the description, and some also fill the event date and status.
        /// </summary>
        private List<ListViewItem> GetPrescriptionRecordItems()
        {
            List<ListViewItem> items = new List<ListViewItem>();
            Query query = new Query(PRESCRIPTION_RECORD._Entity);
            Criteria criteria = new Criteria();
            if (OnlyCurrentPost)
            {
                criteria.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost), new BaseObjectOperand(CurrentPost, null)));
            }
            // Matches records through their ambulance event's EventID, so AmbulanceEvent.EventID
            // must have a value.
            criteria.Add(new Criterion(new Path(PRESCRIPTION_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.siaEventID), new ConstOperand(AmbulanceEvent.EventID.Value)));
            query.Condition = criteria;

            // Preloads everything the loop reads, so rows are built without a fetch per record.
            // The relationship paths feed CheckExecution and CheckCancel. Each StepAs path applies
            // only to records of that subtype, such as the research name of diagnostics routes or
            // the vaccine short names of vaccinations.
            PathsCollection includeCollection = new PathsCollection();
            includeCollection.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
            includeCollection.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
            includeCollection.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            includeCollection.Add(new Path(PRESCRIPTION_RECORD.siaRouteDate));
            includeCollection.Add(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance));
            includeCollection.Add(new Path(PRESCRIPTION_RECORD.siaTicketDateTime));
            includeCollection.Add(new Path(MEDICAL_RECORD.sipPost));
            includeCollection.Add(new Path(MEDICAL_RECORD.sicServiceRelationShips));
            includeCollection.Add(new Path(new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName));
            includeCollection.Add(new Path(new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity), ROUTE_TO_DOCTOR_INSPECTION.sichRouteType));
            includeCollection.Add(new Path(new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity), ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaCode));
            includeCollection.Add(new Path(new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity), ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaName));
            includeCollection.Add(new Path(new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity), ROUTE_TO_DOCTOR_INSPECTION.sipEhrRusCncm76clke, EHR_RUS_CNCM76CLKE.siaNameEHR));
            includeCollection.Add(new Path(new StepAs(ROUTE_TO_DOCTOR_INSPECTION._Entity), ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaName));
            includeCollection.Add(new Path(new StepAs(REPEATED_PRESCRIPTION_RECORD._Entity), REPEATED_PRESCRIPTION_RECORD.sipSpeciality, SPECIALITY.siaName));
            includeCollection.Add(new Path(new StepAs(REPEATED_PRESCRIPTION_RECORD._Entity), REPEATED_PRESCRIPTION_RECORD.sichPrescriptionType));
            includeCollection.Add(new Path(new StepAs(ROUTE_TO_OPERATION._Entity), ROUTE_TO_OPERATION.siaSummaryOperationName));
            includeCollection.Add(new Path(new StepAs(ROUTE_TO_OPERATION._Entity), ROUTE_TO_OPERATION.silPlannedOperation, PLANNED_OPERATION.siaOperationTime));
            includeCollection.Add(new Path(new StepAs(ROUTE_TO_VACCINATION._Entity), ROUTE_TO_VACCINATION.sichVaccinationType));
            includeCollection.Add(new Path(new StepAs(ROUTE_TO_VACCINATION._Entity), ROUTE_TO_VACCINATION.sicRtvLinkVgs, RTV_LINK_VG.sipVaccineLibrary, VACCINE_LIBRARY.siaShortName));
            includeCollection.Add(new Path(new StepAs(PHYSICAL_THERAPY_REFERRAL._Entity), PHYSICAL_THERAPY_REFERRAL.sipMedicalService));
            query.ReturnAttributes = includeCollection;

            var res = query.Run();
            foreach (PRESCRIPTION_RECORD record in res)
            {
                // The four strings become, in order, the item text and three sub-items: route
                // date, event date, description and status.
                string strFiledPreviewAction;
                string strFiledTimeData = string.Empty;
                string strFiledDescriptionEvent = string.Empty;
                string strFiledPreviewAction1 = string.Empty;

                if (record is ROUTE_TO_DIAGNOSTICS)
                {
                    ROUTE_TO_DIAGNOSTICS diag = record as ROUTE_TO_DIAGNOSTICS;
                    strFiledDescriptionEvent = "Исследование(" + diag.Research.Name.Value + ")";
                }
                else if (record is ROUTE_TO_DOCTOR_INSPECTION)
                {
                    ROUTE_TO_DOCTOR_INSPECTION diag = record as ROUTE_TO_DOCTOR_INSPECTION;
                    string specialityName;
                    // Speciality name fallback: the SPECIALITY link first, then the
                    // EHR_RUS_CNCM76CLKE name, and "???" when neither is set.
                    if (diag.Speciality != null) specialityName = diag.Speciality.Name.Value;
                    else
                        if (diag.EhrRusCncm76clke != null) specialityName = diag.EhrRusCncm76clke.NameEHR.Value;
                    else specialityName = "???";
                    var Preview2 = string.Empty;
                    // A RouteType of 1 marks a teleconsultation. When the performer LPU is set and
                    // differs from the current post's main LPU, that LPU's name is added to the
                    // label. Any other route type gives "Консультация (<speciality>)".
                    if (diag.RouteType.Value == 1)
                    {
                        if (diag.PerformerLpu != null && !diag.PerformerLpu.Equals(CurrentPost.Division.Branch.LpuMain))
                            Preview2 = "Телеконсультация в MO " + diag.PerformerLpu.Name.Value + ")";
                        else
                            Preview2 = "Телеконсультация";
                    }
                    if (string.IsNullOrEmpty(Preview2))
                        strFiledDescriptionEvent = "Консультация (" + specialityName + ")";
                    else
                        strFiledDescriptionEvent = Preview2 + " (" + specialityName + ")";
                }
                else if (record is REPEATED_PRESCRIPTION_RECORD)
                {
                    REPEATED_PRESCRIPTION_RECORD diag = record as REPEATED_PRESCRIPTION_RECORD;
                    string specialityName;
                    if (diag.Speciality != null) specialityName = diag.Speciality.Name.Value;
                    else specialityName = "???";
                    var Preview2 = string.Empty;
                    // A PrescriptionType of 1 gives the repeated-teleconsultation label. Any other
                    // value gives "Повторная консультация (<speciality>)", with "???" when no
                    // speciality is linked.
                    if (diag.PrescriptionType.Value == 1)
                        Preview2 = "Повторная телеконсультация";
                    if (string.IsNullOrEmpty(Preview2))
                        strFiledDescriptionEvent = "Повторная консультация (" + specialityName + ")";
                    else
                        strFiledDescriptionEvent = Preview2 + " (" + specialityName + ")";
                }
                else if (record is ROUTE_TO_VACCINATION)
                {
                    ROUTE_TO_VACCINATION diag = record as ROUTE_TO_VACCINATION;
                    string vaccineSuccession = string.Empty;
                    // When no vaccine links exist, the vaccination type text is used. Otherwise
                    // the short names of all linked vaccines are joined with ", "; for
                    // example, links "A" and "B" give "A, B".
                    if (diag.RtvLinkVgs.Count == 0)
                        vaccineSuccession = diag.VaccinationType.ToString(null, null);
                    else
                        foreach (BaseObject item in diag.RtvLinkVgs)
                        {
                            RTV_LINK_VG o = (RTV_LINK_VG)item;
                            vaccineSuccession += (vaccineSuccession.Length > 0 ? ", " : string.Empty) + o.VaccineLibrary.ShortName.Value;
                        }
                    // If neither the vaccine links nor the vaccination type give text, the
                    // description stays empty.
                    if (!string.IsNullOrEmpty(vaccineSuccession))
                        strFiledDescriptionEvent = "Вакцинация (" + vaccineSuccession + ")";
                }

                // Records that are neither operations nor physical therapy referrals take their
                // event time from the ticket, falling back to the route date. A ticket at exactly
                // midnight is shown without a time; for example, 05.03.2024 00:00 is shown as
                // "05.03.2024".
                if (!(record is ROUTE_TO_OPERATION) && !(record is PHYSICAL_THERAPY_REFERRAL))
                {
                    if (record.TicketDateTime.IsNull)
                        strFiledTimeData = string.Format("{0:dd.MM.yyyy}", record.RouteDate.Value);
                    else
                    {
                        strFiledTimeData = record.TicketDateTime.Value.TimeOfDay == TimeSpan.Zero ?
                            record.TicketDateTime.Value.ToString("dd.MM.yyyy") : record.TicketDateTime.Value.ToString("dd.MM.yyyy HH:mm");
                    }
                }
                else
                {
                    // Operation routes get a status first in this order: any CANCEL_OPERATION
                    // relation gives "Отменено", any HOLD_OPERATION relation gives "Отложено", and
                    // a performed SURGICAL_OPERATION linked by relation type 2 gives "Выполнено".
                    // A status set here skips the generic status checks below.
                    var oper = record as ROUTE_TO_OPERATION;
                    if (oper != null)
                    {
                        if (DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_OPERATION>(oper.Relationships).Count > 0)
                            strFiledPreviewAction1 = "Отменено";
                        else if (DoctorInspectCardFormNew.GetTypedRelationshipLinkList<HOLD_OPERATION>(oper.Relationships).Count > 0)
                            strFiledPreviewAction1 = "Отложено";
                        else
                        {
                            var operation = oper.GetRelationMedicalRecord<SURGICAL_OPERATION>(2);
                            if (operation != null)
                            {
                                // The begin time is not in the query's return attributes, so the
                                // performed operation is fetched on its own here.
                                PathsCollection operationPaths = new PathsCollection();
                                operationPaths.Add(new Path(SURGICAL_OPERATION.siaBeginTime));
                                operation.FetchAttributes = operationPaths;
                                operation.Fetch(false);
                                if (!operation.BeginTime.IsNull)
                                    strFiledTimeData = string.Format("{0:dd.MM.yyyy HH:mm}", operation.BeginTime.Value);
                                strFiledPreviewAction1 = "Выполнено";
                            }
                            else if (oper.PlannedOperation != null)
                            {
                                // Without a performed operation, the planned operation's time
                                // fills the event column.
                                strFiledTimeData = string.Format("{0:dd.MM.yyyy HH:mm}", oper.PlannedOperation.OperationTime.Value);
                            }
                        }
                        // Last fallback for the event date of an operation. Example: not performed
                        // and with no planned operation, the row shows OperationPlannedDate as
                        // dd.MM.yyyy HH:mm.
                        if (string.IsNullOrEmpty(strFiledTimeData))
                            strFiledTimeData = string.Format("{0:dd.MM.yyyy HH:mm}", oper.OperationPlannedDate.Value);

                        strFiledDescriptionEvent = "Операция (" + oper.GetAttributeAsString(ROUTE_TO_OPERATION.siaSummaryOperationName) + ")";
                    }
                    else
                    {
                        var physical = record as PHYSICAL_THERAPY_REFERRAL;
                        if (physical != null)
                        {
                            // Physical therapy referrals show the posting date without time and
                            // use the medical service display name in "Процедура (...)".
                            strFiledTimeData = string.Format("{0:dd.MM.yyyy}", physical.PostingDate.Value);                            
                            strFiledDescriptionEvent = "Процедура (" + physical.MedicalService.DisplayName + ")";
                        }

                    }                    
                }

                strFiledPreviewAction = string.Format("{0:dd.MM.yyyy}", record.RouteDate.Value);
                // Applies only when no subtype branch set a status. The checks run in order:
                // executed, cancelled, booked ("Записан"), otherwise "Назначено". A record with
                // both an execution and a cancel relation therefore shows "Выполнено".
                if (string.IsNullOrEmpty(strFiledPreviewAction1))
                {
                    if (CheckExecution(record))
                        strFiledPreviewAction1 = "Выполнено";
                    else if (CheckCancel(record))
                        strFiledPreviewAction1 = "Отменено";
                    else if (CheckEntryAmbulance(record))
                        strFiledPreviewAction1 = "Записан";
                    else
                        strFiledPreviewAction1 = "Назначено";
                }
                // A row is added when any column has text. Tag keeps the record for the selection,
                // double-click and button handlers.
                if (!string.IsNullOrEmpty(strFiledPreviewAction) || !string.IsNullOrEmpty(strFiledTimeData) ||
                    !string.IsNullOrEmpty(strFiledDescriptionEvent) || !string.IsNullOrEmpty(strFiledPreviewAction1))

                {
                    ListViewItem item = new ListViewItem(strFiledPreviewAction);
                    item.SubItems.Add(strFiledTimeData);
                    item.SubItems.Add(strFiledDescriptionEvent);
                    item.SubItems.Add(strFiledPreviewAction1);
                    item.Tag = record;
                    items.Add(item);
                }
            }
            return items;
        }
        /// <summary>
        /// Builds rows for the commission referrals of the event, with the same optional post
        /// filter. Event date is the linked event's begin date, or the referral date when there is
        /// none. Status is "Выполнено" when the linked event has a journal record, otherwise
        /// "Назначено".
        /// </summary>
        private List<ListViewItem> GetRekRefferalItems()
        {
            List<ListViewItem> items = new List<ListViewItem>();
            Query query = new Query(REK_REFFERAL._Entity);
            Criteria criteria = new Criteria();
            if (OnlyCurrentPost)
            {
                criteria.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost), new BaseObjectOperand(CurrentPost, null)));
            }
            criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.siaEventID), new ConstOperand(AmbulanceEvent.EventID.Value)));
            query.Condition = criteria;
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(new Path(REFERRAL.siaReferralDate));
            query.ReturnAttributes.Add(new Path(REK_REFFERAL.sichEventPurpose));
            query.ReturnAttributes.Add(new Path(REK_REFFERAL.sipRekEvent, REK_EVENT.siaEventBeginDate));
            query.ReturnAttributes.Add(new Path(REK_REFFERAL.sipRekEvent, REK_EVENT.silRekJournalRecord));            
            var res = query.Run();
            foreach (REK_REFFERAL record in res)
            {
                ListViewItem item = new ListViewItem(string.Format("{0:dd.MM.yyyy}", record.ReferralDate.Value));
                item.Tag = record;
                string strFildDataEvent = string.Empty, 
                strFiledPreviewAction1 = string.Empty;
                // A missing RekEvent leaves both the event date and the status to the fallbacks
                // below.
                if (record.RekEvent !=null)
                {
                    strFildDataEvent = string.Format("{0:dd.MM.yyyy}", record.RekEvent.EventBeginDate.Value);
                    if (record.RekEvent.RekJournalRecord!=null)
                        strFiledPreviewAction1 = "Выполнено";
                }
                if (string.IsNullOrEmpty(strFildDataEvent))
                    strFildDataEvent = string.Format("{0:dd.MM.yyyy}", record.ReferralDate.Value);
                if (string.IsNullOrEmpty(strFiledPreviewAction1))
                    strFiledPreviewAction1 = "Назначено";
                var strFiledDescriptionEvent = "Врачебная комиссия (" + record.EventPurpose.ToString(null, null)+")";

                // The description always carries the "Врачебная комиссия (" prefix, so this
                // condition holds and every referral gets a row.
                if (!String.IsNullOrEmpty(strFildDataEvent) || !String.IsNullOrEmpty(strFiledDescriptionEvent) ||
                   !String.IsNullOrEmpty(strFiledPreviewAction1))

                {
                    item.SubItems.Add(strFildDataEvent);
                    item.SubItems.Add(strFiledDescriptionEvent);
                    item.SubItems.Add(strFiledPreviewAction1);
                    items.Add(item);
                }
            }
            return items;
        }

        /// <summary>
        /// Метод получения списка назначений стационара
        /// </summary>
        private List<ListViewItem> GetHospitalizationReferralItems()
        {
            // Row per hospitalization referral of the event. Status is "Отменено" when a cancel
            // link exists. Otherwise it is "Выполнено" when a matching emergency event is found,
            // and "Назначено" in any other case.
            List<ListViewItem> items = new List<ListViewItem>();
            Query query = new Query(HOSPITALIZATION_REFERRAL._Entity);
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.siaEventID), new ConstOperand(AmbulanceEvent.EventID.Value)));
            query.Condition = criteria;
            query.ReturnAttributes = GetFetchCollectionHospitalizationReferral();
            var res = query.Run();
            foreach (HOSPITALIZATION_REFERRAL record in res)
            {
                // The first column is the referral's posting date, not its referral date.
                ListViewItem item = new ListViewItem();
                item.Tag = record;
                item.Text = string.Format("{0:dd.MM.yyyy}", record.PostingDate.Value);
                var strfild3 = string.Empty;
                var strfild4 = string.Empty;
                if (record.CancelHospitalizationReferral != null)
                {
                    strfild3 = "Отменено";
                }
                else
                {                    
                    // The lookup finds an emergency event whose direction matches this referral.
                    // Its direction number and date must equal the referral number and date, its
                    // director LPU must be the main LPU of the referral's post, and its LPU must
                    // be the referral's LPU. Top = 1 returns at most one row. OnlyCurrentPost
                    // narrows this lookup by the event's post.
                    QueryValue queryValue = new QueryValue();
                    queryValue.EntityName = EMERGENCY_EVENT._Entity;
                    criteria = new Criteria();
                    if (OnlyCurrentPost)
                        criteria.Add(new Criterion(new Path(EMERGENCY_EVENT.sipPost), new BaseObjectOperand(CurrentPost, null)));
                    criteria.Add(new Criterion(new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.siaDirectionNumber), new ConstOperand(record.ReferralNumber.Value)));
                    criteria.Add(new Criterion(new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.siaDirectionDate), new ConstOperand(record.ReferralDate.Value)));
                    criteria.Add(new Criterion(new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.sipDirectorLpu), new BaseObjectOperand(record.Post.Division.Branch.LpuMain, null)));
                    criteria.Add(new Criterion(new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.sipLpu), new BaseObjectOperand(record.Lpu, null)));
                    queryValue.Value = EVENT_BASE.siaEventDate;
                    queryValue.Condition = criteria;
                    queryValue.Top = 1;
                    var reses = queryValue.Run();
                    if (reses.Count > 0)
                    {
                        // Each result row is an object array. Its first element is the selected
                        // EVENT_BASE.siaEventDate, which becomes the event column through
                        // ToString.
                        strfild4 = ((object[])reses[0])[0].ToString();
                        strfild3 = "Выполнено";
                    }
                }
                // Without a found event, the date is chosen in this order: approved date,
                // hospitalisation date, pre-hospital date, posting date. Example: with no approved
                // date but a hospitalisation date set, the hospitalisation date is shown as
                // dd.MM.yyyy.
                if (string.IsNullOrEmpty(strfild4))
                {
                    if (!record.ApprovedHospitalDate.IsNull)
                        strfild4 = string.Format("{0:dd.MM.yyyy}", record.ApprovedHospitalDate.Value);
                    else if (!record.HospitalisationDate.IsNull)
                        strfild4 = string.Format("{0:dd.MM.yyyy}", record.HospitalisationDate.Value);
                    else if (!record.PreHospitalDate.IsNull)
                        strfild4 = string.Format("{0:dd.MM.yyyy}", record.PreHospitalDate.Value);
                    else
                        strfild4 = string.Format("{0:dd.MM.yyyy}", record.PostingDate.Value);
                }
                item.SubItems.Add(strfild4);
                if (string.IsNullOrEmpty(strfild3))
                    strfild3 = "Назначено";
                // LPU name fallback: the linked LPU's name, then the free-text LpuName, then
                // "???". The division has only the link-or-"???" choice. The result reads
                // "Госпитализация (<LPU> (<division>))".
                var lpuName = "???";
                if (record.Lpu != null) lpuName = record.Lpu.Name.Value;
                else if (!record.LpuName.IsEmpty) lpuName = record.LpuName.Value;
                var divName = "???";
                if (record.Division != null) divName = record.Division.Name.Value;

                item.SubItems.Add("Госпитализация (" + lpuName + " (" + divName + "))");
                item.SubItems.Add(strfild3);
                items.Add(item);
            }
            return items;
        }

        /// <summary>
        /// Builds the recipe rows of the event: recipe date, description and status text. Form
        /// recipes list their element names, and general recipes list drug, dose and pack count.
        /// </summary>
        private List<ListViewItem> GetRecipeItems()
        {
            List<ListViewItem> items = new List<ListViewItem>();
            Query query = new Query(RECIPE_BASE._Entity);
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), new ConstOperand(AmbulanceEvent.EventID.Value)));
            if (OnlyCurrentPost)
            {
                criteria.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost), new BaseObjectOperand(CurrentPost, null)));
            }
            query.Condition = criteria;
            var includeCollection = new PathsCollection();
            includeCollection.Add(new Path(new StepAs(RECIPE_FORM._Entity), RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.sipCTrn, C_TRN.siaNameRus));
            includeCollection.Add(new Path(new StepAs(RECIPE_FORM._Entity), RECIPE_FORM.sicRecipeFormElements, RECIPE_FORM_ELEMENT.sipCMnn, C_MNN.siaNameRus));
            includeCollection.Add(new Path(new StepAs(RECIPE_GENERAL._Entity), RECIPE_GENERAL.sipCMnn, C_MNN.siaNameRus));
            includeCollection.Add(new Path(new StepAs(RECIPE_GENERAL._Entity), RECIPE_GENERAL.sipCMnn, C_MNN.siaNameEng));
            includeCollection.Add(new Path(new StepAs(RECIPE_GENERAL._Entity), RECIPE_GENERAL.sipCTrn, C_TRN.siaNameRus));
            includeCollection.Add(new Path(new StepAs(RECIPE_GENERAL._Entity), RECIPE_GENERAL.sipCTrn, C_TRN.siaNameEng));
            includeCollection.Add(new Path(new StepAs(RECIPE_GENERAL._Entity), RECIPE_GENERAL.siaRGDoseView));
            includeCollection.Add(new Path(new StepAs(RECIPE._Entity), RECIPE.siaUnitsCount));
            includeCollection.Add(new Path(RECIPE_BASE.siaRecipeDate));
            includeCollection.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            includeCollection.Add(new Path(RECIPE_BASE.sichStatus));
            query.ReturnAttributes = includeCollection;
            var res = query.Run();
            foreach (RECIPE_BASE record in res)
            {
                ListViewItem item = new ListViewItem();
                item.Tag = record;
                item.Text = string.Format("{0:dd.MM.yyyy}", record.RecipeDate.Value);
                string strFiled;
                string strFiled2 = string.Empty;
                // Form recipes join each element's name with "; " and then drop the trailing two
                // characters. Example: elements A and B give "A; B; " and then "A; B". With no
                // elements the string stays empty and nothing is removed.
                if (record is RECIPE_FORM)
                {
                    RECIPE_FORM re = record as RECIPE_FORM;
                    string strFven = string.Empty;
                    foreach (RECIPE_FORM_ELEMENT em in re.RecipeFormElements)
                    {
                        strFven += em.GetAttributeAsString(RECIPE_FORM_ELEMENT.siaName) + "; ";
                    }
                    if (strFven.Length > 1)
                    {
                        strFven = strFven.Remove(strFven.Length - 2, 2);
                    }

                    strFiled2 += strFven;
                }
                else
                {
                    // General recipes read "<name>, <dose>, кол.упаковок - <count>". The name is
                    // the English MNN name, or the English trade name when the MNN name is
                    // missing. Any missing link is passed as null to the format, which then leaves
                    // that part empty.
                    RECIPE_GENERAL diag = record as RECIPE_GENERAL;
                    if (diag != null)
                    {
                        strFiled2 += string.Format("{0}, {1}, кол.упаковок - {2}",
                            diag.CMnn?.NameEng?.Value ?? diag.CTrn?.NameEng?.Value, diag.RGDoseView?.Value, diag.UnitsCount.Value);
                    }
                }
                item.SubItems.Add(strFiled2);
                // Status is displayed through the ObjectField_ text conversion of
                // RECIPE_BASE.Status.
                strFiled = ((ObjectField_)record.Status).ToString(null, null);

                item.SubItems.Add(strFiled);
                items.Add(item);
            }
            return items;
        }

        /// <summary>
        /// Builds one root node per medical certificate of the event, labelled with its posting
        /// date. Children are added in this order: one node per prolongation with its start date,
        /// then a close node with the close date when the certificate has been closed.
        /// </summary>
        private List<TreeNode> GetELNTreeNodes()
        {
            var trees = new List<TreeNode>();
            Query query = new Query(MEDICAL_CERTIFICATE._Entity);
            Criteria criteria = new Criteria();
            if (OnlyCurrentPost)
            {
                criteria.Add(new Criterion(MEDICAL_RECORD.sipPost, new BaseObjectOperand(CurrentPost, null)));
            }
            criteria.Add(new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new ConstOperand(AmbulanceEvent.EventID.Value)));
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new Path(MEDICAL_CERTIFICATE.silMedicalCertificateClose));
            query.ReturnAttributes.Add(new Path(MEDICAL_CERTIFICATE.silMedicalCertificateClose, MEDICAL_CERTIFICATE_CLOSE.siaDateClose));
            query.ReturnAttributes.Add(new Path(MEDICAL_CERTIFICATE.sicMedicalCertificateProlongations));
            query.ReturnAttributes.Add(new Path(MEDICAL_CERTIFICATE.sicMedicalCertificateProlongations, MEDICAL_CERTIFICATE_PROLONGATION.siaProlongationStartDate));
            query.Condition = criteria;
            var res = query.Run();
            foreach (MEDICAL_CERTIFICATE record in res)
            {
                // Only root nodes hold a MEDICAL_CERTIFICATE in Tag. The child nodes hold
                // prolongation or close objects, which the tree click handlers ignore.
                var tree = new TreeNode
                {
                    Text = string.Format("ЛН от {0:dd.MM.yyyy}", record.PostingDate.Value),
                    Tag = record
                };
                foreach (MEDICAL_CERTIFICATE_PROLONGATION item in record.MedicalCertificateProlongations)
                {
                    var node = new TreeNode
                    {
                        Text = string.Format("Продление ЛН с {0:dd.MM.yyyy}", item.ProlongationStartDate.Value),
                        Tag = item
                    };
                    tree.Nodes.Add(node);
                }
                var close = record.MedicalCertificateClose;
                if (close != null)
                {
                    var node = new TreeNode
                    {
                        Text = string.Format("Закрытие ЛН с {0:dd.MM.yyyy}", close.DateClose.Value),
                        Tag = close,
                    };
                    tree.Nodes.Add(node);
                }
                trees.Add(tree);
            }
            return trees;
        }

        /// <summary>
        /// Shows the report for SelectedObject, generating it only on a cache miss. The explicit
        /// cast to AMBULANCE_CARD_RECORD throws if the selection is another type. A null report is
        /// not cached, so generation is tried again on the next selection.
        /// </summary>
        private void TryGetAndShowHTML()
        {
            //Проверяем, есть ли объект в случайском массиве            
            string HTMLReport;
            if (!ObjectsHTML.TryGetValue(SelectedObject.PrimaryKeyAsString, out HTMLReport))
            {
                //Если в массиве нету, то нужно создать текст Html
                HTMLReport = CreateHTML((AMBULANCE_CARD_RECORD)SelectedObject);
                if (HTMLReport != null)
                {
                    //Если был получен Html, то нужно его добавить в массив
                    ObjectsHTML[SelectedObject.PrimaryKeyAsString] = HTMLReport;
                }
            }
            if (HTMLReport != null)
            {
                //Если есть Html, то нужно его отобразить на форме
                ShowHTML(HTMLReport);
            }
        }

        /// <summary>
        /// Renders the "PolyclinicRouteHtmlReport" template for the record through SchemaComponent.
        /// Only the first returned page is used, and a null or empty result gives null.
        /// </summary>
        private string CreateHTML(AMBULANCE_CARD_RECORD bo)
        {
            //Создаем отчет
            List<string> res = bo.GenerateBaseObjectTemplate("PolyclinicRouteHtmlReport", SchemaComponent);
            string sRes = null;
            if (res != null && res.Count > 0)
            {
                sRes = res[0];
            }

            return sRes;
        }
        /// <summary>
        /// Loads the HTML and pumps window messages until the browser reports Complete, so Document
        /// and Body exist before scrolling. The scroll handler is removed before it is added, which
        /// keeps exactly one subscription however many reports are shown. The stored scroll
        /// position is then applied.
        /// </summary>
        private void ShowHTML(string html)
        {
            WebBrowser.SetBrowserHtml(html);
            WebBrowser.Refresh();

            while (WebBrowser.ReadyState != WebBrowserReadyState.Complete)
            {
                Application.DoEvents();
            }
            //Подписываемся внутри браузера на события скроллбара
            WebBrowser.Document.Window.Scroll -= this.WebBrowser_Document_Window_Scroll;
            WebBrowser.Document.Window.Scroll += this.WebBrowser_Document_Window_Scroll;

            //Прокручиваем страницу к определенному месту
            if (WebBrowser.Document != null)
            {
                //Если хотим в конец
                if (scrollTop == DoctorDiaryPattern.GoToEndPosition)
                {
                    // End-of-document request: the stored offset becomes the body's scroll height,
                    // so later reports open at that position too.
                    var rect = WebBrowser.Document.Body.ScrollRectangle;
                    scrollTop = rect.Height;
                    WebBrowser.Document.Window.ScrollTo(scrollLeft, scrollTop);
                }
                else
                {
                    WebBrowser.Document.Window.ScrollTo(scrollLeft, scrollTop);
                }
            }
        }

        /// <summary>
        /// Maps the form Context to the booking channel passed to EntryAmbulanceForm.DoRegistry for
        /// diagnostics routes. Diagnostics and registry contexts give 1, and doctor and nurse
        /// workspace contexts give 5. Any other context gives -1, which makes RecordButton_Click
        /// refuse to book.
        /// </summary>
        private int GetChannel()
        {
            switch (Context)
            {
                case "diagnostics":
                case "PRGClientModule.RegistryContext":
                case "MMGClientModule.RegistryContext":
                case "registry":
                    return 1;
                case "doctorform":
                case "DivisionDoctorWorkSpace":
                case "DivisionNurseWorkSpace":
                case "DoctorAppointmentNurse":
                    return 5;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Record and Repeat buttons are shown only for diagnostics and doctor-inspection routes.
        /// The Record tooltip reads "Отменить запись" when an entry already exists and "Записать"
        /// otherwise, matching the two paths of RecordButton_Click. The report is refreshed for
        /// every selection.
        /// </summary>
        private void SelectedObjectChanged()
        {

            if (SelectedObject is ROUTE_TO_DIAGNOSTICS || SelectedObject is ROUTE_TO_DOCTOR_INSPECTION)
            {
                RecordButton.Visible = true;
                RepeatButton.Visible = true;
                if (CheckEntryAmbulance((PRESCRIPTION_RECORD)SelectedObject))
                    ToolTip.SetToolTip(RecordButton, "Отменить запись");
                else
                    ToolTip.SetToolTip(RecordButton, "Записать");
            }
            else
                RepeatButton.Visible = RecordButton.Visible = false;

            TryGetAndShowHTML();
        }

        /// <summary>
        /// A double-click opens the record's form in the "doctor" context on a clone of the row's
        /// object, and only when exactly one row is selected.
        /// </summary>
        private void RecipesListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var control = sender as ListView;
            if (control != null && control.SelectedItems.Count == 1)
            {
                var item = control.SelectedItems[0];
                var bo = item.Tag as BaseObject;
                if (bo != null)
                {
                    OpenFormProcess.Create(bo.Clone(), true, "doctor", null, null, true).Run();
                }
            }
        }

        /// <summary>
        /// Clears the routes selection with its handler detached, so the clear does not raise
        /// RoutesListView_SelectedIndexChanged and overwrite SelectedObject. The handler is then
        /// attached again, and the first selected recipe becomes the selection.
        /// </summary>
        private void RecipesListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            RoutesListView.SelectedIndexChanged -= this.RoutesListView_SelectedIndexChanged;
            RoutesListView.SelectedIndices.Clear();
            RoutesListView.SelectedIndexChanged += this.RoutesListView_SelectedIndexChanged;
            if (RecipesListView.SelectedIndices.Count > 0)
            {
                int index = RecipesListView.SelectedIndices[0];
                if (index != -1)
                {
                    SelectedObject = (BaseObject)RecipesListView.Items[index].Tag;
                    SelectedObjectChanged();
                }
            }
        }

        /// <summary>
        /// Same as the recipes handler in reverse: the recipes selection is cleared with its
        /// handler detached, then the first selected route becomes SelectedObject.
        /// </summary>
        private void RoutesListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            RecipesListView.SelectedIndexChanged -= this.RecipesListView_SelectedIndexChanged;
            RecipesListView.SelectedIndices.Clear();
            RecipesListView.SelectedIndexChanged += this.RecipesListView_SelectedIndexChanged;
            if (RoutesListView.SelectedIndices.Count > 0)
            {
                int index = RoutesListView.SelectedIndices[0];
                if (index != -1)
                {
                    SelectedObject = (BaseObject)RoutesListView.Items[index].Tag;
                    SelectedObjectChanged();
                }
            }
        }

        private void RoutesListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var control = sender as ListView;
            if (control != null && control.SelectedItems.Count == 1)
            {
                var item = control.SelectedItems[0];
                var bo = item.Tag as BaseObject;
                if (bo != null)
                {
                    OpenFormProcess.Create(bo.Clone(), true, "doctor", null, null, true).Run();
                }
            }
        }

        /// <summary>
        /// Only a certificate root node changes the selection. Prolongation, close and placeholder
        /// nodes are ignored, and the list-view selections are left as they are.
        /// </summary>
        private void ElnTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            var node = e.Node;
            if (node != null)
            {
                if (node.Tag is MEDICAL_CERTIFICATE us)
                {
                    SelectedObject = us;
                    SelectedObjectChanged();
                }
            }
        }

        /// <summary>
        /// Opens the certificate's form on a clone in the "doctor" context. Child nodes do not
        /// respond.
        /// </summary>
        private void ElnTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            var node = e.Node;
            if (node != null)
            {
                if (node.Tag is MEDICAL_CERTIFICATE us)
                {
                    OpenFormProcess.Create(us.Clone(), true, "doctor", null, null, true).Run();
                }
            }
        }

        /// <summary>
        /// Remembers the body's scroll offsets so that ShowHTML can restore them for the next
        /// report.
        /// </summary>
        private void WebBrowser_Document_Window_Scroll(object sender, HtmlElementEventArgs e)
        {
            HtmlDocument doc = ((HtmlWindow)sender).Document;
            if (doc != null && doc.Body != null)
            {
                scrollTop = doc.Body.ScrollTop;
                scrollLeft = doc.Body.ScrollLeft;
            }
        }

        /// <summary>
        /// Stores the checkbox state and reloads all lists, which also clears the report cache.
        /// </summary>
        private void OnlyCurrentPost_CheckedChanged(object sender, EventArgs e)
        {
            OnlyCurrentPost = OnlyCurrentPostCheckBox.Checked;
            GetData();
        }

        /// <summary>
        /// Acts only on a saved prescription record. The event's entries are fetched first. An
        /// existing ENTRY_TO_MEDSERVICE or ENTRY_TO_DOCTOR_INSPECTION starts the cancel path, and
        /// with no entry the booking path runs.
        /// </summary>
        private void RecordButton_Click(object sender, EventArgs e)
        {
            if (SelectedObject is PRESCRIPTION_RECORD assignment && !assignment.IsNew)
            {
                PRESCRIPTION_RECORD prescriptionRecord = assignment;
                PathsCollection paths = new PathsCollection();
                paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances));
                prescriptionRecord.FetchAttributes = paths;
                assignment.Fetch(false);
                // Both casts read the same attribute, so at most one of ea and ei is non-null.
                var ea = assignment.GetAttribute(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance)) as ENTRY_TO_MEDSERVICE;
                var ei = assignment.GetAttribute(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance)) as ENTRY_TO_DOCTOR_INSPECTION;
                if (ea != null || ei != null)
                {
                    if (DialogResult.OK != MessageBox.Show(this, "Отменить запись?", "Отмена записи",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                        return;

                    // Cancelling needs two confirmations: the OK/Cancel question and then a reason
                    // dialog. Closing either one stops here without changes.
                    using (DeleteReasonForm f = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry))
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        VCLib.Common.Process process = null;
                        // A medical-service entry is deleted with the reason text and reason type
                        // from the dialog. A doctor-inspection entry is deleted without them. Both
                        // pass the numeric argument 7.
                        if (ea != null)
                            process = PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(ea, true, 7, null, f.ReasonTextBox.Text, f.TypeDeleteReason);
                        else
                            process = PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(ei, false, 7);

                        //ниже метод для устранения возможности удаления записи на осмотр \ назначения связанные с картой вызова у пациента
                        process.SetParameterValue("NotDeleteAmbulanceRecord", true);

                        var output = process.Run();

                        // The process output is keyed by the process. Only an explicit true
                        // removes the entry from the event's list, but the record is saved and the
                        // lists reloaded either way.
                        if (output[process] != null && (bool)output[process])
                        { assignment.AmbulanceEvent.EntryAmbulances.GetRealList().Remove(ea != null ? (BaseObject)ea : ei); }

                        assignment.Save();
                        GetData();
                    }
                }
                else
                {
                    // Booking path: after confirmation, a record cancelled through CheckCancel
                    // cannot be booked.
                    if (DialogResult.OK != MessageBox.Show(this, "Записать на исследование/к врачу?", "Запись",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question)) return;

                    if (CheckCancel(assignment))
                    {
                        MessageBox.Show(this, "Направление отменено. Запись на исследование или к врачу невозможна.", "Запись",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (SelectedObject is ROUTE_TO_DIAGNOSTICS route)
                    {
                        // Only diagnostics bookings need a channel. With Context "diagnostics" the
                        // channel is 1, and an unknown context gives -1 and the warning.
                        var channel = GetChannel();
                        // Without a channel, booking stops after the warning.
                        if (channel == -1)
                        {
                            MessageBox.Show(this, String.Format("Не указан канал записи. Запись к врачу или в кабинет невозможна. Контекст: {0}.", Context), "Запись",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The entry is built on a clone of the route, in the clone's apartment.
                        // EntryPlace is 1 for Context "registry", 7 for "doctorform" and 0 for any
                        // other context. Example: Context "diagnostics" gives channel 1 and
                        // EntryPlace 0.
                        var newroute = route.Clone() as ROUTE_TO_DIAGNOSTICS;
                        ea = newroute.Apartment.GetInstance(ENTRY_TO_MEDSERVICE._Entity) as ENTRY_TO_MEDSERVICE;
                        ea.EntryPlace.Value = Context == "registry"
                            ? 1
                            : Context == "doctorform"
                                ? 7
                                : 0;
                        ea.AmbulanceEvent = newroute.AmbulanceEvent;
                        ea.AmbulanceRecord = newroute;
                        ea.AmbulanceRecord.Post = newroute.Post;
                        ea.MedicalService = (MEDICAL_SERVICE)newroute.Research;
                        // Only a successful registration changes data. The entry is added to the
                        // original route's apartment and to its event's entries, a ticket print is
                        // offered, the route is merged and saved, and the lists reload.
                        if (EntryAmbulanceForm.DoRegistry(ea, null, null, channel))
                        {
                            route.Apartment.Add(ea);
                            route.AmbulanceEvent.EntryAmbulances.GetRealList().Add(ea);
                            if (MessageBox.Show("Запись произведена, напечатать талон?", "Печать",
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // The cursor is restored in finally, so an exception while
                                // printing still leaves the previous cursor.
                                Cursor currentCursor = Cursor;
                                try
                                {
                                    Cursor = Cursors.WaitCursor;
                                    DiagnosticsClientModule.PrintRouteToDiagnostics(route);
                                }
                                finally
                                {
                                    Cursor = currentCursor;
                                }
                            }
                            ArmExtension.ArmSave(route, ArmExtension.ArmSaveMode.Merge);
                            GetData();
                        }
                    }
                    else if (SelectedObject is ROUTE_TO_DOCTOR_INSPECTION inspection)
                    {
                        // Doctor-inspection booking also works on a clone. It takes EntryType
                        // value 2 from the enum holder, always uses EntryPlace 7, and passes the
                        // speciality code, or null when no speciality is linked. No channel check
                        // applies here.
                        var newinspection = inspection.Clone() as ROUTE_TO_DOCTOR_INSPECTION;
                        ei = (ENTRY_TO_DOCTOR_INSPECTION)newinspection.Apartment.GetInstance(ENTRY_TO_DOCTOR_INSPECTION._Entity);

                        ei.EntryType = UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, BaseEnumHolder.Key)["EntryType", 2, null];
                        ei.AmbulanceEvent = newinspection.AmbulanceEvent;
                        ei.AmbulanceRecord = newinspection;
                        ei.AmbulanceRecord.Post = newinspection.Post;
                        ei.EntryPlace.Value = 7;
                        if (EntryAmbulanceForm.DoRegistry(ei, newinspection.Speciality?.Code.Value, null))
                        {
                            // After a successful registration the entry joins the original
                            // inspection's apartment and event, the stat ticket print is offered,
                            // and the inspection is merged and saved.
                            inspection.Apartment.Add(ei);
                            inspection.AmbulanceEvent.EntryAmbulances.GetRealList().Add(ei);
                            if (MessageBox.Show("Запись произведена, напечатать талон?", "Печать",
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                Cursor currentCursor = Cursor;
                                try
                                {
                                    Cursor = Cursors.WaitCursor;
                                    EntryAmbulanceForm.PrintStatTalon(ei, UIHelper.GetSchemaComponent(this).CI.Provider);
                                }
                                finally
                                {
                                    Cursor = currentCursor;
                                }
                            }
                            ArmExtension.ArmSave(inspection, ArmExtension.ArmSaveMode.Merge);
                            GetData();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new route dated CurrentDateTime and posted by CurrentPost, copying the
        /// selected diagnostics or doctor-inspection route. It takes the diagnosis from
        /// MedicalExamination and links it to that examination in both directions.
        /// </summary>
        private void RepeatButton_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK != MessageBox.Show(this, "Повторить назначение?", "Повторение назначения",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question)) return;

            // Without an examination nothing is created. The message uses the worker FIO fetched
            // in OnLoad.
            if (MedicalExamination == null)
            {
                MessageBox.Show(this, $"Не найден медицинский осмотр за {CurrentDateTime.Date} врача {CurrentPost.Worker.FIO.Value}",
                            "Повторение назначения", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (SelectedObject is ROUTE_TO_DIAGNOSTICS || SelectedObject is ROUTE_TO_DOCTOR_INSPECTION)
            {
                // Loads the attributes copied into the new route: record type, aid type, the
                // event's examinations and its ambulance card.
                PathsCollection selectedPaths = new PathsCollection();
                selectedPaths.Add(new Path(ROUTE_RECORD.sichRecType));
                selectedPaths.Add(new Path(ROUTE_RECORD.sichAidType));
                selectedPaths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminations));
                selectedPaths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
                SelectedObject.FetchAttributes = selectedPaths;
                SelectedObject.Fetch(false);
                if (SelectedObject is ROUTE_TO_DIAGNOSTICS)
                {
                    var saroute = SelectedObject as ROUTE_TO_DIAGNOSTICS;
                    saroute.FetchAttributes = new PathsCollection();
                    saroute.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase));
                    saroute.FetchAttributes.Add(new Path(PRESCRIPTION_RECORD.sichPriority));
                    saroute.FetchAttributes.Add(new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument));
                    saroute.FetchAttributes.Add(new Path(ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch));
                    saroute.FetchAttributes.Add(new Path(ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.siaTemplateContext));
                    saroute.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipPatientHivContingent));
                    saroute.Fetch(false);
                    // The diagnostics route is cloned, and the examination is resolved inside the
                    // clone's apartment. The new route, its relationships and the examination then
                    // belong to the same object set that ArmSave merges.
                    var route = SelectedObject.Clone() as ROUTE_TO_DIAGNOSTICS;
                    AMBULANCE_EVENT ae = route.AmbulanceEvent;
                    MEDICAL_EXAMINATION me = route.Apartment[MedicalExamination] as MEDICAL_EXAMINATION;
                    ROUTE_TO_DIAGNOSTICS newroute = route.Apartment.GetInstance(ROUTE_TO_DIAGNOSTICS._Entity) as ROUTE_TO_DIAGNOSTICS;
                    newroute.AmbulanceCard = ae.AmbulanceCard;
                    newroute.AmbulanceEvent = ae;
                    newroute.PatientBase = route.PatientBase;
                    newroute.Post = CurrentPost;
                    newroute.RequiredEntry.Value = false;
                    // The ticket gets only the date and the route date keeps the time. A
                    // CurrentDateTime of 14:20 gives a ticket at 00:00 of that day, which the list
                    // shows without a time.
                    newroute.TicketDateTime.Value = CurrentDateTime.Date;
                    newroute.RouteDate.Value = CurrentDateTime;
                    newroute.PostingDate.Value = CurrentDateTime;
                    newroute.Research = route.Research;
                    newroute.RecType.Value = route.RecType.Value;
                    newroute.AidType.Value = route.AidType.Value;
                    newroute.Priority.Value = route.Priority.Value;
                    newroute.PointExchangeClinicaldocument = route.PointExchangeClinicaldocument;
                    newroute.RoutingDivision = CurrentDivision;
                    // CurrentDivision must be set, with its branch, because both the routing
                    // division and the performer LPU come from it.
                    newroute.PerformerLpu = CurrentDivision.Branch.LpuMain;
                    newroute.Mkb.Value = MedicalExamination.Mkb.Value;
                    newroute.Diagnosis.Value = MedicalExamination.Diagnosis.Value;
                    newroute.PatientHivContingent = ae.PatientHivContingent;
                    // Each diagnostic research is copied as a new child, and the template context
                    // is copied only when it is not empty.
                    foreach (var research in route.DiagnosticResearchs)
                    {
                        DIAGNOSTIC_RESEARCHS dr = newroute.DiagnosticResearchs.AddNewChild() as DIAGNOSTIC_RESEARCHS;
                        dr.Research = research.Research;
                        if (!research.TemplateContext.IsEmpty)
                        {
                            dr.TemplateContext.Value = research.TemplateContext.Value;
                        }
                    }
                    try
                    {
                        // When an exchange point is set, the clinical document is sent first. If
                        // the result under "clClDocEvent" is not an IHE_CLINICALDOCUMENT_EVENT, an
                        // error is shown and the method returns before the route is attached, so
                        // nothing is saved.
                        if (newroute.PointExchangeClinicaldocument != null)
                        {
                            VCLib.Common.Process process = new VCLib.Common.Process("SendClinicalDocumentHandler", newroute);
                            process.SetParameterValue("sendRecipient", true);
                            if (!(process.Run()["clDocEvent"] is IHE_CLINICALDOCUMENT_EVENT))
                            {
                                MessageBox.Show("Направление на \"" + newroute.Research.Name.Value + "\" не отправлено в ЛИС." +
                                    $"\r\bСоздание направления запрещено", "Отправка в ЛИС", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        // The route is attached to the event, and relationships of type 1 are
                        // added both ways between the new route and the examination before the
                        // merge save.
                        route.AmbulanceEvent.AmbulanceRecords.AddChild(newroute);
                        MEDICAL_RECORD_RELATIONSHIP mrr = newroute.Relationships.AddNewChild() as MEDICAL_RECORD_RELATIONSHIP;
                        mrr.MedicalRecordLink = me;
                        mrr.RelationshipType.Value = 1;

                        MEDICAL_RECORD_RELATIONSHIP mrr2 = me.Relationships.AddNewChild() as MEDICAL_RECORD_RELATIONSHIP;
                        mrr2.MedicalRecordLink = newroute;
                        mrr2.RelationshipType.Value = 1;


                        ArmExtension.ArmSave(route, ArmExtension.ArmSaveMode.Merge);
                        GetData();
                    }
                    catch (Exception ex)
                    {
                        // Any exception from sending or saving is reported as a warning-level
                        // ClientInformationException naming the research.
                        ExceptionHandler.Catch(new ClientInformationException("Направление на \"" + newroute.Research.Name.Value +
                                                                               "\" Не удалось отправить электронную копию." +
                                                                               "\r\nПожалуйста сообщите об этом администратору системы", "Отправка в ЛИС", PriteTra.Common.UI.MessageBoxIcon.Warning, ex));
                    }
                }
                else
                {
                    // Doctor-inspection repeat: no clinical document is sent and no exception
                    // handler wraps the save. RequestSource is fetched on the selected route
                    // because it is copied into the new one.
                    var inspection = SelectedObject as ROUTE_TO_DOCTOR_INSPECTION;
                    if (inspection != null)
                    {
                        MEDICAL_EXAMINATION me = inspection.Apartment[MedicalExamination] as MEDICAL_EXAMINATION;
                        ROUTE_TO_DOCTOR_INSPECTION newinspection = inspection.Apartment.GetInstance(ROUTE_TO_DOCTOR_INSPECTION._Entity)
                            as ROUTE_TO_DOCTOR_INSPECTION;
                        ROUTE_TO_DOCTOR_INSPECTION sai = SelectedObject as ROUTE_TO_DOCTOR_INSPECTION;
                        PathsCollection saiPaths = new PathsCollection();
                        saiPaths.Add(new Path(ROUTE_TO_DOCTOR_INSPECTION.sichRequestSource));
                        sai.FetchAttributes = saiPaths;
                        sai.Fetch(false);
                        // The new inspection is attached to the event before its fields are set.
                        // The type-1 relationships with the examination are then added on both
                        // sides, as in the diagnostics branch.
                        inspection.AmbulanceEvent.AmbulanceRecords.AddChild(newinspection);
                        newinspection.AmbulanceCard = inspection.AmbulanceEvent.AmbulanceCard;

                        newinspection.Post = CurrentPost;
                        newinspection.RouteDate.Value = CurrentDateTime;

                        newinspection.PostingDate.Value = CurrentDateTime;
                        newinspection.TicketDateTime.Value = CurrentDateTime.Date;
                        newinspection.RecType.Value = inspection.RecType.Value;
                        newinspection.AidType.Value = inspection.AidType.Value;
                        newinspection.RouteType.Value = inspection.RouteType.Value;
                        newinspection.RequestSource.Value = sai.RequestSource.Value;
                        newinspection.Speciality = inspection.Speciality;
                        newinspection.PerformerLpu = CurrentDivision.Branch.LpuMain;
                        newinspection.RoutingDivision = CurrentDivision;
                        newinspection.Mkb.Value = MedicalExamination.Mkb.Value;
                        newinspection.Diagnosis.Value = MedicalExamination.Diagnosis.Value;
                        MEDICAL_RECORD_RELATIONSHIP mrr = newinspection.Relationships.AddNewChild() as MEDICAL_RECORD_RELATIONSHIP;
                        mrr.MedicalRecordLink = me;
                        mrr.RelationshipType.Value = 1;
                        MEDICAL_RECORD_RELATIONSHIP mrr2 = me.Relationships.AddNewChild() as MEDICAL_RECORD_RELATIONSHIP;
                        mrr2.MedicalRecordLink = newinspection;
                        mrr2.RelationshipType.Value = 1;

                        ArmExtension.ArmSave(inspection, ArmExtension.ArmSaveMode.Merge);
                        GetData();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes or cancels the selected medical record after confirmation. Recipes go through
        /// their cancel form. Other records require that the record's post worker is the current
        /// worker, or that no user is recorded, or that the user is the current one.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (SelectedObject != null && DialogResult.OK == MessageBox.Show(this, "Удалить запись?", "Удаление записи",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                if (SelectedObject is MEDICAL_RECORD med)
                {
                    RECIPE_BASE recipe = SelectedObject as RECIPE_BASE;
                    if (recipe != null)
                    {
                        // Recipes are cancelled through a form in the "CancelRecipeContext"
                        // context on a clone. The lists reload only when the form returns a
                        // result, and the method always returns here.
                        var process = OpenFormProcess.Create(recipe.Clone(), true, "CancelRecipeContext", null, null);

                        var result = process.Run();
                        if (result[process] != null)
                        {
                            GetData();
                        }
                        return;
                    }

                    var dr = med;
                    PathsCollection paths = new PathsCollection();
                    paths.Add(new Path(MEDICAL_RECORD.sipUsers));
                    paths.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker));
                    dr.FetchAttributes = paths;
                    med.Fetch(false);
                    if (med.Post.Worker.EqualsTo(CurrentPost.Worker) || med.Users == null || med.Users.EqualsTo(LocalConfiguration.CurrentUser))
                    {
                        // Diagnostics, doctor-inspection and repeated prescriptions take this
                        // path. The fetch loads the event's entries, services and records, plus
                        // the oncology protocol fields checked below.
                        if (SelectedObject is ROUTE_TO_DOCTOR_INSPECTION || SelectedObject is ROUTE_TO_DIAGNOSTICS || SelectedObject is REPEATED_PRESCRIPTION_RECORD)
                        {
                            PRESCRIPTION_RECORD sa = SelectedObject as PRESCRIPTION_RECORD;
                            PathsCollection pc = new PathsCollection();
                            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances));
                            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEventServices));
                            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords));
                            pc.Add(new Path(new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), ROUTE_TO_DIAGNOSTICS.silAddParamsBase,
                                new StepAs(ONK_ANATOMICAL_EXAMINATION_PROTOCOL._Entity), ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipOnkMovementCard,
                                ONK_MOVEMENT_CARD.sichDiseaseStage));
                            pc.Add(new Path(new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), ROUTE_TO_DIAGNOSTICS.silAddParamsBase,
                                new StepAs(ONK_ANATOMICAL_EXAMINATION_PROTOCOL._Entity),
                                ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sichExaminationState));
                            pc.Add(new Path(new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), ROUTE_TO_DIAGNOSTICS.silAddParamsBase,
                                new StepAs(ONK_ANATOMICAL_EXAMINATION_PROTOCOL._Entity),
                                ONK_ANATOMICAL_EXAMINATION_PROTOCOL.siaRouteRecordDate));
                            pc.Add(new Path(new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), ROUTE_TO_DIAGNOSTICS.silAddParamsBase,
                                new StepAs(ONK_ANATOMICAL_EXAMINATION_PROTOCOL._Entity),
                                ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipRoutePost));
                            sa.FetchAttributes = pc;
                            SelectedObject.Fetch(false);

                            // Если направлене из онкологии, надо проверять, возможно ли удаление
                            var route = SelectedObject as ROUTE_TO_DIAGNOSTICS;
                            if (route != null)
                            {
                                ONK_ANATOMICAL_EXAMINATION_PROTOCOL protocol = route.AddParamsBase as ONK_ANATOMICAL_EXAMINATION_PROTOCOL;
                                if (protocol != null)
                                {
                                    // Deletion of an oncology-linked route is allowed only when
                                    // all of these hold. The disease stage is not 3, and a stage
                                    // of 2 needs a route record date equal to CurrentDateTime's
                                    // date. CurrentPost is set, the examination state is 0, and
                                    // the protocol's route post equals CurrentPost. Example: stage
                                    // 2 with a route record date of the previous day is refused.
                                    bool canDelete = protocol.OnkMovementCard.DiseaseStage.Value != 3
                                        && (protocol.OnkMovementCard.DiseaseStage.Value != 2 || protocol.RouteRecordDate.Value.Date == CurrentDateTime.Date)
                                        && CurrentPost != null && protocol.ExaminationState.Value == 0
                                        && BaseObject.Equals(protocol.RoutePost, CurrentPost);
                                    if (!canDelete)
                                    {
                                        MessageBox.Show("Невозможно удалить направление.\nМаршрутная карта закрыта, материал включен в работу или направление создано другим пользователем.",
                                            "Удаление направления", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return;
                                    }
                                }
                            }
                            // Service relations of type 1 are checked through the first one only.
                            // When it is unpaid, OK removes all service relationships and removes
                            // those services from the event. Declining skips only this removal,
                            // and deletion continues.
                            List<EVENT_SERVICE> es = med.GetServiceRelationByType(1);
                            if (es.Count > 0 && !(bool)es[0].GetAttribute(EVENT_SERVICE.siaIsPaidService))
                                if (MessageBox.Show("Направление имеет неоплаченный заказ на услугу." + "Удалить?", "Запрос на удаление",
                                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    med.ServiceRelationShips.RemoveAll();
                                    foreach (var e1 in es)
                                    {
                                        sa.AmbulanceEvent.EventServices.Remove(e1);
                                    }
                                }

                            var routeToDir = SelectedObject as ROUTE_TO_DIAGNOSTICS;
                            var routeToInspection = SelectedObject as ROUTE_TO_DOCTOR_INSPECTION;
                            // For a saved diagnostics route, a DIAGNOSTICS_RESULTS relation blocks
                            // deletion. Otherwise the entry is removed with deleteEntry(false).
                            // Existing CANCEL_DIAGNOSTICS links are reopened in forms, and any
                            // that changed are merged back. When none exist, a new cancel record
                            // is created.
                            if (routeToDir != null)
                            {
                                if (!routeToDir.IsNew)
                                {
                                    //Поскольку не can delete не вернул значения, можно проверить только удаление. 
                                    // (должна быть возможностьт контроля завершенности метода)
                                    var relations = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<DIAGNOSTICS_RESULTS>(
                                        routeToDir.Relationships);
                                    if (relations != null && relations.Count > 0)
                                    {
                                        MessageBox.Show(
                                            "Направление содержит результат, удаление запрещено!", "Удаление", MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                                        return;
                                    }
                                    DoctorInspectCardFormNew.deleteEntry(routeToDir, false);
                                    relations = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_DIAGNOSTICS>(
                                        routeToDir.Relationships);
                                    if (relations != null && relations.Count > 0)
                                    {
                                        // Если надо сохранить объект CANCEL_DIAGNOSTICS - сохранем.
                                        List<BaseObject> modifiedBO = new List<BaseObject>();
                                        // Each linked cancel record is opened on a clone of its
                                        // relationship. Only relationships whose record came back
                                        // modified are collected for the merge.
                                        foreach (MEDICAL_RECORD_RELATIONSHIP mrr in relations)
                                        {
                                            var cMrr = (MEDICAL_RECORD_RELATIONSHIP)mrr.Clone();
                                            var recordLink = OpenFormProcess.Run(cMrr.MedicalRecordLink, true, Context, this,
                                                new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink)) as BaseObject;
                                            if (recordLink != null && recordLink.IsModified())
                                                modifiedBO.Add(cMrr);
                                        }
                                        if (modifiedBO.Count > 0)
                                        {
                                            //Создание объектов происходит на клиенте, поэтому обрабатываем его одн
                                            foreach (MEDICAL_RECORD_RELATIONSHIP mrr in modifiedBO)
                                            {
                                                routeToDir.MergeFrom(mrr.MedicalRecord, MergeOverwriteMode.Overwrite);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        routeToDir.CreateCancelToDiagnostics(Context, this);
                                    }
                                }
                                else
                                {
                                    // For a new route, the entry is removed with deleteEntry(true)
                                    // only when creating the cancel record succeeded.
                                    if (routeToDir.CreateCancelToDiagnostics(Context, this))
                                        DoctorInspectCardFormNew.deleteEntry(routeToDir, true);
                                }
                                ArmExtension.ArmSave(routeToDir, ArmExtension.ArmSaveMode.Merge);
                                GetData();
                            }
                            else if (routeToInspection != null)
                            {
                                // Saved doctor inspection: the entry is removed with
                                // deleteEntry(false), then a related record of type 2 stops the
                                // deletion. Existing CANCEL_ROUTE links are reopened and merged
                                // back when modified, and when there are none a cancel record is
                                // created.
                                if (!routeToInspection.IsNew)
                                {
                                    //Поскольку не can delete не вернул значения, можно проверить только удаление. 
                                    // (должна быть возможностьт контроля завершенности метода)
                                    DoctorInspectCardFormNew.deleteEntry(routeToInspection, false);

                                    if (routeToInspection.GetRelationMedicalRecord<MEDICAL_RECORD>(2) != null)
                                    {
                                        MessageBox.Show(
                                            "Направление содержит результат, удаление запрещено!", "Удаление", MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                                        return;
                                    }

                                    var relations = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_ROUTE>(
                                        routeToInspection.Relationships);
                                    if (relations != null && relations.Count > 0)
                                    {
                                        // Если надо сохранить объект CANCEL_ROUTE - сохранем.
                                        List<BaseObject> modifiedBO = new List<BaseObject>();
                                        foreach (MEDICAL_RECORD_RELATIONSHIP mrr in relations)
                                        {
                                            var cMrr = (MEDICAL_RECORD_RELATIONSHIP)mrr.Clone();
                                            var recordLink = OpenFormProcess.Run(cMrr.MedicalRecordLink, true, Context, this,
                                                new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink)) as BaseObject;
                                            if (recordLink != null && recordLink.IsModified())
                                                modifiedBO.Add(cMrr);
                                        }
                                        if (modifiedBO.Count > 0)
                                        {
                                            //Создание объектов происходит на клиенте, поэтому обрабатываем его одн
                                            foreach (MEDICAL_RECORD_RELATIONSHIP mrr in modifiedBO)
                                            {
                                                routeToInspection.MergeFrom(mrr.MedicalRecord, MergeOverwriteMode.Overwrite);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        routeToInspection.CreateCancelToInspection(Context, this);
                                    }

                                }
                                else
                                {
                                    // For a new inspection, the entry is removed only when
                                    // creating the cancel record succeeded. In both cases the
                                    // inspection is then merged, saved and the lists reloaded.
                                    if (routeToInspection.CreateCancelToInspection(Context, this))
                                        DoctorInspectCardFormNew.deleteEntry(routeToInspection, true);
                                }
                                ArmExtension.ArmSave(routeToInspection, ArmExtension.ArmSaveMode.Merge);
                                GetData();
                            }
                            else
                            {
                                // Repeated prescriptions end here: the entry is removed with
                                // deleteEntry(true) and the lists reload, with no ArmSave call.
                                DoctorInspectCardFormNew.deleteEntry((AMBULANCE_CARD_RECORD)SelectedObject, true);
                                GetData();
                            }
                        }
                        else
                        if (SelectedObject is HOSPITALIZATION_REFERRAL htRef)
                        {
                            HOSPITALIZATION_REFERRAL sa = SelectedObject as HOSPITALIZATION_REFERRAL;
                            PathsCollection pc = new PathsCollection();
                            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicEntryAmbulances));
                            sa.FetchAttributes = pc;
                            SelectedObject.Fetch(false);
                            // A referral that already has a cancel record opens that record in a
                            // form on a clone. The clone is merged back only when the form returns
                            // a record that is still new.
                            if (htRef.CancelHospitalizationReferral != null)

                            {
                                CANCEL_HOSPITALIZATION_REFERRAL cs = htRef.CancelHospitalizationReferral.Clone() as CANCEL_HOSPITALIZATION_REFERRAL;

                                var pHtRef = OpenFormProcess.Create(cs, true, null, this, new Path(HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral));
                                var rHtRef = pHtRef.Run()[pHtRef] as CANCEL_HOSPITALIZATION_REFERRAL;
                                if (rHtRef != null && rHtRef.IsNew)
                                {
                                    htRef.CancelHospitalizationReferral.MergeFrom(cs, MergeOverwriteMode.Overwrite);
                                }
                            }
                            else
                            {
                                // Otherwise a cancel record is created on a clone of the referral,
                                // with CancellationSource 2 and the current user. Nothing is
                                // merged or saved unless the form returns a record.
                                var htref = (SelectedObject as HOSPITALIZATION_REFERRAL).Clone() as HOSPITALIZATION_REFERRAL;
                                var sycarcd = htref.Apartment.GetInstance(CANCEL_HOSPITALIZATION_REFERRAL._Entity) as CANCEL_HOSPITALIZATION_REFERRAL;
                                htref.CancelHospitalizationReferral = sycarcd;
                                sycarcd.HospitalizationReferral = htref;
                                sycarcd.CancellationSource.Value = 2;
                                sycarcd.Users = LocalConfiguration.CurrentUser;
                                var pHtRef = OpenFormProcess.Create(sycarcd, true, null, this, null);
                                var rHtRef = pHtRef.Run()[pHtRef] as CANCEL_HOSPITALIZATION_REFERRAL;
                                if (rHtRef != null)
                                {
                                    // Once cancelled, the referral receives the clone's data and
                                    // CancelFlag 2. The matching pre-entry is looked up and
                                    // deleted, AdditionalInfo is set, and the referral is merged
                                    // and saved.
                                    htRef.MergeFrom(htref, MergeOverwriteMode.Overwrite);
                                    htRef.CancelFlag.Value = 2;

                                    var t = new Query(ENTRY_PRE._Entity);
                                    var f = new Criteria();
                                    // The pre-entry date is the hospitalisation date, or the
                                    // posting date when that is not set. The patient name has the
                                    // form "<FIO> <referral number>". Top = 1 takes at most one
                                    // entry.
                                    if (htRef.HospitalisationDate.IsNull)
                                        f.Add(new Criterion(ENTRY_BASE.siaEntryDate, new ConstOperand(htRef.PostingDate.Value)));
                                    else
                                        f.Add(new Criterion(ENTRY_BASE.siaEntryDate, new ConstOperand(htRef.HospitalisationDate.Value)));
                                    f.Add(new Criterion(ENTRY_PRE.siaPatientName, new ConstOperand(AmbulanceEvent.AmbulanceCard.Patient.cFIO + " " + htRef.ReferralNumber.Value)));
                                    t.Condition = f;
                                    t.ReturnAttributes.Add(new Path(ENTRY_BASE.sipResource, BaseObject.SSDisplayName));
                                    t.ReturnAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.siaTicketTime));
                                    t.ReturnAttributes.Add(new Path(ENTRY_BASE.siaEntryDate));
                                    t.Top = 1;
                                    var he = t.Run();
                                    if (he.Count > 0)
                                    {
                                        var e1 = he[0] as ENTRY_PRE;
                                        var process = PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(e1, true, 7);

                                        //ниже метод для устранения возможности удаления записи на осмотр \ назначения связанные с картой вызова у пациента
                                        process.SetParameterValue("NotDeleteAmbulanceRecord", true);
                                        var output = process.Run();

                                        // As in RecordButton_Click, only an explicit true from the
                                        // delete process removes the entry from the event's list.
                                        if (output[process] != null && (bool)output[process])
                                        { htRef.AmbulanceEvent.EntryAmbulances.GetRealList().Remove(e1); }
                                    }
                                    htRef.AdditionalInfo.Value = "Направление на госпитализацию отменено";

                                    ArmExtension.ArmSave(htRef, ArmExtension.ArmSaveMode.Merge);
                                    GetData();
                                }
                            }
                        }

                        else
                        {
                            // Any other medical record, such as a commission referral or a
                            // certificate, is deleted directly and the lists reload.
                            SelectedObject.Delete();
                            GetData();
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "Удаление невозможно. Запись создана другим пользователем", "Удаление записи", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// Opens the browser's print preview for the report currently shown.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            WebBrowser.ShowPrintPreviewDialog();
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip, before the base class disposes
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. The header label sits above a split container.
        /// Its left side holds the routes list on top, the recipes list and certificate tree below,
        /// and the post filter checkbox at the bottom. Its right side holds the button strip over
        /// the web browser that shows reports.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.IBLabel = new Label();
            this.RouteSplitContainer = new SplitContainer();
            this.panel2 = new Panel();
            this.OnlyCurrentPostCheckBox = new DbcWinUICheckBox();
            this.splitContainer1 = new SplitContainer();
            this.groupBox4 = new GroupBox();
            this.RoutesListView = new ScallableListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.groupBox2 = new GroupBox();
            this.ElnTreeView = new TreeView();
            this.groupBox1 = new GroupBox();
            this.RecipesListView = new ScallableListView();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader8 = new ColumnHeader();
            this.columnHeader9 = new ColumnHeader();
            this.vcPageControl1 = new VCPageControl();
            this.Mainpanel = new VCPage();
            this.WebBrowser = new WebBrowser();
            this.panel1 = new Panel();
            this.RecordButton = new WinUIButton();
            this.RepeatButton = new WinUIButton();
            this.DeleteButton = new WinUIButton();
            this.PrintButton = new WinUIButton();
            this.ToolTip = new ToolTip(this.components);
            this.RouteSplitContainer.Panel1.SuspendLayout();
            this.RouteSplitContainer.Panel2.SuspendLayout();
            this.RouteSplitContainer.SuspendLayout();
            this.panel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.vcPageControl1.SuspendLayout();
            this.Mainpanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // IBLabel
            // 
            this.IBLabel.AutoSize = true;
            this.IBLabel.Font = new Font("Segoe UI Semibold", 18F, FontStyle.Regular, GraphicsUnit.Point);
            this.IBLabel.ForeColor = Color.FromArgb(168, 67, 41);
            this.IBLabel.Location = new Point(18, 11);
            this.IBLabel.Name = "IBLabel";
            this.IBLabel.Size = new Size(125, 32);
            this.IBLabel.TabIndex = 3;
            this.IBLabel.Text = "ИБ - ФИО";
            // 
            // RouteSplitContainer
            // 
            this.RouteSplitContainer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.RouteSplitContainer.BorderStyle = BorderStyle.FixedSingle;
            this.RouteSplitContainer.FixedPanel = FixedPanel.Panel1;
            this.RouteSplitContainer.Location = new Point(14, 48);
            this.RouteSplitContainer.Name = "RouteSplitContainer";
            this.RouteSplitContainer.Panel1.BackColor = Color.FromArgb(249, 232, 222);
            this.RouteSplitContainer.Panel1.Controls.Add(this.panel2);
            this.RouteSplitContainer.Panel1.Controls.Add(this.splitContainer1);
            this.RouteSplitContainer.Panel1MinSize = 570;
            this.RouteSplitContainer.Panel2.BackColor = Color.White;
            this.RouteSplitContainer.Panel2.Controls.Add(this.vcPageControl1);
            this.RouteSplitContainer.Size = new Size(1379, 493);
            this.RouteSplitContainer.SplitterDistance = 881;
            this.RouteSplitContainer.SplitterWidth = 10;
            this.RouteSplitContainer.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.OnlyCurrentPostCheckBox);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 464);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(879, 27);
            this.panel2.TabIndex = 10;
            // 
            // OnlyCurrentPostCheckBox
            // 
            this.OnlyCurrentPostCheckBox.AccentColor = Color.FromArgb(0, 95, 184);
            this.OnlyCurrentPostCheckBox.AccentHoverColor = Color.FromArgb(26, 110, 190);
            this.OnlyCurrentPostCheckBox.BackColor = Color.White;
            this.OnlyCurrentPostCheckBox.Dock = DockStyle.Right;
            this.OnlyCurrentPostCheckBox.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point);
            this.OnlyCurrentPostCheckBox.Location = new Point(695, 0);
            this.OnlyCurrentPostCheckBox.Name = "OnlyCurrentPostCheckBox";
            this.OnlyCurrentPostCheckBox.Size = new Size(184, 27);
            this.OnlyCurrentPostCheckBox.TabIndex = 9;
            this.OnlyCurrentPostCheckBox.Text = "Только мои назначения";
            this.OnlyCurrentPostCheckBox.TextAlign = ContentAlignment.MiddleCenter;
            this.OnlyCurrentPostCheckBox.UseVisualStyleBackColor = false;
            this.OnlyCurrentPostCheckBox.CheckedChanged += new EventHandler(this.OnlyCurrentPost_CheckedChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new Size(879, 461);
            this.splitContainer1.SplitterDistance = 197;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.RoutesListView);
            this.groupBox4.Dock = DockStyle.Fill;
            this.groupBox4.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            this.groupBox4.Location = new Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(879, 197);
            this.groupBox4.TabIndex = 141;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Направления";
            // 
            // RoutesListView
            // 
            this.RoutesListView.BorderStyle = BorderStyle.FixedSingle;
            this.RoutesListView.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.RoutesListView.Dock = DockStyle.Fill;
            this.RoutesListView.EditorMode = false;
            this.RoutesListView.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.RoutesListView.FullRowSelect = true;
            this.RoutesListView.GridLines = true;
            this.RoutesListView.GroupItemByColor = false;
            this.RoutesListView.HideSelection = false;
            this.RoutesListView.Location = new Point(3, 21);
            this.RoutesListView.MultiSelect = false;
            this.RoutesListView.Name = "RoutesListView";
            this.RoutesListView.OwnerDraw = true;
            this.RoutesListView.ShowItemToolTips = true;
            this.RoutesListView.Size = new Size(873, 173);
            this.RoutesListView.TabIndex = 0;
            this.RoutesListView.UseCompatibleStateImageBehavior = false;
            this.RoutesListView.View = View.Details;
            this.RoutesListView.SelectedIndexChanged += new EventHandler(this.RoutesListView_SelectedIndexChanged);
            this.RoutesListView.MouseDoubleClick += new MouseEventHandler(this.RoutesListView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата назначения";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата события";
            this.columnHeader2.TextAlign = HorizontalAlignment.Center;
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.TextAlign = HorizontalAlignment.Center;
            this.columnHeader3.Width = 355;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Статус";
            this.columnHeader4.TextAlign = HorizontalAlignment.Center;
            this.columnHeader4.Width = 200;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ElnTreeView);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            this.groupBox2.Location = new Point(0, 138);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(879, 122);
            this.groupBox2.TabIndex = 142;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ЭЛН";
            // 
            // ElnTreeView
            // 
            this.ElnTreeView.BorderStyle = BorderStyle.None;
            this.ElnTreeView.Dock = DockStyle.Fill;
            this.ElnTreeView.Location = new Point(3, 21);
            this.ElnTreeView.Name = "ElnTreeView";
            this.ElnTreeView.Size = new Size(873, 98);
            this.ElnTreeView.TabIndex = 3;
            this.ElnTreeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.ElnTreeView_NodeMouseClick);
            this.ElnTreeView.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.ElnTreeView_NodeMouseDoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RecipesListView);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(879, 138);
            this.groupBox1.TabIndex = 141;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Рецепты";
            // 
            // RecipesListView
            // 
            this.RecipesListView.BorderStyle = BorderStyle.FixedSingle;
            this.RecipesListView.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.RecipesListView.Dock = DockStyle.Fill;
            this.RecipesListView.EditorMode = false;
            this.RecipesListView.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.RecipesListView.FullRowSelect = true;
            this.RecipesListView.GridLines = true;
            this.RecipesListView.GroupItemByColor = false;
            this.RecipesListView.HideSelection = false;
            this.RecipesListView.Location = new Point(3, 21);
            this.RecipesListView.MultiSelect = false;
            this.RecipesListView.Name = "RecipesListView";
            this.RecipesListView.OwnerDraw = true;
            this.RecipesListView.ShowItemToolTips = true;
            this.RecipesListView.Size = new Size(873, 114);
            this.RecipesListView.TabIndex = 0;
            this.RecipesListView.UseCompatibleStateImageBehavior = false;
            this.RecipesListView.View = View.Details;
            this.RecipesListView.SelectedIndexChanged += new EventHandler(this.RecipesListView_SelectedIndexChanged);
            this.RecipesListView.MouseDoubleClick += new MouseEventHandler(this.RecipesListView_MouseDoubleClick);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Дата назначения";
            this.columnHeader7.Width = 150;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Наименование";
            this.columnHeader8.TextAlign = HorizontalAlignment.Center;
            this.columnHeader8.Width = 450;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Статус";
            this.columnHeader9.TextAlign = HorizontalAlignment.Center;
            this.columnHeader9.Width = 150;
            // 
            // vcPageControl1
            // 
            this.vcPageControl1.Controls.Add(this.Mainpanel);
            this.vcPageControl1.Dock = DockStyle.Fill;
            this.vcPageControl1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.vcPageControl1.Location = new Point(0, 0);
            this.vcPageControl1.Name = "vcPageControl1";
            this.vcPageControl1.Pages.AddRange(new VCPage[] {
            this.Mainpanel});
            this.vcPageControl1.Size = new Size(486, 491);
            this.vcPageControl1.TabIndex = 5;
            this.vcPageControl1.VCPage = this.Mainpanel;
            // 
            // Mainpanel
            // 
            this.Mainpanel.Controls.Add(this.WebBrowser);
            this.Mainpanel.Controls.Add(this.panel1);
            this.Mainpanel.Dock = DockStyle.Fill;
            this.Mainpanel.Location = new Point(0, 0);
            this.Mainpanel.Name = "Mainpanel";
            this.Mainpanel.Size = new Size(486, 491);
            this.Mainpanel.TabIndex = 0;
            // 
            // WebBrowser
            // 
            this.WebBrowser.Dock = DockStyle.Fill;
            this.WebBrowser.Location = new Point(0, 24);
            this.WebBrowser.MinimumSize = new Size(20, 20);
            this.WebBrowser.Name = "WebBrowser";
            this.WebBrowser.Size = new Size(486, 467);
            this.WebBrowser.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.RecordButton);
            this.panel1.Controls.Add(this.RepeatButton);
            this.panel1.Controls.Add(this.DeleteButton);
            this.panel1.Controls.Add(this.PrintButton);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(486, 24);
            this.panel1.TabIndex = 0;
            // 
            // RecordButton
            // 
            this.RecordButton.ActionBackColor = Color.FromArgb(239, 211, 200);
            this.RecordButton.ActionBorderColor = Color.FromArgb(239, 211, 200);
            this.RecordButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.RecordButton.BackColor = Color.White;
            this.RecordButton.BackgroundImage = Properties.Resources.Записать;
            this.RecordButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.RecordButton.Border = true;
            this.RecordButton.BorderColor = Color.White;
            this.RecordButton.BorderSize = 1F;
            this.RecordButton.DisabledBackColor = Color.FromArgb(250, 250, 250);
            this.RecordButton.DisabledBorderColor = Color.FromArgb(237, 237, 237);
            this.RecordButton.DisabledForeColor = Color.FromArgb(160, 160, 160);
            this.RecordButton.FocusedBorder = false;
            this.RecordButton.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point);
            this.RecordButton.ForeColor = Color.FromArgb(32, 31, 30);
            this.RecordButton.Location = new Point(349, -1);
            this.RecordButton.Margin = new Padding(0);
            this.RecordButton.Name = "RecordButton";
            this.RecordButton.Radius = 5;
            this.RecordButton.Size = new Size(27, 27);
            this.RecordButton.TabIndex = 8;
            this.ToolTip.SetToolTip(this.RecordButton, "Записать");
            this.RecordButton.UseVisualStyleBackColor = false;
            this.RecordButton.Click += new EventHandler(this.RecordButton_Click);
            // 
            // RepeatButton
            // 
            this.RepeatButton.ActionBackColor = Color.FromArgb(239, 211, 200);
            this.RepeatButton.ActionBorderColor = Color.FromArgb(239, 211, 200);
            this.RepeatButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.RepeatButton.BackColor = Color.White;
            this.RepeatButton.BackgroundImage = Properties.Resources.Повторить;
            this.RepeatButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.RepeatButton.Border = true;
            this.RepeatButton.BorderColor = Color.White;
            this.RepeatButton.BorderSize = 1F;
            this.RepeatButton.DisabledBackColor = Color.FromArgb(250, 250, 250);
            this.RepeatButton.DisabledBorderColor = Color.FromArgb(237, 237, 237);
            this.RepeatButton.DisabledForeColor = Color.FromArgb(160, 160, 160);
            this.RepeatButton.FocusedBorder = false;
            this.RepeatButton.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point);
            this.RepeatButton.ForeColor = Color.FromArgb(32, 31, 30);
            this.RepeatButton.Location = new Point(385, -1);
            this.RepeatButton.Margin = new Padding(0);
            this.RepeatButton.Name = "RepeatButton";
            this.RepeatButton.Radius = 5;
            this.RepeatButton.Size = new Size(27, 27);
            this.RepeatButton.TabIndex = 7;
            this.ToolTip.SetToolTip(this.RepeatButton, "Повторить");
            this.RepeatButton.UseVisualStyleBackColor = false;
            this.RepeatButton.Click += new EventHandler(this.RepeatButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.ActionBackColor = Color.FromArgb(239, 211, 200);
            this.DeleteButton.ActionBorderColor = Color.FromArgb(239, 211, 200);
            this.DeleteButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.DeleteButton.BackColor = Color.White;
            this.DeleteButton.BackgroundImage = Properties.Resources.Удалить;
            this.DeleteButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.DeleteButton.Border = true;
            this.DeleteButton.BorderColor = Color.White;
            this.DeleteButton.BorderSize = 1F;
            this.DeleteButton.DisabledBackColor = Color.FromArgb(250, 250, 250);
            this.DeleteButton.DisabledBorderColor = Color.FromArgb(237, 237, 237);
            this.DeleteButton.DisabledForeColor = Color.FromArgb(160, 160, 160);
            this.DeleteButton.FocusedBorder = false;
            this.DeleteButton.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point);
            this.DeleteButton.ForeColor = Color.FromArgb(32, 31, 30);
            this.DeleteButton.Location = new Point(421, -1);
            this.DeleteButton.Margin = new Padding(0);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Radius = 5;
            this.DeleteButton.Size = new Size(27, 27);
            this.DeleteButton.TabIndex = 6;
            this.ToolTip.SetToolTip(this.DeleteButton, "Отменить");
            this.DeleteButton.UseVisualStyleBackColor = false;
            this.DeleteButton.Click += new EventHandler(this.DeleteButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.ActionBackColor = Color.FromArgb(239, 211, 200);
            this.PrintButton.ActionBorderColor = Color.FromArgb(239, 211, 200);
            this.PrintButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.PrintButton.BackColor = Color.White;
            this.PrintButton.BackgroundImage = Properties.Resources.PrintWinUI;
            this.PrintButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.PrintButton.Border = true;
            this.PrintButton.BorderColor = Color.White;
            this.PrintButton.BorderSize = 1F;
            this.PrintButton.DisabledBackColor = Color.FromArgb(250, 250, 250);
            this.PrintButton.DisabledBorderColor = Color.FromArgb(237, 237, 237);
            this.PrintButton.DisabledForeColor = Color.FromArgb(160, 160, 160);
            this.PrintButton.FocusedBorder = false;
            this.PrintButton.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point);
            this.PrintButton.ForeColor = Color.FromArgb(32, 31, 30);
            this.PrintButton.Location = new Point(457, -1);
            this.PrintButton.Margin = new Padding(0);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Radius = 5;
            this.PrintButton.Size = new Size(27, 27);
            this.PrintButton.TabIndex = 5;
            this.ToolTip.SetToolTip(this.PrintButton, "Распечатать");
            this.PrintButton.UseVisualStyleBackColor = false;
            this.PrintButton.Click += new EventHandler(this.PrintButton_Click);
            // 
            // ToolTip
            // 
            this.ToolTip.AutomaticDelay = 250;
            this.ToolTip.BackColor = Color.White;
            // 
            // PolyclinicAppointmentsListForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(249, 232, 222);
            this.Controls.Add(this.RouteSplitContainer);
            this.Controls.Add(this.IBLabel);
            this.Margin = new Padding(4);
            this.MinimumSize = new Size(610, 556);
            this.Name = "PolyclinicAppointmentsList";
            this.Size = new Size(1407, 556);
            this.RouteSplitContainer.Panel1.ResumeLayout(false);
            this.RouteSplitContainer.Panel2.ResumeLayout(false);
            this.RouteSplitContainer.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.vcPageControl1.ResumeLayout(false);
            this.Mainpanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer-managed controls. Their event handlers are attached in InitializeComponent, and
        /// RoutesListView and RecipesListView also reattach each other's selection handlers at run
        /// time.
        /// </summary>
        private IContainer components;
        private Label IBLabel;
        private SplitContainer RouteSplitContainer;
        private ToolTip ToolTip;
        private VCPageControl vcPageControl1;
        private VCPage Mainpanel;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ScallableListView RoutesListView;
        private ScallableListView RecipesListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private TreeView ElnTreeView;
        private Panel panel1;
        private WinUIButton PrintButton;
        private WebBrowser WebBrowser;
        private DbcWinUICheckBox OnlyCurrentPostCheckBox;
        private WinUIButton RepeatButton;
        private WinUIButton DeleteButton;
        private WinUIButton RecordButton;
        private SplitContainer splitContainer1;
        private GroupBox groupBox4;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private Panel panel2;
    }
}
