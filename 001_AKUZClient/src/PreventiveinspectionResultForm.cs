/*
 * Shows, in an embedded web browser, HTML reports of preventive inspection outcomes for the
 * patient of the current ambulance card. GetALLOutcome builds the summary: for each speciality,
 * how many outcomes were posted at each age from 0 to 18. SetBrowserText writes that summary into
 * wb1, and click handlers are then attached to its links. A click on an age link calls
 * GetALLOutcomeByMounth for a per-visit listing for that speciality and age. A click on a record
 * link opens that outcome in a modal form. firstRefresh keeps RefreshData from rebuilding the
 * summary until a handler clears it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.ObjectStructure;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Controls;

using VCLib.Common.Collections;
using VCLib.SDProcessing;

using AKUZ.Entities;
using DataObject = VCLib.SDProcessing.DataObject;

namespace AKUZ.Client
{
    public class PreventiveinspectionResultForm : AKUZDataForm
    {
        #region Вложенные типы данных

        /// <summary>
        /// Posting date and speciality name of one outcome record, collected per speciality in
        /// GetALLOutcome for age counting.
        /// </summary>
        public class ArrayData
        {
            public DateTime date;
            public string SpecName;

            public ArrayData(DateTime date, string SpecName)
            {
                this.date = date;
                this.SpecName = SpecName;

            }

        }


        #endregion

        /// <summary>
        /// While false, the next RefreshData rebuilds the summary page. Handlers clear it after an
        /// outcome is saved or the selection changes, so that the report is redrawn.
        /// </summary>
        public bool firstRefresh;

        #region Конструкторы/Финализаторы

        public PreventiveinspectionResultForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Реализация BaseDataForm

        protected override void CustomInitControls()
        {

        }

        /// <summary>
        /// Builds the summary at most once per cleared firstRefresh. When the default event type is
        /// the consultation event, nothing is generated and the flag stays false, so every later
        /// refresh checks again.
        /// </summary>
        public override void RefreshData()
        {
            if (!firstRefresh)
            {
                if (LocalConfiguration.LpuSettings.DefaultEventType.Value != BaseObject.GetObjectDescription("AKUZ.CONSULTATION_EVENT").Index)
                {
                    // Back and forward start disabled on the summary page; a link click enables
                    // them.
                    ForwardButton.Enabled = false;
                    UndoButton.Enabled = false;
                    generateList();
                    firstRefresh = true;
                }
            }
            base.RefreshData();
        }

        /// <summary>
        /// Adds the patient's birthday and full name to the base paths. Both report builders read
        /// them from AmbulanceCard.Patient, for the header and for computing ages.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.siaBirthday));
            paths.Add(new Path(
                                AMBULANCE_CARD.sipPatient,
                                PATIENT.siacFIO));
            return paths;
        }

        public override CommandCollection FormCommands
        {
            get { return null; }
        }

        public override CommandCollection ContextCommands
        {
            get { return null; }
        }


        #endregion

        /// <summary>
        /// The form's bound object, cast to an ambulance card. Every query here filters on it.
        /// </summary>
        private AMBULANCE_CARD AmbulanceCard
        {
            get { return (AMBULANCE_CARD)DataObjectAtPath; }

        }

        /// <summary>
        /// Replaces the browser content with the summary and subscribes Document_Click to each link
        /// on the freshly written page. Links of an earlier page are gone after the rewrite, so
        /// this must run after each SetBrowserText.
        /// </summary>
        private void generateList()
        {

            string s1 = GetALLOutcome();
            SetBrowserText(s1);
            foreach (HtmlElement link in wb1.Document.Links)
            {
                link.Click += new HtmlElementEventHandler(Document_Click);
            }
        }

        private void generatelistByMounth(string s1)
        {
            if (s1.Length > 0) // Если выбран пункт
            {
                SetBrowserText(s1);
                ForwardButton.Enabled = false;
                // Handlers are attached only to the new page; when s1 is empty the page still holds
                // the links of the previous report, which already have handlers.
                foreach (HtmlElement link in wb1.Document.Links)
                {
                    link.Click += new HtmlElementEventHandler(Document_Click);
                }
            }
        }

        /// <summary>
        /// Returns HTML listing the preventive inspection visits on this card whose outcome
        /// speciality code equals SpecCode and whose patient age at posting equals Age. Returns an
        /// empty string when the query finds no visits.
        /// </summary>
        private string GetALLOutcomeByMounth(string SpecCode, string Age)
        {

            string s1 = string.Empty;
            Query query = new Query("AKUZ.AMBULANCE_DOCTOR_INSPECTION");
            Criteria criteria = new Criteria();

            // The first criterion limits visits to events of this ambulance card; the next two
            // limit them to the chosen speciality and the preventive inspection purpose.
            criteria.Add(new Criterion(
                        new Path(VISIT.sipAmbulanceEvent,
                        EVENT_BASE.sipAmbulanceCard), new BaseObjectOperand(AmbulanceCard))
                        );

            criteria.Add(new Criterion(
                        new Path(VISIT.sipOutcomeRecord,
                        MEDICAL_RECORD.sipPost,
                        RESOURCE.sipSpeciality,
                        SPECIALITY.siaCode), new ConstOperand(SpecCode))
                        );
            criteria.Add(new Criterion(
                       new Path(DOCTOR_VISIT.sipVisitPurpose,
                       VISIT_PURPOSE.sichPurposeType),
                       new ConstOperand((int)DOCTOR_VISIT_PURPOSE.AmbulancePreventiveInspection)));
            query.Condition = criteria;

            query.ReturnAttributes.Add(new Path(VISIT.siaVisitDate));
            query.ReturnAttributes.Add(new Path(
                    DOCTOR_INSPECTION.sipLastDoctorVisit,
                    VISIT.siaVisitDate)
                    );
            query.ReturnAttributes.Add(new Path(
                    VISIT.sipOutcomeRecord,
                    OUTCOME_OF_INSPECTION.siaMKBCode));
            query.ReturnAttributes.Add(new Path(
                      VISIT.sipOutcomeRecord,
                      AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new Path(
                    VISIT.sipOutcomeRecord,
                    MEDICAL_RECORD.sipPost,
                    POST.sipWorker, WORKER.siaFIO)
                    );
            query.ReturnAttributes.Add(new Path(
                  VISIT.sipOutcomeRecord,
                  OUTCOME_OF_INSPECTION.siaDiagnosis)
                  );

            QueryResult qr = query.Run();
            LexemList ll1 = new LexemList();
            ll1.Add(new Path(VISIT.siaVisitDate));
            // Rows come out in visit date order, so the listing is chronological.
            qr.Sort(ll1);

            DataObject datas = VCLib.SDProcessing.DataObject.GetNewInstance("FinalDiagnosis");
            datas.SetString("FIO", AmbulanceCard.Patient.cFIO);
            datas.SetString("CardNumber", AmbulanceCard.Number.Value);
            datas.SetString("Birthday", AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy"));
            datas.SetString("MainLpu", LocalConfiguration.LpuMain.Name.Value);
            DataObjectList dol = datas.SetList("acutediseases");


            if (qr.Count > 0)
            {
                foreach (AMBULANCE_DOCTOR_INSPECTION item in qr)
                {

                    // Age in completed years at the posting date. The difference in calendar years
                    // drops by one if the birthday anniversary in the posting year is still ahead.
                    // Example: born in June and posted in March ten years later gives 10, which
                    // becomes 9.
                    int year = item.OutcomeRecord.PostingDate.Date.Year - AmbulanceCard.Patient.Birthday.Year;
                    if (AmbulanceCard.Patient.Birthday.Date.AddYears(year) > item.OutcomeRecord.PostingDate.Date)
                    {
                        year--;
                    }

                    // Age arrives as text from the link and is compared with year.ToString(), so
                    // it matches only the plain decimal form, such as "9".
                    if (Age == year.ToString() && item.OutcomeRecord != null)
                    {
                        DataObject datas1 = dol.Add("AMBULANCE_DOCTOR_INSPECTION");
                        datas1.SetGuid("OCId", item.OutcomeRecord.MedicalRecordID.Value);
                        datas1.SetString("EventBegin", item.VisitDate.Value.ToString("dd.MM.yyyy"));
                        datas1.SetDateTime("VisitDate2", item.VisitDate.Value);
                        datas1.SetString("EventEnd", item.LastDoctorVisit.VisitDate.Value.ToString("dd.MM.yyyy"));
                        datas1.SetString("Ddoctor", item.OutcomeRecord.Post.Worker.FIO.Value);
                        datas1.SetString("Mkb", item.OutcomeRecord.MKBCode.Value);
                        datas1.SetString("Diagnosis", item.OutcomeRecord.Diagnosis.Value);
                    }
                }
                // The report is rendered whenever the query returned rows, even if none matched
                // the age, in which case the list is empty.
                s1 = GetReportText(datas, "EventByPurpose");
                return s1;
            }
            return s1;
        }

        /// <summary>
        /// Loads the object of the given type and id and opens it modally. Only an
        /// OUTCOM_OF_INSPECTION result counts as a change; then firstRefresh is cleared and the
        /// form refreshed, so the summary is rebuilt.
        /// </summary>
        private void openOutcome(int type, object objId)
        {
            object o = OpenFormProcess.OpenModal((OUTCOM_OF_INSPECTION)BaseObject.GetInstance(type, objId));
            if (o is OUTCOM_OF_INSPECTION)
            {
                firstRefresh = false;
                DoRefresh();
            }
        }

        /// <summary>
        /// Dispatches a click on any report link by splitting its outer HTML on &amp;, =, ;, | and
        /// double quote, with empty pieces dropped. The split relies on fixed token positions:
        /// token 6 "Age" marks a drill-down, with speciality code at 4 and age at 7. Token 4 "Type"
        /// marks a record, with type id at 5 and object GUID at 2.
        /// </summary>
        private void Document_Click(object sender, HtmlElementEventArgs e)
        {
            try
            {
                ForwardButton.Enabled = true;
                UndoButton.Enabled = true;
                string[] strmassive = ((HtmlElement)sender).OuterHtml.Split(new string[] { "&", "=", ";", "|", "\"" }, StringSplitOptions.RemoveEmptyEntries);

                // If the HTML splits into fewer tokens than an index needs, this throws. The
                // finally block still runs.
                if (strmassive[6] == "Age")
                {
                    string SpecCode = strmassive[4];
                    string Age = strmassive[7];
                    string html = GetALLOutcomeByMounth(SpecCode, Age);
                    generatelistByMounth(html);
                }
                else
                {
                    if (strmassive[4] == "Type") // Если выбран пункт
                    {
                        int typeid = int.Parse(strmassive[5]);
                        openOutcome(typeid, new Guid(strmassive[2]));
                    }
                }
            }
            finally
            {
                // Setting ReturnValue to false cancels the link's own navigation, so only the
                // handler's action takes effect.
                e.ReturnValue = false;
            }
        }

        /// <summary>
        /// Renders obj with the named template, takes the first ReportResult from the returned list
        /// and decodes its Content bytes with that result's Encoding.
        /// </summary>
        private string GetReportText(Object obj, string templateName)
        {
            ReportResult rr = ((List<ReportResult>)Utils.GenerateReport(obj, templateName))[0];
            return rr.Encoding.GetString(rr.Content);
        }

        /// <summary>
        /// An empty string hides the browser, but it is still written, so old content is cleared.
        /// Otherwise the browser is shown with the new HTML.
        /// </summary>
        private void SetBrowserText(string s)
        {
            if (s.Length == 0)
            {
                wb1.Visible = false;
            }
            else
            {
                wb1.Visible = true;
            }
            wb1.AllowNavigation = true;
            // A WebBrowser has no Document until it has navigated once. Loading about:blank and
            // pumping messages until it is loaded creates one, so OpenNew and Write below have a
            // document to act on.
            if (wb1.Document == null) // Чтобы сгенерировался документ
            {
                wb1.Navigate("about:blank");
                do
                {
                    Application.DoEvents();
                } while (wb1.IsBusy || wb1.Document == null);
            }
            // OpenNew(true) replaces the current document in place before Write puts in the new
            // HTML.
            wb1.Document.OpenNew(true);
            wb1.Document.Write(s);

        }

        private string GetOutcomeByMKB(string mkB)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the summary HTML, or an empty string when the card has no matching outcomes. It
        /// selects outcome records on this card whose event has a doctor inspection with the
        /// preventive inspection purpose.
        /// </summary>
        private string GetALLOutcome()
        {
            string s1 = string.Empty;
            Query query = new Query("AKUZ.OUTCOM_OF_INSPECTION");
            Criteria criteria = new Criteria();
            CriterionChildExists criterion = new CriterionChildExists();
            criterion.EntityName = "AKUZ.DOCTOR_INSPECTION";
            criterion.Path = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorInspections);
            criteria.Add(new Criterion(new Path(
                        AMBULANCE_CARD_RECORD.sipAmbulanceCard),
                        new BaseObjectOperand(AmbulanceCard))
                        );

            criterion.Condition = new Criterion(
                        new Path(DOCTOR_VISIT.sipVisitPurpose,
                        VISIT_PURPOSE.sichPurposeType),
                        new ConstOperand((int)DOCTOR_VISIT_PURPOSE.AmbulancePreventiveInspection));
            criteria.Add(criterion);
            query.Condition = criteria;

            query.ReturnAttributes.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
            query.ReturnAttributes.Add(new Path(OUTCOME_OF_INSPECTION.siaDiagnosis));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new Path(
                        MEDICAL_RECORD.sipPost,
                        RESOURCE.sipSpeciality,
                        SPECIALITY.siaCode));
            query.ReturnAttributes.Add(new Path(
                        MEDICAL_RECORD.sipPost,
                        RESOURCE.sipSpeciality,
                        SPECIALITY.siaName));
            query.ReturnAttributes.Add(new Path(
                        MEDICAL_RECORD.sipPost,
                        POST.sipWorker,
                        WORKER.siaFIO)
                        );
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost));
            QueryResult qr = query.Run();
            LexemList ll1 = new LexemList();
            ll1.Add(new Path(
                        MEDICAL_RECORD.sipPost,
                        RESOURCE.sipSpeciality,
                        SPECIALITY.siaCode));
            ll1.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            // Sorting by speciality code first makes the records of one speciality contiguous. The
            // grouping loop below relies on this, so each code is added to sl only once;
            // SortedList.Add would throw on a repeated key.
            qr.Sort(ll1);

            if (qr.Count > 0)
            {
                DataObject datas = VCLib.SDProcessing.DataObject.GetNewInstance("Preventiveinspection");
                datas.SetString("FIO", AmbulanceCard.Patient.cFIO);
                datas.SetString("CardNumber", AmbulanceCard.Number.Value);
                datas.SetString("Birthday", AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy"));
                datas.SetString("MainLpu", LocalConfiguration.LpuMain.Name.Value);
                // The first group is seeded from row 0. Each change of code in the sorted rows
                // starts a new list under that code.
                string oldspec = ((OUTCOM_OF_INSPECTION)qr[0]).Post.Speciality.Code.Value;
                List<ArrayData> CountMass = new List<ArrayData>();
                SortedList<string, List<ArrayData>> sl = new SortedList<string, List<ArrayData>>();
                sl.Add(oldspec, CountMass);
                foreach (OUTCOM_OF_INSPECTION item in qr)
                {
                    string clearspec = item.Post.Speciality.Code.Value;
                    if (clearspec != oldspec)
                    {
                        oldspec = clearspec;
                        CountMass = new List<ArrayData>();
                        sl.Add(oldspec, CountMass);
                    }
                    CountMass.Add(new ArrayData(item.PostingDate.Value, item.Post.Speciality.Name.Value));
                }

                DataObjectList dol = datas.SetList("Spec");
                foreach (KeyValuePair<string, List<ArrayData>> kvp in sl)
                {
                    DataObject datas1 = dol.Add("Spec");
                    datas1.SetString("SpecialityCode", kvp.Key);
                    // The speciality name shown is the one taken from the group's first record.
                    string specnamestring = kvp.Value[0].SpecName;
                    datas1.SetString("SpecialityName", specnamestring);
                    // Buckets for ages 0 to 18. Records at age 19 or older are not counted.
                    int[] age = new int[19];
                    foreach (ArrayData item in kvp.Value)
                    {
                        int year = item.date.Date.Year - AmbulanceCard.Patient.Birthday.Year;
                        if (AmbulanceCard.Patient.Birthday.Date.AddYears(year) > item.date.Date)
                        {
                            year--;
                        }
                        if (year < 19)
                        {
                            age[year] = age[year] + 1;
                        }
                    }

                    // All 19 fields Age0 to Age18 are set, including zeros, so the template always
                    // receives a full row.
                    for (int i = 0; i < 19; i++)
                    {
                        datas1.SetInt("Age" + i.ToString(), age[i]);
                    }
                }
                s1 = GetReportText(datas, "Preventiveinspection");

                return s1;
            }
            return s1;
        }


        /// <summary>
        /// Rebuilds the summary page, clears mkb and disables both navigation buttons, back to the
        /// starting state.
        /// </summary>
        private void ReloadButton_Click(object sender, EventArgs e)
        {
            generateList();
            mkb = "";
            ForwardButton.Enabled = false;
            UndoButton.Enabled = false;


        }

        /// <summary>
        /// Back always returns to the full summary and reattaches its link handlers, whichever
        /// listing was shown.
        /// </summary>
        private void UndoButton_Click(object sender, EventArgs e)
        {
            UndoButton.Enabled = false;
            ForwardButton.Enabled = true;
            generateList();

        }

        /// <summary>
        /// Acts only when mkb is non-empty. It writes the page only if GetOutcomeByMKB returns
        /// non-empty HTML; otherwise the current page stays.
        /// </summary>
        private void ForwardButton_Click(object sender, EventArgs e)
        {
            if (mkb.Length > 0)
            {
                ForwardButton.Enabled = false;
                UndoButton.Enabled = true;

                string html = GetOutcomeByMKB(mkb);
                if (html.Length > 0)
                {
                    SetBrowserText(html);
                }
            }
        }

        /// <summary>
        /// Creates a new outcome for this card at the current post and edits it modally. Both
        /// branches clear firstRefresh before refreshing, so the summary is rebuilt whether or not
        /// the form returned an outcome.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            OUTCOM_OF_INSPECTION ouc = (OUTCOM_OF_INSPECTION)BaseObject.GetInstance("AKUZ.OUTCOM_OF_INSPECTION", true);
            ouc.AmbulanceCard = AmbulanceCard;
            ouc.Post = LocalConfiguration.CurrentPost;
            object o = OpenFormProcess.OpenModal(ouc);
            if (o is OUTCOM_OF_INSPECTION)
            {
                firstRefresh = false;
                this.DoRefresh();
            }
            else
            {
                firstRefresh = false;
                RefreshData();
            }
        }

        public string content = "";
        public string filter = "";
        /// <summary>
        /// Read by ForwardButton_Click and reset to empty by ReloadButton_Click.
        /// </summary>
        public string mkb = "";

        /// <summary>
        /// Any change of selection forces a rebuild of the summary.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            firstRefresh = false;
            RefreshData();
        }

        #region Код конструктора компонентов

        private IContainer components;
        private GroupBox groupBox2;
        private WebBrowser wb1;
        private ToolStrip toolStrip1;
        private ToolStripButton UndoButton;
        private ToolStripButton ForwardButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton ReloadButton;
        private ToolStripSeparator toolStripSeparator2;

        /// <summary>
        /// Disposes the designer components container, when there is one, before the base form's
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the toolbar with back, forward and reload buttons and their click handlers, and
        /// a group box filled by the wb1 browser. It runs from the constructor, so every control
        /// exists before RefreshData uses it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PreventiveinspectionResultForm));
            this.groupBox2 = new GroupBox();
            this.wb1 = new WebBrowser();
            this.toolStrip1 = new ToolStrip();
            this.UndoButton = new ToolStripButton();
            this.ForwardButton = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.ReloadButton = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.groupBox2.BackColor = Color.Transparent;
            this.groupBox2.Controls.Add(this.wb1);
            this.groupBox2.Location = new Point(0, 41);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(551, 374);
            this.groupBox2.TabIndex = 64;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Сведения о медицинских осмотрах";
            // 
            // wb1
            // 
            this.wb1.Dock = DockStyle.Fill;
            this.wb1.Location = new Point(3, 16);
            this.wb1.MinimumSize = new Size(20, 20);
            this.wb1.Name = "wb1";
            this.wb1.Size = new Size(545, 355);
            this.wb1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.UndoButton,
            this.ForwardButton,
            this.toolStripSeparator1,
            this.ReloadButton,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(551, 39);
            this.toolStrip1.TabIndex = 68;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // UndoButton
            // 
            this.UndoButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.UndoButton.Image = AKUZ.Client.Properties.Resources._1leftarrow;
            this.UndoButton.ImageTransparentColor = Color.Magenta;
            this.UndoButton.Name = "UndoButton";
            this.UndoButton.Size = new Size(36, 36);
            this.UndoButton.Text = "toolStripButton1";
            this.UndoButton.ToolTipText = "Назад";
            this.UndoButton.Click += new EventHandler(this.UndoButton_Click);
            // 
            // ForwardButton
            // 
            this.ForwardButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ForwardButton.Image = AKUZ.Client.Properties.Resources._1rightarrow;
            this.ForwardButton.ImageTransparentColor = Color.Magenta;
            this.ForwardButton.Name = "ForwardButton";
            this.ForwardButton.Size = new Size(36, 36);
            this.ForwardButton.Text = "toolStripButton2";
            this.ForwardButton.ToolTipText = "Вперед";
            this.ForwardButton.Click += new EventHandler(this.ForwardButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 39);
            // 
            // ReloadButton
            // 
            this.ReloadButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ReloadButton.Image = AKUZ.Client.Properties.Resources.reload;
            this.ReloadButton.ImageTransparentColor = Color.Magenta;
            this.ReloadButton.Name = "ReloadButton";
            this.ReloadButton.Size = new Size(36, 36);
            this.ReloadButton.Text = "toolStripButton3";
            this.ReloadButton.ToolTipText = "Обновить";
            this.ReloadButton.Click += new EventHandler(this.ReloadButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 39);
            // 
            // PreventiveinspectionResultForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox2);
            this.Name = "PreventiveinspectionResultForm";
            this.Size = new Size(551, 415);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
