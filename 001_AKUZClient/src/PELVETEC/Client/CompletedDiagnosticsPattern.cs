/*
 * Shows diagnostic results for the current post posted in roughly the last week as grid rows, and
 * opens the form for the selected result on double click. GetData fills the rows through
 * SetCompletedDiagnosticsListView, which runs the query built in GetResultsQuery and turns each
 * result into a ListViewItem. The selection and double-click handlers are wired to both the
 * designer list view and the NetGrid built in the constructor. They pass the chosen result between
 * them through SelectedObject. Context values such as the current post and date are read from ARM
 * attributes on each access.
 */
using System;
using System.Windows.Forms;
using VCLib.WinForms.Controls.NetGrid;
using PELVETEC.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PELVETEC.Client.Plugins;
using VCLib.WinForms.Controls;
using PriteTra.Processes;
using PriteTra.Processes.UI.Dialogs;

namespace AKUZ.Client
{
    public partial class CompletedDiagnosticsPattern : MainPattern
    {
        /// <summary>
        /// Each of these properties reads a named ARM attribute on every access and casts it; the
        /// DateTime ones need the attribute to be set, because a missing value cannot be unboxed to
        /// DateTime.
        /// </summary>
        private POST CurrentPost 
        { 
            get { return (POST)GetArmAttribute("CurrentPost"); }
        }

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

        private OPERATION_ROOM CurrentOperationRoom
        {
            get { return (OPERATION_ROOM)GetArmAttribute("CurrentOperationRoom"); }
        }

        public CompletedDiagnosticsPattern()
        {
            InitializeComponent();
            // The NetGrid is created in code, and its selection and double-click events go to the
            // same handlers that the designer hooks to ResultsView.
            this.NetGrid = new iGrid { Name = "PatientsInDivisionPatternView" };
            this.NetGrid.SelectionChanged += CompletedDiagnosticsView_SelectedIndexChanged;
            this.NetGrid.DoubleClick += CompletedDiagnosticsView_DoubleClick;
            this.SetNetGridEvents();
        }

        public override void GetData()
        {
            this.SetCompletedDiagnosticsListView();
            base.GetData();
        }

        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            // Search is bound to whichever view is currently hosted: when ResultsView has no
            // parent, the NetGrid is searched instead.
            if (this.ResultsView.Parent == null)
            {
                this.searchControl1.SetSearchTypesCollection(NetGrid);
            }
            else
            {
                this.searchControl1.SetSearchTypesCollection(ResultsView);
            }
        }

        public override void SetActionEnable()
        {
            base.SetActionEnable();

            // Runs after the base logic, so these four action types end up enabled whatever the
            // base class decided for them.
            foreach(var g in this.UpperMenu.Groups)
            {
                foreach (var action in g.Value.Items)
                {
                    if (action.Type == typeof(SettingsDivisionAction) ||
                                action.Type == typeof(PrintSevenFormAction) ||
                                action.Type == typeof(ExecutionAppointmentAction) ||
                                action.Type == typeof(PrintOperationPlanAction))
                    {
                        action.Enabled = true;
                    }
                }
            }
        }

