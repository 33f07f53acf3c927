/*
 * Shows one patient's dispensary-observation data for a chosen year on five tabs, each a
 * WebBrowser filled with HTML rendered from a named report template. FetchNeededData calls
 * GetOutComeFromServer, which loads the patient's card records into OutcomeRecords and DInitList,
 * limited to the card's LPU unless the receive-data button is checked. The tab builders group and
 * filter those lists by currentYear, fill a data object, render it through GetReportText and write
 * it into the selected tab's browser with SetBrowserText. Links in each page are then wired to
 * Document_Click, which parses a link's HTML to open, create or delete the record it names and
 * then refreshes. The cached header fields must be filled by FetchNeededData before any tab
 * builder runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra.UI;
using V = VCLib.Common.Collections;
using VS = VCLib.SDProcessing;
using VE = VCLib.Entities;
using PriteTra.Expression;
using PriteTra.Common;

namespace AKUZ.Client
{
    public partial class DispanserisationStatusFormNew : AKUZDataForm
    {
        /// <summary>
        /// Признак первого обновления данных на форме
        /// </summary>
        private bool firstRefresh = false;
        /// <summary>
        /// Рассматриваемый год
        /// </summary>
        private int currentYear;
        /// <summary>
        /// maxYear- Максимальный год
        /// </summary>
        private int maxYear = LocalConfiguration.GetDateTime().Year;
        /// <summary>
        /// Список услуг пациента
        /// </summary>
        private List<OUTCOME_OF_INSPECTION> OutcomeRecords;
        /// <summary>
        /// список карт ДН
        /// </summary>
        private List<DISPANSERISATION_INIT> DInitList;

        /// <summary>
        /// Patient's full name, cached by FetchNeededData and written into the header of every
        /// report this form renders.
        /// </summary>
        private string fio;

        /// <summary>
        /// Card number text, cached in FetchNeededData for the report headers.
        /// </summary>
        private string cardNumber;

        /// <summary>
        /// Birthday already formatted as "dd.MM.yyyy" in FetchNeededData, so the templates receive
        /// it as plain text.
        /// </summary>
        private string birthday;

        /// <summary>
        /// LPU of the open card. Its Name fills each MainLpu header, and GenerateGeneralPart
        /// compares its LpuID with each record's card LPU to decide whether to print that LPU's
        /// name above an event.
        /// </summary>
        private LPU_MAIN mainLpu;

        /// <summary>
        /// Stays true until a server-data log entry is written by GetOutComeFromServer or one for
        /// today is found by RecieveDataButton_Click. While it is true, checking the receive-data
        /// button runs today's log lookup and may show the consent dialog.
        /// </summary>
        private bool firstRecieveData = true;

        /// <summary>
        /// Opens on the current year; maxYear was read from LocalConfiguration.GetDateTime() when
        /// the field was initialised, so the form never moves to a later year than the one current
        /// at construction.
        /// </summary>
        public DispanserisationStatusFormNew()
        {
            InitializeComponent();
            currentYear = maxYear;
            label2.Text = currentYear.ToString();
        }

        /// <summary>
        /// The form's bound data object viewed as a card. The explicit cast throws
        /// InvalidCastException if the bound object is of another type, so every member that reads
        /// it assumes the form is opened on an AMBULANCE_CARD.
        /// </summary>
        private AMBULANCE_CARD AmbulanceCard
        {
            get
            {
                return (AMBULANCE_CARD)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Removes the receive-data button unless the doctor module is loaded and server data is
        /// allowed. A removed button is never clicked, so its Checked stays false and
        /// GetOutComeFromServer always adds the card-LPU filter.
        /// </summary>
        protected override void CustomInitControls()
        {
            if (!DoctorClientModule.IsLoaded() || !DoctorClientModule.AllowRecieveDataFServer)
            {
                toolStrip1.Items.Remove(RecieveDataButton);
            }

        }

        /// <summary>
        /// Runs the base fetch first so the card and its patient are loaded, then reloads both
        /// record lists and caches the header values that every tab builder passes to its template.
        /// </summary>
        protected override bool FetchNeededData(bool overwriteChanges)
        {
            bool result = base.FetchNeededData(overwriteChanges);

            // Each call replaces OutcomeRecords and DInitList with new lists, so records saved
            // since the last fetch appear and deleted ones disappear.
            GetOutComeFromServer();
            this.fio = AmbulanceCard.Patient.cFIO;
            this.cardNumber = AmbulanceCard.Number.Value;
            // Formatted once here; the templates receive the string and do no date formatting of
            // their own.
            this.birthday = AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy");
            this.mainLpu = AmbulanceCard.CardLpu;
            return result;
        }

        /// <summary>
        /// Rebuilds the selected tab only on the first refresh, or after firstRefresh is reset by
        /// an edit, an add or a receive-data toggle. Later calls only run the base refresh, which
        /// keeps the page the user navigated to.
        /// </summary>
        public override void RefreshData()
        {
            UndoButton.Enabled = false;

            base.RefreshData();
            
            // The default event type is compared with the index of the consultation event
            // description; when they match, no tab content is built here at all.
            if (!firstRefresh && LocalConfiguration.LpuSettings.DefaultEventType.Value != BaseObject.GetObjectDescription("AKUZ.CONSULTATION_EVENT").Index)
            {
                UndoButton.Enabled = false;
                
                // OutcomeRecords is null only until the first fetch has run; the null check avoids
                // building a report from a missing list.
                if (OutcomeRecords == null)
                    FetchNeededData(false);

                // Each tab has its own builder. Any tab other than the first three goes to
                // CreateProgDM here, and the Add button is enabled for every tab except the first.
                if (tabControl1.SelectedTab == tabPage1)
                {
                    ViewBrowser(true, currentYear, fio, cardNumber, birthday, mainLpu);
                }
                else if (tabControl1.SelectedTab == tabPage2)
                {
                    AddtoolStripButton.Enabled = true;
                    ViewBrowser(false, currentYear, fio, cardNumber, birthday, mainLpu);
                }
                else if (tabControl1.SelectedTab == tabPage3)
                {
                    AddtoolStripButton.Enabled = true;
                    GetDControlList(DInitList, currentYear, fio, cardNumber, birthday, mainLpu);
                }
                else
                {
                    AddtoolStripButton.Enabled = true;
                    CreateProgDM(AmbulanceCard);
                }
                // Set after the build so later RefreshData calls skip it until some handler resets
                // the flag to false.
                firstRefresh = true;
            }
        }

        /// <summary>
        /// Adds the card attributes that FetchNeededData reads (number, patient name, birthday,
        /// card LPU name) and the creation time to the base set of attributes the form requests for
        /// its object.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(new Path(AMBULANCE_CARD.siaNumber));
            result.Add(new Path(AMBULANCE_CARD.siaCreationDateTime));
            result.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            result.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            result.Add(new Path(AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName));
            return result;
        }

        /// <summary>
        /// Return-attribute paths for the records query in GetOutComeFromServer: outcome codes,
        /// diagnoses, check-up status and group, sickness mode, doctor, post, visits, event dates,
        /// hospital movements and dispensary-card fields. Each path names a value that a report
        /// builder reads later from the returned records.
        /// </summary>
        private PathsCollection GetNeedAttributesCollection()
        {
            PathsCollection pc = new PathsCollection();
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                            AMBULANCE_CARD.sipCardLpu,
                            LPU_MAIN.siaName));
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventDate));
            // StepAs narrows the path to the named subtype, so attributes that exist only on
            // OUTCOME_OF_INSPECTION are requested for the base-type records the query returns.
            pc.Add(new Path(new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.siaMKBCode));
            pc.Add(new Path(new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.siaDiagnosis));
            pc.Add(new Path(new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.sipCheckUpStatus, VE.ENUMS.siaCode));
            pc.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
            pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName));
            pc.Add(new Path(new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.sipCheckUpGroup, VE.ENUMS.siaName));
            pc.Add(new Path(new StepAs("AKUZ.OUTCOM_OF_INSPECTION"), OUTCOM_OF_INSPECTION.sipOutcome, VE.ENUMS.siaName));
            pc.Add(new Path(new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.sipSicknessMode, VE.ENUMS.siaName));
            pc.Add(new Path(new StepAs("AKUZ.OUTCOME_OF_INSPECTION"), OUTCOME_OF_INSPECTION.sipSicknessMode, VE.ENUMS.siaCode));
            // Visits and their outcome record are needed by GetAmulanceOutComePart, which counts
            // the visits linked to each outcome.
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorVisits, VISIT.siaVisitDate));
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorVisits, VISIT.sipOutcomeRecord));
            pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            pc.Add(new Path(MEDICAL_RECORD.siaRecordDate));
            pc.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            // List of destinations and the emergency epicrisis feed the two links
            // GenerateGeneralPart writes for each event.
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.silListOfDestination));
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipHospitalSummaryEpicris));
            pc.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.sipHospitalSummaryEpicris));
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.sipHospitalSummaryEpicris));
            pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaCloseDate));
            // Movement admission and discharge dates and the division name are printed by
            // GetHospitalOutComePart.
            pc.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.siaDatIn));
            pc.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.siaDatOut));
            pc.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.sipDivision, DIVISION.siaName));
            pc.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.sipHospitalSummaryEpicris));

            // Dispensary-card fields: the end record's dates, original and current MKB and
            // diagnosis, and the actual and current group read by GetDControlList and GetDCard.
            pc.Add(new Path(new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate));
            pc.Add(new Path(new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.silDispanserisationEnd, MEDICAL_RECORD.siaRecordDate));
            pc.Add(new Path(new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.siaMkb));
            pc.Add(new Path(new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.siaDiagnosis));
            pc.Add(new Path(new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.siaCurrentMkb));
            pc.Add(new Path(new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.siaCurrentDiagnosis));
            pc.Add(new Path(new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.siaGroupActual));
            pc.Add(new Path(new StepAs("AKUZ.DISPANSERISATION_INIT"), DISPANSERISATION_INIT.sipCurrentCheckUpGroup, VE.ENUMS.siaName));
            // These two deep paths load the branch settings and LPU preferences that
            // GetOutComeFromServer tests with bit masks before keeping a card.
            pc.Add(new Path(new StepAs("AKUZ.DISPANSERISATION_INIT"), MEDICAL_RECORD.sipPost, RESOURCE.sipDivision,
                DIVISION.sipBranch, BRANCH.sichBranchSettings));
            pc.Add(new Path(new StepAs("AKUZ.DISPANSERISATION_INIT"), MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, 
                DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.silLpuSettings, LPU_SETTINGS.sichPreferences));
            return pc;
        }

        /// <summary>
        /// Queries every AMBULANCE_CARD_RECORD of this patient, on any of the patient's cards,
        /// whose object type ID is OUTCOME_OF_INSPECTION or DISPANSERISATION_INIT. Outcome-like
        /// records go to OutcomeRecords and are attached to their events; dispensary cards that
        /// pass two bit tests go to DInitList.
        /// </summary>
        private void GetOutComeFromServer()
        {
            Query query = new Query("AKUZ.AMBULANCE_CARD_RECORD");
            // Fresh lists on each call, so results of an earlier fetch with a different LPU filter
            // do not remain.
            this.OutcomeRecords = new List<OUTCOME_OF_INSPECTION>();
            this.DInitList = new List<DISPANSERISATION_INIT>(); 
            Criteria mainCriteria = new Criteria();
            mainCriteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient),
                    new BaseObjectOperand(this.AmbulanceCard.Patient)));
            // With the button unchecked the query is limited to records whose card belongs to the
            // open card's LPU; checked, it returns the patient's records from all LPUs.
            if (!RecieveDataButton.Checked)
            {
                mainCriteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu),
                    new BaseObjectOperand(this.AmbulanceCard.CardLpu)));
            }
            else if (firstRecieveData)
            {
                // On the first server-wide fetch a log entry is saved with the current post, user,
                // time and patient ID; RecieveDataButton_Click later looks for such an entry for
                // today.
                RECIEVE_SERVER_DATA_LOG log = (RECIEVE_SERVER_DATA_LOG)BaseObject.GetInstance("AKUZ.RECIEVE_SERVER_DATA_LOG", true);
                log.Post = LocalConfiguration.CurrentPost;
                log.Users = LocalConfiguration.CurrentUser;
                log.RecieveDateTime.Value = LocalConfiguration.GetDateTime();
                log.PatientID.Value = this.AmbulanceCard.Patient.PatientID.Value;
                log.Save();
                // Cleared so that further server-wide fetches from this form write no more log
                // entries.
                firstRecieveData = false;
            }

            // OR group: a record matches when its object type ID equals either of the two type
            // names; the group is ANDed with the patient and LPU conditions.
            Criteria orCriteria = new Criteria(ConditionType.Or);
            orCriteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.OUTCOME_OF_INSPECTION"), CriterionOperator.Equal));
            orCriteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.DISPANSERISATION_INIT"), CriterionOperator.Equal));
            mainCriteria.Add(orCriteria);

            query.Condition = mainCriteria;
            query.ReturnAttributes.Add(GetNeedAttributesCollection());

            QueryResult qr = query.Run();

            QueryResult sqr = qr;
            LexemList posting = new LexemList();
            posting.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            // Sorts by posting date before the split, so both OutcomeRecords and DInitList are
            // filled in that order; GetDCard depends on DInitList's order when it walks it from
            // the end.
            sqr.Sort(posting, new List<bool>(new bool[]{true}));

            // Maps event ID to the first event instance met, so every record of one event is
            // appended to the same instance's AmbulanceRecords list, even if the query returned
            // several instances of that event.
            Dictionary<Guid, AMBULANCE_EVENT> aEventDict = new Dictionary<Guid, AMBULANCE_EVENT>();

            foreach (AMBULANCE_CARD_RECORD record in qr)
            {
                // All three record types are later cast to OUTCOME_OF_INSPECTION, so the cast
                // succeeds only if MOVEMENT_RESULT and OUTCOM_OF_INSPECTION derive from it;
                // otherwise it throws InvalidCastException.
                if (record is OUTCOME_OF_INSPECTION || record is MOVEMENT_RESULT || record is OUTCOM_OF_INSPECTION)
                {
                    if (record.AmbulanceEvent != null)
                    {
                        AMBULANCE_EVENT ambEvent;
                        if(!aEventDict.TryGetValue(record.AmbulanceEvent.EventID.Value, out ambEvent))
                        {
                            ambEvent= record.AmbulanceEvent;
                            aEventDict.Add(record.AmbulanceEvent.EventID.Value, ambEvent);
                        }
                        // Uses the real list behind AmbulanceRecords so the record is added
                        // directly to the event's collection.
                        ambEvent.AmbulanceRecords.GetRealList().Add(record);
                    }
                    this.OutcomeRecords.Add((OUTCOME_OF_INSPECTION)record);
                }
                else
                {
                    // A dispensary card is kept only when both bit 64 of its post's branch
                    // settings and bit 262144 of that LPU's preferences are clear; records of any
                    // other type are dropped here.
                    DISPANSERISATION_INIT dispinit = record as DISPANSERISATION_INIT;
                    if (dispinit != null && (((record as DISPANSERISATION_INIT).Post as RESOURCE).Division.Branch.BranchSettings.Value & 64) == 0
                        && ((dispinit.Post as RESOURCE).Division.Branch.LpuMain.LpuSettings.Preferences.Value & 262144) == 0)
                    {
                        this.DInitList.Add(dispinit);
                    }
                }
            }
        }

        /// <summary>
        /// Groups the year's records with GenerateFullList, renders either the dispensary status
        /// page or the final-diagnosis page, and writes it to the selected tab's browser. When the
        /// template returns an empty string nothing is written and the previous page stays.
        /// </summary>
        private void ViewBrowser(bool IsDisp, int currentYear, string fio, string cardNumber, string birthday, LPU_MAIN mainLpu)
        {
            string ListToReport = string.Empty;
            Dictionary<string, List<OUTCOME_OF_INSPECTION>> fullList = GenerateFullList(this.OutcomeRecords, currentYear);
            if (IsDisp)
            {
                ListToReport =
                GetDispanserisationList(fullList, this.DInitList, currentYear, fio, cardNumber, birthday, mainLpu);
            }
            else
            {
                ListToReport =
                GetDiagZaklList(fullList, currentYear, fio, cardNumber, birthday, mainLpu);
            }

            if (ListToReport.Length > 0)
            {
                SetBrowserText(ListToReport);
                if (tabControl1.SelectedTab == tabPage1)
                {
                    // Handlers are attached to the new document's links after each write, because
                    // the written page replaces the elements that carried the previous handlers.
                    foreach (HtmlElement href in Dispwb.Document.Links)
                    {
                        href.Click += Document_Click;
                    }
                }
                else
                {//Листы заключительных диагнозов
                    foreach (HtmlElement href in wbZakDiag.Document.Links)
                    {
                        href.Click += Document_Click;
                    }
                }
            }
        }

        /// <summary>
        /// This routine builds the Diagnostic list by Mkb code.
        /// </summary>
        private void ViewBrowserByMkb(List<OUTCOME_OF_INSPECTION> fullList, int currentYear, string mkb)
        {
            // Receives the ungrouped OutcomeRecords; GetDiagZaklByMKB regroups them by year
            // itself. After a drill-down page is shown, Reload is disabled until UndoButton_Click
            // enables it again.
            string ListToReport =
            GetDiagZaklByMKB(fullList, currentYear, mkb, this.fio, this.cardNumber, this.birthday, this.mainLpu);
            if (ListToReport.Length > 0)
            {
                SetBrowserText(ListToReport);
                ReloadButton.Enabled = false;
            }
            // Unlike ViewBrowser, the link handlers are attached whether or not the report text
            // was empty.
            if (tabControl1.SelectedTab == tabPage1)
            {
                foreach (HtmlElement href in Dispwb.Document.Links)
                {
                    href.Click += Document_Click;
                }
            }
            else
            {//Листы заключительных диагнозов
                foreach (HtmlElement href in wbZakDiag.Document.Links)
                {
                    href.Click += Document_Click;
                }
            }
        }

        /// <summary>
        /// Copies the card's OutcomeOfInspections into a new list of the same capacity and sorts it
        /// in place by posting date with the comparer's flag set to true.
        /// </summary>
        private static List<OUTCOME_OF_INSPECTION> CreateOutcomeRecords(AMBULANCE_CARD card)
        {
            List<OUTCOME_OF_INSPECTION> list = new List<OUTCOME_OF_INSPECTION>(card.OutcomeOfInspections.Count);
            foreach (OUTCOME_OF_INSPECTION record in card.OutcomeOfInspections)
            {
                list.Add(record);
            }
            list.Sort(new BaseObjectComparer<OUTCOME_OF_INSPECTION>(
                AMBULANCE_CARD_RECORD.siaPostingDate, true));
            return list;
        }

        /// <summary>
        /// Groups the year's outcome records by MKB code and skips accompanying diseases. Each
        /// group is sorted descending by posting date, so index 0 is the latest entry and the last
        /// index is the earliest.
        /// </summary>
        private static Dictionary<string, List<OUTCOME_OF_INSPECTION>> GenerateFullList(List<OUTCOME_OF_INSPECTION> outcomeOfInspections, int currentYear)
        {
            // Keys are distinct MKB codes; the dictionary's iteration order is the order in which
            // the first record of each code was met.
            Dictionary<string, List<OUTCOME_OF_INSPECTION>> fullList = new Dictionary<string, List<OUTCOME_OF_INSPECTION>>();
            foreach (OUTCOME_OF_INSPECTION record in outcomeOfInspections)
            {
                if (record is ACCOMPANYING_DISEASES)
                {
                    continue;//сопутствующие заболевания исключаем
                }
                // PostingDate is preferred; RecordDate is used only when PostingDate is null. The
                // same fallback is used by every date test in this form.
                DateTime recordTime = (record as AMBULANCE_CARD_RECORD).PostingDate.IsNull ? record.RecordDate.Value : (record as AMBULANCE_CARD_RECORD).PostingDate.Value; 
                // Only records dated in currentYear enter the groups, so each list holds a single
                // year's records.
                if (recordTime.Year == currentYear)
                {
                    // Codes that contain the letter Z anywhere are left out, so such a code never
                    // becomes a group key or a report row.
                    if (!record.MKBCode.Value.Contains("Z"))
                    {
                        List<OUTCOME_OF_INSPECTION> value;
                        if (fullList.TryGetValue((record as OUTCOME_OF_INSPECTION).MKBCode.Value, out value))
                        {
                            value.Add(record);
                        }
                        else
                        {
                            fullList.Add((record as OUTCOME_OF_INSPECTION).MKBCode.Value, new List<OUTCOME_OF_INSPECTION>(new OUTCOME_OF_INSPECTION[] { record }));
                        }
                    }
                }
            }
            foreach(KeyValuePair<string, List<OUTCOME_OF_INSPECTION>> pair in fullList)
            {
                // ArrayList.Adapter wraps the generic list so the non-generic comparer can sort it
                // in place; sorting uses PostingDate only, without the RecordDate fallback used in
                // the filter above.
                ArrayList.Adapter(pair.Value).Sort(new BaseObjectComparer(AMBULANCE_CARD_RECORD.siaPostingDate, true));
            }
            return fullList;
        }

        /// <summary>
        /// Builds the "Dispanserisation" page: one row at most per MKB group that has any record
        /// with a nonzero check-up status. Finish (the latest status record) decides the row: a
        /// code from 31 to 39 gives a removal row if its date is in the year; otherwise startDate
        /// decides between "on record at start of year" and "taken on record this year". The
        /// diagnosis comes from start, the group and doctor from finish.
        /// </summary>
        private static string GetDispanserisationList(Dictionary<string, List<OUTCOME_OF_INSPECTION>> fullList,
            List<DISPANSERISATION_INIT> dInitList,
            int currentYear, string fio, string cardNumber, string birthday, LPU_MAIN mainLpu)
        {

            VS.DataObject dataObject = VS.DataObject.GetNewInstance("Dispanserisation");
            dataObject.SetString("FIO", fio);
            dataObject.SetString("CardNumber", cardNumber);
            dataObject.SetString("Birthday", birthday);
            dataObject.SetString("MainLpu", mainLpu.Name.Value);
            VS.DataObjectList list = dataObject.SetList("GlobalDispList");

            //фильтруем список на фрагменты по Mkb.
            string mkb;
            // Example: a group holding, latest first, a code 32 record dated in November, a code 1
            // record in March and a code 0 record in February gives finish = November, start =
            // March, and a removal row with March's diagnosis.
            OUTCOME_OF_INSPECTION start = null, finish = null;
            foreach (KeyValuePair<string, List<OUTCOME_OF_INSPECTION>> pair in fullList)
            {
                start = null;
                finish = null;
                mkb = pair.Key;
                // The list is descending (the comparer's true flag), so finish receives the first
                // (latest) status record and start is overwritten until it holds the last
                // (earliest) one. The code below depends on that.
                for (int i = 0; i < pair.Value.Count; i++)
                {//находим первую и последнюю запись c наличием статуса в записи
                    if (pair.Value[i].CheckUpStatus != null && pair.Value[i].CheckUpStatus.Code.Value != 0)
                    {// отс CheckUpStatus.Code.Value---записи с значением отличным от 0 (т.е. по Д-учету)
                        if (finish == null)
                        {
                            finish = pair.Value[i];
                        }
                        start = pair.Value[i];
                    }
                }

                if (finish != null)
                {//это не null значит на учете находится
                    // Dates use the PostingDate-or-RecordDate fallback, matching GenerateFullList.
                    DateTime startDate,finishDate;
                    startDate = start.PostingDate.IsNull ? start.RecordDate.Value : start.PostingDate.Value;
                    finishDate = finish.PostingDate.IsNull ? finish.RecordDate.Value : finish.PostingDate.Value;
                    if (31 <= finish.CheckUpStatus.Code.Value && finish.CheckUpStatus.Code.Value<=39)
                    {//Состояния Снят с Д-учета (выделить курсивом, подчеркнуть)

                        // Any time from 1 Jan 00:00 through the end of 31 Dec falls inside the
                        // year.
                        if (new DateTime(currentYear, 1, 1) <= finishDate && finishDate < new DateTime(currentYear + 1, 1, 1))
                        {//проверяем попал ли "снятие с Д-учета" в данный период
                            VS.DataObject mkbDisp = list.Add("OUTCOME_OF_INSPECTION");
                            mkbDisp.SetString("Mkb", mkb);
                            mkbDisp.SetString("Diagnosis", start.Diagnosis.Value);
                            mkbDisp.SetString("Status", "Снят с Д-учета в "+currentYear+ " году");
                            mkbDisp.SetString("Status", "Снят с Д-учета в "+currentYear+ " году");
                            // GetDCard returns either an "open" link to a matching card or a
                            // "create" link carrying the MKB code; Document_Click handles both.
                            mkbDisp.SetString("DCardInfo", GetDCard(dInitList, currentYear, mkb, finishDate));
                            // A missing group gives an empty Dgroup value instead of a null
                            // reference.
                            if (finish.CheckUpGroup != null)
                                mkbDisp.SetString("Dgroup", finish.CheckUpGroup.Name.Value);
                            else
                                mkbDisp.SetString("Dgroup", "");
                            // Doctor name is read through finish's post and worker, so both must
                            // be loaded, which the Post and Worker path in
                            // GetNeedAttributesCollection requests.
                            mkbDisp.SetString("Ddoctor", finish.Post.Worker.FIO.Value);
                        }
                    }
                    else
                    {
                        // A patient who was already on record before Jan 1 is shown as "registered
                        // at the start of the year"; otherwise the patient counts as taken on
                        // record this year only when the date falls inside the year.
                        if (startDate < new DateTime(currentYear, 1, 1))
                        {//отс уже был на учете до начала тек.года
                            VS.DataObject mkbDisp = list.Add("OUTCOME_OF_INSPECTION");
                            mkbDisp.SetString("Mkb", mkb);
                            mkbDisp.SetString("Diagnosis", start.Diagnosis.Value);
                            mkbDisp.SetString("Status", "Состоит на начало "+currentYear+" года");
                            mkbDisp.SetString("DCardInfo", GetDCard(dInitList, currentYear, mkb, finishDate));
                            if (finish.CheckUpGroup != null)
                                mkbDisp.SetString("Dgroup", finish.CheckUpGroup.Name.Value);
                            else
                                mkbDisp.SetString("Dgroup", "");
                            mkbDisp.SetString("Ddoctor", finish.Post.Worker.FIO.Value);
                        }
                        else if (new DateTime(currentYear, 1, 1) <= startDate && startDate < new DateTime(currentYear + 1, 1, 1))
                        {
                            VS.DataObject mkbDisp = list.Add("OUTCOME_OF_INSPECTION");
                            mkbDisp.SetString("Mkb", mkb);
                            mkbDisp.SetString("Diagnosis", start.Diagnosis.Value);
                            mkbDisp.SetString("Status", "Взят на Д-учет в " + currentYear.ToString() + " году");
                            mkbDisp.SetString("DCardInfo", GetDCard(dInitList, currentYear, mkb, finishDate));
                            if (finish.CheckUpGroup != null)
                                mkbDisp.SetString("Dgroup", finish.CheckUpGroup.Name.Value);
                            else
                                mkbDisp.SetString("Dgroup", "");
                            mkbDisp.SetString("Ddoctor", finish.Post.Worker.FIO.Value);
                        }
                    }
                }
            }

            // Rendered with the "Dispanserisation" template; the string goes back to ViewBrowser.
            return GetReportText(dataObject, "Dispanserisation");
        }

        /// <summary>
        /// Walks DInitList from its last element to its first and returns an "open" link for the
        /// first card with the same Mkb whose posting year is not after currentYear. With no such
        /// card it returns a "create" link whose ID is Guid.Empty followed by '|' and the MKB code.
        /// Document_Click reads the command at split index 2, "Dcard" at 4, the ID at 5 and the MKB
        /// at 6.
        /// </summary>
        private static string GetDCard(List<DISPANSERISATION_INIT> dInitList, int currentYear, string mkb,DateTime currentDate)
        {
            for(int i = dInitList.Count - 1; i != -1; i--)
            {
                if (dInitList[i].Mkb.Value.Equals(mkb))
                {//выбираем первую карту Д-наблюдения дату создания кот меньше либо = текущей
                    // Uses PostingDate only, with no RecordDate fallback, so a card with a null
                    // PostingDate fails on Value here.
                    DateTime mkbDate=(dInitList[i] as AMBULANCE_CARD_RECORD).PostingDate.Value.Date;
                    if(mkbDate.Year<=currentYear)
                        return "<a href=\"command =open&Dcard="+dInitList[i].MedicalRecordID.Value.ToString()+"\"><span class=\"style2\">Открыть</span></a>";
                }
            }
            return "<a href=\"command =open&Dcard=" + Guid.Empty.ToString()+"|"+mkb+"\"><span class=\"style2\">Создать</span></a>";
        }

        /// <summary>
        /// Builds the "FinalDiagnosis" page, sorting each MKB group into one of five lists by the
        /// latest record's sickness mode: codes 1 or 5 go to acute, no sickness mode goes to
        /// sicnessLostdiseases, and any other code goes to the chronic lists. The
        /// accompanying-diseases list is created but stays empty, as GenerateFullList already drops
        /// those records.
        /// </summary>
        private static string GetDiagZaklList(Dictionary<string, List<OUTCOME_OF_INSPECTION>> fullList, int currentYear,
            string fio, string cardNumber, string birthday, LPU_MAIN mainLpu)
        {
            VS.DataObject dataObject = VS.DataObject.GetNewInstance("FinalDiagnosis");
            dataObject.SetString("FIO", fio);
            dataObject.SetString("CardNumber", cardNumber);
            dataObject.SetString("Birthday", birthday);
            dataObject.SetString("YearMax", new DateTime(currentYear, 12, 31).ToString("dd.MM.yyyy"));
            dataObject.SetString("YearMin", new DateTime(currentYear, 1, 1).ToString("dd.MM.yyyy"));
            dataObject.SetString("MainLpu", mainLpu.Name.Value);

            VS.DataObjectList acutediseases = dataObject.SetList("acutediseases");
            VS.DataObjectList firstchronicdiseases = dataObject.SetList("firstchronicdiseases");
            VS.DataObjectList manifestedchronicdiseases = dataObject.SetList("manifestedchronicdiseases");
            VS.DataObjectList knownchronicdiseases = dataObject.SetList("knownchronicdiseases");
            dataObject.SetList("accompanyingdiseases");
            VS.DataObjectList sicnessLostdiseases = dataObject.SetList("sicnessLostdiseases");

            foreach (KeyValuePair<string, List<OUTCOME_OF_INSPECTION>> pair in fullList)
            {

                // Groups are sorted latest first, so index 0 is the latest record and the last
                // index is the earliest.
                OUTCOME_OF_INSPECTION lastOutcome = pair.Value[0];
                OUTCOME_OF_INSPECTION dateOutcome = pair.Value[pair.Value.Count - 1];
                DateTime lastOutcomeDate = dateOutcome.PostingDate.IsNull ? dateOutcome.RecordDate.Value : dateOutcome.PostingDate.Value;
                // The earliest record's date is compared with the start of the next year; a group
                // whose earliest record is later than the year is skipped.
                if (lastOutcomeDate >= new DateTime(currentYear + 1, 1, 1))
                {
                    continue;
                }
                if (lastOutcome.SicknessMode != null)
                {
                    int sickCode = lastOutcome.SicknessMode.Code.Value;
                    if (sickCode == 1 || sickCode == 5)
                    {//острые заболевания и взят на учет

                        OUTCOME_OF_INSPECTION temp = null;
                        // Walks from the latest record towards the earliest and stops at the first
                        // one outside the year, so temp ends as the earliest record of the
                        // unbroken in-year run at the head of the list.
                        for (int i = 0; i < pair.Value.Count; i++)
                        {
                            DateTime stepTime = pair.Value[i].PostingDate.IsNull ? pair.Value[i].RecordDate.Value : pair.Value[i].PostingDate.Value;
                            if (!(new DateTime(currentYear, 1, 1) <= stepTime && stepTime < new DateTime(currentYear + 1, 1, 1)))
                                break;
                            temp = pair.Value[i];
                        }
                        if (temp != null)
                        {
                            DateTime visitDate = temp.PostingDate.IsNull ? temp.RecordDate.Value : temp.PostingDate.Value;
                            VS.DataObject mkbAknow = acutediseases.Add("OUTCOME_OF_INSPECTION");
                            mkbAknow.SetString("VisitDate", visitDate.ToString("dd.MM.yyyy"));
                            mkbAknow.SetDateTime("VisitDate2", visitDate);

                            mkbAknow.SetString("MKB", temp.MKBCode.Value);
                            mkbAknow.SetString("Diagnosis", temp.Diagnosis.Value);
                        }
                    }
                    else
                    {
                        // Chronic case: temp is the first in-year record found from the latest
                        // end, and index is its position.
                        OUTCOME_OF_INSPECTION temp = null;
                        int index = 0;
                        for (int i = 0; i < pair.Value.Count; i++)
                        {
                            DateTime stepTime = pair.Value[i].PostingDate.IsNull ? pair.Value[i].RecordDate.Value : pair.Value[i].PostingDate.Value;
                            if (new DateTime(currentYear, 1, 1) <= stepTime && stepTime < new DateTime(currentYear + 1, 1, 1))
                            {
                                temp = pair.Value[i];
                                index = i;
                                break;
                            }
                        }
                        // Without an in-year record the code is listed as known chronic, taken
                        // from the latest record; VisitDate2 is set to the current machine time
                        // rather than the visit date.
                        if (temp == null)
                        {
                            DateTime visitDate = pair.Value[0].PostingDate.IsNull ? pair.Value[0].RecordDate.Value : pair.Value[0].PostingDate.Value;
                            VS.DataObject mkbKnown = knownchronicdiseases.Add("OUTCOME_OF_INSPECTION");
                            mkbKnown.SetString("VisitDate", visitDate.ToString("dd.MM.yyyy"));
                            mkbKnown.SetDateTime("VisitDate2", System.DateTime.Now);
                            mkbKnown.SetString("MKB", pair.Value[0].MKBCode.Value);
                            mkbKnown.SetString("Diagnosis", pair.Value[0].Diagnosis.Value);
                        }
                        else
                        {
                            DateTime visitDate = temp.PostingDate.IsNull ? temp.RecordDate.Value : temp.PostingDate.Value;
                            // Example: a group holding one in-year record with code 2 has index 0
                            // equal to Count-1 and lands in firstchronicdiseases; with code 3 it
                            // lands in manifestedchronicdiseases. A group of three in-year records
                            // gives index 0, which is not the last index, so it is manifested.
                            if (index == pair.Value.Count - 1)
                            {
                                if (temp.SicknessMode.Code.Value == 3)
                                {
                                    VS.DataObject mkbManifested = manifestedchronicdiseases.Add("OUTCOME_OF_INSPECTION");
                                    mkbManifested.SetString("VisitDate", visitDate.ToString("dd.MM.yyyy"));
                                    mkbManifested.SetDateTime("VisitDate2", visitDate);
                                    mkbManifested.SetString("MKB", temp.MKBCode.Value);
                                    mkbManifested.SetString("Diagnosis", temp.Diagnosis.Value);
                                }
                                else
                                {
                                    VS.DataObject mkbFist = firstchronicdiseases.Add("OUTCOME_OF_INSPECTION");
                                    mkbFist.SetString("VisitDate", visitDate.ToString("dd.MM.yyyy"));
                                    mkbFist.SetDateTime("VisitDate2", visitDate);
                                    mkbFist.SetString("MKB", temp.MKBCode.Value);
                                    mkbFist.SetString("Diagnosis", temp.Diagnosis.Value);
                                }
                            }
                            else
                            {
                                VS.DataObject mkbManifested = manifestedchronicdiseases.Add("OUTCOME_OF_INSPECTION");
                                mkbManifested.SetString("VisitDate", visitDate.ToString("dd.MM.yyyy"));
                                mkbManifested.SetDateTime("VisitDate2", visitDate);
                                mkbManifested.SetString("MKB", temp.MKBCode.Value);
                                mkbManifested.SetString("Diagnosis", temp.Diagnosis.Value);
                            }
                        }
                    }
                }
                else
                {//sicknessMode может быть null т.к. диагноз не выставлялся для услуги
                    // Same walk as the acute case: temp ends as the earliest record of the leading
                    // in-year run.
                    OUTCOME_OF_INSPECTION temp = null;
                    for (int i = 0; i < pair.Value.Count; i++)
                    {
                        DateTime stepTime = pair.Value[i].PostingDate.IsNull ? pair.Value[i].RecordDate.Value : pair.Value[i].PostingDate.Value;
                        if (!(new DateTime(currentYear, 1, 1) <= stepTime && stepTime < new DateTime(currentYear + 1, 1, 1)))
                            break;
                        temp = pair.Value[i];
                    }
                    if (temp != null)
                    {
                        DateTime visitDate = temp.PostingDate.IsNull ? temp.RecordDate.Value : temp.PostingDate.Value;
                        VS.DataObject mkbUnKnown = sicnessLostdiseases.Add("OUTCOME_OF_INSPECTION");
                        mkbUnKnown.SetString("VisitDate", visitDate.ToString("dd.MM.yyyy"));
                        mkbUnKnown.SetDateTime("VisitDate2", visitDate);
                        mkbUnKnown.SetString("MKB", temp.MKBCode.Value);
                        mkbUnKnown.SetString("Diagnosis", temp.Diagnosis.Value);
                    }
                }
            }
            // NoVisit is explicitly set to null before rendering with the "FinalDiagnosis"
            // template.
            dataObject.SetString("NoVisit", null);
            return GetReportText(dataObject, "FinalDiagnosis");
        }

        /// <summary>
        /// Отбирает по МКБ
        /// </summary>
        /// <param name="fullList"></param>
        /// <param name="currentYear"></param>
        /// <param name="mkB"></param>
        /// <param name="fio"></param>
        /// <param name="cardNumber"></param>
        /// <param name="birthday"></param>
        /// <param name="mainLpu"></param>
        /// <returns></returns>
        private static string GetDiagZaklByMKB(List<OUTCOME_OF_INSPECTION> fullList, int currentYear, 
            string mkB, string fio, string cardNumber, string birthday, LPU_MAIN mainLpu)
        {

            // Builds the "EventByMKB" page for one code: regroups the full record list by year,
            // takes that code's group and writes one block per event, or per record without an
            // event, for every record of the code in the full list. The dictionary indexer throws
            // KeyNotFoundException if the code has no record in currentYear.
            VS.DataObject dataObject = VS.DataObject.GetNewInstance("FinalDiagnosis");
            dataObject.SetString("FIO", fio);
            dataObject.SetString("CardNumber", cardNumber);
            dataObject.SetString("Birthday", birthday);
            dataObject.SetString("CurrentYear", currentYear.ToString());
            dataObject.SetString("MKB", mkB);
            dataObject.SetString("MainLpu", mainLpu.Name.Value);

            VS.DataObjectList allEventsList = dataObject.SetList("AllEventsList");            
            VS.DataObjectList proccesedCheckEvents = dataObject.SetList("ProccesedCheckEvents");

            List<OUTCOME_OF_INSPECTION> outcomeRecords = GenerateFullList(fullList, currentYear)[mkB];
            // The page caption shows the diagnosis text of the group's first record, or the code
            // itself when that text is empty.
            if (outcomeRecords[0].Diagnosis.IsEmpty)
                dataObject.SetString("Diagnosis", mkB);
            else
                dataObject.SetString("Diagnosis", outcomeRecords[0].Diagnosis.Value);
            
            // Re-sorts the group with the comparer's flag set to false, the reverse of
            // GenerateFullList's order.
            ArrayList.Adapter(outcomeRecords).Sort(
                new BaseObjectComparer(AMBULANCE_CARD_RECORD.siaPostingDate, false));
            // Collects codes already handled; as the group shares one MKB code, the outer body
            // runs only for its first record.
            List<string> list = new List<string>();
            foreach (OUTCOME_OF_INSPECTION outcome in outcomeRecords)
            {
                if (!list.Contains(outcome.MKBCode.Value))
                {
                    list.Add(outcome.MKBCode.Value);
                    // Scans the whole OutcomeRecords list, not only currentYear, for records of
                    // the same code; GenerateGeneralPart then shows records outside the year in
                    // gray.
                    foreach (OUTCOME_OF_INSPECTION step in fullList)
                    {
                        if (String.Equals((step as OUTCOME_OF_INSPECTION).MKBCode.Value, outcome.MKBCode.Value))
                        {
                            if((step as AMBULANCE_CARD_RECORD).AmbulanceEvent != null)
                            {
                                // ProcessingEventsCheck returns false only for the first record of
                                // each event, so each event is rendered once; records without an
                                // event are each rendered separately.
                                if(!ProcessingEventsCheck((step as AMBULANCE_CARD_RECORD).AmbulanceEvent, proccesedCheckEvents))
                                {
                                    GenerateGeneralPart(fullList, currentYear, step, allEventsList, mainLpu);
                                }
                            }
                            else
                            {
                                GenerateGeneralPart(fullList, currentYear, step, allEventsList, mainLpu);
                            }
                        }
                    }
                }
            }
            // One caption or the other is set depending on whether any event block was added; the
            // template chooses how to show them.
            if (allEventsList.Count > 0)
            {
                dataObject.SetString("EventsCaption", "Случаи обращения по данному заболеванию ");
            }
            else
            {
                dataObject.SetString("HospitalisationCaption", "Случаев обращения в "+currentYear+" году, по данному заболеванию не зарегистрировано");
            }

            return GetReportText(dataObject, "EventByMKB");
        }

        /// <summary>
        /// Appends one "processedEvent" item holding an HTML table for the record's event, or for
        /// the record itself when it has no event. isRelative, which selects black instead of gray
        /// styling, is true only when the record's date lies strictly between 1 Jan 00:00 and 31
        /// Dec 00:00 of currentYear and the record has an event.
        /// </summary>
        private static void GenerateGeneralPart(List<OUTCOME_OF_INSPECTION> dmovments, int currentYear, OUTCOME_OF_INSPECTION movement, 
            VS.DataObjectList allEventsList, LPU_MAIN mainLpu)
        {
            bool isRelative = false;

            DateTime paosTime = movement.PostingDate.IsNull ? movement.RecordDate.Value : movement.PostingDate.Value;
                if (new DateTime(currentYear, 1, 1) < paosTime && paosTime < new DateTime(currentYear, 12, 31))
                {
                    if ((movement as AMBULANCE_CARD_RECORD).AmbulanceEvent != null)
                        isRelative = true;
                }
           
            AMBULANCE_EVENT aEvent = (movement as AMBULANCE_CARD_RECORD).AmbulanceEvent;
            VS.DataObject eventInfo = allEventsList.Add("processedEvent");
            StringBuilder sb = new StringBuilder();
            if (aEvent != null)
            {
                if (isRelative)
                {
                    sb.Append("<table  cellspacing=\"0\" border=\"1\" bordercolor=\"black\" style=\"color:black;width:100%;font-style:normal; \">");
                }
                else
                {
                    sb.Append("<table cellspacing=\"0\" border=\"1\" bordercolor=\"gray\" style=\"color:gray;width:100% \">");
                }
                // When the record's card belongs to another LPU than the open card's, a full-width
                // row with that LPU's name heads the table.
                if(movement.AmbulanceCard.CardLpu.LpuID.Value != mainLpu.LpuID.Value)
                {
                    sb.Append("<tr><td colspan = \"3\" style=\"text-align:left\">");
                    sb.Append(movement.AmbulanceCard.CardLpu.Name.Value);
                    sb.Append("</td></tr>");
                }
                // An EMERGENCY_EVENT is labelled as an inpatient case and every other event as an
                // outpatient case.
                if (aEvent is EMERGENCY_EVENT)
                {
                    sb.Append("<tr><td style=\"width:50%;text-align: left;\" >Стационарный случай: ");
                }
                else
                {
                    sb.Append("<tr><td style=\"width:50%;text-align: left;\" >Амбулаторный случай: ");
                }
                // The event start is printed as day and month; the close date in full, or a "not
                // closed" text when it is null.
                sb.Append(aEvent.EventDate.Value.ToString("dd.MM"));
                sb.Append("-");
                if (aEvent.CloseDate.IsNull)
                {
                    sb.Append("Не закрыт");
                }
                else
                {
                    sb.Append(aEvent.CloseDate.Value.ToString("dd.MM.yyyy"));
                }
                sb.Append("</td>");
                sb.Append("<td style=\"width:25%;text-align:center\">");
                // Links use the form command=%%{ID}%% &Type=TYPE; Document_Click strips the %%{
                // and }%% markers and trims the type. A missing list of destinations writes
                // Guid.Empty, which Document_Click shows as an empty viewer.
                sb.Append("<a href=\"command=%%{");
                if (aEvent.ListOfDestination == null)
                {
                    sb.Append(Guid.Empty);
                }
                else
                {
                    sb.Append(aEvent.ListOfDestination.ListOfDestinationID.Value);
                }
                sb.Append("}%% &Type=AKUZ.LIST_OF_DESTINATION\">Лист назначений</a>");
                sb.Append("</td><td style=\"width:25%;text-align:center\">");
                sb.Append("<a href =\"command=%%{");
                // For an emergency event the epicrisis link carries the summary epicrisis ID, or
                // Guid.Empty when none is attached, typed as HOSPITAL_SUMMARY_EPICRIS. For other
                // events it carries the event's own ID and type name, which Document_Click handles
                // in the event cases or its default case.
                if (aEvent is EMERGENCY_EVENT)
                {
                    HOSPITAL_SUMMARY_EPICRIS hosp = ((aEvent) as EMERGENCY_EVENT).GetAttribute(EMERGENCY_EVENT.sipHospitalSummaryEpicris) as HOSPITAL_SUMMARY_EPICRIS;
                    if (hosp != null) sb.Append(hosp.MedicalRecordID.Value);
                    else sb.Append(Guid.Empty);
                    sb.Append("}%% &Type=");
                    sb.Append("AKUZ.HOSPITAL_SUMMARY_EPICRIS");
                }
                else
                {
                    sb.Append(aEvent.EventID.Value);
                    sb.Append("}%%&Type=");
                    sb.Append(aEvent.Description.Name.ToString());
                }
                sb.Append("\">Выписной эпикриз</a>");
                sb.Append("</td></tr>");
                // Rows for this event's records follow: hospital movements for an emergency event,
                // or outcome rows with visit counts otherwise.
                if (aEvent is EMERGENCY_EVENT)
                {
                    sb.Append(GetHospitalOutComePart(dmovments, aEvent));
                }
                else
                {
                    sb.Append(GetAmulanceOutComePart(dmovments, aEvent));
                }
                sb.Append("</table>");
                // The non-breaking space after each table separates consecutive event blocks on
                // the page.
                sb.Append("&nbsp;");
            }
            else
            {
                if (isRelative)
                {
                    sb.Append("<table  cellspacing=\"0\" border=\"1\" style=\"color:black;width:100%;font-style:normal; \">");
                }
                else
                {
                    sb.Append("<table cellspacing=\"0\" border=\"1\" style=\"color:gray;width:100% \">");
                }
                // Records without an event are shown as added from the medical history, with their
                // date, post, MKB code and dispensary status, and a link to the record itself.
                sb.Append("<tr><td colspan=\"3\" style=\"text-align: left;\" >Добавлен из анамнеза ");
                sb.Append(paosTime.ToString("dd.MM.yyyy"));
                sb.Append("</td>");
                sb.Append("</tr><tr>");
                sb.Append("<td colspan=\"2\" style=\"text-align:left\">");
                sb.Append(movement.Post.DisplayName);
                sb.Append("; ");
                sb.Append(" диагноз: ");
                sb.Append(movement.MKBCode.Value);
                // A nonzero status prints the on-record text with the group or a no-group note; a
                // null status with a group set prints an error text; a zero status prints nothing.
                if (movement.CheckUpStatus != null)
                {
                    if (movement.CheckUpStatus.Code.Value != 0)
                    {
                        sb.Append("; Состоит на ДН.");
                        if (movement.CheckUpGroup != null)
                        {
                            sb.Append(" Группа:"+movement.CheckUpGroup.Name.Value);
                        }
                        else
                        {
                            sb.Append(" Группа не указана");
                        }
                    }
                }
                else
                {
                    if (movement.CheckUpGroup != null)
                    {
                        sb.Append("; Состояние ДН:Ошибка!!!");
                        sb.Append(" Группа:" + movement.CheckUpGroup.Name.Value);
                    }
                } 
                sb.Append("</td>");
                sb.Append("<td style=\"width:25%;text-align:center\">");
                sb.Append("<a href=\"command=%%{");
                sb.Append(movement.MedicalRecordID.Value);
                sb.Append("}%%&Type=");
                sb.Append(movement.Description.Name.ToString());
                sb.Append("\">Просмотр данных</a>");
                sb.Append("</td></tr>");
                sb.Append("</table>");
                sb.Append("&nbsp;");
            }
            eventInfo.SetString("EventInfo", sb.ToString());
        }     
        
        /// <summary>
        /// Linear scan of the processed list, with each stored ID turned back into a Guid through
        /// its string form. An event not seen before is added and false is returned, so the caller
        /// renders it; true means it was already rendered.
        /// </summary>
        private static bool ProcessingEventsCheck(AMBULANCE_EVENT cevent, VS.DataObjectList proccesedCheckEvents)
        {
            bool isFinded = false; 
            foreach (VS.DataObject obj in proccesedCheckEvents) 
            {
                object eventid;
                if (obj.TryGetValue("proccesedEventID", out eventid))
                {
                    if (cevent.EventID.Value == new Guid(eventid.ToString()))
                    {
                        isFinded = true;
                        break;
                    }
                }
            }
            if (!isFinded)
                proccesedCheckEvents.Add("proccesedEvent").SetGuid("proccesedEventID", cevent.EventID.Value);
            return isFinded;
        }

        /// <summary>
        /// Writes one row for every record in the full list whose event equals the given event.
        /// Each row shows the post, the code, the number of the event's doctor visits whose
        /// OutcomeRecord is that record, the dispensary status text and a view link.
        /// </summary>
        private static string GetAmulanceOutComePart(List<OUTCOME_OF_INSPECTION> dmovments, AMBULANCE_EVENT aevent)
        {
            StringBuilder sb = new StringBuilder();
            foreach (OUTCOME_OF_INSPECTION paos in dmovments)
            {
                if (BaseObject.Equals(aevent, (paos as AMBULANCE_CARD_RECORD).AmbulanceEvent))
                {
                    sb.Append("<tr><td colspan=\"2\" style=\"text-align: left;\" >");
                    sb.Append(paos.Post.DisplayName);
                    sb.Append("; Диагноз: ");
                    sb.Append(paos.MKBCode.Value);
                    sb.Append("; Визитов: ");
                    List<DOCTOR_VISIT> listVisits = new List<DOCTOR_VISIT>();
                    foreach (DOCTOR_VISIT dvisit in aevent.DoctorVisits)
                    {
                        // Visits are matched to the row's record with BaseObject.Equals, so only
                        // visits linked to this exact outcome are counted.
                        if (BaseObject.Equals(dvisit.OutcomeRecord, paos))
                        {
                            listVisits.Add(dvisit);
                        }
                    }
                    sb.Append(listVisits.Count);
                    sb.Append("; ");
                    if (paos.CheckUpStatus != null)
                    {
                        if (paos.CheckUpStatus.Code.Value != 0)
                        {
                            sb.Append("Состоит на ДН.");
                            if (paos.CheckUpGroup != null)
                            {
                                sb.Append(" Группа:" + paos.CheckUpGroup.Name.Value);
                            }
                            else sb.Append(" Группа не указана");
                        }
                    }
                    else
                    {
                        if (paos.CheckUpGroup != null)
                        {
                            sb.Append("Состояние ДН:Ошибка!!!");
                            sb.Append(" Группа:" + paos.CheckUpGroup.Name.Value);
                        }
                    }                 
                    sb.Append("</td>");
                    sb.Append("<td style=\"text-align:center;\"><a href=\"command=%%{");
                    sb.Append(paos.MedicalRecordID.Value);
                    // Here the type is also wrapped in %%{ }%%; Document_Click removes those
                    // markers from the type as well as from the ID.
                    sb.Append("}%% &Type=%%{");
                    sb.Append(paos.Description.Name.ToString());
                    sb.Append("}%% \">");
                    sb.Append("Просмотр данных");
                    sb.Append("</a>");
                    sb.Append("</td>");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// The cast throws InvalidCastException for any event that is not an EMERGENCY_EVENT;
        /// GenerateGeneralPart calls this only for emergency events. Only MOVEMENT_RESULT records
        /// of that event produce rows: division, code, admission and discharge dates, plus links to
        /// the movement and its summary epicrisis.
        /// </summary>
        private static string GetHospitalOutComePart(List<OUTCOME_OF_INSPECTION> dmovments, AMBULANCE_EVENT aevent)
        {
            StringBuilder sb = new StringBuilder();
            EMERGENCY_EVENT emergencyEvent = (EMERGENCY_EVENT)aevent;
            foreach (OUTCOME_OF_INSPECTION paos in dmovments)
            {
                MOVEMENT_RESULT movres = paos as MOVEMENT_RESULT;
                if (movres != null && BaseObject.Equals(emergencyEvent, (paos as AMBULANCE_CARD_RECORD).AmbulanceEvent))
                {
                    sb.Append("<tr><td><b>");
                    sb.Append("Отделение:");
                    sb.Append(movres.Division.Name.Value);
                    sb.Append(";Диагноз:");
                    sb.Append(paos.MKBCode.Value);
                    sb.Append(";");
                    sb.Append(movres.DatIn.Value.ToString("dd.MM"));
                    sb.Append("-");
                    // An open discharge date prints a "still in the division" text instead of a
                    // date.
                    if (!movres.DatOut.IsNull)
                    {
                        sb.Append(movres.DatOut.Value.ToString("dd.MM.yyyy"));
                    }
                    else
                    {
                        sb.Append("Находится в отделении");
                    }
                    sb.Append("</b></td>");
                    sb.Append("<td style=\"text-align:center\">");
                    sb.Append("<a href=\"command=%%{");
                    sb.Append(movres.MedicalRecordID.Value);
                    sb.Append("}%% &Type=");
                    sb.Append(movres.Description.Name.ToString());
                    sb.Append("\">Стат.выписка</a>");
                    sb.Append("</td>");
                    sb.Append("<td style=\"text-align:center\">");
                    sb.Append("<a href=\"command=%%{");
                    HOSPITAL_SUMMARY_EPICRIS hosp = movres.GetAttribute(MOVEMENT_RESULT.sipHospitalSummaryEpicris) as HOSPITAL_SUMMARY_EPICRIS;
                    if (hosp != null) sb.Append((hosp as MEDICAL_RECORD).MedicalRecordID.Value);
                    else sb.Append(Guid.Empty);
                    sb.Append("}%% &Type=");
                    sb.Append("AKUZ.HOSPITAL_SUMMARY_EPICRIS");
                    sb.Append("\">Выписка отделения</a>");
                    sb.Append("</td>");
                    sb.Append("</tr>");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Handles clicks on links in every tab. It enables Undo, cancels the browser's own
        /// navigation, splits the link's outer HTML on '&amp;', '=', ';', '|' and '"' with empty
        /// parts removed, and dispatches on fixed indexes: index 4 "MkbCode" opens a drill-down
        /// page, index 4 "Type" opens the object with the ID at 2, and index 2 "open" or "Delete"
        /// works on cards and monitoring programs. A link that splits into fewer parts than an
        /// index read throws IndexOutOfRangeException.
        /// </summary>
        private void Document_Click(object sender, HtmlElementEventArgs e)
        {
            UndoButton.Enabled = true;
            // Setting ReturnValue to false stops the WebBrowser from following the href, since
            // these hrefs are commands rather than addresses.
            e.ReturnValue = false;
            string[] urlparts = (sender as HtmlElement).OuterHtml.Split(new char[] { '&', '=', ';', '|', '\"' }, StringSplitOptions.RemoveEmptyEntries);

            if (urlparts[4] == "MkbCode")
            {
                ViewBrowserByMkb(this.OutcomeRecords, this.currentYear, urlparts[5]);
                return;
            }

            if (urlparts[4] == "Type")
            {
                // Index 8, when present, is parsed with Convert.ToBoolean, so it must be "True" or
                // "False" text; otherwise FormatException is thrown. Without it the form opens
                // read-only.
                bool allowEditing = false; 
                string objType = urlparts[5].Replace("%%{", "").Replace("}%%", "").Trim();
                // The ID at index 2 must be a valid Guid once the markers are removed, or the Guid
                // constructor throws FormatException.
                Guid objId = new Guid(urlparts[2].Replace("%%{", "").Replace("}%%", ""));
                if (urlparts.Length > 8)
                    allowEditing = Convert.ToBoolean(urlparts[8]);

                switch (objType)
                {
                    case "AKUZ.DISPANSERISATION_INIT":
                        {
                            // Editable records are opened on a clone of the card, loaded in the
                            // clone's Apartment by ID, and the view is refreshed only when the
                            // modal form returns a non-null object.
                            AMBULANCE_CARD clone = (AMBULANCE_CARD)this.AmbulanceCard.Clone();
                            DISPANSERISATION_INIT newDInit = (DISPANSERISATION_INIT)clone.Apartment.GetInstance("AKUZ.DISPANSERISATION_INIT", objId);

                            DISPANSERISATION_INIT dinit = PriteTra.Processes.UI.OpenFormProcess.OpenModal(newDInit, !allowEditing)
                                as DISPANSERISATION_INIT;
                            if (dinit != null)
                            {
                                // Resetting firstRefresh makes the next RefreshData rebuild the
                                // selected tab instead of keeping the current page.
                                this.firstRefresh = false;
                                DoRefresh();
                            }
                            break;
                        }
                    case "AKUZ.EXAMINATION_BASE":
                        {
                            AMBULANCE_CARD clone = (AMBULANCE_CARD)this.AmbulanceCard.Clone();
                            EXAMINATION_BASE newDInit = (EXAMINATION_BASE)clone.Apartment.GetInstance("AKUZ.EXAMINATION_BASE", objId);

                            EXAMINATION_BASE examin = PriteTra.Processes.UI.OpenFormProcess.OpenModal(newDInit, "doctor_history", !allowEditing)
                                as EXAMINATION_BASE;

                            if (examin != null)
                            {
                                this.firstRefresh = false;
                                DoRefresh();
                            }
                            break;
                        }
                    case "AKUZ.CLINIC_EXAMINATION_ITEM":
                        {
                            AMBULANCE_CARD clone = (AMBULANCE_CARD)this.AmbulanceCard.Clone();
                            CLINIC_EXAMINATION_ITEM newDInit = (CLINIC_EXAMINATION_ITEM)clone.Apartment.GetInstance("AKUZ.CLINIC_EXAMINATION_ITEM", objId);

                            CLINIC_EXAMINATION_ITEM clinExamin = PriteTra.Processes.UI.OpenFormProcess.OpenModal(newDInit, !allowEditing)
                                as CLINIC_EXAMINATION_ITEM;

                            if (clinExamin != null)
                            {
                                this.firstRefresh = false;
                                DoRefresh();
                            }
                            break;
                        }
                    // Both vaccination types open the cloned card in the "Vaccination" form and
                    // refresh whatever that form returns.
                    case "AKUZ.ROUTE_TO_VACCINATION":
                        {
                            AMBULANCE_CARD clone = (AMBULANCE_CARD)this.AmbulanceCard.Clone();
                            PriteTra.Processes.UI.OpenFormProcess.OpenModal(clone, "Vaccination", !allowEditing);
                            DoRefresh();
                            break;
                        }
                    case "AKUZ.SCHEDULED_VACCINATION":
                        {
                            AMBULANCE_CARD clone = (AMBULANCE_CARD)this.AmbulanceCard.Clone();
                            PriteTra.Processes.UI.OpenFormProcess.OpenModal(clone, "Vaccination", !allowEditing);
                            DoRefresh();
                            break;
                        }
                    case "AKUZ.LIST_OF_DESTINATION":
                        {
                            // An empty ID, written by the builders when a list of destinations is
                            // missing, opens the "GlobalDestination" viewer with no object.
                            if (objId == Guid.Empty)
                            {
                                BrowserViewerForm form = new BrowserViewerForm(PriteTra.UI.Common.UIHelper.GetSchemaComponent(this), "GlobalDestination", null);
                                PriteTra.Processes.UI.OpenFormProcess.Run(form, true, true);
                            }
                            else
                            {
                                LIST_OF_DESTINATION destination = (LIST_OF_DESTINATION)BaseObject.GetInstance("AKUZ.LIST_OF_DESTINATION", objId);
                                BrowserViewerForm form = new BrowserViewerForm(PriteTra.UI.Common.UIHelper.GetSchemaComponent(this), "GlobalDestination", destination);
                                PriteTra.Processes.UI.OpenFormProcess.Run(form, true, true);
                            }
                            break;
                        }

                    case "AKUZ.HOSPITAL_SUMMARY_EPICRIS":
                        {
                            if (objId == Guid.Empty)
                            {
                                BrowserViewerForm form = new BrowserViewerForm(PriteTra.UI.Common.UIHelper.GetSchemaComponent(this), "GlobalDestination", null);
                                PriteTra.Processes.UI.OpenFormProcess.Run(form, true, true);
                            }
                            else
                            {
                                // An existing summary epicrisis is loaded by ID and opened
                                // directly, not in a viewer form.
                                HOSPITAL_SUMMARY_EPICRIS hosp = (HOSPITAL_SUMMARY_EPICRIS)BaseObject.GetInstance("AKUZ.HOSPITAL_SUMMARY_EPICRIS", objId);
                                PriteTra.Processes.UI.OpenFormProcess.Run( hosp, true, true);
                            }
                            break;
                        }

                    case "AKUZ.AMBULANCE_EVENT":
                        {
                            if (objId == Guid.Empty)
                            {
                                BrowserViewerForm form = new BrowserViewerForm(PriteTra.UI.Common.UIHelper.GetSchemaComponent(this), "GlobalDestination", null);
                            PriteTra.Processes.UI.OpenFormProcess.Run(form, true, true);
                            }
                            else
                            {
                                // Both event types are shown through the "EventExtract" viewer for
                                // the loaded event object.
                                BaseObject bo = BaseObject.GetInstance(objType, objId);
                                BrowserViewerForm form = new BrowserViewerForm(PriteTra.UI.Common.UIHelper.GetSchemaComponent(this), "EventExtract", bo);
                            PriteTra.Processes.UI.OpenFormProcess.Run(form, true, true);
                            }
                            break;
                        }
                    case "AKUZ.TREATMENT_EVENT":
                        {
                            if (objId == Guid.Empty)
                            {
                                BrowserViewerForm form = new BrowserViewerForm(PriteTra.UI.Common.UIHelper.GetSchemaComponent(this), "GlobalDestination", null);
                            PriteTra.Processes.UI.OpenFormProcess.Run(form, true, true);
                            }
                            else
                            {
                                BaseObject bo = BaseObject.GetInstance(objType, objId);
                                BrowserViewerForm form = new BrowserViewerForm(PriteTra.UI.Common.UIHelper.GetSchemaComponent(this), "EventExtract", bo);
                            PriteTra.Processes.UI.OpenFormProcess.Run(form, true, true);
                            }
                            break;
                        }
                    default:
                        {
                            if (objId == Guid.Empty)
                            {
                                BrowserViewerForm form = new BrowserViewerForm(PriteTra.UI.Common.UIHelper.GetSchemaComponent(this), "GlobalDestination", null);
                                PriteTra.Processes.UI.OpenFormProcess.Run(form, true, true);
                            }
                            else
                            {
                                BaseObject obj = BaseObject.GetInstance(objType, objId);
                                //направления на диагностику не открываем
                                ROUTE_TO_DIAGNOSTICS diagRoute = obj as ROUTE_TO_DIAGNOSTICS;
                                // Diagnostic routes are loaded but not opened; the handler returns
                                // without refreshing.
                                if (diagRoute != null) return;


                                // Outcomes are editable only when the module allows outcome
                                // editing and the LPU reached through the record's post, division
                                // and branch equals the local LPU; every other object opens
                                // read-only.
                                bool isReadOnly = true;
                                if(DoctorClientModule.AllowOutcomeEdit)
                                {
                                    OUTCOME_OF_INSPECTION outcome = obj as OUTCOME_OF_INSPECTION;
                                    if (outcome != null)
                                    {
                                        //загружаем только МО, в которой создана услуга
                                        outcome.FetchAttributes = new PathsCollection(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
                                        outcome.Fetch(false);
                                        isReadOnly = !(((outcome as MEDICAL_RECORD).Post as RESOURCE).Division.Branch.LpuMain).Equals(LocalConfiguration.LpuMain);

                                    }
                                }
                                
                                obj = PriteTra.Processes.UI.OpenFormProcess.Run(obj, true, isReadOnly) as BaseObject;
                                break;
                            }
                            break;
                        }
                }
            }

            // For "open" links index 2 is the command; for "Type" links index 2 holds an ID, so
            // those never match here.
            if (urlparts[2] == "open")
            {
                if (urlparts[4] == "Dcard")
                {
                    AMBULANCE_CARD clone = (AMBULANCE_CARD)this.AmbulanceCard.Clone();
                    DISPANSERISATION_INIT mDinit=null;
                    // An empty ID from GetDCard's "create" link makes a new card on the cloned
                    // card, adds it to the clone's records, links it back and presets its Mkb from
                    // index 6.
                    if (new Guid(urlparts[5])== Guid.Empty)
                    {
                        mDinit = (DISPANSERISATION_INIT)clone.Apartment.GetInstance("AKUZ.DISPANSERISATION_INIT", true);
                        clone.AmbulanceRecords.Add(mDinit);
                        mDinit.AmbulanceCard = clone;
                        mDinit.Mkb.Value = urlparts[6];
                        mDinit = PriteTra.Processes.UI.OpenFormProcess.OpenModal(mDinit) as DISPANSERISATION_INIT;
                    }
                    else
                    {
                        mDinit = (DISPANSERISATION_INIT)clone.Apartment.GetInstance("AKUZ.DISPANSERISATION_INIT", new Guid(urlparts[5]));
                        mDinit = PriteTra.Processes.UI.OpenFormProcess.OpenModal(mDinit) as DISPANSERISATION_INIT;
                    }
                    // After the modal form the selected tab is rebuilt explicitly, even when the
                    // form returned null and no refresh ran.
                    if (mDinit != null)
                    {
                        this.firstRefresh = false;
                        DoRefresh();
                    }
                    if (tabControl1.SelectedTab == tabPage1)
                    {
                        ViewBrowser(true, currentYear, fio, cardNumber, birthday, mainLpu);
                    }
                    else if (tabControl1.SelectedTab == tabPage2)
                    {
                        ViewBrowser(false, currentYear, fio, cardNumber, birthday, mainLpu);
                    }
                    else if (tabControl1.SelectedTab == tabPage3)
                    {
                        GetDControlList(this.DInitList, this.currentYear, fio, cardNumber, birthday, mainLpu);
                    }
                    return;
                }
                else if (tabControl1.SelectedTab == tabPage4)
                {
                    PATIENT_MONITORING_PROGRAM dInit = 
                        PriteTra.Processes.UI.OpenFormProcess.OpenModal(AmbulanceCard.Apartment.
                            GetInstance("AKUZ.PATIENT_MONITORING_PROGRAM", new Guid(urlparts[5]))) as PATIENT_MONITORING_PROGRAM;
                    if (dInit != null)
                    {
                        this.firstRefresh = false;
                        DoRefresh();
                        CreateProgDM(AmbulanceCard);
                    }
                }
            }
            else if (urlparts[2] == "Delete")
            {
                if (urlparts[4] == "Dcard")
                {
                    DISPANSERISATION_INIT mDinit =
                            (DISPANSERISATION_INIT)BaseObject.GetInstance("AKUZ.DISPANSERISATION_INIT", new Guid(urlparts[5]));
                    if (mDinit != null && MessageBox.Show("Удалить контрольную карту ДН?", "Пользовательские действия"
                            , MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        mDinit.Delete();
                        DoRefresh();
                        if (tabControl1.SelectedTab == tabPage3)
                        {
                            GetDControlList(this.DInitList, this.currentYear, fio, cardNumber, birthday, mainLpu);
                        }
                    }
                }
                else if (tabControl1.SelectedTab == tabPage4)
                {
                    PATIENT_MONITORING_PROGRAM mDinit =
                            (PATIENT_MONITORING_PROGRAM)BaseObject.GetInstance("AKUZ.PATIENT_MONITORING_PROGRAM", new Guid(urlparts[5]));
                    if (mDinit != null && MessageBox.Show("Удалить программу дистанционного мониторинга?", "Пользовательские действия"
                            , MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        mDinit.Delete();
                        DoRefresh();
                        CreateProgDM(AmbulanceCard);
                    }
                }
            }
        }

        /// <summary>
        /// Renders the data object with the named template and decodes the first report result with
        /// that result's own encoding. An empty result list throws ArgumentOutOfRangeException at
        /// the [0] index.
        /// </summary>
        private static string GetReportText(object obj, string templateName)
        {
            
            V.ReportResult res = ((List<V.ReportResult>)Utils.GenerateReport(obj, templateName))[0];
            return res.Encoding.GetString(res.Content);
        }
        
        /// <summary>
        /// Picks the browser of the selected tab, with ProfBrowser for the fifth tab and any other,
        /// and replaces its document with the given HTML. Callers attach link handlers to the same
        /// browser afterwards, so they must run while the same tab is selected.
        /// </summary>
        private void SetBrowserText(string s)
        {
            WebBrowser wB = null;
            if (tabControl1.SelectedTab == tabPage1)
            {
                wB = Dispwb;
            }
            else if(tabControl1.SelectedTab == tabPage2)
            {
                wB = wbZakDiag;
            }
            else if (tabControl1.SelectedTab == tabPage3)
            {
                wB = DBrowser;
            }
            else if (tabControl1.SelectedTab == tabPage4)
            {
                wB = DMBrowser;
            }
            else
            {
                wB = ProfBrowser;
            }
            // Navigation is allowed before the about:blank load below, which needs it.
            wB.AllowNavigation = true;
            // A browser that has never navigated has no Document, so about:blank is loaded first
            // and the UI thread pumps messages until it is ready before OpenNew can be called.
            if (wB.Document == null)
            {
                wB.Navigate("about:blank");
                while (wB.IsBusy)
                    Application.DoEvents();
            }
            // OpenNew(true) replaces the current history entry instead of adding one, so repeated
            // rebuilds do not pile up back-navigation entries.
            wB.Document.OpenNew(true);
            wB.Document.Write(s);
            wB.Visible = true;
        }

        /// <summary>
        /// Re-renders the selected tab from the cached lists without querying again; any tab after
        /// the third is rebuilt with CreateProgDM.
        /// </summary>
        private void ReloadButton_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPage1)
            {
                ViewBrowser(true, currentYear, fio, cardNumber, birthday, mainLpu);
            }
            else if (tabControl1.SelectedTab == tabPage2)
            {
                ViewBrowser(false, currentYear, fio, cardNumber, birthday, mainLpu);
            }
            else if (tabControl1.SelectedTab == tabPage3)
            {
                GetDControlList(this.DInitList, this.currentYear, fio, cardNumber, birthday, mainLpu);
            }
            else 
            {
                CreateProgDM(AmbulanceCard);
            }
            UndoButton.Enabled = false;
        }

        /// <summary>
        /// Returns from a drill-down page to the selected tab's main view and re-enables Reload,
        /// which ViewBrowserByMkb disabled.
        /// </summary>
        private void UndoButton_Click(object sender, EventArgs e)
        {
            UndoButton.Enabled = false;
            ReloadButton.Enabled = true;
            if (tabControl1.SelectedTab == tabPage1)
            {
                ViewBrowser(true, currentYear, fio, cardNumber, birthday, mainLpu);
            }
            else if (tabControl1.SelectedTab == tabPage2)
            {
                ViewBrowser(false, currentYear, fio, cardNumber, birthday, mainLpu);
            }
            else if (tabControl1.SelectedTab == tabPage3)
            {
                GetDControlList(this.DInitList, this.currentYear, fio, cardNumber, birthday, mainLpu);
            }
            else 
            {
                CreateProgDM(AmbulanceCard);
            }
        }

        /// <summary>
        /// Rebuilds the newly selected tab from cached data. The fifth tab runs the server process
        /// in CreateProfList on every switch. The Add button is disabled only on the first tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPage1)
            {
                AddtoolStripButton.Enabled = false;
                ViewBrowser(true, currentYear, fio, cardNumber, birthday, mainLpu);
            }
            else if (tabControl1.SelectedTab == tabPage2)
            {
                AddtoolStripButton.Enabled = true;
                ViewBrowser(false, currentYear, fio, cardNumber, birthday, mainLpu);
            }
            else if (tabControl1.SelectedTab == tabPage3)
            {
                AddtoolStripButton.Enabled = true;
                GetDControlList(this.DInitList, this.currentYear, fio, cardNumber, birthday, mainLpu);
            }
            else if (tabControl1.SelectedTab == tabPage4)
            {
                AddtoolStripButton.Enabled = true;
                CreateProgDM(AmbulanceCard);
            }
            else
            {
                AddtoolStripButton.Enabled = true;
                CreateProfList(this.AmbulanceCard.Patient.PatientID.Value, currentYear);
            }
        }

        /// <summary>
        /// Increments first and then clamps. Example: with maxYear Y and currentYear Y, the value
        /// goes to Y+1, is set back to Y, the label is rewritten and the method returns without
        /// rebuilding.
        /// </summary>
        private void Upbutton_Click(object sender, EventArgs e)
        {
            currentYear = currentYear + 1;

            if (this.currentYear > this.maxYear)
            {
                this.currentYear = this.maxYear;
                label2.Text = this.currentYear.ToString();
                return;
            }
            label2.Text = currentYear.ToString();
            if (tabControl1.SelectedTab == tabPage1)
            {
                ViewBrowser(true, currentYear, fio, cardNumber, birthday, mainLpu);
            }
            else if (tabControl1.SelectedTab == tabPage2)
            {
                ViewBrowser(false, currentYear, fio, cardNumber, birthday, mainLpu);
            }
            else if (tabControl1.SelectedTab == tabPage3)
            {
                GetDControlList(this.DInitList, this.currentYear, fio, cardNumber, birthday, mainLpu);
            }
            else if (tabControl1.SelectedTab == tabPage4)
            {
                CreateProgDM(AmbulanceCard);
            }
            else if (tabControl1.SelectedTab == tabPage5)
            {
                CreateProfList(this.AmbulanceCard.Patient.PatientID.Value, currentYear);
            }
        }

        /// <summary>
        /// The check runs before the decrement, so the patient's birth year is the lowest year
        /// reachable and is itself shown.
        /// </summary>
        private void Downbutton_Click(object sender, EventArgs e)
        {
            if (currentYear == this.AmbulanceCard.Patient.Birthday.Value.Year)
            {
                return;
            }
            currentYear = currentYear - 1;
            label2.Text = currentYear.ToString();
            if (tabControl1.SelectedTab == tabPage1)
            {
                ViewBrowser(true, currentYear, fio, cardNumber, birthday, mainLpu);
            }
            else if (tabControl1.SelectedTab == tabPage2)
            {
                ViewBrowser(false, currentYear, fio, cardNumber, birthday, mainLpu);
            }
            else if (tabControl1.SelectedTab == tabPage3)
            {
                GetDControlList(this.DInitList, this.currentYear, fio, cardNumber, birthday, mainLpu);
            }
            else if (tabControl1.SelectedTab == tabPage4)
            {
                CreateProgDM(AmbulanceCard);
            }
            else if (tabControl1.SelectedTab == tabPage5)
            {
                CreateProfList(this.AmbulanceCard.Patient.PatientID.Value, currentYear);
            }
        }

        /// <summary>
        /// Adds a record to a clone of the card according to the tab: a dispensary card on the
        /// third tab, a monitoring program on the fourth, and on any other tab an
        /// OUTCOM_OF_INSPECTION dated today for the current post. New records get today's date
        /// before the form opens.
        /// </summary>
        private void AddtoolStripButton_Click(object sender, EventArgs e)
        {
            AMBULANCE_CARD clone = (AMBULANCE_CARD)this.AmbulanceCard.Clone();
            if (tabControl1.SelectedTab == tabPage3)
            {
                DISPANSERISATION_INIT mDinit = (DISPANSERISATION_INIT)clone.Apartment.GetInstance("AKUZ.DISPANSERISATION_INIT", true);
                clone.AmbulanceRecords.Add(mDinit);
                clone.DispanserisationInits.Add(mDinit);
                mDinit.AmbulanceCard = clone;
                mDinit.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                mDinit = PriteTra.Processes.UI.OpenFormProcess.OpenModal(mDinit) as DISPANSERISATION_INIT;
                if (mDinit != null)
                {
                    this.firstRefresh = false;
                    DoRefresh();
                    GetDControlList(this.DInitList, this.currentYear, fio, cardNumber, birthday, mainLpu);
                }
            }
            else if (tabControl1.SelectedTab == tabPage4)
            {
                PATIENT_MONITORING_PROGRAM newProgDM = (PATIENT_MONITORING_PROGRAM)clone.Apartment.GetInstance("AKUZ.PATIENT_MONITORING_PROGRAM", true);
                clone.AmbulanceRecords.Add(newProgDM);
                clone.MonitoringPrograms.Add(newProgDM);
                newProgDM.AmbulanceCard = clone;
                newProgDM.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                newProgDM = PriteTra.Processes.UI.OpenFormProcess.OpenModal(newProgDM) as PATIENT_MONITORING_PROGRAM;
                if (newProgDM != null)
                {
                    this.firstRefresh = false;
                    DoRefresh();
                    CreateProgDM(AmbulanceCard);
                }
            }
            else
            {
                OUTCOM_OF_INSPECTION outcom = (OUTCOM_OF_INSPECTION)clone.Apartment.GetInstance("AKUZ.OUTCOM_OF_INSPECTION", true);
                clone.AmbulanceRecords.Add(outcom);
                clone.OutcomeOfInspections.Add(outcom);
                outcom.AmbulanceCard = clone;
                (outcom as AMBULANCE_CARD_RECORD).PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                outcom.Post = LocalConfiguration.CurrentPost;
                // The outcome form opens in the "doctor" variant when the ambulance-record module
                // is loaded, otherwise in the "operator" variant.
                if (AmbCardRecordClientModule.IsLoaded())
                {
                    outcom = PriteTra.Processes.UI.OpenFormProcess.Run(outcom, true, "doctor") as OUTCOM_OF_INSPECTION;
                }
                else
                {
                    outcom = PriteTra.Processes.UI.OpenFormProcess.Run(outcom, true, "operator") as OUTCOM_OF_INSPECTION;
                }
                // A returned outcome marks the form dirty and refreshes. A null result still
                // rebuilds the view, through RefreshData with firstRefresh reset.
                if (outcom != null)
                {
                    firstRefresh = false;
                    SetDirty();
                    DoRefresh();
                }
                else
                {
                    firstRefresh = false;
                    RefreshData();
                }

            }
        }

        /// <summary>
        /// Collects the DISPANSERISATION_INIT records from the card's AmbulanceRecords and sorts
        /// them in place by posting date with the comparer's flag set to false.
        /// </summary>
        private static List<DISPANSERISATION_INIT> CreateDControlList(AMBULANCE_CARD card)
        {
            List<DISPANSERISATION_INIT> list = new List<DISPANSERISATION_INIT>();
            foreach (BaseObject bo in card.AmbulanceRecords)
            {
                DISPANSERISATION_INIT record = bo as DISPANSERISATION_INIT;
                if (record != null)
                {
                    list.Add(record);
                }
            }
            ArrayList.Adapter(list).Sort(new BaseObjectComparer(
                AMBULANCE_CARD_RECORD.siaPostingDate, false));
            return list;
        }

        /// <summary>
        /// Builds the "DControlList" page of dispensary cards for the year and hooks DBrowser's
        /// links, so it is meant to run while the third tab is selected. A card is listed when it
        /// was posted in or before currentYear and either has no end record or ended in or after
        /// that year. Example: a card posted in Y-2 and ended in Y-1 is listed for Y-1 and left out
        /// for Y.
        /// </summary>
        private void GetDControlList(List<DISPANSERISATION_INIT> dInitList, int currentYear, string fio, string cardNumber, string birthday, LPU_MAIN mainLpu)
        {
            VS.DataObject dataObject = VS.DataObject.GetNewInstance("DControl");
            dataObject.SetString("FIO", fio);
            dataObject.SetString("CardNumber", cardNumber);
            dataObject.SetString("Birthday", birthday);
            dataObject.SetString("MainLpu", mainLpu.Name.Value);
            VS.DataObjectList list = dataObject.SetList("GlobalDControl");
            // Despite its name, the flag becomes true once any row is added; true selects the
            // "registered cards" caption, and false selects the "no cards in this year" caption.
            bool isListEmpty = false;
            for (int i = 0; i < dInitList.Count; i++)
            {
                DISPANSERISATION_INIT step = dInitList[i];
                if (step.PostingDate.Value.Date.Year <= currentYear)
                {
                    if (step.DispanserisationEnd!=null && step.DispanserisationEnd.PostingDate.Date.Year < currentYear)
                    {//отбираем по году dispanserisation_end
                        continue;
                    }
                    isListEmpty = true;
                    VS.DataObject mkbObject = list.Add("DISPANSERISATION_INIT");
                    mkbObject.SetString("DCardId", step.MedicalRecordID.Value.ToString());
                    // Rows show the card's current MKB and diagnosis, while GetDCard matches cards
                    // on the original Mkb attribute.
                    mkbObject.SetString("Mkb", step.GetAttributeAsString(DISPANSERISATION_INIT.siaCurrentMkb));
                    mkbObject.SetString("Diagnosis", step.GetAttributeAsString(DISPANSERISATION_INIT.siaCurrentDiagnosis));
                    if (step.DispanserisationEnd != null)
                    {
                        mkbObject.SetString("Status", "Снят с Д-учета "+step.DispanserisationEnd.PostingDate.Value.Date.ToShortDateString());
                    }
                    else
                    {
                        // An open card posted in currentYear reads "taken on record since", one
                        // posted earlier reads "on record since"; both print the posting date.
                        if (step.PostingDate.Value.Date.Year == currentYear)
                        {
                            mkbObject.SetString("Status", "Взят на Д-учет с " + step.PostingDate.Value.Date.ToShortDateString());
                        }
                        else
                        {
                            mkbObject.SetString("Status", "Состоит на Д-учете с " + step.PostingDate.Value.Date.ToShortDateString());
                        }
                    }
                    mkbObject.SetString("DGroup", step.GetAttributeAsString(DISPANSERISATION_INIT.siaGroupActual));
                    mkbObject.SetString("Doctor", step.Post.DisplayName);
                }
            }
            if (isListEmpty)
            {
                dataObject.SetString("DInfo", "Зарегистрированные карты ДН");
            }
            else
            {
                dataObject.SetString("DInfo", "В "+ currentYear.ToString()+" году нет карт");
            }
            string ListToReport = GetReportText(dataObject, "DControlList");
            if (ListToReport.Length > 0)
            {
                SetBrowserText(ListToReport);
                foreach (HtmlElement href in DBrowser.Document.Links)
                {
                    href.Click += Document_Click;
                }
            }
        }

        /// <summary>
        /// Queries the monitoring programs of this card only, not of all the patient's cards, sorts
        /// them by start date and writes one row per program; programs are not filtered by the
        /// selected year. Each row's Name joins device names with ';': the model name when a model
        /// is set, otherwise the device type text.
        /// </summary>
        private void CreateProgDM(AMBULANCE_CARD card)
        {
            VS.DataObject dataObject = VS.DataObject.GetNewInstance("ProgsDMObject");
            dataObject.SetString("FIO", fio);
            dataObject.SetString("CardNumber", cardNumber);
            dataObject.SetString("Birthday", birthday);
            dataObject.SetString("MainLpu", mainLpu.Name.Value);
            Query query = new Query("AKUZ.PATIENT_MONITORING_PROGRAM");
            Criteria cardCr = new Criteria();
            cardCr.Add(new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceCard, new BaseObjectOperand(card)));
            query.Condition = cardCr;
            query.ReturnAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.siaDateBegin));
            query.ReturnAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.siaDateEnd));
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sichDeviceType));
            query.ReturnAttributes.Add(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, 
                PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sipPersonalMedicalDeviceModel, PERSONAL_MEDICAL_DEVICE_MODEL.siaName));

            QueryResult listDM = query.Run();
            listDM.Sort(new LexemList(PATIENT_MONITORING_PROGRAM.siaDateBegin));

            VS.DataObjectList list = dataObject.SetList("ProgDMList");
            foreach (PATIENT_MONITORING_PROGRAM progDM in listDM)
            {
                VS.DataObject step = list.Add("ProgDM");
                step.SetString("ProgDMId",progDM.MedicalRecordID.Value.ToString());
                step.SetString("DateBegin", progDM.DateBegin.Value.ToString("dd.MM.yyyy"));
                step.SetString("DateEnd", progDM.DateEnd.Value.ToString("dd.MM.yyyy"));
                step.SetString("Doctor", progDM.Post.DisplayName);
                StringBuilder sb = new StringBuilder();
                foreach(PATIENT_MONITORING_PROGRAM_DEVICE_LINK pmpDevLink in progDM.PatientMonitoringProgramDeviceLinks)
                {
                    sb.Append(pmpDevLink.PersonalMedicalDeviceModel != null ? pmpDevLink.PersonalMedicalDeviceModel.Name.Value : pmpDevLink.GetAttributeAsString(PATIENT_MONITORING_PROGRAM_DEVICE_LINK.sichDeviceType));
                    sb.Append(";");
                }
                // The trailing separator is removed. Example: devices "A" and "B" give "A;B;",
                // which becomes "A;B"; no devices give an empty string.
                step.SetString("Name", sb.Length > 0 ? sb.ToString().Substring(0,sb.Length-1) : string.Empty);
            }

            string ListToReport = GetReportText(dataObject, "ProgsDMObject");
            if (ListToReport.Length > 0)
            {
                SetBrowserText(ListToReport);
                foreach (HtmlElement href in DMBrowser.Document.Links)
                {
                    href.Click += Document_Click;
                }
            }
        }

        /// <summary>
        /// When the button is checked for the first time on this form, looks for a log entry for
        /// this user, post and patient dated today. With none, a consent dialog is shown; declining
        /// unchecks the button and returns before any data is fetched. After the checks the records
        /// are refetched with the matching LPU filter, the year is reset to the current one and the
        /// selected tab is rebuilt.
        /// </summary>
        private void RecieveDataButton_Click(object sender, EventArgs e)
        {
            if (firstRecieveData && RecieveDataButton.Checked)
            {
                Query query = new Query("AKUZ.RECIEVE_SERVER_DATA_LOG");
                Criteria mainCriteria = new Criteria();
                mainCriteria.Add(
                    new Criterion(RECIEVE_SERVER_DATA_LOG.sipUsers, new BaseObjectOperand(LocalConfiguration.CurrentUser)));
                mainCriteria.Add(
                    new Criterion(RECIEVE_SERVER_DATA_LOG.sipPost, new BaseObjectOperand(LocalConfiguration.CurrentPost)));
                mainCriteria.Add(
                    new Criterion(RECIEVE_SERVER_DATA_LOG.siaPatientID, new ConstOperand(AmbulanceCard.Patient.PatientID.Value)));

                 // The two bounds form the half-open range from today's midnight up to tomorrow's
                 // midnight, so any time on the current day matches.
                 mainCriteria.Add(
                    new Criterion(RECIEVE_SERVER_DATA_LOG.siaRecieveDateTime, new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
                mainCriteria.Add(
                    new Criterion(RECIEVE_SERVER_DATA_LOG.siaRecieveDateTime, new ConstOperand(LocalConfiguration.GetDateTime().Date.AddDays(1)), CriterionOperator.Less)); 
                
                // Only the existence of an entry matters, so at most one row is fetched.
                query.Top = 1;
                query.Condition = mainCriteria;
                QueryResult result = query.Run();
                if (result.Count == 0)
                {
                    string fio = AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siacFIO);
                    string workerfio = LocalConfiguration.CurrentPost.Worker.FIO.Value;
                    string userfio = ((BaseObject)((VE.BASE_USERS)LocalConfiguration.CurrentUser).Identity).DisplayName;
                    string date = LocalConfiguration.GetDateTime().ToShortDateString();
                    AllowAccessServerDataForm form = new AllowAccessServerDataForm(fio, workerfio, userfio, date);
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        form.Close();
                        RecieveDataButton.Checked = false;
                        return;
                    }
                    form.Dispose();
                }
                else
                {
                    // An entry already logged today clears the flag, so GetOutComeFromServer will
                    // not write another entry.
                    firstRecieveData = false;
                }
            }
            GetOutComeFromServer();
            this.firstRefresh = false;
            this.currentYear = LocalConfiguration.GetDateTime().Year;
            label2.Text = currentYear.ToString();

            if (RecieveDataButton.Checked)
            {
                RecieveDataButton.Image = global::AKUZ.Client.Properties.Resources.enableNet;
                // The label text also acts as state: CreateProfList compares it with this exact
                // string to decide whether to request all data, so the two strings must stay
                // identical.
                InfoStripLabel.Text = "Представлены все имеющиеся данные по пациенту на сервере";
            }
            else
            {
                RecieveDataButton.Image = global::AKUZ.Client.Properties.Resources.disableNet;
                InfoStripLabel.Text = "Представлены данные по МО";
            }
            // The fifth tab is rebuilt here, since the else branch of RefreshData would render the
            // program list instead.
            if (tabControl1.SelectedTab == tabPage5)
            {
                CreateProfList(this.AmbulanceCard.Patient.PatientID.Value, currentYear);
            }
            RefreshData();
        }

        /// <summary>
        /// Runs the "GetProfHistory" process with the current post, the patient ID, the year and a
        /// NeedAll flag taken from the info label. It renders the process's "ProfHistory" data
        /// object with the "ProfList" template and hooks ProfBrowser's links.
        /// </summary>
        private void CreateProfList(Guid patientID, int year)
        {
            VCLib.Common.Process process = new VCLib.Common.Process("GetProfHistory");
            process.Object = LocalConfiguration.CurrentPost;
            if (InfoStripLabel.Text == "Представлены все имеющиеся данные по пациенту на сервере")
            {
                process.SetParameterValue("NeedAll", true);
            }
            else
            {
                process.SetParameterValue("NeedAll", false);
            }
            process.SetParameterValue("PatientID", patientID);
            process.SetParameterValue("Year", year);
            var result = process.Run();
            string ListToReport = GetReportText(result["ProfHistory"] as VCLib.SDProcessing.DataObject, "ProfList");
            if (ListToReport.Length > 0)
            {
                SetBrowserText(ListToReport);
                foreach (HtmlElement href in ProfBrowser.Document.Links)
                {
                    href.Click += Document_Click;
                }
            }
        }
    }
}
