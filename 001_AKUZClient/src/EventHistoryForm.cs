/*
 * Shows the history of an ambulance card's events as an HTML report in an embedded browser and
 * lets the user drill into single events or examinations by clicking links in it. RefreshData
 * builds the full list once through GetALLOutcome, which queries the card's events, fills a report
 * data object and renders it to HTML text. SetBrowserText writes that text into the browser, and
 * generateList then hooks Document_Click onto every link. A click parses the link markup, fetches
 * the target record and either replaces the page with a narrower report or opens a read-only form.
 * The fields st, stprev and stnext hold rendered pages so that the Back and Forward buttons can
 * swap between the current page and one other.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common.Collections;
using VCLib.SDProcessing;
using AKUZ.Entities;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма история болезни.
    /// </summary>
    public partial class EventHistoryForm : AKUZDataForm
    {
        /// <summary>
        /// Set once the full list has been built; while true, RefreshData skips rebuilding it.
        /// ReloadButton_Click clears it to force a rebuild.
        /// </summary>
        public bool firstRefresh;
        /// <summary>
        /// HTML currently written into the browser. stnext and stprev hold the other page that Back
        /// and Forward swap in.
        /// </summary>
        public string st;
        public string stnext;
        public string stprev;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public EventHistoryForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the object bound to the form, so the form must be bound to an AMBULANCE_CARD; any
        /// other type throws InvalidCastException on first use.
        /// </summary>
        AMBULANCE_CARD AmbulanceCard
        {
            get
            {
                return (AMBULANCE_CARD)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Builds and shows the event list only on the first call or after Reload, then always
        /// calls base.RefreshData. Later calls keep the current page, including a drilled-in
        /// report.
        /// </summary>
        public override void RefreshData()
        {
            if (!firstRefresh)
            {
                // All three page slots start equal, so both buttons stay disabled until a link is
                // clicked.
                UndoButton.Enabled = false;
                ForwardButton.Enabled = false;
                st = GetALLOutcome();
                stnext = st;
                stprev = st;
                generateList(st);
                firstRefresh = true;
            }
            base.RefreshData();
        }

        /// <summary>
        /// Adds the patient's birthday and full name to the attributes loaded with the card,
        /// because GetALLOutcome reads both from AmbulanceCard.Patient for the report header.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection attributes = base.GetRequiredAttributes(context);
            attributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
            {
                AMBULANCE_CARD.sipPatient,
                PATIENT.siaBirthday
            }));
            attributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
            {
                AMBULANCE_CARD.sipPatient,
                PATIENT.siacFIO
            }));
            return attributes;
        }

        /// <summary>
        /// The form contributes no commands of its own, in either the form or the context menu.
        /// </summary>
        public override CommandCollection FormCommands { get { return null; } }
        public override CommandCollection ContextCommands { get { return null; } }

        /// <summary>
        /// Writes the page, then attaches the click handler to each link. Writing replaces the
        /// browser's document, so handlers must be attached again after every write, including
        /// Back, Forward and drill-in pages.
        /// </summary>
        private void generateList(string s)
        {
            SetBrowserText(s);

            foreach (HtmlElement el in wb1.Document.Links)
            {
                el.Click += new HtmlElementEventHandler(Document_Click);
            }
        }

        /// <summary>
        /// Any link click enables both navigation buttons, even when the link does not match the
        /// TypeReaction pattern and nothing else happens.
        /// </summary>
        private void Document_Click(object sender, HtmlElementEventArgs e)
        {
            try
            {
                ForwardButton.Enabled = true;
                UndoButton.Enabled = true;

                // Splits the clicked element's outer markup on &, =, ;, | and quotes, dropping
                // empty pieces. Only positions 1, 2, 5 and 8 are read: the marker "TypeReaction",
                // the link kind "1" or "2", a Guid and an integer object description index. Markup
                // with fewer pieces throws IndexOutOfRangeException, and a bad Guid or integer
                // throws FormatException.
                var Test = ((HtmlElement)sender).OuterHtml.Split(new[] { "&", "=", ";", "|", "\"" },
                    StringSplitOptions.RemoveEmptyEntries);

                if (Test[1] == "TypeReaction")
                {
                    // The inspection form is created and initialized only to learn which
                    // attributes it needs, then disposed at once. Those attributes are fetched on
                    // the record below so the extract report has the data it needs.
                    var form = new DoctorInspectCardFormNew(UIHelper.GetSchemaComponent(this), -1, null, false);
                    form.Initialize();
                    BaseObject obj;
                    PathsCollection attributes = form.GetRequiredAttributes(null);
                    form.Dispose();

                    if (Test[2] == "1")
                    {
                        // Kind "1" names an event: loads it by the class whose description index
                        // is in piece 8 and by the Guid in piece 5.
                        AMBULANCE_EVENT medEs = (AMBULANCE_EVENT)BaseObject.GetInstance(BaseObject.GetObjectDescription(Int32.Parse(Test[8])).Index, new Guid(Test[5]));
                        // For any class index other than 584, the event's first main examination
                        // is looked up and an event extract is rendered. For 584, the matching
                        // medical card registration is opened in a separate form instead.
                        if (Int32.Parse(Test[8]) != 584)
                        {
                            Query query = new Query("AKUZ.MEDICAL_EXAMINATION_MAIN",
                                new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new BaseObjectOperand(medEs)));
                            query.Top = 1;
                            query.ReturnAttributes = new PriteTra.Expression.PathsCollection(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
                            PriteTra.Common.QueryResult qr = query.Run();
                            if (qr.Count == 0)
                            {
                                // No linked examination: the page is left as is. The finally block
                                // still cancels the click.
                                return;
                            }
                            MEDICAL_EXAMINATION_MAIN r = (MEDICAL_EXAMINATION_MAIN)qr[0];
                            MEDICAL_EXAMINATION_MAIN.SetParamsForTemplate(r, UIHelper.GetSchemaComponent(this));
                            r.FetchAttributes = attributes;
                            r.Fetch(false);
                            // Both history slots take the page being left, so Back or Forward
                            // returns to it.
                            stprev = st;
                            stnext = st;
                            // The extract is built from the event the examination belongs to, not
                            // from the examination itself.
                            st = GetReportText(r.AmbulanceEvent, "EventExtract");
                        }
                        else
                        {
                            Query query = new Query("AKUZ.MEDICALCARD_REGISTRATION",
                              new Criterion(MOVEMENT.sipEmergencyEvent, new BaseObjectOperand(medEs)));
                            query.Top = 1;
                            query.ReturnAttributes = new PriteTra.Expression.PathsCollection(MOVEMENT.sipEmergencyEvent);
                            PriteTra.Common.QueryResult qr = query.Run();
                            if (qr.Count == 0)
                            {
                                return;
                            }
                            obj = (MEDICALCARD_REGISTRATION)qr[0];
                            // A clone is opened, so the read-only form works on its own copy, not
                            // on the queried object. This branch leaves st unchanged, so the
                            // current page is simply written again below.
                            obj = (BaseObject)obj.Clone();
                            OpenFormProcess.Run(obj, true, "ReadOnly", this);
                        }
                    }
                    else if (Test[2] == "2")
                    {
                        // Kind "2" names an examination record directly, loaded the same way from
                        // pieces 8 and 5 and rendered as a day extract.
                        MEDICAL_EXAMINATION_MAIN r = (MEDICAL_EXAMINATION_MAIN)BaseObject.GetInstance(BaseObject.GetObjectDescription(Int32.Parse(Test[8])).Index, new Guid(Test[5]));
                        MEDICAL_EXAMINATION_MAIN.SetParamsForTemplate(r, UIHelper.GetSchemaComponent(this));
                        r.FetchAttributes = attributes;
                        r.Fetch(false);
                        stprev = st;
                        stnext = st;
                        st = GetReportText(r, "DayExtract");
                    }
                    // Rewrites st whenever it is not null, so a click that matched neither kind
                    // also redraws the current page.
                    if (st != null)
                    {
                        generateList(st);
                    }
                }
            }
            finally
            {
                // Runs on every path, including early returns and exceptions, so the browser never
                // follows the link itself. Exceptions still propagate after this.
                e.ReturnValue = false;
            }
        }

        /// <summary>
        /// Renders a template and decodes the first result's bytes with that result's own encoding.
        /// An empty result list throws ArgumentOutOfRangeException.
        /// </summary>
        private string GetReportText(object obj, string templateName)
        {
            var ReportResult = ((List<VCLib.Common.Collections.ReportResult>)Utils.GenerateReport(obj, templateName, false, false))[0];
            return ReportResult.Encoding.GetString(ReportResult.Content);
        }

        /// <summary>
        /// An empty or null page hides the browser but is still written, so stale content is
        /// cleared behind it. This is what shows when the card has no matching events.
        /// </summary>
        private void SetBrowserText(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                wb1.Visible = false;
            }
            else
            {
                wb1.Visible = true;
            }

            wb1.AllowNavigation = true;

            // Document is null until the control has navigated once, so a blank page is loaded and
            // messages are pumped until it is loaded before OpenNew and Write are called.
            if (wb1.Document == null)
            {
                wb1.Navigate("about:blank");
                do { Application.DoEvents(); } while (wb1.IsBusy || wb1.Document == null);
            }

            wb1.Document.OpenNew(true);
            wb1.Document.Write(s);
        }

        /// <summary>
        /// Формирование списка обращений по случаю.
        /// </summary>
        private string GetALLOutcome()
        {
            //исходный запрос
            Query query = new Query("AKUZ.AMBULANCE_EVENT");
            // Selects the events of the bound card. The second criterion compares the event type
            // with the INTOXICATION_EVENT description index and passes true as its third argument.
            Criteria c = new Criteria();
            c.Add(new Criterion(new PriteTra.Expression.Path(AMBULANCE_EVENT.sipAmbulanceCard), new BaseObjectOperand(AmbulanceCard)));
            c.Add(new Criterion(new PriteTra.Expression.Path(AMBULANCE_EVENT.sipEventType), new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.INTOXICATION_EVENT").Index), true));
            query.Condition = c;
            //Параметры запроса
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_EVENT.sipDirection, DIRECTION.sipDirector, VCLib.Entities.ENUMS.siaName));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_EVENT.sipDirection, new StepAs("AKUZ.DIRECTION"), DIRECTION.sipDirectorLpu, LPU_MAIN.siaName));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_EVENT.sipEventPerpose, VCLib.Entities.ENUMS.siaName));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_EVENT.sipEventType));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_EVENT.siaNumber));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_EVENT.siaEventDate));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_EVENT.siaCloseDate));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_EVENT.sipEventType));

            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_EVENT.sicDoctorVisits));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_EVENT.sicDoctorVisits, DOCTOR_VISIT.sipRecordType));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_EVENT.sicDoctorVisits, DOCTOR_VISIT.siaVisitDate));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_EVENT.sicDoctorVisits, DOCTOR_VISIT.sipMedicalExamination));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_EVENT.sicDoctorVisits, DOCTOR_VISIT.sipPost, POST.sipWorker, WORKER.siaFIO));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_EVENT.sicDoctorVisits, DOCTOR_VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_EVENT.sicDoctorVisits, DOCTOR_VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaDiagnosis));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), Step.All));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MOVEMENTS_DIVISION_CARD.siaRealDateOut));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sipOutcomeRecord, new StepAs("AKUZ.MOVEMENT_RESULT"), OUTCOME_OF_INSPECTION.siaMKBCode));
            query.ReturnAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sicMovementsDivisionCards, MEDICAL_EPISODE.sipOutcomeRecord, new StepAs("AKUZ.MOVEMENT_RESULT"), OUTCOME_OF_INSPECTION.siaDiagnosis));

            //Сортировка списка
            PriteTra.Common.QueryResult result = query.Run();
            LexemList ll = new LexemList();
            ll.Add(new Path(AMBULANCE_EVENT.siaEventDate));
            // Events are ordered by event date before they are written, so the report lists them
            // in that order.
            result.Sort(ll);
            if (result.Count > 0)
            {
                // The report object carries a patient header (name, card number, birthday, main
                // institution) and a list of events. Each event holds its own list of
                // examinations.
                DataObject objectForReport = VCLib.SDProcessing.DataObject.GetNewInstance("Preventiveinspection");

                objectForReport.SetString("FIO", AmbulanceCard.Patient.cFIO);
                objectForReport.SetString("CardNumber", AmbulanceCard.Number.Value);
                // Birthday.Value is read without a null check, so a patient without a birthday
                // throws here.
                objectForReport.SetString("Birthday", AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy"));
                objectForReport.SetString("MainLpu", LocalConfiguration.LpuMain.Name.Value);
                DataObjectList dol = objectForReport.SetList("AmbulanceEvents");
                foreach (AMBULANCE_EVENT item in result)
                {
                    DataObject dol_item = dol.Add("AMBULANCE_EVENTS");
                    dol_item.SetGuid("AVId", item.EventID.Value);
                    dol_item.SetString("Type", item.EventType.EntityID.Value.ToString());
                    dol_item.SetString("EventDate", item.EventDate.Value.ToString("dd.MM.yyyy"));
                    dol_item.SetDateTime("VisitDate2", item.EventDate.Value);
                    // A missing purpose is shown as "<не указан>", and an open event gets a dash
                    // marker in place of a close date.
                    dol_item.SetString("Perpose", item.EventPerpose == null ? "<не указан>" : item.EventPerpose.Name.Value);
                    if (item.CloseDate.IsNull)
                    {
                        dol_item.SetString("CloseDate", "----- (Случай не закончен)");
                    }
                    else
                    {
                        dol_item.SetString("CloseDate", item.CloseDate.Value.ToString("dd.MM.yyyy"));
                    }
                    // The referring party is resolved in order: no direction gives "Без
                    // направления"; a DIRECTION with a referring institution gives that
                    // institution's name; otherwise the director's name; otherwise null.
                    if (item.Direction == null)
                    {
                        dol_item.SetString("DirectorLpu", "Без направления");
                    }
                    else
                    {
                        if (item.Direction is AKUZ.Entities.DIRECTION && ((AKUZ.Entities.DIRECTION)item.Direction).DirectorLpu != null)
                            dol_item.SetString("DirectorLpu", ((AKUZ.Entities.DIRECTION)item.Direction).DirectorLpu.Name.Value);
                        else if (item.Direction.Director != null)
                            dol_item.SetString("DirectorLpu", item.Direction.Director.Name.Value);
                        else
                            dol_item.SetString("DirectorLpu", null);
                    }

                    DataObjectList dol_item1 = dol_item.SetList("MedicalExamination");
                    // Only main examinations are listed. Records of any other type are skipped.
                    foreach (AKUZ.Entities.AMBULANCE_CARD_RECORD record in item.AmbulanceRecords)
                    {
                        if (record is AKUZ.Entities.MEDICAL_EXAMINATION_MAIN)
                        {
                            AKUZ.Entities.MEDICAL_EXAMINATION_MAIN medC = (AKUZ.Entities.MEDICAL_EXAMINATION_MAIN)record;
                            // For emergency events, an examination is listed only when its moment
                            // falls inside a division stay that has an outcome record. The
                            // diagnosis then comes from that stay's outcome, not from a doctor
                            // visit.
                            if (item is AKUZ.Entities.EMERGENCY_EVENT)
                            {
                                AKUZ.Entities.MOVEMENT mov = medC.Movement;
                                if (mov != null)
                                {
                                    foreach (AKUZ.Entities.MOVEMENTS_DIVISION_CARD mdc in mov.MovementsDivisionCards)
                                    {
                                        // The moment is the examination day plus ExaminationTime,
                                        // else plus RecordTime, else midnight. For example,
                                        // ExaminationTime 14:30 gives that day at 14:30; that
                                        // matches a stay entered at 09:00 the same day that is
                                        // still open or left at 16:00 or later.
                                        DateTime dt = medC.ExaminationDate.Value.Date;
                                        if (!medC.ExaminationTime.IsNull)
                                        {
                                            dt = medC.ExaminationDate.Value.Date.Add(medC.ExaminationTime.Value.TimeOfDay);
                                        }
                                        else if (!medC.RecordTime.IsNull)
                                        {
                                            dt = medC.ExaminationDate.Value.Date.Add(medC.RecordTime.Value.TimeOfDay);

                                        }
                                        if (mdc.OutcomeRecord != null)
                                        {
                                            if (mdc.RealDateIn.Value <= dt && (mdc.RealDateOut.IsNull || mdc.RealDateOut.Value >= dt))//Похоже что здесь всегда дата имеет значение, даже если путь не указан
                                            {
                                                DataObject dol_item2 = dol_item1.Add("MEDICAL_EXAMINATION_MAIN");
                                                dol_item2.SetGuid("DIId", medC.MedicalRecordID.Value);
                                                dol_item2.SetString("Type", medC.Description.Index.ToString());
                                                dol_item2.SetString("EventDate", medC.ExaminationDate.Value.ToString("dd.MM.yyyy"));
                                                dol_item2.SetDateTime("VisitDate2", medC.ExaminationDate.Value);
                                                dol_item2.SetString("Mkb", mdc.OutcomeRecord.MKBCode.Value);
                                                dol_item2.SetString("Diagnosis", mdc.OutcomeRecord.Diagnosis.Value);
                                                dol_item2.SetString("Worker", medC.Post.Worker.FIO.Value);
                                                // Only the first matching stay is used, so an
                                                // examination is listed at most once even if stays
                                                // overlap.
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // For events of any other kind, every main examination is listed.
                                // Its diagnosis comes from the linked doctor visit's outcome when
                                // there is one.
                                DataObject dol_item2 = dol_item1.Add("MEDICAL_EXAMINATION_MAIN");
                                dol_item2.SetGuid("DIId", medC.MedicalRecordID.Value);
                                dol_item2.SetString("Type", medC.Description.Index.ToString());
                                dol_item2.SetString("EventDate", medC.ExaminationDate.Value.ToString("dd.MM.yyyy"));
                                dol_item2.SetDateTime("VisitDate2", medC.ExaminationDate.Value);
                                if (medC.DoctorVisit != null && medC.DoctorVisit.OutcomeRecord != null)
                                {
                                    dol_item2.SetString("Mkb", medC.DoctorVisit.OutcomeRecord.MKBCode.Value);
                                    dol_item2.SetString("Diagnosis", medC.DoctorVisit.OutcomeRecord.Diagnosis.Value);
                                }
                                else
                                {
                                    // Without a visit outcome, the MKB code is empty and the
                                    // diagnosis reads that no final diagnosis is set.
                                    dol_item2.SetString("Mkb", "");
                                    dol_item2.SetString("Diagnosis", "Окончательный диагноз не установлен");
                                }

                                // Post.Worker is read without null checks, in both branches, so an
                                // examination without a post or worker throws.
                                dol_item2.SetString("Worker", medC.Post.Worker.FIO.Value);
                            }
                        }
                    }
                }
                // The finished data object is rendered with the EventHistory template into the
                // HTML string shown by generateList.
                return GetReportText(objectForReport, "EventHistory");
            }
            else
            {
                // Returning an empty string makes SetBrowserText hide the browser.
                return string.Empty;
            }
        }

        /// <summary>
        /// Clearing the flag makes RefreshData rebuild the list from fresh queries and reset both
        /// history slots to the new page.
        /// </summary>
        private void ReloadButton_Click(object sender, System.EventArgs e)
        {
            firstRefresh = false;
            RefreshData();
        }

        /// <summary>
        /// Back shows stnext when it differs from the current page and saves the current page in
        /// stprev for Forward. For example, after drilling from list A to extract B (stprev =
        /// stnext = A), Back shows A with stprev = B.
        /// </summary>
        private void UndoButton_Click(object sender, System.EventArgs e)
        {
            UndoButton.Enabled = false;
            ForwardButton.Enabled = true;
            // Strings compare by content here, so a slot holding the same HTML as the current page
            // leaves the browser untouched.
            if (stnext != st)
            {
                stprev = st;
                st = stnext;
                generateList(st);
            }
        }

        /// <summary>
        /// Forward mirrors Back. Continuing the example, stprev B differs from current A, so B is
        /// shown again and stnext becomes A, letting Back return to the list.
        /// </summary>
        private void ForwardButton_Click(object sender, System.EventArgs e)
        {
            ForwardButton.Enabled = false;
            UndoButton.Enabled = true;
            if (stprev != st)
            {
                stnext = st;
                st = stprev;
                generateList(st);
            }
        }
    }
}

#pragma warning restore 1591
