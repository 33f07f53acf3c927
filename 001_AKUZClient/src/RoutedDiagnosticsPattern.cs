/*
 * Builds and shows the list of instrumental-research diagnostic referrals for the current
 * workplace. GetData calls SetRouteToDiagnosticsListView, which runs the query from
 * GetRouteToDiagnostics, turns each ROUTE_TO_DIAGNOSTICS into a row tagged with that entity and
 * loads the rows into NetGrid; GetData then tries to reselect the object held in
 * BuffSelectedObject. A selection change sets SelectedObject, updates the info panel and refreshes
 * without refetching, while a double click refreshes with a refetch. RefreshPattern binds the
 * search control to whichever list is shown, and SetActionEnable sets the menu actions, with the
 * X-ray action depending on the selected referral. Workplace context such as post, date and room
 * is read from ARM attributes on every access.
 */
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;
using AKUZ.Entities;
using AKUZ.Entities.GE;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities.GE;
using VCLib.WinForms.Controls.Common;
using VCLib.WinForms.Controls.ReportControl;
using VCLib.Common.UI;
using VCLib.Entities;
using System.Drawing.Printing;
using VCLib.Common.Formatters;
using static AKUZ.Client.UpperMenuActions;
using AKUZ.Client.ARM.MedReg;
namespace AKUZ.Client
{
    /// <summary>
    /// Список направлений на диагностику
    /// </summary>
    public partial class RoutedDiagnosticsPattern : MainPattern
    {
        #region [  Properties   ]
        /// <summary>
        /// Read from the ARM attribute store on each access and cast. Its division's branch LpuMain
        /// fixes the performing LPU, and its exchange-point links and the post itself narrow the
        /// query.
        /// </summary>
        private POST CurrentPost
        {
            get { return (POST)GetArmAttribute("CurrentPost"); }
        }

        /// <summary>
        /// Used as the reference day for the 30-day query window and for computing the patient age
        /// shown in each row.
        /// </summary>
        private DateTime CurrentDate
        {
            get { return (DateTime)GetArmAttribute("CurrentDate"); }
        }

        private DateTime CurrentDateTime
        {
            get { return (DateTime)GetArmAttribute("CurrentDateTime"); }
        }

        private DIVISION CurrentDivision
        {
            get { return (DIVISION)GetArmAttribute("CurrentDivision"); }
        }

        private bool IsTreatingDoctor
        {
            get { return Convert.ToBoolean(GetArmAttribute("IsTreatingDoctor")); }
        }

        /// <summary>
        /// May be null: GetRouteToDiagnostics adds the room alternatives to its resource conditions
        /// only when a room is set.
        /// </summary>
        private ROOM CurrentRoom
        {
            get { return (ROOM)GetArmAttribute("CurrentRoom"); }
        }
        #endregion
        /// <summary>
        /// Holds the object to reselect after GetData refills the grid. It is matched against row
        /// tags with object.Equals and is reset to null when no row matches.
        /// </summary>
        public PriteTra.Common.BaseObject BuffSelectedObject;

        public RoutedDiagnosticsPattern()
        {
            InitializeComponent();
            // The iGrid is created here rather than in the designer. Its selection and
            // double-click events go to the same handlers the designer attaches to
            // RoutesToDiagnostickView, so both lists behave alike.
            NetGrid = new iGrid();
            ((Control)NetGrid).Name = "IncomingRoutesUnCheckedView";
            NetGrid.SelectionChanged += new EventHandler(ListView_SelectedIndexChanged);
            NetGrid.DoubleClick += new EventHandler(ListView_DoubleClick);
            ArmExtension.SetNetGridEvents((MainPattern)(object)this);
        }

