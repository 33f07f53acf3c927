/// <summary>
/// Пространство имен классов клиентской части системы
/// </summary>
namespace AKUZ.Client
{
    using AKUZ.Common;
    using AKUZ.Entities;
    using EHR.Entities;
    using FIAS.Entities;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using GraphicObjects;
    using OBSC.Entities;
    using System;
    using System.Collections.Generic;
    using STOR.Entities;
    using PHARM.Entities;
    using SELSARIA.Entities;
    using System.Drawing;
    using System.Windows.Forms;
    using VCLib.SDProcessing;
    using VCLib.SDProcessing.Types;
    using Action = System.Action;
    using VCLib.Entities;
    using VCLib.WinForms.Controls.NetGrid;
    using VCLib.WinForms.Controls;
    using POST = AKUZ.Entities.POST;

    /// <summary>
    ///  Класс пользовательского интерфейса
    /// </summary>
    public class DynamicObservationPoliclinicPattern : MainPattern
    {
        #region Атрибуты
        /// <summary>
        /// Текущий пост
        /// </summary>
        private POST CurrentPost
        {
            get
            {
                // The cast throws if the attribute holds another type.
                return (POST)GetArmAttribute("CurrentPost");
            }
        }

        /// <summary>
        /// Текущая дата
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                return (DateTime)GetArmAttribute("CurrentDate");
            }
        }

        /// <summary>
        /// Статус текущего лечащего врача 
        /// </summary>
        private bool IsTreatingDoctor
        {
            get
            {
                // Unboxing to bool throws when the attribute is missing or null.
                return (bool)GetArmAttribute("IsTreatingDoctor");
            }
        }

        /// <summary>
        /// Текущая дата
        /// </summary>
        private DateTime CurrentDateTime
        {
            get
            {
                return (DateTime)GetArmAttribute("CurrentDateTime");
            }
        }

        /// <summary>
        /// Текущее отделение
        /// </summary>
        private DIVISION CurrentDivision
        {
            get
            {
                return (DIVISION)GetArmAttribute("CurrentDivision");
            }
        }
        /// <summary>
        /// Текущая операционная
        /// </summary>
        private OPERATION_ROOM CurrentOperationRoom
        {
            get
            {
                return (OPERATION_ROOM)GetArmAttribute("CurrentOperationRoom");
            }
        }
        #endregion

        #region Конструкторы
        /// <summary>
        /// Конструктор пользовтеьского интерфейса для диспансеризовавнных
        /// </summary>
        public DynamicObservationPoliclinicPattern()
        {
            InitializeComponent();
            // This pattern works with the single entity name DISPANSERISATION_INIT.
            this.Entities = new List<string>() { "DISPANSERISATION_INIT", };
            // A height of zero hides the filter chips, though they still feed GetLexems when the
            // query is built.
            customFiltersControl1.Height = 0;
            // The grid is created here, in code, rather than by the designer. Its rows come from
            // DynamicObservationView.
            NetGrid = new iGrid { Name = "PatientsInDivisionPatternView" };
            NetGrid.DoubleClick += new EventHandler(DynamicObservationListView_DoubleClick);
            // A single cell click already selects a record and fills the info panel.
            NetGrid.CellClick += new iGCellClickEventHandler(DynamicObservationListView_SelectedIndexChanged);
            // Called after both handlers are attached, so the shared grid events are wired onto a
            // grid that is already complete.
            ArmExtension.SetNetGridEvents(this);
        }

        #endregion

        /// <summary>
        ///  Словарь для проверки наличия пациента на приеме
        /// </summary>
        Dictionary<Guid, bool> patientToday = new Dictionary<Guid, bool>();
  
        #region Методы
        /// <summary>
        /// Предварительная загрузка данных
        /// </summary>
        public override void GetData()
        {
            // The list is filled before base.GetData runs.
            SetDynamicObservationListView();
            base.GetData();
        }

        /// <summary>
        /// Метод обновления данных
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            // With the default arguments, this reloads data and shows the loading circle.
            RefreshPattern();
        }

        /// <summary>
        /// Загрузка паттерна
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The first draw skips both the data load and the loading circle. Preset filter chips
            // are set after that.
            RefreshPattern(false, false);
            customFiltersControl1.SetChipset(PresetFilters);
        }

        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            // When the list view sits in no container, the search boxes are bound to the grid
            // instead.
            if (DynamicObservationListView.Parent == null)
            {
                searchControl1.SetSearchTypesCollection(NetGrid);
            }
            else
            {
                searchControl1.SetSearchTypesCollection(DynamicObservationListView);
            }
        }

        /// <summary>
        /// Установить доступность кнопок в верхнем меню
        /// </summary>
        public override void SetActionEnable()
        {
            base.SetActionEnable();

            // Only top-level items are scanned here; IncludeItems are not visited.
            foreach (KeyValuePair<int, UpperMenuActions.ActionGroup> group in UpperMenu.Groups)
            {
                foreach (UpperMenuActions.ActionItem actionItem in group.Value.Items)
                {
                    if (actionItem.Type == typeof(RegistryPoliclinicAction))
                        actionItem.Enabled = true;
                }
            }
        }

        public override void StartUpdate()
        {
            base.StartUpdate();

            // The key joins the control names, the post's resource ID and the current date. A
            // different post or day therefore registers a separate update entry. The same key is
            // later passed to View and Updater.UpdateControl.
            UpdateKey = this.Name + "/" + DynamicObservationListView.Name + "/"
                        + CurrentPost.ResourceID.Value.ToString() + "/"
                        + CurrentDate.ToString();
            // Registers SetDynamicObservationListView as the refill callback for this key.
            OnlineUpdateManager.Current.Add(UpdateKey, SetDynamicObservationListView, true);
        }

        /// <summary>
        /// Заполнение списка диспансерных наблюдений
        /// </summary>
        private void SetDynamicObservationListView()
        {
            // A call from a non-UI thread is sent to the UI thread through the blocking Invoke,
            // and the thread that made it then returns. The second pass finds InvokeRequired false
            // and does the work.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    SetDynamicObservationListView();
                }));
                return;
            }
            OnlineUpdateManager.Current.View(UpdateKey, true);
            // Grid preferences are applied before the rows are built, and saved settings are
            // restored afterwards by RestoreSettings.
            ArmExtension.SetPreferenceNetGrid(this, DynamicObservationListView);

            DynamicObservationView(DynamicObservationListView);
            // Moves the rows added by AddRowNetGrid into the grid. If DynamicObservationView
            // returned early, no rows were added.
            NetGrid.FillWithDataTable();

            ArmExtension.RestoreSettings(this);
            // Assigning a space first turns the next assignment into a change even when the box
            // text is the same, so the search is run again over the new rows.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
            DynamicObservationListView.Refresh();
        }

        /// <summary>
        /// Обзор диспансеризации
        /// </summary>
        private void DynamicObservationView(ScallableListView ListView, bool needRefresh = true)
        {
     
            // Every caller here uses the default true. With false, no query runs and nothing is
            // added.
            if (needRefresh)
            {
                Query dispanserisationInitQuery = new Query("AKUZ.DISPANSERISATION_INIT");

                Criteria conditionMain = new Criteria(ConditionType.And);
 
                // Root OR: the observation has no end record, or its end record was posted within
                // the current day.
                Criteria conditionMainRoot = new Criteria(ConditionType.Or);

                Criterion criterionNull = new Criterion(new Path(DISPANSERISATION_INIT.silDispanserisationEnd),
                                                        new ConstOperand(null));

                Criteria conditionNextVisit = new Criteria(ConditionType.And);

                
                // The day window is [CurrentDate, CurrentDate + 1 day) on the end record's posting
                // date. If CurrentDate is day D at midnight, an end posted on D at 23:59 is
                // included and one posted on D+1 at 00:00 is not. Here CurrentDate is used without
                // .Date.
                Criterion criteriaPostingDate = new Criterion(new Path(new ILexem[] { DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate }), new ConstOperand(this.CurrentDate), CriterionOperator.GreaterOrEqual);
                Criterion criteriaPostingEndDate = new Criterion(new Path(new ILexem[] { DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate }), new ConstOperand(this.CurrentDate.AddDays(1)), CriterionOperator.Less);
                conditionNextVisit.Add(criteriaPostingDate);
                conditionNextVisit.Add(criteriaPostingEndDate);
                conditionMainRoot.Add(criterionNull);
                conditionMainRoot.Add(conditionNextVisit);
                 
                // Switch on means only records of the current post are queried. Switch off widens
                // the query to every post with the same SpecialityID.
                if (switchControl1.IsActivated)
                {
                    // Post scope: only records whose post is the current post.
                    Criterion criterionPost = new Criterion(new Path(MEDICAL_RECORD.sipPost), new BaseObjectOperand(CurrentPost));
                    conditionMain.Add(conditionMainRoot);
                    conditionMain.Add(criterionPost);
                }
                else
                {
                    // Speciality scope: records of any post whose speciality ID equals the current
                    // post's. The current post must therefore have a speciality.
                    Criterion criterionPost = new Criterion(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID }), new ConstOperand(CurrentPost.Speciality.SpecialityID.Value));
                    conditionMain.Add(conditionMainRoot);
                    conditionMain.Add(criterionPost);
                }
              

                Criteria conditionFilter = new Criteria(ConditionType.Or);
                // Lexems from the filter chips for ENTRY_AMBULANCE. A null list adds no filter
                // condition, so the query runs without one.
                List<string> typeLexemFilters = this.customFiltersControl1.GetLexems("ENTRY_AMBULANCE");

                if (typeLexemFilters != null)
                {

                    // Non-empty list: the parsed lexems are ORed together, so a record passes if
                    // it matches any chip. The group is then ANDed onto the main condition.
                    if (typeLexemFilters.Count > 0)
                    {
                        foreach (string typeLexemFilter in typeLexemFilters)
                        {
                            conditionFilter.Add(LexemProcessor.ParseAny(typeLexemFilter));
                        }
                        conditionMain.Add(conditionFilter);
                    }
                    else
                    {
                        // An empty, non-null list ends the method before the query runs, so no
                        // rows are added.
                        return;
                    }
                }
                
                // Final condition: (no end OR ended today) AND the post or speciality scope AND,
                // when present, the filter group.
                dispanserisationInitQuery.Condition = conditionMain;
                
                // Each path the row builder reads is requested here, including nested card,
                // patient and phone paths.
                dispanserisationInitQuery.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost));
                dispanserisationInitQuery.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.siaDiagnosis));
                dispanserisationInitQuery.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
                dispanserisationInitQuery.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.siaNextVisitDate));
                dispanserisationInitQuery.ReturnAttributes.Add(new Path(new ILexem[] { DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate }));
                dispanserisationInitQuery.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber }));
                dispanserisationInitQuery.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO }));
                dispanserisationInitQuery.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber }));
                dispanserisationInitQuery.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.sichPhoneType }));



                // The switch is read again for every record, so it decides both the query scope
                // and the way each row is built.
                foreach (DISPANSERISATION_INIT dispanserisation in dispanserisationInitQuery.Run())
                {
                    // Switch off: each returned record becomes a row. No colour marking is
                    // applied.
                    if (!switchControl1.IsActivated)
                    {
                        ListViewItem itemView = new ListViewItem();
                        // Cell order matches the designer headers: name, card number, diagnosis,
                        // posting date, planned visit, phone.
                        itemView.Text = dispanserisation.AmbulanceCard.Patient.cFIO;
                        itemView.SubItems.Add(dispanserisation.AmbulanceCard.Number.Value);
                        itemView.SubItems.Add(dispanserisation.Diagnosis.Value);
                        // A missing posting date is shown as a blank placeholder. The switch-on
                        // branch does the same.
                        if (dispanserisation.PostingDate.IsNull)
                        {
                            itemView.SubItems.Add("   ");
                        }
                        else
                        {
                            itemView.SubItems.Add(((DateTime)dispanserisation.PostingDate.Value).ToString("dd.MM.yy"));
                        }
                        // The planned visit is read as a raw attribute; null shows the text "Не
                        // установлена".
                        object nextVisit = dispanserisation.GetAttribute(DISPANSERISATION_INIT.siaNextVisitDate);
                        if (nextVisit != null)
                        {
                            itemView.SubItems.Add(((DateTime)nextVisit).ToString("dd.MM.yy"));
                        }
                        else
                        {
                            itemView.SubItems.Add("Не установлена");
                        }
                        bool flag = true;
                        // Only the first phone whose type value equals 3 is shown. If none
                        // matches, an empty cell is added, so every row keeps six cells.
                        foreach (PHONE_NUMBER phon in dispanserisation.AmbulanceCard.Patient.PhoneNumbers)
                        {
                            if (phon.PhoneType.Value == 3)
                            {
                                itemView.SubItems.Add(phon.Number.Value);
                                flag = false;
                                break;

                            }
                        }
                        if (flag == true)
                        {
                            itemView.SubItems.Add("");

                        }
                        // The entity is kept on the row. The click handlers read the selection
                        // back through GetSelectedObject.
                        itemView.Tag = dispanserisation;

                        this.NetGrid.AddRowNetGrid(itemView);
                    }
                    else
                    {
                        // In switch-on mode only rows whose post equals the current post are
                        // shown.
                        if (BaseObject.Equals(((MEDICAL_RECORD)dispanserisation).Post, this.CurrentPost))
                        {
                            // Builds the same six cells as the switch-off branch, adding colour
                            // marking.
                            ListViewItem itemView = new ListViewItem();
                            itemView.Text = dispanserisation.AmbulanceCard.Patient.cFIO;
                            itemView.SubItems.Add(dispanserisation.AmbulanceCard.Number.Value);
                            itemView.SubItems.Add(dispanserisation.Diagnosis.Value);
                            itemView.SubItems.Add(dispanserisation.PostingDate.IsNull ? "   " : ((DateTime)dispanserisation.PostingDate.Value).ToString("dd.MM.yy"));
                            object nextVisit = dispanserisation.GetAttribute(DISPANSERISATION_INIT.siaNextVisitDate);
                            if (nextVisit != null)
                            {
                                itemView.SubItems.Add(((DateTime)nextVisit).ToString("dd.MM.yy"));
                                // The visit date is compared with CurrentDate exactly as stored,
                                // so a match needs CurrentDate to be midnight of that same day.
                                if (((DateTime)nextVisit).Date == this.CurrentDate)
                                {
                                    itemView.ForeColor = Color.Orange;
                                }
                            }
                            else
                            {
                                itemView.SubItems.Add("Не установлена");
                            }

                            // This runs after the orange check, so blue for an existing end record
                            // overrides orange.
                            if (dispanserisation.DispanserisationEnd != null)
                            {
                                itemView.ForeColor = Color.Blue; 
                            }

                            bool flag = true;
                            foreach (PHONE_NUMBER phon in dispanserisation.AmbulanceCard.Patient.PhoneNumbers)
                            {
                                if (phon.PhoneType.Value == 3)
                                {
                                    itemView.SubItems.Add(phon.Number.Value);
                                    flag = false;
                                    break;

                                }
                            }
                            if (flag == true)
                            {
                                itemView.SubItems.Add("");

                            }
                            itemView.Tag = dispanserisation;

                            this.NetGrid.AddRowNetGrid(itemView);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Обработчик выбора элемента в списке диспансерных наблюдений
        /// </summary>
        /// <param name="sender">Отправитель</param>
        /// <param name="e">Аргументы</param>
        private void DynamicObservationListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Anything that is not a BaseObject, or no selection, leaves SelectedObject null.
            SelectedObject = NetGrid.GetSelectedObject() as BaseObject;

            // The info panel is updated only for observation records; other selections leave it as
            // it was.
            if (SelectedObject is DISPANSERISATION_INIT)
            {
                this.ARMMainForm.SetInfoPanel(SelectedObject);
            }
            // Redraws the pattern without reloading data, so the menu and search follow the new
            // selection.
            RefreshPattern(false);
        }
        #endregion

        /// <summary>
        /// Обработчик двойного щелчка мыши по элементу в списке диспансерных наблюдений
        /// </summary>
        /// <param name="sender">Отправитель</param>
        /// <param name="e">Аргументы</param>
        private void DynamicObservationListView_DoubleClick(object sender, EventArgs e)
        {
            SelectedObject = NetGrid.GetSelectedObject() as BaseObject;
            DISPANSERISATION_INIT dispanserisation = SelectedObject as DISPANSERISATION_INIT;
            if (dispanserisation != null)
            {
                // Edits are made on a copy. If the editor returns nothing, the row's object stays
                // as it was and nothing is saved.
                DISPANSERISATION_INIT dispanserisationClone = (DISPANSERISATION_INIT)dispanserisation.Clone();
                // The editor is opened on the clone, not on the displayed object.
                VCLib.Common.Process openProcess = OpenFormProcess.Create(dispanserisationClone, true, Context, this, null);

                // The editor receives the current post as its Post parameter.
                openProcess.SetParameterValue("Post", CurrentPost);

                // Online updates are paused while the modal editor is open, so a background refill
                // cannot rebuild the list under it. They are started again after the editor
                // closes, whether or not a result came back.
                OnlineUpdateManager.Current.Stop();
                dispanserisationClone = openProcess.Run()[openProcess] as DISPANSERISATION_INIT;
                if (dispanserisationClone != null)
                {
                    // The editor's values overwrite the displayed object, which is then saved in
                    // merge mode. After that, the list is reloaded and other views with the same
                    // key are notified.
                    dispanserisation.MergeFrom(dispanserisationClone, MergeOverwriteMode.Overwrite, null);
                    ArmExtension.ArmSave(dispanserisation, ArmExtension.ArmSaveMode.Merge);
                    RefreshPattern();
                    Updater.UpdateControl(UpdateKey);
                }
                OnlineUpdateManager.Current.Start();
            }
        }

            protected override void Dispose(bool disposing)
            {
                if (disposing && components != null)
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
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DynamicObservationPoliclinicPattern));
                this.switchControl1 = new VCLib.WinForms.Controls.SwitchControl();
                this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
                this.customFiltersControl1 = new AKUZ.Client.CustomFiltersControl();
                this.panel1 = new System.Windows.Forms.Panel();
                this.dbcLabel1 = new PriteTra.UI.DbcLabel();
                this.DynamicObservationListView = new VCLib.WinForms.Controls.ScallableListView();
                this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
                this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
                this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
                this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
                this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
                this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
                this.panel1.SuspendLayout();
                this.SuspendLayout();
                // 
                // switchControl1
                // 
                this.switchControl1.ActivatedColor = System.Drawing.Color.DeepSkyBlue;
                this.switchControl1.ActivatedImage = ((System.Drawing.Bitmap)(resources.GetObject("switchControl1.ActivatedImage")));
                this.switchControl1.ActivatedText = "On";
                this.switchControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.switchControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.switchControl1.BackColor = System.Drawing.Color.DarkGray;
                this.switchControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.switchControl1.ButtonStyle = VCLib.WinForms.Controls.SwitchControl.ButtonStyles.Button1;
                this.switchControl1.DeactivatedColor = System.Drawing.Color.DimGray;
                this.switchControl1.DeactivatedImage = ((System.Drawing.Bitmap)(resources.GetObject("switchControl1.DeactivatedImage")));
                this.switchControl1.DeactivatedText = "Off";
                this.switchControl1.IsActivated = false;
                this.switchControl1.Location = new System.Drawing.Point(767, 360);
                this.switchControl1.MouseDownBackColor = System.Drawing.Color.CadetBlue;
                this.switchControl1.MouseOverBackColor = System.Drawing.Color.LightSeaGreen;
                this.switchControl1.Name = "switchControl1";
                this.switchControl1.Size = new System.Drawing.Size(80, 25);
                this.switchControl1.TabIndex = 2;
                // 
                // searchControl1
                // 
                this.searchControl1.BackColor = System.Drawing.Color.Transparent;
                this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
                this.searchControl1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
                this.searchControl1.Location = new System.Drawing.Point(0, 40);
                this.searchControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
                this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
                this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
                this.searchControl1.Name = "searchControl1";
                this.searchControl1.Size = new System.Drawing.Size(850, 27);
                this.searchControl1.TabIndex = 11;
                // 
                // customFiltersControl1
                // 
                this.customFiltersControl1.AutoScroll = true;
                this.customFiltersControl1.Dock = System.Windows.Forms.DockStyle.Top;
                this.customFiltersControl1.Location = new System.Drawing.Point(0, 0);
                this.customFiltersControl1.Name = "customFiltersControl1";
                this.customFiltersControl1.Size = new System.Drawing.Size(850, 40);
                this.customFiltersControl1.TabIndex = 10;
                // 
                // panel1
                // 
                this.panel1.BackColor = System.Drawing.Color.Transparent;
                this.panel1.Controls.Add(this.DynamicObservationListView);
                this.panel1.Controls.Add(this.dbcLabel1);
                this.panel1.Controls.Add(this.switchControl1);
                this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.panel1.Location = new System.Drawing.Point(0, 67);
                this.panel1.Name = "panel1";
                this.panel1.Size = new System.Drawing.Size(850, 388);
                this.panel1.TabIndex = 12;
                // 
                // dbcLabel1
                // 
                this.dbcLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.dbcLabel1.AutoSize = true;
                this.dbcLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
                this.dbcLabel1.Location = new System.Drawing.Point(635, 365);
                this.dbcLabel1.Name = "dbcLabel1";
                this.dbcLabel1.Size = new System.Drawing.Size(125, 15);
                this.dbcLabel1.TabIndex = 3;
                this.dbcLabel1.Text = "Только мои осмотры";
                // 
                // DynamicObservationListView
                // 
                this.DynamicObservationListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
                this.DynamicObservationListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.DynamicObservationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20});
                this.DynamicObservationListView.EditorMode = false;
                this.DynamicObservationListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
                this.DynamicObservationListView.FullRowSelect = true;
                this.DynamicObservationListView.GridLines = true;
                this.DynamicObservationListView.GroupItemByColor = false;
                this.DynamicObservationListView.HideSelection = false;
                this.DynamicObservationListView.Location = new System.Drawing.Point(0, 0);
                this.DynamicObservationListView.MultiSelect = false;
                this.DynamicObservationListView.Name = "DynamicObservationListView";
                this.DynamicObservationListView.OwnerDraw = true;
                this.DynamicObservationListView.ShowItemToolTips = true;
                this.DynamicObservationListView.Size = new System.Drawing.Size(850, 354);
                this.DynamicObservationListView.TabIndex = 4;
                this.DynamicObservationListView.UseCompatibleStateImageBehavior = false;
                this.DynamicObservationListView.View = System.Windows.Forms.View.Details;
                // 
                // columnHeader15
                // 
                this.columnHeader15.Text = "ФИО";
                this.columnHeader15.Width = 160;
                // 
                // columnHeader16
                // 
                this.columnHeader16.Text = "АК";
                this.columnHeader16.Width = 50;
                // 
                // columnHeader17
                // 
                this.columnHeader17.Text = "Диагноз";
                this.columnHeader17.Width = 160;
                // 
                // columnHeader18
                // 
                this.columnHeader18.Text = "Дата постановки на Д-учет";
                this.columnHeader18.Width = 145;
                // 
                // columnHeader19
                // 
                this.columnHeader19.Text = "Дата запланированной явки";
                this.columnHeader19.Width = 160;
                // 
                // columnHeader20
                // 
                this.columnHeader20.Text = "Телефон";
                this.columnHeader20.Width = 100;
                // 
                // DynamicObservationPoliclinicPattern
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.panel1);
                this.Controls.Add(this.searchControl1);
                this.Controls.Add(this.customFiltersControl1);
                this.Name = "DynamicObservationPoliclinicPattern";
                this.Size = new System.Drawing.Size(850, 455);
                this.panel1.ResumeLayout(false);
                this.panel1.PerformLayout();
                this.ResumeLayout(false);
            }

        #endregion

        /// <summary>
        /// Not assigned anywhere in this class, so Dispose disposes only through the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Off by default. It selects post scope or speciality scope in the query, and also the
        /// colour-marking row branch.
        /// </summary>
        private VCLib.WinForms.Controls.SwitchControl switchControl1;
        private VCLib.WinForms.Controls.SearchControl searchControl1;
        /// <summary>
        /// Source of the preset chips and of the ENTRY_AMBULANCE filter lexems.
        /// </summary>
        private AKUZ.Client.CustomFiltersControl customFiltersControl1;
        private System.Windows.Forms.Panel panel1;
        private PriteTra.UI.DbcLabel dbcLabel1;
        /// <summary>
        /// Its Name is part of UpdateKey. Its six column headers set the cell order of each row.
        /// </summary>
        private VCLib.WinForms.Controls.ScallableListView DynamicObservationListView;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
    }
}
