/*
 * Shows a grid of dispensary-registration start records whose linked end record was posted within
 * the calendar year of the current date. GetData asks the server for the current post's condensed
 * info and stores it on the shared module instance. GetPatients and OnLoad later read that shared
 * info, so it must be loaded before they run. GetPatients builds and runs the query, and
 * GetPatientsWard turns each record into a seven-column row of the grid. The selection handler
 * updates the info panel, a double click opens the record's form, and the checkbox switches the
 * query scope and refreshes.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;

namespace AKUZ.Client
{
    public class RemovedDispRegistryThisYearPattern : MainPattern
    {
        #region Properties

        /// <summary>
        /// Each property reads a workplace attribute by key and casts it. If the attribute comes
        /// back null, the DateTime and bool unboxing casts throw, while the POST, DIVISION and
        /// STATE casts yield null.
        /// </summary>
        private POST CurrentPost { get => (POST)GetArmAttribute("CurrentPost"); }
        private DateTime CurrentDate { get => (DateTime)GetArmAttribute("CurrentDate"); }
        private bool IsTreatingDoctor { get => (bool)GetArmAttribute("IsTreatingDoctor"); }
        private DateTime CurrentDateTime { get => (DateTime)GetArmAttribute("CurrentDateTime"); }
        private DIVISION CurrentDivision { get => (DIVISION)GetArmAttribute("CurrentDivision"); }
        private STATE CurrentState { get => (STATE)GetArmAttribute("CurrentState"); }

        #endregion

        #region Constructor

        /// <summary>
        /// The grid and its two handlers are set up before the pattern is passed to
        /// ArmExtension.SetNetGridEvents.
        /// </summary>
        public RemovedDispRegistryThisYearPattern()
        {
            InitializeComponent();

            // NetGrid
            NetGrid = new iGrid();
            NetGrid.Name = "RemovedDispRegistryThisYearPatternView";
            NetGrid.DoubleClick += new EventHandler(ListView_DoubleClick);
            NetGrid.SelectionChanged += new EventHandler(ListView_SelectedIndexChanged);

            ArmExtension.SetNetGridEvents(this);
        }

        #endregion

        #region Методы

        public override void GetData()
        {
            // The named server process runs against the current post's resource ID for
            // CurrentDate. The `as` cast stores null if the result entry has another type.
            Process process = new Process("GetCachedPolyclinicPostCondenseInfo");
            process.Object = CurrentPost.ResourceID.Value;
            process.SetParameterValue("CurrentDate", CurrentDate);
            process.SetParameterValue("Context", Context);
            PolyclinicARMsClientModule.Instance.PolyclinicPost = process.Run()["PolyclinicPostCondenseInfo"] as PolyclinicPostCondenseInfo;

            // Rows are rebuilt from the freshly stored post info before the base class continues
            // its own loading.
            GetPatientsWard();
            base.GetData();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A non-empty CurrentStates list means the post is tied to a ward. The checkbox label
            // then matches the ward filter that GetPatients applies in that case.
            if (PolyclinicARMsClientModule.Instance.PolyclinicPost.CurrentStates.Count != 0)
                OnlyMyPatientsCB.Text = "Только с моего участка";
        }

        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);

            // The search control's search types are taken again from the list view after every
            // refresh.
            searchControl1.SetSearchTypesCollection(RemovedDispScallableListView);
        }

        public override void SetActionEnable()
        {
            base.SetActionEnable();

            // Menu items are flattened one level deep: each top-level item plus its IncludeItems.
            // Items nested deeper than that are not visited.
            List<UpperMenuActions.ActionItem> items = new List<UpperMenuActions.ActionItem>();
            foreach (var group in UpperMenu.Groups)
            {
                // Далее надо пройти по всем itemам и всем, что в них внутри
                foreach (UpperMenuActions.ActionItem item in group.Value.Items)
                {
                    items.Add(item);
                    if (item.IncludeItems != null)
                        items.AddRange(item.IncludeItems);
                }
            }

            foreach (var item in items)
            {
                // These two actions are enabled after the base class has set enable states, so
                // they stay available whatever the base decided.
                if (item.Type == typeof(PutOnDispensaryRegistryAction) ||
                    item.Type == typeof(DoctorsScheduleAction))
                    item.Enabled = true;
            }
        }

        /// <summary> 
        /// Получение списка пациентов 
        /// </summary> 
        private QueryResult GetPatients()
        {
            // Создаем запрос
            Query q = new Query("AKUZ.DISPANSERISATION_INIT");

            // Criteria are combined into one condition. The first criterion restricts the object
            // type by the index of the named object description.
            Criteria crit = new Criteria();
            crit.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.PREGNANT_DISPANSERISATION").Index), true));

            // Отображаем только пациентов с моего участка или только моих пациентов
            if (OnlyMyPatientsCB.Checked)
            {
                // Если текущий пункт приема не имеет связи с участком, то отображаем только моих пациентов
                if (PolyclinicARMsClientModule.Instance.PolyclinicPost.CurrentStates.Count == 0)
                    crit.Add(new Criterion(new Path(DISPANSERISATION_INIT.sipAttendingPost), new BaseObjectOperand(CurrentPost)));

                // Если связь с участком по прикрепленному населению есть, то отображаем по участку
                else
                {
                    // Ward mode matches records whose ambulance card state is any of the post's
                    // current states.
                    crit.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipState), new ConstOperand(PolyclinicARMsClientModule.Instance.PolyclinicPost.CurrentStates), CriterionOperator.In));
                }
            }
            else
            {
                // With the checkbox cleared, the scope widens to the post's whole LPU and the
                // post's specialty. Every link in the Division.Branch.LpuMain chain must be
                // non-null.
                crit.Add(new Criterion(new Path(DISPANSERISATION_INIT.sipLpuMain), new BaseObjectOperand(CurrentPost.Division.Branch.LpuMain)));
                crit.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality), new BaseObjectOperand(CurrentPost.Speciality)));
            }

            // This restricts the end-record link by the AKUZ.DISPANSERISATION_END object type.
            crit.Add(new Criterion(new Path(DISPANSERISATION_INIT.silDispanserisationEnd), new BaseObjectOperand("AKUZ.DISPANSERISATION_END"), true));

            // Отображаем запись об окончании ДУ за текущий год
            crit.Add(new Criterion(new Path(DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(new DateTime(CurrentDate.Year, 1, 1)), CriterionOperator.GreaterOrEqual));
            // With CurrentDate in year Y, the end record's posting date must lie between 1 January
            // of Y and 31 December of Y, both bounds inclusive.
            crit.Add(new Criterion(new Path(DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(new DateTime(CurrentDate.Year, 12, 31)), CriterionOperator.LessOrEqual));

            q.Condition = crit;
            // The return attributes list the card, patient and record fields that the row builder
            // reads.
            q.TempTableMode = true;
            q.ReturnAttributes = new PathsCollection();
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.siaMkb));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.sicDispanserisationPresences, DISPANSERISATION_PRESENCE.siaAppointmentDate));
            q.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate));

            QueryResult qR = q.Run();

            return qR;
        }

        private void GetPatientsWard()
        {
            // Old rows are cleared and the grid preferences are applied before the new rows are
            // added.
            RemovedDispScallableListView.Items.Clear();
            ArmExtension.SetPreferenceNetGrid(this, RemovedDispScallableListView);

            // The foreach casts each query result element to DISPANSERISATION_INIT.
            foreach (DISPANSERISATION_INIT dispInit in GetPatients())
            {
                // Cells are added in the same order as the seven headers: card number, name, birth
                // date with age, diagnosis, posting date, end date and next visit.
                var item = new ListViewItem(dispInit.AmbulanceCard.Number.Value);

                item.SubItems.Add(dispInit.AmbulanceCard.Patient.cFIO);
                item.SubItems.Add(dispInit.AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyy") + " (" + dispInit.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge) + ")");
                item.SubItems.Add(dispInit.Mkb.Value);

                // Если пациент поставлен на диспансерный учет, то число отображается, иначе выводится '-'
                if (!dispInit.PostingDate.IsNull)
                    item.SubItems.Add(dispInit.PostingDate.Value.ToString("dd.MM.yyyy"));
                else
                    item.SubItems.Add("-");
                // Если пациент снят с дисп. учета, то число отображается, иначе выводится '-'
                if (dispInit.DispanserisationEnd != null && !dispInit.DispanserisationEnd.PostingDate.IsNull)
                {
                    item.SubItems.Add(dispInit.DispanserisationEnd.PostingDate.Value.ToString("dd.MM.yyyy"));
                }
                else
                    item.SubItems.Add("-");

                // Если известна дата следующей явки, то она отображается, иначе выводится '-'
                object nextVisit = dispInit.GetAttribute(DISPANSERISATION_INIT.siaNextVisitDate);
                // A null next-visit attribute shows "-". Any other value must unbox to DateTime.
                if (nextVisit == null)
                    item.SubItems.Add("-");
                else
                    item.SubItems.Add(((DateTime)nextVisit).ToString("dd.MM.yyyy"));

                // The Tag keeps the record so the selection and double-click handlers can get it
                // back through GetSelectedObject.
                item.Tag = dispInit;
                NetGrid.AddRowNetGrid(item);
            }

            // The rows are committed to the grid before the saved column settings are restored.
            NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this);

            // Setting a space first makes the second assignment always a change of value. The
            // current search text is therefore applied to the new rows.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }

        /// <summary>
        /// Происходит при выборе элемента в списке
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Anything other than a dispensary record clears the selection. For a record, the
            // ambulance card is fetched before the info panel shows it.
            SelectedObject = NetGrid.GetSelectedObject() as BaseObject;
            if (SelectedObject is DISPANSERISATION_INIT dispInit)
            {
                SelectedObject = dispInit;
                dispInit.FetchAttributes.Add(DISPANSERISATION_INIT.sipAmbulanceCard);
                dispInit.Fetch();

                ARMMainForm.SetInfoPanel(dispInit.AmbulanceCard);
            }
            else
                SelectedObject = null;

            // Passing false refreshes the pattern state without fetching data again.
            RefreshPattern(false);
        }
        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            // The selected record is passed as Data to its form. The form is opened modally
            // through a client-side command process, not on the server.
            SelectedObject = NetGrid.GetSelectedObject();
            if (SelectedObject is DISPANSERISATION_INIT dispInit)
            {
                AMBULANCE_CARD medicalCard = dispInit.AmbulanceCard;

                Process process = new Process();
                IForm form = new PatientDispanserisationForm();

                if (form != null)
                {
                    form.Data = dispInit;
                    process = new Process("COMMAND_OPEN_FORM", form);
                }
                process.SetParameterValue("ForceModal", true);
                process.SendOnServer = false;
                process.Run();
            }
        }

        #endregion Методы

        /// <summary>
        /// A toggle runs a full refresh with the default arguments, so the query scope changes
        /// between own or ward patients and the post's LPU and specialty.
        /// </summary>
        private void OnlyMyPatientsCB_CheckedChanged(object sender, EventArgs e)
        {
            RefreshPattern();
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are disposed only on an explicit dispose and only when the
            // container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Docking runs from the last added control to the first. So the search bar and bottom
        /// panel take their edges before the list view fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            RemovedDispScallableListView = new VCLib.WinForms.Controls.ScallableListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            columnHeader7 = new System.Windows.Forms.ColumnHeader();
            columnHeader4 = new System.Windows.Forms.ColumnHeader();
            columnHeader8 = new System.Windows.Forms.ColumnHeader();
            columnHeader6 = new System.Windows.Forms.ColumnHeader();
            OnlyMyPatientsCB = new VCLib.WinForms.Controls.WinUICheckBox();
            BottomPanel = new System.Windows.Forms.Panel();
            BottomPanel.SuspendLayout();
            SuspendLayout();
            // 
            // searchControl1
            // 
            searchControl1.BackColor = System.Drawing.Color.Transparent;
            searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            searchControl1.Location = new System.Drawing.Point(0, 0);
            searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            searchControl1.Name = "searchControl1";
            searchControl1.Size = new System.Drawing.Size(1030, 27);
            searchControl1.TabIndex = 0;
            // 
            // scallableListView1
            // 
            scallableListView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            scallableListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            scallableListView1.EditorMode = false;
            scallableListView1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            scallableListView1.FullRowSelect = true;
            scallableListView1.GridLines = true;
            scallableListView1.GroupItemByColor = false;
            scallableListView1.HideSelection = false;
            scallableListView1.Location = new System.Drawing.Point(0, 27);
            scallableListView1.MultiSelect = false;
            scallableListView1.Name = "scallableListView1";
            scallableListView1.OwnerDraw = true;
            scallableListView1.ShowItemToolTips = true;
            scallableListView1.Size = new System.Drawing.Size(986, 463);
            scallableListView1.TabIndex = 2;
            scallableListView1.UseCompatibleStateImageBehavior = false;
            scallableListView1.View = System.Windows.Forms.View.Details;
            // 
            // RemovedDispScallableListView
            // 
            RemovedDispScallableListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            RemovedDispScallableListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader7, columnHeader4, columnHeader8, columnHeader6 });
            RemovedDispScallableListView.Dock = System.Windows.Forms.DockStyle.Fill;
            RemovedDispScallableListView.EditorMode = false;
            RemovedDispScallableListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            RemovedDispScallableListView.FullRowSelect = true;
            RemovedDispScallableListView.GridLines = true;
            RemovedDispScallableListView.GroupItemByColor = false;
            RemovedDispScallableListView.HideSelection = false;
            RemovedDispScallableListView.Location = new System.Drawing.Point(0, 27);
            RemovedDispScallableListView.MultiSelect = false;
            RemovedDispScallableListView.Name = "RemovedDispScallableListView";
            RemovedDispScallableListView.OwnerDraw = true;
            RemovedDispScallableListView.ShowItemToolTips = true;
            RemovedDispScallableListView.Size = new System.Drawing.Size(1030, 428);
            RemovedDispScallableListView.TabIndex = 3;
            RemovedDispScallableListView.UseCompatibleStateImageBehavior = false;
            RemovedDispScallableListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "АК";
            columnHeader1.Width = 103;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "ФИО";
            columnHeader2.Width = 190;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Дата рождения";
            columnHeader3.Width = 144;
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "Диагноз ДУ";
            columnHeader7.Width = 82;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "Дата постановки на ДУ";
            columnHeader4.Width = 87;
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "Дата снятия с учета";
            columnHeader8.Width = 80;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "Дата следующей явки";
            columnHeader6.Width = 103;
            // 
            // OnlyMyPatientsCB
            // 
            OnlyMyPatientsCB.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            OnlyMyPatientsCB.AccentHoverColor = System.Drawing.Color.FromArgb(26, 110, 190);
            OnlyMyPatientsCB.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            OnlyMyPatientsCB.Checked = true;
            OnlyMyPatientsCB.CheckState = System.Windows.Forms.CheckState.Checked;
            OnlyMyPatientsCB.Font = new System.Drawing.Font("Segoe UI", 10F);
            OnlyMyPatientsCB.Location = new System.Drawing.Point(850, 6);
            OnlyMyPatientsCB.Name = "OnlyMyPatientsCB";
            OnlyMyPatientsCB.Size = new System.Drawing.Size(172, 24);
            OnlyMyPatientsCB.TabIndex = 10;
            OnlyMyPatientsCB.Text = "Только мои пациенты";
            OnlyMyPatientsCB.UseVisualStyleBackColor = true;
            OnlyMyPatientsCB.CheckedChanged += OnlyMyPatientsCB_CheckedChanged;
            // 
            // BottomPanel
            // 
            BottomPanel.Controls.Add(OnlyMyPatientsCB);
            BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            BottomPanel.Location = new System.Drawing.Point(0, 455);
            BottomPanel.Name = "BottomPanel";
            BottomPanel.Size = new System.Drawing.Size(1030, 35);
            BottomPanel.TabIndex = 11;
            // 
            // RemovedDispRegistryThisYearPattern
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            Controls.Add(RemovedDispScallableListView);
            Controls.Add(BottomPanel);
            Controls.Add(searchControl1);
            Name = "RemovedDispRegistryThisYearPattern";
            Size = new System.Drawing.Size(1030, 490);
            BottomPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Starts checked, so the first load uses the narrower own-patients or ward scope.
        /// </summary>
        private WinUICheckBox OnlyMyPatientsCB;
        private SearchControl searchControl1;
        private ScallableListView scallableListView1;
        private ScallableListView RemovedDispScallableListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        System.ComponentModel.IContainer components;
        private Panel BottomPanel;

        #endregion

    }
}
