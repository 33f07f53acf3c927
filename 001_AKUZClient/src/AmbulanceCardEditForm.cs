/*
 * Extends the ambulance card search form into an editor for one card and the cases (events) linked
 * to it. New cases come from the "Новый случай" context commands, the Insert key or AddNewEvent,
 * and all of them end in EventsListViewAdd. That method checks module and permission gates, looks
 * for open cases of the same type on the card, confirms with the user, validates the card (saving
 * it if new), then creates the case and opens its form. Existing cases are opened by double-click
 * or Enter and deleted with Delete. A right click builds a menu of the case's inspections and
 * visits. CurrentEvent is shared state that AddNewEvent sets only while it runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Controls;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using System.ComponentModel;

using AKUZ.Entities;
using PriteTra.Processes.Client;

using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public partial class AmbulanceCardEditForm : FindAmbulanceCardForm2
    {
        /// <summary>
        /// Case kind used to resolve the entity type of a new case; AddNewEvent sets it and resets
        /// it in a finally block, so the Insert key handler normally sees DefaultEventType.
        /// </summary>
        private Event CurrentEvent      = Event.DefaultEventType;
        /// <summary>
        /// Form context passed to OpenFormProcess when case forms are opened; it stays null when
        /// the parameterless constructor is used.
        /// </summary>
        private String eventFormContext = null;

        /// <summary>
        /// Menu captions looked up by eventNames[(int)eve] in addEventCommand, so each string's
        /// position must match the integer value of the Event it labels.
        /// </summary>
        private String[] eventNames = {
		"Обращение призывника", "Медицинский осмотр",
		"Травматологический случай", "Осмотр беременной",
		"Случай флюорографии", "Маммографическое исследование",
		"Случай госпитализации", "Неотложная мед. помощь",
		"Амбулаторный случай (Ins)",
		"Случай психиатрического профиля",
		"Случай вакцинации"
        };
        /// <summary>
        /// Right-click menu, rebuilt on every right click; the previous instance is disposed first.
        /// </summary>
        private ContextMenuStrip evmenu = null;
        /// <summary>
        /// Cache for the ContextCommands getter, filled on its first qualifying call.
        /// </summary>
        private CommandCollection contextCommands;

        public AmbulanceCardEditForm() : base()
        {
            this.InitializeComponent();

            // The patient archive button only works with the doctor module, so it is hidden when
            // that module is not loaded.
            if (!DoctorClientModule.IsLoaded()) ArxivButton.Visible = false;
        }

        public AmbulanceCardEditForm(String newCardFormContext, String eventFormContext) : base (newCardFormContext)
        {
            // Stored for EventsListViewAdd and GetContextByEvent, which open case forms in this
            // context.
            this.eventFormContext = eventFormContext;

            this.InitializeComponent();
            
            if (!DoctorClientModule.IsLoaded()) ArxivButton.Visible = false;
        }

        public AmbulanceCardEditForm(String newCardFormContext, String eventFormContext, String SearchTxt)
            : base(newCardFormContext, SearchTxt)
        {
            this.eventFormContext = eventFormContext;

            this.InitializeComponent();

            if (!DoctorClientModule.IsLoaded()) ArxivButton.Visible = false;
        }

        public override void RefreshData()
        {
            base.RefreshData();
            // button1_Click opens the card in newCardFormContext, so editing is enabled only when
            // that context exists and the group box is enabled.
            this.button1.Enabled = this.groupBox1.Enabled && this.newCardFormContext != null;
        }

        /// <summary>
        /// Central path for opening a new case of the entity type newEventType on the current Card;
        /// every early return leaves the list unchanged.
        /// </summary>
        private void EventsListViewAdd(String newEventType)
        {
            // While the paid services module is loaded, opening cases from this form is refused
            // outright.
            if (PaidServicesClientModule.IsLoaded())
            {
                MessageBox.Show("Запрещено открытие случая обращения с данной формы", "Внимание", 
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Mental-profile cases need their module, and vaccination cases need the vaccination
            // permission flag.
            if ((newEventType.Equals("AKUZ.MENTAL_INSPECTION_EVENT")) &&(!MentalDiseasesClientModule.IsLoaded))
            {
                MessageBox.Show("Не подключен модуль для работы с регистром людей с психическими заболеваниями!", "Внимание",
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if ((newEventType.Equals("AKUZ.VACCINATION_EVENT")) && (!VaccinationClientModule.VaccinationExaminationEnabled))
            {
                MessageBox.Show("Отсутствует разрешение вносить случаи вакцинации!", "Внимание",
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Finds cases of the same type on this card whose close date matches an argument-less
            // ConstOperand; the warnings below treat any hit as an already open case.
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(EVENT_BASE.sipAmbulanceCard, new BaseObjectOperand(Card)));
            criteria.Add(new Criterion(EVENT_BASE.siaCloseDate, new ConstOperand()));
            Query query = new Query(newEventType, criteria);
            QueryResult existingEvents = query.Run();
            if (existingEvents.Count > 0)
            {
                // If the facility's default case type is the consultation event, a second open
                // case is blocked; otherwise the user may go on, with No as the default button.
                if (AKUZ.Entities.LocalConfiguration.LpuSettings.DefaultEventType.Value == BaseObject.GetObjectDescription("AKUZ.CONSULTATION_EVENT").Index)
                {
                    MessageBox.Show("У данного пациента уже есть открытое обращение!", "Внимание",
			                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                else if (DialogResult.No == MessageBox.Show("У данного пациента уже есть открытое обращение!\n\r" +
                                                            "Вы действительно хотите открыть новый случай?", "Открытие нового случая",
                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                    return;
            }
				
            // IsValid may ask to save a new card and returns false if the user declines, which
            // cancels the new case.
            if (IsValid()){
                var newEvent = (AMBULANCE_EVENT)BaseObject.GetInstance(newEventType, true);
                if(newEvent is EXAMINATION_BASE){
                    var examination = newEvent as EXAMINATION_BASE;
                    // For examinations the card is fetched again with its state's responsible
                    // post, so the examination gets that post as seen in its own apartment.
                    Card.FetchAttributes = new PathsCollection{
                        new Path(AMBULANCE_CARD.sipState,
                        STATE.sipResponsiblePost)
                    };
                    Card.Fetch(false);
                    if(this.Card.State != null && this.Card.State.ResponsiblePost != null)
                        examination.Post = Card.State.ResponsiblePost.GetTheSame<POST>(examination.Apartment);
                }
                PathsCollection  patientFetchPaths = new PathsCollection();
                // Copies the patient paths from the form's required attributes, so the card bound
                // to the new case carries the patient data its form needs.
                patientFetchPaths.GetCollection(AMBULANCE_CARD.sipPatient).Add(this.GetRequiredAttributes().GetCollection(AMBULANCE_CARD.sipPatient));

                newEvent.AmbulanceCard = Card.GetTheSame<AMBULANCE_CARD>(patientFetchPaths, newEvent.Apartment);
                var result = OpenFormProcess.Create(newEvent, true, eventFormContext).Run();
                // A default result from the case form marks the form dirty; the list is then
                // reloaded, the flag cleared and the new case selected.
                if (result["UIProcessParameters.DefaultResult"] != null) SetDirty();
                DoRefresh(); _IsDirty = false;
                EventsListView.SelectedObject = newEvent;
			}	
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // A clone is edited, so cancelling (null result) leaves Card untouched; only a
            // returned card replaces it and triggers a reload.
            AMBULANCE_CARD card = OpenFormProcess.OpenModal(Card.Clone(), newCardFormContext) as AMBULANCE_CARD;
            if (card != null){
                this.Card = card;
                this.DoRefresh(); 
            }
                
        }

        private void AddNewEvent(Event e)
        {
            try
            {
                this.CurrentEvent = e;
                if (Card != null){
                    // The entity type comes from the requested kind plus the name of the
                    // facility's default case type.
                    String newEventType = AKUZDataForm.GetEventType(this.CurrentEvent, BaseObject.GetObjectDescription(LocalConfiguration.LpuSettings.DefaultEventType.Value ).Name);
                    EventsListViewAdd(newEventType);
                }
            }
            finally
            {
                // Reset even when opening fails, so later Insert presses fall back to the default
                // kind.
                this.CurrentEvent = Event.DefaultEventType;
            }
        }

        public override bool IsValid()
        {
            // An unsaved card must be saved before anything is attached to it: No returns false,
            // and Yes saves and then runs base validation.
            if (Card != null && Card.IsNew)
            {
                if (MessageBox.Show("Сохранить амбулаторную карту?", "Внимание",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
                this.Save();
            }
            return base.IsValid();
        }

        private void EventsListView_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click with no selected case does nothing; otherwise the case is queried
                // again with every attribute the menu text needs.
                BaseObject event_SelectedObject = EventsListView.SelectedObject;
                BaseObject selected = event_SelectedObject == null ? null : event_SelectedObject.GetTheSame();
                if (selected != null)
                {
                    // Return attributes cover inspection number, visit date, worker name and MKB
                    // code, plus date and worker of each nested inspection result.
                    Query query = new Query("AKUZ.AMBULANCE_EVENT", new Criterion(new Path(EVENT_BASE.siaEventID), new BaseObjectOperand(selected)));
                    query.ReturnAttributes = new PathsCollection(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.siaNumber));
                    query.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.siaVisitDate));
                    query.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipPost, POST.sipWorker, WORKER.siaFIO));
                    query.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode));
                    query.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.siaVisitDate));
                    query.ReturnAttributes.Add(new Path(AMBULANCE_EVENT.sicDoctorInspections, DOCTOR_INSPECTION.sicDoctorInspectionRes, VISIT.sipPost, POST.sipWorker, WORKER.siaFIO));


                    // Reads with ReadUncommitted isolation, so data not yet committed can appear
                    // in the menu.
                    query.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
                    
                    QueryResult visits = query.Run();
                    if (this.evmenu != null) this.evmenu.Dispose();
                    this.evmenu = new ContextMenuStrip();
                    // The disabled header and the separator make two fixed items; the check at the
                    // end relies on this count.
                    this.evmenu.Items.Add(new ToolStripMenuItem("Талоны: "  ) { Enabled = false });
                    this.evmenu.Items.Add("-");

                    foreach(AMBULANCE_EVENT amb_ev in visits){
                        // Inspections are sorted by visit date, and so are the nested results
                        // under each one; results are indented by two spaces.
                        amb_ev.DoctorInspections.Sort(VISIT.siaVisitDate);
                        foreach (AKUZ.Entities.DOCTOR_INSPECTION ins in amb_ev.DoctorInspections) {
                            // Caption reads "date; worker name; № number; MKB code"; Tag holds the
                            // object that Menu_onclick opens.
                            ToolStripMenuItem mitem = new ToolStripMenuItem(
                                String.Format("{0}; {1}; № {2}; {3}",
                                              ins.VisitDate.ToShortDateString(),
                                              ins.Post.Worker.FIO.Value,
                                              ins.Number.Value,
                                              ((AKUZ.Entities.DOCTOR_INSPECTION)ins).GetAttributeAsString(new Path(AKUZ.Entities.DOCTOR_INSPECTION.sipOutcomeRecord, AKUZ.Entities.OUTCOME_OF_INSPECTION.siaMKBCode)))
                            ) { Tag = ins.GetTheSame() };
                            mitem.Click += new EventHandler(this.Menu_onclick);
                            this.evmenu.Items.Add(mitem);
                            ins.DoctorInspectionRes.Sort(VISIT.siaVisitDate);
                            foreach (AKUZ.Entities.DOCTOR_VISIT dvisit in ins.DoctorInspectionRes) {
                                mitem = new ToolStripMenuItem(
                                    String.Format("  {0}; {1}", dvisit.VisitDate.ToShortDateString(), dvisit.Post.Worker.FIO.Value)
                                ) { Tag = dvisit.GetTheSame() };
                                mitem.Click += new EventHandler(this.Menu_onclick);
                                this.evmenu.Items.Add(mitem);
                            }
                        }
                    }
                    // Exactly two items means no inspection was found, so the menu shows a single
                    // disabled message instead.
                    if (this.evmenu.Items.Count == 2) {
                        this.evmenu.Items.Clear();
                        this.evmenu.Items.Add(new ToolStripMenuItem("Отсутствуют посещения для данного случая") { Enabled = false});
                    }
                    this.evmenu.Show(EventsListView, new System.Drawing.Point(e.X, e.Y));
                }
            }
        }
        private void Menu_onclick(object sender, EventArgs e)
        {
            try {
                var b = ((sender as ToolStripMenuItem).Tag as BaseObject);
                // Opens the clicked inspection or visit modally in the "operator" context and
                // reloads only if the form returned something; exceptions go to ExceptionHandler.
                if (OpenFormProcess.OpenModal(b, "operator") != null)
                    this.DoRefresh();
            }catch(Exception ex){
                ExceptionHandler.Catch(ex);
            }
        }

        private void OpenCardButton_Click(object sender, EventArgs e)
        {
            // Same clone-and-replace flow as button1_Click, but in the "doctor" context.
            AMBULANCE_CARD card = OpenFormProcess.OpenModal(Card.Clone(), "doctor") as AMBULANCE_CARD;
            if (card != null){
                this.Card = card;
                this.DoRefresh();
            }
        }

        public override CommandCollection ContextCommands
        {
            get
            {
                // Built only once and never in the "hearing" context; every other call just
                // refreshes the facility command selection and returns the field as it stands.
                if (contextCommands == null & newCardFormContext !="hearing")
                {
                    CommandCollection allContextCommands = new CommandCollection();
                    CommandCollection events = allContextCommands.GetCollection(@"Новый случай");

                    // The medical certificate print context offers only the default and Emergency
                    // kinds; other contexts get the full list.
                    if (this.newCardFormContext != "MedicalCertificatePrintCtx") {
                        addEventCommand(Event.DefaultEventType, events);
                        addEventCommand(Event.Conscript, events);
                        addEventCommand(Event.Examination, events);
                        addEventCommand(Event.Traumatology, events);
                        addEventCommand(Event.Motherhood, events);
                        addEventCommand(Event.EmergencyCall, events);
                        addEventCommand(Event.MentalInspection, events);
                        addEventCommand(Event.VaccinationEvent, events);
                    }else{
                        addEventCommand(Event.DefaultEventType, events);
                        addEventCommand(Event.Emergency, events);
                    }

                    // Base-form commands follow the case commands in the collection.
                    allContextCommands.AddRange(base.ContextCommands);

                    contextCommands = allContextCommands;
                }
                else
                    RefreshLpuCommandsSelection();
                return contextCommands;
            }
        }

        private void addEventCommand(Event eve, CommandCollection events)
        {
            // The Event value is the process object; ExecCommand recognises case commands by it,
            // and SendOnServer is false.
            VCLib.Common.Process p = new VCLib.Common.Process(@"EventProcess", eve);
            p.SendOnServer = false;
            events.AddToAll(ProcessCommand.CreateForObject(eventNames[(int)eve], p), "AKUZ.Client", @"AKUZ.Client.Resources.add_event.ico", CommandDisplayStyle.ImageAndText);
        }

        public override object ExecCommand(Command command)
        {
            ProcessCommand pcommand = command as ProcessCommand;
            
            
            if (pcommand != null){
                // The validation context is swapped to the process name for the IsValid call
                // inside AddNewEvent and restored in finally even if that throws.
                ValidationContext tempContext = this.ValidationContext;
                this.ValidationContext = new ValidationContext{Context = pcommand.ProcessName};
                try {
				if(pcommand?.Process.Object is Event){
                    Event eve = (Event)pcommand?.Process.Object;
					AddNewEvent(eve);
				}
                } finally {
                    this.ValidationContext = tempContext;
                }
			}
            
            // Every command, including case commands, still goes on to the base handler.
            return base.ExecCommand(command);
        }

        private void ArxivButton_Click(object sender, EventArgs e)
        {
            if (Card != null)
            {
                // Opens the archive for the card's patient at the current post, with this form's
                // schema component.
                OpenFormProcess.Run(new PatientArxiveForm(AKUZ.Entities.LocalConfiguration.CurrentPost)
                { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this), Patient = this.Card.Patient }, true, true);
            }
        }

        private void EventsListView_DoubleClick(object sender, EventArgs e)
        {
            BaseObject event_SelectedObject = EventsListView.SelectedObject;
            AMBULANCE_EVENT ambEvent = (event_SelectedObject == null ? null : event_SelectedObject.GetTheSame()) as AMBULANCE_EVENT;
            if (ambEvent != null){
             
                    // Intoxication cases open in their own context; a non-null result marks the
                    // form dirty before the reload.
                    if (OpenFormProcess.Create(ambEvent, true, this.GetContextByEvent(ambEvent)).Run() != null)
                        SetDirty();
                
                DoRefresh(); _IsDirty = false;
                this.EventsListView.SelectedObject = ambEvent;
                if (this.EventsListView.SelectedIndices.Count > 0)
                {
                    // Scrolls so the reselected row sits mid-view. Example: height 400 and row
                    // height 20 give 18 rows; with index 50 of 100 items, min(50-9, 100-18)=41, so
                    // row 41 is on top. Index 3 gives -6, clamped to 0; index 95 gives min(86,
                    // 82)=82.
                    Int32 numRows  = this.EventsListView.ClientSize.Height / this.EventsListView.GetItemRect(0).Height - 2;
                    Int32 topIndex = Math.Max(0, Math.Min(this.EventsListView.SelectedIndices[0] - (numRows / 2), this.EventsListView.Items.Count - numRows));
                    this.EventsListView.TopItem = this.EventsListView.Items[topIndex];
                    this.EventsListView.FocusedItem = this.EventsListView.Items[this.EventsListView.SelectedIndices[0]];
                }
            }
        }

        private string GetContextByEvent(AMBULANCE_EVENT ae)
        {
            // Intoxication cases use "IntoxicationContext"; all other cases use eventFormContext.
            if (ae is INTOXICATION_EVENT)
            {
                return "IntoxicationContext";
            }
            return this.eventFormContext;
        }

        private void EventsListView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Delete asks for confirmation and then deletes a fresh copy of the selected case
                // through DeleteProcess.
                if (((DbcListView)sender).SelectedObject != null && DialogResult.Yes ==
                    MessageBox.Show(this,"Вы действительно хотите удалить обращение?", "Удаление",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    DeleteProcess.Run(((AKUZ.Entities.AMBULANCE_EVENT)((DbcListView)sender).SelectedObject).GetTheSame());
                    DoRefresh();
                }
            }
            else if (e.KeyCode == Keys.Insert)
            {
                // Insert opens a case of the CurrentEvent kind, normally DefaultEventType, and
                // only when a card is loaded.
                string newEventType = AKUZDataForm.GetEventType(this.CurrentEvent, BaseObject.GetObjectDescription(LocalConfiguration.LpuSettings.DefaultEventType.Value).Name);
                if (Card != null) this.EventsListViewAdd(newEventType);

            }else if (e.KeyCode == Keys.Return)
            {
                // Enter behaves like a double-click on the selected case.
                EventsListView_DoubleClick(sender, e);
            }
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button OpenCardButton;
        private System.Windows.Forms.Button ArxivButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds this form's three buttons and label, resizes the inherited group box and list, and
        /// attaches the list's key, mouse and double-click handlers; each SetChildIndex(…, 0) call
        /// moves its button to the front, so ArxivButton ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.label7 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.OpenCardButton = new System.Windows.Forms.Button();
            this.ArxivButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Size = new System.Drawing.Size(634, 262);
            // 
            // EventsListView
            // 
            ((PriteTra.UI.DbcListView)this.EventsListView).CanAddObjects = true;
            ((PriteTra.UI.DbcListView)this.EventsListView).CanDeleteObjects = true;
            ((PriteTra.UI.DbcListView)this.EventsListView).CanOpenObjects = true;
            ((PriteTra.UI.DbcListView)this.EventsListView).ForceReadOnly = false;
            this.EventsListView.Size = new System.Drawing.Size(628, 218);
            this.EventsListView.TabIndex = 3;
			this.EventsListView.TabStop = true;
            this.EventsListView.DoubleClick += new System.EventHandler(this.EventsListView_DoubleClick);
            this.EventsListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventsListView_KeyDown);
            this.EventsListView.MouseClick += new MouseEventHandler(this.EventsListView_MouseClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ArxivButton);
            this.panel2.Controls.Add(this.OpenCardButton);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.SetChildIndex(this.button1, 0);
            this.panel2.Controls.SetChildIndex(this.OpenCardButton, 0);
            this.panel2.Controls.SetChildIndex(this.ArxivButton, 0);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Enabled = false;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F, System.Drawing.FontStyle.Italic);
            this.label7.Location = new System.Drawing.Point(7, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(354, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Ins - открыть новый случай, F4 - случай призывника, F6 - медосмотр";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.button1.Location = new System.Drawing.Point(539, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(85, 21);
            this.button1.TabIndex = 2;
            this.button1.Text = "Исправить";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // OpenCardButton
            // 
            this.OpenCardButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OpenCardButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OpenCardButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.OpenCardButton.Location = new System.Drawing.Point(452, 0);
            this.OpenCardButton.Name = "OpenCardButton";
            this.OpenCardButton.Size = new System.Drawing.Size(84, 21);
            this.OpenCardButton.TabIndex = 1;
            this.OpenCardButton.Text = "Открыть АК";
            this.OpenCardButton.UseVisualStyleBackColor = true;
            this.OpenCardButton.Click += new System.EventHandler(this.OpenCardButton_Click);
            // 
            // ArxivButton
            // 
            this.ArxivButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ArxivButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ArxivButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ArxivButton.Location = new System.Drawing.Point(339, 0);
            this.ArxivButton.Name = "ArxivButton";
            this.ArxivButton.Size = new System.Drawing.Size(110, 21);
            this.ArxivButton.TabIndex = 1;
            this.ArxivButton.Text = "Архив пациента";
            this.ArxivButton.UseVisualStyleBackColor = true;
            this.ArxivButton.Click += new System.EventHandler(this.ArxivButton_Click);
            // 
            // AmbulanceCardEditForm
            // 
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "AmbulanceCardEditForm";
            this.Size = new System.Drawing.Size(640, 584);
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