        /// <summary>
        /// Пересозадть выборку из базы
        /// </summary>
        #region [  Methods - public  ]
        public override void GetData()
        {
            // заполняем список поступлений согласно выбранным параметрам
            SetRouteToDiagnosticsListView();

            // Stays false unless a row matching the buffered object is found; the finally block
            // depends on it to choose between reselecting and the base behaviour.
            bool isSelected = false;
            try
            {
                if (BuffSelectedObject != null)
                {
                    foreach (iGRow r in NetGrid.Rows)
                    {
                        if (object.Equals(r.Tag, BuffSelectedObject))
                        {
                            this.SelectedObject = r.Tag;
                            // Stores the row's own Tag, which compares equal to the old buffered
                            // object, so the buffer refers to the instance loaded by this fetch.
                            BuffSelectedObject = r.Tag as PriteTra.Common.BaseObject;
                            r.Selected = true;
                            ARMMainForm.SetInfoPanel(this.SelectedObject);
                            // Passes needGetData as false so the grid is not fetched again while
                            // the selection is restored.
                            RefreshPattern(false);
                            NetGrid.Select();
                            isSelected = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                if (!isSelected)
                {
                    // No matching row, or nothing was buffered: the buffer is cleared and the base
                    // class handles the data step instead.
                    BuffSelectedObject = null;
                    base.GetData();
                }
            }
        }

        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            // SetPreferenceNetGrid can leave the designer list view without a parent. The search
            // types are then taken from NetGrid, otherwise from the list view.
            if (RoutesToDiagnostickView.Parent == null)
                searchControl1.SetSearchTypesCollection(NetGrid);
            else
                searchControl1.SetSearchTypesCollection(RoutesToDiagnostickView);
        }

        public override void SetActionEnable()
        {
            base.SetActionEnable();
            foreach (KeyValuePair<int, UpperMenuActions.ActionGroup> act1 in this.UpperMenu.Groups)
            {

                foreach (ActionItem act in act1.Value.Items)
                {
                    // These four actions are enabled for every selection, after the base class has
                    // set the defaults.
                    if (act.Type == typeof(SettingsDivisionAction) ||
                        act.Type == typeof(PrintSevenFormAction) ||
                        act.Type == typeof(ExecutionAppointmentAction) ||
                        act.Type == typeof(PrintOperationPlanAction))
                        act.Enabled = true;

                    if (act.Type == typeof(XRayMakeAction))
                    {
                        // With no referral selected the X-ray action keeps whatever state
                        // base.SetActionEnable gave it. With one selected, it is enabled only when
                        // the research type's full name is AKUZ.X_RAY_DIAGNOSTICS and disabled
                        // otherwise, including when the type is null.
                        ROUTE_TO_DIAGNOSTICS route = SelectedObject as ROUTE_TO_DIAGNOSTICS;
                        if (route != null)
                        {
                            if (route.Research.ResearchType != null && route.Research.ResearchType.FullName == "AKUZ.X_RAY_DIAGNOSTICS")
                            {
                                act.Enabled = true;
                            }
                            else { act.Enabled = false; }
                        }
                    }
                }
            }
        }

        #endregion
        #region [  Methods - private  ]
        // получить список направлений на диагностику (заявки)
        private QueryResult GetRouteToDiagnostics()
        {
            // The top-level Criteria ANDs every block added below.
            Query _qry = new Query("AKUZ.ROUTE_TO_DIAGNOSTICS");

            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(
                new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sichResearchKind),
                new ConstOperand((int)ResearchKind.Instrumental)));
            // Limits results to referrals whose performing LPU is the LpuMain of the current
            // post's division branch.
            criteria.Add(new Criterion(
                new Path(ROUTE_RECORD.sipPerformerLpu),
                new BaseObjectOperand(CurrentPost.Division.Branch.LpuMain)));
            // Not set to true turns this into a not-exists test. Referrals with any relationship
            // of type _2 or _3 are dropped, and the OR inside criteriaRel means either type is
            // enough to exclude one.
            CriterionChildExists criterionExists = new CriterionChildExists();
            criterionExists.Not = true;
            criterionExists.EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP";
            criterionExists.Path = new Path(MEDICAL_RECORD.sicRelationships);
            Criteria criteriaRel = new Criteria(ConditionType.Or);
            criteriaRel.Add(new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType), new ChoiceOperand((int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2, "AKUZ.MEDICAL_RECORD_RELATIONSHIP", "RelationshipType")));
            criteriaRel.Add(new Criterion(new Path(MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType), new ChoiceOperand((int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._3, "AKUZ.MEDICAL_RECORD_RELATIONSHIP", "RelationshipType")));
            criterionExists.Condition = criteriaRel;
            criteria.Add(criterionExists);

            LexemList lst = new LexemList();
            // Gathers the IDs of the exchange points linked to the current post.
            foreach (RESOURCE_EXCHANGE_POINT_LINK link in CurrentPost.ResourceExchangePointLinks)
                lst.Add(new ConstOperand(link.PointExchangeClinicaldocument.PointExchangeClinicaldocumentID.Value));
            // With no linked points the exchange filter is skipped and referrals pass regardless
            // of their exchange point. Otherwise a referral passes if its point is null, its point
            // ID is in the list, or the third condition on the point's LpuMain against
            // LocalConfiguration.LpuMain holds.
            if (lst.Count > 0)
            {
                Criteria exchangeCriteria = new Criteria(ConditionType.Or);
                exchangeCriteria.Add(new Criterion(new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument), new BaseObjectOperand("AKUZ.POINT_EXCHANGE_CLINICALDOCUMENT", null, null)));
                exchangeCriteria.Add(new Criterion(new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaPointExchangeClinicaldocumentID), lst, CriterionOperator.In));
                exchangeCriteria.Add(new Criterion(new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain), true));
                criteria.Add(exchangeCriteria);
            }

            // C DateTime на дату
            Criteria subCriteria1 = new Criteria();
            Criteria critOr1 = new Criteria(ConditionType.Or);
            Criteria critAnd1 = new Criteria();
            critAnd1.Add(new Criterion(new Path(PRESCRIPTION_RECORD.siaTicketDateTime), new ConstOperand(null)));
            // Records without a ticket time are selected by route date, those with one by ticket
            // time. Both use a window that includes CurrentDate minus 30 days and also includes
            // CurrentDate itself. If CurrentDate is the 31st, the window runs from the 1st up to,
            // and including, the 31st.
            critAnd1.Add(new Criterion(new Path(PRESCRIPTION_RECORD.siaRouteDate), new ConstOperand(CurrentDate.AddDays(-30)), CriterionOperator.GreaterOrEqual));
            critAnd1.Add(new Criterion(new Path(PRESCRIPTION_RECORD.siaRouteDate), new ConstOperand(CurrentDate.AddDays(1)), CriterionOperator.Less));
            critOr1.Add(critAnd1);
            // A new instance is needed because the first AND group is already inside critOr1;
            // adding to the old one would change that branch. This second branch covers records
            // that have a ticket time.
            critAnd1 = new Criteria();
            critAnd1.Add(new Criterion(new Path(PRESCRIPTION_RECORD.siaTicketDateTime), new ConstOperand(CurrentDate.AddDays(-30)), CriterionOperator.GreaterOrEqual));
            critAnd1.Add(new Criterion(new Path(PRESCRIPTION_RECORD.siaTicketDateTime), new ConstOperand(CurrentDate.AddDays(1)), CriterionOperator.Less));
            critOr1.Add(critAnd1);
            subCriteria1.Add(critOr1);

            critOr1 = new Criteria(ConditionType.Or);

            // First resource alternative: the ambulance entry has no resource, and the research
            // lists a resource service for the current post or, if set, the current room.
            Criteria critAnd2 = new Criteria();
            critAnd2.Add(new Criterion(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_BASE.sipResource),
                new ConstOperand(null)));
            CriterionChildExists subCriteria2 = new CriterionChildExists();
            subCriteria2.EntityName = "AKUZ.RESOURCE_SERVICE";
            subCriteria2.Path = new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sicResourceServices);
            Criteria critOr2 = new Criteria(ConditionType.Or);
            critOr2.Add(new Criterion(new Path(RESOURCE_SERVICE.sipResource), new BaseObjectOperand(CurrentPost)));
            if (CurrentRoom != null)
                critOr2.Add(new Criterion(new Path(RESOURCE_SERVICE.sipResource), new BaseObjectOperand(CurrentRoom)));
            subCriteria2.Condition = critOr2;
            critAnd2.Add(subCriteria2);
            critOr1.Add(critAnd2);
            // Other alternatives: the entry's resource is the current post itself or the current
            // room. Together with the date window, subCriteria1 requires both the date and the
            // resource conditions.
            critOr1.Add(new Criterion(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_BASE.sipResource), new BaseObjectOperand(CurrentPost)));
            if (CurrentRoom != null)
                critOr1.Add(new Criterion(new Path(PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_BASE.sipResource), new BaseObjectOperand(CurrentRoom)));
            subCriteria1.Add(critOr1);

            criteria.Add(subCriteria1);

            _qry.Condition = criteria;
            _qry.TempTableMode = true;
            // These paths name the attributes read when rows are built and when X-ray or event
            // data is opened, so they are requested together with the referrals.
            _qry.ReturnAttributes = new PathsCollection();
            _qry.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.siaMkb));
            _qry.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement));
            _qry.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.siaDiagnosis));
            _qry.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.siaRouteDate));
            _qry.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.siaTicketDateTime));
            _qry.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipDivision));
            _qry.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaName));
            _qry.ReturnAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaCode));
            _qry.ReturnAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipIcmService));
            _qry.ReturnAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, BaseObject.SSDisplayName));
            _qry.ReturnAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipResearchType, ENTITIES.siaEntName));
            _qry.ReturnAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless));
            _qry.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge));
            _qry.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            _qry.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            _qry.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
            _qry.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
            //Добавили чтобы открыть данные по рентгеновскому исследованию
            _qry.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.X_RAY_ADD_INFO"), X_RAY_ADD_INFO.sicXRayAddParamss));
            _qry.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));
            _qry.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.siaCalcNumberIB));

            QueryResult res = _qry.Run();
            // Rows are ordered by route date, and the grid is filled in this order.
            res.Sort(new LexemList(PRESCRIPTION_RECORD.siaRouteDate));

            return res;
        }

        // установка направлений на диагностику в свойствах ListView
        private void SetRouteToDiagnosticsListView()
        {
            // Applied before rows are added, so the grid preferences are set on the list view
            // before NetGrid is filled.
            ArmExtension.SetPreferenceNetGrid((MainPattern)this, RoutesToDiagnostickView);
           
            foreach (ROUTE_TO_DIAGNOSTICS curRouteToDiagnostics in GetRouteToDiagnostics())
            {
                // The columns follow the designer headers: route date, ticket date and time,
                // routing division, patient name, birthday with age, diagnosis, and research.
                ListViewItem item = new ListViewItem(curRouteToDiagnostics.RouteDate.Value.ToString("dd.MM.yyyy"));

                // A missing ticket time or routing division is shown as "---" so every row keeps
                // the same number of subitems.
                if (!curRouteToDiagnostics.TicketDateTime.IsNull)  
                    item.SubItems.Add(curRouteToDiagnostics.TicketDateTime.Value.ToString("dd.MM.yyyy HH:mm"));
                else
                    item.SubItems.Add("---");

                if (curRouteToDiagnostics.RoutingDivision != null) 
                    item.SubItems.Add(curRouteToDiagnostics.RoutingDivision.Name.Value);
                else
                    item.SubItems.Add("---");

                item.SubItems.Add(curRouteToDiagnostics.AmbulanceCard.Patient.cFIO);

                string birthDate = curRouteToDiagnostics.AmbulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy");
                // Age is computed at CurrentDate, not today. A birthday of 05.03.1980 gives
                // "05.03.1980 (" plus the age string plus ")".
                string age = curRouteToDiagnostics.AmbulanceCard.Patient.GetAttributeAsString(new StepString("Age", new LexemList(new ConstOperand(CurrentDate))));
                item.SubItems.Add(birthDate + " (" + age + ")");
                
                // Joins code and text with a dot: Mkb "A" and Diagnosis "B" give "A.B". The same
                // pattern gives research code "C" and name "N" as "C.N".
                item.SubItems.Add(curRouteToDiagnostics.Mkb.Value + "." + curRouteToDiagnostics.Diagnosis.Value);
                item.SubItems.Add(curRouteToDiagnostics.Research.Code.Value + "." + curRouteToDiagnostics.Research.Name.Value);
                // The entity is kept in Tag; NetGrid.GetSelectedObject and the reselection in
                // GetData both depend on it.
                item.Tag = curRouteToDiagnostics;

                NetGrid.AddRowNetGrid(item);
            }

            // Rows go into the grid only at this point, and saved column settings are restored
            // after the fill.
            NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this);
            // A blank value is set first, so assigning the search box text is always a change,
            // even when that text is unchanged, and the current search is applied to the new rows.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }

        // при изменении выбранного элемента
        private void ListView_SelectedIndexChanged(object Sender, EventArgs eArgs)
        {
            // Set from NetGrid, not from the designer list view, because NetGrid is the grid
            // filled with the rows.
            SelectedObject = NetGrid.GetSelectedObject();

            if (SelectedObject != null)
                this.ARMMainForm.SetInfoPanel(SelectedObject);
            else SelectedObject = null;
            // Refreshes without refetching, so the menu actions follow the new selection through
            // SetActionEnable.
            RefreshPattern(false);
        }

        // по даблклику на том или ином элементе списка
        public void ListView_DoubleClick(object Sender, EventArgs eArgs)
        {
            // Unlike a selection change, a double click refreshes with needGetData true, which
            // reloads the referral list.
            RefreshPattern(true);
        }
        #endregion
    }
}
