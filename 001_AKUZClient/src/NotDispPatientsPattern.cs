/*
 * Shows, in a grid, the dispensary-registry records of the pregnant-dispensarisation type that
 * have an appointment due and not yet attended as of the working date. GetData first loads the
 * post's condensed info into the shared PolyclinicARMsClientModule.Instance.PolyclinicPost, then
 * GetPatientsWard queries the records and turns each into a grid row. The CurrentStates list on
 * that shared object decides both the checkbox caption in OnLoad and the filter branch in
 * GetPatients, so it must be loaded before either runs. Selecting a row fills the info panel,
 * double-clicking opens the record's form, and toggling the checkbox reloads the list with a
 * different scope.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using VCLib.Common;
    using VCLib.WinForms.Controls;

    public partial class NotDispPatientsPattern : MainPattern
    {
        #region Свойства

        /// <summary>
        /// Each property unboxes an ARM attribute, so a missing attribute or a value of another
        /// type makes the cast throw.
        /// </summary>
        private POST CurrentPost
        {
            get { return (POST)GetArmAttribute("CurrentPost"); }
        }

        private DateTime CurrentDate
        {
            get { return (DateTime)GetArmAttribute("CurrentDate"); }
        }

        private bool IsTreatingDoctor
        {
            get { return (bool)GetArmAttribute("IsTreatingDoctor"); }
        }

        private DateTime CurrentDateTime
        {
            get { return (DateTime)GetArmAttribute("CurrentDateTime"); }
        }

        private DIVISION CurrentDivision
        {
            get { return (DIVISION)GetArmAttribute("CurrentDivision"); }
        }

        private STATE CurrentState
        {
            get { return (STATE)GetArmAttribute("CurrentState"); }
        }

        #endregion

        public NotDispPatientsPattern()
        {
            this.InitializeComponent();
            
            // The grid built here is what receives the rows; it gets the same double-click and
            // selection handlers as the designer list view, wired before
            // ArmExtension.SetNetGridEvents is called.
            NetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            NetGrid.Name = "NotDispPatientsPatternView";
            this.NetGrid.DoubleClick += new EventHandler(this.ListView_DoubleClick);
            this.NetGrid.SelectionChanged += new EventHandler(this.ListView_SelectedIndexChanged);
            ArmExtension.SetNetGridEvents(this);
        }

        /// <summary>
        /// Событие загрузки формы
        /// </summary>
        /// <param name="e"> Аргументы события</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Reads the shared PolyclinicPost, so it must already be set; when the post has
            // states, the checkbox filters by ambulance-card state rather than by post, hence the
            // caption.
            if (PolyclinicARMsClientModule.Instance.PolyclinicPost.CurrentStates.Count != 0)
            {
                OnlyMyPatientsCB.Text = "Только с моего участка";
            }
        }

        #region Методы

        #region Получение данных

        /// <summary>
        /// Получение данных
        /// </summary>
        public override void GetData()
        {
            // The process result is cast with as, so a missing or mistyped entry leaves
            // PolyclinicPost null and GetPatientsWard then fails when GetPatients reads
            // CurrentStates.
            Process process = new Process("GetCachedPolyclinicPostCondenseInfo");
            process.Object = this.CurrentPost.ResourceID.Value;
            process.SetParameterValue("CurrentDate", this.CurrentDate);
            process.SetParameterValue("Context", this.Context);
            PolyclinicARMsClientModule.Instance.PolyclinicPost = process.Run()["PolyclinicPostCondenseInfo"] as PolyclinicPostCondenseInfo; //получаем данные рабочего места врача

            // Must follow the assignment above, because the patient query reads the freshly loaded
            // CurrentStates.
            GetPatientsWard();
            base.GetData();
        }

        /// <summary>
        /// Обновление данных в форме
        /// </summary>
        /// <param name="needGetData"> Необходимость получать данные с сервера </param>
        /// <param name="needLoadingCircle"> Необходимость показывать экран загрузки (кольца) </param>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            // Rebinds the search control's search types to the list view after each refresh.
            searchControl1.SetSearchTypesCollection(NotDispPatientsScallableListView);
        }

        /// <summary>
        /// Установка активности действий
        /// </summary>
        public override void SetActionEnable()
        {
            base.SetActionEnable();
            // Flattens the menu one level: top items plus their IncludeItems, but not items nested
            // deeper.
            List<UpperMenuActions.ActionItem> actionItems = new List<UpperMenuActions.ActionItem>();
            foreach (var group in UpperMenu.Groups)
            {
                foreach (var actionItem in group.Value.Items)
                {
                    actionItems.Add(actionItem);
                    if (actionItem.IncludeItems != null)
                    {
                        actionItems.AddRange(actionItem.IncludeItems);
                    }
                }
            }

            // Whatever the base class decided, the registration and schedule actions are forced
            // on.
            foreach (var actionItem in actionItems)
            {
                if (actionItem.Type == typeof(PutOnDispensaryRegistryAction) ||
                     actionItem.Type == typeof(DoctorsScheduleAction))
                    actionItem.Enabled = true;
            }
        }

        #endregion Получение данных

        #region GetItems
        private QueryResult GetPatients()
        {
            Query query = new Query("AKUZ.DISPANSERISATION_INIT");
            Criteria baseCriteria = new Criteria();
            // Limits the query to records whose object type index is the one for
            // AKUZ.PREGNANT_DISPANSERISATION.
            baseCriteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.PREGNANT_DISPANSERISATION").Index), true));

            // Checked with no states filters by the attending post; checked with states keeps
            // cards whose state is in the list; unchecked widens to the whole LPU of the post's
            // branch and the post's speciality.
            if (OnlyMyPatientsCB.Checked)
            {
                if (PolyclinicARMsClientModule.Instance.PolyclinicPost.CurrentStates.Count == 0)
                {
                    baseCriteria.Add(new Criterion(new Path(DISPANSERISATION_INIT.sipAttendingPost), new BaseObjectOperand(this.CurrentPost)));
                }
                else
                {
                    baseCriteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipState), new ConstOperand(PolyclinicARMsClientModule.Instance.PolyclinicPost.CurrentStates), CriterionOperator.In));
                }
            }
            else
            {
                baseCriteria.Add(new Criterion(new Path(DISPANSERISATION_INIT.sipLpuMain), new BaseObjectOperand(CurrentPost.Division.Branch.LpuMain)));
                baseCriteria.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality), new BaseObjectOperand(CurrentPost.Speciality)));
            }
            
            // A record passes only if it has a presence with appointment on or before CurrentDate
            // and no presence date or one after CurrentDate; with CurrentDate 10 March, an
            // appointment on 5 March with no presence or presence on 12 March is kept, presence on
            // 8 March is not.
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(DISPANSERISATION_PRESENCE.siaAppointmentDate, new ConstOperand(CurrentDate), CriterionOperator.LessOrEqual));
            Criteria criteriaMain = new Criteria(ConditionType.Or);
            criteriaMain.Add(new Criterion(DISPANSERISATION_PRESENCE.siaPresenceDate, new ConstOperand(null)));
            criteriaMain.Add(new Criterion(DISPANSERISATION_PRESENCE.siaPresenceDate, new ConstOperand(CurrentDate), CriterionOperator.Greater));
            criteria.Add(criteriaMain);

            baseCriteria.Add(new CriterionChildExists("AKUZ.DISPANSERISATION_PRESENCE", DISPANSERISATION_INIT.sicDispanserisationPresences, criteria));
            query.Condition = baseCriteria;
            query.TempTableMode = true;
            // These paths bring back the card number, age, FIO, event, diagnosis, posting dates
            // and appointment dates read when building rows.
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
            query.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.siaMkb));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.sicDispanserisationPresences, DISPANSERISATION_PRESENCE.siaAppointmentDate));
            query.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate));

            return query.Run();
        }

        /// <summary>
        /// Получение списка пациентов.
        /// </summary>
        private void GetPatientsWard()
        {
            // Clears old items so a refresh does not duplicate rows.
            NotDispPatientsScallableListView.Items.Clear();

            ArmExtension.SetPreferenceNetGrid(this, NotDispPatientsScallableListView);
            // Each result is cast to DISPANSERISATION_INIT, so any other object type in the result
            // would throw here.
            foreach (DISPANSERISATION_INIT item in GetPatients())
            {
                AMBULANCE_CARD card = item.AmbulanceCard;

                // Sub-items must be added in the same order as the seven designer columns: card
                // number, FIO, birth date, diagnosis, registration date, removal date, next visit.
                ListViewItem listItem = new ListViewItem(card.Number.Value);   //номер амбулаторной карты
                listItem.SubItems.Add(card.Patient.cFIO);    //ФИО

                // Produces text such as birth date followed by the age in parentheses, the age
                // taken as the attribute's string form.
                listItem.SubItems.Add(card.Patient.Birthday.Value.ToString("dd.MM.yyy") + " (" + ((BaseObject)card.Patient).GetAttributeAsString(PATIENT.siaAge) + ")"); //Дата рождения и возраст

                listItem.SubItems.Add(item.Mkb.Value); //основной диагноз

                // Missing dates are shown as "-" so every row keeps all seven cells aligned with
                // the columns.
                if (item.PostingDate.IsNull) //дата постановки на ДУ
                {
                    listItem.SubItems.Add("-");
                }
                else
                {
                    listItem.SubItems.Add(item.PostingDate.Value.ToString("dd.MM.yyyy"));
                }

                // The removal record itself may be absent, so it is null-checked before its
                // posting date.
                if (item.DispanserisationEnd != null && !item.DispanserisationEnd.PostingDate.IsNull) //дата снятия с учета
                {
                    listItem.SubItems.Add(item.DispanserisationEnd.PostingDate.Value.ToString("dd.MM.yyyy"));
                }
                else
                {
                    listItem.SubItems.Add("-");
                }

                // Read as a raw attribute; null means no next visit date and yields "-".
                Object obj = item.GetAttribute(DISPANSERISATION_INIT.siaNextVisitDate); //дата следующей явки
                if (obj == null)
                {
                    listItem.SubItems.Add("-");
                }
                else
                {
                    listItem.SubItems.Add(((DateTime)obj).ToString("dd.MM.yyyy"));
                }
                
                // The record is kept on the row so the selection and double-click handlers can get
                // it back from the grid.
                listItem.Tag = item;
                NetGrid.AddRowNetGrid(listItem);
            }

            // The grid is filled once after all rows are queued, then saved column settings are
            // restored.
            NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this, null);
            // Setting a space first makes the next assignment a change, so the current search text
            // is applied again even if it equals the previous one.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }
        #endregion GetItems
        #endregion

        #region События
        /// <summary>
        /// Изменение выделенного объекта в списке пациентов
        /// </summary>
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only DISPANSERISATION_INIT selections are kept; anything else, or no selection,
            // clears SelectedObject.
            this.SelectedObject = NetGrid.GetSelectedObject() as BaseObject;
            if (this.SelectedObject != null && SelectedObject is DISPANSERISATION_INIT)
            {
                DISPANSERISATION_INIT item = SelectedObject as DISPANSERISATION_INIT;
                SelectedObject = item;
                // Fetches the ambulance card link so the info panel below can show the card.
                item.FetchAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard);
                item.Fetch(false);

                this.ARMMainForm.SetInfoPanel(item.AmbulanceCard);
            }
            else
            {
                SelectedObject = null;
            }

            // Passes false so the pattern redraws, for example action states, without fetching
            // from the server again.
            RefreshPattern(false);
        }

        /// <summary>
        /// Обработчик двойного щелчка по пациенту в списке
        /// </summary>
        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            SelectedObject = NetGrid.GetSelectedObject();

            DISPANSERISATION_INIT item = SelectedObject as DISPANSERISATION_INIT;
            if (item != null)
            {
                // The list is reloaded only when running the form process returns a non-null
                // result under the process key.
                Process process = OpenFormProcess.Create(item, true, Context);
                if (process.Run()[process] != null)
                {
                    RefreshPattern();
                }
            }
        }

        /// <summary>
        /// Событие при изменении состояния чекбокса
        /// </summary>
        private void OnlyMyPatientsCB_CheckedChanged(object sender, EventArgs e)
        {
            // Refreshes with needGetData left true so the data is fetched again and GetPatients
            // applies the new checkbox scope.
            RefreshPattern();
        }

        #endregion
    }
}
