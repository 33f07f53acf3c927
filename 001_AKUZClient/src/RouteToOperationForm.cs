/*
 * Edits a route-to-operation record in a data-bound form: every control is bound to a path from
 * the record, and RefreshData re-derives which buttons and boxes are enabled, read-only, coloured
 * or labelled from the record's state. Most actions work on a clone of the record. The clone is
 * opened in another form through OpenFormProcess, and only when that form returns a non-null
 * result is it merged back with MergeFrom, followed by SetDirty and RefreshData. Cancel, hold and
 * surgical-operation records are tied to the route by relationship rows added on both sides, and
 * IsCancelled, IsHold and GetRelationMedicalRecord find them through those rows. Choosing a
 * division, bed profile or service clears the values that depend on it and narrows the lookup
 * filters of the next box, so the boxes are meant to be filled from division down to service.
 */
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using AKUZ.Client.Properties;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public partial class RouteToOperationForm : AKUZDataForm
    {
        /// <summary>
        /// The user's post, passed in by the caller; it becomes the creating and closing post of
        /// new protocol stages and is the only post allowed to remove a hold.
        /// </summary>
        private AKUZ.Entities.POST CurrentPost;
        /// <summary>
        /// Set on the first refresh and on every service edit to the service then on the record;
        /// set back to null when the service is cleared.
        /// </summary>
        AKUZ.Entities.MEDICAL_SERVICE oldService = null;
        /// <summary>
        /// True until the first RefreshData has applied defaults, context rules and filters; later
        /// refreshes skip that block so they do not overwrite what the user has since chosen.
        /// </summary>
        bool firstRefresh = true;
        /// <summary>
        /// The instance actually bound and connected is the one created again in
        /// CustomInitControls, which replaces this one.
        /// </summary>
        OperationPlannedForm operation = new OperationPlannedForm();
        /// <summary>
        /// While true, RefreshIndicatorIndicatorTab leaves the indicator panel untouched.
        /// </summary>
        bool internalRefresh = false;

        /// <summary>
        /// The post is only stored here; controls are bound later in CustomInitControls.
        /// </summary>
        public RouteToOperationForm(AKUZ.Entities.POST currentPost)
        {
            this.InitializeComponent();
            this.CurrentPost = currentPost;            
        }

        /// <summary>
        /// Every handler reads the bound entity through this cast, so the form needs a
        /// ROUTE_TO_OPERATION at its data path; an object of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        private AKUZ.Entities.ROUTE_TO_OPERATION RouteToOperation
        {
            get { return (AKUZ.Entities.ROUTE_TO_OPERATION)this.DataObjectAtPath; }
        }

        /// <summary>
        /// Each control gets a data path relative to the record and is then passed to Connect; a
        /// control that has a path but is not connected is not bound to the form.
        /// </summary>
        protected override void CustomInitControls()
        {
            // A fresh planned-operation subform is created on every initialisation; it is bound
            // further down.
            this.operation = new OperationPlannedForm();
            //Пациент            
            this.PatientLabel.SetDataPath(new PriteTra.Expression.Path(
                AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                AKUZ.Entities.PATIENT.siacFIO));
            // The patient labels reach the patient through ambulance event, then ambulance card,
            // then patient, so they stay blank if any link in that chain is empty.
            this.Connect(this.PatientLabel);
            this.AgeLabel.SetDataPath(new PriteTra.Expression.Path(
                AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                AKUZ.Entities.PATIENT.siaBirthday));
            this.Connect(this.AgeLabel);
            this.SexLabel.SetDataPath(new PriteTra.Expression.Path(
                AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
                AKUZ.Entities.AMBULANCE_CARD.sipPatient,
                AKUZ.Entities.PATIENT.sipSex,
                PriteTra.Common.BaseObject.SSDisplayName));
            this.Connect(this.SexLabel);
            this.InformationTextBox.SetDataPath(new PriteTra.Expression.Path(
                 AKUZ.Entities.ROUTE_TO_OPERATION.siaActualInformation));
            this.Connect(this.InformationTextBox);
            this.RsearchNameLabel.SetDataPath(new PriteTra.Expression.Path(
                 AKUZ.Entities.ROUTE_TO_OPERATION.sipMedicalService,
                 AKUZ.Entities.MEDICAL_SERVICE.siaName));
            this.Connect(this.RsearchNameLabel);
            this.AnestesiologLinkBox.SetDataPath
                (new Path(AKUZ.Entities.ROUTE_TO_OPERATION.silPlannedOperation, AKUZ.Entities.PLANNED_OPERATION.sipAnestesilog));
            // Limits anaesthetist choices to resources whose division belongs to a branch of the
            // locally configured main LPU.
            this.AnestesiologLinkBox.HiddenFilter = new Criterion(
                      new Path(AKUZ.Entities.RESOURCE.sipDivision,
                      AKUZ.Entities.DIVISION.sipBranch,
                      AKUZ.Entities.BRANCH.sipLpuMain),
                      new BaseObjectOperand(LocalConfiguration.LpuMain));
            this.Connect(this.AnestesiologLinkBox);
            this.SurgeonListView.SetDataPath
               (new Path(AKUZ.Entities.ROUTE_TO_OPERATION.silPlannedOperation, AKUZ.Entities.PLANNED_OPERATION.sicOperationLinkPosts));
            // The surgeon list shows two columns per operation link post: the surgeon type and the
            // post's display name.
            PathsList paths = new PathsList();
            paths.Add(new Path(AKUZ.Entities.OPERATION_LINK_POST.sichSurgeonType));
            paths.Add(new Path(AKUZ.Entities.OPERATION_LINK_POST.sipPost, AKUZ.Entities.POST.SSDisplayName));
            this.SurgeonListView.Attributes = paths;
            this.Connect(this.SurgeonListView);
            //БазоваяУслуга
            this.MedicalServiceLinkBox.SetDataPath(AKUZ.Entities.ROUTE_TO_OPERATION.sipDivisionService);
            this.MedicalServiceLinkBox.DisplayLexem = new Path(AKUZ.Entities.DIVISION_SERVICE.siaDivisionServiceName);
            // Service code and name are fetched with each division service, so the edit handler
            // can read them without another round trip.
            this.MedicalServiceLinkBox.FetchAttributes = new PathsCollection(new Path(AKUZ.Entities.DIVISION_SERVICE.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaCode));
            this.MedicalServiceLinkBox.FetchAttributes.Add(new Path(AKUZ.Entities.DIVISION_SERVICE.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaName));
            this.MedicalServiceLinkBox.FetchAttributes.Add(new Path(AKUZ.Entities.DIVISION_SERVICE.siaDivisionServiceName));
            this.Connect(this.MedicalServiceLinkBox);
            //Направление
            this.RefferalCommentTextBox.SetDataPath(AKUZ.Entities.PRESCRIPTION_RECORD.siaRefferalComment);
            this.Connect(this.RefferalCommentTextBox);
            this.MkbLinkBox.SetDataPath(AKUZ.Entities.PRESCRIPTION_RECORD.siaMkb);
            // The MKB name is fetched with the code because MkbLinkBox_OnEdited copies it into the
            // diagnosis text.
            this.MkbLinkBox.FetchAttributes = new PathsCollection(AKUZ.Entities.MKB.siaName);
            this.Connect(this.MkbLinkBox);
            this.MkbTextBox.SetDataPath(AKUZ.Entities.PRESCRIPTION_RECORD.siaDiagnosis);
            this.Connect(this.MkbTextBox);
            this.PostLinkBox.SetDataPath(AKUZ.Entities.MEDICAL_RECORD.sipPost);
            this.Connect(this.PostLinkBox);
            this.DivisionLinkBox.SetDataPath(new Path(AKUZ.Entities.PRESCRIPTION_RECORD.sipRoutingDivision));
            this.Connect(this.DivisionLinkBox);
            this.StructureBedLinkBox.SetDataPath(new Path(AKUZ.Entities.ROUTE_TO_OPERATION.sipStructureBed));            
            this.Connect(this.StructureBedLinkBox);
            this.RouteDateDateBox.SetDataPath(AKUZ.Entities.PRESCRIPTION_RECORD.siaRouteDate);
            this.Connect(this.RouteDateDateBox);
            this.RouteTypeComboBox.SetDataPath(AKUZ.Entities.ROUTE_TO_OPERATION.sichAidType);
            this.Connect(this.RouteTypeComboBox);
            this.OperationDateBox.SetDataPath(AKUZ.Entities.ROUTE_TO_OPERATION.siaOperationPlannedDate);
            this.Connect(this.OperationDateBox);
            this.FullOperationNameTextBox.SetDataPath(AKUZ.Entities.ROUTE_TO_OPERATION.siaFullNameOperation);
            this.Connect(this.FullOperationNameTextBox);
            this.AddServiceLibListView.SetDataPath(new Path(AKUZ.Entities.ROUTE_TO_OPERATION.sicRouteToOperationAddServices));
            // The column displays the service name but edits the service reference through a link
            // box; its width of 300 is replaced in OnLoad.
            this.AddServiceLibListView.Columns.Add(new PriteTra.UI.DbcDataGridViewColumn(new Path(AKUZ.Entities.ROUTE_TO_OPERATION_ADD_SERVICE.sipMedicalService,  AKUZ.Entities.MEDICAL_SERVICE.siaName),
                                           new Path(AKUZ.Entities.ROUTE_TO_OPERATION_ADD_SERVICE.sipMedicalService), typeof(VCLibLinkBox))
            { HeaderText = "Наименование", Width = 300 });
            this.Connect(this.AddServiceLibListView);
            
            // The embedded planned-operation form is bound to the planned operation link, and its
            // route view flag is set after it is connected.
            this.operation.SetDataPath(AKUZ.Entities.ROUTE_TO_OPERATION.silPlannedOperation);
            this.Connect(this.operation);
            operation.IsRouteView = true;
            // In the two workspace contexts the post, division and route date are locked from the
            // start; RefreshData applies further rules per context.
            if (!string.IsNullOrEmpty(Context))
            {
                if (this.Context == "DivisionDoctorWorkSpace" || this.Context == "DutyDoctorWorkSpace")
                {
                    this.PostLinkBox.ForceReadOnly = true;
                    this.DivisionLinkBox.ForceReadOnly = true;
                    this.RouteDateDateBox.ForceReadOnly = true;
                }
            }
        }


        /// <summary>
        /// Recomputes the state of every control from the record on each call. Handlers call it
        /// after changing the record, so the order of the blocks below decides which rule wins when
        /// two of them set the same property.
        /// </summary>
        public override void RefreshData()
        {
            // Once the route is cancelled only the cancel button's caption is updated; the hold
            // button caption and the remove-hold button keep whatever state they had before.
            if (this.IsCancelled())
            {
                this.Otmenabutton.Text = "Причина отмены";
            }
            else
            {
                this.Otmenabutton.Text = "Отмена операции";
                // The remove-hold button is enabled only while a hold record is linked, which
                // matches the check at the start of RemoveHoldOperation_Click.
                if (this.IsHold())
                {
                    this.Holdbutton.Text = "Операция отложена";
                    this.RemoveHoldbutton.Enabled = true;
                }
                else
                {
                    this.Holdbutton.Text = "Отложить операцию";
                    this.RemoveHoldbutton.Enabled = false;
                   
                }
                
            }

            if (firstRefresh)
            {                                
                // A record that opens with a service already set gets its indicator checkboxes
                // built once here; later service changes rebuild them in
                // MedicalServiceLinkBox_OnEdited.
                if (this.RouteToOperation.MedicalService != null)
                {
                    oldService = this.RouteToOperation.MedicalService;                    
                    RefreshIndicatorIndicatorTab();                    
                }
                if (this.RouteToOperation.IsNew)
                {
                    // A new record with no routing division takes the division of the record's own
                    // post, not of the current user's post, and the bed-profile filter is then
                    // computed for it.
                    if (RouteToOperation.RoutingDivision == null)
                    {
                        RouteToOperation.RoutingDivision = RouteToOperation.Post.Division;
                    }                    
                    GetStructureBedFilter();
                }
                // Contexts not listed here get no extra rules; "operator" and "doctorform" both
                // lock the post and route date.
                switch (this.Context)
                {
                    case "operator":
                        this.PostLinkBox.ForceReadOnly = true;
                        this.RouteDateDateBox.ForceReadOnly = true;
                        break;
                    case "ReadOnly":
                        this.ForceReadOnly = true;
                        break;
                    case "doctorform":
                        this.PostLinkBox.ForceReadOnly = true;
                        this.RouteDateDateBox.ForceReadOnly = true;
                        break;
                    // Paid-route context: the service box is brought forward and focused, and its
                    // preferred filter depends on whether the record already has service
                    // relationships.
                    case "AddPayRoute":
                        this.PostLinkBox.ForceReadOnly = true;
                        this.RouteDateDateBox.ForceReadOnly = true;
                        this.MedicalServiceLinkBox.Visible = true;
                        this.MedicalServiceLinkBox.Enabled = true;
                        this.MedicalServiceLinkBox.BringToFront();
                        this.MedicalServiceLinkBox.TabIndex = 0;
                        this.MedicalServiceLinkBox.Focus();
                        this.MedicalServiceLinkBox.Select();
                        Criteria CriteriaOr = new Criteria();
                        if (RouteToOperation.ServiceRelationShips.Count > 0)
                        {
                            // Only the first service relationship is used. Its contract is fetched
                            // as a physical contract, with cost category and parent contract, and
                            // the paid-service filter is built from that contract and its start
                            // date.
                            AKUZ.Entities.SERVICE_RELATION_SHIPS RelationShips = (AKUZ.Entities.SERVICE_RELATION_SHIPS)RouteToOperation.ServiceRelationShips[0];
                            RelationShips.FetchAttributes.Add(new Path(AKUZ.Entities.SERVICE_RELATION_SHIPS.sipEventService, AKUZ.Entities.EVENT_SERVICE.sipContract, new StepAs("AKUZ.PHYSICAL_CONTRACT"), AKUZ.Entities.PAID_SERVICE_CONTRACT.sipCostCategory));
                            RelationShips.FetchAttributes.Add(new Path(AKUZ.Entities.SERVICE_RELATION_SHIPS.sipEventService, AKUZ.Entities.EVENT_SERVICE.sipContract, new StepAs("AKUZ.PHYSICAL_CONTRACT"), AKUZ.Entities.PHYSICAL_CONTRACT.sipContract));
                            RelationShips.Fetch(false);
                            CriteriaOr.Add(ExtensionPaidFunctions.GetFilterPaidMedicalService(((PHYSICAL_CONTRACT)RelationShips.EventService.Contract).StartDate.Value, (AKUZ.Entities.PHYSICAL_CONTRACT)RelationShips.EventService.Contract));
                            this.MedicalServiceLinkBox.PreferredFilter = CriteriaOr;
                        }
                        else
                        {
                            // With no service relationships, a service is preferred when it has at
                            // least one paid-service cost row that matches the condition built
                            // below.
                            CriterionChildExists CriterionCheckUnpaid = new CriterionChildExists();
                            CriterionCheckUnpaid.Path = AKUZ.Entities.MEDICAL_SERVICE.sicServiceCosts;
                            CriterionCheckUnpaid.EntityName = "AKUZ.PAID_SERVICE_COST";
                            Criteria CriteriaOr1 = new Criteria();
                            // A criterion on Cost against null, with the constructor's extra flag
                            // set.
                            CriteriaOr1.Add(new Criterion(new Path(AKUZ.Entities.PAID_SERVICE_COST.siaCost), new ConstOperand(null),true));
                            // The cost row must belong to the local main LPU or match the operand
                            // built from the entity name; both are joined by Or.
                            Criteria CriteriaOr2 = new Criteria(ConditionType.Or);
                            CriteriaOr2.Add(new Criterion(new Path(AKUZ.Entities.PAID_SERVICE_COST.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                            CriteriaOr2.Add(new Criterion(new Path(AKUZ.Entities.PAID_SERVICE_COST.sipLpuMain), new BaseObjectOperand("AKUZ.LPU_MAIN")));
                            CriteriaOr1.Add(CriteriaOr2);
                            // Date window, checked against today's date: either the row has no end
                            // date and started on or before today, or it started on or before
                            // today and ends on or after today. For example, with today the 10th,
                            // a row from the 1st with no end passes, and a row from the 1st ending
                            // on the 9th fails.
                            Criteria CriteriaOr3 = new Criteria(ConditionType.Or);
                            Criteria CriteriaAnd = new Criteria();
                            CriteriaAnd.Add(new Criterion(new Path(AKUZ.Entities.PAID_SERVICE_COST.siaDateEnd), new ConstOperand(null)));
                            CriteriaAnd.Add(new Criterion(new Path(AKUZ.Entities.PAID_SERVICE_COST.siaDate), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
                            CriteriaOr3.Add(CriteriaAnd);
                            Criteria CriteriaAnd1 = new Criteria();
                            CriteriaAnd1.Add(new Criterion(new Path(AKUZ.Entities.PAID_SERVICE_COST.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
                            CriteriaAnd1.Add(new Criterion(new Path(AKUZ.Entities.PAID_SERVICE_COST.siaDate), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
                            CriteriaOr3.Add(CriteriaAnd1);
                            CriteriaOr1.Add(CriteriaOr3);
                            CriterionCheckUnpaid.Condition = CriteriaOr1;

                            CriteriaOr.Add(CriterionCheckUnpaid);

                            this.MedicalServiceLinkBox.PreferredFilter = CriteriaOr;
                        }
                        break;
                }
                // Cleared only after the whole block, so an exception above leaves the block to
                // run again on the next refresh.
                firstRefresh = false;
            }
            // A surgical operation linked with relationship type _2 is the one
            // OperationResultButton_Click creates. When it exists the button turns yellow and is
            // relabelled, and deletion is enabled.
            if (RouteToOperation.GetRelationMedicalRecord<AKUZ.Entities.SURGICAL_OPERATION>((int)AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2) != null)
            {
                OperationResultButton.BackColor = Color.Yellow;
                OperationResultButton.Text = "Описание операции";
                DeleteProtocolbutton.Enabled = true;
            }
            else
            {
                // The caption is not set back in this branch, so after a protocol is deleted the
                // button keeps the relabelled text and only its colour changes.
                OperationResultButton.BackColor = Color.Aquamarine;
                DeleteProtocolbutton.Enabled = false;
            }
            // Without a routing division there is nothing to filter services by, so service and
            // operation date are locked and the referral panel is disabled.
            if (RouteToOperation.RoutingDivision == null)
            {
                this.MedicalServiceLinkBox.ForceReadOnly = true;
                this.OperationDateBox.ForceReadOnly = true;
                this.panel1.Enabled = false;                
            }
            else
            {
                this.MedicalServiceLinkBox.ForceReadOnly = false;
                this.OperationDateBox.ForceReadOnly = false;
                this.panel1.Enabled = true;            
            }
            // This block runs after the division check and sets panel1 again. With no planned
            // operation panel1 ends up enabled even when no division is chosen, and panel1_Click
            // then checks the division itself.
            if (RouteToOperation.PlannedOperation != null)
            {
                // Once an operation is planned its date comes from the plan, so the date box is
                // locked; the anaesthetist can be chosen only at this stage.
                this.OperationDateBox.ForceReadOnly = true;
                this.panel1.Enabled = false;
                this.AnestesiologLinkBox.Enabled = true;
            }
            else
            {
                this.panel1.Enabled = true;
                this.AnestesiologLinkBox.Enabled = false;
            }
            if (RouteToOperation.PlannedOperation != null)
            {
                this.OperationDateBox.ForceReadOnly = true;
                this.RouteDateDateBox.ForceReadOnly = true;
            }
            // Runs last among the panel rules, so a read-only form always ends with the referral
            // panel disabled.
            if (ForceReadOnly)
            {
                panel1.Enabled = false;
            }
            // The base refresh runs before ApplyReadOnly, so the form-level read-only flag is
            // pushed onto the listed controls after they have been refreshed.
            base.RefreshData();
            this.ApplyReadOnly();
        }

        /// <summary>
        /// Adds every path the handlers read, so it is loaded together with the record. The
        /// relationship paths feed IsCancelled, IsHold and the surgical-operation lookup, and the
        /// planned-operation paths feed OperationResultButton_Click. The indicator paths feed the
        /// indicator tab.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(
                AKUZ.Entities.ROUTE_TO_OPERATION.sipMedicalService, 
                AKUZ.Entities.MEDICAL_SERVICE.sicMidicalServiceSpecialitys, 
                AKUZ.Entities.MIDICAL_SERVICE_SPECIALITY.sipSpeciality, 
                AKUZ.Entities.SPECIALITY.siaCode));
            paths.Add(new Path(
                AKUZ.Entities.ROUTE_TO_OPERATION.sipMedicalService, 
                AKUZ.Entities.MEDICAL_SERVICE.sicMidicalServiceSpecialitys, 
                AKUZ.Entities.MIDICAL_SERVICE_SPECIALITY.sipSpeciality, 
                AKUZ.Entities.SPECIALITY.siaName));
            paths.Add(new Path(AKUZ.Entities.ROUTE_TO_OPERATION.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.sipPerformerLpu));
            paths.Add(new Path(AKUZ.Entities.PRESCRIPTION_RECORD.sicPrescriptionRecordLinkIndicators, AKUZ.Entities.PRESCRIPTION_RECORD_LINK_INDICATOR.sipResearchIndicator, AKUZ.Entities.RESEARCH_INDICATOR.siaIndicatorName));
            paths.Add(new Path(AKUZ.Entities.PRESCRIPTION_RECORD.sicPrescriptionRecordLinkIndicators, AKUZ.Entities.PRESCRIPTION_RECORD_LINK_INDICATOR.siaIndicatorWeigth));
            paths.Add(new Path(AKUZ.Entities.ROUTE_TO_OPERATION.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.sicMedicalServiceLinkIndicators, AKUZ.Entities.MEDICAL_SERVICE_LINK_INDICATOR.sipResearchIndicator, AKUZ.Entities.RESEARCH_INDICATOR.siaIndicatorName));
            paths.Add(new Path(AKUZ.Entities.ROUTE_TO_OPERATION.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.sicMedicalServiceLinkIndicators, AKUZ.Entities.MEDICAL_SERVICE_LINK_INDICATOR.sipResearchIndicator, AKUZ.Entities.RESEARCH_INDICATOR.siaAnnotation));
            paths.Add(new Path(AKUZ.Entities.ROUTE_TO_OPERATION.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.sicMedicalServiceLinkIndicators, AKUZ.Entities.MEDICAL_SERVICE_LINK_INDICATOR.siaIndicatorWeigth));


            // The planned operation, its link posts, operation time, plan date and operation block
            // are all read when a surgical operation is built from the route.
            paths.Add(new Path(AKUZ.Entities.ROUTE_TO_OPERATION.silPlannedOperation));
            paths.Add(new Path(AKUZ.Entities.ROUTE_TO_OPERATION.silPlannedOperation, AKUZ.Entities.PLANNED_OPERATION.sicOperationLinkPosts, AKUZ.Entities.OPERATION_LINK_POST.sipPost, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaLastName));            
            paths.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.EVENT_BASE.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipCardLpu));
            // Both sides of each relationship and its type are needed to match cancel, hold and
            // surgical-operation links.
            paths.Add(new Path(
                AKUZ.Entities.MEDICAL_RECORD.sicRelationships,
                AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));

            paths.Add(new Path(
                AKUZ.Entities.MEDICAL_RECORD.sicRelationships,
                AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));

            paths.Add(new Path(
                AKUZ.Entities.MEDICAL_RECORD.sicRelationships,
                AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
            
            paths.Add(new Path(AKUZ.Entities.ROUTE_TO_OPERATION.silPlannedOperation, AKUZ.Entities.PLANNED_OPERATION.siaOperationTime));
            paths.Add(new Path(AKUZ.Entities.ROUTE_TO_OPERATION.silPlannedOperation, AKUZ.Entities.PLANNED_OPERATION.sipDayOperationPlan, AKUZ.Entities.DAY_OPERATION_PLAN.sipDivisionDayOperationPlan, AKUZ.Entities.DIVISION_DAY_OPERATION_PLAN.siaOperationPlanDate));
            paths.Add(new Path(AKUZ.Entities.ROUTE_TO_OPERATION.silPlannedOperation, AKUZ.Entities.PLANNED_OPERATION.sipDayOperationPlan, AKUZ.Entities.DAY_OPERATION_PLAN.sipOperationBlock, AKUZ.Entities.OPERATION_BLOCK.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain));
            paths.Add(new Path(AKUZ.Entities.ROUTE_TO_OPERATION.silPlannedOperation, AKUZ.Entities.PLANNED_OPERATION.sicOperationLinkPosts, AKUZ.Entities.OPERATION_LINK_POST.sipPost));            
            paths.Add(new Path(AKUZ.Entities.ROUTE_TO_OPERATION.silPlannedOperation, AKUZ.Entities.PLANNED_OPERATION.sicOperationLinkPosts, AKUZ.Entities.OPERATION_LINK_POST.sichSurgeonType));
            paths.Add(new Path(AKUZ.Entities.ROUTE_TO_OPERATION.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaCode));
            paths.Add(new Path(AKUZ.Entities.ROUTE_TO_OPERATION.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaName));
            paths.Add(new Path(AKUZ.Entities.ROUTE_TO_OPERATION.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.sipResearchType));
            
            // The protocol and the type of each of its stages are loaded because the cancel
            // handler reads the current stage before adding a cancellation stage.
            paths.Add(new Path(AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol));
            paths.Add(new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipMovement));
            paths.Add(new Path(AKUZ.Entities.PRESCRIPTION_RECORD.sipRoutingDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain));
            // StepAs treats the linked record as a cancel operation so that its reason type is
            // loaded too.
            paths.Add(new Path(AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_OPERATION"), AKUZ.Entities.CANCEL_OPERATION.sichReasonType));
            paths.Add(new Path(AKUZ.Entities.ROUTE_TO_OPERATION.silOperationProtocol, AKUZ.Entities.OPERATION_PROTOCOL.sicOperationProtocolStages, AKUZ.Entities.OPERATION_PROTOCOL_STAGE.sichStageType));
            return paths;
        }

        /// <summary>
        /// The base result is combined with a check that an operation is chosen; a missing service
        /// also shows a warning box, so every call has a visible side effect.
        /// </summary>
        public override bool IsValid()
        {
            bool result = base.IsValid();

            if (RouteToOperation.MedicalService == null)
            {
                MessageBox.Show("Не указано оперативное вмешательство", "Направление на оперативное лечение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Uses |=, so a form-level read-only flag is added to these five controls but never clears
        /// a flag that context rules set earlier.
        /// </summary>
        private void ApplyReadOnly()
        {
            this.MkbLinkBox.ForceReadOnly |= this.ForceReadOnly;
            this.MkbTextBox.ForceReadOnly |= this.ForceReadOnly;
            this.RefferalCommentTextBox.ForceReadOnly |= this.ForceReadOnly;
            this.RouteDateDateBox.ForceReadOnly |= this.ForceReadOnly;
            this.PostLinkBox.ForceReadOnly |= this.ForceReadOnly;
        }

        /// <summary>
        /// Picking an MKB code overwrites the diagnosis text with the code's name; clearing the
        /// code leaves the diagnosis text as it was.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            AKUZ.Entities.MKB SelectMkb = (AKUZ.Entities.MKB)this.MkbLinkBox.SelectedObject;
            if (SelectMkb != null)
            {
                this.RouteToOperation.Diagnosis.Value = SelectMkb.Name.Value;
                this.MkbTextBox.RefreshData();
            }
        }

        /// <summary>
        /// The division service is the source of truth. Its medical service and name are copied
        /// onto the record, and clearing it clears both.
        /// </summary>
        private void MedicalServiceLinkBox_OnEdited(object sender, EventArgs e)
        {
            DIVISION_SERVICE DivisionService = (DIVISION_SERVICE)this.RouteToOperation.DivisionService;
            if (DivisionService == null)
            {
                oldService = null;
                RouteToOperation.FullNameOperation.IsNull = true;
                RouteToOperation.MedicalService = null;                
            }
            else
            {
                oldService = (AKUZ.Entities.MEDICAL_SERVICE)DivisionService.MedicalService;
                RouteToOperation.MedicalService = oldService;
                RouteToOperation.FullNameOperation.Value = DivisionService.DivisionServiceName.Value;
            }
            // Indicator links belong to the previous service, so the checkboxes and every link of
            // the record are removed before the new service's indicators are built.
            Indicatorpanel.Controls.Clear();
            this.RouteToOperation.PrescriptionRecordLinkIndicators.RemoveAll();
            this.SetDirty();
            // RefreshData no longer builds indicators after the first refresh, so the indicator
            // tab is rebuilt explicitly afterwards.
            this.RefreshData();            
            RefreshIndicatorIndicatorTab();
        }


        /// <summary>
        /// Builds one checkbox per indicator of the chosen service, sorted by indicator name. A box
        /// is checked when the record already links that same research indicator.
        /// </summary>
        private void RefreshIndicatorIndicatorTab()
        {
            if (!internalRefresh)
            {
                Indicatorpanel.Controls.Clear();
                if (RouteToOperation.MedicalService == null)
                {
                    return;
                }
                // Loads the research indicator of each existing record link, because the matching
                // below compares those references.
                RouteToOperation.FetchAttributes.Add(new Path(
               AKUZ.Entities.PRESCRIPTION_RECORD.sicPrescriptionRecordLinkIndicators,
               AKUZ.Entities.PRESCRIPTION_RECORD_LINK_INDICATOR.sipResearchIndicator));
                RouteToOperation.Fetch(false);
                RouteToOperation.MedicalService.MedicalServiceLinkIndicators.Sort(new LexemList(new Path(AKUZ.Entities.MEDICAL_SERVICE_LINK_INDICATOR.sipResearchIndicator, AKUZ.Entities.RESEARCH_INDICATOR.siaIndicatorName)));
                // Example: the service defines indicators A and B and the record links only B. A
                // gets an unchecked box with no record link in its tag, and B gets a checked box
                // whose tag also holds the record link.
                foreach (AKUZ.Entities.MEDICAL_SERVICE_LINK_INDICATOR item in RouteToOperation.MedicalService.MedicalServiceLinkIndicators)
                {
                    // The tooltip is created in the form's components container, so it is disposed
                    // together with the form.
                    ToolTip resttip = new ToolTip(components);
                    resttip.AutoPopDelay = 5000;
                    resttip.InitialDelay = 1000;
                    resttip.ReshowDelay = 500;
                    resttip.ShowAlways = true;
                    CheckBox checkBox = new CheckBox();
                    checkBox.Text = item.ResearchIndicator.IndicatorName.Value;
                    CheckBoxTag tag = new CheckBoxTag();
                    tag.resindicator = item;
                    checkBox.Dock = DockStyle.Top;
                    foreach (AKUZ.Entities.PRESCRIPTION_RECORD_LINK_INDICATOR presind in RouteToOperation.PrescriptionRecordLinkIndicators)
                    {
                        if (BaseObject.Equals(presind.ResearchIndicator, item.ResearchIndicator))
                        {
                            checkBox.Checked = true;
                            tag.roundicator = presind;
                            break;
                        }
                    }
                    checkBox.Tag = tag;
                    resttip.SetToolTip(checkBox, item.ResearchIndicator.Annotation.Value);
                    // The handler is attached only after Checked has been set, so building the
                    // list does not add or remove any links.
                    checkBox.CheckedChanged += new EventHandler(Cb_CheckedChanged);
                    Indicatorpanel.Controls.Add(checkBox);
                }
            }
         

        }

        /// <summary>
        /// Keeps the record's indicator links in step with the checkboxes. The tag remembers the
        /// link created or found, so checking a box twice never adds a second link and unchecking
        /// removes exactly the one it added.
        /// </summary>
        void Cb_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                CheckBoxTag tag = (CheckBoxTag)((CheckBox)sender).Tag as CheckBoxTag;
                if (tag.roundicator == null)
                {
                    // The new link copies the indicator and its weight from the service definition
                    // at the time it is checked.
                    AKUZ.Entities.PRESCRIPTION_RECORD_LINK_INDICATOR indicator = (AKUZ.Entities.PRESCRIPTION_RECORD_LINK_INDICATOR)this.RouteToOperation.PrescriptionRecordLinkIndicators.AddNewChild();
                    indicator.ResearchIndicator = tag.resindicator.ResearchIndicator;
                    indicator.IndicatorWeigth.Value = tag.resindicator.IndicatorWeigth.Value;
                    tag.roundicator = indicator;
                }
            }
            else
            {
                CheckBoxTag tag = (CheckBoxTag)((CheckBox)sender).Tag as CheckBoxTag;
                if (tag.roundicator != null)
                {
                    this.RouteToOperation.PrescriptionRecordLinkIndicators.Remove(tag.roundicator);
                    tag.roundicator = null;
                }
            }
            this.SetDirty();
            // This refresh does not rebuild the indicator panel, because that happens only in the
            // first refresh and on service edits, so the checkboxes keep their state.
            this.RefreshData();
        }

        /// <summary>
        /// Opens the referral editor on a clone of the record; cancelling leaves the record
        /// untouched, and a returned clone is merged back.
        /// </summary>
        private void panel1_Click(object sender, EventArgs e)
        {
            if (RouteToOperation.MedicalService == null)
            {
                MessageBox.Show("Не указано оперативное вмешательство");
                return;
            }
            if (RouteToOperation.RoutingDivision == null)
            {
                MessageBox.Show("Не указано направляющее отделение");
                return;
            }
            AKUZ.Entities.ROUTE_TO_OPERATION route = (AKUZ.Entities.ROUTE_TO_OPERATION)this.RouteToOperation.Clone();
            route = PriteTra.Processes.UI.OpenFormProcess.Run(route, true, "RefferalFormMini", this, null) as AKUZ.Entities.ROUTE_TO_OPERATION;
            if (route != null)
            {
                RouteToOperation.MergeFrom(route);
                this.SetDirty();
                this.RefreshData();
            }
        }
        /// <summary>
        /// Finds the bed profiles linked to the routing division through an exists subquery. The
        /// subquery's bed id is compared with the outer query's bed id through OwnerQueryLevel = 1.
        /// </summary>
        private void GetStructureBedFilter()
        {
            Query StructureQuery = new Query("AKUZ.STRUCTURE_BED");
            CriterionExists cexist = new CriterionExists();
            cexist.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";
            Criteria criterA = new Criteria();
            // Reads RoutingDivision without a null check, so callers call this only when a
            // division is set.
            criterA.Add(new Criterion(new Path(AKUZ.Entities.DIVISION_LINK_STRUCTURE_BED.sipDivision,
                         AKUZ.Entities.DIVISION.siaDivisionID), new ConstOperand(((AKUZ.Entities.PRESCRIPTION_RECORD)RouteToOperation).RoutingDivision.DivisionID.Value)));
            criterA.Add(new Criterion(new Path(AKUZ.Entities.DIVISION_LINK_STRUCTURE_BED.sipStructureBed,
                                AKUZ.Entities.STRUCTURE_BED.siaStructureBedID), new Path(AKUZ.Entities.STRUCTURE_BED.siaStructureBedID) { OwnerQueryLevel = 1 }));

            cexist.Condition = criterA;
            StructureQuery.Condition = cexist;
            PriteTra.Common.QueryResult res = StructureQuery.Run();
            // Exactly one linked profile is selected for the user, for example a division linked
            // only to profile X gets X filled in at once.
            if (res.Count == 1)
            {
                RouteToOperation.StructureBed = (AKUZ.Entities.STRUCTURE_BED)res[0];
                this.StructureBedLinkBox.RefreshData();
            }
            // With two or more profiles none is selected, but the box is limited to their ids.
            // With none found, the previous filter stays in place.
            if (res.Count > 0)
            {
                List<Guid> guids = new List<Guid>();
                foreach (AKUZ.Entities.STRUCTURE_BED item in res)
                {
                    guids.Add(item.StructureBedID.Value);
                }
                this.StructureBedLinkBox.HiddenFilter = new Criterion(AKUZ.Entities.STRUCTURE_BED.siaStructureBedID, new ConstOperand(guids.ToArray()), CriterionOperator.In);
            }
        }

        /// <summary>
        /// Wired to both the division box and the bed-profile box. Both changes clear the service,
        /// the planned date and the additional services, but only a division change also clears the
        /// bed profile.
        /// </summary>
        private void DivisionLinkBox_OnEdited(object sender, EventArgs e)
        {
            this.RouteToOperation.MedicalService = null;
            if (((VCLibLinkBox)sender).Name == "DivisionLinkBox")
            {
                this.RouteToOperation.StructureBed = null;
            }
            RouteToOperation.OperationPlannedDate.IsNull = true;                        
            RouteToOperation.RouteToOperationAddServices.RemoveAll();
            this.RouteToOperation.MedicalService = null;
            // The bed-profile filter is recomputed for the new division, or removed when the
            // division was cleared.
            if (RouteToOperation.RoutingDivision != null)
            {
                GetStructureBedFilter();
            }
            else
            {
                this.StructureBedLinkBox.HiddenFilter = null;
            }
            this.SetDirty();
            this.RefreshData();
        }

        /// <summary>
        /// Opens the linked surgical operation when one exists; otherwise builds a new one from a
        /// clone of the route and links the two only if the operation form returns a result.
        /// </summary>
        private void OperationResultButton_Click(object sender, EventArgs e)
        {
            AKUZ.Entities.SURGICAL_OPERATION SurgeryOperation = (AKUZ.Entities.SURGICAL_OPERATION)RouteToOperation.GetRelationMedicalRecord<AKUZ.Entities.SURGICAL_OPERATION>((int)AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2);
            if (SurgeryOperation != null)
            {
                SurgeryOperation = PriteTra.Processes.UI.OpenFormProcess.Run(SurgeryOperation, true, null, this, null) as AKUZ.Entities.SURGICAL_OPERATION;
                if (SurgeryOperation != null)
                {
                    this.SetDirty();
                    this.RefreshData();
                    return;
                }
            }
            else
            {
                // Called only for its warning box; the check that follows decides whether to stop.
                this.IsValid();
                if (RouteToOperation == null || RouteToOperation.MedicalService == null)
                {
                    return;
                }
                AKUZ.Entities.ROUTE_TO_OPERATION route = (AKUZ.Entities.ROUTE_TO_OPERATION)this.RouteToOperation.Clone();
                // The new operation is created in the clone's apartment, so that it can be linked
                // to the clone and merged back with it.
                AKUZ.Entities.SURGICAL_OPERATION Protocol = (AKUZ.Entities.SURGICAL_OPERATION)route.Apartment.GetInstance("AKUZ.SURGICAL_OPERATION", true);
                Protocol.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                Protocol.DateOut.Value = LocalConfiguration.GetDateTime().Date;
                if (!route.Diagnosis.IsNull)
                {
                    Protocol.PredOperationDiagnosis.Value = route.Diagnosis.Value;
                }
                if (!route.Mkb.IsNull)
                {
                    Protocol.PredOperationMKB.Value = route.Mkb.Value;
                }
                Protocol.Research = route.MedicalService;
                // The expanded operation name is used when filled in; otherwise the service name,
                // for example service "X" with an empty expanded name gives the name "X".
                if (route.FullNameOperation.IsEmpty )
                {
                    Protocol.Name.Value = route.MedicalService.Name.Value;
                }
                else
                {
                    Protocol.Name.Value = route.FullNameOperation.Value;
                }
                Protocol.Division = route.RoutingDivision;
                Protocol.MakeDivision = route.RoutingDivision;
                route.FetchAttributes.Add(new Path(AKUZ.Entities.ROUTE_TO_OPERATION.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.sipResearchType));
                route.Fetch(false);
                if (route.MedicalService.ResearchType != null)
                {
                    Protocol.Research.ResearchType = route.MedicalService.ResearchType;
                }

                // The LPU comes from the planned operation's operation block when an operation is
                // planned and its branch has one, and from the routing division's branch
                // otherwise.
                if (RouteToOperation.PlannedOperation != null)
                {
                    if (RouteToOperation.PlannedOperation.DayOperationPlan.OperationBlock.Branch.LpuMain != null)
                    {
                        Protocol.MakeLpuMain = RouteToOperation.PlannedOperation.DayOperationPlan.OperationBlock.Branch.LpuMain;
                    }
                    else
                    {
                        Protocol.MakeLpuMain = RouteToOperation.RoutingDivision.Branch.LpuMain;
                    }
                }
                else
                {
                    Protocol.MakeLpuMain = RouteToOperation.RoutingDivision.Branch.LpuMain;
                }
                // Relationships of type _2 are added on both records; RefreshData and
                // DeleteProtocolbutton_Click find the operation through the route-side row.
                AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP RelationshipLink = (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)Protocol.Relationships.AddNewChild();
                RelationshipLink.MedicalRecordLink = (AKUZ.Entities.MEDICAL_RECORD)route;
                RelationshipLink.RelationshipType.Value = (int)AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2;
                AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP RelationshipLink1 = (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)route.Relationships.AddNewChild();
                RelationshipLink1.MedicalRecordLink = (AKUZ.Entities.MEDICAL_RECORD)Protocol;
                RelationshipLink1.RelationshipType.Value = (int)AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2;
                // With a planned operation, its team is copied as participants, and the posting
                // date set to today above is replaced by the plan date, with the planned time as
                // the start time.
                if (RouteToOperation.PlannedOperation != null)
                {
                    foreach (AKUZ.Entities.OPERATION_LINK_POST item in RouteToOperation.PlannedOperation.OperationLinkPosts)
                    {                    
                        AKUZ.Entities.PARTICIPATED_OPERATION Participants = (AKUZ.Entities.PARTICIPATED_OPERATION)Protocol.ParticipatedOperations.AddNewChild();
                        Participants.Post = item.Post;
                        Participants.SurgeonType.Value = item.SurgeonType.Value;
                    }
                    Protocol.PostingDate.Value = RouteToOperation.PlannedOperation.DayOperationPlan.DivisionDayOperationPlan.OperationPlanDate.Value;
                    Protocol.BeginTime.Value = RouteToOperation.PlannedOperation.OperationTime.Value;
                }
                Protocol.AmbulanceEvent = route.AmbulanceEvent;
                Protocol.Movement = route.Movement;
                Protocol.Code.Value = route.MedicalService.Code.Value;
                // Each additional service becomes an accompanying service of the new operation.
                foreach (AKUZ.Entities.ROUTE_TO_OPERATION_ADD_SERVICE item in this.RouteToOperation.RouteToOperationAddServices)
                {
                   AKUZ.Entities.ACCOMPANYING_SERVICE Accompanying = (AKUZ.Entities.ACCOMPANYING_SERVICE)Protocol.AccompanyingServices.AddNewChild();
                    Accompanying.MedicalService = item.MedicalService;                     
                }
                // The result is read from the process's DefaultResult parameter; a null means the
                // form was closed without a result, and the clone and its new links are then
                // discarded.
                Protocol = PriteTra.Processes.UI.OpenFormProcess.Create(Protocol, true, this.Context, this, null).Run()["UIProcessParameters.DefaultResult"] as AKUZ.Entities.SURGICAL_OPERATION;
                if (Protocol != null)
                {
                    this.RouteToOperation.MergeFrom(route);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }
        /// <summary>
        /// Removes only the first surgical operation linked with type _2: the link is cleared, the
        /// operation is taken out of the movement's hospital records, and the route-side
        /// relationship is removed.
        /// </summary>
        private void DeleteProtocolbutton_Click(object sender, EventArgs e)
        {
            AKUZ.Entities.SURGICAL_OPERATION SurgicalOperation = null;
            AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP relatio = null;
            foreach (MEDICAL_RECORD_RELATIONSHIP item in this.RouteToOperation.Relationships)
            {
                AKUZ.Entities.SURGICAL_OPERATION operation = item.MedicalRecordLink as AKUZ.Entities.SURGICAL_OPERATION;                
                if (operation != null && item.RelationshipType.Value == (int)AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2)
                {
                    relatio = item;
                    SurgicalOperation = operation;
                    break;
                }
            }
            if (SurgicalOperation != null)
            {
                if (MessageBox.Show("Удаление протокола операции.Продолжить?", "Пользовательские действия",
                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    relatio.MedicalRecordLink = null;
                    RouteToOperation.Movement.HospitalRecords.Remove(SurgicalOperation);
                    RouteToOperation.Relationships.Remove(relatio);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Builds an exists filter over operation-division links. It keeps items whose link belongs
        /// to the routing division and bed profile, and whose division service end date is not
        /// today or is empty.
        /// </summary>
        private void MedicalServiceLinkBox_OnSelecting(object sender, EventArgs e)
        {
            CriterionExists CJobAll = new CriterionExists();
            CJobAll.EntityName = "AKUZ.OPERATION_DIVISION_LINK_RESEARCH";
            Criteria CriteriaJobAnd = new Criteria(ConditionType.And);
            CriteriaJobAnd.Add(new Criterion(
                new Path(AKUZ.Entities.OPERATION_DIVISION_LINK_RESEARCH.sipOperationRoomLinkDivision,
                AKUZ.Entities.OPERATION_ROOM_LINK_DIVISION.sipDivision,
                AKUZ.Entities.DIVISION.siaDivisionID), new ConstOperand(((AKUZ.Entities.PRESCRIPTION_RECORD)RouteToOperation).RoutingDivision.DivisionID.Value)));
            CriteriaJobAnd.Add(new Criterion(
                new Path(AKUZ.Entities.OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService,
                AKUZ.Entities.DIVISION_SERVICE.sipStructureBed), new BaseObjectOperand(RouteToOperation.StructureBed)));

            Criteria Drudl = new Criteria(ConditionType.Or);
            Drudl.Add(new Criterion(new Path(AKUZ.Entities.OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService,
                                AKUZ.Entities.DIVISION_SERVICE.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.NotEqual));
            Drudl.Add(new Criterion(new Path(AKUZ.Entities.OPERATION_DIVISION_LINK_RESEARCH.sipDivisionService,
                               AKUZ.Entities.DIVISION_SERVICE.siaDateEnd), new ConstOperand(null)));
            CriteriaJobAnd.Add(Drudl);
            CJobAll.Condition = CriteriaJobAnd;
            MedicalServiceLinkBox.HiddenFilter = CJobAll;
        
        }

        /// <summary>
        /// Opens the operation protocol. If none exists the user may create one, starting with a
        /// closed stage _1 and an open stage _2.
        /// </summary>
        private void RoadMapbutton_Click(object sender, EventArgs e)
        {
            AKUZ.Entities.ROUTE_TO_OPERATION route = (AKUZ.Entities.ROUTE_TO_OPERATION)this.RouteToOperation.Clone();
            AKUZ.Entities.OPERATION_PROTOCOL protocol = null;
            if (route.OperationProtocol != null)
            {
                protocol = route.OperationProtocol;
            }
            else if (MessageBox.Show("Создать протокол оперативного вмешательства?", "Пользовательские действия",
                    MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // The new protocol is assigned to the live record here, before the dialog is
                // shown, while its back reference points to the clone.
                protocol = (AKUZ.Entities.OPERATION_PROTOCOL)route.Apartment.GetInstance("AKUZ.OPERATION_PROTOCOL", true);
                this.RouteToOperation.OperationProtocol = protocol;
                protocol.RouteToOperation = route;
                protocol.CreateDateTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
                AKUZ.Entities.OPERATION_PROTOCOL_STAGE stage = (AKUZ.Entities.OPERATION_PROTOCOL_STAGE)protocol.OperationProtocolStages.AddNewChild();
                stage.StageType.Value = (int)AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType._1;
                stage.CreatePost = this.CurrentPost;
                // Stage _1 is opened and closed by the current post, and it ends about two seconds
                // after it begins. For example, begin 10:00:00 gives end 10:00:02, and stage _2
                // begins at 10:00:02.
                stage.BeginTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();

                stage.ClosePost = this.CurrentPost;
                stage.EndTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().AddSeconds(2);

                AKUZ.Entities.OPERATION_PROTOCOL_STAGE stage2 = (AKUZ.Entities.OPERATION_PROTOCOL_STAGE)protocol.OperationProtocolStages.AddNewChild();
                stage2.StageType.Value = (int)AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType._2;
                stage2.CreatePost = stage.ClosePost;
                stage2.BeginTime.Value = stage.EndTime.Value;
            }
            if (protocol != null)
            {
                protocol = PriteTra.Processes.UI.OpenFormProcess.Run(protocol, true, this.Context, this, null) as AKUZ.Entities.OPERATION_PROTOCOL;
                if (protocol != null)
                {
                    this.RouteToOperation.MergeFrom(route);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Any relationship whose linked record is a cancel operation counts, whatever its
        /// relationship type.
        /// </summary>
        private bool IsCancelled()
        {
            foreach (MEDICAL_RECORD_RELATIONSHIP item in this.RouteToOperation.Relationships)
            {
                if (item.MedicalRecordLink is AKUZ.Entities.CANCEL_OPERATION)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Any relationship whose linked record is a hold operation counts, whatever its
        /// relationship type.
        /// </summary>
        private bool IsHold()
        {
            foreach (MEDICAL_RECORD_RELATIONSHIP item in this.RouteToOperation.Relationships)
            {
                if (item.MedicalRecordLink is AKUZ.Entities.HOLD_OPERATION)
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Creates a cancel record when none is linked and the route is valid, or lets the user
        /// edit the existing cancel records. When the route is invalid and none is linked, nothing
        /// happens after the warning.
        /// </summary>
        private void Otmenabutton_Click(object sender, EventArgs e)
        {
            List<AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP> CancelList = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_OPERATION>(RouteToOperation.Relationships);
            if (CancelList.Count == 0 && IsValid())
            { 
                AKUZ.Entities.ROUTE_TO_OPERATION route = (AKUZ.Entities.ROUTE_TO_OPERATION)RouteToOperation.Clone();
                // The cancel record is created through the static GetInstance, so its ambulance
                // event is mapped into the cancel record's apartment with GetTheSame.
                AKUZ.Entities.CANCEL_OPERATION CancelOperation = (AKUZ.Entities.CANCEL_OPERATION)CANCEL_OPERATION.GetInstance("AKUZ.CANCEL_OPERATION", true);
                CancelOperation.AmbulanceEvent = route.AmbulanceEvent.GetTheSame(CancelOperation.Apartment);
                // Relationships of type _0 are added both ways between the cloned route and the
                // cancel record.
                AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP Relationship = (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)route.Relationships.AddNewChild();
                Relationship.MedicalRecordLink = CancelOperation;
                Relationship.RelationshipType.Value = (int)AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP._RelationshipType._0;
                AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP Relationship1 = (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)CancelOperation.Relationships.AddNewChild();
                Relationship1.MedicalRecordLink = route;
                Relationship1.RelationshipType.Value = (int)AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP._RelationshipType._0;
                CancelOperation = PriteTra.Processes.UI.OpenFormProcess.Run(CancelOperation, true, this.Context, this, new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords)) as AKUZ.Entities.CANCEL_OPERATION;
                if (CancelOperation != null)
                {
                    if (route.OperationProtocol != null)
                    {
                        // The protocol is updated only when its current stage is neither stage _0
                        // nor at or past Finish. That stage is closed with the cancel record's
                        // post and date, and a stage _0 opens at the same moment.
                        AKUZ.Entities.OPERATION_PROTOCOL_STAGE stage = route.OperationProtocol.GetActualStage(false, true);
                        if (stage != null && stage.StageType.Value != (int)AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType._0 &&
                            stage.StageType.Value < (int)AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType.Finish)
                        {
                            if (MessageBox.Show("Внести в протокол ведения операции Отмену операции?", "Пользовательские действия",
                                MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                stage.ClosePost = CancelOperation.Post;
                                stage.EndTime.Value = CancelOperation.PostingDate.Value;
                                AKUZ.Entities.OPERATION_PROTOCOL_STAGE stage2 = (AKUZ.Entities.OPERATION_PROTOCOL_STAGE)route.OperationProtocol.OperationProtocolStages.AddNewChild();
                                stage2.StageType.Value = (int)AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType._0;
                                stage2.CreatePost = stage.ClosePost;
                                stage2.BeginTime.Value = stage.EndTime.Value;
                            }
                        }
                    }
                    this.RouteToOperation.MergeFrom(route);
                    // The cancel record is also added to the ambulance event's records after the
                    // clone is merged.
                    RouteToOperation.AmbulanceEvent.AmbulanceRecords.Add(CancelOperation);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
            //Редактирование причины отмены
            else if (CancelList.Count > 0)
            {
                // Each existing cancel record is edited through a cloned relationship. Only
                // records reported as modified are collected, and their protocol step is offered
                // again on the relationship's route.
                List<BaseObject> ModifiedCancelList = new List<BaseObject>();
                foreach (var CancelRecord in CancelList)
                {
                    AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP Relation = (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)CancelRecord.Clone();
                    
                    var EditedCanOperation = PriteTra.Processes.UI.OpenFormProcess.Run(Relation.MedicalRecordLink, true, this.Context, this,
                                                                                 new Path(AKUZ.Entities.MEDICAL_RECORD.sicRelationships,
                                                                                          AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink)) as BaseObject;
                    if (EditedCanOperation != null && EditedCanOperation.IsModified())
                    {
                        AKUZ.Entities.ROUTE_TO_OPERATION route = (AKUZ.Entities.ROUTE_TO_OPERATION)Relation.MedicalRecord;
                        if (route.OperationProtocol != null)
                        {
                            AKUZ.Entities.OPERATION_PROTOCOL_STAGE stage = route.OperationProtocol.GetActualStage(false, true);
                            if (stage != null && stage.StageType.Value != (int)AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType._0 &&
                                stage.StageType.Value < (int)AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType.Finish)
                            {
                                if (MessageBox.Show("Внести в протокол ведения операции Отмену операции?", "Пользовательские действия",
                                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    stage.ClosePost = ((AKUZ.Entities.CANCEL_OPERATION)Relation.MedicalRecordLink).Post;
                                    stage.EndTime.Value = ((AKUZ.Entities.CANCEL_OPERATION)Relation.MedicalRecordLink).PostingDate.Value;
                                    AKUZ.Entities.OPERATION_PROTOCOL_STAGE stage2 = (AKUZ.Entities.OPERATION_PROTOCOL_STAGE)route.OperationProtocol.OperationProtocolStages.AddNewChild();
                                    stage2.StageType.Value = (int)AKUZ.Entities.OPERATION_PROTOCOL_STAGE._StageType._0;
                                    stage2.CreatePost = stage.ClosePost;
                                    stage2.BeginTime.Value = stage.EndTime.Value;
                                }
                            }
                        }
                        ModifiedCancelList.Add(Relation);
                    }
                }
                if (ModifiedCancelList.Count > 0)
                {
                    foreach (MEDICAL_RECORD_RELATIONSHIP item in ModifiedCancelList)
                    {
                        // Each collected relationship's route is merged into the record, and the
                        // form refreshes once at the end.
                        RouteToOperation.MergeFrom(item.MedicalRecord);
                    }
                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Works like the cancel handler but opens the "HoldOperation" form context and makes no
        /// protocol changes. Here route is the live record and r is its clone.
        /// </summary>
        private void HoldOperation_Click(object sender, EventArgs e)
        {
            AKUZ.Entities.ROUTE_TO_OPERATION route = this.RouteToOperation;
            List<AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP> HoldList = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<HOLD_OPERATION>(route.Relationships);
            //добавление
            if (HoldList.Count == 0 && IsValid())
            {                
                AKUZ.Entities.ROUTE_TO_OPERATION r = (AKUZ.Entities.ROUTE_TO_OPERATION)route.Clone();
                AKUZ.Entities.HOLD_OPERATION hold = (AKUZ.Entities.HOLD_OPERATION)HOLD_OPERATION.GetInstance("AKUZ.HOLD_OPERATION", true);
                hold.AmbulanceEvent = r.AmbulanceEvent.GetTheSame(hold.Apartment);
                AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP Relationship = (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)r.Relationships.AddNewChild();
                Relationship.MedicalRecordLink = hold;
                Relationship.RelationshipType.Value = (int)AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP._RelationshipType._0;
                AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP Relationship1 = (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)hold.Relationships.AddNewChild();
                Relationship1.MedicalRecordLink = r;
                Relationship1.RelationshipType.Value = (int)AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP._RelationshipType._0;
                // The path passed points the new hold at the ambulance event's record list.
                hold = PriteTra.Processes.UI.OpenFormProcess.Run(hold, true, "HoldOperation", this, new Path(AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords)) as AKUZ.Entities.HOLD_OPERATION;
                if (hold != null)
                {
                    route.MergeFrom(r);
                    route.AmbulanceEvent.AmbulanceRecords.Add(hold);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
            // Редактирование причины отложить
            else if (HoldList.Count > 0)
            {
                List<BaseObject> modHoldList = new List<BaseObject>();
                foreach (var HoldRecord in HoldList)
                {
                    AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP Relation = (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP)HoldRecord.Clone();
                    var EditedHoldOperation = PriteTra.Processes.UI.OpenFormProcess.Run(Relation.MedicalRecordLink, true, "HoldOperation", this,
                                                                                 new Path(AKUZ.Entities.MEDICAL_RECORD.sicRelationships,
                                                                                          AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink)) as BaseObject;
                    // Only hold records reported as modified are merged back.
                    if (EditedHoldOperation != null && EditedHoldOperation.IsModified())
                    {
                        modHoldList.Add(Relation);
                    }
                }
                if (modHoldList.Count > 0)
                {
                    foreach (MEDICAL_RECORD_RELATIONSHIP item in modHoldList)
                    {
                        route.MergeFrom(item.MedicalRecord);
                    }
                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }
        /// <summary>
        /// Only the first linked hold is handled, and only its author post can remove it. After
        /// confirmation its relationships are removed and the hold is dropped from the movement's
        /// and the event's records.
        /// </summary>
        private void RemoveHoldOperation_Click(object sender, EventArgs e)
        {
            List<AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP> HoldList = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<HOLD_OPERATION>(RouteToOperation.Relationships);
            if (HoldList.Count > 0)
            {
                AKUZ.Entities.HOLD_OPERATION Hold = HoldList[0].MedicalRecordLink as AKUZ.Entities.HOLD_OPERATION;
                if (!BaseObject.Equals(Hold.Post, CurrentPost))
                {
                    MessageBox.Show("Только автор назначения может принять решение о удалении медицинских противопоказаний");
                    return;
                }
                if (MessageBox.Show("Удалить причины необходимости откладывания операции?", "Пользовательские действия",
                 MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    HoldList = new List<AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP>();
                    // Collects every relationship of the record in which the hold appears on
                    // either side.
                    foreach (MEDICAL_RECORD_RELATIONSHIP Relation in RouteToOperation.Relationships)
                    {
                        if ((BaseObject.Equals(Relation.MedicalRecord, Hold)) ||
                            (BaseObject.Equals(Relation.MedicalRecordLink, Hold)))
                        {
                            HoldList.Add(Relation);
                        }
                    }
                    for (int i = 0; i < HoldList.Count; i++)
                    {
                        RouteToOperation.Relationships.Remove(HoldList[0]);
                    }
                    // The movement's real list is changed directly through GetRealList.
                    RouteToOperation.Movement.AmbulanceRecords.GetRealList().Remove(Hold);
                    RouteToOperation.AmbulanceEvent.AmbulanceRecords.Remove(Hold);

                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// When a service row is selected and an expanded name exists, the service name is appended
        /// to it directly, for example "A" plus "B" gives "AB". An empty expanded name stays empty.
        /// </summary>
        private void AddServiceLibListView_OnAdded(object sender, PriteTra.UI.DbcListViewEventArgs e)
        {
            if (((VCLibListView)sender).SelectedObject != null)
            {
                AKUZ.Entities.ROUTE_TO_OPERATION_ADD_SERVICE RelationshipLink = (AKUZ.Entities.ROUTE_TO_OPERATION_ADD_SERVICE)((VCLibListView)sender).SelectedObject;
                if (!RouteToOperation.FullNameOperation.IsEmpty)
                {
                    RouteToOperation.FullNameOperation.Value = RouteToOperation.FullNameOperation.Value + RelationshipLink.MedicalService.Name.Value;
                }
                this.RefreshData();
            }
        }

        /// <summary>
        /// The handler is removed before it is added, so it stays attached only once when the grid
        /// shows an editing control again, and only for medical-service link boxes.
        /// </summary>
        private void AddServiceLibListView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (this.AddServiceLibListView.EditingControl is VCLibLinkBox)
            {
                VCLibLinkBox link = (VCLibLinkBox)this.AddServiceLibListView.EditingControl;
                link.OnSelecting -= new EventHandler(this.AddServiceLibListView_OnSelecting);

                if (link.Entity == "AKUZ.MEDICAL_SERVICE")
                {
                    link.OnSelecting += new EventHandler(this.AddServiceLibListView_OnSelecting);
                }
            }
        }

        /// <summary>
        /// Prefers services whose pay type has bit 1 set: 3 AND 1 is 1, so 3 passes, while 2 AND 1
        /// is 0, so 2 fails. A service must also be common with no performer, or performed by the
        /// local LPU by code, and must match the operations object type pattern.
        /// </summary>
        private void AddServiceLibListView_OnSelecting(object sender, EventArgs e)
        {
            VCLibLinkBox link = (VCLibLinkBox)sender;
            Criteria SubCriteria = new Criteria();
            MathOperator MathOper = new MathOperator
            {
                Sign = MathOperator.MathOperationTypeToString(MathOperationType.BitAnd),
                Operand1 = new Path(AKUZ.Entities.MEDICAL_SERVICE.sichPayType),
                Operand2 = new ConstOperand(1)
            };
            SubCriteria.Add(new Criterion(MathOper, new ConstOperand(0), CriterionOperator.NotEqual));
            Criteria SubCriteria1 = new Criteria(ConditionType.Or);
            Criteria SubCriteria3 = new Criteria(ConditionType.And);
            SubCriteria3.Add(new Criterion(AKUZ.Entities.MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
            SubCriteria3.Add(new Criterion(AKUZ.Entities.MEDICAL_SERVICE.siaIsCommonService, new ConstOperand(true)));
            SubCriteria1.Add(SubCriteria3);
            SubCriteria1.Add(new Criterion(new Path(AKUZ.Entities.MEDICAL_SERVICE.sipPerformerLpu,
                                        AKUZ.Entities.LPU_MAIN.siaCode), new ConstOperand(AKUZ.Entities.LocalConfiguration.LpuMain.Code.Value)));
            SubCriteria.Add(SubCriteria1);
            SubCriteria.Add(new Criterion(new Path(PriteTra.Common.BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.OPERATIONS"), CriterionOperator.Like));
            link.PreferredFilter = SubCriteria;
        }

        /// <summary>
        /// Runs after the base load so the grid is laid out. Its first column fills the grid: for
        /// example, a width of 461 with a row header of 41 gives 461 - 41 - 2 = 418.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.AddServiceLibListView.Columns[0].Width = this.AddServiceLibListView.Width - this.AddServiceLibListView.RowHeadersWidth - 2;
        }

        /// <summary>
        /// Limits division services to those whose service end date is not today or whose own end
        /// date is empty. A set division and a set bed profile narrow the list further; either one
        /// may be missing.
        /// </summary>
        private void MedicalServiceLinkBox_OnSelecting_1(object sender, EventArgs e)
        {
            Criteria filter = new Criteria();
            Criteria DatesFilter = new Criteria(ConditionType.Or);
            DatesFilter.Add(new Criterion(new Path(AKUZ.Entities.DIVISION_SERVICE.sipMedicalService, AKUZ.Entities.MEDICAL_SERVICE.siaDateEnd), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.NotEqual));
            DatesFilter.Add(new Criterion(new Path(AKUZ.Entities.DIVISION_SERVICE.siaDateEnd), new ConstOperand(null)));
            filter.Add(DatesFilter);

            if (RouteToOperation.RoutingDivision != null)
            {
                filter.Add(new Criterion(new Path(AKUZ.Entities.DIVISION_SERVICE.sipDivision,
                                        AKUZ.Entities.DIVISION.siaDivisionID), new ConstOperand(RouteToOperation.RoutingDivision.DivisionID.Value)));
            }
            if (RouteToOperation.StructureBed != null)
            {
                filter.Add(new Criterion(new Path(AKUZ.Entities.DIVISION_SERVICE.sipStructureBed), new BaseObjectOperand(RouteToOperation.StructureBed)));
            }
            this.MedicalServiceLinkBox.HiddenFilter = filter;
        }

        /// <summary>
        /// Stored in each indicator checkbox's Tag to connect that box to the record.
        /// </summary>
        private class CheckBoxTag
        {
            /// <summary>
            /// The service's indicator definition that the checkbox shows.
            /// </summary>
            public AKUZ.Entities.MEDICAL_SERVICE_LINK_INDICATOR resindicator;
            /// <summary>
            /// The record's link for that indicator, or null while the box is unchecked.
            /// </summary>
            public AKUZ.Entities.PRESCRIPTION_RECORD_LINK_INDICATOR roundicator;
        }
    }
}
