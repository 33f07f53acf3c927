/*
 * Shows, for the current post, ambulatory emergency-event episodes that are still being treated,
 * one grid row per pair of event and diagnosis code. The constructor swaps the designer list for
 * an iGrid that can draw indicators and hooks its selection and double-click handlers.
 * SetOpenEventsListView runs NewOpenEventsView from GetData and from the online-update callback
 * that StartUpdate registers, moving to the UI thread when needed. NewOpenEventsView runs two
 * queries. The first picks episodes with an open POST_TREAT for the post and collects their event
 * IDs. The second loads card and patient details for those events, with the custom filters
 * applied, and the two results are merged into rows.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.WinForms.Utils;
using VCLib.Common;
using VCLib.Client;
using VCLib.Client.UserInterface;
using PriteTra.Processes.UI;
using VCLib.WinForms.Controls;
using VCLib.Entities;
using VCLib.WinForms.Controls.NetGrid;
using VCLib.Expressions;
using AKUZ.Entities;
using EHR.Entities;
using FIAS.Entities;
using STOR.Entities;
using VMP.Entities;
using PriteTra.Common.Fields;
using PriteTra.Common.Entities;
using VCLib.Expressions.Functions;
using VCLib.Common.Snippets;
using static AKUZ.Client.UpperMenuActions;
using VCLib.WinForms.Controls.NetGrid.ControlObjects;
using Recipe.Common;
using PHARM.Entities;
using OBSC.Entities;
using AKUZ.Common;
using VCLib.Common.Processes.ConcreteCriterionGrid;
using VCLib.Crypto;
using SELSARIA.Entities;
#endregion
using POST = AKUZ.Entities.POST;
namespace AKUZ.Client
{
    /// <summary>
    /// Текущие лечения и обследования в амбулатории
    /// </summary>
    public partial class OpenEventsDispensaryPattern : MainPattern
    {
        /// <summary>
        /// Entity names for this pattern. The constructor assigns the list to Entities, and the
        /// same "AMBULANCE_EVENT" name is used to read filter lexems in NewOpenEventsView.
        /// </summary>
        public static List<String> PatternEntities = new List<String>(1){"AMBULANCE_EVENT"};

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public OpenEventsDispensaryPattern() : 
                base()
        {
            // Инициализируем компоненты и элементы формы
            InitializeComponent();

            Entities = PatternEntities;
            // The filter bar gets zero height but stays in use, because NewOpenEventsView still
            // reads its lexems.
            customFiltersControl1.Height = 0;
            //заменяем грид на наш грид из старого арма, для того, чтобы работало отображение индикаторов
            NetGrid = new iGrid();
            NetGrid.Name = "PatientsInDivisionPatternView";
            NetGrid.DoubleClick += OpenEventsListView_DoubleClick;
            NetGrid.SelectionChanged += OpenEventsListView_SelectedIndexChanged;
            // Column 0 is the "Индикаторы" column, which is why every row's first text is empty
            // and why rows get indicators in NewOpenEventsView.
            NetGrid.IndicatorColumnIndex = 0;
            ArmExtension.SetNetGridEvents(this);
        }
        
        /// <summary>
        /// Each of these properties reads the ARM attribute again on every access. If
        /// GetArmAttribute returns null, the DateTime and bool unboxing casts throw, while the
        /// POST, DIVISION and OPERATION_ROOM casts yield null.
        /// </summary>
        private POST CurrentPost { get { return (POST)this.GetArmAttribute("CurrentPost"); } }
        private POST CurrentNurse { get { return (POST)this.GetArmAttribute("CurrentNurse"); } }
        private DateTime CurrentDate { get { return (DateTime)this.GetArmAttribute("CurrentDate"); } }
        private bool IsTreatingDoctor { get { return (bool)this.GetArmAttribute("IsTreatingDoctor"); } }
        private DateTime CurrentDateTime { get { return (DateTime)this.GetArmAttribute("CurrentDateTime"); } }
        private DIVISION CurrentDivision { get { return (DIVISION)GetArmAttribute("CurrentDivision"); } }
        private OPERATION_ROOM CurrentOperationRoom { get { return (OPERATION_ROOM)GetArmAttribute("CurrentOperationRoom"); } }
        Dictionary<Guid, bool> patientToday = new Dictionary<Guid, bool>();

        /// <summary>
        /// Вызывается при отображении формы.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Passes false for both arguments, so there is no data fetch and no loading circle.
            // The chipset is then filled from PresetFilters.
            this.RefreshPattern(false, false);
            this.customFiltersControl1.SetChipset(PresetFilters);
        }

        /// <summary>
        /// Подготавливает данные для паттерна
        /// </summary>
        public override void GetData()
        {
            // Rows are rebuilt before the base data step runs.
            this.SetOpenEventsListView();
            base.GetData();
        }

        /// <summary>
        /// Обновление паттерна
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            // Unlike the calls from selection and update handlers, this one passes true for both
            // arguments.
            RefreshPattern(true, true);
        }

        public override void RefreshPattern(Boolean needGetData = true, Boolean needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);

            // Если он записан в паттерне, поиск по паттерну, иначе по сырому грид
            if (this.OpenEventsListView.Parent != null)
                this.searchControl1.SetSearchTypesCollection(this.OpenEventsListView);
            else
                this.searchControl1.SetSearchTypesCollection(this.NetGrid);
        }

        /// <summary>
        /// Подраздела доступности действий
        /// </summary>
        public override void SetActionEnable()
        {
            // The base decides enablement first. The loop below then turns two action types on no
            // matter what the base chose.
            base.SetActionEnable();
           
            List<ActionItem> actions = new List<ActionItem>();
            // Collects top-level menu items plus only their direct IncludeItems. Items nested
            // deeper are not visited.
            foreach (var group in UpperMenu.Groups)
                foreach (var item in group.Value.Items)
                {
                    actions.Add(item);
                    if (item.IncludeItems != null)
                        actions.AddRange(item.IncludeItems);
                }
            foreach (var action in actions)
            {
                if (action.Type == typeof(RegistryPoliclinicAction) || action.Type == typeof(GetPatientNoTicketAction))
                    action.Enabled = true;
            }                                                  
        }

        /// <summary>
        /// Запускает онлайн-обновление данных паттерна
        /// </summary>
        public override void StartUpdate()
        {
            base.StartUpdate();
            // Сборка строки-ключа для патерна
            UpdateKey = this.Context + "/" + this.Name + "/" + ((RESOURCE)CurrentPost).ResourceID.Value.ToString() + "/" + CurrentDate.ToString();
            // Регистрируем обратный вызов, срабатывающий при изменении данных
            OnlineUpdateManager.Current.Add(UpdateKey, new OnlineUpdateManager.OnlineUpdateHandler(SetOpenEventsListView));
        }
        private void SetOpenEventsListView()
        {
            // Update callbacks can arrive on another thread. Invoke reruns this method
            // synchronously on the UI thread, and the return stops the body from running twice.
            if (this.InvokeRequired)
            {
                this.Invoke(new VCLib.SDProcessing.Types.Action(() => { this.SetOpenEventsListView(); }));
                return;
            }

            // Обработка позднего срабатывания обработчика OnlineUpdateManager.OnlineUpdateHandler
            if (!this.Created) return;

            // Принимаем изменения
            OnlineUpdateManager.Current.View(UpdateKey);

            ArmExtension.SetPreferenceNetGrid(this, OpenEventsListView);

            // RefreshPattern is called below with needGetData false, so it does not start another
            // data load.
            NewOpenEventsView();
            
            // Обновляем представление
            this.RefreshPattern(false, true);
        }

        private void NewOpenEventsView()
        {
            // Both the visible rows and the backing data table are emptied. Rows are added again
            // below and pushed back by FillWithDataTable.
            NetGrid.Rows.Clear();
            NetGrid.Datatable.Rows.Clear();
            // Событие осмотра
            Query mSelectEventsQuery = new Query("AKUZ.MEDICAL_EXAMINATION_DATA");
            // Критерии выборки событий
            {
                Criteria mSelectEventsCriteria;
                #region 1) Записи с ненулевыми событiями и только с последней записью осмотра
                {
                    // The criteria below are added to one Criteria. They are the posting-date
                    // window, the event-type test and the open POST_TREAT subquery.
                    mSelectEventsCriteria = new Criteria();
                    // а) Дата осмотра в прошлом - за 2 месяца
                    mSelectEventsCriteria.Add(new Criterion(
                        MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination.
                        Append(AMBULANCE_CARD_RECORD.siaPostingDate),
                        new ConstOperand(CurrentDate.AddMonths(-2)),
                        CriterionOperator.GreaterOrEqual));
                    // б) Дата осмотра раньше текущей даты
                    mSelectEventsCriteria.Add(new Criterion(
                        MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination.
                        Append(AMBULANCE_CARD_RECORD.siaPostingDate),
                        new ConstOperand(CurrentDate),
                        CriterionOperator.Less));
                    // в) Событие - обращение
                    mSelectEventsCriteria.Add(new Criterion(
                        MEDICAL_EPISODE.sipAmbulanceEvent.Append(BaseObject.SSObjectTypeID),
                        new ConstOperand(BaseObject.GetObjectDescription("AKUZ.EMERGENCY_EVENT").Index), true));
                    // ж) выбран, если существует запись с привязкой к случаю обращения требуемого поста, и со свойством ОкончаниеОбслуживанияДата = NULL
                    CriterionExists existsCriterion = new CriterionExists();
                    // The subquery holds when a POST_TREAT row exists that belongs to the current
                    // post, has a null end-care date and points at the outer row's medical episode
                    // ID.
                    existsCriterion.EntityName = "AKUZ.POST_TREAT";
                    Criteria existsCriterionCondition = new Criteria();
                    existsCriterionCondition.Add(new Criterion(POST_TREAT.sipPost.ToPath(), new BaseObjectOperand(CurrentPost)));
                    existsCriterionCondition.Add(new Criterion(POST_TREAT.siaEndCareDate.ToPath(), new ConstOperand(null)));
                    existsCriterionCondition.Add(new Criterion(POST_TREAT.sipMedicalEpisode.ToPath(), MEDICAL_EPISODE.siaMedicalEpisodeID.ToPath(1)));
                    existsCriterion.Condition = existsCriterionCondition;
                    mSelectEventsCriteria.Add(existsCriterion);
                    // Добавляем критерии в итоговый критерий
                    mSelectEventsQuery.Condition = mSelectEventsCriteria;
                }
                #endregion

                #region 3) Атрибуты для возврата
                {
                    // These are the fields read later when rows are built: date in, MKB, event,
                    // outcome, last examination date and next visit date. The paths for indicators
                    // of the current division are added as well.
                    mSelectEventsQuery.ReturnAttributes.Add(MEDICAL_EPISODE.siaDateIn.ToPath());
                    mSelectEventsQuery.ReturnAttributes.Add(MEDICAL_EPISODE.siaMkb.ToPath());
                    mSelectEventsQuery.ReturnAttributes.Add(MEDICAL_EPISODE.sipAmbulanceEvent.ToPath());
                    mSelectEventsQuery.ReturnAttributes.Add(MEDICAL_EPISODE.sipOutcomeRecord.ToPath());

                    mSelectEventsQuery.ReturnAttributes.Add(MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination.Append(MEDICAL_EXAMINATION.siaExaminationDate));
                    mSelectEventsQuery.ReturnAttributes.Add(MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination.Append(MEDICAL_EXAMINATION.siaNextVisitDate));
                    mSelectEventsQuery.ReturnAttributes.Add(GetRequiredAttributesForIndicators("MEDICAL_EXAMINATION_DATA", (DIVISION)GetArmAttribute("CurrentDivision")));
                }
                #endregion
            }

            #region Выполнение запроса выборки медицинских ситуаций

            QueryResult qr = mSelectEventsQuery.Run();
            #endregion

            #region Преобразование результата в словарь
            // The list can hold the same event ID more than once when an event has several
            // episodes. It only feeds the In criterion below.
            List<Guid> listAmbulanceEventIDs = new List<Guid>();

            // Holds events from the second query keyed by ID. Episodes whose event is missing here
            // are skipped when rows are built.
            SortedDictionary<Guid, AMBULANCE_EVENT> ambulanceEvents = new SortedDictionary<Guid, AMBULANCE_EVENT>();

            foreach (var r in qr)
            {
                var examinationData = r as MEDICAL_EXAMINATION_DATA;
                listAmbulanceEventIDs.Add(examinationData.AmbulanceEvent.EventID.Value);
            }
            #endregion Преобразование результата в словарь
            #region замещаем предыдущий запрос, т.к. он забивает сервак хреном

            // The second query loads, for the collected IDs only, the card number, patient name
            // forms, birthday, phone and examination type name.
            mSelectEventsQuery = new Query("AKUZ.AMBULANCE_EVENT");
            {
                Criteria Req1FinalCr = new Criteria();
                Req1FinalCr.Add(new Criterion(EVENT_BASE.siaEventID, new ConstOperand(listAmbulanceEventIDs), CriterionOperator.In));
                // Добавление фильтров 
                if (customFiltersControl1.GetLexems("AMBULANCE_EVENT") != null)
                {
                    if (customFiltersControl1.GetLexems("AMBULANCE_EVENT").Count > 0)
                    {
                        // Each lexem becomes one criterion joined with Or, so an event passes if
                        // it matches any one of them. The group is added next to the ID criterion.
                        var aeCriteria = new Criteria(ConditionType.Or);
                        foreach (var item in customFiltersControl1.GetLexems("AMBULANCE_EVENT"))
                        {
                            aeCriteria.Add(LexemProcessor.ParseAny(item));
                        }
                        Req1FinalCr.Add(aeCriteria);
                    }
                    else
                    {
                        return;
                    }
                }
                Query q1 = mSelectEventsQuery;
                PathsCollection q1Attrs = new PathsCollection();
                q1Attrs.Add(EVENT_BASE.siaCloseDate.ToPath());
                q1Attrs.Add(EVENT_BASE.sipAmbulanceCard.Append(AMBULANCE_CARD.siaNumber));
                q1Attrs.Add(EVENT_BASE.sipAmbulanceCard.Append(AMBULANCE_CARD.sipPatient).Append(PATIENT.siaFIO));
                q1Attrs.Add(EVENT_BASE.sipAmbulanceCard.Append(AMBULANCE_CARD.sipPatient).Append(PATIENT.siacFIO));
                q1Attrs.Add(EVENT_BASE.sipAmbulanceCard.Append(AMBULANCE_CARD.sipPatient).Append(PATIENT.siaBirthday));
                q1Attrs.Add(EVENT_BASE.sipAmbulanceCard.Append(AMBULANCE_CARD.sipPatient).Append(PATIENT.siaPhoneNumbersString));
                // StepAs reaches the examination type name only for events that are
                // EXAMINATION_BASE, the same type the double-click handler checks for.
                q1Attrs.Add(new StepAs("AKUZ.EXAMINATION_BASE").Append(EXAMINATION_BASE.sipExaminationType).Append(EXAMINATION_TYPE.siaName));
                q1.ReturnAttributes = q1Attrs;
                q1.Condition = Req1FinalCr;
                // Layout of the main form is suspended only while the query runs.
                VCLib.Client.UserInterface.MainForm.Form.SuspendLayout();
                QueryResult q1qr = q1.Run();
                VCLib.Client.UserInterface.MainForm.Form.ResumeLayout();
                foreach (AMBULANCE_EVENT ee in q1qr)
                {
                    // If an ID repeats, the first event returned is kept.
                    if (!ambulanceEvents.ContainsKey(ee.EventID.Value))
                    {
                        ambulanceEvents[ee.EventID.Value] = ee;
                    }
                }

                // Key is (event ID, MKB), value is the episode ID. For example, an event with
                // episodes for J06 and I10 gives two rows, but a second J06 episode in the same
                // event is skipped.
                Dictionary<KeyValuePair<Guid, string>, Guid> handledPatients = new Dictionary<KeyValuePair<Guid, string>, Guid>();//key(guid AE, mkb), value (med episode)
                foreach (MEDICAL_EXAMINATION_DATA medicalExaminationData in qr)
                {
                    // Events dropped by the custom filters are absent from ambulanceEvents, so
                    // their episodes produce no row.
                    if (ambulanceEvents.ContainsKey(medicalExaminationData.AmbulanceEvent.EventID.Value))
                    {
                        //оставил только записи, не привязанные к результатам, 
                        //и записи, дата последнего осмотра которых не раньше текущей даты
                        if (medicalExaminationData.OutcomeRecord == null || medicalExaminationData.LastMedicalExamination.ExaminationDate.Value >= CurrentDate)
                        //берём только первый мед эпизод для каждой пары обращение-МКБ
                        if (!handledPatients.ContainsKey(new KeyValuePair<Guid, string>(medicalExaminationData.AmbulanceEvent.EventID.Value, medicalExaminationData.Mkb.Value)))
                        {
                            // запоминаем обработанную пару
                            handledPatients.Add(new KeyValuePair<Guid, string>(medicalExaminationData.AmbulanceEvent.EventID.Value
                                , medicalExaminationData.Mkb.Value), medicalExaminationData.MedicalEpisodeID.Value);
                            //делаем мерж полей в результирующий, чтобы был полный объект
                            medicalExaminationData.AmbulanceEvent.MergeFrom(ambulanceEvents[medicalExaminationData.AmbulanceEvent.EventID.Value]);

                            AMBULANCE_EVENT amevent = medicalExaminationData.AmbulanceEvent;

                            // Becomes the "Тип" column.
                            string recordType = ArmExtension.GetRecordType(amevent, this.Context, medicalExaminationData.LastMedicalExamination);

                            // Subitems must follow the column order set in the designer:
                            // indicators, type, name, card number, MKB, first visit, last
                            // examination, birthday, next visit, phone. The empty text fills the
                            // indicator column.
                            ListViewItem item = new ListViewItem("");

                            item.SubItems.Add(recordType);
                            item.SubItems.Add(amevent.AmbulanceCard.Patient.cFIO);
                            item.SubItems.Add(amevent.AmbulanceCard.Number.Value);
                            item.SubItems.Add(medicalExaminationData.Mkb.Value); 

                            item.SubItems.Add(medicalExaminationData.DateIn.Value.ToString("dd.MM.yyyy"));
                            // A missing last examination or an empty date shows as "---". The
                            // next-visit column below is handled the same way.
                            if (medicalExaminationData.LastMedicalExamination != null
                                && !medicalExaminationData.LastMedicalExamination.ExaminationDate.IsNull
                                )
                                item.SubItems.Add(medicalExaminationData.LastMedicalExamination.ExaminationDate.Value.ToString("dd.MM.yyyy"));
                            else
                                item.SubItems.Add("---");
                            item.SubItems.Add(amevent.AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy"));
                            if (medicalExaminationData.LastMedicalExamination != null
                                && !medicalExaminationData.LastMedicalExamination.NextVisitDate.IsNull
                                )
                                item.SubItems.Add(medicalExaminationData.LastMedicalExamination.NextVisitDate.Value.ToString("dd.MM.yyyy"));
                            else
                                item.SubItems.Add("---");
                            item.SubItems.Add(amevent.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaPhoneNumbersString.ToPath()));

                            // The selection and double-click handlers expect GetSelectedObject to
                            // give back this MEDICAL_EXAMINATION_DATA.
                            item.Tag = medicalExaminationData;

                            if (NetGrid.IndicatorColumnIndex != -1)
                                this.GenerateIndicators(item.Tag as BaseObject);


                            // записи с результатом, осмотренные сегодня, выделяем серым
                            if(medicalExaminationData.OutcomeRecord != null && medicalExaminationData.LastMedicalExamination.ExaminationDate.Value == CurrentDate)
                                NetGrid.AddRowNetGrid(item, Color.Black, Color.LightGray, null);
                            else 
                                NetGrid.AddRowNetGrid(item);
                             
                        }
                    }
                }
            
                // Pushes all rows added above into the grid in one step.
                NetGrid.FillWithDataTable();
            
                ArmExtension.RestoreSettings(this);
                // Setting a placeholder first makes the second assignment differ from the current
                // value (unless the box holds " "), so the search text is applied again to the
                // rebuilt rows.
                NetGrid.SearchAsType.SearchText = " ";
                NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
            }
            #endregion
        }

        #region Обработчики событий

        /// <summary>
        /// Returns the first entry of the event, skipping SICK_CALL_ACCEPT_LINK, whose resource is
        /// currentPost and whose entry date is strictly after currentDate. Returns null if there is
        /// none.
        /// </summary>
        private ENTRY_AMBULANCE GetEntryAmbulance(AMBULANCE_EVENT aEvent, POST currentPost, DateTime currentDate)
        {
            // Проверка на подходящие записи
            foreach (ENTRY_AMBULANCE entry in aEvent.EntryAmbulances)
            {
                if (entry is SICK_CALL_ACCEPT_LINK)
                    continue;
                if (entry.Resource != null)
                {
                    POST mEntryPost = entry.Resource as POST;
                    if (mEntryPost != null && mEntryPost.Equals(currentPost) &&
                        entry.EntryDate.Value > currentDate)
                        return entry;
                }
            }
            return null;
        }

        /// <summary>
        /// Вызывается при смене выбранного события.
        /// </summary>
        private void OpenEventsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The info panel always gets an AMBULANCE_EVENT. For episode data that is its parent
            // event. The refresh after it does not reload data.
            SelectedObject = NetGrid.GetSelectedObject() as BaseObject;
            if (SelectedObject is AMBULANCE_EVENT)
                this.ARMMainForm.SetInfoPanel(SelectedObject);
            else
                if (SelectedObject is MEDICAL_EXAMINATION_DATA)
                    this.ARMMainForm.SetInfoPanel((SelectedObject as MEDICAL_EXAMINATION_DATA).AmbulanceEvent);

            RefreshPattern(false, true);
        }

        /// <summary>
        /// Вызывается при открытии карты амбулаторного больного.
        /// </summary>
        private void OpenEventsListView_DoubleClick(object sender, EventArgs e)
        {
            SelectedObject = NetGrid.GetSelectedObject() as BaseObject;
            MEDICAL_EXAMINATION_DATA examinationData = SelectedObject as MEDICAL_EXAMINATION_DATA;
            if (examinationData != null)
            {
                // Examination events are edited through a generic form on a clone, so a cancelled
                // form leaves the original untouched. Other events open the doctor diary instead.
                EXAMINATION_BASE medicalExaminationData = examinationData.AmbulanceEvent as EXAMINATION_BASE;
                if (medicalExaminationData != null)
                {
                    AMBULANCE_EVENT clone = medicalExaminationData.Clone() as AMBULANCE_EVENT;
                    VCLib.Common.Process p = OpenFormProcess.Create(clone, true, Context, ARMMainForm);

                    clone = p.Run()[p] as AMBULANCE_EVENT;
                    if (clone != null)
                    {
                        // Only a non-null result from the form is merged back over the original,
                        // saved and refreshed.
                        medicalExaminationData.MergeFrom(clone, MergeOverwriteMode.Overwrite);
                        medicalExaminationData.Save();
                        this.RefreshPattern();
                    }
                }
                else
                {
                    ArmDataForm form = ArmExtension.CreateDoctorDiaryForm(examinationData, examinationData.AmbulanceEvent, Context, ARMMainForm, CurrentDate, CurrentPost);
                    if (form != null)
                    {
                        var process = ArmExtension.CreateDoctorDiaryProcess(form, this, Context);
                        // The diary process gets the original event and the WasOld flag. A
                        // non-null output leads to a merge save of the event.
                        process.SetDataValue("OriginalObject", examinationData.AmbulanceEvent);
                        process.SetDataValue("WasOld", true);
                        ProcessOutput output = process.Run();
                        if (output[process] != null)
                        {
                            ArmExtension.ArmSave(examinationData.AmbulanceEvent, ArmExtension.ArmSaveMode.Merge);
                            this.RefreshPattern();
                        }
                    }
                }
            }
            // Runs whatever the outcome, even with no selection, so a successful edit refreshes
            // twice.
            RefreshPattern();
        }
        #endregion

        private void Form_Result(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            // Refreshes only while the main form is open and the selected pattern is of this same
            // type.
            if (this.ARMMainForm.Close == false && this.ARMMainForm.SelectPattern.GetType() == this.GetType())
                RefreshPattern();
        }
    }
}
