/*
 * Lists today's admission-department events that have a hospitalisation refusal record, for the
 * medical organisation of the current post. GetData calls GetHospitalisationPatients, which runs
 * the GetPatients query and adds one NetGrid row per EMERGENCY_EVENT, with the event kept on the
 * row. The selection handler copies the selected event into SelectedObject and the info panel, and
 * the double-click handler opens the event's form from SelectedObject. The list view and NetGrid
 * share both handlers. RefreshPattern points the search box at whichever of the two is on screen,
 * and SetActionEnable additionally enables the division archive action.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Management;
using VCLib.Common;
using VCLib.Entities;
using VCLib.NetPatterns.PatternsControls;
using VCLib.WinForms.Controls;
using VCLib.NetPatterns;
using AKUZ.Entities;
using GraphicObjects;
using AKUZ.Common;
using PriteTra.Common;
using PriteTra.Expression;
using AKUZ.Client.Processes;
using static AKUZ.Client.UpperMenuActions;
using AKUZ.Client;


namespace AKUZ.Client
{
    /// <summary>
    /// Pattern page for refused hospitalisations; it reads the current post, division and date from
    /// the ARM attributes.
    /// </summary>
    public class TakeOverHospitalisationPattern : MainPattern
    {
        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private IContainer components;

        private SearchControl searchControl1;
        /// <summary>
        /// Designer list view; RefreshPattern uses its Parent to decide whether the search box
        /// filters it or NetGrid.
        /// </summary>
        private VCLib.WinForms.Controls.ScallableListView scallableListView1;
        /// <summary>
        /// The designer adds the columns in the order 1, 2, 10, 3, 5, 6, 7, which matches the
        /// sub-items added per row: take-over number, room, doctor, appeal time, patient, refusal
        /// reason, refusal time.
        /// </summary>
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader7;

        public TakeOverHospitalisationPattern()
        {           
            InitializeComponent();

            // The grid is built in code rather than by the designer and reuses the list view's
            // selection and double-click handlers, so both views drive the same SelectedObject.
            NetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            NetGrid.Name = "TakeOverHospitalisationView";
            NetGrid.SelectionChanged += scallableListView1_SelectedIndexChanged;
            NetGrid.DoubleClick += scallableListView1_DoubleClick;
            ArmExtension.SetNetGridEvents(this);          
        }
        
        /// <summary>
        /// Получение пациентов с отказом от госпитализации
        /// </summary>
        private void GetHospitalisationPatients()
        {
            // Grid preferences are applied before any rows are added.
            ArmExtension.SetPreferenceNetGrid(this, scallableListView1);

            QueryResult patientTransportationPassCollection = GetPatients();
            foreach (EMERGENCY_EVENT item in patientTransportationPassCollection)
            {
                // Events without a room show "---" in the room column.
                string roomName = "---";
                if (item.Room != null)
                    roomName = item.Room.Name.Value;

                // Unlike Room, the take-over record, post worker and patient links below are read
                // without checks, so every returned event is expected to have them.
                ListViewItem listItem = new ListViewItem(item.TakeOverHospitalisation.TakeOverNumber.ToString());
                listItem.SubItems.Add(roomName);
                listItem.SubItems.Add(item.Post.Worker.FIO.Value);
                // Takes the day from EventDate and the time of day from DeliveryDate, so an event
                // dated day D and delivered at 14:30 shows as D in dd.MM.yyyy form followed by
                // 14:30.
                listItem.SubItems.Add(item.EventDate.Value.Date.Add(item.DeliveryDate.Value.TimeOfDay).ToString("dd.MM.yyyy HH:mm"));

                listItem.SubItems.Add(item.AmbulanceCard.Patient.cFIO);

                listItem.SubItems.Add(item.TakeOverHospitalisation.DenialHospitalisation.Name.Value);

                // The refusal moment is built the same way, with the day from DateOver and the
                // time from TimeOver.
                listItem.SubItems.Add(item.TakeOverHospitalisation.DateOver.Value.Date.Add(item.TakeOverHospitalisation.TimeOver.Value.TimeOfDay).ToString("dd.MM.yyyy HH:mm"));

                // The event object itself is kept on the row so the handlers can work with the
                // entity.
                listItem.Tag = item;
                NetGrid.AddRowNetGrid(listItem);
            }

            // The grid is filled once, after all rows are queued.
            NetGrid.FillWithDataTable();

            ArmExtension.RestoreSettings(this, null);

            // The placeholder makes the next assignment a real change, so the current search text
            // is applied to the new rows even when the box text has not changed.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }

        /// <summary>
        /// Выполнение запроса по получению пациентов с отказом от госпитализации в приемном покое
        /// </summary>
        private QueryResult GetPatients()
        {
            Query query = new Query("AKUZ.EMERGENCY_EVENT");

            // Расширим временую таблицу
            query.TempTableMode = true;

            Criteria lCriteria = new Criteria();
            // Filters on the take-over-hospitalisation link against a null operand; the third
            // argument is passed as true.
            lCriteria.Add(new Criterion(new Path(EMERGENCY_EVENT.silTakeOverHospitalisation), new ConstOperand((ConstOperand)null), true));
            // Добавим условие на текущую ЛПУ
            lCriteria.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu),
                            new BaseObjectOperand(((POST)GetArmAttribute("CurrentPost")).Division.Branch.LpuMain)));

            // Добавим условие на дату
            Criteria dateCriteria = new Criteria(ConditionType.And);
            // The two conditions form a half-open window [CurrentDate, CurrentDate + 1 day), so a
            // midnight CurrentDate selects exactly that calendar day.
            dateCriteria.Add(new Criterion(new Path(EVENT_BASE.siaEventDate), new ConstOperand(GetArmAttribute("CurrentDate")), CriterionOperator.GreaterOrEqual));
            dateCriteria.Add(new Criterion(new Path(EVENT_BASE.siaEventDate), new ConstOperand(((DateTime)GetArmAttribute("CurrentDate")).AddDays(1)), CriterionOperator.Less));

            // The date pair is nested as its own And group inside the main criteria.
            lCriteria.Add(dateCriteria);
            query.Condition = lCriteria;

            // Only part of these attributes (room, doctor, dates, patient cFIO, refusal reason,
            // number, date and time) is read when rows are built; the rest are loaded with the
            // result.
            PathsCollection pathsReturn = new PathsCollection();
            pathsReturn.Add(new Path(EVENT_BASE.siaEventDate)); // Время приема
            pathsReturn.Add(new Path(EMERGENCY_EVENT.sipRoom, ROOM.siaName)); // кабинет
            pathsReturn.Add(new Path(EMERGENCY_EVENT.sipHospitalizationType, ENUMS.siaCode)); //Госпитализация Код
            pathsReturn.Add(new Path(EMERGENCY_EVENT.sipHospitalizationType, ENUMS.siaName)); //Госпитализация
            pathsReturn.Add(new Path(EVENT_BASE.siaCreationDateTime)); // Время обращения
            pathsReturn.Add(new Path(EMERGENCY_EVENT.siaDeliveryDate)); // В ПП
            pathsReturn.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO)); // ФИО
            pathsReturn.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));// CFIO
            pathsReturn.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday)); // дата рождения
            pathsReturn.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge)); // Возраст
            pathsReturn.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers,
                            PHONE_NUMBER.siaNumber)); // №№ тел.
            pathsReturn.Add(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, 
                            PHONE_NUMBER.sichPhoneType)); // Тип телефона
            pathsReturn.Add(new Path(EMERGENCY_EVENT.sichVidHospitalisation)); // Вид госпитализации
            pathsReturn.Add(new Path(EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb)); // Мкб
            pathsReturn.Add(new Path(EMERGENCY_EVENT.silTakeOverHospitalisation)); // Отказ от госпитализации
            pathsReturn.Add(new Path(EMERGENCY_EVENT.sichCommonStatus)); // Общее состояние
            pathsReturn.Add(new Path(EMERGENCY_EVENT.siaIncomingComplaints)); // Жалобы при поступлении
            pathsReturn.Add(new Path(EMERGENCY_EVENT.silTakeOverHospitalisation, TAKE_OVER_HOSPITALISATION.sipDenialHospitalisation, ENUMS.siaName));//Причина отказа госпитализации
            pathsReturn.Add(new Path(EMERGENCY_EVENT.silTakeOverHospitalisation, TAKE_OVER_HOSPITALISATION.siaDateOver));//Дата отказа госпитализации
            pathsReturn.Add(new Path(EMERGENCY_EVENT.silTakeOverHospitalisation, TAKE_OVER_HOSPITALISATION.siaTimeOver));//Время отказа госпитализации
            pathsReturn.Add(new Path(EMERGENCY_EVENT.silTakeOverHospitalisation, TAKE_OVER_HOSPITALISATION.sichTakeOverNumber));//Номер карты приемного покоя
            pathsReturn.Add(new Path(EMERGENCY_EVENT.sipPost, POST.sipWorker, WORKER.siaFIO));//Ответственный врач
            pathsReturn.Add(new Path(EVENT_BASE.sipDirection));// направление
            pathsReturn.Add(new Path(EMERGENCY_EVENT.silNotificationAboutHospital));// Сообщение о больных
            query.ReturnAttributes = pathsReturn;
            QueryResult result = query.Run();
            // Results are ordered by delivery date, and rows are added in this order.
            result.Sort(new LexemList(new ILexem[] { EMERGENCY_EVENT.siaDeliveryDate }));

            return result;
        }

        /// <summary>
        /// Изменение выбранного пациента
        /// </summary>
        private void scallableListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any non-EMERGENCY_EVENT selection, or none, clears SelectedObject, so the
            // double-click handler only sees events.
            SelectedObject = NetGrid.GetSelectedObject();

            EMERGENCY_EVENT item = SelectedObject as EMERGENCY_EVENT;
            if (item != null)
            {
                SelectedObject = item;
                ARMMainForm.SetInfoPanel(item);
            }
            else
                SelectedObject = null;

            // Refreshes the pattern without reloading the data.
            RefreshPattern(false);
        }

        /// <summary>
        /// Открытие формы выбранного пациента
        /// </summary>
        private void scallableListView1_DoubleClick(object sender, EventArgs e)
        {
            if (SelectedObject != null)
            {
                EMERGENCY_EVENT item = SelectedObject as EMERGENCY_EVENT;

                if (item != null)
                {
                    // Получим процесс открытия формы приемного покоя
                    var createProcess = PriteTra.Processes.UI.OpenFormProcess.Create(item, true,"hospital");
                    // Установим параметры процесса
                    createProcess.SetParameterValue("Post", GetArmAttribute("CurrentPost"));
                    // The process gets the current post and division from the ARM attributes.
                    createProcess.SetParameterValue("Division",GetArmAttribute("CurrentDivision"));
                    // Запустим процесс
                    createProcess.Run();
                }
            }
        }

        /// <summary>
        /// Обновление данных паттерна
        /// </summary>
        public override void GetData()
        {
            // Rows are loaded before the base logic runs.
            GetHospitalisationPatients();

            base.GetData();
        }

        /// <summary>
        /// Обновление данных паттерна
        /// </summary>        
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            // The base refresh runs first; then the search control is rebound.
            base.RefreshPattern(needGetData, needLoadingCircle);

            // With the list view detached from the form, the search types come from NetGrid
            // instead.
            if (scallableListView1.Parent == null)
            {
                searchControl1.SetSearchTypesCollection(NetGrid);

                return;
            }

            searchControl1.SetSearchTypesCollection(scallableListView1);
        }

        /// <summary>
        /// Обновление действий с объектом, на котором находится паттерн
        /// </summary>        
        public override void SetActionEnable()
        {
            base.SetActionEnable();

            // Flattens every group's items plus their nested IncludeItems (one level deep) into a
            // single list.
            List<UpperMenuActions.ActionItem> actions = new List<ActionItem>();
            foreach (var group in UpperMenu.Groups)
            {
                foreach (var item in group.Value.Items)
                {
                    actions.Add(item);
                    if (item.IncludeItems != null)
                        actions.AddRange(item.IncludeItems);
                }
            }

            // Активируем необходимые действия
            foreach (var item in actions)
            {
                // Only the division archive action is switched on here; every other action keeps
                // the state set by the base method.
                if (item.Type == typeof(DivisionArxiveAction))
                    item.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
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
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Location = new System.Drawing.Point(0, 0);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(771, 27);
            this.searchControl1.TabIndex = 0;
            // 
            // scallableListView1
            // 
            this.scallableListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader10,
            this.columnHeader3,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.scallableListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scallableListView1.EditorMode = false;
            this.scallableListView1.FullRowSelect = true;
            this.scallableListView1.GridLines = true;
            this.scallableListView1.GroupItemByColor = false;
            this.scallableListView1.HideSelection = false;
            this.scallableListView1.Location = new System.Drawing.Point(0, 27);
            this.scallableListView1.MultiSelect = false;
            this.scallableListView1.Name = "scallableListView1";
            this.scallableListView1.OwnerDraw = true;
            this.scallableListView1.ShowItemToolTips = true;
            this.scallableListView1.Size = new System.Drawing.Size(771, 449);
            this.scallableListView1.TabIndex = 1;
            this.scallableListView1.UseCompatibleStateImageBehavior = false;
            this.scallableListView1.View = System.Windows.Forms.View.Details;
            this.scallableListView1.SelectedIndexChanged += new System.EventHandler(this.scallableListView1_SelectedIndexChanged);
            this.scallableListView1.DoubleClick += new System.EventHandler(this.scallableListView1_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Тип отказа";
            this.columnHeader1.Width = 135;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Кабинет врача";
            this.columnHeader2.Width = 115;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Отвественный врач";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата и время обращения";
            this.columnHeader3.Width = 125;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "ФИО";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Причина отказа";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Дата и время отказа";
            //
            // TakeOverHospitalisationPattern
            //            
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scallableListView1);
            this.Controls.Add(this.searchControl1);
            this.Name = "TakeOverHospitalisationPattern";
            this.Size = new System.Drawing.Size(771, 476);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
