/*
 * Shows the current post's cancelled diagnostic referrals in a grid. GetData runs
 * GetCanceledDiagnostics, which asks for routes performed by the post's main LPU that match the
 * post's resource services and active exchange points. SetCanceledDiagnosticsListView turns each
 * route into a row of eight cells, in the same order as the columns of CancelRouteslistView. It
 * then hands the row to NetGrid, with the route entity in the row's Tag. The NetGrid created in
 * the constructor and the designer list view share the same selection and double-click handlers.
 * Selecting a row only redraws the pattern, while a double-click reloads the data.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using System.Windows.Forms;
using PriteTra.Common.Actions;
using PriteTra.Common.Fields;
using PriteTra.Common.Metadata;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.WinForms;
using VCLib.WinForms.Controls.NetGrid;
using VCLib.WinForms.Controls;
using VCLib.Expressions;

namespace AKUZ.Client
{
    /// <summary>
    /// Обзор направлений на удаленное исследование
    /// </summary>
	public class CanceledDiagnosticsPattern : MainPattern
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Serves as the column and settings template passed to SetPreferenceNetGrid. Whether it
        /// has a Parent decides which control the search box filters.
        /// </summary>
        private ScallableListView CancelRouteslistView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private SearchControl searchControl1;

        /// <summary>
        /// Текущий пост (рабочее место)
        /// </summary>
        POST CurrentPost
        {
            get { return (POST)GetArmAttribute("CurrentPost"); }
        }

        /// <summary>
        /// Текущая дата
        /// </summary>
        DateTime CurrentDate
        {
            get { return (DateTime)GetArmAttribute("CurrentDate"); }
        }

        /// <summary>
        /// Текущая дата и время
        /// </summary>
        DateTime CurrentDateTime
        {
            get { return (DateTime)GetArmAttribute("CurrentDateTime"); }
        }

        /// <summary>
        /// Текущее отделение
        /// </summary>
        DIVISION CurrentDivision
        {
            get { return (DIVISION)GetArmAttribute("CurrentDivision"); }
        }

        /// <summary>
        /// Признак лечащего врача
        /// </summary>
        bool IsTreatingDoctor
        {
            // Convert.ToBoolean returns false when the attribute is null, so a missing attribute
            // reads as "not the treating doctor".
            get { return Convert.ToBoolean(GetArmAttribute("IsTreatingDoctor")); }
        }

        /// <summary>
        /// Текущая операционная
        /// </summary>
        OPERATION_ROOM CurrentOperationRoom
        {
            get { return (OPERATION_ROOM)GetArmAttribute("CurrentOperationRoom"); }
        }

       
        /// <summary>
        /// Конструктор
        /// </summary>
        public CanceledDiagnosticsPattern()
        {
            // InitializeComponent has to run first because it creates CancelRouteslistView and
            // searchControl1, which the rest of the class uses.
            InitializeComponent();
            // The iGrid is the control that actually holds the rows. Its selection and
            // double-click events go to the same handlers that InitializeComponent attached to the
            // list view.
            NetGrid = new iGrid();
            NetGrid.Name = "PatientsInDivisionPatternView";
            NetGrid.SelectionChanged +=CanceledDiagnostickView_SelectedIndexChanged;
            NetGrid.DoubleClick += CanceledDiagnostickView_DoubleClick;
           this.SetNetGridEvents();
        }

        public override void GetData()
        {
            // The rows are loaded before base.GetData runs.
            SetCanceledDiagnosticsListView();
            base.GetData();
        }

        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            // The search target is chosen after the base refresh. When the list view is detached
            // from the form (Parent is null), searches go to NetGrid; otherwise they go to the
            // list view.
            base.RefreshPattern(needGetData, needLoadingCircle);
            if (CancelRouteslistView.Parent == null)
                searchControl1.SetSearchTypesCollection(NetGrid);
            else
                searchControl1.SetSearchTypesCollection(CancelRouteslistView);
        }

        public override void SetActionEnable()
        {
            base.SetActionEnable();
            // Runs after the base has set the normal enabled states. It then switches on the four
            // listed action types in every upper-menu group, whatever state the base gave them.
            foreach (KeyValuePair<int, UpperMenuActions.ActionGroup> group in UpperMenu.Groups)
            {
                foreach (UpperMenuActions.ActionItem item in group.Value.Items)
                {
                    if (item.Type == typeof(SettingsDivisionAction) || item.Type == typeof (PrintSevenFormAction) || item.Type == typeof (ExecutionAppointmentAction) || item.Type == typeof (PrintOperationPlanAction))
                        item.Enabled = true;
                }
            }
        }
        
        /// <summary>
        /// Получение списка отмененных назначений на исследование
        /// </summary>
	    QueryResult GetCanceledDiagnostics()
	    {
	        Query query = new Query("AKUZ.ROUTE_TO_DIAGNOSTICS");

	        QueryResult queryResult;
	        Criteria criteria = new Criteria();
	        // Keeps only routes whose research has kind 0.
	        criteria.Add(new Criterion(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sichResearchKind), new ConstOperand((int) 0)));
            // Keeps only routes whose performer LPU is the main LPU of the branch that owns the
            // current post's division.
            criteria.Add(new Criterion(new Path(ROUTE_RECORD.sipPerformerLpu), new BaseObjectOperand(((RESOURCE)CurrentPost).Division.Branch.LpuMain)));

	        //Наличие привязки к истории болезни
	        CriterionChildExists oCriterionChildExists = new CriterionChildExists();
	        // This condition needs at least one relationship record of type _3 on the route's
	        // medical record.
	        oCriterionChildExists.EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP";
	        oCriterionChildExists.Path = (ILexem) new Path(MEDICAL_RECORD.sicRelationships);
	        oCriterionChildExists.Condition = new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType),
	            new ChoiceOperand((int)(MEDICAL_RECORD_RELATIONSHIP._RelationshipType._3), "AKUZ.MEDICAL_RECORD_RELATIONSHIP", "RelationshipType"));
	        criteria.Add(oCriterionChildExists);

	        //Отбор по исследованию для данного поста
	        CriterionChildExists CriterionChildExists = new CriterionChildExists();
	        CriterionChildExists.EntityName = "AKUZ.RESOURCE_SERVICE";
            // Keeps routes whose research has a resource-service link to this post's ResourceID.
            CriterionChildExists.Path = (ILexem)new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sicResourceServices);
            CriterionChildExists.Condition = new Criterion(new Path(RESOURCE_SERVICE.sipResource, RESOURCE.siaResourceID), new ConstOperand(((RESOURCE)CurrentPost).ResourceID.Value));
	        criteria.Add(CriterionChildExists);

            //Отбор по ТЭГам
	        LexemList lexemList = new LexemList();
	        // Collects the IDs of the active exchange points linked to the post. Inactive points
	        // are skipped.
	        foreach (RESOURCE_EXCHANGE_POINT_LINK item in ((RESOURCE) CurrentPost).ResourceExchangePointLinks)
	        {
                if (item.PointExchangeClinicaldocument.IsActive.Value)
	                lexemList.Add(new ConstOperand(item.PointExchangeClinicaldocument.PointExchangeClinicaldocumentID.Value));
	        }
	        // If the post has no active exchange points, this filter is left out entirely, so
	        // routes from any exchange point are returned.
	        if (lexemList.Count > 0)
	            criteria.Add(new Criterion(new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaPointExchangeClinicaldocumentID), lexemList, CriterionOperator.In));

	        query.Condition = criteria;
            query.AddLexemToOrderBy(new Path(PRESCRIPTION_RECORD.siaRouteDate));

	        // Declares the attributes that the row-building code reads from each route. These
	        // include the patient's details reached through the ambulance card, the case number
	        // reached through the emergency event, and the cancellation date and reasons reached
	        // through the relationship link.
	        query.ReturnAttributes = new PathsCollection();
	        query.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.siaMkb));
	        query.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.siaDiagnosis));
            query.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.siaRouteDate));
            query.ReturnAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName));
            query.ReturnAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaCode));
            query.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaName));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.siaCalcNumberIB }));
	        query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_DIAGNOSTICS"), CANCEL_DIAGNOSTICS.siaDateCancel));
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_DIAGNOSTICS"), CANCEL_DIAGNOSTICS.siaCancelReason));
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_DIAGNOSTICS"), CANCEL_DIAGNOSTICS.sichWaivesReason));

           
            queryResult = query.Run();
            // The results are sorted by route date again on the client, on top of the ORDER BY in
            // the query.
            queryResult.Sort(new LexemList(new ILexem[] { PRESCRIPTION_RECORD.siaRouteDate}));
	        return queryResult;
	    }

        /// <summary>
        /// установка перечня отмененных назначений на исследование в ListView
        /// </summary>
        void SetCanceledDiagnosticsListView()
        {
            // Copies the list view's column set-up to NetGrid before any rows are added.
            this.SetPreferenceNetGrid(CancelRouteslistView);
	        foreach (ROUTE_TO_DIAGNOSTICS item in GetCanceledDiagnostics())
	        {
                // The first cell is the route date formatted as dd.MM.yyyy, for example
                // 05.03.2021.
                System.Windows.Forms.ListViewItem _ListViewItem = new System.Windows.Forms.ListViewItem(item.RouteDate.Value.ToString("dd.MM.yyyy"));

                // Only the first relationship whose link is a CANCEL_DIAGNOSTICS adds cells,
                // because every branch below ends in break. It adds exactly two: the cancel date,
                // then one reason. If no relationship is a CANCEL_DIAGNOSTICS, neither cell is
                // added and the later values sit two columns earlier.
                foreach (MEDICAL_RECORD_RELATIONSHIP relationship in item.Relationships)
                {
                    CANCEL_DIAGNOSTICS _Cancel_Diagnostics = relationship.MedicalRecordLink as CANCEL_DIAGNOSTICS;
                    if (_Cancel_Diagnostics != null)
                    {
                        _ListViewItem.SubItems.Add(_Cancel_Diagnostics.DateCancel.Value.ToString("dd.MM.yyyy"));
                        // Reason priority: WaivesReason if it is set, otherwise CancelReason if it
                        // is not empty, otherwise the fixed text "Без указания причины".
                        if (!_Cancel_Diagnostics.WaivesReason.IsNull)
                        {
                            _ListViewItem.SubItems.Add(_Cancel_Diagnostics.WaivesReason.ToString(null, null));
                            break;
                        }
                        if (!_Cancel_Diagnostics.CancelReason.IsEmpty)
                        {
                            _ListViewItem.SubItems.Add(_Cancel_Diagnostics.CancelReason.Value);
                            break;
                        }
                        _ListViewItem.SubItems.Add("Без указания причины");
                        break;
                    }

                }

                

                // A route with no routing division shows "Не указано" in the division column.
                if (item.RoutingDivision != null)
                    _ListViewItem.SubItems.Add(item.RoutingDivision.Name.Value);
                else
                    _ListViewItem.SubItems.Add("Не указано");

                _ListViewItem.SubItems.Add(item.AmbulanceCard.Patient.cFIO);
                _ListViewItem.SubItems.Add(item.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge));
                // Code and text are joined with a dot. For example, Mkb "J18" and Diagnosis
                // "Pneumonia" give "J18.Pneumonia". The research column is built the same way from
                // Code and Name.
                _ListViewItem.SubItems.Add(item.Mkb.Value + "." + item.Diagnosis.Value);
                _ListViewItem.SubItems.Add(item.Research.Code.Value + "." + item.Research.Name.Value);


                // The route entity stored here is the object that selection later hands to the
                // info panel.
                _ListViewItem.Tag = item;

                this.NetGrid.AddRowNetGrid(_ListViewItem, null);
                }

		    // Rows are collected one by one, and the grid's data table is filled only once, after
		    // the loop.
		    this.NetGrid.FillWithDataTable();
            // Saved user settings are restored after filling, so they apply to the new rows.
            this.RestoreSettings();

            // Setting a space first makes the next assignment a real change even when the search
            // box text is unchanged. The current filter is then applied to the freshly loaded
            // rows.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
	    }

	    void CanceledDiagnostickView_SelectedIndexChanged(object sender, EventArgs e)
	    {
	        // The selection is read from NetGrid in every case, even when the list view raised the
	        // event.
	        SelectedObject = NetGrid.GetSelectedObject();

	        if (SelectedObject != null)
	        {
                // A selected route puts its ambulance event on the main form's info panel. Any
                // other selected object is treated as a DIAGNOSTICS_RESULTS.
                var _ROUTE_TO_DIAGNOSTICS = SelectedObject as ROUTE_TO_DIAGNOSTICS;
	            if (_ROUTE_TO_DIAGNOSTICS!=null)
	            {
	                SelectedObject = _ROUTE_TO_DIAGNOSTICS;
	                ARMMainForm.SetInfoPanel(_ROUTE_TO_DIAGNOSTICS.AmbulanceEvent);
	            }
	            else
	            {
	                var _DIAGNOSTICS_RESULTS = SelectedObject as DIAGNOSTICS_RESULTS;
	                {
	                    SelectedObject = _DIAGNOSTICS_RESULTS;
	                    ARMMainForm.SetInfoPanel(_DIAGNOSTICS_RESULTS.AmbulanceEvent);
	                }
	            }


                // Redraws the pattern without reloading data, so that selection-dependent state is
                // updated.
                RefreshPattern(false, true);
	        }
	    }

        /// <summary>
        /// Обработчик события у двойного щелчка
        /// </summary>
        void CanceledDiagnostickView_DoubleClick(object sender, EventArgs e)
        {
               // Unlike a selection change, a double-click reloads the cancelled referrals from
               // the server.
               RefreshPattern(true, true);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal (disposing is true)
            // and only if it exists. Base disposal always runs.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The columns are added in the same order as the cells in
        /// SetCanceledDiagnosticsListView. The search control is docked at the top with its height
        /// fixed at 27. The list view starts at y = 33, below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.CancelRouteslistView = new ScallableListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader15 = new ColumnHeader();
            this.columnHeader21 = new ColumnHeader();
            this.columnHeader16 = new ColumnHeader();
            this.columnHeader17 = new ColumnHeader();
            this.columnHeader18 = new ColumnHeader();
            this.columnHeader19 = new ColumnHeader();
            this.columnHeader20 = new ColumnHeader();
            this.searchControl1 = new SearchControl();
            this.SuspendLayout();
            // 
            // CancelRouteslistView
            // 
            this.CancelRouteslistView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.CancelRouteslistView.BorderStyle = BorderStyle.FixedSingle;
            this.CancelRouteslistView.Columns.AddRange(new ColumnHeader[] {
                this.columnHeader1,
                this.columnHeader15,
                this.columnHeader21,
                this.columnHeader16,
                this.columnHeader17,
                this.columnHeader18,
                this.columnHeader19,
                this.columnHeader20});
            this.CancelRouteslistView.EditorMode = false;
            this.CancelRouteslistView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CancelRouteslistView.FullRowSelect = true;
            this.CancelRouteslistView.GridLines = true;
            this.CancelRouteslistView.GroupItemByColor = false;
            this.CancelRouteslistView.HideSelection = false;
            this.CancelRouteslistView.Location = new System.Drawing.Point(0, 33);
            this.CancelRouteslistView.MultiSelect = false;
            this.CancelRouteslistView.Name = "CancelRouteslistView";
            this.CancelRouteslistView.OwnerDraw = true;
            this.CancelRouteslistView.ShowItemToolTips = true;
            this.CancelRouteslistView.Size = new System.Drawing.Size(878, 406);
            this.CancelRouteslistView.TabIndex = 4;
            this.CancelRouteslistView.UseCompatibleStateImageBehavior = false;
            this.CancelRouteslistView.View = View.Details;
            this.CancelRouteslistView.SelectedIndexChanged += new EventHandler(this.CanceledDiagnostickView_SelectedIndexChanged);
            this.CancelRouteslistView.DoubleClick += new EventHandler(this.CanceledDiagnostickView_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата назначения";
            this.columnHeader1.Width = 97;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Дата отмены";
            this.columnHeader15.Width = 109;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "Причина";
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Направившее отделение";
            this.columnHeader16.Width = 141;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "ФИО пациента";
            this.columnHeader17.Width = 112;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Возраст";
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Диагноз";
            this.columnHeader19.Width = 91;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Исследование";
            this.columnHeader20.Width = 155;
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Dock = DockStyle.Top;
            this.searchControl1.Location = new System.Drawing.Point(0, 0);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(878, 27);
            this.searchControl1.TabIndex = 6;
            // 
            // CanceledDiagnosticsPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.CancelRouteslistView);
            this.Name = "CanceledDiagnosticsPattern";
            this.Size = new System.Drawing.Size(878, 439);
            this.ResumeLayout(false);
        }

	}
}
