/*
 * Shows one worker's periodic medical examination card within a single examination request, which
 * is held in examinationRequest. The form finds the card by a name search, binds it to the
 * on-screen controls, and lets the user record the result. It also handles the seven restriction
 * rows, the list of executed services, and the specialist examinations for the ПФ260 and ПФ1
 * services. RefreshData pulls the card into the controls and, on the first refresh only, adds
 * missing service rows and loads the medical-document templates. BeforeValidate creates the card
 * notes whose triggers match, and CanClose saves them after the base close succeeds. The
 * internalRefresh flag stops the result combo's handler from reacting while the form is filling
 * its own controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.Common.Collections;
using AKUZ.Entities;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Extensions;
using VCLib.Extensions.BaseObject;
using VCLib.SDProcessing.Collections;

namespace AKUZ.Client
{
    /// <summary>
    /// The base class supplies Card, Context, ForceReadOnly, SetDirty, Connect and the
    /// validate/save/close hooks that this form overrides.
    /// </summary>
    public class IVPeriodicalInputResultForm : FindIndividualViolationFormBase
    {
        /// <summary>
        /// Used as the window caption and as the Context of the list forms opened from the search,
        /// so those lists share one context name.
        /// </summary>
        private const string CAPTION = "Поиск карты работника";
        private SearchInfo searchInfo;
        /// <summary>
        /// Set to true for the whole of RefreshData and around programmatic combo refreshes, so
        /// IsFinishedComboBox_SelectedIndexChanged ignores changes the user did not make.
        /// </summary>
        private bool internalRefresh;
        /// <summary>
        /// Cleared after the first RefreshData that has a card, so services and document templates
        /// are loaded once per form instance.
        /// </summary>
        private bool firstRefresh = true;
        /// <summary>
        /// Holds the text of the last search that was run, so leaving the box does not search again
        /// unless the text has changed.
        /// </summary>
        private string searchText = string.Empty;
        private bool stac = true;
        /// <summary>
        /// Created on the first failed IsValid and reused after that, so repeated checks never
        /// stack up several providers.
        /// </summary>
        private ErrorProvider isFinishedErrorProvider;
        /// <summary>
        /// Maps an EMDR template FileID to true once a card note exists for that template on this
        /// card. It is filled from the database by FirstDownloadCns and extended by BeforeValidate.
        /// </summary>
        Dictionary<Guid, Boolean> CreatedCns = new Dictionary<Guid, Boolean>();

        public IVPeriodicalInputResultForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The chained constructor sets examinationRequest first, so the immediate forced search
        /// below can filter by that request.
        /// </summary>
        public IVPeriodicalInputResultForm(EXAMINATION_REQUEST newCardFormContext, string searchTxt)
            : this(newCardFormContext)
        {
            SearchTextBox.Text = searchTxt;
            // Runs the search right away. The forced flag makes it run even if searchText already
            // matches the box.
            SearchCard(true);
        }

        public IVPeriodicalInputResultForm(EXAMINATION_REQUEST newCardFormContext, SearchInfo searchInfo)
            : this(newCardFormContext)
        {
            this.searchInfo = searchInfo;
            // Only fills the box from the structured info. No search runs until the user presses
            // Enter or leaves the box.
            SearchTextBox.Text = GetSearchText(searchInfo);
        }
        public IVPeriodicalInputResultForm(EXAMINATION_REQUEST newCardFormContext, INDIVIDUAL_VALUATION ivaluation)
            : this(newCardFormContext)
        {
            SearchTextBox.Text = ivaluation.FIO.Value;
            // The card is supplied directly, so no search is needed. The name is shown only for
            // display.
            Card = ivaluation;
        }
        /// <summary>
        /// Кнструктор для создания карт
        /// </summary>
        /// <param name="newCardFormContext"></param>
        public IVPeriodicalInputResultForm(EXAMINATION_REQUEST newCardFormContext)
            : this()
        {
            // Every search and list filter in this form compares against this request's
            // ExaminationRequestID, so the value must be set before any search runs.
            examinationRequest = newCardFormContext;
        }
        /// <summary>
        /// Кнструктор для создания карт
        /// </summary>
        /// <param name="newCardFormContext">Контекст создания стационарной карты(или заключительного осм.)</param>
        /// <param name="isStac">True если стационарная карта, False если заключительный осмотр</param>
        public IVPeriodicalInputResultForm(EXAMINATION_REQUEST newCardFormContext, bool isStac)
            : this(newCardFormContext)
        {
            this.stac = isStac;
        }

        /// <summary>
        /// Позволяет определить скрытый фильтр для таблицы AKUZ.AMBULANCE_CARD. 
        /// Выборка для поиска будет содержать только карты, удовлетворяющие заданному фильтру.
        /// </summary>
        protected virtual Lexem HiddenFilter { get { return null; } }

        /// <summary>
        /// Позволяет произвести настройку условия поиска по номеру карты.
        /// </summary>
        /// <param name="searchText">Искомый текст.</param>
        /// <param name="lexem">Выражение для поиска по номеру карты.</param>        
        /// <returns>Признак необходимости поиска карты по номеру.</returns>
        /// <remarks>Метод вызывается только один раз для введенного значения.</remarks>
        protected virtual bool TryGetSearchFilterByNumber(string searchText, out ILexem lexem)
        {
            // удаление перед числом нулей - в случае если отображается связка 00{0} 
            if (LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value == "{0}")
            {
                // Strips leading zeros only when the display format is the bare "{0}". For
                // example, "00123" becomes "123". With any other format the text is used
                // unchanged.
                searchText = searchText.TrimStart('0');
            }
            // Builds an equality criterion on the card number and always reports that a search by
            // number should be made.
            lexem = new Criterion(AMBULANCE_CARD.siaNumber, new ConstOperand(searchText));
            return true;
        }        

        public override string Caption
        {
            get
            {
                return CAPTION;
            }
        }

        /// <summary>
        /// Binds each control to a path that starts at INDIVIDUAL_VALUATION, then registers it with
        /// Connect so base.RefreshData fills it. Some paths go through the individual job, the exam
        /// result or the group valuation.
        /// </summary>
        protected override void CustomInitControls()
        {
            FIOTextBox.SetDataPath(INDIVIDUAL_VALUATION.siaFIO);
            Connect(FIOTextBox);

            ExperienceLabel.SetDataPath(new Path(INDIVIDUAL_VALUATION.silIndividualJob, INDIVIDUAL_JOB.siaExperience));
            Connect(ExperienceLabel);

            OccupationLabel.SetDataPath(new Path(INDIVIDUAL_VALUATION.silIndividualJob, INDIVIDUAL_JOB.siaOccupation));
            Connect(OccupationLabel);

            ProfessionLinkBox.SetDataPath(new Path(INDIVIDUAL_VALUATION.silIndividualJob, INDIVIDUAL_JOB.sipProfession));
            Connect(ProfessionLinkBox);

            BirthdayTextBox.SetDataPath(new Path(INDIVIDUAL_VALUATION.siaBirthDate));
            Connect(BirthdayTextBox);

            LastExaminationDateBox.SetDataPath(new Path(INDIVIDUAL_VALUATION.siaLastExaminationDate));
            Connect(LastExaminationDateBox);

            IsFinishedComboBox.SetDataPath(new Path(INDIVIDUAL_VALUATION.silIndividualExamResult, INDIVIDUAL_EXAM_RESULT.sichIsFinished));
            Connect(IsFinishedComboBox);

            CreateDateDateBox.SetDataPath(new Path(INDIVIDUAL_VALUATION.silIndividualExamResult, INDIVIDUAL_EXAM_RESULT.siaCreateDate));
            Connect(CreateDateDateBox);

            HealthGroupComboBox.SetDataPath(new Path(INDIVIDUAL_VALUATION.silIndividualExamResult, INDIVIDUAL_EXAM_RESULT.sichHealthGroup));
            Connect(HealthGroupComboBox);

            GrowthBox.SetDataPath(new Path(INDIVIDUAL_VALUATION.siaGrowth));
            Connect(GrowthBox);

            WeightBox.SetDataPath(new Path(INDIVIDUAL_VALUATION.siaWeight));
            Connect(WeightBox);

            NoFinishCauseComboBox.SetDataPath(new Path(INDIVIDUAL_VALUATION.silIndividualExamResult, INDIVIDUAL_EXAM_RESULT.sichNoFinishCause));
            Connect(NoFinishCauseComboBox);

            // The work-factor grid is read-only by designer setting and shows the code and name of
            // each calculated work factor of the group valuation.
            CalcLinkWorkFactorsListView.SetDataPath(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sicCalcLinkWorkFactors));
            Connect(CalcLinkWorkFactorsListView);
            CalcLinkWorkFactorsListView.Columns.Add(new DbcDataGridViewColumn(new Path(CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor, BASE_EXAMINATION_WORK_FACTOR.siaCode)) { HeaderText = "Код", Width = 100 });
            CalcLinkWorkFactorsListView.Columns.Add(new DbcDataGridViewColumn(new Path(CALC_LINK_WORK_FACTOR.sipBaseExaminationWorkFactor, BASE_EXAMINATION_WORK_FACTOR.siaName)) { HeaderText = "Описание", Width = 325 });

            // The service grid edits the exam result's execute rows. Its Status column uses a
            // combo-box cell, which ExecuteAll and the Заключение link also write to.
            MedServiceDataGrid.SetDataPath(new Path(INDIVIDUAL_VALUATION.silIndividualExamResult, INDIVIDUAL_EXAM_RESULT.sicIndividualServiceExecutes));
            MedServiceDataGrid.Order = new OrderBy(new Path(INDIVIDUAL_SERVICE_EXECUTE.sipMedicalService, MEDICAL_SERVICE.siaName), false);
            MedServiceDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(INDIVIDUAL_SERVICE_EXECUTE.sipMedicalService, MEDICAL_SERVICE.siaName)) { HeaderText = "Наименование", Width = 240 });
            MedServiceDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(INDIVIDUAL_SERVICE_EXECUTE.sichStatus), typeof(DbcComboBoxTbl)) { HeaderText = "Выполнение", Width = 150 });
            Connect(MedServiceDataGrid);

        }

        /// <summary>
        /// Extends the base fetch list with every path the handlers read, so a card loaded by
        /// SearchCard (which passes these as ReturnAttributes) arrives with the data it needs:
        /// SNILS, linkers and their text attributes, calculated services, and the ambulance event's
        /// services.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(new Path(INDIVIDUAL_VALUATION.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
            result.Add(new Path(INDIVIDUAL_VALUATION.silIndividualJob, INDIVIDUAL_JOB.SSDisplayName));

            result.Add(new Path(INDIVIDUAL_VALUATION.silIndividualExamResult, INDIVIDUAL_EXAM_RESULT.sicIndExamResultLinkers, IND_EXAM_RESULT_LINKER.sichResolution));
            result.Add(new Path(INDIVIDUAL_VALUATION.silIndividualExamResult, INDIVIDUAL_EXAM_RESULT.sicIndividualServiceExecutes, INDIVIDUAL_SERVICE_EXECUTE.sipMedicalService, MEDICAL_SERVICE.siaCode));

            result.Add(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.silExamRequestResult));
            result.Add(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sicIndividualValuations));
            result.Add(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest, EXAMINATION_REQUEST.sicGroupValuations));

            result.Add(new Path(INDIVIDUAL_VALUATION.silIndividualExamResult, INDIVIDUAL_EXAM_RESULT.sicIndExamResultLinkers, IND_EXAM_RESULT_LINKER.siaCalcDiagnosisRestriction));
            result.Add(new Path(INDIVIDUAL_VALUATION.silIndividualExamResult, INDIVIDUAL_EXAM_RESULT.sicIndExamResultLinkers, IND_EXAM_RESULT_LINKER.siaCalcFactorRestriction));
            result.Add(new Path(INDIVIDUAL_VALUATION.silIndividualExamResult, INDIVIDUAL_EXAM_RESULT.sicIndExamResultLinkers, IND_EXAM_RESULT_LINKER.siaCalcRecomendation));
            result.Add(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sicCalcLinkMedicalServices, CALC_LINK_MEDICAL_SERVICE.siaIsAdditionalService));
            result.Add(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sicCalcLinkMedicalServices, CALC_LINK_MEDICAL_SERVICE.siaCustomIsNeed));
            result.Add(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sicCalcLinkMedicalServices, CALC_LINK_MEDICAL_SERVICE.sipMedicalService));

            result.Add(new Path(INDIVIDUAL_VALUATION.silIndividualExamResult, INDIVIDUAL_EXAM_RESULT.sicIndividualServiceExecutes, INDIVIDUAL_SERVICE_EXECUTE.sipMedicalService));

            // Needed by GenerateMedserviceExecutes, which turns each calculated service into an
            // execute row.
            result.Add(new Path(INDIVIDUAL_VALUATION.sicCalculateMedicalServiceList, CALC_LINK_MEDICAL_SERVICE.sipMedicalService));

            //Услуги посещения
            result.Add(new Path( INDIVIDUAL_VALUATION.sipExaminationBase, new StepAs("AKUZ.AMBULANCE_EVENT"), 
                            AMBULANCE_EVENT.sicEventServices,     EVENT_SERVICE.sipMedicalService,    MEDICAL_SERVICE.siaCode));
            // StepAs treats ExaminationBase as an AKUZ.AMBULANCE_EVENT to reach its event
            // services. The result, relationships, owning event, cost and paid flag fetched here
            // are what the IsFinished handler, ZaklLabel and CreateMedicalExamination read.
            result.Add(new Path( INDIVIDUAL_VALUATION.sipExaminationBase, new StepAs("AKUZ.AMBULANCE_EVENT"), 
                            AMBULANCE_EVENT.sicEventServices,     EVENT_SERVICE.silEventServiceResult));
            result.Add(new Path( INDIVIDUAL_VALUATION.sipExaminationBase, new StepAs("AKUZ.AMBULANCE_EVENT"), 
                            AMBULANCE_EVENT.sicEventServices,     EVENT_SERVICE.sicServiceRelationShips));
            result.Add(new Path( INDIVIDUAL_VALUATION.sipExaminationBase, new StepAs("AKUZ.AMBULANCE_EVENT"), 
                            AMBULANCE_EVENT.sicEventServices,     EVENT_SERVICE.sipAmbulanceEvent));
            result.Add(new Path( INDIVIDUAL_VALUATION.sipExaminationBase, new StepAs("AKUZ.AMBULANCE_EVENT"),
                            AMBULANCE_EVENT.sicEventServices,     EVENT_SERVICE.siaCost));
            result.Add(new Path( INDIVIDUAL_VALUATION.sipExaminationBase, new StepAs("AKUZ.AMBULANCE_EVENT"),
                            AMBULANCE_EVENT.sicEventServices,     EVENT_SERVICE.siaIsPaidService));

            return result;
        }

        /// <summary>
        /// Fills the form from Card. A saved card is re-fetched first, an exam result is created if
        /// one is missing, the restriction rows are rebuilt, and then the base binds the controls.
        /// </summary>
        public override void RefreshData()
        {
            try
            {
                internalRefresh = true;

                // A new card has not been stored yet, so it is not fetched. A saved card is
                // re-fetched with the job's display name added to its attributes.
                if (Card != null && !Card.IsNew)
                {
                    Card.FetchAttributes.Add(new Path(INDIVIDUAL_VALUATION.silIndividualJob, INDIVIDUAL_JOB.SSDisplayName));
                    Card.Fetch(false);

                }
                else
                {
                    label3.ForeColor = System.Drawing.Color.Black;
                }

                if (Card != null)
                {
                    // The result group stays disabled unless the doctor module reports that it is
                    // loaded.
                    if(!ExamComissionClientDoctorModule.IsLoaded())
                        groupBox1.Enabled = false;

                    // RefreshRestrictionslistView and the bound result controls read
                    // Card.IndividualExamResult, so an empty result object is attached before they
                    // run.
                    if (Card.IndividualExamResult == null)
                    {
                        INDIVIDUAL_EXAM_RESULT ier = (INDIVIDUAL_EXAM_RESULT)Card.Apartment.GetInstance("AKUZ.INDIVIDUAL_EXAM_RESULT", true);
                        Card.IndividualExamResult = ier;
                    }

                    RefreshRestrictionslistView();

                    // Once a card is on the form, the search box is locked, so the card cannot be
                    // swapped by another search.
                    if (ForceReadOnly || Card != null)
                        SearchTextBox.Enabled = false;
                }

                // Runs after the exam result exists, so the connected controls bind to it instead
                // of to a missing object.
                base.RefreshData();

                // Calculated services are turned into execute rows only on the first refresh that
                // has a card. Later refreshes, such as after editing a restriction, add nothing.
                if (firstRefresh && Card != null)
                {
                    GenerateMedserviceExecutes();
                    MedServiceDataGrid.RefreshData();
                    // The grid is made editable only after the generated rows are shown, so the
                    // user can change their status.
                    MedServiceDataGrid.ForceReadOnly = false;
                    MedServiceDataGrid.ReadOnly = false;

                    // Loads the auto-creating templates into emdrTemplates and records which
                    // templates already have notes in CreatedCns. BeforeValidate relies on both.
                    FirstDownloadCns(this.Card, emdrTemplates, CreatedCns, this.Context);

                    firstRefresh = false;
                }
            }
            finally
            {
                internalRefresh = false;
            }
        }
        /// <summary>
        /// Runs the GetEMDRTemplatesProcess on the client for the card's entity type. It appends
        /// the templates marked AutoCreating to emdrTemplates, then adds to createdCns the template
        /// FileID of each CARD_NOTE stored for this card.
        /// </summary>
        public static void FirstDownloadCns(INDIVIDUAL_VALUATION card, List<EMDR_TEMPLATE> emdrTemplates, Dictionary<Guid, Boolean> createdCns, String context)
        {
            // Загрузка списка шаблонов для осмотра
            EMDRClientModule.GetPatientVmcl(card, new Path(INDIVIDUAL_VALUATION.sipPatient));

            // The process takes a list of entity description indexes. Here the list holds only
            // this card's entity index.
            List<int> conv = new List<int>() { card.Description.Index };
            VCLib.Common.Process convProc = new VCLib.Common.Process("GetEMDRTemplatesProcess");
            convProc.SendOnServer = false;
            convProc.SetParameterValue("ConvertionFromEntity", conv);
            convProc.SetParameterValue("context", context);

            var res = convProc.Run();

            List<EMDR_TEMPLATE> templates = res[convProc] as List<EMDR_TEMPLATE>;

            // A null or empty process result leaves emdrTemplates unchanged.
            if (templates?.Count > 0)
            {
                foreach (EMDR_TEMPLATE template in templates)
                {
                    if (template.AutoCreating.Value)
                    {
                        emdrTemplates.Add(template);
                    }
                }
            }

            // список мед. документов, созданных для карты
            Query q = new Query("AKUZ.CARD_NOTE");
            Criteria cnCond = new Criteria();
            // A note belongs to this card when both its stored object ID and its stored entity
            // name match the card.
            cnCond.Add(new Criterion(CARD_NOTE.siaEmdrBaseObjectID, new ConstOperand(card.PrimaryKey)));
            cnCond.Add(new Criterion(CARD_NOTE.siaEmdrBaseObjectName, new ConstOperand(card.DataName)));
            q.Condition = cnCond;
            q.ReturnAttributes = new PathsCollection() { new Path(CARD_NOTE.sipEmdrTemplate) };
            QueryResult cnQr = q.Run();
            foreach (CARD_NOTE cn in cnQr)
            {
                // Dictionary.Add throws on a repeated key, so each stored note is expected to name
                // a different template FileID.
                createdCns.Add(cn.EmdrTemplate.FileID.Value, true);
            }
        }



        /// <summary>
        /// Добавление записей о выполнении рассчитанных услуг
        /// </summary>
        private void GenerateMedserviceExecutes()
        {
            // For each calculated service of the card, adds an execute row if the exam result has
            // no row for the same medical service yet. Existing rows are never changed.
            foreach (CALC_LINK_MEDICAL_SERVICE calc in (ChildList)Card.GetAttribute(INDIVIDUAL_VALUATION.sicCalculateMedicalServiceList))
            {
                Boolean has = false;
                foreach (BaseObject or in Card.IndividualExamResult.IndividualServiceExecutes)
                {
                    // Matching is by the MedicalService object only. For example, with calculated
                    // services A and B and an existing row for A, only B gets a new row.
                    if (BaseObject.Equals(((INDIVIDUAL_SERVICE_EXECUTE)or).MedicalService, calc.MedicalService))
                    {
                        has = true;
                        break;
                    }
                }
                if (!has)
                {
                    // Called only when a row is actually added, so a card whose services all have
                    // rows is left without changes by this step.
                    SetDirty();
                    INDIVIDUAL_SERVICE_EXECUTE nur = (INDIVIDUAL_SERVICE_EXECUTE)Card.IndividualExamResult.IndividualServiceExecutes.AddNewChild();
                    nur.MedicalService = calc.MedicalService;
                    // New rows start as not finished and take the cost the calculated service
                    // currently has.
                    nur.Status.Value = (int)INDIVIDUAL_SERVICE_EXECUTE_STATUS.NotFinish;
                    nur.Cost.Value = calc.CurrentCost.Value;
                }
            }
        }

        /// <summary>
        /// Templates with AutoCreating set, filled once by FirstDownloadCns and read by
        /// BeforeValidate on every validation.
        /// </summary>
        private List<EMDR_TEMPLATE> emdrTemplates = new List<EMDR_TEMPLATE>();
        /// <summary>
        /// Notes created during this session that wait for CanClose to save them.
        /// </summary>
        private List<CARD_NOTE> cnForSave = new List<CARD_NOTE>();

        /// <summary>
        /// After base validation passes, creates a card note for each auto template that has no
        /// note yet and whose trigger expression matches the card. It returns true even when no
        /// note is created.
        /// </summary>
        protected override bool BeforeValidate()
        {
            var result = base.BeforeValidate();

            if (!result)
                return false;

            foreach (EMDR_TEMPLATE template in emdrTemplates)
            {
                bool created;
                // All stored values are true, so reaching Add below means the key is absent. This
                // keeps Dictionary.Add from meeting a duplicate key.
                if (!CreatedCns.TryGetValue(template.FileID.Value, out created) || !created)
                {
                    if (EMDRClientModule.IsTemplateValidateByTriggerLexem(template, Card))
                    {
                        // The created note is not saved here. It is queued in cnForSave and saved
                        // when the form closes.
                        CARD_NOTE cn = EMDRClientModule.CallCreateCardNoteAsyncProcess(Card, template, this, false, true, null) as CARD_NOTE;
                        if (cn != null)
                        {
                            // Marking the template as done at once stops a second validation from
                            // creating another note for the same template.
                            CreatedCns.Add(template.FileID.Value, true);
                            cnForSave.Add(cn);
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// A result is required once any restriction row has a linker. For example, one filled
        /// restriction with an empty result combo fails. No linkers, or a chosen result, passes.
        /// </summary>
        public override bool IsValid()
        {
            if (Card.IndividualExamResult.IndExamResultLinkers.Count > 0 && Card.IndividualExamResult.IsFinished.IsNull)
            {
                if (isFinishedErrorProvider == null)
                    isFinishedErrorProvider = new ErrorProvider(components);
                // The provider lives in the form's component container, so it is disposed with the
                // form.
                ErrorProvider ep = isFinishedErrorProvider;
                // One ErrorProvider is created on the first failed check and reused. The negative
                // padding places the icon over the combo box rather than beside it.
                ep.SetIconPadding(this.IsFinishedComboBox, -18);
                ep.SetError(this.IsFinishedComboBox, "Установите результат осмотра");
                return false;
            }
            // Clears an icon left by an earlier failed check.
            if (isFinishedErrorProvider != null)
                isFinishedErrorProvider.SetError(this.IsFinishedComboBox, string.Empty);
            return true;
        }


        /// <summary>
        /// Calls the base save only for a card that has never been stored. Changes to an existing
        /// card are not saved by this override.
        /// </summary>
        protected override void Save()
        {
            if (Card != null && Card.IsNew)
            {
                base.Save();
            }
        }

        /// <summary>
        /// When the close keeps the data and the base allows it, saves each queued note on its own.
        /// Any failures are gathered into one message, and the close result is returned unchanged
        /// either way.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            var result = base.CanClose(discardData);

            if (!discardData && result)
            {
                StringBuilder sb = new StringBuilder();
                foreach (CARD_NOTE cn in cnForSave)
                {
                    try
                    {
                        cn.Save();
                    }
                    catch(Exception ex)
                    {
                        // One line per failed note, naming the note and the exception message, so
                        // one failure does not stop the remaining saves.
                        sb.AppendLine("Ошибка сохранения мед документации: "+cn.Name.Value + " - " + ex.Message);
                    }
                }
                if (sb.Length > 0)
                    MessageBox.Show(sb.ToString());
            }
            return result;
        }
        #region Search

        protected override Control GetSearchControl()
        {
            return SearchTextBox;
        }

        /// <summary>
        /// Searches the cards of examinationRequest by name. With force false it runs only when the
        /// box text differs from searchText. An empty box does nothing.
        /// </summary>
        private void SearchCard(bool force)
        {
            int currentYear = LocalConfiguration.GetDateTime().Year;

            if (!String.IsNullOrEmpty(SearchTextBox.Text))
            {
                if (force || searchText != SearchTextBox.Text)
                {
                    // Saved before the words are checked, so a box of spaces is remembered and
                    // will not search again on Leave.
                    searchText = SearchTextBox.Text;

                    // Replaces ё and Ё with a lowercase е, then splits on spaces and drops empty
                    // pieces. For example, "  ab   cd " gives ["ab", "cd"].
                    string[] names = Regex.Replace(searchText, @"[ёЁ]", "е").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    if (names.Length == 0)
                        return;

                    // инициализируем основной запрос
                    Query query = new Query("AKUZ.INDIVIDUAL_VALUATION");
                    Criteria condition = new Criteria();
                    // Limits the search to cards whose group valuation belongs to the current
                    // examination request.
                    condition.Add(new Criterion(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest), new ConstOperand(examinationRequest.ExaminationRequestID.Value)));

                    if (names.Length == 1)
                    {
                        // A single word matches as a prefix: "ab" becomes the LIKE pattern "ab%".
                        condition.Add(new Criterion(new Path(INDIVIDUAL_VALUATION.siaFIO), new ConstOperand(names[0] + "%"), CriterionOperator.Like));
                    }
                    else
                    {
                        // Several words are matched anywhere in the full name, using the
                        // normalised words joined by single spaces as one substring.
                        condition.Add(new Criterion(new Path(INDIVIDUAL_VALUATION.siaFIO), new ConstOperand("%" + string.Join(" ", names) + "%"), CriterionOperator.Like));
                    }
                    query.Condition = condition;
                    // Two rows are enough to tell no match, one match, and several matches apart,
                    // without loading every match.
                    query.Top = 2;
                    // Loads the same attributes the form needs, so a card found here is ready for
                    // RefreshData.
                    query.ReturnAttributes = GetRequiredAttributes(null);

                    INDIVIDUAL_VALUATION IndiVal = null;
                    // Gray marks a search in progress. The finally block sets green or red, and
                    // timer1 later resets it to white.
                    SearchTextBox.BackColor = System.Drawing.Color.Gray;
                    // поиск должен быть синхронным, поэтому подставим меня курсуора
                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        // Lets the gray box and wait cursor paint before the blocking query runs.
                        Application.DoEvents();

                        QueryResult queryResult = query.Run();

                        if (queryResult.Count == 1)
                        {
                            IndiVal = (INDIVIDUAL_VALUATION)queryResult[0];
                        }
                        else if (queryResult.Count > 1)
                        {
                            // When there are several matches, a modal list opens limited to this
                            // request, with the name condition as its preferred filter, and the
                            // user picks one card.
                            StandardListFormParameters args = new StandardListFormParameters();
                            args.Entity = query.EntityName;
                            args.Context = CAPTION;
                            args.FetchAttributes = query.ReturnAttributes;
                            args.HiddenFilterLexem = new Criterion(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest), new ConstOperand(examinationRequest.ExaminationRequestID.Value));
                            args.PreferedFilterLexem = (Lexem)query.Condition;
                            args.MultiSelect = false;
                            args.SaveListState = false;

                            IndiVal = (INDIVIDUAL_VALUATION)OpenListProcess.OpenListModal(args);
                        }

                        if (IndiVal != null)
                        {
                            Card = IndiVal;
                            // Points the found card's group valuation at the request held by this
                            // form.
                            Card.GroupValuation.ExaminationRequest = examinationRequest;
                        }
                        else
                        {
                            // Also shown when the user closes the selection list without picking a
                            // card.
                            MessageBox.Show(this, "Работник не найден", "Поиск работника", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    finally
                    {
                        // независимо от результата поиска вернем меня курсора
                        Cursor = Cursors.Default;

                        SearchTextBox.BackColor = IndiVal != null ? Color.LightGreen : Color.Red;
                        // Single-shot: timer1_Tick stops the timer after 600 ms and restores the
                        // white background.
                        timer1.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Enter runs a forced search and refreshes the form. F3 opens the full list of this
        /// request's cards without any name filter. Exceptions from either path go to the client
        /// exception handler.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SearchCard(true);
                    // Refreshes even when no card was found, so the controls match Card again.
                    RefreshData();
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // запустим режим поиска через список без быстрого поиска 
                    StandardListFormParameters args = new StandardListFormParameters();
                    args.Entity = "AKUZ.INDIVIDUAL_VALUATION";
                    args.Context = CAPTION;
                    args.SaveListState = false;
                    // Even without the name filter, the list shows only cards of the current
                    // examination request.
                    args.HiddenFilterLexem = new Criterion(new Path(INDIVIDUAL_VALUATION.sipGroupValuation, GROUP_VALUATION.sipExaminationRequest), new ConstOperand(examinationRequest.ExaminationRequestID.Value));

                    INDIVIDUAL_VALUATION card = (INDIVIDUAL_VALUATION)OpenListProcess.OpenListModal(args);

                    if (card != null)
                    {
                        Card = card;
                    }
                    else
                    {
                        MessageBox.Show(this, "Работник не найден", "Поиск работника", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception ex)
            {
                PriteTra.Client.ExceptionHandler.Catch(ex);
            }
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Not forced, so leaving the box searches only when the text has changed since the
                // last search.
                SearchCard(false);
            }
            catch (Exception ex)
            {
                PriteTra.Client.ExceptionHandler.Catch(ex);
            }
        }

        private static readonly char[] separators = new char[] { ' ', '-' };

        private string ImproveName(string name)
        {
            if (name != null)
            {
                name = name.Trim(separators);

                if (name.Length == 0)
                    return null;

                if (name.Length == 1)
                {
                    name = name.ToUpperInvariant();
                }
                else
                {
                    int index = name.IndexOfAny(separators);

                    if (index > 0)
                    {
                        name = char.ToUpperInvariant(name[0]).ToString()
                            + name.Substring(1, index - 1).ToLowerInvariant()
                            + name.Substring(index);

                    }
                    else
                    {
                        name = char.ToUpperInvariant(name[0]).ToString()
                            + name.Substring(1).ToLowerInvariant();

                    }
                }
            }
            return name;
        }

        #endregion

        /// <summary>
        /// Fires once after a search to return the box to white. Stopping the timer keeps it from
        /// firing again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            SearchTextBox.BackColor = System.Drawing.Color.White;
            timer1.Stop();
        }

        /// <summary>
        /// Информация введенная пользователем для поиска карты
        /// </summary>
        public class SearchInfo
        {
            public string LastName;
            public string FirstName;
            public string FatherName;
            public DateTime? Birthday;
            public PATIENT_ADDRESS Address;
            public ENUMS Sex;
            public ENUMS DocType;
            public SOCIAL_STATUS SocialStatus;
        }
        /// <summary>
        /// Получить строку для поиска
        /// </summary>
        /// <param name="info">информа о пациенте</param>
        /// <returns>строка</returns>
        private string GetSearchText(SearchInfo info)
        {
            // Joins the non-null parts with single spaces, adding the birth year only. For
            // example, last name "X", first name "Y", no father name and a birthday in 1980 give
            // "X Y 1980".
            return string.Format("{0}{1}{2}{3}",
                                    info.LastName,
                                    info.FirstName != null ? " " + info.FirstName : null,
                                    info.FatherName != null ? " " + info.FatherName : null,
                                    info.Birthday != null ? " " + info.Birthday.Value.Year : null);
        }

        /// <summary>
        /// Edits an existing job in its own form. When there is no job, a new one is built on a
        /// clone of the card and merged back only if the form returns it.
        /// </summary>
        private void JoblinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Card.IndividualJob != null)
            {
                // Only a returned INDIVIDUAL_JOB counts as a completed edit. Any other return
                // leaves the card clean and the form unrefreshed.
                if (OpenFormProcess.Run(Card.IndividualJob, true, "IndividualValuation", this,
                        new Path(INDIVIDUAL_VALUATION.silIndividualJob)) is INDIVIDUAL_JOB)
                {
                    SetDirty();
                    RefreshData();
                }
            }
            else
            {
                // The new job is attached to the clone. It is merged back into Card
                // only when the job form returns a job.
                INDIVIDUAL_VALUATION card = (INDIVIDUAL_VALUATION)Card.Clone();
                // The job is created in the clone's apartment, so a cancelled form leaves nothing
                // attached to Card.
                INDIVIDUAL_JOB newObject = (INDIVIDUAL_JOB)card.Apartment.GetInstance("AKUZ.INDIVIDUAL_JOB", true);
                // Sets both directions of the link on the clone, so the job form sees its owning
                // valuation.
                newObject.IndividualValuation = card;
                card.IndividualJob = newObject;

                newObject = OpenFormProcess.Run(newObject, true, "IndividualValuation", this, new Path(INDIVIDUAL_VALUATION.silIndividualJob)) as INDIVIDUAL_JOB;
                if (newObject != null)
                {
                    Card.MergeFrom(card);
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Joins the linker's diagnosis, factor and recommendation texts, each after its label, and
        /// skips any empty one. With only factors set, the result is "Факторы:" followed by that
        /// text.
        /// </summary>
        private string GetInfoText(IND_EXAM_RESULT_LINKER linker)
        {
            StringBuilder sb = new StringBuilder();

            string s = linker.GetAttributeAsString(IND_EXAM_RESULT_LINKER.siaCalcDiagnosisRestriction);
            if (s.Length > 0)
            {
                sb.Append("Диагнозы:");
                sb.Append(s);
            }

            s = linker.GetAttributeAsString(IND_EXAM_RESULT_LINKER.siaCalcFactorRestriction);
            if (s.Length > 0)
            {
                sb.Append("Факторы:");
                sb.Append(s);
            }

            s = linker.GetAttributeAsString(IND_EXAM_RESULT_LINKER.siaCalcRecomendation);
            if (s.Length > 0)
            {
                sb.Append("Рекомендации:");
                sb.Append(s.Remove(s.Length - 1)); // - удаляем лишний перенос на след
            }

            return sb.ToString();
        }

        /// <summary>
        /// Fills the seven restriction rows from the exam result's linkers. Row index i matches a
        /// linker whose Resolution equals i + 1, so the third row (index 2) shows the linker with
        /// Resolution 3.
        /// </summary>
        private void RefreshRestrictionslistView()
        {
            foreach (ListViewItem item in RestrictionslistView.Items)
            {
                // Each row is reset first, so a linker removed since the last refresh no longer
                // shows.
                item.Tag = null;
                item.SubItems[1].Text = "Нет";
                foreach (IND_EXAM_RESULT_LINKER linker in Card.IndividualExamResult.IndExamResultLinkers)
                {
                    // The first linker with a matching Resolution wins. Its object is stored in
                    // Tag, where the activate and delete handlers read it.
                    if (linker.Resolution.Value == item.Index + 1)
                    {
                        item.Tag = linker;
                        item.SubItems[1].Text = GetInfoText(linker);
                        break;
                    }
                }
            }
            // The list is editable exactly when the form is not forced read-only.
            if (ForceReadOnly)
            {
                RestrictionslistView.Enabled = false;
            }
            else
            {
                RestrictionslistView.Enabled = true;
            }
        }

        // при выборе ограничения выполняется изменения для нового клона Card а после открытия формы RestrictionEditorForm
        // происходит выбор результата заключения (после сохранения новй карты)
        private void RestrictionslistView_ItemActivate(object sender, EventArgs e)
        {
            // Edits or adds the linker for the activated row on a clone of the exam result. Card
            // gets the changes only when the editor returns a linker.
            if (RestrictionslistView.SelectedItems.Count == 1)
            {
                IND_EXAM_RESULT_LINKER linker = null;
                // Working on a clone keeps a cancelled edit from changing the live exam result.
                INDIVIDUAL_EXAM_RESULT cloneResult = (INDIVIDUAL_EXAM_RESULT)Card.IndividualExamResult.Clone();
                if (RestrictionslistView.SelectedItems[0].Tag != null)
                {
                    // редактирование существующей ссылки на видв работы
                    linker = (IND_EXAM_RESULT_LINKER)RestrictionslistView.SelectedItems[0].Tag;
                    // Looks up the same linker, by description and primary key, inside the clone's
                    // apartment, so the edit goes to the clone and not to the object held in Tag.
                    linker = (IND_EXAM_RESULT_LINKER)cloneResult.Apartment.GetInstance(linker.Description, linker.PrimaryKey);
                }
                else
                {
                    // добавление новой ссылки на вид работы
                    linker = (IND_EXAM_RESULT_LINKER)cloneResult.IndExamResultLinkers.AddNewChild();
                    // Ties the new linker to the row. For example, activating the fifth row (index
                    // 4) gives Resolution 5.
                    linker.Resolution.Value = RestrictionslistView.SelectedItems[0].Index + 1;
                }
                // The path from the request down to the linker collection tells the editor where
                // the linker sits in the object tree.
                linker = OpenFormProcess.Run(linker, true, String.Empty, this,
                    new Path(EXAMINATION_REQUEST.sicGroupValuations, GROUP_VALUATION.sicIndividualValuations,
                             INDIVIDUAL_VALUATION.silIndividualExamResult, INDIVIDUAL_EXAM_RESULT.sicIndExamResultLinkers)) as IND_EXAM_RESULT_LINKER;
                if (linker != null)
                {
                    // добавление изменений
                    Card.IndividualExamResult.MergeFrom(cloneResult, MergeOverwriteMode.Overwrite);
                    // After the merge, RefreshData rebuilds the rows, so the edited text shows in
                    // the Статус column.
                    SetDirty();
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Delete removes the selected row's linker from the live exam result, with no clone, then
        /// refreshes so the row reads "Нет" again.
        /// </summary>
        private void RestrictionslistView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
                if (RestrictionslistView.SelectedItems.Count == 1)
                {
                    IND_EXAM_RESULT_LINKER linker = (IND_EXAM_RESULT_LINKER)RestrictionslistView.SelectedItems[0].Tag;
                    // Rows with no linker have a null Tag, so Delete on such a row does nothing.
                    if (linker == null)
                        return;
                    Card.IndividualExamResult.IndExamResultLinkers.Remove(linker);
                    SetDirty();
                    RefreshData();
                }
        }

        /// <summary>
        /// Opens the card's examination base in a view context when there is one. Otherwise the
        /// card itself is opened.
        /// </summary>
        private void EpicrisViewButton_Click(object sender, EventArgs e)
        {
            if (Card.ExaminationBase != null)
            {
                OpenFormProcess.Run(Card.ExaminationBase, true,
                             "ExamComissionRegistryModule" + "_ExaminationView", this,
                             new Path(INDIVIDUAL_VALUATION.sipExaminationBase));
            }
            else
            {
                OpenFormProcess.Run(Card, true,
                             null, this,
                             new Path(Step.CurrentObject));
            }
        }

        /// <summary>
        /// Reacts only to user changes. Any non-empty choice enables the cause combo. Choice 1
        /// instead clears and disables the cause and may create specialist examinations. An empty
        /// choice clears and disables the cause.
        /// </summary>
        private void IsFinishedComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!internalRefresh)
                if (IsFinishedComboBox.SelectedIndex > 0)
                {
                    NoFinishCauseComboBox.ForceReadOnly = false;
                    NoFinishlabel.Enabled = true;

                    if (IsFinishedComboBox.SelectedIndex == 1)
                    {
                        // With choice 1 the cause is cleared and locked.
                        Card.IndividualExamResult.NoFinishCause.IsNull = true;
                        NoFinishCauseComboBox.ForceReadOnly = true;
                        NoFinishlabel.Enabled = false;
                        // Without an examination base there are no event services to check, so the
                        // handler stops here.
                        if (Card.ExaminationBase == null)
                            return;
                        // A service with code "ПФ260" is only checked for payment, before any
                        // examination is created. An unpaid one refuses the choice.
                        foreach (EVENT_SERVICE es in Card.ExaminationBase.EventServices)
                        {
                            if (es.MedicalService.Code.Value == "ПФ260" && !(Boolean)es.GetAttribute(EVENT_SERVICE.siaIsPaidService))
                            {
                                MessageBox.Show("Найдена неоплаченная услуга осмотр профпатолога.Это пункт выбрать нельзя");
                                // internalRefresh stays true while the combo is reset to empty, so
                                // refreshing it does not run this handler again.
                                internalRefresh = true;
                                Card.IndividualExamResult.IsFinished.IsNull = true;
                                IsFinishedComboBox.RefreshData();
                                internalRefresh = false;
                                return;
                            }
                        }
                        // Creates an examination for the event services after the unpaid check has
                        // passed. The loop stops at the first non-ПФ260 service that has no
                        // result, or whose type-_2 related records include an examination.
                        foreach (EVENT_SERVICE es in Card.ExaminationBase.EventServices)
                        {
                            // A "ПФ260" service never gets an examination in this loop.
                            if (es.MedicalService.Code.Value == "ПФ260")
                                continue;
                            if (es.EventServiceResult == null)
                                return;
                            // Relationship type _2 is the link CreateMedicalExamination writes, so
                            // an existing examination found here means one was already created.
                            List<MEDICAL_RECORD> relations = es.GetServiceRelationByType((int)SERVICE_RELATION_SHIPS._RelationshipType._2);
                            if (relations.Count > 0)
                            {
                                foreach (var record in relations)
                                {
                                    if (record is MEDICAL_EXAMINATION)
                                        return;
                                }
                            }
                            // Opens the examination form for the service. A result is marked dirty
                            // whether or not the user saved the examination.
                            CreateMedicalExamination(es);
                            SetDirty();
                        }
                    }
                    else
                    {
                        NoFinishCauseComboBox.ForceReadOnly = false;
                        NoFinishlabel.Enabled = true;
                    }
                }
                else
                {
                    // Index 0 or no selection clears the cause, locks it and refreshes it so the
                    // cleared value shows.
                    Card.IndividualExamResult.NoFinishCause.IsNull = true;
                    NoFinishCauseComboBox.ForceReadOnly = true;
                    NoFinishlabel.Enabled = false;
                    NoFinishCauseComboBox.RefreshData();
                }
        }

        /// <summary>
        /// Sets every execute row of the exam result to Finished, marks the form changed and
        /// redraws the grid.
        /// </summary>
        private void ExecuteAlllinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (BaseObject serv in Card.IndividualExamResult.IndividualServiceExecutes)
            {
                ((INDIVIDUAL_SERVICE_EXECUTE)serv).Status.Value = (int)INDIVIDUAL_SERVICE_EXECUTE_STATUS.Finished;
            }
            SetDirty();
            MedServiceDataGrid.RefreshData();
        }

        /// <summary>
        /// Lets the user add a service that was performed. The choice is limited to calculated
        /// services that are not marked as needed or are additional. The new row is built on a
        /// clone and merged only if the form returns it.
        /// </summary>
        private void AddServiceLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            List<Guid> valueList = new List<Guid>();
            foreach (CALC_LINK_MEDICAL_SERVICE cms in Card.GroupValuation.CalcLinkMedicalServices)
            {
                // For example, a service with CustomIsNeed true and IsAdditionalService false is
                // left out of the choice. All others are offered.
                if (!cms.CustomIsNeed.Value || cms.IsAdditionalService.Value)
                    valueList.Add(cms.MedicalService.MedicalServiceID.Value);
            }

            // создадим свой объект с фильтром
            Criterion criterion = new Criterion(new Path(MEDICAL_SERVICE.siaMedicalServiceID), new LexemList() { new ConstOperand(valueList.ToArray()) }, CriterionOperator.In);

            // The execute row is added to a clone, so cancelling the form leaves Card's execute
            // list unchanged.
            INDIVIDUAL_VALUATION clone = (INDIVIDUAL_VALUATION)Card.Clone();
            INDIVIDUAL_SERVICE_EXECUTE servexec = (INDIVIDUAL_SERVICE_EXECUTE)clone.IndividualExamResult.IndividualServiceExecutes.AddNewChild();

            VCLib.Common.Process process = OpenFormProcess.Create(servexec, true, null, this, null);
            // The IN criterion over the collected IDs goes to the form process as
            // MedServiceFilter.
            process.SetParameterValue("MedServiceFilter", criterion);

            var result = process.Run();

            // The edited row comes back under the process's default result key. Null means the
            // user cancelled.
            servexec = (INDIVIDUAL_SERVICE_EXECUTE)result["UIProcessParameters.DefaultResult"];
            // если редактирование удачное, слияние
            if (servexec != null)
            {
                Card.MergeFrom(clone, MergeOverwriteMode.Overwrite);
                SetDirty();
                MedServiceDataGrid.RefreshData();
            }
        }

        /// <summary>
        /// Builds a first-time doctor inspection with a main examination on a clone of the
        /// service's ambulance event and opens it in the specialist workspace. If saved, it merges
        /// the clone into the live event, links the examination to the service, and fills a result
        /// and a performer. Returns false on cancel.
        /// </summary>
        private bool CreateMedicalExamination(EVENT_SERVICE service)
        {
            AMBULANCE_EVENT newCard = (AMBULANCE_EVENT)service.AmbulanceEvent.Clone();
            //разбираем документы
            MEDICAL_RECORD record = null;
            // Takes the first type-_2 related record of the service, if there is one, to link as
            // the call record of the new examination.
            if (service.ServiceRelationShips.Count > 0)
            {
                List<MEDICAL_RECORD> relations = service.GetServiceRelationByType((int)SERVICE_RELATION_SHIPS._RelationshipType._2);
                if (relations.Count > 0)
                {
                    record = relations[0].GetTheSame(null);
                }
            }


            // The inspection and its examination are created in the clone's apartment, so a
            // cancelled form leaves the live event unchanged.
            AMBULANCE_DOCTOR_INSPECTION inspection = (AMBULANCE_DOCTOR_INSPECTION)newCard.Apartment.GetInstance("AKUZ.AMBULANCE_DOCTOR_INSPECTION", true);
            inspection.MedicalExamination = (MEDICAL_EXAMINATION_MAIN)inspection.Apartment.GetInstance("AKUZ.MEDICAL_EXAMINATION_MAIN", true);

            if (record != null)
            {
                MEDICAL_RECORD_RELATIONSHIP relation = (MEDICAL_RECORD_RELATIONSHIP)inspection.MedicalExamination.Relationships.AddNewChild();
                relation.RelationshipType.Value = (int)MedicalRecordRelationshipTypes.CallARMRecord;
                relation.MedicalRecordLink = record;
            }

            // The same inspection is added to the clone's visits and inspections, and its
            // examination to the clone's records, so the merge brings all three over.
            inspection.AmbulanceEvent = newCard;
            newCard.DoctorVisits.Add(inspection);
            newCard.AmbulanceRecords.Add(inspection.MedicalExamination);
            newCard.DoctorInspections.Add(inspection);

            inspection.MedicalExamination.Post = LocalConfiguration.CurrentPost;
            // The entry type comes from the shared enum holder, set to the first-time value, in
            // the inspection's apartment.
            inspection.EntryType = UIHelper.GetComponent<EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key)["EntryType", (int)ENTRY_BASE.EntryTypes.FirstTime, inspection.Apartment];
            // Both the examination and posting dates start at today's date from the local
            // configuration clock.
            inspection.MedicalExamination.ExaminationDate.Value = LocalConfiguration.GetDateTime().Date;
            inspection.MedicalExamination.PostingDate.Value = LocalConfiguration.GetDateTime().Date;

            MEDICAL_EXAMINATION mexp = OpenFormProcess.Run(inspection.MedicalExamination, true,
                                                                "SpecialistDoctorPolyclinicWorkspace",
                                                                this, null) as MEDICAL_EXAMINATION;

            if (mexp != null)
            {
                // The visit takes the date and post the user actually saved, which may differ from
                // the defaults set above.
                inspection.VisitDate.Value = mexp.ExaminationDate.Value;
                inspection.Post = mexp.Post;
                // Overwrite mode applies the clone's inspection, examination and record lists to
                // the live ambulance event.
                service.AmbulanceEvent.MergeFrom(newCard, MergeOverwriteMode.Overwrite);
                // сохраним в таблицу-связку
                SERVICE_RELATION_SHIPS ssr = (SERVICE_RELATION_SHIPS)service.ServiceRelationShips.AddNewChild();
                // Type _2 is the relationship that the IsFinished handler and ZaklLabel look for
                // to find an existing examination.
                ssr.RelationshipType.Value = (int)SERVICE_RELATION_SHIPS._RelationshipType._2;
                ssr.MedicalRecord = mexp;

                // наполним услугу
                EVENT_SERVICE_RESULT result = (EVENT_SERVICE_RESULT)service.Apartment.GetInstance("AKUZ.EVENT_SERVICE_RESULT", true);
                // The service result copies cost, code, name, diagnosis and date from the service
                // and the saved examination, with a count of 1 and status Created.
                service.EventServiceResult = result;
                result.Cost.Value = service.Cost.Value;
                result.ServiceCode.Value = service.MedicalService.Code.Value;
                result.ServiceCount.Value = 1;
                result.ServiceName.Value = service.MedicalService.Name.Value;
                result.Date.Value = mexp.ExaminationDate.Value;
                result.Mkb.Value = mexp.Mkb.Value;
                result.Diagnosis.Value = mexp.Diagnosis.Value;
                result.Status.Value = (int)EventServiceResultStatus.Created;
                result.Post = mexp.Post;

                // Adds one performer row dated like the result, for the current user and the
                // examination's post.
                EVENT_SERVICE_PERFORMER performer = (EVENT_SERVICE_PERFORMER)service.EventServicePerformers.AddNewChild();
                performer.CreationDateTime.Value = result.CreationDateTime.Value;
                performer.Date.Value = result.Date.Value;
                performer.Comment.Value = "Основной исполнитель услуги";
                performer.CreatorUser = LocalConfiguration.CurrentUser;
                performer.Post = result.Post;

                SetDirty();
                return true;
            }
            // Nothing was merged, so the live event and service are unchanged.
            return false;
        }

        /// <summary>
        /// Handles the first event service coded ПФ260 or ПФ1. If it already has a linked
        /// examination, that examination is opened. Otherwise one is created, and on save the first
        /// execute row with either code becomes Finished.
        /// </summary>
        private void ZaklLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Card.ExaminationBase != null)
            {
                foreach (EVENT_SERVICE es in Card.ExaminationBase.EventServices)
                {
                    if (es.MedicalService.Code.Value == "ПФ260" || es.MedicalService.Code.Value == "ПФ1")
                    {
                        // The first related record that is an examination is opened, and the
                        // handler ends, so at most one examination opens per click.
                        List<MEDICAL_RECORD> relations = es.GetServiceRelationByType((int)SERVICE_RELATION_SHIPS._RelationshipType._2);
                        if (relations.Count > 0)
                        {
                            foreach (var record in relations)
                            {
                                MEDICAL_EXAMINATION medicalExmination = record as MEDICAL_EXAMINATION;
                                if (medicalExmination != null)
                                {
                                    medicalExmination = OpenFormProcess.Run(medicalExmination, true,
                                                                                  "SpecialistDoctorPolyclinicWorkspace",
                                                                                   null, null) as MEDICAL_EXAMINATION;
                                    // Opening the existing examination ends the handler without
                                    // changing any execute status.
                                    return;
                                }
                            }
                        }
                        // A cancelled examination form ends the search for services with nothing
                        // marked finished.
                        if (!CreateMedicalExamination(es))
                            break;
                        // Only the first execute row with code ПФ260 or ПФ1 is set to Finished,
                        // even when both codes are present.
                        foreach (BaseObject obj in Card.IndividualExamResult.IndividualServiceExecutes)
                        {
                            INDIVIDUAL_SERVICE_EXECUTE ise = (INDIVIDUAL_SERVICE_EXECUTE)obj;
                            if (ise.MedicalService.Code.Value == "ПФ260" || ise.MedicalService.Code.Value == "ПФ1")
                            {
                                ise.Status.Value = (int)INDIVIDUAL_SERVICE_EXECUTE_STATUS.Finished;
                                break;
                            }
                        }
                        SetDirty();
                        MedServiceDataGrid.RefreshData();
                        return;
                    }
                }
            }
        }

        /// <summary> 
        /// Освобождение всех используемых ресурсов.
        /// </summary>
        /// <param name="disposing">true, если управляемые ресурсы должны быть освобождены.</param>
        protected override void Dispose(bool disposing)
        {
            // components also owns timer1 and the error provider created in IsValid, so disposing
            // it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. The seven RestrictionslistView rows are created in a fixed order, and
        /// RefreshRestrictionslistView maps row index i to linker Resolution i + 1, so reordering
        /// these rows changes which restriction each row shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "Имеет временные ограничения",
            "Нет"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "Имеет постоянные ограничения",
            "Нет"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "Нуждается в дополнительном обследовании",
            "Нет"}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "Нуждается в амублаторном лечении и обследовании",
            "Нет"}, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "Нуждается в стац.лечении и обследовании",
            "Нет"}, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "Нуждается в обследовании в ЦП",
            "Нет"}, -1);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "Нуждается в сан-кур.лечении",
            "Нет"}, -1);
            this.label5 = new System.Windows.Forms.Label();
            this.SearchTextBox = new System.Windows.Forms.TextBox();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.OccupationLabel = new PriteTra.UI.DbcLabel();
            this.ProfessionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.WeightBox = new PriteTra.UI.DbcTextBox();
            this.GrowthBox = new PriteTra.UI.DbcTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ExperienceLabel = new PriteTra.UI.DbcLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.CalcLinkWorkFactorsListView = new PriteTra.UI.DbcDataGridView();
            this.ExecuteAlllinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddServiceLinkLabel = new System.Windows.Forms.LinkLabel();
            this.MedServiceDataGrid = new PriteTra.UI.DbcDataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CreateDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.LastExaminationDateBox = new PriteTra.UI.VCLibDateBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.BirthdayTextBox = new PriteTra.UI.DbcTextBox();
            this.FIOTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.IsFinishedComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.EpicrisViewButton = new System.Windows.Forms.Button();
            this.RestrictionslistView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.HealthGroupComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.NoFinishCauseComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label8 = new System.Windows.Forms.Label();
            this.NoFinishlabel = new System.Windows.Forms.Label();
            this.ZaklLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.PatientGroupBox.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CalcLinkWorkFactorsListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MedServiceDataGrid)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(9, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "Поиск";
            // 
            // SearchTextBox
            // 
            this.SearchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchTextBox.Location = new System.Drawing.Point(115, 9);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(747, 20);
            this.SearchTextBox.TabIndex = 0;
            this.SearchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.SearchTextBox.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.PatientGroupBox.Controls.Add(this.OccupationLabel);
            this.PatientGroupBox.Controls.Add(this.ProfessionLinkBox);
            this.PatientGroupBox.Controls.Add(this.WeightBox);
            this.PatientGroupBox.Controls.Add(this.GrowthBox);
            this.PatientGroupBox.Controls.Add(this.label11);
            this.PatientGroupBox.Controls.Add(this.label10);
            this.PatientGroupBox.Controls.Add(this.ExperienceLabel);
            this.PatientGroupBox.Controls.Add(this.splitContainer1);
            this.PatientGroupBox.Controls.Add(this.label2);
            this.PatientGroupBox.Controls.Add(this.label3);
            this.PatientGroupBox.Controls.Add(this.CreateDateDateBox);
            this.PatientGroupBox.Controls.Add(this.LastExaminationDateBox);
            this.PatientGroupBox.Controls.Add(this.label6);
            this.PatientGroupBox.Controls.Add(this.label4);
            this.PatientGroupBox.Controls.Add(this.label7);
            this.PatientGroupBox.Controls.Add(this.BirthdayTextBox);
            this.PatientGroupBox.Controls.Add(this.FIOTextBox);
            this.PatientGroupBox.Controls.Add(this.label1);
            this.PatientGroupBox.Location = new System.Drawing.Point(6, 35);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(865, 319);
            this.PatientGroupBox.TabIndex = 3;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = "Работник";
            // 
            // OccupationLabel
            // 
            this.OccupationLabel.AutoSize = true;
            this.OccupationLabel.Location = new System.Drawing.Point(415, 56);
            this.OccupationLabel.Name = "OccupationLabel";
            this.OccupationLabel.Size = new System.Drawing.Size(57, 13);
            this.OccupationLabel.TabIndex = 90;
            this.OccupationLabel.Text = "dbcLabel1";
            // 
            // ProfessionLinkBox
            // 
            this.ProfessionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProfessionLinkBox.EnteredText = "";
            this.ProfessionLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ProfessionLinkBox.Location = new System.Drawing.Point(109, 52);
            this.ProfessionLinkBox.Name = "ProfessionLinkBox";
            this.ProfessionLinkBox.Size = new System.Drawing.Size(299, 20);
            this.ProfessionLinkBox.TabIndex = 89;
            // 
            // WeightBox
            // 
            this.WeightBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WeightBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WeightBox.Location = new System.Drawing.Point(799, 52);
            this.WeightBox.Name = "WeightBox";
            this.WeightBox.Size = new System.Drawing.Size(57, 20);
            this.WeightBox.TabIndex = 86;
            // 
            // GrowthBox
            // 
            this.GrowthBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GrowthBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GrowthBox.Location = new System.Drawing.Point(716, 52);
            this.GrowthBox.Name = "GrowthBox";
            this.GrowthBox.Size = new System.Drawing.Size(57, 20);
            this.GrowthBox.TabIndex = 85;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(779, 56);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 13);
            this.label11.TabIndex = 87;
            this.label11.Text = "В";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(696, 56);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 13);
            this.label10.TabIndex = 88;
            this.label10.Text = "Р";
            // 
            // ExperienceLabel
            // 
            this.ExperienceLabel.AutoSize = true;
            this.ExperienceLabel.Location = new System.Drawing.Point(106, 86);
            this.ExperienceLabel.Name = "ExperienceLabel";
            this.ExperienceLabel.Size = new System.Drawing.Size(13, 13);
            this.ExperienceLabel.TabIndex = 27;
            this.ExperienceLabel.Text = "0";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(6, 108);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.CalcLinkWorkFactorsListView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ExecuteAlllinkLabel);
            this.splitContainer1.Panel2.Controls.Add(this.AddServiceLinkLabel);
            this.splitContainer1.Panel2.Controls.Add(this.MedServiceDataGrid);
            this.splitContainer1.Size = new System.Drawing.Size(853, 206);
            this.splitContainer1.SplitterDistance = 431;
            this.splitContainer1.TabIndex = 25;
            // 
            // CalcLinkWorkFactorsListView
            // 
            this.CalcLinkWorkFactorsListView.CanAddObjects = false;
            this.CalcLinkWorkFactorsListView.CanDeleteObjects = false;
            this.CalcLinkWorkFactorsListView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CalcLinkWorkFactorsListView.Context = null;
            this.CalcLinkWorkFactorsListView.DataObject = null;
            this.CalcLinkWorkFactorsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CalcLinkWorkFactorsListView.ForceEditable = false;
            this.CalcLinkWorkFactorsListView.ForceReadOnly = true;
            this.CalcLinkWorkFactorsListView.Location = new System.Drawing.Point(0, 0);
            this.CalcLinkWorkFactorsListView.Name = "CalcLinkWorkFactorsListView";
            this.CalcLinkWorkFactorsListView.ParentControl = null;
            this.CalcLinkWorkFactorsListView.RowHeadersVisible = false;
            this.CalcLinkWorkFactorsListView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.CalcLinkWorkFactorsListView.Size = new System.Drawing.Size(431, 206);
            this.CalcLinkWorkFactorsListView.StyleType = null;
            this.CalcLinkWorkFactorsListView.TabIndex = 24;
            // 
            // ExecuteAlllinkLabel
            // 
            this.ExecuteAlllinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ExecuteAlllinkLabel.AutoSize = true;
            this.ExecuteAlllinkLabel.Location = new System.Drawing.Point(6, 187);
            this.ExecuteAlllinkLabel.Name = "ExecuteAlllinkLabel";
            this.ExecuteAlllinkLabel.Size = new System.Drawing.Size(120, 13);
            this.ExecuteAlllinkLabel.TabIndex = 5;
            this.ExecuteAlllinkLabel.TabStop = true;
            this.ExecuteAlllinkLabel.Text = "Выполнить все услуги";
            this.ExecuteAlllinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ExecuteAlllinkLabel_LinkClicked);
            // 
            // AddServiceLinkLabel
            // 
            this.AddServiceLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AddServiceLinkLabel.AutoSize = true;
            this.AddServiceLinkLabel.Location = new System.Drawing.Point(261, 187);
            this.AddServiceLinkLabel.Name = "AddServiceLinkLabel";
            this.AddServiceLinkLabel.Size = new System.Drawing.Size(150, 13);
            this.AddServiceLinkLabel.TabIndex = 4;
            this.AddServiceLinkLabel.TabStop = true;
            this.AddServiceLinkLabel.Text = "Добавить оказанную услугу";
            this.AddServiceLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddServiceLinkLabel_LinkClicked);
            // 
            // MedServiceDataGrid
            // 
            this.MedServiceDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedServiceDataGrid.CanAddObjects = false;
            this.MedServiceDataGrid.CanDeleteObjects = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MedServiceDataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MedServiceDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MedServiceDataGrid.Context = null;
            this.MedServiceDataGrid.DataObject = null;
            this.MedServiceDataGrid.ForceEditable = false;
            this.MedServiceDataGrid.ForceReadOnly = false;
            this.MedServiceDataGrid.Location = new System.Drawing.Point(4, 3);
            this.MedServiceDataGrid.Name = "MedServiceDataGrid";
            this.MedServiceDataGrid.ParentControl = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MedServiceDataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MedServiceDataGrid.RowHeadersVisible = false;
            this.MedServiceDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MedServiceDataGrid.Size = new System.Drawing.Size(408, 181);
            this.MedServiceDataGrid.StyleType = null;
            this.MedServiceDataGrid.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(309, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "Дата мед осмотра";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(590, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 31);
            this.label3.TabIndex = 22;
            this.label3.Text = "Дата последнего мед осмотра";
            // 
            // CreateDateDateBox
            // 
            this.CreateDateDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CreateDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CreateDateDateBox.EditTextInShortDateFromat = true;
            this.CreateDateDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CreateDateDateBox.Location = new System.Drawing.Point(417, 79);
            this.CreateDateDateBox.Name = "CreateDateDateBox";
            this.CreateDateDateBox.Size = new System.Drawing.Size(167, 20);
            this.CreateDateDateBox.TabIndex = 21;
            // 
            // LastExaminationDateBox
            // 
            this.LastExaminationDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LastExaminationDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LastExaminationDateBox.EditTextInShortDateFromat = true;
            this.LastExaminationDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LastExaminationDateBox.Location = new System.Drawing.Point(692, 79);
            this.LastExaminationDateBox.Name = "LastExaminationDateBox";
            this.LastExaminationDateBox.Size = new System.Drawing.Size(167, 20);
            this.LastExaminationDateBox.TabIndex = 21;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(136, 86);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "лет";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Стаж";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Профессия";
            // 
            // BirthdayTextBox
            // 
            this.BirthdayTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthdayTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BirthdayTextBox.ForceReadOnly = true;
            this.BirthdayTextBox.Location = new System.Drawing.Point(758, 25);
            this.BirthdayTextBox.Name = "BirthdayTextBox";
            this.BirthdayTextBox.Size = new System.Drawing.Size(98, 20);
            this.BirthdayTextBox.TabIndex = 1;
            // 
            // FIOTextBox
            // 
            this.FIOTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FIOTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FIOTextBox.ForceReadOnly = true;
            this.FIOTextBox.Location = new System.Drawing.Point(109, 25);
            this.FIOTextBox.Name = "FIOTextBox";
            this.FIOTextBox.Size = new System.Drawing.Size(643, 20);
            this.FIOTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(7, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "ФИО";
            // 
            // timer1
            // 
            this.timer1.Interval = 600;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // IsFinishedComboBox
            // 
            this.IsFinishedComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.IsFinishedComboBox.ChoiceAttributeMode = true;
            this.IsFinishedComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IsFinishedComboBox.FormattingEnabled = true;
            this.IsFinishedComboBox.Location = new System.Drawing.Point(129, 13);
            this.IsFinishedComboBox.Name = "IsFinishedComboBox";
            this.IsFinishedComboBox.Size = new System.Drawing.Size(181, 21);
            this.IsFinishedComboBox.TabIndex = 10;
            this.IsFinishedComboBox.SelectedIndexChanged += new System.EventHandler(this.IsFinishedComboBox_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ZaklLabel);
            this.groupBox1.Controls.Add(this.EpicrisViewButton);
            this.groupBox1.Controls.Add(this.RestrictionslistView);
            this.groupBox1.Controls.Add(this.HealthGroupComboBox);
            this.groupBox1.Controls.Add(this.NoFinishCauseComboBox);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.NoFinishlabel);
            this.groupBox1.Controls.Add(this.IsFinishedComboBox);
            this.groupBox1.Location = new System.Drawing.Point(6, 360);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(865, 222);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ограничения";
            // 
            // EpicrisViewButton
            // 
            this.EpicrisViewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EpicrisViewButton.Location = new System.Drawing.Point(795, 12);
            this.EpicrisViewButton.Name = "EpicrisViewButton";
            this.EpicrisViewButton.Size = new System.Drawing.Size(67, 23);
            this.EpicrisViewButton.TabIndex = 13;
            this.EpicrisViewButton.Text = "Выписка";
            this.EpicrisViewButton.UseVisualStyleBackColor = true;
            this.EpicrisViewButton.Click += new System.EventHandler(this.EpicrisViewButton_Click);
            // 
            // RestrictionslistView
            // 
            this.RestrictionslistView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RestrictionslistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.RestrictionslistView.FullRowSelect = true;
            this.RestrictionslistView.HeaderImages = null;
            this.RestrictionslistView.HideSelection = false;
            this.RestrictionslistView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7});
            this.RestrictionslistView.Location = new System.Drawing.Point(3, 40);
            this.RestrictionslistView.MultiSelect = false;
            this.RestrictionslistView.Name = "RestrictionslistView";
            this.RestrictionslistView.ShowItemToolTips = true;
            this.RestrictionslistView.Size = new System.Drawing.Size(859, 176);
            this.RestrictionslistView.TabIndex = 0;
            this.RestrictionslistView.UseCompatibleStateImageBehavior = false;
            this.RestrictionslistView.View = System.Windows.Forms.View.Details;
            this.RestrictionslistView.ItemActivate += new System.EventHandler(this.RestrictionslistView_ItemActivate);
            this.RestrictionslistView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RestrictionslistView_KeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование таблицы";
            this.columnHeader1.Width = 316;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Статус";
            this.columnHeader2.Width = 509;
            // 
            // HealthGroupComboBox
            // 
            this.HealthGroupComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.HealthGroupComboBox.ChoiceAttributeMode = true;
            this.HealthGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HealthGroupComboBox.Enabled = false;
            this.HealthGroupComboBox.FormattingEnabled = true;
            this.HealthGroupComboBox.Location = new System.Drawing.Point(435, 13);
            this.HealthGroupComboBox.Name = "HealthGroupComboBox";
            this.HealthGroupComboBox.Size = new System.Drawing.Size(108, 21);
            this.HealthGroupComboBox.TabIndex = 10;
            // 
            // NoFinishCauseComboBox
            // 
            this.NoFinishCauseComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NoFinishCauseComboBox.ChoiceAttributeMode = true;
            this.NoFinishCauseComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NoFinishCauseComboBox.Enabled = false;
            this.NoFinishCauseComboBox.FormattingEnabled = true;
            this.NoFinishCauseComboBox.Location = new System.Drawing.Point(607, 13);
            this.NoFinishCauseComboBox.Name = "NoFinishCauseComboBox";
            this.NoFinishCauseComboBox.Size = new System.Drawing.Size(182, 21);
            this.NoFinishCauseComboBox.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Enabled = false;
            this.label8.Location = new System.Drawing.Point(329, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(93, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "Группа здоровья";
            // 
            // NoFinishlabel
            // 
            this.NoFinishlabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NoFinishlabel.AutoSize = true;
            this.NoFinishlabel.Enabled = false;
            this.NoFinishlabel.Location = new System.Drawing.Point(551, 17);
            this.NoFinishlabel.Name = "NoFinishlabel";
            this.NoFinishlabel.Size = new System.Drawing.Size(50, 13);
            this.NoFinishlabel.TabIndex = 9;
            this.NoFinishlabel.Text = "Причина";
            // 
            // ZaklLabel
            // 
            this.ZaklLabel.AutoSize = true;
            this.ZaklLabel.Location = new System.Drawing.Point(7, 18);
            this.ZaklLabel.Name = "ZaklLabel";
            this.ZaklLabel.Size = new System.Drawing.Size(69, 13);
            this.ZaklLabel.TabIndex = 14;
            this.ZaklLabel.TabStop = true;
            this.ZaklLabel.Text = "Заключение";
            this.ZaklLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ZaklLabel_LinkClicked);
            // 
            // IVPeriodicalInputResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.PatientGroupBox);
            this.Controls.Add(this.SearchTextBox);
            this.Controls.Add(this.label5);
            this.FetchMode = default(FetchMode);
            this.MaximumSize = new System.Drawing.Size(874, 586);
            this.MinimumSize = new System.Drawing.Size(874, 586);
            this.Name = "IVPeriodicalInputResultForm";
            this.Size = new System.Drawing.Size(874, 586);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CalcLinkWorkFactorsListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MedServiceDataGrid)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Search box wired to textBox1_KeyDown and textBox1_Leave. Its background colour reports
        /// the search state, and it is disabled once a card is loaded.
        /// </summary>
        private System.Windows.Forms.TextBox SearchTextBox;
        private System.Windows.Forms.GroupBox PatientGroupBox;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Single-shot 600 ms timer that restores the search box colour after a search.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcTextBox BirthdayTextBox;
        private PriteTra.UI.DbcTextBox FIOTextBox;
        private PriteTra.UI.VCLibDateBox LastExaminationDateBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcDataGridView CalcLinkWorkFactorsListView;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Result combo. Its handler also drives NoFinishCauseComboBox and may create specialist
        /// examinations.
        /// </summary>
        private PriteTra.UI.DbcComboBoxTbl IsFinishedComboBox;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Seven fixed restriction rows. Each row's Tag holds the linker matched to it, or null
        /// when the row has no linker.
        /// </summary>
        private PriteTra.Controls.SimpleControls.SmartListView RestrictionslistView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private PriteTra.UI.DbcLabel ExperienceLabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button EpicrisViewButton;
        private System.Windows.Forms.Label NoFinishlabel;
        private PriteTra.UI.DbcComboBoxTbl NoFinishCauseComboBox;
        private System.Windows.Forms.LinkLabel ExecuteAlllinkLabel;
        private System.Windows.Forms.LinkLabel AddServiceLinkLabel;
        /// <summary>
        /// Execute rows of the exam result. It becomes editable after the first refresh adds the
        /// calculated services.
        /// </summary>
        private PriteTra.UI.DbcDataGridView MedServiceDataGrid;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibDateBox CreateDateDateBox;
        private PriteTra.UI.DbcComboBoxTbl HealthGroupComboBox;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.DbcTextBox WeightBox;
        private PriteTra.UI.DbcTextBox GrowthBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.VCLibLinkBox ProfessionLinkBox;
        private PriteTra.UI.DbcLabel OccupationLabel;
        /// <summary>
        /// Opens or creates the ПФ260/ПФ1 specialist examination through ZaklLabel_LinkClicked.
        /// </summary>
        private System.Windows.Forms.LinkLabel ZaklLabel;
    }
}
