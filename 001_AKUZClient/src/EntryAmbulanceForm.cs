/*
 * Shows one outpatient entry (the ENTRY_AMBULANCE found at DataObjectAtPath) in read-only fields
 * and lets the user book follow-ups from it, print its coupon, edit its linked record or move it
 * to another time. CustomInitControls binds the controls to data paths, and GetRequiredAttributes
 * lists the paths that RefreshData and the click handlers read. RefreshData sets which buttons are
 * enabled and fills the consultation type by evaluating caseType. The booking handlers build new
 * objects in their own Apartment and run the registry process through DoRegistry or
 * OpenFormProcess, then offer to print through PrintStatTalon. On success they refresh the owner
 * form.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Extensions.BaseObject;
using VCLib.Extensions.DateTime;
using VCLib.Extensions.DynamicBaseObject;
using VCLib.WinForms.Controls;
using AKUZ.Common;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace AKUZ.Client
{
    public partial class EntryAmbulanceForm : AKUZDataForm
    {
		/// <summary>
		/// Set only by the constructor and may be null. NewEntryButton_Click passes it to
		/// DoRegistry as lpuMain.
		/// </summary>
		private LPU_MAIN CurrentLpuMain;

		 #region Свойства формы

        /// <summary>
        /// Builds a new expression each time it is read, mapping the entry's object type to a
        /// label. A doctor inspection gives its entry type name. A medical service entry gives the
        /// service name when EventService is null, "платное" when it is set, and "Ошибка"
        /// otherwise. A repeat entry gives "повторное", either sick-call link type gives "на дому",
        /// and any other type gives null. RefreshData evaluates it, and GetRequiredAttributes
        /// collects its paths so the evaluation has the data it reads.
        /// </summary>
        internal static Case caseType
        {
            get
            {
                return new Case()
                    .If(PriteTra.Common.BaseObject.SSObjectTypeID == PriteTra.Common.BaseObject.GetObjectDescription(ENTRY_TO_DOCTOR_INSPECTION._Entity).Index,
                        new Path(new StepAs(ENTRY_TO_DOCTOR_INSPECTION._Entity), ENTRY_TO_DOCTOR_INSPECTION.sipEntryType, VCLib.Entities.ENUMS.siaName))
                    .If(PriteTra.Common.BaseObject.SSObjectTypeID == PriteTra.Common.BaseObject.GetObjectDescription(ENTRY_TO_MEDSERVICE._Entity).Index,
                        new Case()
                            .If(new Path(new StepAs(ENTRY_TO_MEDSERVICE._Entity), ENTRY_TO_MEDSERVICE.sipEventService) == new ConstOperand(null), new Path(new StepAs(ENTRY_TO_MEDSERVICE._Entity), ENTRY_TO_MEDSERVICE.sipMedicalService, MEDICAL_SERVICE.siaName))
                            .If(new Path(new StepAs(ENTRY_TO_MEDSERVICE._Entity), ENTRY_TO_MEDSERVICE.sipEventService) != new ConstOperand(null), "платное")
                            .Else("Ошибка"))
                    .If(PriteTra.Common.BaseObject.SSObjectTypeID == PriteTra.Common.BaseObject.GetObjectDescription(ENTRY_TO_DOCTOR_INSPECTION_RE._Entity).Index, "повторное")
                    .If(PriteTra.Common.BaseObject.SSObjectTypeID == PriteTra.Common.BaseObject.GetObjectDescription(SICK_CALL_ACCEPT_LINK._Entity).Index, "на дому")
					.If(PriteTra.Common.BaseObject.SSObjectTypeID == PriteTra.Common.BaseObject.GetObjectDescription(SICK_CALL_ACCEPT_LINK_ADD._Entity).Index, "на дому")
                        .Else(null);
            }
        }

        /// <summary>
        /// Casts DataObjectAtPath on every access, so a bound object of another type throws
        /// InvalidCastException here. A null object comes back as null.
        /// </summary>
        private ENTRY_AMBULANCE Entry
        {
            get { return (ENTRY_AMBULANCE)DataObjectAtPath; }
        }

        #endregion

        #region ФОРМА

		/// <summary>
		/// currentLpuMain is optional. It is kept only for the booking made by
		/// NewEntryButton_Click.
		/// </summary>
		public EntryAmbulanceForm(LPU_MAIN currentLpuMain = null)
        {
            this.InitializeComponent();
			this.CurrentLpuMain = currentLpuMain;
        }

        /// <summary>
        /// Each control gets its data path before Connect attaches it to the form. The text boxes
        /// show entry date, number, resource display name and entry place.
        /// </summary>
        protected override void CustomInitControls()
        {
            EntryDateTextBox.SetDataPath(ENTRY_BASE.siaEntryDate);
            Connect(EntryDateTextBox);

            NumberTextBox.SetDataPath(ENTRY_AMBULANCE.siaNumber);
            Connect(NumberTextBox);

            PostTextBox.SetDataPath(new Path(ENTRY_BASE.sipResource, BaseObject.SSDisplayName));
            Connect(PostTextBox);

            EntryPlaceTextBox.SetDataPath(new Path(ENTRY_BASE.sichEntryPlace));
            Connect(EntryPlaceTextBox);

            // The list reads the hospitalization referrals of the visit's ambulance event. The
            // four lexems below fill the four designer columns in order: referral date, LPU name,
            // bed structure name and hospital type display name.
            HospitalizationListView.SetDataPath(new Path(VISIT.sipAmbulanceEvent, AMBULANCE_EVENT.sicHospitalizationReferrals));
            LexemList lexemList = new LexemList();
            lexemList.Add(new Path(REFERRAL.siaReferralDate));
            lexemList.Add(new Path(REFERRAL.sipLpu, LPU_MAIN.siaName));
            lexemList.Add(new Path(HOSPITALIZATION_REFERRAL.sipStructureBed, STRUCTURE_BED.siaName));
            lexemList.Add(new Path(HOSPITALIZATION_REFERRAL.sipHospitalType, BaseObject.SSDisplayName));
            HospitalizationListView.Attributes = lexemList;
            Connect(HospitalizationListView);
        }

        /// <summary>
        /// Extends the base paths with everything the handlers and RefreshData dereference, so
        /// those reads find loaded data.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);

            // CloseDate decides whether RefreshData enables NewEntryButton. The card LPU is read
            // by IsClosed.
            pc.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.siaCloseDate));
            pc.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu));
            // The resource division is read when the entry's post becomes the routing division in
            // NewRouteToDiagnosticsButton_Click.
            pc.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision));
            // The examination date, movement, MKB code and diagnosis below are copied into a new
            // diagnostics route.
            pc.Add(new Path(ENTRY_AMBULANCE.sipMedicalExamination, MEDICAL_EXAMINATION.siaExaminationDate));
            pc.Add(new Path(ENTRY_AMBULANCE.sipMedicalExamination, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision));
            pc.Add(new Path(ENTRY_AMBULANCE.sipMedicalExamination, AMBULANCE_CARD_RECORD.sipMovement));
            pc.Add(new Path(ENTRY_AMBULANCE.sipMedicalExamination, MEDICAL_EXAMINATION.siaMkb));
            pc.Add(new Path(ENTRY_AMBULANCE.sipMedicalExamination, MEDICAL_EXAMINATION.siaDiagnosis));

            // The route record's resource division supplies RoutingDivision when that record's
            // resource is a POST.
            pc.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs(ROUTE_RECORD._Entity), PRESCRIPTION_RECORD.sipResource, RESOURCE.sipDivision));
            // Adds every path referenced by caseType, so Str.Evaluate in RefreshData can resolve
            // the consultation type.
            Utilities.CollectRequiredAttributes(caseType, pc);

            return pc;
        }

        /// <summary>
        /// Button state is set before base.RefreshData runs. When EntryProhibition is set, all
        /// three booking buttons are disabled. A medical service entry disables only the inspection
        /// and repeat buttons and leaves the diagnostics button as it was. For other entries,
        /// NewEntryButton is enabled only when the event exists and has no close date.
        /// NewEntryReButton follows it only in region 2 and otherwise keeps its previous state.
        /// </summary>
        public override void RefreshData()
        {
            if (RegistryClientModule.EntryProhibition)
            {
                NewEntryButton.Enabled = NewRouteToDiagnosticsButton.Enabled = NewEntryReButton.Enabled = false;
            }
            else
            {
                if (Entry is ENTRY_TO_MEDSERVICE)
                {
                    NewEntryButton.Enabled = NewEntryReButton.Enabled = false;
                }
                else
                {
                    NewEntryButton.Enabled = Entry.AmbulanceEvent != null && Entry.AmbulanceEvent.CloseDate.IsNull;
                    if (LocalConfiguration.LpuSettings.Region == 2)
                        NewEntryReButton.Enabled = NewEntryButton.Enabled;
                }
            }
            base.RefreshData();
            // Runs after base.RefreshData so the expression is evaluated on the refreshed entry. A
            // null result from the Else branch leaves the box empty.
            ConsultationTypeTextBox.Text = Str.Evaluate(Entry, null, caseType);

            // Hiding the button when there is no record keeps EditButton_Click from cloning a null
            // AmbulanceRecord.
            EditButton.Visible = Entry.AmbulanceRecord != null;
        }

        /// <summary>
        /// Every text box is read-only (ForceReadOnly or ReadOnly), so there is no user input to
        /// validate.
        /// </summary>
        public override bool IsValid()
        {
            return true;
        }

        protected override void Save()
        {
        }

        #endregion

        #region МЕТОДЫ

		/// <summary>
		/// Forwards to the full overload with no service id. Callers in this form pass channel 5.
		/// </summary>
		public static bool DoRegistry(ENTRY_BASE entry, string specialityCode, RegistryData[] evvevik, int? channel = null /*0 - по умолчанию, 1 - колл-центр, 2 - киоск */, BRANCH branch = null, LPU_MAIN lpuMain = null)
		{
			return DoRegistry(entry, specialityCode, null, evvevik, channel, branch, lpuMain);
		}
		/// <summary>
		/// Starts the OpenDoRegistryForm process for the entry and reports success when the process
		/// returns a non-null output for itself. A null EntryPlace defaults to 1 before the value
		/// is passed on.
		/// </summary>
		public static bool DoRegistry(ENTRY_BASE entry, string specialityCode, string serviceId, RegistryData[] evvevik, int? channel = null /*0 - по умолчанию, 1 - колл-центр, 2 - киоск */, BRANCH branch = null, LPU_MAIN lpuMain = null)
		{
			if (entry.EntryPlace.IsNull)
				entry.EntryPlace.Value = 1;

			Process process = new Process(BaseProcess.OpenDoRegistryForm, entry);
			process.SetDataValue(SPECIALITY._Entity, specialityCode);
            process.SetDataValue(MEDICAL_SERVICE._Entity, serviceId);
			process.SetDataValue(RESOURCE._Entity, evvevik);
			// A null branch falls back to the locally configured branch. lpuMain and serviceId are
			// passed even when null.
			process.SetDataValue(BRANCH._Entity, branch ?? LocalConfiguration.Branch);
			process.SetDataValue(LPU_MAIN._Entity, lpuMain);
			process.SetDataValue("EntryPlace", entry.EntryPlace.Value);
			// Channel is set only when given, so the process sees no value at all rather than a
			// null one.
			if (channel != null)
			{
				process.SetDataValue("Channel", channel);
			}
            
			return process.Run()[process] != null;
		}

        /// <summary>
        /// Chooses a print template by the entry's subtype and loads the attributes that choice
        /// reads before inspecting them. It then generates and opens the reports and stamps
        /// LastPrintTime. bo is the object printed, and printer, when set, overrides each report's
        /// own printer. Any subtype or service with no template returns early, and then nothing is
        /// printed or stamped.
        /// </summary>
        public static void PrintStatTalon(ENTRY_AMBULANCE entry, IComponentProvider componentProvider)
        {
            string templateName;
            BaseObject bo = entry;
            string printer = null;
            if (entry is ENTRY_TO_DOCTOR_INSPECTION)
            {
                var entryToDoctor = entry as ENTRY_TO_DOCTOR_INSPECTION;
                // The enum holder resolves the EntryType value 1 compared below.
                EnumHolder enumHolder = componentProvider.GetComponentInfo(BaseEnumHolder.Key).Get<EnumHolder>();
                
                //Грузим аттрибуты
                entryToDoctor.FetchAttributes = new PathsCollection();
                entryToDoctor.FetchAttributes.Add(ENTRY_TO_DOCTOR_INSPECTION.sipEntryType);
                entryToDoctor.FetchAttributes.Add(ENTRY_AMBULANCE.sipAmbulanceEvent);
                entryToDoctor.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipDivisionType, VCLib.Entities.ENUMS.siaName));
                // The ticket's place is fetched only when electronic queue coupons are on, because
                // only then is the indicator panel checked.
                if (RegistryClientModule.EQueueTalon)
                {
                    entryToDoctor.FetchAttributes.Add(new Path(ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaHasIndicatorPanel));
                }
                entryToDoctor.FetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sichCategory));
                // The fetch must happen before the checks below, which walk Ticket, Resource and
                // Division.
                entryToDoctor.Fetch(false);
                
                // A ticket whose place has an indicator panel gets a small coupon on the machine's
                // configured SmallTalonPrinter. Entry type 1 gives "SmallTalon", and any other
                // type gives "SmallTalon2".
                if (RegistryClientModule.EQueueTalon && entryToDoctor.Ticket != null && entryToDoctor.Ticket.WorkScheduleItem.Place != null && entryToDoctor.Ticket.WorkScheduleItem.Place.HasIndicatorPanel.Value)
                {
                    if (BaseObject.Equals(entryToDoctor.EntryType, enumHolder["EntryType", 1, null]))
                    {
                        templateName = "SmallTalon";
                        printer = VCLib.Client.UserInterface.MainForm.Form.GetMachineConfig("SmallTalonPrinter", typeof(string)) as string;
                    }
                    else
                    {
                        templateName = "SmallTalon2";
                        printer = VCLib.Client.UserInterface.MainForm.Form.GetMachineConfig("SmallTalonPrinter", typeof(string)) as string;
                    }
                   
                }
                else if (entryToDoctor.Resource.Division.Branch.Category.Value == 4)
                {
                    templateName = "StomatTalon";
                }
                else if (entryToDoctor.Resource.Division.DivisionType.Name.Value == "Женская консультация")
                {
                    templateName = "PregnantTalon";
                }
                else if (BaseObject.Equals(entryToDoctor.EntryType, enumHolder["EntryType", 1, null]))
                {
                    if (entryToDoctor.AmbulanceEvent is CONSCRIPT_CONSULTATION_EVENT)
                        templateName = "ConscriptTalon";
                    else
                        templateName = "StatTalon1";
                }
                else
                    templateName = "StatTalon2";
            }
            else if (entry is ENTRY_TO_DOCTOR_INSPECTION_RE || entry is ENTRY_TO_TELECONSULTATION)
            {
                // Repeat and teleconsultation entries follow the same indicator-panel rule,
                // choosing between "SmallTalon3" and "StatTalon3".
                if (RegistryClientModule.EQueueTalon)
                {
                    entry.FetchAttributes = new PathsCollection(new Path(ENTRY_BASE.silTicket, TICKET.sipWorkScheduleItem, WORK_SCHEDULE_ITEM.sipPlace, VISIT_PLACE.siaHasIndicatorPanel));
                    entry.Fetch(false);
                }
                if (RegistryClientModule.EQueueTalon && entry.Ticket != null && entry.Ticket.WorkScheduleItem.Place != null && entry.Ticket.WorkScheduleItem.Place.HasIndicatorPanel.Value)
                {
                    templateName = "SmallTalon3";
                    printer = VCLib.Client.UserInterface.MainForm.Form.GetMachineConfig("SmallTalonPrinter", typeof(string)) as string;
                }
                else
                    templateName = "StatTalon3";
            }
            else if (entry is SICK_CALL_ACCEPT_LINK)
            {
                templateName = "SickCallTalon";
            }
            else if (entry is ENTRY_DISPANSERISATION)
            {
                templateName = "StatTalon1";
            }
            else if (entry is ENTRY_TO_MEDSERVICE)
            {
                // Loads the service, the linked record and the research's direction print template
                // before choosing.
                ENTRY_TO_MEDSERVICE emp = (ENTRY_TO_MEDSERVICE)entry;
                emp.FetchAttributes = new PathsCollection();
                emp.FetchAttributes.Add(new Path(ENTRY_TO_MEDSERVICE.sipMedicalService));
                emp.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord));
                emp.FetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs(ROUTE_TO_DIAGNOSTICS._Entity), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipDirectionPrintTemplate));

                emp.Fetch(false);

                // A research with a linked record prints the record itself as
                // "DirectionToLaboratory". Without a record it prints "StatTalonRS" on the entry,
                // and a dentist service prints "StatTalonDS".
                if (emp.MedicalService is RESEARCH)
                {
                    if (emp.AmbulanceRecord != null)
                    {
                        templateName = "DirectionToLaboratory";
                        bo = emp.AmbulanceRecord;
                    }
                    else
                    {
                        templateName = "StatTalonRS";
                    }
                }
                else if (emp.MedicalService is DENTIST_SERVICE)
                {
                    templateName = "StatTalonDS";
                }
                else
                    return;
            }
            else
                return;

            ReportResults results;
            // The laboratory direction goes through DiagnosticsPrintProcess instead of the generic
            // report generator.
            if (templateName == "DirectionToLaboratory")
            {
                Process process = AKUZ.Processes.DiagnosticsPrintProcess.Create(bo);
                results = (ReportResults)process.Run()[process];
            }
            else
            {
                results = (ReportResults)VCLib.Client.Utils.GenerateReport(bo.GetTheSame(), templateName, true, false, false);
            }

            // Each result is opened in the configured print mode. The small-coupon printer, if
            // chosen, replaces the result's own printer.
            foreach (ReportResult reportResult in results)
            {
                VCLib.Client.Utils.OpenFile(reportResult, RegistryClientModule.ReportsPrintMode, false, printer ?? reportResult.Printer);
            }
            // The print time is written on the object returned by GetTheSame and saved, separately
            // from the form's own data.
            var te = entry.GetTheSame<ENTRY_AMBULANCE>();
            te.LastPrintTime.Value = LocalConfiguration.GetDateTime();
            te.Save();
        }

        #endregion API

        #region ОБРАБОТЧИКИ СОБЫТИЙ

        /// <summary>
        /// Books an internal consultation on the same ambulance event. Every related object is
        /// brought into the new entry's Apartment with GetTheSame before assignment. The new entry
        /// gets EntryType value 2 and entry place 1.
        /// </summary>
        private void NewEntryButton_Click(object sender, EventArgs e)
        {
            ENTRY_TO_DOCTOR_INSPECTION newEntry = (ENTRY_TO_DOCTOR_INSPECTION)((PriteTra.Common.BaseObject)PriteTra.Common.BaseObject.GetInstance(ENTRY_TO_DOCTOR_INSPECTION._Entity, true));
            newEntry.AmbulanceEvent = Entry.AmbulanceEvent.GetTheSame(newEntry.Apartment);
            EnumHolder holder = UIHelper.GetComponent<EnumHolder>(this, BaseEnumHolder.Key);
            newEntry.EntryType = holder["EntryType", 2, newEntry.Apartment];

            newEntry.EntryPlace.Value = 1;
           
            // When the current resource is a POST, a doctor-inspection route dated today is
            // attached for that post, with its division loaded. A non-post resource books without
            // a route.
            POST post = Entry.Resource as POST;
            if (post != null)
            {
                ROUTE_TO_DOCTOR_INSPECTION rts = (ROUTE_TO_DOCTOR_INSPECTION)newEntry.Apartment.GetInstance(ROUTE_TO_DOCTOR_INSPECTION._Entity, true);
                rts.RouteDate.Value = LocalConfiguration.GetDateTime().Date;
                rts.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                rts.AmbulanceEvent = newEntry.AmbulanceEvent;
                rts.Post = post.GetTheSame(new PathsCollection(new Path(RESOURCE.sipDivision)), rts.Apartment);
                newEntry.AmbulanceRecord = rts;

                newEntry.EntryPlace.Value = 1;
            }
           
            // This resolves to the overload without a service id: channel 5, default branch, and
            // this form's LPU.
            if (DoRegistry(newEntry, null, null, 5, null, this.CurrentLpuMain))
            {
                if (base.Owner != null) ((AKUZDataForm)base.Owner).DoRefresh();
                if (MessageBox.Show("Запись произведена, напечатать талон?", "Печать", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The wait cursor is restored in finally, so a failing print does not leave it
                    // showing.
                    Cursor oldCursor = Cursor;
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        PrintStatTalon(newEntry, UIHelper.GetSchemaComponent(this).CI.Provider);
                    }
                    finally
                    {
                        Cursor = oldCursor;
                    }
                }
            }
        }

        /// <summary>
        /// Books a repeat visit with the same event and resource through the modal registry form.
        /// </summary>
        private void NewEntryReButton_Click(object sender, EventArgs e)
        {
            ENTRY_TO_DOCTOR_INSPECTION_RE newEntryRE = (ENTRY_TO_DOCTOR_INSPECTION_RE)((PriteTra.Common.BaseObject)PriteTra.Common.BaseObject.GetInstance(ENTRY_TO_DOCTOR_INSPECTION_RE._Entity, true));
            newEntryRE.AmbulanceEvent = Entry.AmbulanceEvent.GetTheSame(newEntryRE.Apartment);
            newEntryRE.Resource = Entry.Resource.GetTheSame(newEntryRE.Apartment);
            // The variable is overwritten by the form's result. Success needs a non-null
            // ENTRY_TO_DOCTOR_INSPECTION_RE that is no longer new, so a cancelled or unsaved entry
            // skips the refresh and the print prompt.
            if ((newEntryRE = OpenFormProcess.OpenModal(newEntryRE, FormProcess.registry) as ENTRY_TO_DOCTOR_INSPECTION_RE) != null && !newEntryRE.IsNew)
            {
                if (base.Owner != null) ((AKUZDataForm)base.Owner).DoRefresh();
                if (MessageBox.Show(this,"Повторная запись произведена, напечатать талон?", "Печать", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Cursor oldCursor = Cursor;
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        PrintStatTalon(newEntryRE, UIHelper.GetSchemaComponent(this).CI.Provider);
                    }
                    finally
                    {
                        Cursor = oldCursor;
                    }
                }
            }
        }

        /// <summary>
        /// Reprints the coupon of the entry this form shows.
        /// </summary>
        private void vvv_Click(object sender, EventArgs e)
        {
            Cursor oldCursor = Cursor;
            try
            {
                Cursor = Cursors.WaitCursor;
                PrintStatTalon(Entry, UIHelper.GetSchemaComponent(this).CI.Provider);
            }
            finally
            {
                Cursor = oldCursor;
            }
        }

        private void EntryAmbulanceForm_Load(object sender, EventArgs e)
        {
            // Gives initial focus to the internal consultation button.
            NewEntryButton.Select();
        }

        /// <summary>
        /// Creates a diagnostics route on the current event and prefills it from the linked
        /// examination and the entry's post. It then opens the route form. When the route requires
        /// an entry, it also books a medical service entry for the research.
        /// </summary>
        private void NewRouteToDiagnosticsButton_Click(object sender, EventArgs e)
        {
            ROUTE_TO_DIAGNOSTICS route = (ROUTE_TO_DIAGNOSTICS)(PriteTra.Common.BaseObject.GetInstance(ROUTE_TO_DIAGNOSTICS._Entity, true)); 
            route.AmbulanceEvent = Entry.AmbulanceEvent.GetTheSame(route.Apartment);
            //Перенесем диагноз с карточки приема
            MEDICAL_EXAMINATION acr = Entry.MedicalExamination;
            // The diagnosis is carried over only from an examination whose event is not in a
            // closed month. When the examination date is set, it becomes both route and posting
            // date. Otherwise, and in every other case, the posting date is today and the route
            // date stays empty.
            if (acr != null && !IsClosed(acr))
            {
                if (!acr.ExaminationDate.IsNull)
                {
                    route.RouteDate.Value = acr.ExaminationDate.Value;
                    route.PostingDate.Value = acr.ExaminationDate.Value;
                }
                else
                {
                    route.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                }

                // Movement is copied only for emergency events.
                if (acr.AmbulanceEvent is EMERGENCY_EVENT && acr.Movement != null)
                {
                    route.Movement = acr.Movement.GetTheSame(route.Apartment);
                }

                if (!acr.Mkb.IsEmpty)
                {
                    route.Mkb.Value = acr.Mkb.Value;
                }

                if (!acr.Diagnosis.IsEmpty)
                {
                    route.Diagnosis.Value = acr.Diagnosis.Value;
                }
            }
            else
            {
                route.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
            }
            // A POST taken from the entry's route record wins. Only when none was assigned does
            // the entry's own POST resource supply the post and division.
            bool postAssigned = false;
            if (Entry.AmbulanceRecord != null)
            {
                ROUTE_RECORD rtd = Entry.AmbulanceRecord as ROUTE_RECORD;
                if (rtd != null)
                {
                    POST post = rtd.Resource as POST;
                    if (post != null)
                    {
                    	route.Post = post.GetTheSame(route.Apartment);
						route.RoutingDivision = post.Division.GetTheSame(route.Apartment);
                    	postAssigned = true;
					}
                }
            }
			if (!postAssigned && Entry.Resource is POST)
			{
				route.Post = (POST)(Entry.Resource.GetTheSame(route.Apartment));
				route.RoutingDivision = Entry.Resource.Division.GetTheSame(route.Apartment);
			}
            // A null or non-route result means the form was closed without a route, and nothing
            // else happens.
            route = PriteTra.Processes.UI.OpenFormProcess.Run(route, true, RegistryClientModule.ContextAdapter(Context), this, new Path(ENTRY_AMBULANCE.sipAmbulanceRecord)) as ROUTE_TO_DIAGNOSTICS;
            if (route != null)
            {
                // When the route requires an entry, an ENTRY_TO_MEDSERVICE for the route's
                // research is built in the route's Apartment and booked on channel 5.
                if (!route.RequiredEntry.IsNull && route.RequiredEntry.Value)
                {
                    ENTRY_TO_MEDSERVICE entryToDiagnosticsCenter = (ENTRY_TO_MEDSERVICE)(route.Apartment.GetInstance(ENTRY_TO_MEDSERVICE._Entity, true));
                    entryToDiagnosticsCenter.EntryPlace.Value = 1;
                    entryToDiagnosticsCenter.AmbulanceEvent = route.AmbulanceEvent;
                    entryToDiagnosticsCenter.AmbulanceRecord = route;
                    entryToDiagnosticsCenter.MedicalService = route.Research;
                    if (DoRegistry(entryToDiagnosticsCenter, null, (RegistryData[])null, 5))
                    {
                        if (base.Owner != null) ((AKUZDataForm)base.Owner).DoRefresh();
                        // After a successful booking, the route is marked as no longer new. The
                        // entry and route are added to the examination's event copies, and the
                        // form reloads, refreshes and marks itself dirty.
                        route.DropIsNewFlag();
                        if (acr != null)
                        {
                            acr.AmbulanceEvent.EntryAmbulances.Add(entryToDiagnosticsCenter.GetTheSame(acr.Apartment));
                            acr.AmbulanceEvent.AmbulanceRecords.Add(route.GetTheSame(acr.Apartment));
                        }
                        NeedMoreData();
                        RefreshData();
                        SetDirty();
                        if (MessageBox.Show("Запись произведена, напечатать направление?", "Печать", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            Cursor oldCursor = Cursor;
                            try
                            {
                                Cursor = Cursors.WaitCursor;
                                DiagnosticsClientModule.PrintRouteToDiagnostics(route);
                            }
                            finally
                            {
                                Cursor = oldCursor;
                            }
                        }
                        // Returns so the route is not added to Entry's event a second time below.
                        return;
                    }
                }
                // Reached when no entry was required or the booking failed. The route is then kept
                // only in the current event's records.
                Entry.AmbulanceEvent.AmbulanceRecords.Add(route);
                SetDirty();
            }
        }

        /// <summary>
        /// Returns true only when the LPU has a last closing month date and the event's close date
        /// is on or before it. An event with no close date, or an LPU with no closing date (mapped
        /// to MinValue), counts as open.
        /// </summary>
        private static bool IsClosed(MEDICAL_EXAMINATION me)
        {
            DateTime mcDate = LocalConfiguration.GetLastClosingMonthDate(me.AmbulanceEvent.AmbulanceCard.CardLpu.LpuID.Value) ?? DateTime.MinValue;

            if (mcDate != DateTime.MinValue &&
                !me.AmbulanceEvent.CloseDate.IsNull &&
                me.AmbulanceEvent.CloseDate.Value <= mcDate)
            {
                return true;
            }
            return false;
        }

        private void OpenDocument(object bo, string template)
        {
            Utils.Print(bo, template);
        }

        /// <summary>
        /// The form edits a clone of the record. Only a returned result is merged back, so
        /// cancelling leaves the original record unchanged.
        /// </summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            AMBULANCE_RECORD rec = (AMBULANCE_RECORD)Entry.AmbulanceRecord.Clone();
            rec = OpenFormProcess.Run(rec, true, FormProcess.registry, this, new Path(ENTRY_AMBULANCE.sipAmbulanceRecord)) as AMBULANCE_RECORD;
            if (rec != null)
            {
                Entry.AmbulanceRecord.MergeFrom(rec);
            }
        }

        #endregion

        #region Обработчики

        /// <summary>
        /// Reloads the entry with the attributes from GetEntryRewriteAttributes and refuses entries
        /// dated before today. It then reopens the registry form with the entry's speciality code,
        /// plus the service id for a medical service entry. A non-null process output refreshes
        /// this form.
        /// </summary>
        private void RewriteButton_Click(object sender, EventArgs e)
        {
            if (Entry != null)
            {
                ENTRY_BASE entry = Entry.GetTheSame<ENTRY_AMBULANCE>();
                entry.FetchAttributes = GetEntryRewriteAttributes(entry);
                entry.Fetch();
				// Compares with today's date at midnight, so an entry dated today can still be
				// rewritten.
				if (entry.EntryDate.Value < LocalConfiguration.GetDateTime().Date)
				{
					MessageBox.Show("Невозможно перезаписать на другое время старые записи!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
                VCLib.Common.Process registryProcess = new VCLib.Common.Process("OpenDoRegistryForm", entry);
                registryProcess.SetDataValue(SPECIALITY._Entity, ((PriteTra.Common.BaseObject)entry).GetAttributeAsString(new Path(ENTRY_BASE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode)));
                if (entry is ENTRY_TO_MEDSERVICE)
                {
                    registryProcess.SetDataValue(MEDICAL_SERVICE._Entity, ((PriteTra.Common.BaseObject)entry).GetAttributeAsString(new Path(ENTRY_TO_MEDSERVICE.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID)));
                }
                registryProcess.SetParameterValue("Context", this.Context);
                ProcessOutput output = registryProcess.Run();
                if (output[registryProcess] != null)
                    DoRefresh();
            }
        }

        /// <summary>
        /// Starts from the entry place and adds the speciality code, ticket and entry date that the
        /// rewrite reads. ENTRY_PRE adds the patient name. An ambulance entry adds its record's
        /// post division and its event, and a medical service entry also adds the service code and
        /// display name. The collection is also assigned to entry.FetchAttributes.
        /// </summary>
        public static PathsCollection GetEntryRewriteAttributes(ENTRY_BASE entry)
        {
            PathsCollection fetchAttributes = entry.FetchAttributes = new PathsCollection(ENTRY_BASE.sichEntryPlace);

            fetchAttributes.Add(new Path(ENTRY_BASE.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode));
            fetchAttributes.Add(new Path(ENTRY_BASE.silTicket));
            fetchAttributes.Add(new Path(ENTRY_BASE.siaEntryDate));
            if (entry is ENTRY_PRE)
            {
                fetchAttributes.Add(new Path(ENTRY_PRE.siaPatientName));
            }
            else if (entry is ENTRY_AMBULANCE)
            {
                fetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision));
                fetchAttributes.Add(new Path(ENTRY_AMBULANCE.sipAmbulanceEvent));
                if (entry is ENTRY_TO_MEDSERVICE)
                {
                    fetchAttributes.Add(new Path(ENTRY_TO_MEDSERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
                    fetchAttributes.Add(new Path(ENTRY_TO_MEDSERVICE.sipMedicalService, BaseObject.SSDisplayName));
                }
            }
 
            return fetchAttributes;
        }

        #endregion

    }
}
