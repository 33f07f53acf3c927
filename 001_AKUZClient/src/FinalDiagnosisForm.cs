/*
 * Shows a patient's ambulance card as an HTML report of final diagnoses in an embedded browser,
 * with a drill-down view for one MKB code. RefreshData calls generateList, which gets the report
 * from GetALLOutcome, writes it with SetBrowserText and hooks Document_Click onto every link. A
 * click either switches to the GetOutcomeByMKB view for the clicked code or opens an outcome
 * record in a modal form. Both report methods query records of the current card, fill a DataObject
 * and render it through a named template in GetReportText. The mkb field and the back and forward
 * buttons hold the navigation state, and firstRefresh stops RefreshData from rebuilding the report
 * until an edit resets it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using VCLib.SDProcessing;
using DataObject = VCLib.SDProcessing.DataObject;

using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Processes.UI;

using VCLib.Entities;

using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// The form works on an AMBULANCE_CARD taken from DataObjectAtPath. The report period runs from
    /// the YearMin picker, which is exclusive, up to YearMax, which is inclusive.
    /// </summary>
    public class FinalDiagnosisForm : AKUZDataForm
    {
        /// <summary>
        /// Для предотвращения повторного обновления при возврате из случая, по которомому был оказан
        /// результативный вызов.
        /// </summary>
        public bool firstRefresh = false;
    
    
        /// <summary>
        /// Upper bound of the report period. It is set once in CustomInitControls to the date part
        /// of LocalConfiguration's current date and is compared inclusively with posting dates.
        /// </summary>
        private DateTime YearMax;
        //весь сгенерированный текст (для первого выывода и возвращения к нему)
        public string content = "";
        //сгенерированный текст "по фильтру" (мкб) (для возвращения к нему из других возможных вариантов)
        public string filter = "";
        //выбранный мкб ("текущий")
        public string mkb = string.Empty;
        
        /// <summary>
        /// The cast throws InvalidCastException if the bound object is not an AMBULANCE_CARD. Every
        /// query and report header in the form reads through this property.
        /// </summary>
        private AMBULANCE_CARD AmbulanceCard
        {
            get { return (AMBULANCE_CARD)DataObjectAtPath; }
        }

        
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox2;
        /// <summary>
        /// Shows the HTML produced by the report templates. Each report is written as a new
        /// document, so the link click handlers must be attached again after each write.
        /// </summary>
        private WebBrowser wb1;
        private ToolStrip toolStrip1;
        private ToolStripButton UndoButton;
        private ToolStripButton ForwardButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton ReloadButton;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Lower bound of the report period. It is compared exclusively: a record must be posted
        /// strictly after this date.
        /// </summary>
        private DateTimePicker YearMin;
        private Label label1;
        private ToolStripSplitButton toolStripSplitButton1;
        private ToolStripMenuItem toolStripMenuItem1;

        public FinalDiagnosisForm()
        {
            InitializeComponent();
        }

        #region События Формы

        /// <summary>
        /// Начальная инициализация на уровне класса - это уровень AMBULANCE
        /// </summary>
        protected override void CustomInitControls()
        {
            // Using the date part keeps YearMax at midnight, so the comparison curDate > YearMax
            // in GetALLOutcome treats any later time on that day as outside the period.
            YearMax = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
            // For a current date in year Y, the period starts on 1 January of Y. The user can then
            // move it with the picker.
            YearMin.Value = new DateTime(YearMax.Year, 1, 1);
        }


        /// <summary>
        /// Перезаполняет содержимое элементов управления формы значениями атрибутов. 
        /// Первичное заполнения (отображения формы) выполняется вызовом данной процедуры. 
        /// Обновление должно выполняться при изменении выбранного объекта, если объект оказался
        /// пустым, то форма находится в состоянии DisplayMode.Empty.
        /// </summary>
        public override void RefreshData()
        {
            // The report is built only on the first refresh, and only when the LPU's default event
            // type is not the consultation event. Later refreshes leave the shown document alone
            // until firstRefresh is reset to false.
            if (!firstRefresh && LocalConfiguration.LpuSettings.DefaultEventType.Value !=
                PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.CONSULTATION_EVENT").Index)
            {
                // Both navigation buttons start disabled because the full list is the starting
                // view. Document_Click enables them when a link is followed.
                ForwardButton.Enabled = false;
                UndoButton.Enabled = false;
                generateList();
                firstRefresh = true;
            }
            // The base refresh runs in every case, whether or not the report was regenerated.
            base.RefreshData();
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection resultPaths = base.GetRequiredAttributes(context);
            // Requests the patient's FIO through the card's patient reference, because both report
            // builders write AmbulanceCard.Patient.cFIO into the report header.
            resultPaths.Add(new Path(AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            return resultPaths;
        }

        #region Команды формы

        public override PriteTra.Common.CommandCollection FormCommands
        {
            get
            {
                // Returning null here gives the form no commands of its own in the host UI.
                return null;
            }
        }

        public override PriteTra.Common.CommandCollection ContextCommands
        {
            get
            {
                return null;
            }
        }

        #endregion

        #endregion



        #region Доп методы
        /// <summary>
        /// Builds the full report and hooks each link so that clicks reach Document_Click. When
        /// GetALLOutcome returns an empty string, no results were found: the browser keeps its
        /// current content and no handlers are attached.
        /// </summary>
        private void generateList()
        {
            string res = GetALLOutcome();
            if (res.Length > 0)
            {
                SetBrowserText(res);
                foreach (HtmlElement el in wb1.Document.Links)
                {
                    // The handlers have to be attached after Write, because the links only exist
                    // in the newly written document.
                    el.Click += new HtmlElementEventHandler(Document_Click);
                }
            }
        }


        /// <summary>
        /// Switches to the single-code view. The forward button is disabled because this view is
        /// already the forward target. The handler loop below runs whether or not new text was
        /// written.
        /// </summary>
        private void generatelistByMkb(string mkb)
        {
            string res = GetOutcomeByMKB(mkb);
            if (res.Length > 0)
            {
                SetBrowserText(res);
                ForwardButton.Enabled = false;
            }

            foreach (HtmlElement el in wb1.Document.Links)
            {
                el.Click += new HtmlElementEventHandler(Document_Click);
            }
        }

        /// <summary>
        /// Opens the record with the given type and id in a modal form. Only when the form returns
        /// an OUTCOM_OF_INSPECTION is firstRefresh reset and DoRefresh called, so that RefreshData
        /// rebuilds the report with the edited data.
        /// </summary>
        private void openOutcome(int type, object objId)
        {

            if(OpenFormProcess.OpenModal((OUTCOM_OF_INSPECTION)BaseObject.GetInstance(type, objId)) is OUTCOM_OF_INSPECTION)
            {
                firstRefresh = false;
                DoRefresh();
            }
        }
        #endregion

        #region Generate report



        /// <summary>
        /// Handles clicks on report links by splitting the element's outer HTML. Token 4 names the
        /// link kind and token 5 holds its value. For an MkbCode link, token 5 is the MKB code. For
        /// a Type link, token 5 is an integer type and token 2 must parse as a Guid. A link with
        /// fewer tokens throws, and a link of any other kind is ignored.
        /// </summary>
        void Document_Click(object sender, HtmlElementEventArgs e)
        {
            try
            {
                // The buttons are enabled before parsing, so they stay enabled even if the link
                // turns out to be of an unknown kind.
                ForwardButton.Enabled = true;
                UndoButton.Enabled = true;
                // Empty entries are removed, so two separators next to each other, such as a
                // closing quote followed by an ampersand, do not shift the token indices.
                string[] masString = ((HtmlElement)sender).OuterHtml.Split(new[] { "&", "=", ";", "|", "\"" },
                    StringSplitOptions.RemoveEmptyEntries);
                if (masString[4] == "MkbCode")
                {
                    mkb = masString[5];
                    generatelistByMkb(mkb);
                }
                else if (masString[4] == "Type")
                {
                    int type = int.Parse(masString[5]);
                    openOutcome(type, new Guid(masString[2]));
                }
            }
            finally
            {                
                // Setting ReturnValue to false cancels the browser's default navigation. Doing it
                // in finally makes sure a link never navigates, even when parsing throws.
                e.ReturnValue = false;
            }
        }

        private string GetReportText(object obj, string templateName)
        {
            // Only the first ReportResult returned for the template is used. The indexer throws if
            // GenerateReport returns an empty list.
            VCLib.Common.Collections.ReportResult resultt = ((List<VCLib.Common.Collections.ReportResult>)(Utils.GenerateReport(obj, templateName)))[0];
            // The template output is raw bytes, so it is decoded with the encoding that the report
            // result itself carries.
            return resultt.Encoding.GetString(resultt.Content);
        }


        /// <summary>
        /// A document must exist before OpenNew can be called. about:blank is loaded first, and the
        /// loop pumps messages until it has finished loading.
        /// </summary>
        private void SetBrowserText(string s)
        {
            // Navigation has to be allowed before the about:blank load below can run.
            wb1.AllowNavigation = true;

            if (wb1.Document == null)
            {
                wb1.Navigate("about:blank");
                while (wb1.ReadyState != WebBrowserReadyState.Complete) { Application.DoEvents(); }
            }
            // OpenNew(true) replaces the current document in the same window, so the previous
            // report and its links are discarded before the new text is written.
            wb1.Document.OpenNew(true);
            wb1.Document.Write(s);

            wb1.Visible = true;
        }
        #endregion

        #region GetReportData
        /// <summary>
        /// Возвращает список тегов с краткой информацией по диагнозу определённого МКБ.
        /// </summary>
        /// <param name="mkB"></param>
        /// <returns></returns>
        private string GetOutcomeByMKB(string mkB)
        {
            //запрашиваем случаи табельного с введённым мкб-кодом
            Query query = new Query("AKUZ.AMBULANCE_DOCTOR_INSPECTION");
            // Both criteria are combined in one Criteria: visits of this card whose outcome record
            // has exactly the given MKB code.
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion
                             (
                             new Path(VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard),
                             new BaseObjectOperand(AmbulanceCard)
                             ));
            criteria.Add(
                new Criterion(
                    new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode),
                    new ConstOperand(mkB)));
            query.Condition = criteria;
            query.ReturnAttributes.Add(new Path(VISIT.siaVisitDate));
            query.ReturnAttributes.Add(new Path(DOCTOR_INSPECTION.sipLastDoctorVisit, VISIT.siaVisitDate));
            query.ReturnAttributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaDiagnosis));
            query.ReturnAttributes.Add(new Path(VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipSicknessMode,
                                                                                    ENUMS.siaName));
            // StepAs narrows the outcome record path to the AKUZ.OUTCOM_OF_INSPECTION subtype, so
            // that attributes declared only on that subtype can be requested.
            query.ReturnAttributes.Add(new Path(VISIT.sipOutcomeRecord, new StepAs("AKUZ.OUTCOM_OF_INSPECTION"), 
                                                                                    OUTCOM_OF_INSPECTION.sipOutcome, ENUMS.siaName));
            query.ReturnAttributes.Add(new Path(VISIT.sipOutcomeRecord, new StepAs("AKUZ.OUTCOM_OF_INSPECTION"),
                                                                                    OUTCOM_OF_INSPECTION.sipCheckUpStatus, ENUMS.siaName));
            query.ReturnAttributes.Add(new Path(VISIT.sipOutcomeRecord, new StepAs("AKUZ.OUTCOM_OF_INSPECTION"),
                                                                                    OUTCOM_OF_INSPECTION.sipCheckUpGroup, ENUMS.siaName));

            QueryResult result = query.Run();

            LexemList sortOrder = new LexemList();
            sortOrder.Add(new Path(VISIT.siaVisitDate));
            // After this sort, result[0] used below is the first row in visit-date order.
            result.Sort(sortOrder);

            //2 запрос
            query = new Query("AKUZ.OUTCOM_OF_INSPECTION");
            // The second query takes outcome records attached directly to the card with the same
            // MKB code, filtered to one fixed outcome value given by enum object id.
            criteria = new Criteria();
            criteria.Add(new Criterion(
                new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard),
                new BaseObjectOperand(AmbulanceCard)));
            criteria.Add(
                new Criterion(
                    new Path(OUTCOME_OF_INSPECTION.siaMKBCode),
                    new ConstOperand(mkB)));
            criteria.Add(
                new Criterion(
                    new Path(OUTCOM_OF_INSPECTION.sipOutcome), 
                    new BaseObjectOperand("VCLib.ENUMS", 19114)));
            query.Condition = criteria;
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new Path(OUTCOME_OF_INSPECTION.siaDiagnosis));
            query.ReturnAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sipSicknessMode, ENUMS.siaName));
            query.ReturnAttributes.Add(new Path(OUTCOM_OF_INSPECTION.sipOutcome, ENUMS.siaName));
            query.ReturnAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sipCheckUpStatus, ENUMS.siaName));
            query.ReturnAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sipCheckUpGroup, ENUMS.siaName));

            QueryResult result2 = query.Run();
            
            //генерируем результат
            DataObject dataObj = VCLib.SDProcessing.DataObject.GetNewInstance("FinalDiagnosis");
            dataObj.SetString("FIO", AmbulanceCard.Patient.cFIO);
            dataObj.SetString("CardNumber", AmbulanceCard.Number.Value);
            dataObj.SetString("Birthday", AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy"));
            dataObj.SetString("YearMax", YearMax.Date.ToString("dd.MM.yyyy"));
            dataObj.SetString("YearMin", YearMin.Value.Date.ToString("dd.MM.yyyy"));
            dataObj.SetString("MKB", mkB);
            // The header diagnosis comes from the first sorted visit. When there are no visits, it
            // starts empty and may be replaced from result2 below.
            if (result.Count > 0)
            {
                AMBULANCE_DOCTOR_INSPECTION TABM = (AMBULANCE_DOCTOR_INSPECTION)result[0];
                dataObj.SetString("Diagnosis", TABM.OutcomeRecord.Diagnosis.Value);
            }
            else dataObj.SetString("Diagnosis", string.Empty);
            dataObj.SetString("MainLpu", LocalConfiguration.LpuMain.Name.Value);
            // Both visits and standalone outcome records go into this single list, so the template
            // receives one mixed list, with each row's type name telling them apart.
            DataObjectList acutedDiseases = dataObj.SetList("acutediseases");

            if (result.Count > 0)
            {
                foreach (AMBULANCE_DOCTOR_INSPECTION tabm in result)
                {
                    DataObject doj = acutedDiseases.Add("AMBULANCE_DOCTOR_INSPECTION");
                    doj.SetString("EventBegin", tabm.VisitDate.Value.ToString("dd.MM.yyyy"));
                    // The date is also stored as a DateTime next to the formatted string,
                    // presumably so the template can order or compare rows by it.
                    doj.SetDateTime("VisitDate2", tabm.VisitDate.Value);
                    if (tabm.OutcomeRecord != null)
                    {
                        // When the visit has an outcome record, the end of the event is taken from
                        // its last doctor visit.
                        doj.SetString("EventEnd", ((VISIT)tabm.LastDoctorVisit).VisitDate.Value.ToString("dd.MM.yyyy"));
                        if (tabm.OutcomeRecord.SicknessMode == null)
                        {
                            doj.SetString("SicknessMode", "ОШИБКА");
                        }
                        else
                        {
                            doj.SetString("SicknessMode", tabm.OutcomeRecord.SicknessMode.Name.Value);
                        }

                        // Only the OUTCOM_OF_INSPECTION subtype carries Outcome, CheckUpStatus and
                        // CheckUpGroup. Other outcome records get single-space placeholders for
                        // these fields.
                        if (tabm.OutcomeRecord is OUTCOM_OF_INSPECTION)
                        {
                            OUTCOM_OF_INSPECTION outC = (OUTCOM_OF_INSPECTION)tabm.OutcomeRecord;
                            doj.SetGuid("OCId", outC.MedicalRecordID.Value);

                            doj.SetString("Outcome", outC.Outcome.Name.Value);

                            if (outC.CheckUpStatus != null)
                            {
                                doj.SetString("CheckUpStatus", outC.CheckUpStatus.Name.Value);
                            }
                            else doj.SetString("CheckUpStatus", "Отсутствует");
                            if (outC.CheckUpGroup != null)
                            {
                                doj.SetString("CheckUpGroup", outC.CheckUpGroup.Name.Value);
                            }
                            else doj.SetString("CheckUpGroup", "Отсутствует");
                        }
                        else
                        {
                            doj.SetString("Outcome", " ");

                            doj.SetString("CheckUpStatus", " ");
                            doj.SetString("CheckUpGroup", " ");
                        }
                    }
                    else
                    {
                        // A visit without an outcome record is reported as an unfinished event,
                        // with blank placeholders for the remaining fields.
                        doj.SetString("EventEnd", "Случай не закончен");
                        doj.SetString("SicknessMode", " ");
                        doj.SetString("Outcome", " ");
                        doj.SetString("CheckUpStatus", " ");
                        doj.SetString("CheckUpGroup", " ");
                    }
                }
            }
            if (result2.Count > 0)
            {
                // The header diagnosis falls back to the first standalone record only when the
                // visit query found nothing.
                if (result.Count == 0)
                {
                    OUTCOM_OF_INSPECTION outC = (OUTCOM_OF_INSPECTION)result2[0];
                    dataObj.SetString("Diagnosis", outC.Diagnosis.Value);
                }
                foreach (OUTCOM_OF_INSPECTION convOC in result2)
                {
                    DataObject doj = acutedDiseases.Add("OUTCOM_OF_INSPECTION");
                    doj.SetString("EventBegin", convOC.PostingDate.Value.ToString("dd.MM.yyyy"));
                    doj.SetDateTime("VisitDate2", convOC.PostingDate.Value);
                    doj.SetGuid("OCId", convOC.MedicalRecordID.Value);
                    // Standalone records have no end date, so a fixed dash string stands in for
                    // one.
                    doj.SetString("EventEnd", "-----");
                    if (convOC.SicknessMode != null)
                    {
                        doj.SetString("SicknessMode", convOC.SicknessMode.Name.Value);
                    }
                    else doj.SetString("SicknessMode", "Нет данных");
                    // Outcome is read without a null check. The query criterion requires the
                    // outcome to equal a fixed enum value, so it is always set here.
                    doj.SetString("Outcome", convOC.Outcome.Name.Value);
                    if (convOC.CheckUpStatus != null)
                    {
                        doj.SetString("CheckUpStatus", convOC.CheckUpStatus.Name.Value);
                    }
                    else doj.SetString("CheckUpStatus", "Нет данных");
                    if (convOC.CheckUpGroup != null)
                    {
                        doj.SetString("CheckUpGroup", convOC.CheckUpGroup.Name.Value);
                    }
                    else doj.SetString("CheckUpGroup", "Нет данных");
                }

            }
            return GetReportText(dataObj, "EventByMKB");
        }


        /// <summary>
        /// Вывод ИБ (по дате заключительного диагноза)
        /// </summary>
        /// <returns></returns>
        private string GetALLOutcome()
        {
            string outStr = string.Empty;
            // Takes every outcome record of the card whose MKB code does not match "Z%", and sorts
            // them by posting date. Each record is then placed in one bucket by the code of its
            // sickness mode, and each bucket is filled into its own template list.
            Query query = new Query("AKUZ.OUTCOME_OF_INSPECTION");
            Criteria criteria = new Criteria();
            criteria.Add(
                new Criterion(
                    new Path(OUTCOME_OF_INSPECTION.siaMKBCode),
                    new ConstOperand("Z%"),
                    CriterionOperator.NotLike,
                    true));
            criteria.Add(new Criterion(
                    new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard),
                    new BaseObjectOperand(AmbulanceCard)));
            query.Condition = criteria;
            query.ReturnAttributes.Add(new Path(OUTCOME_OF_INSPECTION.sipSicknessMode, ENUMS.siaCode));
            query.ReturnAttributes.Add(new Path(OUTCOME_OF_INSPECTION.siaMKBCode));
            query.ReturnAttributes.Add(new Path(OUTCOME_OF_INSPECTION.siaDiagnosis));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            LexemList sortOrder = new LexemList();
            sortOrder.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));

            QueryResult result = query.Run();
            // The sort order matters for the bucketing below. Within each MKB code, the first
            // record reached wins, and the earlier-record search takes the first match in this
            // order.
            result.Sort(sortOrder);

            if (result.Count > 0)
            {
                // OCs1 is a list and may hold repeated MKB codes. OCs2, OCs3 and OCs4 are keyed by
                // MKB code, so each code appears at most once across them, and they come out
                // sorted by that key. LOCs collects records that have no sickness mode.
                List<OUTCOME_OF_INSPECTION> OCs1 = new List<OUTCOME_OF_INSPECTION>();
                SortedList<string, OUTCOME_OF_INSPECTION> OCs2 = new SortedList<string, OUTCOME_OF_INSPECTION>();
                SortedList<string, OUTCOME_OF_INSPECTION> OCs3 = new SortedList<string, OUTCOME_OF_INSPECTION>();
                SortedList<string, OUTCOME_OF_INSPECTION> OCs4 = new SortedList<string, OUTCOME_OF_INSPECTION>();
                List<OUTCOME_OF_INSPECTION> LOCs = new List<OUTCOME_OF_INSPECTION>();
                foreach (OUTCOME_OF_INSPECTION Oc in result)
                {
                    // Records without a posting date are skipped entirely, because every bucket
                    // needs the date.
                    if (((AMBULANCE_CARD_RECORD)Oc).PostingDate.IsNull) continue;
                    DateTime curDate = ((AMBULANCE_CARD_RECORD)Oc).PostingDate.Value;
                    string MKB = Oc.MKBCode.Value;
                    if (Oc.SicknessMode != null)
                        switch (Oc.SicknessMode.Code.Value)
                        {
                            case 1:
                            case 5:
                                // Keeps records inside the period (YearMin, YearMax]. For example,
                                // a record posted exactly at midnight of YearMin is dropped, and
                                // one posted exactly at midnight of YearMax is kept. The
                                // non-short-circuit | gives the same result here as ||.
                                if (YearMin.Value.Date >= curDate | curDate > YearMax)
                                    continue;
                                OCs1.Add(Oc);
                                continue;
                            case 2:
                                // If the code is already in any keyed bucket, the record is
                                // skipped. This also keeps the SortedList.Add calls below from
                                // throwing on a duplicate key.
                                if(OCs2.ContainsKey(MKB) || OCs3.ContainsKey(MKB) || OCs4.ContainsKey(MKB)) continue;
                                if (YearMin.Value.Date < curDate && curDate <= YearMax)
                                {
                                    OCs2.Add(MKB, Oc);
                                    continue;
                                }
                                else
                                {
                                    // For a code-2 record outside the period, the first record in
                                    // sorted order that has the same MKB code and an earlier
                                    // posting date is searched for, whatever its sickness mode.
                                    // That record, or the current one if none is found, goes into
                                    // OCs4.
                                    OUTCOME_OF_INSPECTION TOC3 = null;
                                    for (int i = 0; i < result.Count; i++)
                                    {
                                        OUTCOME_OF_INSPECTION sOC = (OUTCOME_OF_INSPECTION)result[i];
                                        if (!((AMBULANCE_CARD_RECORD)sOC).PostingDate.IsNull &&
                                            ((AMBULANCE_CARD_RECORD)sOC).PostingDate.Value < curDate && MKB == sOC.MKBCode.Value)
                                        {
                                            TOC3 = sOC;
                                            break;
                                        }
                                    }
                                    if (TOC3 != null)
                                    {
                                        OCs4.Add(MKB, TOC3);
                                        continue;
                                    }
                                    OCs4.Add(MKB, Oc);
                                }
                                continue;
                            // Code 3 goes to OCs4 regardless of the period. It uses the same
                            // earlier-record search as the out-of-period code-2 case.
                            case 3:
                                {
                                    if (OCs2.ContainsKey(MKB) || OCs3.ContainsKey(MKB) || OCs4.ContainsKey(MKB))
                                        continue;
                                    OUTCOME_OF_INSPECTION TOC3 = null;
                                    for (int i = 0; i < result.Count; i++)
                                    {
                                        OUTCOME_OF_INSPECTION sOC = (OUTCOME_OF_INSPECTION)result[i];
                                        if (!((AMBULANCE_CARD_RECORD)sOC).PostingDate.IsNull &&
                                            ((AMBULANCE_CARD_RECORD)sOC).PostingDate.Value < curDate && MKB == sOC.MKBCode.Value)
                                        {
                                            TOC3 = sOC;
                                            break;
                                        }
                                    }
                                    if (TOC3 != null)
                                    {
                                        OCs4.Add(MKB, TOC3);
                                        continue;
                                    }
                                    OCs4.Add(MKB, Oc);
                                }
                                continue;
                            case 4:
                            case 7:
                                if (OCs2.ContainsKey(MKB) || OCs3.ContainsKey(MKB) || OCs4.ContainsKey(MKB))
                                    continue;
                                // Codes 4 and 7 go to OCs3 only inside the same (YearMin, YearMax]
                                // period, and only for an MKB code not yet placed in any keyed
                                // bucket.
                                if (YearMin.Value.Date >= curDate | curDate > YearMax)
                                    continue;
                                OCs3.Add(MKB, Oc);
                                continue;
                            default:
                                // Any other sickness mode code is dropped from the report. Only
                                // records whose sickness mode is null fall through to the
                                // accompanying list.
                                continue;
                        }
                    LOCs.Add(Oc);

                }
                // The header fields match those built by GetOutcomeByMKB, except that MKB and
                // Diagnosis are left out.
                DataObject dataObj = VCLib.SDProcessing.DataObject.GetNewInstance("FinalDiagnosis");

                dataObj.SetString("FIO", AmbulanceCard.Patient.cFIO);
                dataObj.SetString("CardNumber", AmbulanceCard.Number.Value);
                dataObj.SetString("Birthday", AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy"));
                dataObj.SetString("YearMax", YearMax.Date.ToString("dd.MM.yyyy"));
                dataObj.SetString("YearMin", YearMin.Value.Date.ToString("dd.MM.yyyy"));

                dataObj.SetString("MainLpu", LocalConfiguration.LpuMain.Name.Value);
                DataObjectList acutedDiseases = dataObj.SetList("acutediseases");
                DataObjectList firstchronicDiseases = dataObj.SetList("firstchronicdiseases");
                DataObjectList manifestedchronicDiseases = dataObj.SetList("manifestedchronicdiseases");
                DataObjectList knownchronicDiseases = dataObj.SetList("knownchronicdiseases");
                DataObjectList accompanyingDiseases = dataObj.SetList("accompanyingdiseases");
                // The five loops fill the template lists in the same row format. Keyed buckets are
                // read through KeyValuePair.Value.
                foreach (OUTCOME_OF_INSPECTION Oc in OCs1)
                {
                    DataObject doj = acutedDiseases.Add("OUTCOME_OF_INSPECTION");
                    doj.SetString("VisitDate", ((AMBULANCE_CARD_RECORD)Oc).PostingDate.Value.ToString("dd.MM.yyyy"));
                    doj.SetDateTime("VisitDate2", ((AMBULANCE_CARD_RECORD)Oc).PostingDate.Value);
                    doj.SetString("MKB", Oc.MKBCode.Value);
                    doj.SetString("Diagnosis", Oc.Diagnosis.Value);
                }
                foreach (KeyValuePair<string, OUTCOME_OF_INSPECTION> Oc in OCs2)
                {
                    DataObject doj = firstchronicDiseases.Add("OUTCOME_OF_INSPECTION");
                    doj.SetString("VisitDate", ((AMBULANCE_CARD_RECORD)Oc.Value).PostingDate.Value.ToString("dd.MM.yyyy"));
                    doj.SetDateTime("VisitDate2", ((AMBULANCE_CARD_RECORD)Oc.Value).PostingDate.Value);
                    doj.SetString("MKB", Oc.Value.MKBCode.Value);
                    doj.SetString("Diagnosis", Oc.Value.Diagnosis.Value);
                }
                foreach (KeyValuePair<string, OUTCOME_OF_INSPECTION> Oc in OCs3)
                {
                    DataObject doj = manifestedchronicDiseases.Add("OUTCOME_OF_INSPECTION");
                    doj.SetString("VisitDate", ((AMBULANCE_CARD_RECORD)Oc.Value).PostingDate.Value.ToString("dd.MM.yyyy"));
                    doj.SetDateTime("VisitDate2", ((AMBULANCE_CARD_RECORD)Oc.Value).PostingDate.Value);
                    doj.SetString("MKB", Oc.Value.MKBCode.Value);
                    doj.SetString("Diagnosis", Oc.Value.Diagnosis.Value);
                }
                foreach (KeyValuePair<string, OUTCOME_OF_INSPECTION> Oc in OCs4)
                {
                    DataObject doj = knownchronicDiseases.Add("OUTCOME_OF_INSPECTION");
                    doj.SetString("VisitDate", ((AMBULANCE_CARD_RECORD)Oc.Value).PostingDate.Value.ToString("dd.MM.yyyy"));
                    doj.SetDateTime("VisitDate2", ((AMBULANCE_CARD_RECORD)Oc.Value).PostingDate.Value);
                    doj.SetString("MKB", Oc.Value.MKBCode.Value);
                    doj.SetString("Diagnosis", Oc.Value.Diagnosis.Value);
                }
                foreach (OUTCOME_OF_INSPECTION Oc in LOCs)
                {
                    DataObject doj = accompanyingDiseases.Add("OUTCOME_OF_INSPECTION");
                    doj.SetString("VisitDate", ((AMBULANCE_CARD_RECORD)Oc).PostingDate.Value.ToString("dd.MM.yyyy"));
                    doj.SetDateTime("VisitDate2", ((AMBULANCE_CARD_RECORD)Oc).PostingDate.Value);
                    doj.SetString("MKB", Oc.MKBCode.Value);
                    doj.SetString("Diagnosis", Oc.Diagnosis.Value);
                }

                outStr = GetReportText(dataObj, "FinalDiagnosis");


                return outStr;
            }
            // An empty string is returned when the query found no records. generateList treats
            // this as nothing to show.
            return outStr;
        }
        #endregion

        #region toolStrip events
        private void ReloadButton_Click(object sender, EventArgs e)
        {
            // Rebuilds the full list from fresh queries, then clears the chosen code, so the
            // forward button has nothing left to return to.
            generateList();
            mkb = string.Empty;
            ForwardButton.Enabled = false;
            UndoButton.Enabled = false;
        }

        /// <summary>
        /// Goes back to the full list but keeps mkb, so the enabled forward button can bring the
        /// single-code view back.
        /// </summary>
        private void UndoButton_Click(object sender, EventArgs e)
        {

            UndoButton.Enabled = false;
            ForwardButton.Enabled = true;
            generateList();
            
        }

        private void ForwardButton_Click(object sender, EventArgs e)
        {

            // With no code chosen yet there is no view to go forward to, so the click does
            // nothing.
            if (mkb.Length > 0)
            {
                ForwardButton.Enabled = false;
                UndoButton.Enabled = true;
                // This repeats the work of generatelistByMkb, except that links are hooked only
                // when text was produced.
                string res = GetOutcomeByMKB(mkb);
                if (res.Length > 0)
                {
                    SetBrowserText(res);
                    foreach (HtmlElement el in wb1.Document.Links)
                    {
                        el.Click += new HtmlElementEventHandler(Document_Click);
                    }
                }
            }
            
        }

        #endregion

        /// <summary>
        /// Also wired to the split button's main click. It creates a new outcome record tied to
        /// this card and the current post, then opens it modally.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            OUTCOM_OF_INSPECTION outcome = (OUTCOM_OF_INSPECTION)BaseObject.GetInstance("AKUZ.OUTCOM_OF_INSPECTION", true);
            outcome.AmbulanceCard = AmbulanceCard;
            outcome.Post = LocalConfiguration.CurrentPost;

            // firstRefresh is reset in both branches so that the report is rebuilt either way. A
            // saved record goes through DoRefresh, and a cancel calls RefreshData directly.
            if (OpenFormProcess.OpenModal(outcome) is OUTCOM_OF_INSPECTION)
            {
                firstRefresh = false;
                DoRefresh();
            }
            else
            {
                firstRefresh = false;
                RefreshData();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The base form disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (FinalDiagnosisForm));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.wb1 = new System.Windows.Forms.WebBrowser();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.UndoButton = new System.Windows.Forms.ToolStripButton();
            this.ForwardButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ReloadButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.YearMin = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                                              | System.Windows.Forms.AnchorStyles.Left)
                                                                             | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.wb1);
            this.groupBox2.Location = new System.Drawing.Point(0, 41);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(551, 374);
            this.groupBox2.TabIndex = 64;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Сведения о заключительных диагнозах";
            // 
            // wb1
            // 
            this.wb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb1.Location = new System.Drawing.Point(3, 16);
            this.wb1.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb1.Name = "wb1";
            this.wb1.Size = new System.Drawing.Size(545, 355);
            this.wb1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
                                               {
                                                   this.UndoButton,
                                                   this.ForwardButton,
                                                   this.toolStripSeparator1,
                                                   this.ReloadButton,
                                                   this.toolStripSeparator2,
                                                   this.toolStripSplitButton1
                                               });
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(551, 39);
            this.toolStrip1.TabIndex = 68;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // UndoButton
            // 
            this.UndoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UndoButton.Image = global::AKUZ.Client.Properties.Resources._1leftarrow;
            this.UndoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UndoButton.Name = "UndoButton";
            this.UndoButton.Size = new System.Drawing.Size(36, 36);
            this.UndoButton.Text = "toolStripButton1";
            this.UndoButton.ToolTipText = "Назад";
            this.UndoButton.Click += new System.EventHandler(this.UndoButton_Click);
            // 
            // ForwardButton
            // 
            this.ForwardButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ForwardButton.Image = global::AKUZ.Client.Properties.Resources._1rightarrow;
            this.ForwardButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ForwardButton.Name = "ForwardButton";
            this.ForwardButton.Size = new System.Drawing.Size(36, 36);
            this.ForwardButton.Text = "toolStripButton2";
            this.ForwardButton.ToolTipText = "Вперед";
            this.ForwardButton.Click += new System.EventHandler(this.ForwardButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // ReloadButton
            // 
            this.ReloadButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReloadButton.Image = global::AKUZ.Client.Properties.Resources.reload;
            this.ReloadButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReloadButton.Name = "ReloadButton";
            this.ReloadButton.Size = new System.Drawing.Size(36, 36);
            this.ReloadButton.Text = "toolStripButton3";
            this.ReloadButton.ToolTipText = "Обновить";
            this.ReloadButton.Click += new System.EventHandler(this.ReloadButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
                                                                   {
                                                                       this.toolStripMenuItem1
                                                                   });
            this.toolStripSplitButton1.Image = global::AKUZ.Client.Properties.Resources.new_add;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(48, 36);
            this.toolStripSplitButton1.ToolTipText = "Добавление диагноза из анамнеза";
            this.toolStripSplitButton1.ButtonClick += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(242, 22);
            this.toolStripMenuItem1.Text = "Добавить диагноз из анамнеза";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // YearMin
            // 
            this.YearMin.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.YearMin.Location = new System.Drawing.Point(347, 11);
            this.YearMin.Name = "YearMin";
            this.YearMin.Size = new System.Drawing.Size(200, 20);
            this.YearMin.TabIndex = 69;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(287, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 70;
            this.label1.Text = "Период с";
            // 
            // FinalDiagnosisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.YearMin);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox2);
            this.Name = "FinalDiagnosisForm";
            this.Size = new System.Drawing.Size(551, 415);
            ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