        private QueryResult GetResultsQuery()
        {
            Query query = new Query("AKUZ.DIAGNOSTICS_RESULTS");
            QueryResult queryResult;
            // The post criterion and the date group below are added to one criteria set.
            Criteria conditionCriteria = new Criteria();
            conditionCriteria.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost), 
                new BaseObjectOperand(this.CurrentPost)));
            // The date group matches a posting date equal to CurrentDate or later than seven days
            // before it. For example, with CurrentDate on the 10th, dates after the 3rd pass and
            // the 3rd itself does not; there is no upper bound.
            Criteria day = new Criteria(ConditionType.Or);
            day.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(this.CurrentDate), CriterionOperator.Equal));
            day.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(this.CurrentDate.AddDays(-7)), CriterionOperator.Greater));
            conditionCriteria.Add(day);
            query.Condition = conditionCriteria;
            query.TempTableMode = true;
            query.AddLexemToOrderBy(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            // These paths cover every value the row builder reads, including the relationship
            // chain to ROUTE_TO_DIAGNOSTICS that supplies the route date for the first column.
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(new Path(DIAGNOSTICS_RESULTS.siaMkb));
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost));
            query.ReturnAttributes.Add(new Path(DIAGNOSTICS_RESULTS.siaDiagnosis));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new Path(DIAGNOSTICS_RESULTS.siaExecuteTime));
            query.ReturnAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink));
            query.ReturnAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipDivision, DIVISION.siaName));
            query.ReturnAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaCode));
            query.ReturnAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipIcmService));
            query.ReturnAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, BaseObject.SSDisplayName));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient, PATIENT.siaAge));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, 
                new StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.siaCalcNumberIB));
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaRouteDate));
            queryResult = query.Run();
            // The rows come back ordered by posting date and are then re-sorted in memory by
            // execute time and then posting date.
            queryResult.Sort(new LexemList(new Path(DIAGNOSTICS_RESULTS.siaExecuteTime), AMBULANCE_CARD_RECORD.siaPostingDate));
            return queryResult;
        }

        private void SetCompletedDiagnosticsListView()
        {
            this.SetPreferenceNetGrid(this.ResultsView);
            // Each result becomes one row, and the rows are handed to the grid one at a time
            // before FillWithDataTable builds the display.
            foreach (DIAGNOSTICS_RESULTS item in GetResultsQuery())
            {
                ListViewItem lvItem = null;
                foreach(BaseObject rel in item.Relationships)
                {
                    // This is a hard cast, so every entry in Relationships must be a
                    // MEDICAL_RECORD_RELATIONSHIP. Only the first one that links to a route
                    // supplies the date.
                    ROUTE_TO_DIAGNOSTICS route = ((MEDICAL_RECORD_RELATIONSHIP)rel).MedicalRecordLink as ROUTE_TO_DIAGNOSTICS;
                    if(route != null)
                    {
                        lvItem = new ListViewItem(route.RouteDate.Value.ToString("dd.MM.yyyy HH:mm"));
                        break;
                    }
                }

                if(lvItem == null)
                {
                    lvItem = new ListViewItem("---");
                }

                // The sub-items fill the remaining six columns in the designer's header order.
                // Missing posting dates or divisions show "---".
                lvItem.SubItems.Add(item.PostingDate?.Value.ToString("dd.MM.yyyy") ?? "---");
                lvItem.SubItems.Add(item.Division?.Name.Value ?? "---");
                lvItem.SubItems.Add(item.AmbulanceEvent.AmbulanceCard.Patient.cFIO);
                lvItem.SubItems.Add(item.AmbulanceEvent.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge));
                // When both parts are missing, the cell shows just ".".
                lvItem.SubItems.Add((item.Mkb?.Value ?? string.Empty) + "." + (item.Diagnosis?.Value ?? string.Empty));
                lvItem.SubItems.Add(item.Research.Code.Value + "." + item.Research.Name.Value);
                // The result object is kept on the row so that selecting the row can give it back.
                lvItem.Tag = item;
                NetGrid.AddRowNetGrid(lvItem);
            }
            NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this, null);
            // Assigning a space first means the final assignment always differs from the previous
            // value. The search box text is then applied to the freshly filled rows even when it
            // has not changed.
            this.NetGrid.SearchAsType.SearchText = " ";
            this.NetGrid.SearchAsType.SearchText = this.searchControl1.SearchBox.Text;
        }

        private void CompletedDiagnosticsView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Whichever view raised the event, the selection is taken from NetGrid.
            this.SelectedObject = this.NetGrid.GetSelectedObject();
            if (this.SelectedObject != null)
            {
                DIAGNOSTICS_RESULTS medicalRecord = this.SelectedObject as DIAGNOSTICS_RESULTS;
                this.SelectedObject = medicalRecord;
                this.ARMMainForm.SetInfoPanel(medicalRecord.AmbulanceEvent);
                // Passing false refreshes the pattern without reloading the rows, so the selection
                // survives.
                this.RefreshPattern(false);
            }
        }

        private void CompletedDiagnosticsView_DoubleClick(object sender, EventArgs e)
        {
            if (this.SelectedObject != null)
            {
                DIAGNOSTICS_RESULTS medicalRecord = this.SelectedObject as DIAGNOSTICS_RESULTS;
                // Protocols and the HTML result are fetched on demand here, because the list query
                // does not return them.
                medicalRecord.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sicBaseResearchProtocols));
                medicalRecord.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.siaHtmlResult));
                medicalRecord.Fetch();

                if (medicalRecord.BaseResearchProtocols.Count > 0)
                {
                    // When protocols exist, only the first one is opened. Control then falls
                    // through to the full refresh at the end.
                    var result = OpenFormProcess.Run(medicalRecord.BaseResearchProtocols[0], true,
                        null, this, new Path(DIAGNOSTICS_RESULTS.sicBaseResearchProtocols));
                }
                else
                {
                    var customFormName = Context;
                    // The result counts as assigned when its post is the current one. The negation
                    // of this flag is passed to the form process, so true is sent for results from
                    // another post.
                    var isAssignedDiagnosticsResult = BaseObject.Equals(medicalRecord.Post, CurrentPost);

                    // The checks run in order, so an ARMIS result keeps the Context form even when
                    // it has an HTML result and no analysis link. For example, an ARMIS result
                    // with HTML and a null link never reaches the "SimpleDiagnosticResearch"
                    // branch.
                    if (medicalRecord is X_RAY_DIAGNOSTICS && !medicalRecord.HtmlResult.IsNull)
                    {
                        customFormName = "SimpleXRayDiagnosticResearch";
                    }
                    else if (medicalRecord is ARMIS_DIAGNOSTICS)
                    {
                        // Нет реализации.
                    }
                    else if ((medicalRecord is CARDIO_DIAGNOSTICS || medicalRecord is HOLTER_DIAGNOSTICS)
                        && !medicalRecord.HtmlResult.IsNull)
                    {
                        customFormName = "SimpleECGDiagnosticResearch";
                    }
                    else if (medicalRecord.AnalysisDiagnosticResultLink == null && !medicalRecord.HtmlResult.IsNull)
                    {
                        customFormName = "SimpleDiagnosticResearch";
                    }
                    // This branch returns right after opening the form, so unlike the protocol
                    // branch it skips the reload.
                    var result = OpenFormProcess.Run(medicalRecord, 
                        true, customFormName, this, null, !isAssignedDiagnosticsResult);
                    return;
                }
            }
            // Reached when nothing is selected or after a protocol form was opened. It reloads the
            // data with the default arguments.
            this.RefreshPattern();
        }
    }
}
