/*
 * Builds and manages a ROUTES_SET. On its first refresh the form turns each research template of
 * the set's template set into a new ROUTE_TO_DIAGNOSTICS, linked both to the set and to the
 * ambulance event, and lists the links in a grid whose row Tag holds the link object. Header edits
 * (post, date, division, MKB, diagnosis) are copied into every linked route through
 * OnPropertyEdited. IsAllowPrinting computes the shared isAllow flag and the state of the print
 * and send link labels, and the print handler reads that flag to decide whether to request RLIS
 * numbers and send documents. The print, send and record actions each call TrySave first and stop
 * if the user declines saving.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;
using VCLib.Common;
using VCLib.Entities;
using PriteTra.Controls.SimpleControls;
using PriteTra.Client;
using PriteTra.Description;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public partial class RoutesSetForm : AKUZDataForm
    {
        /// <summary>
        /// Set by IsAllowPrinting and by AddRouteLink_LinkClicked. PrintLinkLabel_LinkClicked
        /// requests RLIS numbers and sends documents only while this is true and the set has at
        /// least one link.
        /// </summary>
        private bool isAllow = false;
        /// <summary>
        /// Typed view of the bound data object; every handler reads and writes the set through it,
        /// so the cast throws if the form is bound to an object of another type.
        /// </summary>
        private AKUZ.Entities.ROUTES_SET RoutesSet
        {
            get
            {
                return (AKUZ.Entities.ROUTES_SET)DataObjectAtPath;
            }
        }
        //Флаг для отслеживния первого вызова RefreshData( иногда вызывется в процессах),
        //используется так как нельзя честно здесь перезагрузить назначения только на первом вызове.
        private bool firstRefresh = true;

        //Список шаблонов ЭМД, требующих создания связанных с ними документов
        private List<AKUZ.Entities.EMDR_TEMPLATE> emdrTemplatesList = new List<EMDR_TEMPLATE>();

        /// <summary>
        /// Конструктор формы.
        /// </summary>
        public RoutesSetForm()
        {
            // Builds the designer controls and attaches the OnEdited and LinkClicked handlers
            // declared there; binding the controls to data paths happens later, in
            // CustomInitControls.
            InitializeComponent();
        }


        /// <summary>
        /// Метод инициализации контролов.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The post box is bound to the set's post and fetches the division, branch and LPU
            // main chain along with it, the same path that PostVCLibLinkBox_OnEdited reads to set
            // the routing division and its filter.
            PostVCLibLinkBox.SetDataPath(AKUZ.Entities.ROUTES_SET.sipPost);
            PostVCLibLinkBox.FetchAttributes = new PathsCollection();
            PostVCLibLinkBox.FetchAttributes.Add(new Path(AKUZ.Entities.RESOURCE.sipDivision,
                AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain));
            Connect(PostVCLibLinkBox);

            RoutesDateVCLibDateBox.SetDataPath(AKUZ.Entities.ROUTES_SET.siaRoutesDate);
            Connect(RoutesDateVCLibDateBox);

            RoutingDivisionVCLibLinkBox.SetDataPath(AKUZ.Entities.ROUTES_SET.sipRoutingDivision);
            Connect(RoutingDivisionVCLibLinkBox);

            // The MKB box fetches the MKB name along with the selection, which MkbLinkBox_OnEdited
            // copies into the diagnosis.
            MkbLinkBox.SetDataPath(AKUZ.Entities.ROUTES_SET.siaMkb);
            MkbLinkBox.FetchAttributes = new PriteTra.Expression.PathsCollection(AKUZ.Entities.MKB.siaName);
            Connect(MkbLinkBox);

            DiagnosisDbcTextBox.SetDataPath(AKUZ.Entities.ROUTES_SET.siaDiagnosis);
            Connect(DiagnosisDbcTextBox);

            // The grid handlers are attached here instead of in the designer part. CellMouseUp
            // serves the Edit and Remove image columns, CellEndEdit writes the Print and Send
            // check boxes back to the link, and CellDoubleClick opens the route from the research
            // name column.
            RoutesDataGridView.CellMouseUp += this.RoutesDataGridView_CellMouseUp;
            RoutesDataGridView.CellEndEdit += this.RoutesDataGridView_CellEndEdit;
            RoutesDataGridView.CellDoubleClick += this.RoutesDataGridView_CellDoubleClick;
        }

        #region base-overrides
        /// <summary>
        /// Обновление формы(данных).
        /// </summary>
        public override void RefreshData()
        {
            //Если пришли с процесса, где нужен набор направлений(рабочее место терапевта с исследованиями, выполнение процесса напрвления)
            //то не воссоздаем набор направлений,так как возможно у пользователя что лишнее добавтиться
            if (firstRefresh)
            {
                // The flag is cleared before any work, so later RefreshData calls (from TrySave
                // and SendLinkLabel_LinkClicked) only reach base.RefreshData and do not create the
                // template routes a second time.
                firstRefresh = false;
                // Templates are looked up before routes are created. The list is kept in
                // emdrTemplatesList and read by BeforeValidate when the set is saved; when the
                // module is not loaded, the list keeps its initial empty value.
                if (EMDRClientModule.IsLoaded)
                {
                    findEmdrTemplates();
                }
                // CreateRoutesFromTemplates fills the grid itself; the FillDataGrid call below
                // rebuilds the same rows after IsAllowPrinting has set the link labels.
                CreateRoutesFromTemplates();
                IsAllowPrinting();
                FillDataGrid();
            }
            // The base refresh runs on every call, first or not.
            base.RefreshData();
        }

        /// <summary>
        /// Метод получения требуемых атрибутов контрола.
        /// </summary>
        /// <param name="context">Контекст требуемых атрибутов.</param>
        /// <returns>Требуемые атрибуты.</returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Extra paths requested: the patient's SNILS, reached through the event, card and
            // patient; each linked route's ambulance entry, which getLinksInfos reads; and each
            // route's external number, which RestRequestRLIS checks before requesting a new one.
            PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(AKUZ.Entities.ROUTES_SET.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipSNILS, AKUZ.Entities.SNILS.siaSnils));
            paths.Add(new Path(AKUZ.Entities.ROUTES_SET.sicRoutesSetToRouteLinks, AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK.sipRouteToDiagnostics, AKUZ.Entities.PRESCRIPTION_RECORD.sipEntryAmbulance));
            paths.Add(new Path(AKUZ.Entities.ROUTES_SET.sicRoutesSetToRouteLinks, AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK.sipRouteToDiagnostics, AKUZ.Entities.ROUTE_RECORD.siaExternalNumber));
            return paths;
        }

        /// <summary>
        /// Действия с объектом перед сохранением.
        /// </summary>
        protected override bool BeforeValidate()
        {
            // A failed base check stops the save before any documents are created.
            if (!base.BeforeValidate())
                return false;

            if (EMDRClientModule.IsLoaded)
            {
                // Only links whose IsNew is set are passed to CreateCdaDocumentFromRoute; each
                // item is cast to a link without a type check.
                for (int i = 0; i < RoutesSet.RoutesSetToRouteLinks.Count; i++)
                {
                    AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK link = RoutesSet.RoutesSetToRouteLinks[i] as AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK;
                    if (link.IsNew)
                    {
                        this.CreateCdaDocumentFromRoute(link.RouteToDiagnostics);
                    }
                }
            }
            // Once the base check passes, this returns true whatever CreateCdaDocumentFromRoute
            // did.
            return true;
        }
        #endregion

        /// <summary>
        /// For one route, walks every EMDR template found on the first refresh. It runs
        /// CreateCardNoteAsyncProcess for each template that has no undeleted card note on the
        /// route yet, whose trigger lexem (if any) does not evaluate to false, and whose
        /// AutoCreating flag is set.
        /// </summary>
        private void CreateCdaDocumentFromRoute(AKUZ.Entities.ROUTE_TO_DIAGNOSTICS route)
        {
            if (emdrTemplatesList.Count > 0)
            {
                foreach (AKUZ.Entities.EMDR_TEMPLATE emdrTemplate in emdrTemplatesList)
                {
                    // A card note counts as existing only while it is not marked deleted and
                    // refers to the same template; the null-conditional makes notes without a
                    // template compare as false.
                    bool docIsExist = false;
                    foreach (AKUZ.Entities.CARD_NOTE cardNote in route.CardNotes)
                    {
                        if (!cardNote.Deleted.Value)
                        {
                            if (cardNote.EmdrTemplate?.EqualsTo(emdrTemplate) == true)
                            {
                                docIsExist = true;
                                break;
                            }
                        }
                    }
                    if (docIsExist == false)
                    {
                        // Templates without a trigger lexem skip the parse, fetch and evaluate
                        // steps below and go straight to the AutoCreating test.
                        if (emdrTemplate.TriggerLexem.Value != null)
                        {
                            Lexem triggerLexem = null;
                            try
                            {
                                triggerLexem = LexemProcessor.Parse(emdrTemplate.TriggerLexem.Value);
                            }
                            catch (Exception ex)
                            {
                                TraceWrapper.WriteLine(
                                    "Ошибка парсинга триггерной лексемы для объекта " +
                                    emdrTemplate.ConvertionFromEntity.DataName + ". Ошибка: " + ex.Message);
                                // Each catch traces the error and continues with the next
                                // template, so a bad lexem only disables that template for this
                                // route.
                                continue;
                            }

                            try
                            {
                                // The attributes the lexem needs are fetched onto the route before
                                // evaluation; this replaces the route's FetchAttributes with the
                                // lexem's paths.
                                PathsCollection triggerPaths = new PathsCollection();
                                triggerPaths.Add(LexemProcessor.GetRequiredAttributes(triggerLexem, null));
                                route.FetchAttributes = triggerPaths;
                                route.Fetch(false);
                            }
                            catch (Exception ex)
                            {
                                TraceWrapper.WriteLine(
                                    "Ошибка фетча необходимых атрибутов триггерной лексемы объекта " +
                                    emdrTemplate.ConvertionFromEntity.DataName + ". Ошибка: " + ex.Message);
                                continue;
                            }
                            try
                            {
                                // Evaluation runs inside a fresh description context built from
                                // the current description set, with an empty hashtable passed to
                                // Evaluate.
                                using (new ObjectDescriptionContext(
                                    new ObjectDescriptionSet(ObjectDescriptionHelper.CurrentSet)))
                                {
                                    Hashtable hashtable = new Hashtable();

                                    object cnt = triggerLexem.Evaluate(route, hashtable);
                                    // Only a boolean false blocks creation; true, null or any
                                    // non-boolean result lets the template through. Example: a
                                    // lexem that returns a string still leads to the AutoCreating
                                    // check.
                                    if (cnt is bool)
                                    {
                                        bool b = (bool)cnt;
                                        if (!b)
                                        {
                                            // This continue sits inside the using block and the
                                            // try, so it leaves both and moves on to the next
                                            // template.
                                            continue;
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                TraceWrapper.WriteLine(
                                    "Ошибка выполнения триггерной лексемы объекта " +
                                    emdrTemplate.ConvertionFromEntity.DataName + ". Ошибка: " + ex.Message);
                                continue;
                            }
                        }
                        // The process gets the route as source, this form as owner, the template,
                        // and OpenForms false. The note name is the template's file description,
                        // or its name when the description is null.
                        if (emdrTemplate.AutoCreating.Value)
                        {
                            Process createCdaDocumentProcess =
                                new VCLib.Common.Process("CreateCardNoteAsyncProcess");
                            createCdaDocumentProcess.SetParameterValue("ObjectFromConvert", route);
                            createCdaDocumentProcess.SetParameterValue("Owner", this);
                            createCdaDocumentProcess.SetParameterValue("EMDRTemplate", emdrTemplate);
                            createCdaDocumentProcess.SetParameterValue("OpenForms", false);
                            string cardNoteName = emdrTemplate.FileDescription.Value ?? emdrTemplate.Name.Value;
                            createCdaDocumentProcess.SetParameterValue("CardNoteName", cardNoteName);
                            createCdaDocumentProcess.Run();
                        }
                    }
                }
            }
        }

        #region EMDR
        /// <summary>
        /// Fills emdrTemplatesList with the templates whose source entity is ROUTE_TO_DIAGNOSTICS,
        /// identified by its object description index; the lookup runs locally because SendOnServer
        /// is false.
        /// </summary>
        private void findEmdrTemplates()
        {
            // Passes the set and the path from it to the patient, through the ambulance event and
            // card; the return value is not used here.
            EMDRClientModule.GetPatientVmcl(RoutesSet,
                new Path(AKUZ.Entities.ROUTES_SET.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient));
            List<int> ConvertionFromEntity = new List<int>();
            ConvertionFromEntity.Add(ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.ROUTE_TO_DIAGNOSTICS").Index);
            Process process = new Process("GetEMDRTemplatesRequiringCreatingWithoutTLCheckProcess");
            process.SendOnServer = false;
            process.SetParameterValue("ConvertionFromEntity", ConvertionFromEntity);
            // The list is read from the output entry keyed by the process object itself.
            emdrTemplatesList = process.Run()[process] as List<AKUZ.Entities.EMDR_TEMPLATE>;
        }
        #endregion

        /// <summary>
        /// For each template in the set's template set whose medical service is a RESEARCH, adds
        /// one new route and link to the set. Header values are copied from the set and
        /// per-template values from the template, and the grid is then rebuilt.
        /// </summary>
        private void CreateRoutesFromTemplates()
        {
            // Template attributes are fetched in one go through the template collection path,
            // including the research display name shown in the grid.
            PathsCollection fetchAttributes = new PathsCollection();
            fetchAttributes.Add(AKUZ.Entities.ROUTE_TEMPLATE.siaName);
            fetchAttributes.Add(AKUZ.Entities.ROUTE_TEMPLATE.siaStudyPurpose);
            fetchAttributes.Add(AKUZ.Entities.ROUTE_TEMPLATE.siaTemplateContext);
            fetchAttributes.Add(AKUZ.Entities.ROUTE_TEMPLATE.siaRequiresPrinting);
            fetchAttributes.Add(AKUZ.Entities.ROUTE_TEMPLATE.siaRequiresSending);
            fetchAttributes.Add(AKUZ.Entities.ROUTE_TEMPLATE.sipPerformerLpu);
            fetchAttributes.Add(AKUZ.Entities.ROUTE_TEMPLATE.sipPointExchangeClinicaldocument);
            fetchAttributes.Add(new Path(AKUZ.Entities.ROUTE_TEMPLATE.sipMedicalService, new StepAs("AKUZ.RESEARCH"), PriteTra.Common.BaseObject.SSDisplayName));
            // In region 11 the research's analysis codes and code systems are fetched too;
            // IsAllowPrinting reads them to look for an "rlis" code.
            if (LocalConfiguration.LpuSettings.Region == 11)
            {
                fetchAttributes.Add(new Path(AKUZ.Entities.ROUTE_TEMPLATE.sipMedicalService, new StepAs("AKUZ.RESEARCH"), AKUZ.Entities.MEDICAL_SERVICE.silAnalysisMedicalServiceLink, AKUZ.Entities.ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate, AKUZ.Entities.ANALYSIS_TEMPLATE.sicAnalysisCodess, AKUZ.Entities.ANALYSIS_CODES.siaCode));
                fetchAttributes.Add(new Path(AKUZ.Entities.ROUTE_TEMPLATE.sipMedicalService, new StepAs("AKUZ.RESEARCH"), AKUZ.Entities.MEDICAL_SERVICE.silAnalysisMedicalServiceLink, AKUZ.Entities.ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate, AKUZ.Entities.ANALYSIS_TEMPLATE.sicAnalysisCodess, AKUZ.Entities.ANALYSIS_CODES.siaCodeSystem));
            }
            RoutesSet.RouteTemplatesSet.FetchAttributes = new PathsCollection();
            RoutesSet.RouteTemplatesSet.FetchAttributes.GetCollection(new Path(AKUZ.Entities.ROUTE_TEMPLATES_SET.sicRouteTemplates)).Add(fetchAttributes);
            RoutesSet.RouteTemplatesSet.Fetch(false);

            // The movement is resolved once, via GetTheSame with a null apartment, and shared by
            // all new routes; a null movement stays null.
            AKUZ.Entities.MOVEMENT movement = RoutesSet.Movement != null ? RoutesSet.Movement.GetTheSame<AKUZ.Entities.MOVEMENT>(null) : null;

            foreach (ROUTE_TEMPLATE routeTemplate in RoutesSet.RouteTemplatesSet.RouteTemplates)
            {
                // Templates whose medical service is not a RESEARCH create nothing.
                AKUZ.Entities.RESEARCH research = routeTemplate.MedicalService as AKUZ.Entities.RESEARCH;
                if (research != null)
                {
                    // The route is created in the ambulance event's apartment and added to the
                    // event's records; the event reference is then re-resolved in the route's own
                    // apartment.
                    AKUZ.Entities.ROUTE_TO_DIAGNOSTICS routeToDiagnostics = (AKUZ.Entities.ROUTE_TO_DIAGNOSTICS)RoutesSet.AmbulanceEvent.Apartment.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS");
                    RoutesSet.AmbulanceEvent.AmbulanceRecords.Add(routeToDiagnostics);
                    routeToDiagnostics.AmbulanceEvent = RoutesSet.AmbulanceEvent.GetTheSame<AKUZ.Entities.AMBULANCE_EVENT>(routeToDiagnostics.Apartment);

                    // With a medical examination, two relationships of type 1 are added, one on
                    // each side, so the examination and the route point at each other. Removal in
                    // RoutesDataGridView_CellMouseUp looks for the one on the examination.
                    if (RoutesSet.MedicalExamination != null)
                    {
                        MEDICAL_RECORD_RELATIONSHIP examinationRelationship1 =
                            (MEDICAL_RECORD_RELATIONSHIP)RoutesSet.MedicalExamination.Relationships.AddNewChild();
                        examinationRelationship1.MedicalRecordLink = routeToDiagnostics;
                        examinationRelationship1.RelationshipType.Value = 1;

                        MEDICAL_RECORD_RELATIONSHIP examinationRelationship2 =
                            (MEDICAL_RECORD_RELATIONSHIP)routeToDiagnostics.Relationships.AddNewChild();
                        examinationRelationship2.MedicalRecordLink = RoutesSet.MedicalExamination;
                        examinationRelationship2.RelationshipType.Value = 1;
                    }

                    AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK routesSetToRouteLink = (AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK)RoutesSet.RoutesSetToRouteLinks.AddNewChild();
                    // Date, posting date, post, movement, division, MKB and diagnosis come from
                    // the set. OnPropertyEdited later keeps the same header fields in step, except
                    // posting date and movement, which it does not touch.
                    routeToDiagnostics.RouteDate.Value = RoutesSet.RoutesDate.Value;
                    routeToDiagnostics.PostingDate.Value = RoutesSet.RoutesDate.Value;
                    routeToDiagnostics.Post = RoutesSet.Post;
                    routeToDiagnostics.Movement = movement;
                    routeToDiagnostics.RoutingDivision = RoutesSet.RoutingDivision;
                    routeToDiagnostics.Mkb.Value = RoutesSet.Mkb.Value;
                    routeToDiagnostics.Diagnosis.Value = RoutesSet.Diagnosis.Value;
                    //По умолчанию направление не обязателен
                    ((ROUTE_RECORD)routeToDiagnostics).RequiredEntry.Value = false;

                    // Template values are resolved into the route's apartment. RequiresSending is
                    // true exactly when the template names an exchange point, which is also copied
                    // to the route. Example: a template with PointExchangeClinicaldocument set
                    // yields a link with RequiresSending true and a ticked Send cell.
                    routeToDiagnostics.Research = research.GetTheSame<AKUZ.Entities.RESEARCH>(
                        new PathsCollection(PriteTra.Common.BaseObject.SSDisplayName), routeToDiagnostics.Apartment);
                    routeToDiagnostics.TemplateContext.Value = routeTemplate.TemplateContext.Value;
                    routeToDiagnostics.PerformerLpu = routeTemplate.PerformerLpu.GetTheSame<AKUZ.Entities.LPU_MAIN>(routeToDiagnostics.Apartment);
                    routeToDiagnostics.StudyPurpose.Value = routeTemplate.StudyPurpose.Value;
                    routesSetToRouteLink.RequiresPrinting.Value = routeTemplate.RequiresPrinting.Value;
                    if (routeTemplate.PointExchangeClinicaldocument != null)
                    {
                        routeToDiagnostics.PointExchangeClinicaldocument = routeTemplate.PointExchangeClinicaldocument.GetTheSame<AKUZ.Entities.POINT_EXCHANGE_CLINICALDOCUMENT>(routeToDiagnostics.Apartment);
                        routesSetToRouteLink.RequiresSending.Value = true;
                    }
                    else
                    {
                        routesSetToRouteLink.RequiresSending.Value = false;
                    }
                    routesSetToRouteLink.RouteToDiagnostics = routeToDiagnostics;
                    routesSetToRouteLink.TemplateName.Value = routeTemplate.Name.Value;
                }
            }
            // The grid is rebuilt from every link of the set.
            FillDataGrid();
        }

        /// <summary>
        /// Проверка на возможность печати для отправки
        /// </summary>
        private void IsAllowPrinting()
        {
            // isAllow becomes true as soon as one link's route has an exchange point, or, in
            // region 11 only, has a research whose analysis template carries a code with system
            // "rlis". Any non-null code value is enough here, numeric or not.
            isAllow = false;
            foreach (ROUTES_SET_TO_ROUTE_LINK routesSetToRouteLink in RoutesSet.RoutesSetToRouteLinks)
            {
                if (routesSetToRouteLink.RouteToDiagnostics.PointExchangeClinicaldocument != null)
                {
                    isAllow = true;
                    break;
                }
                else if (LocalConfiguration.LpuSettings.Region == 11)
                {
                    if (routesSetToRouteLink.RouteToDiagnostics.Research != null && routesSetToRouteLink.RouteToDiagnostics.Research.AnalysisMedicalServiceLink != null)
                    {
                        string code = null;
                        foreach (PriteTra.Common.BaseObject item in routesSetToRouteLink.RouteToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate.AnalysisCodess)
                        {
                            AKUZ.Entities.ANALYSIS_CODES analysisCode = item as AKUZ.Entities.ANALYSIS_CODES;
                            if (analysisCode != null && analysisCode.CodeSystem.Value == "rlis")
                            {
                                code = analysisCode.Code.Value;
                                break;
                            }
                        }
                        if (code != null)
                        {
                            isAllow = true;
                            break;
                        }
                    }
                }
            }
            // If printing is allowed and the mode is AlwaysSend, the send link is hidden and the
            // print link renamed. Any mode other than SendOnClick shows the send link disabled,
            // with the plain print text. In SendOnClick mode the labels keep whatever they already
            // show. Example: isAllow false with AlwaysSend falls to the second branch, because
            // AlwaysSend is not SendOnClick. The mode is compared ignoring case.
            if (isAllow == true && string.Equals(LocalConfiguration.LisExchangeMode, "AlwaysSend", StringComparison.CurrentCultureIgnoreCase) == true)
            {
                SendLinkLabel.Visible = false;
                PrintLinkLabel.Text = "Распечатать и отправить в ЛИС";
            }
            else if (string.Equals(LocalConfiguration.LisExchangeMode, "SendOnClick", StringComparison.CurrentCultureIgnoreCase) == false)
            {
                PrintLinkLabel.Text = "Распечатать";
                SendLinkLabel.Visible = true;
                SendLinkLabel.Enabled = false;
            }
        }

        /// <summary>
        /// Заполнение таблицы направлений.
        /// </summary>
        private void FillDataGrid()
        {
            // Rows are rebuilt from scratch. Each row's Tag holds its link, which every grid
            // handler casts back, and cells are added in the column order TemplateName,
            // ResearchName, Print, Send, Edit, Remove.
            RoutesDataGridView.Rows.Clear();
            foreach (ROUTES_SET_TO_ROUTE_LINK routesSetToRouteLink in RoutesSet.RoutesSetToRouteLinks)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.Tag = routesSetToRouteLink;
                row.Height = 18;
                DataGridViewTextBoxCell TemplateNameCell = new DataGridViewTextBoxCell();
                DataGridViewTextBoxCell ResearchNameCell = new DataGridViewTextBoxCell();
                DataGridViewCheckBoxCell PrintCheckBoxCell = new DataGridViewCheckBoxCell();
                DataGridViewCheckBoxCell SendCheckBoxCell = new DataGridViewCheckBoxCell();
                DataGridViewImageCell EditImageCell = new DataGridViewImageCell();
                row.Cells.Add(TemplateNameCell);
                row.Cells.Add(ResearchNameCell);
                row.Cells.Add(PrintCheckBoxCell);
                row.Cells.Add(SendCheckBoxCell);
                row.Cells.Add(EditImageCell);
                // Both branches add a read-only Remove cell. For routes that are already saved, a
                // 1×1 bitmap replaces the column's delete image, matching the handler that removes
                // only new routes.
                if (routesSetToRouteLink.RouteToDiagnostics.IsNew)
                {
                    DataGridViewImageCell RemoveImageCell = new DataGridViewImageCell();
                    row.Cells.Add(RemoveImageCell);
                    RemoveImageCell.ReadOnly = true;
                }
                else
                {
                    DataGridViewImageCell RemoveImageCell = new DataGridViewImageCell();
                    row.Cells.Add(RemoveImageCell);
                    RemoveImageCell.ReadOnly = true;
                    RemoveImageCell.Value = new Bitmap(1, 1);
                }

                TemplateNameCell.ReadOnly = true;
                ResearchNameCell.ReadOnly = true;
                PrintCheckBoxCell.ReadOnly = false;
                // Send is read-only in AlwaysSend mode; Print stays editable and is written back
                // in RoutesDataGridView_CellEndEdit.
                SendCheckBoxCell.ReadOnly = string.Equals(LocalConfiguration.LisExchangeMode, "AlwaysSend", StringComparison.CurrentCultureIgnoreCase);
                EditImageCell.ReadOnly = true;

                TemplateNameCell.Value = routesSetToRouteLink.TemplateName.Value;
                ResearchNameCell.Value = routesSetToRouteLink.RouteToDiagnostics.Research.DisplayName;
                PrintCheckBoxCell.Value = routesSetToRouteLink.RequiresPrinting.Value;
                // A null RequiresSending shows as unchecked.
                SendCheckBoxCell.Value = !routesSetToRouteLink.RequiresSending.IsNull && routesSetToRouteLink.RequiresSending.Value;

                RoutesDataGridView.Rows.Add(row);
            }
        }

        /// <summary>
        /// Обработчик отпускания кнопки мыши над ячейкой таблицы.
        /// </summary>
        /// <param name="sender">Отправитель.</param>
        /// <param name="e">Аргументы события.</param>
        private void RoutesDataGridView_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A negative row index means the header row, which is ignored.
            if (e.RowIndex >= 0)
            {
                // Editing works on a clone. The route form gets the copy, and only a non-null
                // result is merged back with overwrite, so a null result leaves the route as it
                // was. The grid is not rebuilt, but isAllow and the labels are recomputed, since
                // the exchange point or research may have changed.
                if (e.ColumnIndex == RoutesDataGridView.Columns["Edit"].Index)
                {
                    AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK routesSetToRouteLink = (AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK)RoutesDataGridView.Rows[e.RowIndex].Tag;
                    AKUZ.Entities.ROUTE_TO_DIAGNOSTICS routeToDiagnostics = (AKUZ.Entities.ROUTE_TO_DIAGNOSTICS)routesSetToRouteLink.RouteToDiagnostics.Clone();
                    routeToDiagnostics = OpenFormProcess.Run(routeToDiagnostics, true, "routesSet", this, new Path(ROUTES_SET.sicRoutesSetToRouteLinks, ROUTES_SET_TO_ROUTE_LINK.sipRouteToDiagnostics)) as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
                    if (routeToDiagnostics != null)
                    {
                        routesSetToRouteLink.RouteToDiagnostics.MergeFrom(routeToDiagnostics, MergeOverwriteMode.Overwrite);
                    }
                    IsAllowPrinting();
                }
                else if (e.ColumnIndex == RoutesDataGridView.Columns["Remove"].Index)
                {
                    AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK routesSetToRouteLink = (AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK)RoutesDataGridView.Rows[e.RowIndex].Tag;
                    // Only unsaved routes can be removed; for a saved route the click does
                    // nothing. A new route is taken out of the event's records, its link out of
                    // the set, and the clicked row out of the grid.
                    if (routesSetToRouteLink.RouteToDiagnostics.IsNew)
                    {
                        RoutesSet.AmbulanceEvent.AmbulanceRecords.Remove(routesSetToRouteLink.RouteToDiagnostics);
                        RoutesSet.RoutesSetToRouteLinks.Remove(routesSetToRouteLink);
                        RoutesDataGridView.Rows.RemoveAt(e.RowIndex);

                        // Only the first examination relationship pointing at this route is
                        // removed, then the loop stops; the relationship added on the route's side
                        // is not touched here.
                        if (RoutesSet.MedicalExamination != null)
                        {
                            for (int i = 0; i < RoutesSet.MedicalExamination.Relationships.Count; i++)
                            {
                                MEDICAL_RECORD_RELATIONSHIP examinationRelationship2 = (MEDICAL_RECORD_RELATIONSHIP)RoutesSet.MedicalExamination.Relationships[i];
                                if (examinationRelationship2.MedicalRecordLink == routesSetToRouteLink.RouteToDiagnostics)
                                {
                                    RoutesSet.MedicalExamination.Relationships.Remove(examinationRelationship2);
                                    break;
                                }
                            }
                        }
                        IsAllowPrinting();
                    }
                }
            }
        }

        /// <summary>
        /// Обработчик редактирования завершения редактирования записи в таблице.
        /// </summary>
        /// <param name="sender">Отправитель.</param>
        /// <param name="e">Аргументы события.</param>
        private void RoutesDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Check box values are cast straight to bool and stored on the link taken from the
            // row's Tag; other columns are ignored.
            if (e.RowIndex >= 0)
            {
                AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK routesSetToRouteLink = (AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK)RoutesDataGridView.Rows[e.RowIndex].Tag;
                if (e.ColumnIndex == RoutesDataGridView.Columns["Print"].Index)
                {
                    routesSetToRouteLink.RequiresPrinting.Value = (bool)((DataGridViewCheckBoxCell)RoutesDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value;
                }
                else if (e.ColumnIndex == RoutesDataGridView.Columns["Send"].Index)
                {
                    routesSetToRouteLink.RequiresSending.Value = (bool)((DataGridViewCheckBoxCell)RoutesDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value;
                }
            }
        }

        /// <summary>
        /// Обработчик двойного клика, для открытия формы редактирования.
        /// </summary>
        /// <param name="sender">Отправитель.</param>
        /// <param name="e">Аргументы события.</param>
        private void RoutesDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same clone, open and merge flow as the Edit column, started from the research name
            // column, without recomputing isAllow.
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == RoutesDataGridView.Columns["ResearchName"].Index)
                {
                    AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK routesSetToRouteLink = (AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK)RoutesDataGridView.Rows[e.RowIndex].Tag;
                    AKUZ.Entities.ROUTE_TO_DIAGNOSTICS routeToDiagnostics = (AKUZ.Entities.ROUTE_TO_DIAGNOSTICS)routesSetToRouteLink.RouteToDiagnostics.Clone();
                    routeToDiagnostics = OpenFormProcess.Run(routeToDiagnostics, true, "routesSet", this, new Path(ROUTES_SET.sicRoutesSetToRouteLinks, ROUTES_SET_TO_ROUTE_LINK.sipRouteToDiagnostics)) as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
                    if (routeToDiagnostics != null)
                    {
                        routesSetToRouteLink.RouteToDiagnostics.MergeFrom(routeToDiagnostics, MergeOverwriteMode.Overwrite);
                    }
                }
            }
        }

        /// <summary>
        /// Selecting a post moves the routing division to the post's division and limits the
        /// division box to divisions of the same LPU main. The fetch path is added on the post
        /// before fetching so that Division.Branch.LpuMain is loaded. With no post, only the
        /// propagation to routes runs.
        /// </summary>
        private void PostVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            try
            {
                AKUZ.Entities.POST post = RoutesSet.Post;

                if (post != null)
                {
                    post.FetchAttributes.Add(new Path(AKUZ.Entities.RESOURCE.sipDivision,
                        AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain));
                    post.Fetch(false);
                    //Отделение
                    RoutesSet.RoutingDivision = post.Division;
                    RoutingDivisionVCLibLinkBox.SelectedObject = post.Division;

                    //Фильтры
                    Criteria divisionFilter = new Criteria();
                    divisionFilter.Add(new Criterion(
                            new Path(AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain),
                            new BaseObjectOperand(post.Division.Branch.LpuMain)));
                    RoutingDivisionVCLibLinkBox.PreferredFilter = divisionFilter;
                }
                // Propagation runs last so that routes also receive the new routing division;
                // errors go to ExceptionHandler instead of escaping the event.
                OnPropertyEdited(sender, e);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Copies post, date, MKB, diagnosis and routing division from the set into each link's
        /// route that is not null; posting date and movement are not copied here.
        /// </summary>
        private void OnPropertyEdited(object sender, EventArgs e)
        {
            foreach (ROUTES_SET_TO_ROUTE_LINK routesSetToRouteLink in RoutesSet.RoutesSetToRouteLinks)
            {
                if (routesSetToRouteLink.RouteToDiagnostics != null)
                {
                    routesSetToRouteLink.RouteToDiagnostics.Post = RoutesSet.Post;
                    routesSetToRouteLink.RouteToDiagnostics.RouteDate.Value = RoutesSet.RoutesDate.Value;
                    routesSetToRouteLink.RouteToDiagnostics.Mkb.Value = RoutesSet.Mkb.Value;
                    routesSetToRouteLink.RouteToDiagnostics.Diagnosis.Value = RoutesSet.Diagnosis.Value;
                    routesSetToRouteLink.RouteToDiagnostics.RoutingDivision = RoutesSet.RoutingDivision;
                }
            }
        }

        /// <summary>
        /// The diagnosis text follows the chosen MKB: its name, or null when the selection is
        /// cleared. The text box is refreshed to show the new value before the change reaches the
        /// routes.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            try
            {
                AKUZ.Entities.MKB mkb = (AKUZ.Entities.MKB)
                    MkbLinkBox.SelectedObject;
                if (mkb != null)
                {
                    RoutesSet.Diagnosis.Value = mkb.Name.Value;
                }
                else
                {
                    RoutesSet.Diagnosis.Value = null;
                }

                DiagnosisDbcTextBox.RefreshData();
                OnPropertyEdited(sender, e);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Cancel in the prompt ends the handler with nothing changed.
        /// </summary>
        private void AddRouteLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("При добавлении нового направления, текущий набор направлений будет сохранен!", "Добавление нового направления", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            // The new route is built on a clone of the set, so a null result from the route form
            // discards it and leaves RoutesSet unchanged; only a non-null result leads to the
            // merge below.
            AKUZ.Entities.ROUTES_SET routeSet = (AKUZ.Entities.ROUTES_SET)RoutesSet.Clone();
            // The link is added to the clone's collection and the route created in the clone's
            // apartment, so both exist only in the clone until the merge.
            AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK routesSetToRouteLink = (AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK)routeSet.RoutesSetToRouteLinks.AddNewChild();
            AKUZ.Entities.ROUTE_TO_DIAGNOSTICS routeToDiagnostics = (AKUZ.Entities.ROUTE_TO_DIAGNOSTICS)routeSet.Apartment.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS");
            routeToDiagnostics.AmbulanceEvent = routeSet.AmbulanceEvent;
            routeToDiagnostics.Post = routeSet.Post;
            routeToDiagnostics.Movement = routeSet.Movement;
            routeToDiagnostics.RoutingDivision = routeSet.RoutingDivision;
            routeToDiagnostics.Mkb.Value = routeSet.Mkb.Value;
            routeToDiagnostics.Diagnosis.Value = routeSet.Diagnosis.Value;
            //По умолчанию направление не обязателен
            ((ROUTE_RECORD)routeToDiagnostics).RequiredEntry.Value = false;
            // Unlike template routes, the performer is the locally configured LPU main, and
            // printing is on by default; sending is decided after the form closes.
            routeToDiagnostics.PerformerLpu = AKUZ.Entities.LocalConfiguration.LpuMain.GetTheSame<AKUZ.Entities.LPU_MAIN>(routeToDiagnostics.Apartment);
            routeToDiagnostics.RouteDate.Value = routeSet.RoutesDate.Value;
            routeToDiagnostics.PostingDate.Value = routeSet.RoutesDate.Value;
            routesSetToRouteLink.RouteToDiagnostics = routeToDiagnostics;
            routesSetToRouteLink.RequiresPrinting.Value = true;
            routeSet.AmbulanceEvent.AmbulanceRecords.Add(routeToDiagnostics);

            if (routeSet.MedicalExamination != null)
            {
                MEDICAL_RECORD_RELATIONSHIP examinationRelationship1 = (MEDICAL_RECORD_RELATIONSHIP)routeSet.MedicalExamination.Relationships.AddNewChild();
                examinationRelationship1.MedicalRecordLink = routeToDiagnostics;
                examinationRelationship1.RelationshipType.Value = 1;

                MEDICAL_RECORD_RELATIONSHIP examinationRelationship2 = (MEDICAL_RECORD_RELATIONSHIP)routeToDiagnostics.Relationships.AddNewChild();
                examinationRelationship2.MedicalRecordLink = routeSet.MedicalExamination;
                examinationRelationship2.RelationshipType.Value = 1;
            }

            routeToDiagnostics =
                OpenFormProcess.Run(routeToDiagnostics, true, "routesSet", this, new Path(ROUTES_SET.sicRoutesSetToRouteLinks, ROUTES_SET_TO_ROUTE_LINK.sipRouteToDiagnostics)) as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
            if (routeToDiagnostics != null)
            {
                // RequiresSending follows the exchange point chosen in the form. In AlwaysSend
                // mode such a route also sets isAllow and switches the labels, without a full
                // IsAllowPrinting pass.
                if (((ROUTE_RECORD)routeToDiagnostics).PointExchangeClinicaldocument != null)
                {
                    routesSetToRouteLink.RequiresSending.Value = true;
                    if (string.Equals(LocalConfiguration.LisExchangeMode, "AlwaysSend", StringComparison.CurrentCultureIgnoreCase) == true)
                    {
                        isAllow = true;
                        SendLinkLabel.Visible = false;
                        PrintLinkLabel.Text = "Распечатать и отправить в ЛИС";
                    }
                }
                else
                {
                    routesSetToRouteLink.RequiresSending.Value = false;
                }
                // The clone, with the new link, route and relationships, is merged back with
                // overwrite, and the grid is rebuilt from it.
                RoutesSet.MergeFrom(routeSet, MergeOverwriteMode.Overwrite);
                FillDataGrid();
            }
        }

        /// <summary>
        /// For each link whose research has an analysis template with a numeric "rlis" code,
        /// requests an external number through RequestRLISProcessName unless the route already has
        /// one. Routes that fail or already have a number go into errorsRoutes, and a summary box
        /// lists both groups.
        /// </summary>
        public void RestRequestRLIS(out List<AKUZ.Entities.ROUTE_TO_DIAGNOSTICS> errorsRoutes)
        {
            errorsRoutes = new List<AKUZ.Entities.ROUTE_TO_DIAGNOSTICS>();
            StringBuilder okMessagesBuilder = new StringBuilder();
            StringBuilder errorMessagesBuilder = new StringBuilder();
            foreach (ROUTES_SET_TO_ROUTE_LINK routesSetToRouteLink in RoutesSet.RoutesSetToRouteLinks)
            {
                AKUZ.Entities.ROUTE_TO_DIAGNOSTICS routeToDiagnostics = routesSetToRouteLink.RouteToDiagnostics;
                // Exchange point, analysis codes and external number are added to the route's
                // fetch attributes and fetched on every call.
                routeToDiagnostics.FetchAttributes.Add(new Path(AKUZ.Entities.ROUTE_RECORD.sipPointExchangeClinicaldocument, AKUZ.Entities.POINT_EXCHANGE_CLINICALDOCUMENT.siaPointExchangeClinicaldocumentID));
                routeToDiagnostics.FetchAttributes.Add(new Path(
                    AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.sipResearch,
                    AKUZ.Entities.MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
                    AKUZ.Entities.ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate,
                    AKUZ.Entities.ANALYSIS_TEMPLATE.sicAnalysisCodess,
                    AKUZ.Entities.ANALYSIS_CODES.siaCode));
                routeToDiagnostics.FetchAttributes.Add(new Path(AKUZ.Entities.ROUTE_RECORD.siaExternalNumber));
                routeToDiagnostics.Fetch();
                if (routeToDiagnostics.Research.AnalysisMedicalServiceLink != null && routeToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate != null)
                {
                    bool isRlis = false;
                    // Only the first code with system "rlis" counts. Example: with codes ("lab",
                    // "5") then ("rlis", "12A"), the "rlis" code fails int.TryParse, the loop
                    // stops, isRlis stays false and the route is skipped without a message; with
                    // ("rlis", "12") the route is requested.
                    foreach (PriteTra.Common.BaseObject baseObject in routeToDiagnostics.Research.AnalysisMedicalServiceLink.AnalysisTemplate.AnalysisCodess)
                    {
                        AKUZ.Entities.ANALYSIS_CODES analysisCode = baseObject as AKUZ.Entities.ANALYSIS_CODES;
                        if (analysisCode != null && analysisCode.CodeSystem.Value == "rlis")
                        {
                            int result;
                            if (int.TryParse(analysisCode.Code.Value, out result) == false)
                            {
                                break;//После письма от 15.08.2017 если кажется требуют только направления с кодом рлис
                            }
                            isRlis = true;
                            break;
                        }
                    }

                    if (isRlis == true)
                    {
                        // A route that already has an external number is not requested again. It
                        // is reported under the failures and added to errorsRoutes, so per-route
                        // printing skips it as well.
                        if (routeToDiagnostics.ExternalNumber.IsNull)
                        {
                            // The request runs on a clone with isFlag false. The output's "object"
                            // entry is merged back into the real route, while an "error" entry or
                            // an exception records the route as failed; an output with neither
                            // entry adds no message.
                            AKUZ.Entities.ROUTE_TO_DIAGNOSTICS routeToDiagnosticsClone = (AKUZ.Entities.ROUTE_TO_DIAGNOSTICS)routeToDiagnostics.Clone();
                            Process process = new VCLib.Common.Process("RequestRLISProcessName", routeToDiagnosticsClone);
                            process.SetParameterValue("isFlag", false);
                            VCLib.Common.ProcessOutput processOutput = null;
                            try
                            {
                                processOutput = process.Run();
                                if (processOutput["object"] != null)
                                {
                                    AKUZ.Entities.ROUTE_TO_DIAGNOSTICS outputRouteToDiagnostics = processOutput["object"] as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
                                    routeToDiagnostics.MergeFrom(outputRouteToDiagnostics, MergeOverwriteMode.Overwrite);
                                    okMessagesBuilder.AppendLine("Направление на " + routeToDiagnostics.Research.DisplayName + " номер внешнего направления: " + outputRouteToDiagnostics.ExternalNumber.Value);
                                }
                                else if (processOutput["error"] != null)
                                {
                                    errorsRoutes.Add(routesSetToRouteLink.RouteToDiagnostics);
                                    errorMessagesBuilder.AppendLine("Направление на " + routesSetToRouteLink.RouteToDiagnostics.Research.DisplayName + ": " + (string)processOutput["error"]);
                                }
                            }
                            catch (Exception ex)
                            {
                                errorsRoutes.Add(routesSetToRouteLink.RouteToDiagnostics);
                                errorMessagesBuilder.AppendLine(string.Format("Направление на {0}: {1}", routesSetToRouteLink.RouteToDiagnostics.Research.DisplayName, ex));
                            }
                        }
                        else
                        {
                            errorsRoutes.Add(routesSetToRouteLink.RouteToDiagnostics);
                            errorMessagesBuilder.AppendLine("Направление на " + routesSetToRouteLink.RouteToDiagnostics.Research.DisplayName + " были направлены ранее внешний номер: " + routeToDiagnostics.ExternalNumber.Value + " ");
                        }
                    }
                }
            }
            // A message is shown only when at least one route produced a message; otherwise the
            // method returns silently.
            StringBuilder sb = new StringBuilder();
            if (okMessagesBuilder.Length > 0)
            {
                sb.AppendLine("Успешно отправлены:");
                sb.AppendLine(okMessagesBuilder.ToString());
                sb.AppendLine();
            }
            if (errorMessagesBuilder.Length > 0)
            {
                sb.AppendLine("Не удалось отправить:");
                sb.AppendLine(errorMessagesBuilder.ToString());
            }
            if (sb.Length > 0)
            {
                System.Windows.Forms.MessageBox.Show(sb.ToString(), "Отправка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            return;
        }

        /// <summary>
        /// Saves if needed, optionally requests RLIS numbers and sends documents, then prints per
        /// route or as one document depending on the check box, and finally lists print failures.
        /// </summary>
        private void PrintLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Declining the save stops printing entirely.
            if (TrySave() == false)
            {
                return;
            }

            List<AKUZ.Entities.ROUTE_TO_DIAGNOSTICS> errorsRoutes = null;
            // RLIS requests (region 11 only) and sending (AlwaysSend mode) run only while isAllow
            // is set and the set has links; SendLinkLabel_LinkClicked performs its own TrySave.
            if (RoutesSet.RoutesSetToRouteLinks.Count > 0 && isAllow == true)
            {
                if (LocalConfiguration.LpuSettings.Region == 11)
                {
                    RestRequestRLIS(out errorsRoutes);
                }
                if (LocalConfiguration.LisExchangeMode == "AlwaysSend")
                {
                    SendLinkLabel_LinkClicked(sender, e);
                }
            }

            StringBuilder errors = new StringBuilder();
            // In per-route printing, routes listed in errorsRoutes are skipped and removed from
            // that list as they are matched by reference. The others print only when
            // RequiresPrinting is set, and each failure is collected rather than stopping the
            // loop.
            if (IsPrintAllcheckBox.Checked == false)
            {
                foreach (ROUTES_SET_TO_ROUTE_LINK routesSetToRouteLink in RoutesSet.RoutesSetToRouteLinks)
                {
                    if (errorsRoutes != null && errorsRoutes.Count > 0)
                    {
                        AKUZ.Entities.ROUTE_TO_DIAGNOSTICS routeOfErrors = null;
                        foreach (AKUZ.Entities.ROUTE_TO_DIAGNOSTICS routeOfError in errorsRoutes)
                        {
                            if (routeOfError == routesSetToRouteLink.RouteToDiagnostics)
                            {
                                routeOfErrors = routeOfError;
                                break;
                            }
                        }

                        if (routeOfErrors != null)
                        {
                            errorsRoutes.Remove(routeOfErrors);
                            continue;
                        }
                    }

                    if (routesSetToRouteLink.RequiresPrinting.Value)
                    {
                        try
                        {
                            DiagnosticsClientModule.PrintRouteToDiagnostics(routesSetToRouteLink.RouteToDiagnostics);
                        }
                        catch (Exception ex)
                        {
                            errors.AppendLine(string.Format("Направление на {0}: {1}", routesSetToRouteLink.RouteToDiagnostics.Research.DisplayName, ex.Message));
                        }
                    }
                }
            }
            else
            {
                // Combined printing fetches the routes of all links and passes every one of them
                // to the "ListDirectionsToLaboratory" print, regardless of RequiresPrinting or
                // RLIS failures; with no links, a message box says there is nothing to print.
                RoutesSet.FetchAttributes = new PathsCollection();
                RoutesSet.FetchAttributes.Add(new Path(ROUTES_SET.sicRoutesSetToRouteLinks, ROUTES_SET_TO_ROUTE_LINK.sipRouteToDiagnostics));
                RoutesSet.Fetch(false);
                QueryResult routesToPrint = new QueryResult();
                foreach (ROUTES_SET_TO_ROUTE_LINK item in RoutesSet.RoutesSetToRouteLinks)
                {
                    routesToPrint.Add(item.RouteToDiagnostics);
                }
                if (routesToPrint.Count > 0)
                {
                    Utils.Print(routesToPrint, "ListDirectionsToLaboratory", false);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Отсутствуют данные для печати!", "Печать", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            // Only the per-route branch adds to this list.
            if (errors.Length > 0)
            {
                System.Windows.Forms.MessageBox.Show("Не удалось распечатать следующие направления:" + Environment.NewLine + errors.ToString(), "Ошибки", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends each link that has RequiresSending set and whose route has an exchange point,
        /// through SendClinicalDocumentHandler with sendRecipient true. A failure is recorded and
        /// the loop continues. RefreshData runs after every attempt and, after the first refresh,
        /// no longer recreates routes.
        /// </summary>
        private void SendLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (TrySave() == false)
            {
                return;
            }

            StringBuilder okMessagesBuilder = new StringBuilder();
            StringBuilder errorMessagesBuilder = new StringBuilder();
            foreach (ROUTES_SET_TO_ROUTE_LINK routesSetToRouteLink in RoutesSet.RoutesSetToRouteLinks)
            {
                if (routesSetToRouteLink.RequiresSending.IsNull == false && routesSetToRouteLink.RequiresSending.Value == true && routesSetToRouteLink.RouteToDiagnostics.PointExchangeClinicaldocument != null)
                {
                    Process process = new VCLib.Common.Process("SendClinicalDocumentHandler", routesSetToRouteLink.RouteToDiagnostics);
                    process.SetParameterValue("sendRecipient", true);
                    try
                    {
                        process.Run();
                        okMessagesBuilder.AppendLine(string.Format("Направление на {0}", routesSetToRouteLink.RouteToDiagnostics.Research.DisplayName));
                    }
                    catch (Exception ex)
                    {
                        errorMessagesBuilder.AppendLine(string.Format("Направление на {0}: {1}", routesSetToRouteLink.RouteToDiagnostics.Research.DisplayName, ex.Message));
                    }
                    RefreshData();
                }
            }
            StringBuilder sb = new StringBuilder();
            if (okMessagesBuilder.Length > 0)
            {
                sb.AppendLine("Успешно отправлены:");
                sb.AppendLine(okMessagesBuilder.ToString());
                sb.AppendLine();
            }
            if (errorMessagesBuilder.Length > 0)
            {
                sb.AppendLine("Не удалось отправить:");
                sb.AppendLine(errorMessagesBuilder.ToString());
            }
            if (sb.Length > 0)
            {
                System.Windows.Forms.MessageBox.Show(sb.ToString(), "Отправка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns true when no linked route is modified, or when the user agrees to save; cancel
        /// returns false and every caller then stops. Only the routes' IsModified is checked, not
        /// the set's own fields.
        /// </summary>
        private bool TrySave()
        {
            bool needSave = false;
            foreach (AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK route in RoutesSet.RoutesSetToRouteLinks)
            {
                if (route.RouteToDiagnostics.IsModified())
                {
                    needSave = true;
                    break;
                }
            }
            if (needSave)
            {
                if (System.Windows.Forms.MessageBox.Show(this, "Данные формы были изменены, для продолжения необходимо их сохранить.\n\rСохранить данные?", "Сохранение", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    // After Save, the set and each link get SetIsNewFlag, and each link's route
                    // field is marked as edited; NeedMoreData and RefreshData then reload the form
                    // data.
                    RoutesSet.Save();

                    RoutesSet.SetIsNewFlag();
                    foreach (PriteTra.Common.BaseObject item in RoutesSet.RoutesSetToRouteLinks)
                    {
                        PriteTra.Common.BaseObject ro = (AKUZ.Entities.ROUTES_SET_TO_ROUTE_LINK)item;
                        ro.SetIsNewFlag();
                        ro.Fields[ROUTES_SET_TO_ROUTE_LINK.sipRouteToDiagnostics].WasEdited = true;
                    }
                    NeedMoreData();
                    RefreshData();
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        private void RecordLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Recording needs an ambulance event that is still open, with no close date; otherwise
            // the click is ignored.
            if (RoutesSet.AmbulanceEvent == null || !RoutesSet.AmbulanceEvent.CloseDate.IsNull)
            {
                return;
            }
            if (TrySave() == false)
            {
                return;
            }

            // The choice form gets the link infos and the set, and is shown only when its
            // CustomInitialization returns true.
            EntriesChoiceForm rf = new EntriesChoiceForm(getLinksInfos());
            rf.RoutesSet = RoutesSet;
            if (rf.CustomInitialization())
            {
                rf.ShowDialog();
            }
        }

        /// <summary>
        /// For each link, builds a LinkInfo holding a clone of the route and the route's ambulance
        /// entry, keyed by the route's MedicalRecordID. Entry dates of the event's entries are
        /// fetched first. Dictionary.Add throws if two routes share an ID.
        /// </summary>
        private Dictionary<Guid, ExaminationTicketsChoiceForm.LinkInfo> getLinksInfos()
        {
            Dictionary<Guid, ExaminationTicketsChoiceForm.LinkInfo> result = new Dictionary<Guid, ExaminationTicketsChoiceForm.LinkInfo>();
            RoutesSet.AmbulanceEvent.FetchAttributes = new PathsCollection(new Path(AMBULANCE_EVENT.sicEntryAmbulances, ENTRY_BASE.siaEntryDate));
            RoutesSet.AmbulanceEvent.Fetch(false);
            foreach (ROUTES_SET_TO_ROUTE_LINK p in RoutesSet.RoutesSetToRouteLinks)
            {
                ExaminationTicketsChoiceForm.LinkInfo li = new ExaminationTicketsChoiceForm.LinkInfo();
                li.Route = (ROUTE_TO_DIAGNOSTICS)p.RouteToDiagnostics.Clone();
                // The entry is read through the path requested in GetRequiredAttributes; the as
                // cast gives null when it is missing or of another type.
                li.Entry = p.RouteToDiagnostics.GetAttribute(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance)) as AKUZ.Entities.ENTRY_TO_MEDSERVICE;
                result.Add(((MEDICAL_RECORD)li.Route).MedicalRecordID.Value, li);
            }
            return result;
        }
    }
}
